/*
 * An abstract seed booster that matches only clean Blue regular pieces and, when matched, removes
 * itself with a Shovel hit aimed at its own cell. Its display and animator are looked up lazily
 * from the board, and OnIdleState loops its idle animation.
 */
using System.Collections;
using UnityEngine;

public abstract class Seed : OnFieldBooster
{
    private Animator _animator;
    private DisplayFruit _seedFruit;

    private bool _isCoroutineRunning = false;

    protected Seed(ElementType elementType) : base(elementType)
    {
    }

    public Animator Animator
    {
        get
        {
            // The animator stays null until the display fruit is found, which is why OnIdleState
            // polls for it.
            if (_animator == null && SeedFruit != null)
            {
                _animator = SeedFruit.transform.Find("MovementAnimator/Fruit").GetComponent<Animator>();
            }
            return _animator;
        }
    }

    public DisplayFruit SeedFruit
    {
        get
        {
            return _seedFruit ?? (_seedFruit = GameController.Instance.gameField.FruitField.GetFruit(Position));
        }
    }    

    public override UnityEngine.Color GetAssociatedColor()
    {
        return UnityEngine.Color.black;
    }

    /// <summary>
    /// Same rule as IsSimilar; a Regular piece applies the mirror rule when it is Blue and clean.
    /// </summary>
    public override bool CanBeMatchedWith(LogicFruit other)
    {
        return other.ElementType == ElementType.Regular && other.Color == ColorFF.Blue && !other.Dirty;
    }

    public override bool HitAffected(Hit hit)
    {
        // The base allows MatchHit; Shovel is added because it is the only hit that destroys a
        // seed.
        return base.HitAffected(hit) || CanBeDestroyed(hit);
    }

    public override bool CanBeDestroyed(Hit hit)
    {
        return hit.Type == HitType.Shovel;
    }

    public override Hit[] HitsOnMatch(Match match)
    {
        // Targeting its own cell with a Shovel makes the match trigger the seed's own destruction.
        Hit matchHit = new Hit();
        matchHit.Position = Position;
        matchHit.Type = HitType.Shovel;
        matchHit.Match = match;
        return new[] { matchHit };
    }

    public override bool IsSimilar(LogicFruit other)
    {
        return other.ElementType == ElementType.Regular && other.Color == ColorFF.Blue && !other.Dirty;
    }

    public IEnumerator OnIdleState()
    {
        // The flag is never cleared, so each instance runs at most one idle loop.
        if (_isCoroutineRunning)
        {
            yield break;
        }

        _isCoroutineRunning = true;

        while (Animator == null)
        {
            yield return null;
        }

        // Lets the current clip finish, then alternates State 1 for a random 5–10 s and State 2
        // for 0.5 s, with no end.
        yield return new WaitForSeconds(Animator.GetCurrentAnimatorStateInfo(0).length);

        while (true)
        {
            Animator.SetInteger("State", 1);

            float deltaTime = Random.Range(5f, 10f);
            yield return new WaitForSeconds(deltaTime);

            Animator.SetInteger("State", 2);

            yield return new WaitForSeconds(0.5f);
        }
    }
}
