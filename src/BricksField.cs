/*
 * Keeps the grid of layered floor bricks (logic objects plus pooled Unity GameObjects), builds it
 * from a level's code matrix, and applies hits that grow grass or hay or peel off the top layer.
 * Each cell holds the head of a chain joined through Follower, and the head and every follower
 * share the cell's position. Bricks are made through Factory, which InitFactory must fill before
 * CreateBrick or PopulateGameTable is called. GameObjects freed by LogicBrick.Detach come back
 * through the static RecycleBrick hook into a queue and are reused before new ones are
 * instantiated. FieldModified marks changed layout, so UpdateAllRasters recomputes mosaic masks
 * and sprites only when needed.
 */
using System;
using System.Collections.Generic;
using Assets.Scripts.Interfaces;
using UnityEngine;

public class BricksField:CustomGameField
{
    /// <summary>
    /// Holds one prototype per brick type. CreateBrick asks it for new logic objects by
    /// ElementType.
    /// </summary>
    public BaseFactory Factory = new BaseFactory();

    protected Transform BrickPrefab;
    protected Transform Parent;
    protected Transform Shop;

    protected bool FieldModified;

    /// <summary>
    /// GameObjects returned by detached bricks, parked under Shop until CreateBrick takes them
    /// back.
    /// </summary>
    private Queue<GameObject> _pool = new Queue<GameObject>();

    public BricksField(Transform parentObject, Transform prefab, Transform bricksShop)
    {
        BrickPrefab = prefab;
        Parent = parentObject;
        Shop = bricksShop;
        // The hook is static, so bricks recycled anywhere go to the pool of the most recently
        // constructed field.
        LogicBrick.RecycleBrick = QueueBrick;
    }

    /// <summary>
    /// Must run before any CreateBrick call. A type that is not registered here cannot be made by
    /// the factory.
    /// </summary>
    public void InitFactory()
    {
        Factory.RegisterElement(new ActiveBrick());
        Factory.RegisterElement(new HoleBrick());
        Factory.RegisterElement(new BlockHoleBrick());
        Factory.RegisterElement(new MudBrick());
        Factory.RegisterElement(new GrassBrick());
        Factory.RegisterElement(new FrozenBrick());
        Factory.RegisterElement(new WebThinBrick());
        Factory.RegisterElement(new WebDenseBrick());
        Factory.RegisterElement(new WebDenseActiveBrick());
        Factory.RegisterElement(new SnowSpawnBrick());
        Factory.RegisterElement(new SnowBrick());
        Factory.RegisterElement(new HayBrick());
    }

    public virtual LogicBrick GetBrickElement(GamePosition pos)
    {
        return (LogicBrick)GetElement(pos);
    }

    /// <summary>
    /// Removes any Animator before parking. Without that, a reused object could keep the mud
    /// animation when it is given another brick type.
    /// </summary>
    private void QueueBrick(GameObject brick)
    {
        ClearBrickBeforePooling(brick);
        brick.transform.position = Shop.transform.position;
        brick.transform.parent = Shop;
        _pool.Enqueue(brick);
    }

    /// <summary>
    /// Creates a new logic brick and binds it to a pooled or newly instantiated GameObject. The
    /// scale is reset from the prefab because pooled objects were reparented under Shop.
    /// </summary>
    public LogicBrick CreateBrick(ElementType type)
    {
        LogicBrick brick = (LogicBrick)Factory.Create(type);
        GameObject go;
        if (_pool.Count > 0)
        {
            go = _pool.Dequeue();
        }
        else
        {
            go = GameObject.Instantiate(BrickPrefab.gameObject);
        }

        go.transform.parent = Parent;
        go.transform.localScale = BrickPrefab.transform.localScale;
        brick.Attach(go);

        AddAnimatorIfNeeded(brick, type);

        return brick;
    }

