/*
 * A shell piece that cycles through states 1, 2 and 3 on each hit and mirrors the state into its
 * animator. Entering state 2 starts an idle loop on its display object, and entering state 3
 * queues an EchoHit on its own cell. It can be destroyed only while in state 3. If a move passes
 * without a hit, OnEndDestroyPhase returns it from state 2 or 4 to state 1.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Shell : LogicFruit
{
    public override LogicElement CreateInstance()
    {
        return new Shell();
    }

    public Shell() : base(ElementType.Shell)
    {
        CanBeDirty = false;
        canBeMatched = true;
    }

    private Animator _animator;

    private DisplayFruit _shellFruit;

    public DisplayFruit ShellFruit
    {
        get { return _shellFruit ?? (_shellFruit = GameController.Instance.gameField.FruitField.GetFruit(Position)); }
    }

    public Animator Animator
    {
        get
        {
            if (_animator == null && ShellFruit != null)
            {
                _animator = ShellFruit.transform.Find("MovementAnimator/Fruit").GetComponent<Animator>();
            }
            return _animator;
        }
    }

    private bool _isCoroutineRunning = false;
    private bool _receivedHitOnCurrentMove = false;

    /// <summary>
    /// Starts at 1 and cycles through 1, 2 and 3 in this class; OnEndDestroyPhase also accepts 4.
    /// </summary>
    private int _state = 1;
    
    public override string GetName()
    {
        return "NoSpriteNeed";
    }

    public override void ApplyHit(Hit hit)
    {
        SetNextState();
        // Marks the hit so OnEndDestroyPhase does not reset the state during this move.
        _receivedHitOnCurrentMove = true;
    }

    private void SetNextState()
    {
        switch (_state)
        {
            case 1:
                _state = 2;
                // The coroutine runs on the display object, so ShellFruit must exist at this
                // point.
                ShellFruit.StartCoroutine(OnOpenIdleState());
                break;
            case 2:
                _state = 3;
                // Queues an EchoHit on its own cell with no delay.
                GameController.Instance.gameField.AddToHitQueue(new Hit(Position, HitType.EchoHit, 0f, false));
                break;
            case 3:
                Debug.Log("state from opened to closed");
                _state = 1;
                break;
        }

        Animator.SetInteger("State", _state);
    }

    public override bool CanBeDestroyed(Hit hit)
    {
        // Only EchoHit or Shovel, and only while in state 3.
        return HitAffected(hit) && _state == 3;
    }

    public override bool HitAffected(Hit hit)
    {
        switch (hit.Type)
        {
            case HitType.EchoHit:
            case HitType.Shovel:
                return true;
        }     
        return false;
    }

    public override bool IsSimilar(LogicFruit other)
    {
        return false;
    }

    public override bool IsSimilarToOrder(LogicFruit other)
    {
        if (other.ElementType == ElementType.Shell)
        {
            return true;
        }
        return false;
    }

    public IEnumerator OnOpenIdleState()
    {
        // Exits if a loop is already running or the shell has left state 2 before starting.
        if (_isCoroutineRunning || _state != 2)
        {
            yield break;
        }

        _isCoroutineRunning = true;

        while (Animator == null)
        {
            yield return null;
        }

        yield return new WaitForSeconds(Animator.GetCurrentAnimatorStateInfo(0).length);

        if (_state != 2)
        {
            yield break;
        }


        while (true)
        {
            // Checked after each wait so the loop stops once a hit moves the shell out of state 2;
            // otherwise it alternates animator State 2 for 5–10 s and State 4 for 0.5 s.
            if (_state != 2)
            {
                yield break;
            }
         
            Animator.SetInteger("State", 2);
            float deltaTime = Random.Range(5f, 10f);
            yield return new WaitForSeconds(deltaTime);

            if (_state != 2)
            {
                yield break;
            }

            Animator.SetInteger("State", 4);

            yield return new WaitForSeconds(0.5f);
        }
    }

    public override void OnStartPlayerPhase()
    {
        _receivedHitOnCurrentMove = false;
        base.OnStartPlayerPhase();
    }

    private int _movesOnLastDestroyPhase = -1;
    public override void OnEndDestroyPhase()
    {
        // Runs once per Moves value, even when several destroy phases end within the same move.
        if (_movesOnLastDestroyPhase == GameRules.Instance.Moves)
            return;
        _movesOnLastDestroyPhase = GameRules.Instance.Moves;
        if (!_receivedHitOnCurrentMove)
        {
            if (_state == 2 || _state == 4)
            {
                // Only a shell left un-hit for the whole move falls back to state 1.
                _state = 1;
                Animator.SetInteger("State", _state);
            }
        }
        base.OnEndDestroyPhase();
    }

    public IEnumerator OnIdleState()
    {
        while (Animator == null)
        {
            yield return null;
        }

        _state = 1;
        Animator.SetInteger("State", _state); 
    }
}
