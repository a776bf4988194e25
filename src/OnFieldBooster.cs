/// <summary>
/// Base for booster pieces placed on the board: they match any piece except another booster, Snow
/// or Rocket, count any Regular piece as similar, react only to MatchHit, emit no hits on
/// destruction, and cache the game field at construction.
/// </summary>
public abstract class OnFieldBooster : LogicFruit
{
    protected OnFieldBooster(ElementType type) : base(type)
    {
        hasMovingAnimation = false;
        gameField = GameController.Instance.gameField;
    }

    protected GameField gameField;

    protected string onfieldPostfix = "_onfield";

    public override bool HitAffected(Hit hit)
    {
        return hit.Type == HitType.MatchHit;
    }

    public override bool CanBeMatchedWith(LogicFruit other)
    {
        return !(other is OnFieldBooster) && other.ElementType != ElementType.Snow && other.ElementType != ElementType.Rocket;
    }

    public override Hit[] HitsOnDestroy(Hit hit)
    {
        return null;
    }

    public override bool IsSimilar(LogicFruit other)
    {
        return other.ElementType == ElementType.Regular;
    }

    
}
