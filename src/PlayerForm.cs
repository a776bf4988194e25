/*
 * Drives the in-level HUD: order panels, star count and progress bar, moves counter, a fox used on
 * raccoon levels, a pulsing win message, and tutorial intros with a helper and animated pointer.
 * Order panels from this and other forms are registered in allOrderedElements. SetOrders fills and
 * lays them out from the current FruitOrdersCondition, UpdateView refreshes their values and
 * ResetForm clears them. StartIntro and EndIntro are called per move and share currIntro and
 * introShownOnMove, so each move's intro is shown once.
 */
using UnityEngine;
using System.Collections.Generic;

public class PlayerForm : FocusedForm 
{
#pragma warning disable 649
    [SerializeField]
    TMPro.TextMeshPro movesCounter;
    [SerializeField]
    private TMPro.TextMeshPro _moves;
    [SerializeField]
    private SectorProgressManager progressBar;
    [SerializeField]
    public BoosterApplyFrame boosterApplyFrame;
    [SerializeField]
    public BoosterHolderFrame boosterHolderFrame;
    public StarsManager myStars;
    [SerializeField]
    private OrderedElement[] orderedElements;
    [SerializeField]
    private Transform foxHolder;
    [SerializeField]
    public FoxController fox;
    [SerializeField]
    private Vector2 panelDirection;
    [SerializeField]
    private float panelMarginRacoon;
    [SerializeField]
    private float panelMarginNormal;
    [SerializeField]
    private LivesGoldPanel livesGoldPanel;
    [SerializeField]
    private Transform winMessage;
    private TMPro.TextMeshPro winMessage_text;
    private Vector3 winMessageInitScale;
    private Effect pulseEffect;

    [SerializeField]
    private Transform introHelper;
    [SerializeField]
    private Transform switchPointer;
    [SerializeField]
    public Vector3[] BonusSource = new Vector3[5];
#pragma warning restore 649

    /// <summary>
    /// Each entry holds one registered panel's slots. SetOrders and UpdateView index every entry up
    /// to the order count, so each array must be at least that long.
    /// </summary>
    private readonly List<OrderedElement[]> allOrderedElements = new List<OrderedElement[]>();
    /// <summary>
    /// Holds the panels whose x position SetOrders shifts according to the order count.
    /// </summary>
    private readonly List<Transform> centeredOrderPanels = new List<Transform>();

    IntroData currIntro;

    GameField gameField;
    GameController gameController;
    
    /// <summary>
    /// The move whose intro was last shown. ResetForm sets it to int.MaxValue so that no move
    /// matches.
    /// </summary>
    int introShownOnMove;
    Vector3 initialHelperLocalPos;

    void Awake()
    {
        if (winMessage == null) Debug.LogError("winMessage is null!");
        if (introHelper == null)
        {
            Debug.LogError("introHelper is null! Ask Jordan for help");
        }
        else
        {
            introHelper.gameObject.SetActive(false);
        }

        winMessage_text = winMessage.GetComponent<TMPro.TextMeshPro>();
        if (winMessage_text == null) Debug.LogError("winMessage has no textmesh!");

        // Kept so ResetScale can return the win message to its authored scale instead of unit
        // scale.
        winMessageInitScale = winMessage.localScale;

        pulseEffect = gameObject.AddComponent<PulseEffect>();

        // Registers this form's own slots with no panel to center. SetOrders treats the first
        // registered array as the one that keeps orders on raccoon levels.
        SubscribeOrderUpdates(orderedElements, null);
    }

    void Start()
    {
        // UpdateView and SetOrders read these fields, so they depend on Start having run.
        gameField = GameController.Instance.gameField;
        gameController = GameController.Instance;
        LocalizationManager.Instance.OnLanguageChange += OnLanguageChange;
    }

    void OnLanguageChange()
    {
        LocalizationManager.Instance.UpdateTextMeshPro(_moves, LocalizationKeys.Moves);
    }

