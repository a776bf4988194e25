/*
 * Splash form that blinks a tap-to-continue label and, six seconds after being shown, hides itself
 * and opens the map form. OnShow and OnHide start and stop the blink and the timer as a pair.
 */
using UnityEngine;
using System.Collections;
using TMPro;

public class StartForm : Form {

    [SerializeField]
    private Transform tapToContinueLabel;
    [SerializeField]
    private GameObject developmentBuildLabel;
    private Effect BlinkEffect;

    [SerializeField]
    private Button splash;
    [SerializeField] private TextMeshPro _tapToContinue;
    [SerializeField] private SpriteRenderer _titleRenderer;
    [SerializeField] private Sprite _fhs;
    [SerializeField] private Sprite _hfs;

    void Awake()
    {
        // Created once per form and reused by every OnShow and OnHide.
        this.BlinkEffect = this.gameObject.AddComponent<BlinkEffect>();
    }

    void Start()
    {
        if (splash == null)
        {
            Debug.LogError("no splash screen");
        }

        // The same loaded sprite goes into all three button states, so the splash looks identical
        // whether enabled, disabled or pressed.
        var sprite = Resources.Load<Sprite>("splashscreen");
        _titleRenderer.sprite = Defines.IsHappyFarmerGame() ? _hfs : _fhs;
        splash.EnabledView = sprite;
        splash.DisabledView = sprite;
        splash.PressedView = sprite;
        splash.UpdateView();

        // Places the label 90% of the way from the centre to the bottom edge; a GUI height of 200
        // gives y = -90.
        float posY = -GuiManager.Instance.GetGuiSize().y / 2 * 0.90f;

        tapToContinueLabel.transform.position = new Vector3(tapToContinueLabel.transform.position.x, posY, tapToContinueLabel.transform.position.z);
    }

    public override void OnFinishMove()
    {
        // The object is destroyed rather than kept, so this form cannot be shown again.
        Destroy(this.gameObject);
    }

    public override void OnShow()
    {
        this.BlinkEffect.Play(new EffectInfo(1f, 1f, 0f, this.tapToContinueLabel, false));
        LocalizationManager.Instance.UpdateTextMeshPro(_tapToContinue, LocalizationKeys.TapToContinue);
        StartWaitAndCloseWindow();
    }

    public override void OnHide()
    {
        this.BlinkEffect.Stop();
        StopWaitAndCloseWindow();
    }

    private void OnClick()
    {
        this.Hide();
        GuiManager.Instance.guiMapForm.Show();

    }

    private void StartWaitAndCloseWindow()
    {
        // Started by name so that StopCoroutine with the same string can cancel it, because Unity
        // stops string-started coroutines only that way.
        StartCoroutine("WaitAndCloseWindow");
    }

    private void StopWaitAndCloseWindow()
    {
        StopCoroutine("WaitAndCloseWindow");
    }


    IEnumerator WaitAndCloseWindow()
    {
        //Время показа заставки
        yield return new WaitForSeconds(6f);

        this.OnClick();
    }

    public void SetDevelopmentBuildlabel(bool show)
    {
        this.developmentBuildLabel.SetActive(show);

    }

    public override void OnBackButton()
    {
        Application.Quit();
    }
}
