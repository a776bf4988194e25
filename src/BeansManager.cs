/*
 * Keeps the player's bean balance and the ways it changes: spending beans after a server sync,
 * buying bean packs with coins, and victory rewards by star count. The balance is cached in a
 * static field after the first PlayerPrefs read, and every write persists it and refreshes the map
 * form counter.
 */
using UnityEngine;

public class BeansManager {

    // PP key for saving/loading beans amount
    public const string beansCountKey = "beans_count";

    /// <summary>
    /// Indexed by stars earned, 0 to 3.
    /// </summary>
    private static readonly int[] beansForStars = {0, 75, 150, 250};

    // publicly available beans packs, ordered by the count
    private static readonly int[] beansPrices = { 10, 29, 100, 311, 511 };
    /// <summary>
    /// Parallel to beansPrices: pack i costs beansPrices[i] and adds beansSetToBuy[i], e.g. pack 2
    /// costs 100 for 10000 beans.
    /// </summary>
    private static readonly int[] beansSetToBuy = { 1000, 3000, 10000, 30000, 50000 };

    /// <summary>
    /// -1 marks the balance as not yet loaded.
    /// </summary>
    private static int _beans = -1;
    public static int Beans {
        get {
            if (_beans != -1) {
                return _beans;
            }
            _beans = PlayerPrefs.GetInt(beansCountKey, Defines.beansInitialCount);
            return _beans;
        }
        set {
            _beans = value;
            PlayerPrefs.SetInt(beansCountKey, value);
            GuiManager.Instance.guiMapForm.UpdateBeansCounter();
            PlayerPrefs.Save();
        }
    }

    public void BuyShovel() {
    }

    public static int bonusForEveryMatch = 0;

    public static void TrySpendBeans(int amount, string product, Form callerForm, System.Action OnSuccess = null) {
        // Not enough beans: the bean shop opens in front of the caller and nothing is spent.
        if (Beans < amount) {
            var gui = GuiManager.Instance;            
            gui.buyForm.Hide();
            gui.ShowFormInFront(gui.BuyBeansForm, callerForm);
            return;
        }
        // The new balance is computed now but stored only in the success callback, after the sync
        // completes. On failure an error message is shown and the balance stays unchanged.
        var newBeansCount = Beans - amount;
        var currCoins = CoinsManager.Coins;
        GuiManager.Instance.LoadingForm.Show();
        SyncScoresManager.Instance.Sync(newBeansCount, currCoins, currCoins, product, 
            () => {
                Beans = newBeansCount;
                if (OnSuccess != null) {
                    OnSuccess();
                }
                GuiManager.Instance.LoadingForm.Hide(); 
            }, () => {
                MessageForm.ShowMessage(LocalizationManager.Instance.GetStringByKey(LocalizationKeys.ErrorKey), string.Empty, null, string.Empty, null);
                GuiManager.Instance.LoadingForm.Hide(); 
            }
        );
    }

    public static void TryBuyBeansForCoins(int beansPackIndex, Form callerForm) {
        var newBeansCount = Beans + beansSetToBuy[beansPackIndex];
        var beansProduct = "beansPack" + beansPackIndex;
        CoinsManager.TrySpend(beansProduct, beansPrices[beansPackIndex], () => { Beans = newBeansCount; GAMessageManager.OnCoinsSpend(beansProduct, GameController.Instance.CurrLevel); }, callerForm, newBeansCount);
    }

    // adds beans after victory
    public static int AddBeansForVictory(int stars) {
        var beansGained = beansForStars[stars];
        // Skips saving when nothing was earned.
        if (beansGained > 0) {
            Beans += beansGained;
        }
        return beansGained;
    }
}
