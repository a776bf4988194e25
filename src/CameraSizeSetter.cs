/*
 * Declares an empty Unity component with no fields or callbacks, so edit-mode execution runs
 * nothing.
 */
using UnityEngine;

[ExecuteInEditMode]
public class CameraSizeSetter : MonoBehaviour
{
}
