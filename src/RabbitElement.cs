/*
 * A DisplayFruit whose Start assigns a Rabbit logic object and clears it; Clear parks it at the
 * graveyard position and resets its colour, damage flag and appearance.
 */
using UnityEngine;

public class RabbitElement : DisplayFruit
{
    protected override void Awake()
    {
    }

	private void Start () 
    {
        LogicFruit = new Rabbit();
        Clear();
	}

    public override void Clear()
    {
        transform.position = ResourseManager.Instance.GraveyardPos;
        isDying = false;
        LogicFruit.Color = ColorFF.None;
        (LogicFruit as Rabbit).alreadyDamaged = false;
        AppearenceController.Clear();
    }

    protected override void TurnComponetsOff()
    {
    }
}
