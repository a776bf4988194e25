/*
 * Base for boosters the player aims at a cell during play. Execute starts selection when stock
 * remains: StartBooster installs the configured selector on the game field and swaps the GUI to
 * the apply frame. When selection ends, OnSelectionFinished applies the effect and takes a charge
 * only on success. It then removes the selector, starts the destroy phase and restores the booster
 * frame.
 */
using UnityEngine;

public abstract class InGameBooster : AbstractBooster {

    protected Hit hit;
    protected Selector selector;

    protected abstract void ApplyBooster();

    protected InGameBooster(BoosterType _type) : base(_type) {
        selector = new SingleSelector();
        selector.TwiceMode = TwiceModeEnum.Remove;
        selector.FullMode = FullModeEnum.ReplaceLast;
        selector.OnSelectionFinished = OnSelectionFinished;
        // Subscribes to the game field and GUI at construction, so both singletons must exist when
        // BoosterManager.Init runs.
        selector.OnSelectionChanged += GameController.Instance.gameField.OnBoosterSelectElement;
        selector.OnSelectionChanged += GuiManager.Instance.guiPlayerForm.boosterApplyFrame.UpdateButtonsView;
        selector.CanElementBeSelectedFunc = PermitionToSelect;
        selector.EndOnSuccess = false;
        selector.MoveOnTap = true;
    }

    protected bool PermitionToSelect(Selector sender, GamePosition pos ) {
        GameField gameField = GameController.Instance.gameField;
        LogicBrick brick = gameField.BricksField.GetBrickElement(pos);
        // A cell qualifies if its brick reacts to the booster's hit, or if the brick does not
        // block the hit and the fruit there reacts. A cell with no brick is never selectable.
        if (brick != null) {
            if (brick.HitAffected(hit)) {
                return true;
            } else {
                if (!brick.BlockingHit(hit)) {
                    var fruit = gameField.FruitField.GetFruit(pos);
                    if (fruit != null && fruit.LogicFruit != null) {
                        return fruit.LogicFruit.HitAffected(hit);
                    }
                }
            }
        }
        return false;
    }


    protected virtual void SetSelector() {
        selector.Clear();
        selector.BeginSelect();
        GameController.Instance.gameField.Selector = selector;
    }

    protected virtual void OnSelectionFinished(Selector sel) {
        if (sel.Success()) {
            ApplyBooster();
            Count--;
        }
        GameController.Instance.gameField.Selector.Clear();
        GameController.Instance.gameField.Selector = null;
        GameController.Instance.StartDestroyPhase();

        GuiManager.Instance.guiPlayerForm.boosterApplyFrame.Hide();
        GuiManager.Instance.guiPlayerForm.boosterHolderFrame.Show();
    }

    protected override void StartBooster() {
		SetSelector();
        GuiManager.Instance.guiPlayerForm.boosterApplyFrame.Show();
        GuiManager.Instance.guiPlayerForm.boosterHolderFrame.Hide();
    }

    public override void Execute() {
        if (Count > 0) {
            StartBooster();
        }
    }
}