    public override void OnShow()
    {
        SoundManager.Instance.CurrMainTrackIndex = 1;
        Assets.Scripts.PlayerFormBackground.Instance.ShowIngameBackground(gameController.CurrLevel);
        LocalizationManager.Instance.UpdateTextMeshPro(_moves, LocalizationKeys.Moves);

        // Takes the fox back from any other parent, such as the prepare screen's holder, and
        // enables its counter.
        SetFox(foxHolder, true);
        ShowLivesGoldPanel(false);
        UpdateView();
    }

    public override void OnHide()
    {
        base.OnHide();
        ResetForm();
    }

    public override void Init()
    {
        // Its z is reused by ShowHelperFriend when placing the helper in local space.
        initialHelperLocalPos = introHelper.localPosition;
        GuiManager.Instance.guiMapForm.SubscribeLivesGoldPanel(livesGoldPanel);
        base.Init();
        ResetForm();
    }

    public void ShowLivesGoldPanel(bool show)
    {
        if (show)
        {
            // Frame 0 may be absent and is then skipped.
            if (frames[0] != null)
            {
                frames[0].Hide();
            }
            frames[2].Show();
            // The lives timer runs only while the lives and gold frame is up.
            LivesCounter.StartUpdateLivesTimer();
        }
        else
        {
            if (frames[0] != null)
            {
                frames[0].Show();
            }
            frames[2].Hide();
            LivesCounter.StopUpdateLivesTimer();
        }
    }

    public void SetFox(Transform parent, bool foxCointerEnabled)
    {
        // A null parent falls back to the form's own fox holder. Scale and position are reset so
        // the fox sits at the parent's origin at unit scale, whatever it was attached to before.
        if (parent == null)
        {
            parent = foxHolder;
        }
        fox.transform.parent = parent;
        fox.transform.localScale = new Vector3(1f,1f,1f);
        fox.transform.localPosition = Vector3.zero;
        fox.CounterEnabled = foxCointerEnabled;
    }

    public void SubscribeOrderUpdates(OrderedElement[] elements, Transform orderPanel)
    {
        allOrderedElements.Add(elements);
        if (orderPanel != null)
        {
            centeredOrderPanels.Add(orderPanel);
        }
    }

