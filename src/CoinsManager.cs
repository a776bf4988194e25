/*
 * Keeps the player's coin balance cached in a static field and persisted in PlayerPrefs. Purchases
 * first send the old and new totals through the score sync manager, and coins are deducted locally
 * only when that sync succeeds.
 */
using System;

public class CoinsManager
{
	public const string coinsCountKey = "coins_count";

	/// <summary>
	/// A value of -1 means not loaded yet, so the first read pulls the saved count from
	/// PlayerPrefs, or the initial count if none is saved.
	/// </summary>
	private static int _coins = -1;

	public static int Coins
	{
		get
		{
			if (_coins != -1)
			{
				return _coins;
			}
			_coins = UnityEngine.PlayerPrefs.GetInt(coinsCountKey, Defines.coinsInitialCount);
			return _coins;
		}
		set
		{
			// Each assignment refreshes the map's coin counter and saves PlayerPrefs at once.
			_coins = value;
			GuiManager.Instance.guiMapForm.UpdateCoinsCounter();
			UnityEngine.PlayerPrefs.SetInt(coinsCountKey, _coins);
			UnityEngine.PlayerPrefs.Save();
		}
	}

	public static void TrySpend(string product, int price, Action OnSuccess, Form callerForm, int newBeansCount = -1)
	{
		// -1 means send the current bean balance unchanged.
		if (newBeansCount == -1)
		{
			newBeansCount = BeansManager.Beans;
		}
		if (Coins >= price)
		{
			int newCoinsCount = Coins - price;
			GuiManager.Instance.LoadingForm.Show();
			// On success the coins are deducted and OnSuccess runs; on failure the balance is
			// untouched and an error message shows. Both paths hide the loading form opened just
			// above.
			SyncScoresManager.Instance.Sync(newBeansCount, Coins, newCoinsCount, product, delegate
			{
				Coins = newCoinsCount;
				MessageForm.ShowMessage(LocalizationManager.Instance.GetStringByKey(LocalizationKeys.PurcheKey), string.Empty, null, string.Empty, null);
				if (OnSuccess != null)
				{
					OnSuccess();
				}
				GuiManager.Instance.LoadingForm.Hide();
			}, delegate
			{
				MessageForm.ShowMessage(LocalizationManager.Instance.GetStringByKey(LocalizationKeys.ErrorKey), string.Empty, null, string.Empty, null);
				GuiManager.Instance.LoadingForm.Hide();
			});
		}
		else
		{
			// With too few coins, the buy-coins form opens in front of the calling form.
			GuiManager instance = GuiManager.Instance;
			instance.ShowFormInFront(instance.BuyCoinsForm, callerForm);
		}
	}
}
