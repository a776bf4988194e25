	/*
	 * Models one board piece's logic: its colour, numeric value, dirty flag and movement and
	 * selection flags, and how it reacts to hits. A match enters through HitsOnMatch, which turns
	 * it into timed hits. HitAffected, CanBeDestroyed, ApplyHit and HitsOnDestroy then decide each
	 * piece's response, and subclasses override them to give each piece type its own rules. Pieces
	 * are compared by packing type, colour, value and dirtiness into one decimal integer, which
	 * IsSimilar, IsCodeSimilar and Decode unpack digit by digit. Value changes pass through a
	 * clamped setter and are broadcast on a static event shared by every instance.
	 */
	using System.Collections.Generic;
using UnityEngine;


public class LogicFruit : LogicElement
{
    /// <summary>
    /// Only stored here; the Rocket, Shell and Snow constructors set it to false.
    /// </summary>
    public bool CanBeDirty;
    /// <summary>
    /// A dirty piece reports Value 0, ignores value-raising hits, is excluded from EchoHit and
    /// MatchXEffect in HitAffected, and is encoded with the millions digit set to 1.
    /// </summary>
    public bool Dirty;

    /// <summary>
    /// Backing store; SetValueWithoutRestriction reads it before overwriting so it can report the
    /// delta.
    /// </summary>
    private int _value;
    public bool IsTargetForHen = false;
    public bool IsTargetForFrog = false;

    public LogicElement.SimpleEvent OnDestroy = null;
    public MovePermissionEvent CanMoveEvent = null;

    

    public delegate void ValueChangedEvent(LogicFruit sender, int delta);
    /// <summary>
    /// Static, so one subscriber list hears value changes from every fruit; delta is the new value
    /// minus the old one.
    /// </summary>
    public static ValueChangedEvent OnValueChanged = null;

    /// <summary>
    /// Lower bound for the Value setter's clamp; Clear drops it back to 1.
    /// </summary>
    public int LockedValue = 1;
    public ColorFF Color { get; set; }
    protected bool canBeSelected = true;
    protected bool CanBeMoved = true;
    protected bool canBeMatched = true;
    public bool canBowl = true;
    public bool hasMovingAnimation = true;

    public bool CanBeMatched
    {
        get { return canBeMatched; }
        protected set { canBeMatched = value; }
    }

    public int Value
    {
        get
        {
            // Dirty only masks the stored value, so clearing Dirty brings the old value back.
            if (Dirty) return 0;
            return _value;
        }
        set
        {
            // Clamps first: with LockedValue 2, assigning 0 stores 2, and the event fires only if
            // the clamped value differs from the stored one.
            value = Mathf.Clamp(value,LockedValue,Defines.MaxElementValue);
            if (_value != value)
                SetValueWithoutRestriction(value);
        }
    }

    /// <summary>
    /// Skips the clamp and always raises OnValueChanged, even with delta 0; for example, stored 2
    /// and new 5 gives delta 3.
    /// </summary>
    public void SetValueWithoutRestriction(int value)
    {
        var dif = value - _value;
        _value = value;
        if (OnValueChanged != null)
            OnValueChanged(this, dif);
    }

    /// <summary>
    /// Sets the default flags; a subclass constructor runs afterwards and may override them, as
    /// Rocket and Snow do.
    /// </summary>
    public LogicFruit(ElementType type = ElementType.Regular) : base(type)
    {
        OnDestroy = null;
        CanMoveEvent = null;
        canBeSelected = true;
        CanBeMoved = true;
        canBowl = true;
        hasMovingAnimation = true;
        CanBeDirty = true;
        Dirty = false;
    }

    public override void Clear()
    {
        // Raised before base.Clear and before any field here is reset, so handlers still see the
        // piece's colour and value.
        if (OnDestroy != null)
            OnDestroy(this);
        base.Clear();
        IsTargetForHen = false;
        IsTargetForFrog = false;
        Color = ColorFF.None;
        // LockedValue must drop to 1 before Value is assigned, or the clamp would keep a higher
        // locked floor.
        LockedValue = 1;
        Value = 1;        
        // Handlers are dropped last, so a later Clear does not raise them again.
        OnDestroy = null;
    }

