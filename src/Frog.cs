/*
 * A frog enemy that never dies and adds a bonus to the box through the fruit field when hit by
 * EchoHit or Shovel. It targets Regular or Bomb fruits only when a same-colored Regular or Bomb
 * neighbor stands on a brick that lets fruit leave. MakeFrogEat plays the eat animation and pushes
 * a FrogEaten hit for each same-colored neighbor to the front of the hit queue. OnIdleState then
 * alternates idle and random fidget animations until another animation takes over.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Frog : GrownEnemy
{
    public static string State = "State";

    private FruitField _fruitField;
    private Animator _animator;
    private bool _isCoroutineRunning;

    private int _lastHitMoves = -1;
    private FrogState _idleState = FrogState.None;

    public DisplayFruit DisplayFrog;

    public Frog() 
        : base(ElementType.Frog)
    {
        // The field is fetched once at construction, so the game field must already exist.
        _fruitField = GameController.Instance.gameField.FruitField;
    }

    public override LogicElement CreateInstance()
    {
        return new Frog();
    }

    public Animator Animator
    {
        get
        {
            // DisplayFrog must be assigned before the first Animator access; the animator of its
            // MovementAnimator/Fruit child is cached afterward.
            if (_animator == null)
                _animator = DisplayFrog.transform.Find("MovementAnimator/Fruit").GetComponent<Animator>();
            return _animator;
        }
    }

    public override bool HitAffected(Hit hit)
    {
        return hit.Type == HitType.EchoHit || hit.Type == HitType.Shovel;
    }
    
    public override void OnEndDestroyPhase()
    {}

    public override void ApplyHit(Hit hit)
    {
        if (!alreadyDamaged)
        {
            // A hit counts only while alreadyDamaged is false, and only if the move count changed
            // since the last counted hit or the hit is a Shovel. Counting sets alreadyDamaged,
            // which this class's empty OnEndDestroyPhase does not clear.
            if (_lastHitMoves != GameRules.Instance.Moves || hit.Type == HitType.Shovel)
            {
                _lastHitMoves = GameRules.Instance.Moves;
                alreadyDamaged = true;
                _fruitField.AddBonusToBox(_fruitField.GetFruit(Position));
            }
        }
    }

    public override bool CanBeDestroyed(Hit hit)
    {
        return false;
    }

    public override bool IsTargetEligible(LogicFruit el)
    {
        return (el.ElementType == ElementType.Regular || el.ElementType == ElementType.Bomb) && HasNeighborsOfSameColor(el.Position);
    }

    private bool HasNeighborsOfSameColor(GamePosition center)
    { 
        // All eight surrounding cells are checked; each occupied one is expected to have a logic
        // fruit and a brick element at that position.
        foreach(var delta in GamePosition.Direct8)
        {
            var checkPosition = center + delta;
            var displayFruit = _fruitField.GetFruit(checkPosition);
            if (displayFruit!= null )
            {
                LogicFruit logicFruit = displayFruit.LogicFruit;
                LogicBrick logicBrick = GameController.Instance.gameField.BricksField.GetBrickElement(checkPosition);

                if (logicFruit.Color == Color)
                    if (logicFruit.ElementType == ElementType.Regular || logicFruit.ElementType == ElementType.Bomb)
                        if(logicBrick.CheckFlag(BrickFlag.CanFruitLeave))
                            return true;
            }
        }
    
        return false;
    }

    public override string GetName()
    {
        return "NoSpriteNeed";
    }

    public void SetIdleState()
    {
        if (_idleState != FrogState.None)
        {
            Animator.SetInteger(State, (int) _idleState);
        }

        // Only red, green and blue frogs have idle animations; any other color logs an error and
        // keeps the state set just above.
        switch (Color)
        {
            case ColorFF.Red:
                Animator.SetInteger(State, (int)FrogState.RedIdle);
                _idleState = FrogState.Red;
                break;
            case ColorFF.Green:
                Animator.SetInteger(State, (int) FrogState.GreenIdle);
                _idleState = FrogState.Green;
                break;
            case ColorFF.Blue:
                Animator.SetInteger(State, (int) FrogState.BlueIdle);
                _idleState = FrogState.Blue;
                break;
            default:
                Debug.LogError("wrong color of frog!");
                break;
        }
    }

    public void MakeFrogEat()
    {
        Animator.SetInteger(State, (int)FrogState.AteState);
        // The idle loop runs on GameController's coroutine runner.
        GameController.Instance.StartCoroutine(OnIdleState());
        var neighborsToEat = GetFrogNeighbors(Position, Color);
        foreach (var eaten in neighborsToEat)
        {
            // Each FrogEaten hit is inserted at index 0, so all of them run before anything
            // already queued.
            GameController.Instance.gameField.InsertToHitQueue(new Hit(eaten, HitType.FrogEaten, 0f, true), 0);
        }
    }

    private IEnumerable<GamePosition> GetFrogNeighbors(GamePosition center, ColorFF frogColor)
    {
        var neighbors = new List<GamePosition>();
        foreach (var delta in GamePosition.Direct8)
        {
            var checkPosition = center + delta;
            var displayFruit = _fruitField.GetFruit(checkPosition);
            if (displayFruit != null && displayFruit.LogicFruit.Color == frogColor)
            {
                neighbors.Add(checkPosition);
            }
        }
        return neighbors;
    }

    public IEnumerator OnIdleState()
    {
        // The flag stops a second call from starting a parallel loop while one is running.
        if (_isCoroutineRunning)
            yield break;
        _isCoroutineRunning = true;

        // Waits out the current animation, such as the eat animation when started from
        // MakeFrogEat, before going idle.
        yield return new WaitForSeconds(Animator.GetCurrentAnimatorStateInfo(0).length);
        SetIdleState();

        while (true)
        {
            var currentState = (FrogState) Animator.GetInteger(State);
            // Any state other than idle or the two fidgets means another animation took over, so
            // the loop exits and clears the flag for a later call.
            if (currentState != _idleState && currentState != FrogState.RandomMove1 && currentState != FrogState.RandomMove2)
            {
                _isCoroutineRunning = false;
                yield break;
            }
            SetIdleState();
            // Idle lasts 5 to 10 seconds. Then one of the two fidgets is chosen with even odds and
            // given 0.5 s before idling again.
            var deltaTime = Random.Range(5f, 10f);
            yield return new WaitForSeconds(deltaTime);

            currentState = (FrogState)Animator.GetInteger(State);
            if (currentState != _idleState && currentState != FrogState.RandomMove1 && currentState != FrogState.RandomMove2)
            {
                _isCoroutineRunning = false;
                yield break;
            }
            var nextIdleState = FrogState.RandomMove1;
            if(Random.value > 0.5f)
                nextIdleState = FrogState.RandomMove2;

            Animator.SetInteger(State, (int)nextIdleState);
            yield return new WaitForSeconds(0.5f);
        }
    }
}