    /// <summary>
    /// Only mud bricks get an Animator, using the shared mud controller. ClearBrickBeforePooling
    /// removes it again.
    /// </summary>
    private void AddAnimatorIfNeeded(LogicBrick brick, ElementType type)
    {
        if (type == ElementType.MudBrick)
        {
            Animator animator = brick.gameObject.AddComponent<Animator>();
            animator.runtimeAnimatorController = AnimatorFactory.Instance.MudAnimatorController;
        }
    }

    private void ClearBrickBeforePooling(GameObject brick)
    {
        Animator animator = brick.GetComponent<Animator>();
        if (animator)
        {
            GameObject.Destroy(animator);
        }
    }

    /// <summary>
    /// Swaps a dense web for its active variant in place. The old brick's follower chain moves to
    /// the new brick first, and the old brick's Follower is then set to null, so its DestroyElement
    /// call cannot touch that chain.
    /// </summary>
    public void ReplaceWebBrick(GamePosition position)
    {
        LogicBrick brickBase = GetElement(position) as LogicBrick;
        if (brickBase.ElementType != ElementType.WebDenseBrick)
        {
            return;
        }

        WebDenseActiveBrick brick = (WebDenseActiveBrick) CreateBrick(ElementType.WebDenseActiveBrick);

        brick.Follower = brickBase.Follower;
        SetElement(position, brick);
        brick.UpdateSprite();
        brickBase.Follower = null;
        brickBase.DestroyElement();
    }

    /// <summary>
    /// Puts a thin web on top of the cell's chain, with the old head as its follower. A cell whose
    /// head is already a thin web is left alone.
    /// </summary>
    public void PutWeb(GamePosition position)
    {
        LogicBrick brick = GetBrickElement(position);
        if (brick.ElementType == ElementType.WebThinBrick)
        {
            return;
        }

        LogicBrick element = CreateBrick(ElementType.WebThinBrick);
        SetElement(brick.Position, element);
        element.Follower = brick;
        element.UpdateSprite();
    }

    /// <summary>
    /// Positions must already be resolved to absolute cells. Nothing happens when the cell is empty
    /// or the head brick reports it is not affected. Otherwise the brick's BaseCost is added to the
    /// hit's score before the grid is changed.
    /// </summary>
    public void ApplyHit(Hit hit)
    {
        if (hit.LocalPosition)
        {
            throw new GameExeption("Hit local position not resolved: "+hit.Position);
        }
        LogicBrick brick = (LogicBrick)GetElement(hit.Position);
        if (brick != null && brick.HitAffected(hit))
        {
            brick.CollectScore(hit);

            // Grass grows only on ActiveBrick, GrassBrick, WebThinBrick, HayBrick or SnowBrick. A
            // GrowGrass hit on any other affected brick, such as mud, falls through to the last
            // branch, which peels off the top layer.
            if (hit.Type == HitType.GrowGrass && CanGrassBeGrown(brick))
            {
                LogicBrick grass = CreateBrick(ElementType.GrassBrick);
                grass.SetFlag(BrickFlag.CanSpawn, brick.CheckFlag(BrickFlag.CanSpawn));

                // A thin web stays at the head of the cell. The grass gets only the position here
                // and is linked under the web below, instead of replacing it in the matrix.
                if (brick.ElementType == ElementType.WebThinBrick)
                {
                    grass.SetPosition(brick.Position);
                }
                else
                {
                    SetElement(brick.Position, grass);
                }

                // Web case: web, then grass, then whatever the web covered before. Active brick
                // case: grass heads the cell and keeps the old brick as its follower. Any other
                // case: the old head is destroyed and its followers move under the grass.
                if (brick.ElementType == ElementType.WebThinBrick)
                {
                    //set grass under web
                    LogicBrick fll = brick.Follower;
                    grass.Follower = fll;
                    brick.Follower = grass;
                }
                else if (brick.ElementType == ElementType.ActiveBrick)
                {
                    //set brick over ground
                    grass.Follower = brick;
                }
                else
                {
                    LogicBrick fll = brick.Follower;
                    grass.Follower = fll;
                    brick.DestroyElement();
                }

                grass.UpdateSprite();
            }
            else if (hit.Type == HitType.GrowHay && CanGrassBeGrown(brick))
            {
                LogicBrick hay = CreateBrick(ElementType.HayBrick);
                hay.SetFlag(BrickFlag.CanSpawn, brick.CheckFlag(BrickFlag.CanSpawn));
                SetElement(brick.Position, hay);
                if (brick.ElementType == ElementType.ActiveBrick)
                {
                    //set brick over ground
                    hay.Follower = brick;
                }
                else
                {
                    LogicBrick fll = brick.Follower;
                    hay.Follower = fll;
                    brick.DestroyElement();
                }
                hay.UpdateSprite();

            }
            else if (hit.Type == HitType.GrowSunFlower)
            {
                // Adds a sunflower on the fruit layer at this cell. The brick chain itself is not
                // changed.
                GameController.Instance.gameField.FruitField.SpawnElement(hit.Position, ElementType.Sunflower, ColorFF.Blue, 0, false);
            }
            else
            {
                // Default hit: peel off the head and promote its follower. A brick with no
                // follower stays in place, apart from the score already collected.
                LogicBrick follower = brick.Follower;
                if (follower != null)
                {
                    brick.DestroyElement();
                    SetElement(hit.Position, follower);
                    // Marks the layout as changed so the next UpdateAllRasters recomputes mosaic
                    // masks.
                    FieldModified = true;
                    follower.UpdateSprite();
                }
            }
        }
    }

