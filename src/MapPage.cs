/*
 * Holds a map page's first level and gate, and keeps its optional clouds text localized at start
 * and on each language change.
 */
using UnityEngine;

public class MapPage : MonoBehaviour
{
	public int FirstLevel;   
	public GateButton Gate; // Using for opening levels.
    public TMPro.TextMeshPro CloudsText;

    private void Start()
    {
        this.OnLanguageChange();
        LocalizationManager.Instance.OnLanguageChange += OnLanguageChange;
    }
    
    private void OnLanguageChange()
    {
        if (this.CloudsText != null)
        {
            LocalizationManager.Instance.UpdateTextMeshPro(CloudsText, LocalizationKeys.MoreLevelsComingSoon);
        }
    }
}
