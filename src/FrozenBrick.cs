/// <summary>
/// Ice brick that can be broken by match, evolution, Jesus and shovel hits while its CanBeDestroyed
/// flag is set. It blocks a few effect hits and lets certain hits destroy the fruit inside.
/// </summary>
public class FrozenBrick : SingleBrickElement {

    public FrozenBrick() : base(ElementType.FrozenBrick) {
        flags = 83;
    }

    public override LogicElement CreateInstance() {
        return new FrozenBrick();
    }

    protected override string GetSpriteName() {
        return FrozenImg;
    }

    public override bool HitAffected(Hit hit) {
        if (CheckFlag(BrickFlag.CanBeDestroyed)) {
            switch (hit.Type) {
                case HitType.MatchHit:
                case HitType.EvolutionHit:
                case HitType.JesusHit:
                case HitType.Shovel:
                    return true;
            }
        }
        return false;
    }

    public override bool BlockingHit(Hit hit) {
        switch (hit.Type) {
            case HitType.MatchXEffect:
            // Shovel is also listed in HitAffected. PermitionToSelect checks that first, so a
            // shovel can still target a destroyable frozen brick.
            case HitType.Shovel:
            case HitType.EchoHit:
                return true;
            default:
                return false;
        }
    }

    public override void DestroyElement() {
        // The follower's Frozen state is set before the base teardown runs.
        follower.SetState(BrickState.Frozen, true);
        base.DestroyElement();
        SoundManager.Instance.PlayIceSound();
    }

    public override bool CanFruitBeDestroyed(Hit hit) {
        if (hit.Type == HitType.EvolutionHit ||
            hit.Type == HitType.JesusHit ||
            hit.Type == HitType.Destroy) {
            return true;
        }
        return base.CanFruitBeDestroyed(hit);
    }
}