    private bool CanGrassBeGrown(LogicBrick brick)
    {
        switch (brick.ElementType)
        {
            case ElementType.ActiveBrick:
            case ElementType.GrassBrick:
            case ElementType.WebThinBrick:
            case ElementType.HayBrick:
            case ElementType.SnowBrick:
                return true;
            default:
                return false;
        }
    }

    public bool CheckBrick(GamePosition pos, BrickFlag flag)
    {
        LogicBrick brick = (LogicBrick)GetElement(pos);
        return brick != null && brick.CheckFlag(flag);
    }

    /// <summary>
    /// True when any of the four direct neighbours has a head brick flagged both CanContainFruit
    /// and CanFruitLeave.
    /// </summary>
    public bool HasNeighborToSwitch(GamePosition pos)
    {
        foreach (GamePosition p in GamePosition.Direct4)
        {
            GamePosition cur = pos + p;
            bool hasBrickWithFruitV = CheckBrick(cur, BrickFlag.CanContainFruit);
            bool hasBrickWithLeaveV = CheckBrick(cur, BrickFlag.CanFruitLeave);
            if (hasBrickWithFruitV && hasBrickWithLeaveV)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Walks upward from the given cell, skipping empty cells, holes and bricks without either stop
    /// flag. It returns the first cell flagged StopFruitFalling or CanContainFruit, or
    /// GamePosition.Empty once the walk leaves the field.
    /// </summary>
    public GamePosition Up(GamePosition currentPosition)
    {
        GamePosition start = new GamePosition(currentPosition);
        while (true)
        {
            start = start.Up();
            if (!IsPosInRange(start))
            {
                return GamePosition.Empty;
            }
            LogicBrick elem = (LogicBrick)GetElement(start);

            if (elem == null || elem.ElementType == ElementType.HoleBrick)
            {
                continue;
            }

            if (elem.CheckFlag(BrickFlag.StopFruitFalling) || elem.CheckFlag(BrickFlag.CanContainFruit))
            {
                break;
            }
        }

        return start;
    }

    /// <summary>
    /// Field cells are 1-based. The code matrix is read bottom-up, so matrix row size-1 fills y = 1
    /// and row 0 fills the top row.
    /// </summary>
    public void PopulateGameTable(LevelSettings levelSettings)
    {
        for (int y = 0; y < Height; y++)
        {
            for (int x = 0; x < Width; x++)
            {
                GamePosition p = new GamePosition(x + 1, y + 1);
                // Sets the checkerboard parity for chess bricks: cells where x + y is odd are
                // marked even.
                bool shouldBeEven = (x + y)%2 == 1;

                int size = levelSettings.BrickMatrix.GetLength(0);

                //many bricks case
                int code = levelSettings.BrickMatrix[size - y - 1, x];
                LogicBrick brick = null;

                // One code can expand into a stack. Each code creates a brick, and the switch
                // below picks the code of the next brick under it until it yields -1. Example: 119
                // makes a WebDenseBrick, then 127 and 101 make the types cast directly from those
                // numbers, then 101 ends the chain.
                for(int curCode = code; curCode != -1; ) 
                {
                    code = curCode;
                    var type = GetBrickType(code);
                    LogicBrick brickLocal = CreateBrick(type);
                    // Every layer in the top row can spawn, and so can layers made from the spawn
                    // codes in IsSpawnBrick.
                    if (y == Height -1 || IsSpawnBrick(code))
                    {
                        brickLocal.SetFlag(BrickFlag.CanSpawn, true);
                    }
                    if (brickLocal is ChessBrickElement)
                    {
                        (brickLocal as ChessBrickElement).even = shouldBeEven;
                    }

                    // The first brick of a chain is stored in the matrix. Later ones hang as
                    // followers under the previous brick, so the chain keeps the order of the
                    // codes.
                    if (brick == null)
                    {
                        SetElement(p, brickLocal);                        
                    }
                    else
                    {
                        brick.Follower = brickLocal;
                    }
                    brick = brickLocal;

                    switch (code)
                    {
                        case 119:
                        case 121:
                        case 124:
                            curCode = 127;
                            break;
                        case 108:
                        case 125:
                        case 126:
                            curCode = 103;
                            break;
                        case 103:
                        case 107:
                        case 112:
                        case 118:
                        case 120:
                        case 123:
                            curCode = 109;
                            break;
                        case 106:
                        case 109:
                        case 111:
                        case 113:
                        case 114:
                        case 115:
                        case 116:
                        case 122:
                        case 127:
                        case 778:
                            curCode = 101;
                            break;
                        case 117:
                            curCode = 110;
                            break;
                        default:
                            curCode = -1;
                            break;
                    }
                }
            }
        }
        // Forces a full mask and sprite pass for the newly filled field.
        FieldModified = true;
        UpdateAllRasters();
    }

    private bool IsSpawnBrick(int brickCode)
    {
        switch (brickCode)
        {
            case 110:
            case 111:
            case 112:
            case 116:
            case 122:
                return true;
            default:
                return false;
        }
    }    

    /// <summary>
    /// Maps level codes to brick types. Any code not listed is cast directly to ElementType, so
    /// those values must match the enum.
    /// </summary>
    private ElementType GetBrickType(int code)
    {
        switch (code)
        {
            case 107:
            case 108:
            case 117:
                return ElementType.FrozenBrick;
            case 109:
            case 111:
                return ElementType.GrassBrick;
            case 110:
                return ElementType.ActiveBrick;
            case 112:
                return ElementType.MudBrick;
            case 120:
            case 121:
                return ElementType.WebDenseActiveBrick;
            case 118:
            case 119:
            case 125:
                return ElementType.WebDenseBrick;
            case 123:
            case 124:
            case 126:
                return ElementType.WebThinBrick;
            case 122:
                return ElementType.HayBrick;
            default:
                return (ElementType)code;
        }
    }

    /// <summary>
    /// Does nothing unless something flagged the layout as changed. Masks are counted before
    /// sprites are drawn, because a changed MosaicMask marks the brick for redraw.
    /// </summary>
    public void UpdateAllRasters()
    {
        if (FieldModified)
        {
            CountMosaicTiles();
            for (int i = 0; i < Matrix.GetLength(0); i++)
            {
                for (int j = 0; j < Matrix.GetLength(1); j++)
                {
                    LogicBrick brickBase = (LogicBrick) Matrix[i, j];
                    if (brickBase != null)
                    {
                        brickBase.UpdateSprite();
                    }
                }
            }
            FieldModified = false;
        }
    }

    /// <summary>
    /// Searches the cell's whole chain, not just its head, for the first mosaic brick of the given
    /// mosaic type.
    /// </summary>
    public MosaicBrick GetMosaickNeighbor(GamePosition pos, MosaicType type)
    {
        LogicBrick brick = GetBrickElement(pos);
        while (brick != null)
        {
            MosaicBrick res = brick as MosaicBrick;
            if (res != null && res.MosaicType == type)
            {
                return res;
            }
            brick = brick.Follower;
        }

        return null;
    }

    /// <summary>
    /// Scans rows from y = 1 upward for dense webs that no spider targets yet. Only the exact
    /// WebDenseBrick type counts, so active dense webs are skipped.
    /// </summary>
    public WebDenseBrick GetNextDenseWeb()
    {
        WebDenseBrick target = null;
        GamePosition p = new GamePosition();
        for (p.y = 1; p.y <= Height; p.y++)
        {
            for (p.x = 1; p.x <= Width; p.x++)
            {
                LogicBrick brickElement = GetBrickElement(p);
                if (brickElement.ElementType == ElementType.WebDenseBrick)
                {
                    WebDenseBrick brick = (WebDenseBrick)brickElement;
                    if (!brick.IsTargetForSpider)
                    {                        
                        if (target == null)
                        {
                            target = brick;
                        }
                        else
                        {
                            // On level 414 the candidate with the highest y wins. On any other
                            // level the one with the lowest InstanceIndex (created earliest) wins.
                            // On ties the first one found is kept.
                            if (GameController.Instance.CurrLevel == 414)
                            {
                                if (p.y > target.Position.y)
                                {
                                    target = brick;
                                }
                            }
                            else
                            {
                                if (brick.InstanceIndex < target.InstanceIndex)
                                {
                                    target = brick;
                                }
                            }
                        }
                    }
                }
            }
        }
        return target;
    }

    /// <summary>
    /// Gives each mosaic brick in every chain an 8-bit mask, with bit i set when the cell in
    /// Direct8[i] holds a mosaic of the same type anywhere in its chain.
    /// </summary>
    public void CountMosaicTiles()
    {
        GamePosition pos = new GamePosition();
        for (pos.y = 1; pos.y <= Height; pos.y++)
        {
            for (pos.x = 1; pos.x <= Width; pos.x++)
            {
                LogicBrick brickElement = GetBrickElement(pos);
                while (brickElement != null)
                {
                    if (brickElement is MosaicBrick)
                    {
                        MosaicBrick brick = brickElement as MosaicBrick;
                        int mask = 0;
                        int bit = 1;

                        foreach (GamePosition dir in GamePosition.Direct8)
                        {
                            GamePosition cur = pos + dir;
                            // Off-field directions count as connected unless EndNearBorder is set.
                            // For example, a corner brick without that flag gets the bits of all
                            // its off-field directions set even with no real neighbours.
                            if (!IsPosInRange(cur))
                            {
                                if (!brick.EndNearBorder)
                                {
                                    mask += bit;
                                }
                            }
                            else
                            {
                                MosaicBrick other = GetMosaickNeighbor(cur, brick.MosaicType);
                                if (other != null)
                                {
                                    mask += bit;
                                }
                            }
                            // Moves to the next bit: 1, 2, 4 … 128, in the order of Direct8.
                            bit *= 2;
                        }

                        brick.MosaicMask = mask;
                    }
                    brickElement = brickElement.Follower;
                }
            }
        }
    }
}
