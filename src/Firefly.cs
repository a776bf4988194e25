/*
 * A firefly enemy that steps closed, half-open, open on each hit. Once every registered firefly is
 * open at the same time, it queues a FireflyKill hit for each of them. Fireflies join a shared
 * static list only when created during the wait phase, and a static flag ignores further hits once
 * the kills are queued. The first FireflyKill hit check empties that shared state. The animator's
 * 'State' integer mirrors the state number.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Firefly : Enemy
{
    private const string AnimatorState = "State";

    private Animator _animator;
    private DisplayFruit _fireflyFruit;

    private int _state = 1; //1 - closed, 2 - half-open, 3- open
         
    public Firefly() 
        : base(ElementType.Firefly)
    {}

    private static List<Firefly> _allFireFlies = new List<Firefly>();
    private static bool _areReadyToFly = false;

    public override LogicElement CreateInstance()
    {
        var instance = new Firefly();

        // Instances created in any other game state are not tracked, so they neither count toward
        // nor receive the group kill.
        if(GameController.Instance.GameState == GameState.WaitPhase)
            _allFireFlies.Add(instance);

        return instance;
    }

    public DisplayFruit FireflyFruit
    {
        get
        {
            // The display fruit at the current Position is looked up on first use and cached, so a
            // later move does not refresh it.
            return _fireflyFruit ?? (_fireflyFruit = GameController.Instance.gameField.FruitField.GetFruit(Position));
        }
    }

    public Animator Animator
    {
        get 
        { 
            if(_animator == null && FireflyFruit != null)
                _animator = FireflyFruit.transform.Find("MovementAnimator/Fruit").GetComponent<Animator>();
            return _animator; 
        }
    }

    public override string GetName()
    {
        return "NoSpriteNeed";
    }

    public override void ApplyHit(Hit hit)
    {
        if (_areReadyToFly)
            return;

        SoundManager.Instance.PlayFirefly();
        SetNextState();
        // Only the hit that opens this firefly runs the group check. Example: with two fireflies,
        // hitting the second into state 3 while the first is already at 3 queues both kills.
        if (_state == 3 && AreAllFirefliesOpened())
        {
            GenerateFireflyHits();
        }

        Animator.SetInteger(AnimatorState, _state);
    }

    private void GenerateFireflyHits()
    {
        _areReadyToFly = true;

        foreach (Firefly firefly in _allFireFlies)
            GameController.Instance.gameField.AddToHitQueue(new Hit(firefly.Position, HitType.FireflyKill, 0.5f));
    }

    private bool AreAllFirefliesOpened()
    {
        foreach (Firefly firefly in _allFireFlies)
        {
            if (firefly._state != 3)
                return false;
        }

        return true;
    }

    private void SetNextState()
    {
        switch (_state)
        {
            case 1:
                _state = 2;
                break;
            case 2:
                _state = 3;
                break;
            case 3:
                _state = 1;
                break;
        }
    }

    public override bool CanBeDestroyed(Hit hit)
    {
        return hit.Type == HitType.FireflyKill;
    }

    public override bool HitAffected(Hit hit)
    {
        // Clearing the static state here, on the first FireflyKill check, lets a new group form
        // later.
        if (hit.Type == HitType.FireflyKill)
            ClearStaticInfo();

        switch (hit.Type)
        {
            case HitType.EchoHit:
            case HitType.Shovel:
            case HitType.FireflyKill:
                return true;
            default:
                return false;
        }
    }

    public static void ClearStaticInfo()
    {
        _areReadyToFly = false;
        _allFireFlies.Clear();
    }

    public IEnumerator OnIdleState()
    {
        // Waits frame by frame until the display fruit and its animator exist, then shows the
        // closed state.
        while(Animator == null)
            yield return null;

        _state = 1;
        Animator.SetInteger(AnimatorState, _state);
    }
}
