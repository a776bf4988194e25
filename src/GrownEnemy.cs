/// <summary>
/// Enemy whose Color index acts as health. The first EchoHit or Shovel hit in a destroy phase
/// lowers it by one and sets alreadyDamaged, which OnEndDestroyPhase clears. Destruction is allowed
/// once Color is zero or below and no damage landed this phase. Example: Color 1 drops to 0 in one
/// phase and becomes destroyable in the next.
/// </summary>
public abstract class GrownEnemy : Enemy
{
    public bool alreadyDamaged;

    protected GrownEnemy(ElementType type)
        : base(type)
    {}

    public override void ApplyHit(Hit hit)
    {
        if (!alreadyDamaged)
        {
            Color = (ColorFF) ((int) Color - 1);
            alreadyDamaged = true;
        }
    }

    public override bool CanBeDestroyed(Hit hit)
    {
        bool readyToDestroy = (int) Color <= 0 && !alreadyDamaged;
        return readyToDestroy;
    }

    public override void OnEndDestroyPhase()
    {
        alreadyDamaged = false;
    }

    public override bool HitAffected(Hit hit)
    {
        switch (hit.Type)
        {
            case HitType.EchoHit:
            case HitType.Shovel: //Shovel destroys Hen
                return true;
            default:
                return false;
        }
    }
}
