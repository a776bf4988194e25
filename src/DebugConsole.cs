/*
 * Mirrors log lines onto a TextMesh in the scene and offers static helpers that write to the Unity
 * console. Awake stores the most recently awakened instance in Instance and caches its TextMesh in
 * the static text field, so Log does nothing until an enabled instance has awoken. The Assert and
 * LogErrorInEditorOnly helpers are marked Conditional, so calls to them are dropped from builds
 * where UNITY_EDITOR is not defined.
 */
using UnityEngine;
using System.Collections;
using System.Diagnostics;
using Debug = UnityEngine.Debug;

public class DebugConsole : MonoBehaviour
{
    [SerializeField]
    private bool EnabledForce = true;
    bool _enabled = true;
    public bool Enabled {
        get { return _enabled; }
        set
        {
            // Setting Enabled also toggles the whole GameObject, so disabling hides the text and
            // stops the object's updates.
            _enabled = value;
            gameObject.SetActive(_enabled);
        }
    }

    static TextMesh text;

    public static DebugConsole Instance;

    void Awake()
    {
        Instance = this;
        if (!Enabled)
        {
            return;
        }
        // The TextMesh is cached only when the console is enabled at Awake.
        text = transform.GetComponent<TextMesh>();
    }

    public static void Log(string log)
    {
        if(Instance == null)
        {
            return;
        }

        if (Instance == null || !Instance.Enabled || !Instance.EnabledForce)
        {
            return;
        }

        // The newest line goes on top: after Log("a") and then Log("b"), the text begins with "b",
        // then "a".
        text.text = log + "\n" + text.text;
    }

    public static void ClearLog()
    {
    }


    public static void LogArray(string message, System.Collections.IEnumerable array, string separator = ", ")
    {
        message += '\n';
        if (array != null)
        {
            foreach (var x in array)
            {
                if (x != null)
                {
                    // Null items are skipped, and a separator follows every item including the
                    // last, so [1, null, 2] gives "message\n1, 2, ".
                    message += x.ToString() + separator;
                }
            }
        }
        else
        {
            message += "NULL";
        }
        UnityEngine.Debug.Log(message);
    }

    [Conditional("UNITY_EDITOR")]
    public static void Assert(bool condition)
    {
        if (!condition)
        {
            Debug.LogError("ASSERTION FAILED!");
            // Debug.Break pauses the editor right after the error is logged, so the failing frame
            // can be inspected.
            Debug.Break();
        }
    }

    [Conditional("UNITY_EDITOR")]
    public static void Assert(bool condition, GameObject gameObject)
    {
        if (!condition)
        {
            Debug.LogError("ASSERTION FAILED!", gameObject);
            Debug.Break();
        }
    }

    [Conditional("UNITY_EDITOR")]
    public static void LogErrorInEditorOnly(string msg)
    {
        Debug.LogError(msg);
    }
}