    public int SetOrders()
    {
        FruitOrdersCondition ordercondition = gameController.gameRules.FruitOrdersCondition;


        // The bar's maximum is the third star threshold and its separators mark the first two. For
        // thresholds 1000, 2000 and 3000, the bar runs to 3000 with marks at 1000 and 2000.
        progressBar.MaxValue = gameController.gameRules.levelSettings.StarsCondition[2];
        float[] progressSeparators = new [] 
        { 
            (float)gameController.gameRules.levelSettings.StarsCondition[0],
            (float)gameController.gameRules.levelSettings.StarsCondition[1]
        };
        progressBar.SetSeparators(progressSeparators);

        var elementsCount = ordercondition.Orders.Count;
        var bRacoonLevel = ordercondition is RacoonCondition;

        // Fills the first elementsCount slots of every registered panel.
        for (var c = 0; c < allOrderedElements.Count; ++c)
		{
			for (var i = 0; i < elementsCount; i++)
			{
				LogicFruit elem = ordercondition.Orders[i];
				ElementType type = elem.ElementType;
				ColorFF color = elem.Color;

				allOrderedElements[c][i].SetElement(type, color, ordercondition.GetText(i), bRacoonLevel);
			}
		}

        // Clears unused slots. On normal levels, slots from elementsCount onward are cleared in
        // every panel; on raccoon levels, every slot of the panels after the first is cleared.
        // With 2 orders and 4-slot panels, a normal level clears slots 2 and 3 everywhere, while a
        // raccoon level clears the other panels entirely.
        for(var i = bRacoonLevel ? 1 : 0; i < allOrderedElements.Count; ++i)
        {
            for(var j = bRacoonLevel ? 0 : elementsCount; j < allOrderedElements[i].Length; ++j)
            {
               allOrderedElements[i][j].Clear();
            }
        }

        // On raccoon levels the first panel keeps its orders, and only its slots from
        // elementsCount onward are cleared.
        if(bRacoonLevel)
        {
            for(var i = elementsCount; i < allOrderedElements[0].Length; ++i)
            {
                allOrderedElements[0][i].Clear();
            }
        }

        // On normal levels the fox is moved 200 units aside as well as being disabled below.
        fox.transform.localPosition = bRacoonLevel ? Vector3.zero : new Vector3(200f, 0F, 0F);
        if(bRacoonLevel)
        {
            //center short order panel

            for(var i = 0; i < orderedElements.Length; ++i)
            {
                var elem = orderedElements[i];
                elem.UpdateValue(string.Empty, new Color());
                // Slot i goes to panelDirection times the margin times i, so with direction (1, 0)
                // and margin 10 the slots sit at x 0, 10 and 20. The Vector2 converts to a Vector3
                // with z 0.
                elem.transform.localPosition = panelDirection * panelMarginRacoon * i;
            }

            fox.Enable();
        }
        else
        {
            for(var i = 0; i < orderedElements.Length; ++i)
            {
                var elem = orderedElements[i];
                elem.transform.localPosition = panelDirection * panelMarginNormal * i;
            }

            fox.Disable();
        }

        for(var i = 0; i < centeredOrderPanels.Count; ++i)
        {
            var panel = centeredOrderPanels[i];
            // Shifts each registered panel horizontally to x = (4 - elementsCount) * 5, so 4
            // orders give 0, 2 give 10 and 1 gives 15.
            panel.localPosition = new Vector3((4 - elementsCount) * 5, panel.localPosition.y, panel.localPosition.z);
        }

        UpdateView();

        return elementsCount;
    }

    public void ResetForm()
    {
        for (var c = 0; c < allOrderedElements.Count; ++c)
		{
			for (var i = 0; i < allOrderedElements[c].Length; ++i)
			{
				allOrderedElements[c][i].Clear();
			}
		}

        myStars.StarsCount = 0;
        progressBar.Value = 0;
        // This 300 maximum holds only until SetOrders sets the real third-star threshold.
        progressBar.MaxValue = 300;
        fox.Disable();

        // Makes every move index differ from the last shown one, so StartIntro can show the intros
        // again.
        introShownOnMove = int.MaxValue;
    }

    public void UpdateView(bool loss=false) 
    {
        FruitOrdersCondition gameRule = gameController.gameRules.FruitOrdersCondition;

        if (gameRule == null)
        {
            Debug.LogError("orderCondition == null");
            return;
        }

        var bRacoonLevel = gameRule is RacoonCondition;

        if (bRacoonLevel)
        {
            // Fox health falls as level progress rises. For example, progress 30.7 truncates to
            // 30, stays within 0 to 100 and gives health 70.
            int health = (int)gameRule.GetLevelProgress();
            health = Mathf.Clamp(health, 0, 100);
            health = 100 - health;
            fox.Health = health;

            int foxLives = gameRule.MaxValue - gameRule.Value;
            // Only the lower bound matters here, since the upper bound is the value itself. A
            // count of 0 shows no text.
            foxLives = Mathf.Clamp(foxLives, 0, foxLives);
            fox.CounterText = foxLives > 0 ? foxLives.ToString() : string.Empty;
        }
        else
        {
            // Each order slot turns green once its order is done, orange-red if the level was lost
            // with it undone, and white otherwise.
            for (int c = 0; c < allOrderedElements.Count; ++c)
            {
                for (int i = 0; i < gameRule.Orders.Count; i++)
                {
                    OrderedElement elem = allOrderedElements[c][i];
                    if (elem != null)
                    {
                        var color = Color.white;

                        bool elemReady = gameRule.CheckOrder(i);
                        if (elemReady)
                        {
                            color = new Color(0f, 0.83137256f, 0.28235295f);
                        }
                        else if (loss)
                        {
                            color = new Color(1.0f, 0.42352942f, 0.29411766f);
                        }

                        elem.SetIndicator(elemReady);
                        elem.UpdateValue(gameRule.GetText(i), color);
                    }
                    else
                    {
                        Debug.LogError("OMG!");
                    };
                }
            }
        }

        // Stars and progress come from GameCondition.gameRules rather than gameController.
        // GetStars receives false only on raccoon levels.
        GameRules rules = GameCondition.gameRules;
        myStars.StarsCount = rules.GetStars(rules.LevelType != GameType.Racoon);


        float levelProgress = rules.GetLevelProgress();
        progressBar.Value = levelProgress;
    }

