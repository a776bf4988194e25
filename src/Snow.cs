/*
 * A snow covering that hides another piece packed into UnderElementCode. Any EchoHit or Shovel
 * destroys the snow's display and spawns the decoded piece in its place at value 1, keeping its
 * dirty flag. CanBeDestroyed stays false because removal happens through this replacement.
 */
using System.Collections;
using UnityEngine;

public class Snow : LogicFruit
{
    /// <summary>
    /// Uses the Code layout: the type digits become the element type and the last digit becomes the
    /// colour.
    /// </summary>
    public int UnderElementCode;
    public Snow() : base(ElementType.Snow)
    {
        canBeSelected = true;
        CanBeMoved = true;
        canBeMatched = true;
        CanBeDirty = false;
    }

    public override LogicElement CreateInstance()
    {
        return new Snow();
    }

    public override bool CanBeDestroyed(Hit hit)
    {
        return false;
    }

    public override void ApplyHit(Hit hit)
    {
        var fruitField = GameController.Instance.gameField.FruitField;
        int type;
        int subtype;
        int value;
        bool dirty;
        Decode(UnderElementCode, out type, out subtype, out value, out dirty);

        fruitField.GetFruit(Position).DestroyElement();
        fruitField.SpawnElement(Position,(ElementType)type, (ColorFF)subtype, 1, dirty);
    }

    public override string GetName()
    {
        return "NoSpriteNeed";
    }

    public override bool HitAffected(Hit hit)
    {
        return hit.Type == HitType.EchoHit || hit.Type == HitType.Shovel;
    }

    public override bool IsSimilar(LogicFruit other)
    {
        return false;
    }

    /// <summary>
    /// Sets animator State to 1 for 0.1 s, then back to 0.
    /// </summary>
    public IEnumerator OnIdleState(Animator animator)
    {
        animator.SetInteger("State", 1);
        yield return new WaitForSeconds(0.1f);
        animator.SetInteger("State", 0);
    }
}
