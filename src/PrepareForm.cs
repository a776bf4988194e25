/*
 * Shows the pre-level screen with its caption, stars, best score, task text and the level's
 * orders, and its Play button starts the level or routes to another form. It registers its order
 * slots with PlayerForm in Init, so PlayerForm.SetOrders fills and centers them during OnShow. It
 * also borrows PlayerForm's fox for raccoon levels and the intro helper for preplay hints.
 */
using UnityEngine;
using System.Linq;

public class PrepareForm : Form
{
#pragma warning disable 649
    [SerializeField] private TMPro.TextMeshPro caption;
    [SerializeField] private TMPro.TextMeshPro bestScores;
    [SerializeField] private TMPro.TextMeshPro tooltip;
    [SerializeField] private TMPro.TextMeshPro boosters;
    [SerializeField] private TMPro.TextMeshPro _play;

    private StarsManager mStars;

    [SerializeField]
    private Transform orderPanel;
    [SerializeField]
    private OrderedElement[] orderedElements;
    [SerializeField]
    private GameObject foxHolder;
#pragma warning restore 649

    private PlayerForm playerForm;
    void Start()
    {
        mStars = GetComponentInChildren<StarsManager>();
        mStars.fantasmal = false;
    }

    public override void Init()
    {
        // The player form is cached for ProcessPreplayIntro and OnHide.
        playerForm = GuiManager.Instance.guiPlayerForm;

        base.Init();

        // Registering with orderPanel makes SetOrders shift this panel according to the order
        // count.
        GuiManager.Instance.guiPlayerForm.SubscribeOrderUpdates(orderedElements, orderPanel);
    }

    public override void OnShow()
    {
        LocalizationManager.Instance.UpdateTextMeshPro(_play, LocalizationKeys.Play);


        int currLevel = GameController.Instance.CurrLevel;

        // Quest levels show a quest caption and leave the stars as they were. Other levels show
        // the level number and the stars stored for that level.
        if (GameController.Instance.questLevel)
        {
            caption.text = LocalizationManager.Instance.GetStringByKey(LocalizationKeys.DailyQuest);
        }
        else
        {
            caption.text = LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Level) + currLevel;
            mStars.ResetCount();
            mStars.StarsCount = LevelsController.GetStars(GameController.Instance.CurrLevel);            
        }

        bestScores.text = LocalizationManager.Instance.GetStringByKey(LocalizationKeys.BestScore1) + (LevelsController.GetLevelScoreForUser(currLevel));
        tooltip.text = GameController.Instance.gameRules.GetTask();
        boosters.text = LocalizationManager.Instance.GetStringByKey(LocalizationKeys.Boosters);

        PlayerForm playerForm = GuiManager.Instance.guiPlayerForm;
        // Fills this form's slots as well as the player form's, since they were registered in
        // Init.
        playerForm.SetOrders();

        GameType levelType = GameRules.Instance.LevelType;
        // Moves the fox under this form's holder with its counter off, and PlayerForm.OnShow takes
        // it back. The holder is active only on raccoon levels.
        playerForm.SetFox(foxHolder.transform, false);

        foxHolder.SetActive(levelType == GameType.Racoon);

        ProcessPreplayIntro();
    }

    void ProcessPreplayIntro()
    {
        var preplayIntros = GameRules.Instance.levelSettings.PreplayIntros;

        if (preplayIntros.Any())
        {
            // Only the first preplay intro's message is shown, at a world position chosen by
            // screen ratio.
            playerForm.ShowHelperFriend(preplayIntros[0].message, GamePosition.Empty, false, GetHelperPosition(), true);
        }
    }

    Vector3 GetHelperPosition()
    {
        Debug.Log("Interface.CurrScreenRatio: " + Interface.CurrScreenRatio);

        // Each listed ratio maps to a world position for the helper, and any ratio not listed
        // throws.
        switch (Interface.CurrScreenRatio)
        {
            case Interface.ScreenRatio.Ratio_15_9:
                return new Vector3(-22.7f, 0.6f, -31f);
            case Interface.ScreenRatio.Ratio_16_9:
                return new Vector3(-22.7f, -0.7f, -31f);
            case Interface.ScreenRatio.Ratio_1_1:
                return new Vector3(-38.51f, 19f, -31f);
            case Interface.ScreenRatio.Ratio_3_2:
                return new Vector3(-30.51f, 19f, -31f);
            case Interface.ScreenRatio.Ratio_4_3:
                return new Vector3(-30.51f, 19f, -31f);
            case Interface.ScreenRatio.Ration_16_10:
                return new Vector3(-26.51f, 19f, -31f);
            default:
                throw new System.Exception("unknown ScreenRatio: " + Interface.CurrScreenRatio); // will never get here
        }
    }

    public override void OnHide()
    {
        // Hiding the helper also ends its pointer animation, whose loop runs only while the helper
        // is active.
        playerForm.HideHelperFriend();
    }

    /// <summary>
    /// Обработчик нажатия на кнопку жизней
    /// </summary>
    public void LivesButtonClicked()
    {
        GuiManager guiManager = GuiManager.Instance;
        guiManager.ShowFormInFront(guiManager.BuyCoinsForm, this);
    }

    /// <summary>
    /// Обработчик событий на кнопке Play
    /// </summary>
    public void StartPlayLevel()
    {
        // Playing needs at least one life. With none, the lives form opens in front of this one.
        if (LivesCounter.CurrLives > 0)
        {
            // Raccoon levels go through the bonus raccoon form, shown in front of the map, instead
            // of starting play directly.
            if (GameController.Instance.gameRules.LevelType == GameType.Racoon)
            {
                Hide();
                GuiManager guiManager = GuiManager.Instance;
                guiManager.ShowFormInFront(guiManager.bonusRaccoonForm, guiManager.guiMapForm);                
            }
            else
            {
                GameController.Instance.Play();
            }            
        }
        else
        {
            GuiManager guiManager = GuiManager.Instance;
            guiManager.ShowFormInFront(guiManager.LivesForm, this);
        }
    }

    public override void Close(Button btn = null)
    {
        // Closing returns the player to the map.
        Hide();
        GuiManager.Instance.ShowMap();
    }

    public override void SetFocus(bool focus)
    {
        base.SetFocus(focus);
        if (focus)
        {
            ShowInstantly();
        }
        else
        {
            HideInstantly();
        }        
    }

}
