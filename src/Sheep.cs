/*
 * A sheep enemy that rewards a player swap. It records the two cells swapped in each successful
 * selection. When an echo hit whose match covers one of those cells reaches it, it stores that
 * cell as TargetPos and sends a bonus to the box, at most once per move. It dies only from
 * SheepKill, which also switches its animator to the dead state, and OnIdleState plays random idle
 * animations until the animator reports jumping.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Sheep : GrownEnemy
{
    private GameField _gameField;

    public Sheep() : base(ElementType.Sheep)
    {
        _gameField = GameController.Instance.gameField;
    }

    public static string State = "State";

    private Animator _animator;

    private DisplayFruit _sheepFruit;

    public DisplayFruit SheepFruit
    {
        get { return _sheepFruit ?? (_sheepFruit = GameController.Instance.gameField.FruitField.GetFruit(Position)); }
    }

    public Animator Animator
    {
        get
        {
            if (_animator == null && SheepFruit != null)
            {
                _animator = SheepFruit.transform.Find("MovementAnimator/Fruit").GetComponent<Animator>();
            }
            return _animator;
        }
    }

    /// <summary>
    /// Set by OnSelectionFinished and cleared by OnEndDestroyPhase, so only the current move's swap
    /// counts.
    /// </summary>
    private GamePosition _switchedPos1;
    private GamePosition _switchedPos2;

    public GamePosition TargetPos;

    private bool _isCoroutineRunning = false;

    public bool IsWaiting = true;

    public override LogicElement CreateInstance()
    {
        return new Sheep();
    }

    public void InitSheepFruit(GamePosition position)
    {
        _sheepFruit = GameController.Instance.gameField.FruitField.GetFruit(position);
    }

    public override bool HitAffected(Hit hit)
    {
        return (hit.Type == HitType.EchoHit || hit.Type == HitType.SheepKill);
    }

    public override void OnEndDestroyPhase()
    {
        _switchedPos1 = null;
        _switchedPos2 = null;
    }

    /// <summary>
    /// The Moves value at the last rewarded hit; -1 means it has never been rewarded.
    /// </summary>
    private int _lastHitMoves = -1;

    public override void ApplyHit(Hit hit)
    {
        if (!alreadyDamaged && _lastHitMoves != GameRules.Instance.Moves)
        {
            // Needs hit.Match; LogicFruit.HitsOnDestroy attaches it to echo hits that land on a
            // Sheep cell.
            var positions = hit.Match.Positions;

            foreach (var gamePosition in positions)
            {
                if (gamePosition.Equals(_switchedPos1) || gamePosition.Equals(_switchedPos2))
                {
                    TargetPos = gamePosition;
                }
            }
            if (TargetPos != null)
            {
                // Recording the move and the damage makes any later hit in the same move do
                // nothing.
                _lastHitMoves = GameRules.Instance.Moves;
                alreadyDamaged = true;
                _gameField.FruitField.AddBonusToBox(_gameField.FruitField.GetFruit(Position));
            }
        }
    }

    public override bool CanBeDestroyed(Hit hit)
    {
        var result = hit.Type == HitType.SheepKill;
        if (result)
        {
            // A side effect of the check: the dead animation starts as soon as SheepKill is
            // tested.
            Animator.SetInteger(State, (int)SheepState.Dead);
        }
        return result;
    }

    public override bool IsTargetEligible(LogicFruit el)
    {
        return false;
    }

    public override string GetName()
    {
        return "NoSpriteNeed";
    }

    private void OnSelectionFinished(Selector selector)
    {
        if (selector.Success())
        {
            var pos1 = selector.GetSelectedElement(0);
            var pos2 = selector.GetSelectedElement(1);

            _switchedPos1 = pos1;
            _switchedPos2 = pos2;
        }
    }

    public override void OnStartPlayerPhase()
    {
        // Subscribes to the selector each time a player phase starts.
        _gameField.Selector.OnSelectionFinished += OnSelectionFinished;
    }

    public IEnumerator OnIdleState()
    {
        if (_isCoroutineRunning)
        {
            yield break;
        }

        _isCoroutineRunning = true;

        while (Animator == null)
        {
            yield return null;
        }

        yield return new WaitForSeconds(Animator.GetCurrentAnimatorStateInfo(0).length);
      
        Animator.SetInteger(State, (int)SheepState.Preparation);

        // Leaves whenever the animator reports Jumping, checked before and after each 5–10 s wait;
        // it clears the running flag so a later call can start the loop again.
        while (true)
        {
            var currentState = (SheepState)Animator.GetInteger(State);
            if (currentState == SheepState.Jumping)
            {
                _isCoroutineRunning = false;
                yield break;
            }
            Animator.SetInteger(State, (int)SheepState.Preparation);
            float deltaTime = Random.Range(5f, 10f);
            yield return new WaitForSeconds(deltaTime);

            currentState = (SheepState) Animator.GetInteger(State);
            if (currentState == SheepState.Jumping)
            {
                _isCoroutineRunning = false;
                yield break;
            }

            // Picks one of two random moves at even odds; FrogState values are written to the
            // sheep's State parameter.
            var nextIdleState = FrogState.RandomMove1;
            if (Random.value > 0.5f)
            {
                nextIdleState = FrogState.RandomMove2;
            }
            Animator.SetInteger(State, (int)nextIdleState);

            yield return new WaitForSeconds(0.5f);
        }
    }
}
