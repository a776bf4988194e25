/// <summary>
/// Runs a form that offers to continue the current level for coins, replay it or give up to the
/// map. Showing it localizes texts, lends the fox holder to the player form on Racoon levels and
/// fills the tooltip with the rules' loss hint unless a message was set earlier. Closing or
/// replaying raises OnRealLoss and ends the game; a buy-out hides the form without raising it.
/// </summary>
public class LossForm : Form
{
    public delegate void SimpleEvent();

    public TMPro.TextMeshPro Caption;
    public TMPro.TextMeshPro Tooltip;

    public SimpleEvent OnRealLoss;

    public UnityEngine.GameObject btn_play_on;

    [UnityEngine.SerializeField]
    private OrderedElement[] orderedElements;
    [UnityEngine.SerializeField]
    private UnityEngine.Transform orderPanel;
    [UnityEngine.SerializeField]
    private UnityEngine.GameObject foxHolder;

    [UnityEngine.SerializeField]
    private TMPro.TextMeshPro price;

    [UnityEngine.SerializeField]
    private TMPro.TextMeshPro _noMoves;
    [UnityEngine.SerializeField]
    private TMPro.TextMeshPro _playOnFor;
    [UnityEngine.SerializeField]
    private TMPro.TextMeshPro _giveUp;

    public override void Init()
    {
        base.Init();
        Tooltip.text = string.Empty;
        GuiManager.Instance.guiPlayerForm.SubscribeOrderUpdates(orderedElements, orderPanel);
        // The continue price shown is set once here from Defines.priceContinueGame.
        price.text = Defines.priceContinueGame.ToString();
    }

    public override void Close(Button btn = null)
    {
        if (OnRealLoss != null)
            OnRealLoss();

        GameController.Instance.OnEndOfGame();
        // Clearing the tooltip lets the next OnShow fill in the default loss hint again.
        Tooltip.text = string.Empty;
        GuiManager.Instance.guiPlayerForm.ResetForm();
        Hide();
        GuiManager.Instance.ShowMap();
    }

    public void ShowPlayOnButton(bool show)
    {
        btn_play_on.SetActive(show);
        // This must run before OnShow to keep the message, since OnShow fills only an empty
        // tooltip.
        if (!show)
        {
            this.Tooltip.fontSize = 42;
            this.Tooltip.text = LocalizationManager.Instance.GetStringByKey(LocalizationKeys.NoPossibleCombinations);
        }
    }

    private void BayOut(Button btn)
    {
        string product = (CoinProducts.ContinueGame).ToString();
        
        // CoinsManager handles the spend; the delegate resumes the game, hides this form and logs
        // the spend for the current level.
        CoinsManager.TrySpend(product, Defines.priceContinueGame, delegate ()
        {
            GameController.Instance.BuyOutGame();
            Hide();
            GAMessageManager.OnCoinsSpend(product, GameController.Instance.CurrLevel);
        }, this, -1);

    }

    private void ReplayLevel(Button btn)
    {
        if (OnRealLoss != null)
            OnRealLoss();

        Tooltip.text = string.Empty;
        Hide();
        GameController.Instance.OnEndOfGame();
        GameController.Instance.RestartLevel();
    }

    private void ShowFox(bool show)
    {
        // Showing passes the fox holder transform to the player form; hiding passes null with the
        // opposite flag.
        UnityEngine.Transform fox_holder = show ? foxHolder.transform : null;
        PlayerForm formPlayer = GuiManager.Instance.guiPlayerForm;
        formPlayer.SetFox(fox_holder, !show);
    }

    public override void OnShow()
    {
        LocalizationManager.Instance.UpdateTextMeshPro(_noMoves, LocalizationKeys.NoMoreMoves);
        LocalizationManager.Instance.UpdateTextMeshPro(_playOnFor, LocalizationKeys.PlayOnFor);
        LocalizationManager.Instance.UpdateTextMeshPro(_giveUp, LocalizationKeys.GiveUp);

        GameType levelType = GameRules.Instance.LevelType;
        ShowFox(true);
        // The holder is handed over first, then left active only on Racoon levels.
        foxHolder.SetActive(levelType == GameType.Racoon);
        GuiManager.Instance.guiPlayerForm.UpdateView(true);
        Caption.text = "Level " + GameController.Instance.CurrLevel;

        if (Tooltip.text == string.Empty)
        {
            Tooltip.fontSize = 42;
            Tooltip.text = GameController.Instance.gameRules.GetLossTooltip();
        }
    }

    public override void OnHide()
    {
        ShowFox(false);
        PlayerForm player = GuiManager.Instance.guiPlayerForm;
        player.UpdateView(false);
    }


}
