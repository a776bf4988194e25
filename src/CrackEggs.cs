/*
 * Booster that queues an evolution hit on every egg or green egg in the visible area whose color
 * value is above 1 and that can leave its brick, then starts the destroy phase. Like the clean-up
 * booster, it is charged only when something was hit. IsAllowed scans the level's spawn encodings
 * and element matrix for such eggs or for nest eggs.
 */
using UnityEngine;

public class CrackEggs : AbstractBooster {

	Hit hit;

    public CrackEggs() : base(BoosterType.CrackEggs) {
		_nameKey = LocalizationKeys.CrackEggsBoosterName;
		_introTextkey = LocalizationKeys.CrackEggsBoosterIntroText;
    }

    public override void Execute() {
        if (Count > 0) {
            StartBooster();
        }
    }

    protected override void StartBooster() {
		hit = new Hit(HitType.EvolutionHit, GamePosition.Empty, 0f, false);
        if(CrackUnopenedEggs()) {
            Count--;
        }
    }

	public override string GetBlankName() {return "booster_g";}
	public override string GetIconName() {return "booster_crack_eggs";}

	bool CrackUnopenedEggs() {

		GameField gameField = GameController.Instance.gameField;
		bool anyCracked = false;
		foreach (var p in GamePosition.RangeInclusive(gameField.ViewStart, gameField.ViewEnd)) {
			var element = gameField.FruitField.GetFruit(p);
			if (element != null && gameField.BricksField.CheckBrick(element.Position, BrickFlag.CanFruitLeave)) {
                if ((element.ElementType == ElementType.Egg || element.ElementType == ElementType.GreenEgg) && (int)element.LogicFruit.Color > 1) {
					anyCracked = true;
					Hit newHit = new Hit(hit);
					newHit.Position = element.Position;
					GameController.Instance.gameField.AddToHitQueue(newHit);
				}
			}
		}

		if (anyCracked) {
			GameController.Instance.StartDestroyPhase();
			return true;
		} else {
			return false;	
		}
	}

	public override bool IsAllowed(LevelSettings settings) {
		if(settings != null) {
			foreach(int enc in settings.SpawnSet) {
                // Drops the part from 1000000 up, then splits what is left: e.g. 2031502 becomes
                // 31502, type 31502 / 10000 = 3, subtype 31502 % 10 = 2.
                var strippedEncoding = enc % 1000000;
				var type = strippedEncoding / 10000;
				var subtype = strippedEncoding % 10;
				if (IsAllowedOnElement(subtype, type)) {
					return true;
				}
			}

			int[,] elements = settings.ElementMatrix;
			int element;
			for(int i = 0; i < elements.GetLength(0); i++) {
				for(int j = 0; j < elements.GetLength(1); j++) {
					element = elements[i,j];
					// Matrix entries are split the same way, but without the millions strip.
					var type = element / 10000;
					var subtype = element % 10;
                    if (IsAllowedOnElement(subtype, type)) {
                        return true;
                    }
				}
			}
        }
        return false;
    }

    private bool IsAllowedOnElement(int subtype, int type) {
        // Eggs need a subtype above 1, the same threshold as the runtime Color check; nest eggs
        // count at any subtype.
        return (subtype > 1 && ((ElementType)type == ElementType.Egg || (ElementType)type == ElementType.GreenEgg))
               || (ElementType)type == ElementType.NestEgg;
    }
}
