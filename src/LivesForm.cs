/*
 * Lives shop panel: buys full lives for coins, asks friends for lives and holds a toggle for the
 * full-lives notification. The toggle is saved through PPManager, and when the app pauses or quits
 * the notification is scheduled or cancelled from the current lives and that toggle.
 */
using UnityEngine;
using TMPro;

public class LivesForm : Form {

	private const string NOTIFICATIONS_ENABLED_KEY = "notifications_enabled";

	[SerializeField] private GameObject btnBuy;
	[SerializeField] private GameObject btnAskFriendsBBM;
	[SerializeField] private GameObject btnAskFriendsFB;
	[SerializeField] private TextMeshPro price;
	[SerializeField] private ButtonHolder buttonHolder;

	[SerializeField] private TextMeshPro _buyLivesTitle;
	[SerializeField] private TextMeshPro _sendNotif;
	[SerializeField] private TextMeshPro _nextLifeIn;
	[SerializeField] private TextMeshPro _buyNow;
	[SerializeField] private TextMeshPro _askFriends;
	[SerializeField] private TextMeshPro _askFriends2;

	[SerializeField] private Button btnNotifications;
	[SerializeField] private Transform stick;
	
	private void Start () {
		price.text = Defines.priceMaxLives.ToString();

		btnAskFriendsBBM.SetActive (false);
		btnAskFriendsFB.SetActive (true);
		
		// Restores the saved toggle, default on, and moves the stick to match.
		btnNotifications.Checked = NotificationButtonChecked;
		UpdateNotificationButton(btnNotifications);
	}

	public static bool NotificationButtonChecked
	{
		get
		{
				return PPManager.GetBool(NOTIFICATIONS_ENABLED_KEY, true);
		}
		set{ PPManager.SetBool(NOTIFICATIONS_ENABLED_KEY, value);}
	}

	public override void OnShow()
	{
		LocalizationManager.Instance.UpdateTextMeshPro(_buyLivesTitle, LocalizationKeys.BuyLives);
		LocalizationManager.Instance.UpdateTextMeshPro(_sendNotif, LocalizationKeys.SendNotifications);
		LocalizationManager.Instance.UpdateTextMeshPro(_nextLifeIn, LocalizationKeys.NextLifeIn);
		LocalizationManager.Instance.UpdateTextMeshPro(_buyNow, LocalizationKeys.BuyNow);
		LocalizationManager.Instance.UpdateTextMeshPro(_askFriends, LocalizationKeys.AskFriends1);
		LocalizationManager.Instance.UpdateTextMeshPro(_askFriends2, LocalizationKeys.AskFriends1);

		GuiManager.Instance.ConnectToFBForm.TryShow();
	}

	private void OnApplicationPause(bool pauseStatus)
	{
		// Pausing schedules or cancels the notification; resuming always cancels it.
		if (pauseStatus)
		{
			SetNotification();
		}
		else
		{
			NotificationsController.DisableMaxLivesNotification();
		}
	}

	private void OnApplicationQuit()
	{
		SetNotification();
	}

	private void SetNotification()
	{
		// Full lives need no reminder; otherwise the notification follows the toggle.
		if (LivesCounter.CurrLives == LivesCounter.maxLives)
		{
			NotificationsController.DisableMaxLivesNotification();
		}
		else if (btnNotifications.Checked)
		{
			NotificationsController.EnableMaxLivesNotification();
		}
		else
		{
			NotificationsController.DisableMaxLivesNotification();
		}
	}

	/// <summary>
	/// The buy button shows only when lives are zero; ButtonHolder relocates the buttons after that
	/// change.
	/// </summary>
	public void UpdateView(bool zeroLives) {
		btnBuy.gameObject.SetActive (zeroLives);

		buttonHolder.RelocateButtons ();
	}

	#region callbacks

	private void Buy (Button btn) {
		string product = CoinProducts.MaxLives.ToString();
		// The callback passed to TrySpend fills lives and logs the spend with the last opened
		// level.
		CoinsManager.TrySpend(product, Defines.priceMaxLives, ()
			=> 
			{ 
				LivesCounter.SetMaxLives ();
				GAMessageManager.OnCoinsSpend(product, LevelsController.LastOpenedLevel);
			}, this);
	}

	private void AskFriendsPressed (Button btn) {
		// Set before opening, so the social form's show and hide defocus and refocus this form.
		GuiManager.Instance.guiSocialForm.BackForm = this;
		GuiManager.Instance.guiSocialForm.OpenSocialWindow (RequestType.Lives, false);
	}

	private void UpdateNotificationButton(Button btn)
	{
		bool on = btn.Checked;
		// The stick sits at x -2.95 when on and 3.56 when off, and the new state is saved at once.
		float x = on ? -2.95f : 3.56f;

		NotificationButtonChecked = on;

		stick.localPosition = new Vector3(x, stick.localPosition.y, stick.localPosition.z);
	}

	#endregion
}
