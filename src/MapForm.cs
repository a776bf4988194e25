/*
 * Runs the level map screen: it lays out header, footer and scale for the current screen ratio,
 * owns the scroll that shows map pages, and keeps the lives, coins and beans panels current. Each
 * ILivesGoldPanel call is forwarded to every subscribed LivesGoldPanel, and LivesCounter receives
 * this form in Awake. Showing the form refills lives, starts the lives timer, scrolls to the page
 * and spot of the last opened level and enables scrolling; hiding or losing focus disables it.
 * Buttons open the lives, coins, beans, menu and daily bonus forms.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using TMPro;
using UnityEngine;

/// <summary>
/// Receives lives, timer and currency updates; MapForm implements it by passing each call to its
/// panels.
/// </summary>
public interface ILivesGoldPanel
{
    void ShowTimer(bool show);

    void UpdateLivesCounter(int lives);

    void UpdateLivesTimer(string timeLeft);

    void UpdateCoinsCounter();

    void UpdateBeansCounter();
}

public class MapForm : FocusedForm, ILivesGoldPanel
{
    [SerializeField]
    private GameObject header;

    [SerializeField]
    private GameObject footer;

    [SerializeField]
    private Button envelopeButton;

    public ScrollController mapScrollController;

    [SerializeField]
    private List<LivesGoldPanel> livesGoldPanels = new List<LivesGoldPanel>();

    public MapPagesData MapPagesData;

    public TextMeshPro DailyBonus;

    public LivesCounter LivesCounter;

    private void Awake()
    {
        if (mapScrollController == null)
        {
            Debug.LogError("mapScrollController is null!");
        }

        if (header == null)
        {
            Debug.LogError("header is null!");
        }

        // MapPagesData must sit on the same object, since scroll items copy page prefabs from it.
        MapPagesData = GetComponent<MapPagesData>();

        LivesCounter.Init(this);
    }

    public override void Init()
    {
        base.Init();
        // y starts as camera size over current scale; each ratio case shifts it and puts the
        // header at +y and the footer at -y, mirrored about the center.
        float y = (GuiManager.Instance.interfaceSettings.CameraSize / this.currScale);
        float x = 0f;

        switch (Interface.CurrScreenRatio)
        {
            // Only this ratio changes currScale, and that value reaches the scroll below; the
            // other ratios scale the transform directly and keep currScale.
            case Interface.ScreenRatio.Ratio_15_9:
                this.header.transform.localScale = new Vector3(0.95f, 0.95f, 0.95f);
                y -= -7.5f;
                this.currScale = 1.03f * Interface.RatioDefference;
                this.transform.localScale = new Vector3(this.currScale, this.currScale, 1f);
                this.header.transform.localPosition = new Vector3(x, y, 0f);
                this.footer.transform.localPosition = new Vector3(x, -y, 0f);
                break;
            case Interface.ScreenRatio.Ratio_16_9:
                this.header.transform.localScale = new Vector3(0.91f, 0.91f, 0.95f);
                x = 0.5f;
                // The x scale carries Interface.RatioDefference while the y scale is the plain
                // factor.
                this.transform.localScale = new Vector3(1.16f * Interface.RatioDefference, 1.16f, 1f);
                this.header.transform.localPosition = new Vector3(x, y, 0f);
                this.footer.transform.localPosition = new Vector3(x, -y, 0f);
                break;
            case Interface.ScreenRatio.Ratio_1_1:
                this.transform.localScale = new Vector3(1.387f * Interface.RatioDefference, 1.387f, 1f);
                this.header.transform.localPosition = new Vector3(x, y, 0f);
                this.footer.transform.localPosition = new Vector3(x, -y, 0f);
                break;
            case Interface.ScreenRatio.Ratio_3_2:
                y -= 8f;
                x += 0.5f;
                this.transform.localScale = new Vector3(1.15f * Interface.RatioDefference, 1.15f, 1f);
                this.header.transform.localScale = new Vector3(0.95f, 0.95f, 0.95f);
                this.header.transform.localPosition = new Vector3(x, y, 0f);
                this.footer.transform.localPosition = new Vector3(x, -y, 0f);
                break;
            case Interface.ScreenRatio.Ration_16_10:
                this.header.transform.localScale = new Vector3(0.91f, 0.91f, 0.95f);
                x = 0.5f;
                y -= 4f;
                this.transform.localScale = new Vector3(1.08f * Interface.RatioDefference, 1.08f, 1f);
                this.header.transform.localPosition = new Vector3(x, y, 0f);
                this.footer.transform.localPosition = new Vector3(x, -y, 0f);
                break;
            case Interface.ScreenRatio.Ratio_4_3:
                y -= 7.5f;
                this.header.transform.localScale = new Vector3(0.95f, 0.95f, 0.95f);
                this.transform.localScale = new Vector3(1.16f * Interface.RatioDefference, 1.16f, 1f);
                this.header.transform.localPosition = new Vector3(x, y, 0f);
                this.footer.transform.localPosition = new Vector3(x, -y, 0f);
                break;
            // An unknown screen ratio throws ArgumentOutOfRangeException, stopping Init before the
            // scroll is set up.
            default:
                throw new ArgumentOutOfRangeException();
        }

        this.mapScrollController.Init(this.currScale);
        // The bottom limit drops by 43.3 divided by the final currScale, so a scale of 2 lowers it
        // by 21.65.
        this.mapScrollController.botLimit -= 43.3f / this.currScale;
        LocalizationManager.Instance.UpdateTextMeshPro(DailyBonus, LocalizationKeys.DailyBonus);
    }

    public override void OnShow()
    {
        // Lives are granted before the timer starts, and the scroll coroutine runs up to its first
        // yield before Redraw.
        SoundManager.Instance.CurrMainTrackIndex = 0;
        LivesCounter.GiveLives();
        LivesCounter.StartUpdateLivesTimer();
        StartCoroutine(SetMapToCurrentLevelPosition());
        this.mapScrollController.Redraw();
        this.mapScrollController.Enabled = true;
        UpdateCoinsCounter();
        UpdateBeansCounter();
        SocialAPIHelper.RecieveMessages();
    }

    public override void OnHide()
    {
        LivesCounter.StopUpdateLivesTimer();
        this.mapScrollController.Enabled = false;
    }

    private IEnumerator SetMapToCurrentLevelPosition()
    {
        // A saved level above MaxLevel is clamped and logged; the page index is also clamped to
        // 0..36.
        int lastLevel = LevelsController.LastOpenedLevel;

        if (lastLevel > LevelsController.MaxLevel)
        {
            lastLevel = LevelsController.MaxLevel;
            Debug.LogError("something wrong!");
        }

        int packIndex = LevelsController.I.GetLevelPack(lastLevel);
        this.mapScrollController.SetAtIndex(Mathf.Clamp(packIndex, 0, 36));
        // One frame passes after moving to the page before its item is looked up; with no item the
        // scroll stays where SetAtIndex put it.
        yield return null;

        //scroll to center of level
        var item = this.mapScrollController.GetItemByIndex(Mathf.Clamp(packIndex, 0, 36));

        if (item == null)
            yield break;

        var mapPageItem = item.ItemTransform.GetComponent<MapPageScrollItem>();
        if (mapPageItem == null)
        {
            Debug.LogError("MapPageScrollItem component not found!");
            yield break;
        }
        
        Vector3 delta = mapPageItem.GetLevelPosition(lastLevel);
        // The scroll moves by the negated world position of the level's button on that page; a
        // level not found there adds a zero offset.
        this.mapScrollController.AddPosition(-delta);
    }

    public override void SetFocus(bool focus)
    {
        base.SetFocus(focus);
        // Scrolling follows focus.
        this.mapScrollController.Enabled = focus;
    }

    private void LivesButtonClicked()
    {
        // The lives form opens only while lives are below LivesCounter.maxLives.
        if (LivesCounter.CurrLives < LivesCounter.maxLives)
        {
            GuiManager guiManager = GuiManager.Instance;
            guiManager.ShowFormInFront(guiManager.LivesForm, this);
        }
    }

    private void CoinsButtonClicked()
    {
        GuiManager.Instance.ShowFormInFront(GuiManager.Instance.BuyCoinsForm, this);
    }

    private void BeansButtonClicked()
    {
        GuiManager.Instance.ShowFormInFront(GuiManager.Instance.BuyBeansForm, this);
    }

    public void UpdateInboxMessagesCounter(int count)
    {
        // The envelope shows only for a positive count, captioned with it; zero or less hides it.
        if (count > 0)
        {
            this.envelopeButton.gameObject.SetActive(true);
            this.envelopeButton.Caption = count.ToString();
        }
        else
        {
            this.envelopeButton.gameObject.SetActive(false);
        }
    }

    public void SubscribeLivesGoldPanel(LivesGoldPanel panel)
    {
        // List.Add accepts repeats, so a panel subscribed twice gets each update twice.
        livesGoldPanels.Add(panel);
    }

    public void ShowTimer(bool show)
    {
        for (int i = 0; i < livesGoldPanels.Count; i++)
        {
            livesGoldPanels[i].ShowTimer(show);
        }
    }

    public void UpdateLivesCounter(int lives)
    {
        for (int i = 0; i < livesGoldPanels.Count; i++)
        {
            livesGoldPanels[i].UpdateLivesCounter(lives);
        }
    }

    public void UpdateLivesTimer(string timeLeft)
    {
        for (int i = 0; i < livesGoldPanels.Count; i++)
        {
            livesGoldPanels[i].UpdateLivesTimer(timeLeft);
        }
    }

    public void UpdateCoinsCounter()
    {
        for (int i = 0; i < livesGoldPanels.Count; i++)
        {
            livesGoldPanels[i].UpdateCoinsCounter();
        }
    }

    public void UpdateBeansCounter()
    {
        for (int i = 0; i < livesGoldPanels.Count; i++)
        {
            livesGoldPanels[i].UpdateBeansCounter();
        }
    }

    public void ShowMenu()
    {
        // The menu gets this form as BackForm before it is shown.
        GuiManager.Instance.guiMenuForm.BackForm = this;
        GuiManager.Instance.guiMenuForm.Show();
    }

    public override void OnBackButton()
    {
        ShowMenu();
    }

    private void OnDailyBonusClicked()
    {
        // The daily bonus form opens only through the ok callback of CheckInternetConnection; the
        // fail callback shows the localized connection hint.
        Callback ok = new Callback(delegate()
        {
            GuiManager.Instance.ShowFormOnTop(GuiManager.Instance.DailyBonusForm);
        });

        Callback fail = new Callback(delegate()
        {
            MessageForm.ShowMessage(LocalizationManager.Instance.GetStringByKey(LocalizationKeys.CheckIC), string.Empty, null, string.Empty, null);
        });

        SocialAPIHelper.CheckInternetConnection(ok, fail);
    }
}
