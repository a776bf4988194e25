/*
 * Holds the map page prefabs that scroll items copy by page index.
 */
using UnityEngine;

public class MapPagesData : MonoBehaviour {

    public GameObject[] mapPages;

}