    public void Disable()
    {
        // A subclass can return false from CanBeDisabled to keep the piece movable and selectable.
        if (CanBeDisabled())
        {
            CanBeMoved = false;
            canBeSelected = false;
        }
    }

    public void Enable()
    {
        if (CanBeDisabled())
        {
            CanBeMoved = true;
            canBeSelected = true;
        }
    }

    public bool CanMove()
    {
        return CanBeMoved;
    }

    protected virtual bool CanBeDisabled()
    {
        return true;
    }

    public bool CanBeSelected()
    {
        return canBeSelected;
    }

    /// <summary>
    /// Sealed, so destruction of every fruit goes through Clear; subclasses change Clear instead.
    /// </summary>
    public sealed override void DestroyElement()
    {
        Clear();
    }
    

    /// <summary>
    /// Decimal packing: type 3, subtype 2, value 5, clean gives 30052. Round-tripping needs subtype
    /// 0–9, value 0–999 and type 0–99.
    /// </summary>
    public static int Code(int type, int subtype, int value, bool isDirty)
    {
        return ((isDirty ? 1 : 0)) * 1000000 + type * 10000 + value * 10 + subtype;
    }

    public static bool IsCodeSimilar(int code1, int code2)
    {
        // Compares only the type digits and the last (subtype) digit, so 30052 and 1030072 count
        // as similar despite a different value and dirtiness.
        var type = (code1 / 10000) % 100;
        var color = code1 % 10;
        var type2 = (code2 / 10000) % 100;
        var color2 = code2 % 10;

        return type == type2 && color == color2;
    }


    public static void Decode(int code, out int type, out int subtype, out int value, out bool isDirty)
    {
        // For 1030072 this yields dirty true, type 3, value 7, subtype 2.
        isDirty = ((code / 1000000) % 10) == 1;
        type = DecodeType(code);
        value = (code / 10) % 1000;
        subtype = code % 10;
    }

    public static int DecodeType(int code)
    {
        return (code / 10000) % 100;
    }

    public delegate bool MovePermissionEvent(LogicFruit sender, GamePosition pos);

    /// <summary>
    /// CreateInstance is virtual, so the copy has the subclass type. Value is read through the
    /// getter, so a dirty source gives 0, which the copy's setter clamps up to its LockedValue of
    /// 1; Dirty itself is not copied.
    /// </summary>
    public virtual LogicFruit GetSample()
    {
        var logicElement = (LogicFruit)CreateInstance();
        logicElement.Color = Color;
        logicElement.Value = Value;
        return logicElement;
    }

    public override bool IsSimilar(LogicFruit other)
    {
        if (other != null)
        {
            // Encodes the other piece and defers to the integer overload, which ignores the value
            // and dirty digits.
            int Code1 = LogicFruit.Code((int)other.ElementType, (int)other.Color, other.Value, other.Dirty);
            return IsSimilar(Code1);
        }
        return false;
    }

    public virtual bool IsSimilarToOrder(LogicFruit other)
    {
        return IsSimilar(other);
    }

    public override LogicElement CreateInstance()
    {
        return new LogicFruit();
    }

    /// <summary>
    /// Narrower than HitAffected: explosion hits affect a plain fruit but do not destroy it.
    /// </summary>
    public virtual bool CanBeDestroyed(Hit hit)
    {
        switch (hit.Type)
        {
            case HitType.Match5Effect:
            case HitType.FrogEaten:
            case HitType.Shovel:
            case HitType.Tractor:
            case HitType.MatchHit:
                return true;
        }
        return false;
    }

    public virtual void ApplyHit(Hit hit)
    {
        // Only these two hit types raise the value, through the clamped setter; for example, value
        // 2 plus MatchXEffect damage 3 becomes 5 if MaxElementValue allows.
        if (hit.Type == HitType.EchoHit || hit.Type == HitType.MatchXEffect)
        {
            if (!Dirty)
            {
                Value += hit.Damage;
            }
        }
    }

    public override string GetName()
    {
        // A piece with no colour falls back to the colour-1 clean sprite name.
        if (Color == ColorFF.None)
        {
            Debug.Log((Color == ColorFF.None));
            return "cat1_0";
        }
        // For example, colour 3 while dirty gives "cat3_1".
        return "cat" + (int)Color + "_" + (Dirty ? "1" : "0");
    }