    public Vector3 GetOrderPanelPosition(int index)
    {
        return orderedElements[index].transform.position;
    }

    public void ShowWinMessage(string msg)
    {
        winMessage_text.text = msg;
        ResetScale(winMessage);
        pulseEffect.Play(new EffectInfo(1.5f, 3.35f, 2.25f, winMessage, true));
    }

    public void UpdateMovesCounter(bool withEffect)
    {
        // A result of -1 leaves the displayed count unchanged.
        int movesCount = GameController.Instance.gameRules.MovesLeft();
        if(movesCount != -1)
            movesCounter.text = movesCount.ToString();

        if(withEffect)
        {
            // The scale is reset before the pulse, so each pulse starts from unit scale.
            ResetScale(movesCounter.transform);
            pulseEffect.Play(new EffectInfo(6f, 1.7f, 1f, movesCounter.transform));
        }
    }

    private void ResetScale(Transform applyTo)
    {
        if(applyTo == winMessage)
            winMessage.localScale = winMessageInitScale;
        else
            applyTo.localScale = new Vector3(1f, 1f, 1f);
    }
    
    #region intro controlling

    /// <summary>
    /// Returns true when the intro waits for a tap, and introIsShowing reports whether an intro was
    /// shown at all. Intros are indexed by move: with 3 intros, move 1 shows Intros[1] once, a
    /// second call for move 1 returns false, and move 5 shows nothing.
    /// </summary>
    public bool StartIntro(int currMove, out bool introIsShowing)
    {
        introIsShowing = false;
        
        LevelSettings levelSettings = GameController.Instance.gameRules.levelSettings;

        if (levelSettings.Intros.Count == 0) return false;

        if (currMove < levelSettings.Intros.Count)
        {
            // currIntro is replaced before the repeat check, so EndIntro sees the intro for the
            // latest move asked about.
            currIntro = levelSettings.Intros[currMove];
        }
        else
        {
            return false;
        }

        if (introShownOnMove == currMove)
        {
            return false;
        }
        else
        {
            // Boosters are hidden while the intro is up, and EndIntro shows them again.
            boosterHolderFrame.Hide();
            introShownOnMove = currMove;
        }
                
        bool shouldWaitForPlayerInput = currIntro.introType == IntroType.TapToContinue;
        if (shouldWaitForPlayerInput)
        {
            // The coroutine ends the whole intro on the next primary mouse press.
            StartCoroutine(WaitForPlayerInputAndDisableIntro());
        }

        gameField.ApplySelectionMask(currIntro.GetMask(gameField),
                DisplayFruit.NinjaStyleEnum.Ninja);

        // The helper is placed in local space at the intro's own position.
        ShowHelperFriend(currIntro.message, currIntro.GetPointerPosition(gameField), currIntro.pointerIsHorizontal,
            currIntro.GetHelperPosition(), false);

        introIsShowing = true;
        
        return shouldWaitForPlayerInput;
    }

