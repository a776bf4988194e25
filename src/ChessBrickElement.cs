/*
 * Base for bricks drawn in an even or odd variant. Subclasses supply the storage for the sprite
 * index, which GetIndexedSprite resolves by sprite name on first use and then reuses, ignoring its
 * index argument.
 */
using UnityEngine;
public abstract class ChessBrickElement : LogicBrick {

    public bool even = false;

    protected ChessBrickElement(ElementType type) : base(type) {
    }

    protected abstract int GetSpriteIndex();
    protected abstract void SetSpriteIndex(int val);

    protected int SpriteIndex {
        get { return GetSpriteIndex(); }
        set { SetSpriteIndex(value); }
    }

    protected override Sprite GetIndexedSprite(int index) {
        if (SpriteIndex == -1) {
            SpriteIndex = ResourseManager.Instance.GetSpriteIndex(GetSpriteName());
        }
        return ResourseManager.Instance.GetSprite(SpriteIndex);
    }
}
