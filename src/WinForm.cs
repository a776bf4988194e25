/*
 * Victory screen. OnShow fills the captions, score and stars and chooses what the action button
 * does. AddRewardForVictory, called separately, shows either a key for Racoon levels or a beans
 * reward for other levels. Each button handler hides the form before moving on, and OnHide hands
 * off to GameController's end-of-game handling.
 */
using UnityEngine;
using TMPro;

public class WinForm : Form
{
    [SerializeField]
    private TextMeshPro scores;
    [SerializeField]
    private Button btnAction;
    [SerializeField]
    private GameObject labelMoreLevelsComing;
    [SerializeField] private TextMeshPro _labelMoreLevelsComing;

    // Link to instance of "StarManager" class
    private StarsManager mStars;

    // Winform caption
    public TextMeshPro Caption;

    [SerializeField]
    private OrderedElement[] orderedElements;

    [SerializeField]
    private Transform orderPanel;

    [SerializeField]
    private GameObject foxHolder;

    [SerializeField]
    private TextMeshPro beansReward;

    [SerializeField]
    private GameObject racoonKey;

    [SerializeField] private TextMeshPro _youWin;
    [SerializeField] private TextMeshPro _nextLevelPack;

    void Start()
    {
        // Get link to instance of "StarManager" class
        this.mStars = GetComponentInChildren<StarsManager>();
    }

    public override void Init ()
    {
 	    base.Init ();
        // Links this form's order elements to the player form so they follow its order updates.
        GuiManager.Instance.guiPlayerForm.SubscribeOrderUpdates(orderedElements, orderPanel);
    }

    private void BtnNext(Button btn)
    {
        GuiManager.Instance.ShowMap();
    }

    public override void OnShow()
    {
        _youWin.text = LocalizationManager.Instance.GetStringByKey(LocalizationKeys.YouWin);
        _nextLevelPack.text = LocalizationManager.Instance.GetStringByKey(LocalizationKeys.NextLevelPack);
        _labelMoreLevelsComing.text = LocalizationManager.Instance.GetStringByKey(LocalizationKeys.MoreLevelsComingSoon);
        GuiManager.Instance.guiPlayerForm.SetFox(foxHolder.transform, false);

        GameType gameType = GameRules.Instance.LevelType;
        // The fox is shown only on Racoon levels.
        foxHolder.SetActive(gameType == GameType.Racoon);

        int level = GameController.Instance.CurrLevel;
        scores.text = LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Score1) + LevelsController.GetLevelScoreForUser(level);

        btnAction.gameObject.SetActive(true);
        labelMoreLevelsComing.SetActive(false);

        // On the last level there is no next step, so the button is hidden and a coming-soon label
        // is shown. Otherwise the button offers Next if the next level is open, or else goes back
        // to the map.
        if (level == LevelsController.MaxLevel)
        {
            btnAction.gameObject.SetActive(false);
            labelMoreLevelsComing.SetActive(true);
        }
        else if (LevelsController.IsLevelOpened(level + 1))
        {
            btnAction.Caption = LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Next);
            btnAction.ClickAction = NextLevel;
        }
        else
        {
            btnAction.Caption = LocalizationManager.Instance.GetStringByKey(LocalizationKeys.GoToMap);
            btnAction.ClickAction = Close;
        }

        // The reset forces the star setter to redraw and pulse even when the count equals the
        // previous win's.
        this.mStars.ResetCount();
        this.mStars.StarsCount = GameCondition.gameRules.GetStars(true);

        // Quest levels override the caption and action chosen above, but not the button's
        // visibility.
        if (GameController.Instance.questLevel)
        {
            btnAction.Caption = LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Continue);
            btnAction.ClickAction = GoToUnlockForm;
            Caption.text = LocalizationManager.Instance.GetStringByKey(LocalizationKeys.DailyQuest);
        }
        else
        {
            Caption.text = LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Level) + level;
        }
    }

    public void SetBeansReward(int beansCount)
    {
        this.beansReward.text = LocalizationManager.Instance.GetStringByKey(LocalizationKeys.BeansReward) + beansCount;
        // A zero or negative count hides the label; the key icon is always hidden here.
        this.beansReward.gameObject.SetActive(beansCount > 0);
        this.racoonKey.SetActive(false);
    }

    public override void OnHide()
    {
        GameController.Instance.OnEndOfGame();
    }

    private void NextLevel(Button btn = null)
    {
        Hide();
        GameController.Instance.StartNextLevel();
    }

    public override void Close(Button btn = null)
    {
        Hide();
        GuiManager.Instance.ShowMap();
    }

    private void GoToUnlockForm(Button btn = null)
    {
        Hide();
        // Shows the map form after hiding.
        GuiManager.Instance.guiMapForm.Show();
    }

    public void AddRewardForVictory(int level, int stars)
    {
        if (GameController.Instance.gameRules.LevelType == GameType.Racoon)
        {
            var keyGiven = false;
            // A key needs at least two stars. UnlockLevelSetAfterLevel returns false for a gate
            // that is already full, so replays show no key.
            if (stars >= 2)
            {
                keyGiven = GuiManager.Instance.UnlockForm.UnlockLevelSetAfterLevel(level);
            }

            this.racoonKey.SetActive(keyGiven);
            this.beansReward.gameObject.SetActive(false);
        }
        else
        {
            var beansForStars = 0;

            // Beans are given only when stars exceed LevelsController.GetStars(level). A stored 1
            // against 3 now calls AddBeansForVictory(3); 3 against 3 leaves 0, which hides the
            // label.
            if (LevelsController.GetStars(level) < stars)
            {
                beansForStars = BeansManager.AddBeansForVictory(stars);
            }

            SetBeansReward(beansForStars);
            this.racoonKey.SetActive(false);
        }
    }
}