    public void EndIntro(int currMove = -1, bool endOfGame = false)
    {
        // Boosters reappear even when no intro is active.
        boosterHolderFrame.Show();
        if (currIntro == null) return;
        // A default call, as from the tap coroutine, or the end of the game always clears the mask
        // and hides the helper.
        if (endOfGame || currMove == -1)
        {
            gameField.ApplySelectionMask(null, DisplayFruit.NinjaStyleEnum.Normal);
            HideHelperFriend();
            return;
        }

        // TillTheEnd intros stay up through later moves and are removed only by the branch above.
        if (currIntro.introType == IntroType.TillTheEnd)
        {
            return;
        }

        LevelSettings levelSettings = GameController.Instance.gameRules.levelSettings;
        if (levelSettings.Intros.Count == 0) return;
        // Moves past the end of the intro list leave the helper as it is.
        if (currMove >= levelSettings.Intros.Count) return;

        HideHelperFriend();
        gameField.ApplySelectionMask(null, DisplayFruit.NinjaStyleEnum.Normal);
    }

    public void HideHelperFriend()
    {
        introHelper.gameObject.SetActive(false);
    }

    public void ShowHelperFriend(string message, GamePosition pointerPos, bool pointerIsHorizontal,
        Vector3 position = default(Vector3), bool globalPosition = false)
    {
        if (globalPosition)
        {
            introHelper.position = position;
        }
        else
        {
            // Local placement keeps the helper's initial z recorded in Init and takes only x and y
            // from position.
            introHelper.localPosition = new Vector3(position.x, position.y, initialHelperLocalPos.z);
        }
        introHelper.gameObject.SetActive(true);

        // An empty message keeps the label's previous text.
        if (message != string.Empty)
        {
            var label = introHelper.GetComponentInChildren<TMPro.TextMeshPro>();
            label.text = message;
        }

        if (pointerPos != null)
        {
            StartCoroutine(ShowPointer(pointerPos, pointerIsHorizontal));
        }        
    }

    private System.Collections.IEnumerator ShowPointer(GamePosition startPos, bool isHorizontal)
    {
        Vector3 start = gameField.CalcWorldPosition(startPos, introHelper.position.z);
        // The pointer swings between the start cell and its neighbour, at x + 1 when horizontal
        // and at y - 1 otherwise.
        Vector3 end = gameField.CalcWorldPosition(new GamePosition(isHorizontal ? startPos.x + 1 : startPos.x,
            isHorizontal ? startPos.y : startPos.y - 1),
            introHelper.position.z);

        switchPointer.gameObject.SetActive(true);

        switchPointer.position = start;
        Vector3 target = end;

        // Runs until the helper is deactivated, as HideHelperFriend does, and then hides the
        // pointer.
        while (introHelper.gameObject.activeInHierarchy)
        {
            // Eases toward the target each frame. Within 0.01 it snaps there and swaps to the
            // other end, so it bounces back and forth.
            switchPointer.position = Vector3.Lerp(switchPointer.position, target, Time.deltaTime * 6);
            if (Vector3.Distance(switchPointer.position, target) < 0.01f)
            {
                switchPointer.position = target;
                target = (target == end) ? start : end;
            }
            yield return null;
        }

        switchPointer.gameObject.SetActive(false);
    }

    private System.Collections.IEnumerator WaitForPlayerInputAndDisableIntro()
    {
        // Polls once per frame for a press of the primary mouse button.
        while (!Input.GetMouseButtonDown(0))
        {
            yield return null;
        }

        EndIntro();
    }
    #endregion

    #region form methods

    public override void OnBackButton()
    {
        GuiManager.Instance.ShowMenu();
    }

    public override void SetFocus(bool focus)
    {
        base.SetFocus(focus);

        // Booster counts are refreshed whenever the form regains focus.
        if(focus)
        {
            boosterHolderFrame.UpdateView();
        }
    }

    #endregion

}
