/*
 * Central UI registry and router. Awake publishes the singleton, applies interface settings to the
 * camera, instantiates the player form chosen by those settings and collects forms into a list;
 * Init must follow to initialise them. The list order decides which focused form receives the back
 * key, and a victory count kept in PlayerPrefs decides which prompt appears after a win.
 */
using System.Collections.Generic;
using UnityEngine;
using TMPro;

public class GuiManager : MonoBehaviour
{
	private const string victoriesKey = "victories";

	[SerializeField]
	private Camera MainCamera;
	
	public InterfaceSettings interfaceSettings;

	public PrepareForm guiPrepareForm;
	public WinForm guiWinForm;
	public LossForm guiLossForm;
	public LivesForm LivesForm;
	public BuyCoinsForm BuyCoinsForm;
	
	public MapForm guiMapForm;
	public MenuForm guiMenuForm;
	public Form guiCreditsForm;
	public UnlockForm UnlockForm;
	public SocialForm guiSocialForm;
	public PlayerForm guiPlayerForm;
	public StartForm guiStartForm;
	public RateUsForm guiRateUsForm;
	public MessageForm guiMessageForm;
    public InfoForm guiHeroInfoForm;
	public InfoForm guiShufflingInfoForm;
	public BuyForm buyForm;
    public BonusRaccoonForm bonusRaccoonForm;

	public BuyBeansForm BuyBeansForm;
	public Form LoadingForm;

	public ConnectToFBForm ConnectToFBForm;
	public ShareOnFBForm ShareOnFbForm;
	public PromoForm PromoForm;

	public GameObject[] PlayerForms;

	/// <summary>
	/// Order matters: TopForm returns the first active, focused form in this list, with the player
	/// form first.
	/// </summary>
	private List<Form> forms = new List<Form>();

	private DailyBonusForm _dailyBonusForm;

	/// <summary>
	/// Created from the prefab on first access; it is not in forms, so Init, CloseAll and TopForm
	/// never reach it.
	/// </summary>
	public DailyBonusForm DailyBonusForm
	{
		get
		{
			if (_dailyBonusForm == null)
			{
				_dailyBonusForm = Instantiate(DailyBonusFormPrefab).GetComponent<DailyBonusForm>();
			}
			return _dailyBonusForm;
		}
		set { _dailyBonusForm = value; }
	}

	public TextMeshPro[] livesForFBPostLabels;
	public TextMeshPro[] goldForFBConnectLabels;
	
	public GameObject DailyBonusFormPrefab;
	
	private static GuiManager instance;
	public static GuiManager Instance  
	{ 
		get{return instance;}
	}

	void Awake()
	{
		instance = this;

		Interface.InitInterfaceSettings();

		this.interfaceSettings = Interface.GetInterfaceSettings();



		// Centres the camera on x and y while keeping its depth.
		MainCamera.transform.position = new Vector3(0, 0, MainCamera.transform.position.z);
		MainCamera.orthographicSize = this.interfaceSettings.CameraSize;


		// + Instantiating appropriate playerform + //

		var playerFormObj = GameObject.Instantiate(PlayerForms[interfaceSettings.PlayerFormIndex]) as GameObject;
		// PlayerFormIndex selects the prefab; win and loss forms fall back to whichever player
		// form was created.
		guiPlayerForm = playerFormObj.GetComponent<PlayerForm>();

		if (guiPlayerForm != null)
		{
			forms.Add(guiPlayerForm);

			guiWinForm.BackForm = guiPlayerForm;
			guiLossForm.BackForm = guiPlayerForm;
		}

		// - Instantiating appropriate playerform - //



		forms.Add(LivesForm);
		forms.Add(guiLossForm);
		forms.Add(UnlockForm);
		forms.Add(guiWinForm);
		forms.Add(guiPrepareForm);
		forms.Add(guiMapForm);
		forms.Add(guiMenuForm);
		forms.Add(guiCreditsForm);
		forms.Add(guiSocialForm);
		forms.Add(guiStartForm);
		forms.Add(guiRateUsForm);
		forms.Add(guiMessageForm);
		forms.Add(BuyCoinsForm);
		forms.Add(guiHeroInfoForm);
		forms.Add(guiShufflingInfoForm);
		forms.Add(buyForm);
		forms.Add(bonusRaccoonForm);
		forms.Add(BuyBeansForm);
		forms.Add(ConnectToFBForm);
		forms.Add (ShareOnFbForm);
		forms.Add(PromoForm);
	}

	#region Menu

	public void ShowMenu()
	{		
		if (guiMapForm.IsActive)
		{
			guiMenuForm.BackForm = guiMapForm;
		}
		
		// Checked after the map, so an active player form wins as back form and also pauses the
		// game.
		if (guiPlayerForm.IsActive)
		{
			guiMenuForm.BackForm = guiPlayerForm;
			GameController.Instance.Pause = true;
		}
		
		guiMenuForm.Show();
	}
	
	public void ChangeToEnglish()
	{
		LocalizationManager.Instance.ChangeLanguage(Lang.Eng);
	}
	
