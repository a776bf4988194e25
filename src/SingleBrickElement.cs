/*
 * Base for bricks drawn with one sprite. The index is ignored, and the sprite is looked up by name
 * on every call.
 */
using System;
using UnityEngine;

public abstract class SingleBrickElement:LogicBrick
{
    protected SingleBrickElement(ElementType type) : base(type)
    {
    }

    protected override Sprite GetIndexedSprite(int index)
    {
        String imgName = this.GetSpriteName();
        int spriteIndex = ResourseManager.Instance.GetSpriteIndex(imgName);
        return ResourseManager.Instance.GetSprite(spriteIndex);
    }
}