    public override string ToString()
    {
        return Position + " " + ElementType + " " + Color;
    }

    /// <summary>
    /// Emits one hit per matched cell at delay 0.1, then any effect hits, then a final Scores hit.
    /// </summary>
    public virtual Hit[] HitsOnMatch(Match match)
    {
        List<Hit> hits = new List<Hit>();
        int l = match.Positions.Count;
        float delay = 0.1f;
        for (int j = 0; j < l; j++)
        {
            var hit = new Hit()
            {
                IsSuperMatchHit = match.Type == MatchType.Match4 || match.Type == MatchType.MatchX,
                Position = match.Positions[j].CreateCopy(),
                Delay = delay,
                Match = match
            };

            hits.Add(hit);
        }

        // Dirty matches get the per-cell hits and scores only, with no Match5 or MatchX effect.
        if (!match.Dirty)
        {
            if (match.Type == MatchType.Match5)
            {
                delay += 0.1f;
                Hit hit = new Hit()
                {
                    Type = HitType.Match5Effect,
                    Position = Position,
                    Multiple = true,
                    Delay = delay,
                    Match = match
                };
                hits.Add(hit);
                delay += 0.05f;
            }
            else if (match.Type == MatchType.MatchX)
            {
                delay += 0.1f;
                // One effect hit per direct neighbour, given as an offset with LocalPosition set,
                // each dealing 3 damage.
                foreach (var offset in GamePosition.Direct4)
                {
                    Hit hit = new Hit()
                    {
                        Type = HitType.MatchXEffect,
                        Position = offset.CreateCopy(),
                        Multiple = true,
                        Delay = delay,
                        LocalPosition = true,
                        Damage = 3,
                        Match = match
                    };
                    hits.Add(hit);
                }
            }
        }

        // Scores comes last: at 0.25 after Match5 (0.1 → 0.2 → 0.25), at 0.2 after MatchX,
        // otherwise at 0.1.
        hits.Add(new Hit() { Type = HitType.Scores, Delay = delay, Match = match });

        return hits.ToArray();
    }



    /// <summary>
    /// Returns null for a piece at GamePosition.Empty. Otherwise it returns one Chpock hit on
    /// itself, or five hits in total for a MatchHit.
    /// </summary>
    public virtual Hit[] HitsOnDestroy(Hit hit)
    {
        Hit[] hits = null;
        if (!Position.Equals(GamePosition.Empty))
        {
            // Builds a match centred on this piece so the echo hits below have one to carry.
            if (hit.Match == null)
            {
                Match match = new Match()
                {
                    Sample = GetSample(),
                    Center = Position
                };
                hit.Match = match;
            }

            int count = 1;
            bool isMatchHit = hit.Type == HitType.MatchHit;

            if (isMatchHit)
            {
                count += 4;
            }

            hits = new Hit[count];
            Hit selfHit = new Hit(HitType.Chpock, Position, 0.15f, false, false);
            int ci = 0;
            hits[ci++] = selfHit;
            if (isMatchHit)
            {
                foreach (GamePosition pos in GamePosition.Direct4)
                {
                    selfHit = new Hit(HitType.EchoHit, Position + pos, 0.15f, false, false);

                    // Sheep and Sunflower neighbours get the match attached; Sheep.ApplyHit reads
                    // hit.Match.Positions.
                    DisplayFruit fruit = GameController.Instance.gameField.FruitField.GetFruit(Position + pos);
                    if (fruit != null)
                    {
                        ElementType type = fruit.LogicFruit.ElementType;
                        if (type == ElementType.Sheep || type == ElementType.Sunflower)
                        {
                            selfHit.Match = hit.Match;
                        }
                    }

                    // Relies on MatchType ordering: Match4 and above make the echoes deal 2
                    // damage.
                    if (hit.Match != null && hit.Match.Type >= MatchType.Match4)
                    {
                        selfHit.Damage = 2;
                    }

                    hits[ci++] = selfHit;                 
                }
            }
        }
        return hits;

    }

