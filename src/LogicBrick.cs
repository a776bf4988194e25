/*
 * Base logic for one layer of a floor cell: bit flags for behaviour, a state bit set, and a link
 * to the follower layer beneath it in the same cell. It binds to a GameObject and SpriteRenderer
 * through Attach and releases them through Detach, which hands the object to the static
 * RecycleBrick hook when one is set. Rendering walks the whole chain: SetLayer gives each layer
 * its z value, and UpdateSprite fetches a new sprite only when isModified is set. Subclasses
 * provide sprite lookup and may override hit reactions.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public abstract class LogicBrick:LogicElement
{
    protected const string ActivEven = "field_act_even";
    protected const string ActivConterEven = "field_act_contereven";
    protected const string BlockHoleImg = "bf_";
    protected const string FrozenImg = "brick_frozen";
    protected const string GrassImg = "brick_grass";
    protected const string HayImg = "hay";

    public delegate void StoreGameObject(GameObject brick);
    /// <summary>
    /// Set by BricksField to return released GameObjects to its pool. When it is null, Detach
    /// destroys the object instead.
    /// </summary>
    public static StoreGameObject RecycleBrick;

    public GamePosition tpSource;
    public GamePosition tpDestination;
    public bool IsTargetForSheep = false;

    protected LogicBrick follower;
    protected bool isModified;
    public GameObject gameObject;

    protected SpriteRenderer brickSprite;

    protected int flags;
    protected int state;

    public float brickLayer = 10f;

    public LogicBrick(ElementType type) : base(type)
    {
        flags = 0;
        tpSource = GamePosition.Empty;
        tpDestination = GamePosition.Empty;
    }

    /// <summary>
    /// Setting a follower moves it, and through SetPosition its own followers, to this brick's
    /// cell.
    /// </summary>
    public LogicBrick Follower
    {
        get { return follower; }
        set
        {
            follower = value;
            if (follower != null)
            {
                follower.SetPosition(Position);
            }
        }
    }

    public delegate Vector3 CalcPositionFunction(GamePosition pos, float layer);
    public static CalcPositionFunction CalcPosition = null;

    protected virtual String GetSpriteName()
    {
        return "NoSpriteNeed";
    }

    public String SpriteName
    {
        get { return GetSpriteName(); }
    }

    /// <summary>
    /// True if any bit of the given flag is set.
    /// </summary>
    public bool CheckFlag(BrickFlag flag)
    {
        return (flags & (int)flag) != 0;
    }

    protected GamePosition fallingPosition;

    public GamePosition FallingPosition
    {
        get { return fallingPosition; }
    }

    /// <summary>
    /// brickSprite must be non-null here, and its sprite is cleared even though the object was
    /// already handed to the pool.
    /// </summary>
    protected virtual void Detach()
    {        
        if (RecycleBrick != null)
        {
            RecycleBrick(gameObject);
        }
        else
        {
            GameObject.Destroy(gameObject);
        }
        brickSprite.sprite = null;
        this.gameObject = null;
    }

    /// <summary>
    /// Clears the follower chain first, then unlinks it. It also resets layer and state and sets
    /// isModified, so a reused brick redraws on its next attach.
    /// </summary>
    public override void Clear()
    {
        if (follower != null)
        {
            follower.Clear();
        }
        follower = null;
        IsTargetForSheep = false;
        base.Clear();
        if (gameObject != null)
        {
            Detach();
        }
        brickSprite = null;
        isModified = true;
        brickLayer = 10f;
        state = 0;
    }

    public override bool CanBeDestroyed()
    {
        return CheckFlag(BrickFlag.CanBeDestroyed);
    }

    public virtual bool CanFruitBeDestroyed(Hit hit)
    {
        return CheckFlag(BrickFlag.CanFruitBeDestroyed);
    }

    /// <summary>
    /// Bricks without the CanBeDestroyed flag ignore this call and keep their GameObject.
    /// </summary>
    public override void DestroyElement()
    {
        if (this.CanBeDestroyed())
        {
            this.Detach();
        }
    }

    public void CollectScore(Hit hit)
    {
        hit.Scores += BaseCost;
    }

    public void SetFlag(BrickFlag flag, bool flagValue)
    {
        if (flagValue)
        {
            flags |= (int)flag;
        }
        else
        {
            flags &= ~((int)flag);
        }
    }

    /// <summary>
    /// Same bit scheme as SetFlag, applied to the BrickState bits that BlockingHit checks.
    /// </summary>
    public void SetState(BrickState currentState, bool stateValue)
    {
        if (stateValue)
        {
            state |= (int)currentState;
        }
        else
        {
            state &= ~((int)currentState);
        }
    }

    public virtual void Attach(GameObject brick)
    {
        this.gameObject = brick;
        brickSprite = gameObject.GetComponent<SpriteRenderer>();
    }

    /// <summary>
    /// Recomputes z for the whole chain from base 10 and moves the object only when its z differs.
    /// The sprite is fetched again only after a change, then the followers are updated too.
    /// </summary>
    public virtual void UpdateSprite()
    {
        this.SetLayer(10f);
        if (gameObject != null)
        {
            if (gameObject.transform.localPosition.z != this.brickLayer)
            {
                gameObject.transform.localPosition = new Vector3(gameObject.transform.localPosition.x, gameObject.transform.localPosition.y, brickLayer);
            }
            if (isModified)
            {
                brickSprite.sprite = GetSprite(0);
                isModified = false;
            }
        }
        if (follower != null)
        {
            follower.UpdateSprite();
        }
    }

    /// <summary>
    /// Moves the follower chain along too. An Empty position sends the object to the resource
    /// manager's graveyard position.
    /// </summary>
    public override void SetPosition(GamePosition pos)
    {
        base.SetPosition(pos);
        if (gameObject != null)
        {
            if (pos.Equals(GamePosition.Empty) && CalcPosition != null)
            {
                gameObject.transform.localPosition = ResourseManager.Instance.GraveyardPos;
            }
            else
            {
                gameObject.transform.localPosition = CalcPosition(pos, brickLayer);
            }

        }
        if (follower != null)
        {
            follower.SetPosition(pos);
        }
    }

    /// <summary>
    /// Default reaction: only destroyable bricks react. EchoHit needs AffectEchoHit, Chpock always
    /// applies, and any other hit type is ignored.
    /// </summary>
    public virtual bool HitAffected(Hit hit)
    {
        if (this.CheckFlag(BrickFlag.CanBeDestroyed))
        {
            switch (hit.Type)
            {
                case HitType.EchoHit:
                    return CheckFlag(BrickFlag.AffectEchoHit);
                case HitType.MatchHit:
                case HitType.ExplosionVertical:
                case HitType.ExplosionHorizontal:
                    return false;
                case HitType.Chpock:
                    return true;
            }
        }        
        return false;
    }

    /// <summary>
    /// Works from the bottom of the chain up: the last follower gets lbase - 0.1, and each layer
    /// above it is 0.1 lower. With base 10, a brick over one follower gets 9.8 and the follower
    /// gets 9.9. A TopLayer brick gets 1 whatever lies under it.
    /// </summary>
    public float SetLayer(float lbase)
    {
        float layer;
        if (follower != null)
        {
            layer = follower.SetLayer(lbase);
        }
        else
        {
            layer = lbase;
        }
        float topLayer = CheckFlag(BrickFlag.TopLayer) ? 1f : 10f;
        if (topLayer < lbase)
        {
            layer = topLayer;
        }
        else
        {
            layer -= 0.1f;
        }
        brickLayer = layer;
        return layer;
    }

    /// <summary>
    /// Uses the subclass's indexed sprite first and falls back to a lookup by sprite name.
    /// </summary>
    protected Sprite GetSprite(int index)
    {
        Sprite result = GetIndexedSprite(index);
        if (result != null)
        {
            return result;
        }
        return ResourseManager.Instance.GetSprite(GetSpriteName());
    }

    protected Sprite GetSprite(string name)
    {
        return ResourseManager.Instance.GetSprite(name);
    }

    public override string ToString()
    {
        String target = String.Empty;
        if (!tpSource.Equals(GamePosition.Empty))
        {
            target += " <= " + tpSource;
        }
        if (!tpDestination.Equals(GamePosition.Empty))
        {
            target += " => " + tpDestination;
        }

        System.Text.StringBuilder types = new System.Text.StringBuilder();
        foreach (ElementType t in this.GetBrickTypesRecursively())
        {
            types.Append(t + "; ");
        }

        return "BrickElement: " + Position + "{" + types + "} f: " + flags + " " + target;
    }

    /// <summary>
    /// Frozen bricks block echo and MatchXEffect hits. Subclasses may replace this rule.
    /// </summary>
    public virtual bool BlockingHit(Hit hit)
    {
        if ((state & (int)BrickState.Frozen) != 0)
        {
            if (hit.Type == HitType.EchoHit || hit.Type == HitType.MatchXEffect)
            {
                return true;
            }
        }
        return false;
    }

    public IEnumerable<ElementType> GetBrickTypesRecursively()
    {
        yield return this.ElementType;
        if (follower != null)
        {
            foreach (ElementType elem in follower.GetBrickTypesRecursively())
            {
                yield return elem;
            }
        }
    }

    protected abstract Sprite GetIndexedSprite(int index);
}
