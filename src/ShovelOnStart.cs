/*
 * Shares the Shovel name, and so the same stored stock, with ShovelBooster. Its StartBooster and
 * ApplyBooster do nothing, so Execute changes neither the board nor the stock.
 */
using UnityEngine;

public class ShovelOnStart : ShovelBooster {

    public ShovelOnStart() : base(BoosterType.ShovelOnStart) {
        OnStartBooster = true;
    }

    public override string Name {
        get {
            return BoosterType.Shovel.ToString();
        }
    }

    protected override void StartBooster() {
        //stub
    }

    protected override void ApplyBooster() {
        //stub
    }

}