    public virtual BonusType GetBonusType()
    {
        return BonusType.None;
    }

    /// <summary>
    /// EchoHit and MatchXEffect affect a piece only if it is in the level's order list
    /// (OrderedIndex not -1) and it is clean.
    /// </summary>
    public virtual bool HitAffected(Hit hit)
    {
        switch (hit.Type)
        {
            case HitType.MatchHit:
            case HitType.Match5Effect:
            case HitType.FrogEaten:
            case HitType.Shovel:
            case HitType.Tractor:
            case HitType.BonusExplosion:
            case HitType.ExplosionVertical:
            case HitType.ExplosionHorizontal:
                return true;
            case HitType.EchoHit:
            case HitType.MatchXEffect:
                return GameRules.Instance.OrderedIndex(this) != -1 && !Dirty;
            default:
                return false;
        }
    }

    public virtual void PlayEmotionOnDestroy()
    {
    }

    public virtual void SetAnimationToIdle()
    {
    }

    /// <summary>
    /// Components are 0–255 byte values divided by 255; None is fully transparent and any unlisted
    /// colour is white.
    /// </summary>
    public virtual UnityEngine.Color GetAssociatedColor()
    {
        switch (Color)
        {
            case ColorFF.None:
                return new UnityEngine.Color(0f, 0f, 0f, 0f);
            case ColorFF.Green:
                return new UnityEngine.Color(73f / 255f, 204f / 255f, 17f / 255f);
            case ColorFF.Blue:
                return new UnityEngine.Color(25f / 255f, 163f / 255f, 210f / 255f);
            case ColorFF.Red:
                return new UnityEngine.Color(232f / 255f, 83f / 255f, 25f / 255f);
            case ColorFF.Magenta:
                return new UnityEngine.Color(146f / 255f, 76f / 255f, 188f / 255f);
            case ColorFF.Yellow:
                return new UnityEngine.Color(249f / 255f, 249f / 255f, 62f / 255f);
            case ColorFF.Orange:
                return new UnityEngine.Color(242f / 255f, 165f / 255f, 36f / 255f);
            default:
                return UnityEngine.Color.white;
        }
    }

    public virtual void OnEndDestroyPhase()
    {
    }

    public virtual void OnStartPlayerPhase()
    {

    }


    /// <summary>
    /// Turns el into this piece's type and colour and clears its dirt; el's value is left as it
    /// was.
    /// </summary>
    public virtual void OnStrike(LogicFruit el)
    {
        el.elementType = elementType;
        el.Color = Color;
        el.Dirty = false;
    }

    /// <summary>
    /// Eligible targets are Regular or Bomb pieces of a different colour.
    /// </summary>
    public virtual bool IsTargetEligible(LogicFruit el)
    {
        return (el.ElementType == ElementType.Regular || el.ElementType == ElementType.Bomb) && (el.Color != Color);
    }

    /// <summary>
    /// Reads the other piece's type and colour digits the same way DecodeType does; its value and
    /// dirt are ignored.
    /// </summary>
    public bool IsSimilar(int otherCode)
    {
        ElementType type = (ElementType)((otherCode / 10000) % 100);
        ColorFF color = (ColorFF)(otherCode % 10);

        switch (ElementType)
        {
            case ElementType.Regular:
            case ElementType.Bomb:
                switch (type)
                {
                    
                    // Regular and Bomb match each other whenever the colours agree.
                    case ElementType.Bomb:
                    case ElementType.Regular:
                        return Color == color;

                    case ElementType.GrassSeed:
                    case ElementType.HaySeed:
                    case ElementType.SunFlowerSeed:
                        // Seeds match only when this piece is Blue and clean, the same rule
                        // Seed.IsSimilar applies from the seed's side.
                        return Color == ColorFF.Blue && !Dirty;

                }
                // Any other pairing falls through to an exact comparison, so a Regular piece never
                // matches a same-coloured Rocket.
                break;
        }

        return ElementType == type && Color == color;           
    }

    /// <summary>
    /// Defaults to similarity; boosters and seeds replace it with their own rules.
    /// </summary>
    public virtual bool CanBeMatchedWith(LogicFruit other)
    {
        return IsSimilar(other);
    }

    
}
