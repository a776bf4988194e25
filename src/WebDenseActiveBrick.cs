/*
 * Dense web variant made by BricksField.ReplaceWebBrick. It also holds fruit and stops falling,
 * reacts only to echo hits, and blocks match, MatchX, Match5 and shovel hits.
 */
using System;
using UnityEngine;

public class WebDenseActiveBrick : WebDenseBrick
{
    public WebDenseActiveBrick()
        : base(ElementType.WebDenseActiveBrick)
    {
        flags += (int)BrickFlag.CanContainFruit | (int)BrickFlag.StopFruitFalling;
    }

    public override LogicElement CreateInstance()
    {
        return new WebDenseActiveBrick();
    }

    public override bool HitAffected(Hit hit)
    {
        return hit.Type == HitType.EchoHit;
    }

    public override bool BlockingHit(Hit hit)
    {
        switch (hit.Type)
        {
            case HitType.Match5Effect:
            case HitType.MatchXEffect:
            case HitType.Shovel:
            case HitType.MatchHit:
                return true;
            default:
                return false;
        }
    }
}
