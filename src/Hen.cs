/// <summary>
/// A hen enemy that is never destroyed. Its first EchoHit or Shovel hit sets alreadyDamaged and
/// adds a bonus to the box through the fruit field, which is looked up once at construction. Its
/// empty OnEndDestroyPhase leaves alreadyDamaged set, and it strikes only Regular fruits.
/// </summary>
public class Hen : GrownEnemy
{
    private FruitField _fruitField;

    public Hen() 
        : base(ElementType.Hen)
    {
        _fruitField = GameController.Instance.gameField.FruitField;
    }

    public override LogicElement CreateInstance()
    {
        return new Hen();
    }

    public override bool HitAffected(Hit hit)
    {
        return hit.Type == HitType.EchoHit || hit.Type == HitType.Shovel;
    }

    public override void OnEndDestroyPhase()
    {}

    public override void ApplyHit(Hit hit)
    {
        if (!alreadyDamaged)
        {
            alreadyDamaged = true;
            _fruitField.AddBonusToBox(_fruitField.GetFruit(Position));
        }
    }

    public override bool CanBeDestroyed(Hit hit)
    {
        return false;
    }

    public override bool IsTargetEligible(LogicFruit el)
    {
        return el.ElementType == ElementType.Regular;
    }

    public override string GetName()
    {
        return "NoSpriteNeed";
    }
}
