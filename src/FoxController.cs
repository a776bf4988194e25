/*
 * Drives a fox figure built from several animators that share one health value. Setting Health
 * pushes the value to every part and plays a sound when health drops into a lower band of 25 or
 * hits zero. Disable moves the parts away, resets them and freezes them; Enable resets them,
 * brings them back and restarts them.
 */
using UnityEngine;
using TMPro;

public class FoxController : MonoBehaviour
{
    [SerializeField] private Animator[] parts;
    [SerializeField] private TextMeshPro counter;
    [SerializeField] private Transform partsHolder;

    private readonly int HealthHash = Animator.StringToHash("Health");
    private readonly int ResetHash = Animator.StringToHash("Reset");
    private static readonly int InitialHeadStateHash = Animator.StringToHash("Base.inithead");
    private static readonly int InitialHandStateHash = Animator.StringToHash("Base.inithand");

    private int _health = -1;
    public int Health
    {
        get { return _health; }
        set
        {
            if (_health == value) return;

            var lastHealth = _health;
            _health = value;
            // Health is grouped into bands of 25 by integer division: going from 76 to 74 gives 3
            // > 2 and plays the sound, while 74 to 60 stays in band 2 and does not.
            if (lastHealth / 25 > _health / 25 || _health == 0){
                SoundManager.Instance.PlayFoxSound();
            }
            SetHealth(_health);
        }
    }

    public bool CounterEnabled { set { counter.gameObject.SetActive(value); } }
    public string CounterText { set { counter.text = value; } }

    private bool Enabled = true;

    private void SetHealth(int health)
    {
        for (int i = 0; i < parts.Length; ++i)
        {
            parts[i].SetInteger(HealthHash, health);
        }

    }

    private void Clear()
    {
        var needToReset = false;
        // Parts 0 and 1 are checked against the hand start state and part 2 against the head start
        // state, so the array needs at least three entries.
        for (int i = 0; i < 2; ++i)
        {
            if (parts[i].GetCurrentAnimatorStateInfo(0).nameHash != InitialHandStateHash)
            {
                needToReset = true;
                parts[i].SetTrigger(ResetHash);
            }
        }

        if (parts[2].GetCurrentAnimatorStateInfo(0).nameHash != InitialHeadStateHash)
        {
            needToReset = true;
            parts[2].SetTrigger(ResetHash);
        }

        // This goes through the Health setter, so every part also receives 100.
        if (needToReset) Health = 100;
    }

    public void Enable()
    {
        if (Enabled) return;
        Clear();
        partsHolder.localPosition = Vector3.zero;
        foreach (var anim in parts)
            anim.speed = 1;
        Enabled = true;
    }

    public void Disable()
    {
        if (!Enabled) return;
        partsHolder.localPosition = new Vector3(1000, 1000);
        Clear();
        foreach (var anim in parts)
            anim.speed = 0;
        Enabled = false;
    }
}
