/*
 * Triggers jumps and sets a movement state on this object's animator, which is fetched lazily on
 * first use. A jump may be delayed through a coroutine, and ResetMoves returns the animator to
 * state 0 and fires its reset trigger.
 */
using UnityEngine;
using System.Collections;

public class MovementController : MonoBehaviour
{
    [SerializeField] private AppearenceController appearenceController;

    private static readonly int JumpHash = Animator.StringToHash("Jump");
    private static readonly int JumpStateHash = Animator.StringToHash("Special.Jump");
    private static readonly int MovementHash = Animator.StringToHash("MovementState");

    private Animator _movementAnimator;
    private Animator MovementAnimator
    {
        get
        {
            if (_movementAnimator == null)
                _movementAnimator = GetComponent<Animator>();

            return _movementAnimator;
        }
    }

    public void Jump(float delay = 0)
    {
        // If layer 1 is already in Special.Jump, a jump is playing, so the new request is dropped.
        if (MovementAnimator.GetCurrentAnimatorStateInfo(1).nameHash == JumpStateHash)
            return;

        if (delay == 0)
            MovementAnimator.SetTrigger(JumpHash);
        else
            StartCoroutine(DoJump(delay));
    }

    private IEnumerator DoJump(float delay)
    {
        yield return new WaitForSeconds(delay);
        MovementAnimator.SetTrigger(JumpHash);
    }

    public void ResetMoves()
    {
        SetMovementState(0);
        MovementAnimator.SetTrigger(AppearenceController.ResetHash);
        // Clears a jump trigger that has not yet been consumed; a DoJump that is still waiting is
        // not stopped and sets the trigger again after its delay.
        MovementAnimator.ResetTrigger(JumpHash);
    }

    public void SetMovementState(int state)
    {
        MovementAnimator.SetInteger(MovementHash, state);
    }

    private void PlayEmotion()
    {
    }
}
