/*
 * An egg enemy that can be selected, moved and matched, whose Color index counts down its growth
 * stages. A match through the egg gives it one EvolutionHit, or two when it is Green. Every other
 * matched fruit is sent a JesusHit aimed at the egg, and every matched cell echoes to its four
 * neighbors. At Color zero or below, destruction emits a Scores hit carrying a one-value match
 * built from the egg's sample.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using UnityEngine;
using Object = System.Object;

public class Egg : GrownEnemy
{
    private const float chickenLifetime = 1.5f;

    /// <summary>
    /// The optional-parameter attributes let GreenEgg pass its own type while a plain call defaults
    /// to Egg.
    /// </summary>
    public Egg([Optional, DefaultParameterValue(ElementType.Egg)]ElementType type)
        : base(type)
    {
        canBeSelected = true;
        CanBeMoved = true;
        canBowl = true;
        canBeMatched = true;
    }

    public override LogicElement CreateInstance()
    {
        return new Egg(ElementType.Egg);
    }

    protected override bool CanBeDisabled()
    {
        return true;
    }

    public override bool CanBeDestroyed(Hit hit)
    {
        // An EvolutionHit destroys the egg only at its last stage, when Color is zero or below;
        // Strike and JesusHit always destroy it. Each call also plays a sound: the collect sound
        // on a final evolution hit, the egg crack otherwise.
        bool evolutionLastFrame = hit.Type == HitType.EvolutionHit && !((int)Color > 0);
        if (evolutionLastFrame)
        {
            PlayCollectedSound();
        }
        else
        {
            SoundManager.Instance.PlayEggCrack();
        }
        return hit.Type == HitType.Strike || hit.Type == HitType.JesusHit || evolutionLastFrame;
    }

    protected virtual void PlayCollectedSound()
    {
        SoundManager.Instance.PlayEggQuack();
    }

    public override bool HitAffected(Hit hit)
    {
        switch (hit.Type)
        {
            case HitType.MatchHit:
            case HitType.EvolutionHit:
            case HitType.JesusHit:
                return true;
            case HitType.Shovel:
                return (int)Color > 1; //Shovel destroys chicken
            default:
                return false;
        }
    }

    public override string GetName()
    {
        return "NoSpriteNeed";
    }

    public override string GetDefaultName()
    {
        return "egg0";
    }

    public override Color GetAssociatedColor()
    {
        return new Color(249/255f, 249/255f, 62/255f);
    }

    public override Hit[] HitsOnDestroy(Hit hit)
    {
        var hits = new List<Hit>();
        if ((int) Color <= 0)
        {
            Match m;
            // An existing match on the hit is reused with its sample and value overwritten, so the
            // Scores hit and the incoming hit share one Match object.
            if (hit.Match == null)
            {
                m = new Match
                {
                    Sample = GetSample(),
                    Center = Position,
                    Value = 1
                };
                hit.Match = m;
            }
            else
            {
                hit.Match.Sample = GetSample();
                hit.Match.Value = 1;
                m = hit.Match;
            }
            hits.Add(new Hit
            {
                Type = HitType.Scores,
                Delay = 0.02f,
                Position = Position,
                Match = m
            });
        }

        return hits.ToArray();
    }

    public override Hit[] HitsOnMatch(Match match)
    {
        var hits = new List<Hit>();

        var mainFound = false;
        for (var i = 0; i < match.Positions.Count; i++)
        {
            var h = match.Positions[i];
            if (h.Equals(Position))
            {
                mainFound = true;

                // Green eggs get two evolution hits, at 0.25 s and 0.25 + 1.5 = 1.75 s; other
                // colors get one at 0.25 s.
                var count = Color == ColorFF.Green ? 2 : 1;
                var accDelay = 0.25f;
                for(var j = 0; j < count; j++)
                {
                    hits.Add(new Hit { Type = HitType.EvolutionHit, Position = Position, Delay = accDelay, Match = match });
                    accDelay += chickenLifetime;
                }
            }
            else
                hits.Add(new Hit { Type = HitType.JesusHit, Destination = Position, Position = h.CreateCopy(), Match = match });

            // Echo hits go to all four neighbors of every matched cell, with no filtering for
            // cells already in the match.
            foreach (var direction in GamePosition.Direct4)
                hits.Add(new Hit { Position = h + direction, Type = HitType.EchoHit });

        }
        // If the egg's own position is not in the match, no EvolutionHit is made and an error is
        // logged, but the other hits are still returned.
        if (!mainFound)
            Debug.LogError(string.Format("main element {0} not found in match {1}", this, match));
        return hits.ToArray();
    }

    public override bool IsTargetEligible(LogicFruit el)
    {
        return el.ElementType == ElementType.Regular;
    }

    public override void OnStrike(LogicFruit el)
    {}
}
