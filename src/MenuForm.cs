/*
 * Runs a menu form with localized labels, music and sound toggles, credits, privacy and a
 * FacebookAPI login button. Labels refresh on every show and on language changes; the login
 * caption follows FacebookAPI.FriendsCollected, and a reward badge with a swapped label layout
 * shows while a one-time login reward is available. A language sub-menu replaces the main button
 * holder until BackToMenu.
 */
using UnityEngine;

public class MenuForm : Form
{
    [SerializeField]
    private Button btnFB;

    [SerializeField]
    private Transform btnQuit;

    [SerializeField]
    private Transform buttonsHolder;

    [SerializeField]
    private Transform buttonsLanguageHolder;

    [SerializeField]
    private Button btnMusic;

    [SerializeField]
    private Button btnSound;

    [SerializeField]
    private TMPro.TextMeshPro _resume;
    [SerializeField]
    private TMPro.TextMeshPro _language;
    [SerializeField]
    private TMPro.TextMeshPro _music;
    [SerializeField]
    private TMPro.TextMeshPro _sound;
    [SerializeField]
    private TMPro.TextMeshPro _levels;
    [SerializeField]
    private TMPro.TextMeshPro _quit;
    [SerializeField]
    private TMPro.TextMeshPro _credits;
    [SerializeField]
    private TMPro.TextMeshPro _privacy;
    [SerializeField]
    private TMPro.TextMeshPro _back;

    [SerializeField]
    private GameObject loginReward;

    [SerializeField]
    private TMPro.TextMeshPro loginLabel;

    /// <summary>
    /// The available layout is captured in Init from the label's scene position and size; the other
    /// layout is fixed here.
    /// </summary>
    private TextMeshData loginRewardAvailableLabelData;
    private TextMeshData loginRewardNOTAvailableLabelData = new TextMeshData()
    {
        LocalPosition = new Vector3(1.53f, -0.2f, -1f),
        CharactersSize = 32f
    };

    private void Awake()
    {
        // The button holder is placed at a fixed spot, and the FacebookAPI and quit buttons are
        // shown.
        buttonsHolder.localPosition = new Vector2(0f, 5.15f);
        btnFB.gameObject.SetActive(true);
        btnQuit.gameObject.SetActive(true);
    }

    private void Start()
    {
        // Subscribed here; OnShow also refreshes labels, so a form shown before any language
        // change is still localized.
        LocalizationManager.Instance.OnLanguageChange += OnLanguageChange;
    }

    private void OnLanguageChange()
    {
        LocalizationManager.Instance.UpdateTextMeshPro(_resume, LocalizationKeys.Resume);
        LocalizationManager.Instance.UpdateTextMeshPro(_language, LocalizationKeys.Language);
        LocalizationManager.Instance.UpdateTextMeshPro(_music, LocalizationKeys.Music);
        LocalizationManager.Instance.UpdateTextMeshPro(_sound, LocalizationKeys.Sound);
        LocalizationManager.Instance.UpdateTextMeshPro(_levels, LocalizationKeys.Levels);
        LocalizationManager.Instance.UpdateTextMeshPro(_quit, LocalizationKeys.Quit);
        LocalizationManager.Instance.UpdateTextMeshPro(_credits, LocalizationKeys.Credits);
        LocalizationManager.Instance.UpdateTextMeshPro(_privacy, LocalizationKeys.Privacy);
        LocalizationManager.Instance.UpdateTextMeshPro(_back, LocalizationKeys.Back);

        btnFB.Caption = FacebookAPI.FriendsCollected
            ? LocalizationManager.Instance.GetStringByKey(LocalizationKeys.LogOut)
            : LocalizationManager.Instance.GetStringByKey(LocalizationKeys.LogIn);
    }

    public override void Init()
    {
        base.Init();

        this.loginRewardAvailableLabelData = new TextMeshData()
        {
            LocalPosition = loginLabel.transform.localPosition,
            CharactersSize = loginLabel.fontSize
        };

        // Toggles take their checked state from SoundManager, and MusicSwitch and SoundSwitch
        // write it back.
        btnMusic.Checked = SoundManager.Instance.MusicEnabled;
        btnSound.Checked = SoundManager.Instance.SoundEnabled;
    }

    public override void OnShow()
    {
        OnLanguageChange();
        this.UpdateFBButton();
    }

    public void UpdateFBButton()
    {
        btnFB.Caption = FacebookAPI.FriendsCollected
            ? LocalizationManager.Instance.GetStringByKey(LocalizationKeys.LogOut)
            : LocalizationManager.Instance.GetStringByKey(LocalizationKeys.LogIn);

        var once = FacebookAPI.OneTimeLoginRewardAvailable();
        loginReward.SetActive(once);
        // With the reward available the label keeps its Init layout; otherwise it moves to the
        // fixed one at size 32.
        TextMeshData data = once ? loginRewardAvailableLabelData : loginRewardNOTAvailableLabelData;
        Utils.SetTextMeshData(loginLabel, data);
    }

    private void FacebookButton()
    {
        if (FacebookAPI.FriendsCollected)
        {
            // Logging out refreshes the button at once; the login branch passes null and does not
            // refresh here.
            FacebookAPI.Logout();
            this.UpdateFBButton();
        }
        else
        {
            FacebookAPI.Login(null, RequestType.None);
        }
    }

    public void ShowMap()
    {
        // A running game is ended before the map is shown.
        if (GameController.Instance.GameState != GameState.Inactive)
        {
            GameController.Instance.OnEndOfGame();
        }
        this.Hide();
        GuiManager.Instance.ShowMap();
    }

    private void MusicSwitch(Button btn)
    {
        SoundManager.Instance.MusicEnabled = btn.Checked;
    }

    private void SoundSwitch(Button btn)
    {
        SoundManager.Instance.SoundEnabled = btn.Checked;
    }

    private void ShowCredits()
    {
        GuiManager.Instance.guiCreditsForm.Show();
    }

    private void PrivacyPolicy()
    {
        // Opens the privacy policy page in the system browser.
        Application.OpenURL("http://www.gamestudio.example/privacy-policy");
    }

    public override void OnBackButton()
    {
        // The game is unpaused before the base back handling.
        if (GameController.Instance.Pause)
            GameController.Instance.Pause = false;

        base.OnBackButton();
    }

    public void ChangeLanguageMenu()
    {
        // The two holders swap visibility; BackToMenu reverses it.
        buttonsHolder.gameObject.SetActive(false);
        buttonsLanguageHolder.gameObject.SetActive(true);
    }

    public void BackToMenu()
    {
        buttonsHolder.gameObject.SetActive(true);
        buttonsLanguageHolder.gameObject.SetActive(false);
    }

}
