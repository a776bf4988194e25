/*
 * A rocket piece that burns down as it is hit and, when destroyed, fires up to four bombs at
 * random board cells. Its colour doubles as remaining health, and each hit advances an animator
 * state counter. Targets are picked lazily once and registered in the game field's shared
 * RocketBombsTargets list so that two rockets never pick the same cell. HitsOnDestroy turns the
 * targets into delayed Shovel hits, and CreateBombs launches the visual bombs at the same cells.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Rocket : LogicFruit
{
    public Rocket() : base(ElementType.Rocket)
    {
        CanBeDirty = false;
        canBeMatched = true;
    }

    public const string State = "State";

    private Animator _animator;
    private DisplayFruit _rocketFruit;

    private int _currentAnimationState = 0;

    private List<GamePosition> _bombsTargets;

    /// <summary>
    /// Built on first access and then reused, so the hits and the visual bombs aim at the same
    /// cells.
    /// </summary>
    private List<GamePosition> BombsTargets
    {
        get
        {
            if (_bombsTargets == null)
            {
                InitBombsTargets();
            }
            return _bombsTargets;
        }
    }

    public DisplayFruit RocketFruit
    {
        get
        {
            // Looked up by the current Position and kept once it is found.
            if (_rocketFruit == null)
            {
                _rocketFruit = GameController.Instance.gameField.FruitField.GetFruit(Position);
            }
            return _rocketFruit;
        }
    }

    public Animator Animator
    {
        get
        {
            if (_animator == null)
            {
                _animator = RocketFruit.transform.Find("MovementAnimator/Fruit/RocketBody").GetComponent<Animator>();
            }
            return _animator;
        }
    }

    public override LogicElement CreateInstance()
    {
        return new Rocket();
    }

    public override string GetName()
    {
        return "NoSpriteNeed";
    }

    public override void ApplyHit(Hit hit)
    {        
        // Colour is decremented as an enum step; CanBeDestroyed allows removal once it reaches Red
        // or below.
        Color--;
        _currentAnimationState++;
        // The counter only climbs with hits (1 after the first hit), until OnIdleState resets it
        // to 0.
        Animator.SetInteger(State, _currentAnimationState);
        SoundManager.Instance.PlayRocketBurn();
    }

    public override bool CanBeDestroyed(Hit hit)
    {
        return Color <= ColorFF.Red;
    }

    public override bool HitAffected(Hit hit)
    {
        switch (hit.Type)
        {
            case HitType.Shovel:
            case HitType.Tractor:
            case HitType.EchoHit:
                return true;
        }
        return false;
    }

    public override Hit[] HitsOnDestroy(Hit hit)
    {
        Hit[] hits = new Hit[4];
        // One Shovel hit per target, each with a 1 s delay and carrying the destroying hit's
        // match.
        for (int i = 0; i < BombsTargets.Count; i++)
        {
            var target = BombsTargets[i];
            hits[i] = new Hit()
            {
                Type = HitType.Shovel,
                Delay = 1f,
                Position = target,
                Match = hit.Match
            };
        }
        return hits;
    }

    public void CreateBombs()
    {
        foreach (var target in BombsTargets)
        {
            DisplayFruit rocketBomb = GameController.Instance.gameField.FruitField.SpawnRocketBomb(target, Position);
            rocketBomb.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            rocketBomb.MoveToGamePosition(false);

            float oldAcceleration = rocketBomb.Acceleration;

            // The bomb flies with acceleration 10; the finish callback restores the previous
            // acceleration and then destroys the bomb display.
            rocketBomb.Acceleration = 10f;
            rocketBomb.OnElementFinishMove = delegate(DisplayFruit sender)
            {
                rocketBomb.Acceleration = oldAcceleration;
                rocketBomb.DestroyElement();
            };
        }
    }

    private void InitBombsTargets()
    {
        var gameField =  GameController.Instance.gameField;

        var bombsTargets = new List<GamePosition>();

        // Candidates exclude the rocket's own cell, cells already claimed by any rocket, Spider
        // and Sheep cells, Eggs that are not Blue, and GreenEggs at Red or below.
        var variants = GameController.Instance.gameField.GetElementsMatchingCriteria(el =>
        el != null
        && !el.Position.Equals(Position)
        && !gameField.RocketBombsTargets.Contains(el.Position)
        && el.LogicFruit.ElementType != ElementType.Spider
        && el.LogicFruit.ElementType != ElementType.Sheep
        && !(el.LogicFruit.ElementType == ElementType.Egg && el.LogicFruit.Color != ColorFF.Blue)
        && !(el.LogicFruit.ElementType == ElementType.GreenEgg && el.LogicFruit.Color <= ColorFF.Red));
        // Draws candidates at random without replacement until four are chosen or none remain;
        // each pick is added to the shared list right away.
        while (bombsTargets.Count < 4 && variants.Count > 0)
        {
            var variant = variants[Random.Range(0, variants.Count)];
            if (!bombsTargets.Contains(variant))
            {
                bombsTargets.Add(variant);
                gameField.RocketBombsTargets.Add(variant);
            }
            variants.Remove(variant);
        }

        _bombsTargets = bombsTargets;
    }

    public override bool IsSimilar(LogicFruit other)
    {
        return false;
    }

    /// <summary>
    /// Never similar for matching, yet it still counts toward Rocket orders.
    /// </summary>
    public override bool IsSimilarToOrder(LogicFruit other)
    {
        if (other.ElementType == ElementType.Rocket)
        {
            return true;
        }
        return false;
    }

    public IEnumerator OnIdleState()
    {
        // Waits frame by frame until the display and animator exist, then resets the state counter
        // to 0.
        while (RocketFruit == null || Animator == null)
        {
            yield return null;
        }
        _currentAnimationState = 0;
        Animator.SetInteger(State, _currentAnimationState);
    }


}