	public void ChangeToFrance()
	{
		LocalizationManager.Instance.ChangeLanguage(Lang.Fr);
	}
	
	public void ChangeToDeutch()
	{
		LocalizationManager.Instance.ChangeLanguage(Lang.Germ);
	}

	public void ChangeToPortu()
	{
		LocalizationManager.Instance.ChangeLanguage(Lang.Port);
	}
	
	public void BackToMenu()
	{
		guiMenuForm.BackToMenu();
	}
	
	public void Language()
	{
		guiMenuForm.ChangeLanguageMenu();
	}
	
	public void ResumeMenu()
	{	
		if (guiPlayerForm.IsActive)
		{
			GameController.Instance.Pause = false;
		}
		
		guiMenuForm.Hide();
	}

	#endregion

	#region Main funcs
	
	public void Init ()
	{
		// Every entry must be non-null here, unlike CloseAll, which skips nulls.
		for (int i = 0; i < forms.Count; i++)
		{
			forms[i].Init();
		}

		InitFBBonusesLabels();
	}

	private void InitFBBonusesLabels()
	{
		foreach (var livesForFBPostLabel in livesForFBPostLabels)
		{
			livesForFBPostLabel.text = Defines.livesForFBPost.ToString();
		}

		foreach (var goldForFBConnectLabel in goldForFBConnectLabels)
		{
			goldForFBConnectLabel.text = Defines.coinsForFBConnect.ToString();
		}
	}
	
	public void CloseAll()
	{
		foreach (var form in forms)
		{
			if (form != null && form.IsActive)
				form.Hide();
		}
	}

	public void Close()
	{
		Debug.LogError("GuiManager Close not support now");
	}
	
	#endregion

	#region form show
	
	public void ShowMap()
	{
		if (guiMapForm.IsActive)
		{
			guiMapForm.SetFocus(true);
		}
		else
		{
			guiMapForm.Show();
		}
	}

	/// <summary>
	/// Sets the back form before Show, so Show can display and defocus it.
	/// </summary>
	public void ShowFormInFront(Form formToShow, Form inFrontOf)
	{
		formToShow.BackForm = inFrontOf;
		formToShow.Show();
	}

	/// <summary>
	/// TopForm may be null when nothing is focused, leaving the new form without a back form.
	/// </summary>
	public void ShowFormOnTop(Form formToShow)
	{
		ShowFormInFront(formToShow, TopForm);
	}

	#endregion
	
	#region Counter

	public void UpdateMovesCounter(bool showEffect = false)
	{
		guiPlayerForm.UpdateMovesCounter(showEffect);
	}
	
	#endregion
	
	#region Additionally
	
	/// <summary>
	/// Height is twice the orthographic size and width follows the screen aspect: size 5 on
	/// 1920x1080 gives 10 by about 17.78.
	/// </summary>
	public Vector2 GetGuiSize()
	{
		Vector2 size;
		size = new Vector2();
		size.y = this.MainCamera.orthographicSize * 2 ;
		size.x = size.y * Screen.width / Screen.height;
		return size;
	}

	#endregion

	#region BackButton Support

	public Form TopForm
	{
		get
		{
			foreach (var form in forms)
			{
				if (form && form.IsActive && form.hasFocus)
				{
					return form;
				}
			}
			return null;
		}
	}

	public void BackButton()
	{
		Form form = TopForm;
		
		if (form != null)
		{
			form.OnBackButton();
		}
	}
	
	/// <summary>
	/// Releasing Escape, which is also the Android back key in Unity, routes to the top form.
	/// </summary>
	private void Update()
	{
		if (Input.GetKeyUp(KeyCode.Escape))
		{
			BackButton();
		}
	}
	#endregion

    #region Victories

	/// <summary>
	/// Stored in PlayerPrefs so the count survives restarts; defaults to 0.
	/// </summary>
	private static int NumOfVictories
	{
		get { return PlayerPrefs.GetInt(victoriesKey, 0); }
		set { PlayerPrefs.SetInt(victoriesKey, value); }
	}

	public static void ResetVictories()
	{
		NumOfVictories = 0;
	}

	public void TryShowPromoOrMessagesOnVictory()
	{
		// The count rises before the connection check, so wins made offline still count.
		NumOfVictories++;

		SocialAPIHelper.CheckInternetConnection(
			new Callback(TryShowPromoOrMessagesInternal),
			new Callback(() =>
			{
				Debug.Log("no internet connection");
			}));
	}

	private void TryShowPromoOrMessagesInternal()
	{
		// Prompts are tried in order: rate-us, then Facebook connect, then a promo.
		if (guiRateUsForm.CheckIfReadyToShow(NumOfVictories))
		{
			ShowFormOnTop(guiRateUsForm);
		}
		else if (ConnectToFBForm.CheckIfReadyToShow(NumOfVictories))
		{
			ShowFormOnTop(ConnectToFBForm);
		}
		else
		{
			PromoController.I.ShowPromo();
		}
	}

    #endregion
}
