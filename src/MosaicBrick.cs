/*
 * Draws a brick as four corner sprites chosen from its 8-neighbour connection mask, so same-type
 * neighbours join into one continuous surface. BricksField.CountMosaicTiles sets MosaicMask. A
 * change to the mask marks the brick modified, and the next UpdateSprite picks each corner's
 * sprite index from pairs of mask bits according to MosaicModel. Sprite indices are looked up by
 * name once and cached through the subclass's GetSpriteIndex and SetSpriteIndex.
 */
using UnityEngine;

public abstract class MosaicBrick:LogicBrick
{
    public enum MosaicModelEnum
    {
        M9, M13, M17
    };
    public MosaicModelEnum MosaicModel = MosaicModelEnum.M13;

    private int _mosaicMask;
    public bool EndNearBorder;

    protected SpriteRenderer[] mosaicSprites;
    public MosaicType MosaicType;

    protected MosaicBrick(ElementType type) : base(type)
    {
    }

    /// <summary>
    /// Writing the same mask again leaves isModified unchanged, so an unchanged mosaic is not
    /// redrawn.
    /// </summary>
    public int MosaicMask
    {
        get { return _mosaicMask; }
        set
        {
            if (value != _mosaicMask)
            {
                _mosaicMask = value;
                isModified = true;
            }
        }
    }

    public override void Clear()
    {
        base.Clear();
        mosaicSprites = null;
    }

    public override void UpdateSprite()
    {
        this.SetLayer(10f);
        if (gameObject != null)
        {
            if (gameObject.transform.localPosition.z != this.brickLayer)
            {
                gameObject.transform.localPosition = new Vector3(gameObject.transform.localPosition.x, gameObject.transform.localPosition.y, brickLayer);
            }
            // Corner i reads bits 2i (bit0) and 2i+1 (bit1), plus bit 2i+2 as next; for the last
            // corner, next wraps round to bit 0. The index is 4 * spriteSize + corner, which keeps
            // it within 0–8 for M9, 0–12 for M13 and 0–16 for M17.
            if (isModified)
            {
                int mask = _mosaicMask;
                for (int i = 0; i < 4; i++)
                {
                    bool bit0 = (mask & 1) != 0;
                    bool bit1 = (mask & 2) != 0;
                    bool next;
                    if (i != 3)
                    {
                        next = (mask & 4) != 0;
                    }
                    else
                    {
                        next = (_mosaicMask & 1) != 0;
                    }

                    int spriteSize = 0;
                    int corner = i;
                    // Example with M13 and mask 7: corner 0 has all three bits set, so it gets
                    // index 12. Corner 1 has only bit0, so index 9. Corner 2 has none, so index 2.
                    // Corner 3 has only the wrapped next bit, so its corner shifts to 2, giving
                    // index 10.
                    if (bit0 && next)
                    {
                        if (bit1 || MosaicModel == MosaicModelEnum.M17)
                        {
                            switch (MosaicModel)
                            {
                                case MosaicModelEnum.M9:
                                    spriteSize = 2;
                                    break;
                                case MosaicModelEnum.M13:
                                    spriteSize = 3;
                                    break;
                                case MosaicModelEnum.M17:
                                    spriteSize = 4;
                                    break;
                            }
                            corner = 0;
                        }
                        else
                        {
                            spriteSize = 1;
                        }
                    }
                    else if (bit0 || next)
                    {
                        switch (MosaicModel)
                        {
                            case MosaicModelEnum.M9:
                                spriteSize = 2;
                                corner = 0;
                                break;
                            case MosaicModelEnum.M13:
                            case MosaicModelEnum.M17:
                                if (MosaicModel == MosaicModelEnum.M13 || !bit1)
                                {
                                    spriteSize = 2;
                                    if (next)
                                    {
                                        if (corner == 0)
                                        {
                                            corner = 3;
                                        }
                                        else
                                        {
                                            corner -= 1;
                                        }
                                    }
                                }
                                else
                                {
                                    if (next)
                                    {
                                        spriteSize = 3;
                                    }
                                    else
                                    {
                                        spriteSize = 1;
                                    }
                                }
                                break;
                        }
                    }
                    else
                    {
                        spriteSize = 0;
                    }

                    //recalculate mask
                    mask /= 4;

                    int spriteIndex = 4*spriteSize + corner;
                    mosaicSprites[i].sprite = GetIndexedSprite(spriteIndex);
                }
            }
        }
        if (follower != null)
        {
            follower.UpdateSprite();
        }
    }
    protected abstract int GetSpriteIndex(int index);
    protected abstract void SetSpriteIndex(int index, int val);


    /// <summary>
    /// Reuses an existing Mosaic child from a pooled object. Otherwise it builds four corner
    /// renderers placed 2.5 units out, starting at (1,1) and turned by GamePosition.Turn for each
    /// next corner.
    /// </summary>
    public override void Attach(GameObject brick)
    {
        base.Attach(brick);
        Transform mosaicTransform = brick.transform.FindChild("Mosaic");
        if (mosaicTransform != null)
        {
            mosaicSprites = mosaicTransform.gameObject.GetComponentsInChildren<SpriteRenderer>();
        }
        else
        {
            GameObject mosaicObject = new GameObject("Mosaic");
            mosaicObject.transform.parent = gameObject.transform;
            mosaicObject.transform.localPosition = new Vector3(0, 0, 0.1f);
            mosaicObject.transform.localScale = new Vector3(1f, 1f, 1f);

            GamePosition one = new GamePosition(1,1);
            mosaicSprites = new SpriteRenderer[4];
            for (int i = 0; i < 4; i++)
            {                
                GameObject corner = new GameObject("Corner" + i);
                corner.transform.parent = mosaicObject.transform;
                corner.transform.localPosition = new Vector3(one.x*2.5f, one.y*2.5f, 0);
                mosaicSprites[i] = corner.AddComponent<SpriteRenderer>();
                one = one.Turn();
            }
        }
        isModified = true;
    }

    /// <summary>
    /// Blanks the corner sprites so a pooled object shows nothing left over from this mosaic.
    /// </summary>
    protected override void Detach()
    {
        for (int i = 0; i < 4; i++)
        {
            mosaicSprites[i].sprite = null;
        }
        base.Detach();
    }

    /// <summary>
    /// A cached value of -1 means the index is not known yet. It is then looked up by sprite name
    /// plus index and stored for later calls.
    /// </summary>
    protected override Sprite GetIndexedSprite(int index)
    {
        int spriteIndex = GetSpriteIndex(index);
        if (spriteIndex == -1)
        {
            spriteIndex = ResourseManager.Instance.GetSpriteIndex(GetSpriteName() + index);
            SetSpriteIndex(index, spriteIndex);
        }
        return ResourseManager.Instance.GetSprite(spriteIndex);
    }
}
