/*
 * Holds fixed tables for each booster type: unlock level, price, count per purchase and restore
 * time. The constructor fills them once, and they are shared through the lazily created Instance.
 * The getters return a fallback for types missing from a table: 0 for price, 999 for unlock level
 * and 0 for restore time.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Данные бустеров
/// </summary>
public class BoosterDefines 
{
    /// <summary>
    /// Dictionary.Add throws on a duplicate key, so each type may appear only once per table.
    /// </summary>
    public BoosterDefines()
    {
        // Level at which each booster opens; Shovel and ShovelOnStart both open at level 4.
        Dictionary<BoosterType, int> openLevels = new Dictionary<BoosterType, int>();
        openLevels.Add(BoosterType.ExtraMoves, 6);
        openLevels.Add(BoosterType.SuperFruit, 32);
        openLevels.Add(BoosterType.ColorCollector, 22);
        openLevels.Add(BoosterType.Shovel, 4);
        openLevels.Add(BoosterType.Tractor, 9);
        openLevels.Add(BoosterType.Tractorx3, 18);
        openLevels.Add(BoosterType.BonusRewarderBooster, 13);
        openLevels.Add(BoosterType.Parachute, 36);
        openLevels.Add(BoosterType.CleanUp, 76);
        openLevels.Add(BoosterType.CrackEggs, 28);
        openLevels.Add(BoosterType.ShovelOnStart, 4);

        _openLevels = openLevels;


        // The ShovelOnStart price is read from Defines.shovelBeansPrice when the instance is built
        // and does not follow later changes.
        Dictionary<BoosterType, int> pr = new Dictionary<BoosterType, int>();
        pr.Add(BoosterType.ExtraMoves, 6);
        pr.Add(BoosterType.SuperFruit, 15);
        pr.Add(BoosterType.ColorCollector, 19);
        pr.Add(BoosterType.Shovel, 9);
        pr.Add(BoosterType.Tractor, 12);
        pr.Add(BoosterType.Tractorx3, 7);
        pr.Add(BoosterType.BonusRewarderBooster, 16);
        pr.Add(BoosterType.Parachute, 9);
        pr.Add(BoosterType.CleanUp, 14);
        pr.Add(BoosterType.CrackEggs, 17);
        pr.Add(BoosterType.ShovelOnStart, Defines.shovelBeansPrice);


        prices = pr;


        // Units granted per purchase, keyed by the same eleven types as prices.
        Dictionary<BoosterType, int> countInOneBuy = new Dictionary<BoosterType, int>();
        countInOneBuy.Add(BoosterType.ExtraMoves, 1);
        countInOneBuy.Add(BoosterType.SuperFruit, 1);
        countInOneBuy.Add(BoosterType.ColorCollector, 3);
        countInOneBuy.Add(BoosterType.Shovel, 3);

        countInOneBuy.Add(BoosterType.Tractor, 3);
        countInOneBuy.Add(BoosterType.Tractorx3, 1);

        countInOneBuy.Add(BoosterType.BonusRewarderBooster, 3);
        countInOneBuy.Add(BoosterType.Parachute, 1);
        countInOneBuy.Add(BoosterType.CleanUp, 3);
        countInOneBuy.Add(BoosterType.CrackEggs, 3);
        countInOneBuy.Add(BoosterType.ShovelOnStart, 3);

        this.countInOneBuy = countInOneBuy;

        // Only four types have a restore time; GetRestoreTime gives 0 for the rest.
        Dictionary<BoosterType, int> restoreTimes = new Dictionary<BoosterType, int>();
        restoreTimes.Add(BoosterType.ColorCollector, 24);
        restoreTimes.Add(BoosterType.Shovel, 6);
        restoreTimes.Add(BoosterType.Tractor, 12);
        restoreTimes.Add(BoosterType.BonusRewarderBooster, 18);
        this.restoreTimes = restoreTimes;
    }
    private readonly Dictionary<BoosterType, int> _openLevels;

    public int GetPrice(BoosterType type)
    {
        if (prices.ContainsKey(type))
        {
            return prices[type];
        }

        return 0;
    }
    public int GetCountInOneBuy(BoosterType type)
    {
        // The check uses prices, not countInOneBuy; both tables list the same eleven types, so the
        // index below succeeds for each of them.
        if (prices.ContainsKey(type))
        {
            return countInOneBuy[type];
        }

        Debug.LogError("no such booster type found: " + type);
        return 0;
    }

    public float GetRestoreTime(BoosterType type)
    {
        var result = -1;
        // TryGetValue overwrites the -1 with default(int) when the key is absent, so for example
        // ExtraMoves returns 0, not -1.
        restoreTimes.TryGetValue(type, out result);
        return result;
    }

	public const int BeginingCount = 1;

    public int GetLevelWhenOpen(BoosterType type)
    {
        if (_openLevels.ContainsKey(type))
        {
            return _openLevels[type];
        }
        else
        {
            // 999 acts as an unlock level that is never reached for unlisted types.
            return 999;
        }
    }

    private static BoosterDefines reference = null;
    /// <summary>
    /// Built on first access and reused after that, so every caller reads the same tables.
    /// </summary>
    public static BoosterDefines Instance
    {
        get
        {
            if (reference == null)
            {
                reference = new BoosterDefines();
            }

            return reference;
        }
    }


    private readonly Dictionary<BoosterType, int> prices;
    private readonly Dictionary<BoosterType, int> countInOneBuy;
    private readonly Dictionary<BoosterType, int> restoreTimes;
}
