/*
 * Describes one hit on the board: its position, type, delay, damage, scores and the match that
 * caused it. A hit can remember the fruit at its position, and then Position follows that fruit as
 * it moves. Local hits hold an offset that LocalToGlobalPosition turns into a board position once.
 * PositionsToHits turns a list of positions into hits whose delays grow step by step.
 */
using System.Collections.Generic;

/// <summary>
/// Represents a hit.
/// </summary>
public class Hit
{
    public const int ExplosionDamage = 1;
    
    public GamePosition Destination = GamePosition.Empty;
    
    private GamePosition _position;

    public Match Match;

    public float Delay;

    //if true the position is used as origin == position relative to the cell that it hitted.
    public bool LocalPosition;

    //if true the position is special for such hits as transforming (like LineEntity), so it won't be handled as single position
    public bool Multiple; 

    public HitType Type;

    public int Damage;

    public int Scores;

    private DisplayFruit _fruit;

    public bool IsSuperMatchHit;
    
    public Hit() {
        Type = HitType.MatchHit;
        LocalPosition = false;
        Delay = 0;
        Multiple = false;
        Damage = ExplosionDamage;
        Scores = 0;
        IsSuperMatchHit = false;
        Position = GamePosition.Empty;
    }

    /// <summary>
    /// Unlike the other constructors, this one leaves Damage and Scores at 0. With rememberFruit
    /// set it looks up the fruit now, so later reads of Position follow that fruit.
    /// </summary>
    public Hit(GamePosition pos, HitType type, float delay = 0, bool rememberFruit = false) {
        Position = pos.CreateCopy();
        Type = type;
        Delay = delay;
        if (rememberFruit) {
            _fruit = GameController.Instance.gameField.FruitField.GetFruit(Position);
        }
    }

  
    public Hit(HitType type, GamePosition pos, float delay, bool local, bool multiple = false) {
        Type = type;
        LocalPosition = local;
        Delay = delay;
        Position = pos.CreateCopy();
        Multiple = multiple;
        Damage = ExplosionDamage;
        Scores = 0;
        IsSuperMatchHit = false;
    }

    /// <summary>
    /// Match, Destination and the remembered fruit are not copied, so the copy's position stays
    /// fixed at the source's current Position.
    /// </summary>
    public Hit(Hit hit)
    {
        Type = hit.Type;
        LocalPosition = hit.LocalPosition;
        Delay = hit.Delay;
        Position = hit.Position.CreateCopy();
        Multiple = hit.Multiple;
        Damage = hit.Damage;
        Scores = hit.Scores;
        this.IsSuperMatchHit = hit.IsSuperMatchHit;
    }

    /// <summary>
    /// While a fruit is remembered the getter returns the fruit's position, and the setter changes
    /// only the fallback value.
    /// </summary>
    public GamePosition Position {
        get {
            if (_fruit != null) {
                return _fruit.Position;
            } else {
                return _position;
            }
        }
        set {
            _position = value;
        }
    }
    public bool IsExplosion() {
        return (
            Type == HitType.ExplosionHorizontal || 
            Type == HitType.ExplosionVertical ||
            Type == HitType.BonusExplosion);
    }

    public bool IsStripedExplosion() {
        return (
            Type == HitType.ExplosionHorizontal ||
            Type == HitType.ExplosionVertical);
    }


    /// <summary>
    /// Adds the origin once and clears LocalPosition, so calling it again does not offset twice.
    /// Multiple hits cannot be placed this way and throw.
    /// </summary>
    public void LocalToGlobalPosition(GamePosition pos) {
        if (Multiple) {
            throw new GameExeption("Cannot realize multiply hit");
        }
        if (LocalPosition) {
            Position = Position + pos;
            LocalPosition = false;
        }
    }

    public override string ToString() {
        return "type: " + Type + ", pos:" + Position;
    }

    public static IEnumerable<Hit> PositionsToHits(IEnumerable<GamePosition> positions, HitType hitType, float timeStep=0, float beginTime =0) {

        // Runs lazily; each hit's delay is one timeStep later than the last, e.g. beginTime 0.5
        // with step 0.1 gives 0.5, 0.6, 0.7.
        foreach (var pos in positions) {
            yield return new Hit(pos, hitType, beginTime);
            beginTime += timeStep;
        }
    }
}
