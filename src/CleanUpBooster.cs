/*
 * Booster that removes the dirty state from every fruit in the visible area that can leave its
 * brick and does not sit on a mud brick. It is charged only when at least one fruit was cleaned,
 * which is why Execute is overridden without the base decrement. IsAllowed offers it only on
 * levels that can produce dirt or mud.
 */
using UnityEngine;

public class CleanUpBooster : AbstractBooster {

    private GameField _gameField;
    private BricksField bricksField;

    public CleanUpBooster() : base(BoosterType.CleanUp) {
		_nameKey = LocalizationKeys.CleanUpBoosterName;
		_introTextkey = LocalizationKeys.CleanUpBoosterIntroText;
    }

    public override void Execute() {
        if (Count > 0) {
            StartBooster();
        }
    }

    protected override void StartBooster() {
        _gameField = GameController.Instance.gameField;
        bricksField = _gameField.BricksField;
		if(CleanUpDirtyElements()) {
            Count--;
        }
    }

	public override string GetBlankName() {return "booster_g";}
	public override string GetIconName() {return "booster_clean";}

    bool CleanUpDirtyElements() {
        bool anyCleaned = false;
        foreach (var p in GamePosition.RangeInclusive(_gameField.ViewStart, _gameField.ViewEnd)) {
            var element = _gameField.FruitField.GetFruit(p);
            LogicBrick brick = _gameField.BricksField.GetBrickElement(p);
            if (element != null && bricksField.CheckBrick(element.Position, BrickFlag.CanFruitLeave)
				&& element.Dirty && brick.ElementType != ElementType.MudBrick) {
                element.Dirty = false;
                anyCleaned = true;
            }
        }
        return anyCleaned;
    }

    public override bool IsAllowed(LevelSettings settings) {
		if(settings != null) {
            if (settings.DirtyChance > 0) {
                return true;
            }
			foreach(int item in settings.SpawnSet) {
                // Spawn encodings of magnitude 1000000 or more allow it, e.g. 2031502 / 1000000 =
                // 2; smaller values give 0.
                if (item / 1000000 != 0) {
                    return true;
                }
            }
			// Any mud brick in the layout also allows it.
			int[,] bricks = settings.BrickMatrix;			
			for(int i = 0; i < bricks.GetLength(0); i++) {
				for(int j = 0; j < bricks.GetLength(1); j++) {
                    int brickType = bricks[i,j];
                    if(brickType == (int)ElementType.MudBrick) {
                        return true;
                    }                   
				}
			}
        }
        return false;
    }
}
