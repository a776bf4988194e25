/*
 * Static registry of all boosters, filled by Init, which must run before any other member because
 * they all read Boosters. Registration order sets the order of lookups and of GUI slots. The class
 * unlocks boosters by level, marks and applies the selected ones, and maps GUI slot indices to the
 * boosters visible in a group.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using UnityEngine;
using Debug = UnityEngine.Debug;

public class BoosterManager {
    public static List<AbstractBooster> Boosters { get; private set; }

    static public void Init() {
        Boosters = new List<AbstractBooster>();

        Boosters.Add(new ShovelBooster(BoosterType.Shovel));
        Boosters.Add(new TractorBooster());
        Boosters.Add(new ColorCollector());
        Boosters.Add(new BonusRewarderBooster());
        Boosters.Add(new CrackEggs());
        Boosters.Add(new CleanUpBooster());

        Boosters.Add(new ShovelOnStart());
        Boosters.Add(new ExtraMovesBooster());
        Boosters.Add(new SuperFruitBooster());
        Boosters.Add(new Tractor3Booster());
        Boosters.Add(new ParachuteBooster());

        if (Defines.OpenLevelsForTesting > 0) {
            OpenBoosters(Defines.OpenLevelsForTesting, true);
        }
    }

    static public AbstractBooster GetBoosterByName(string name) {
        foreach (AbstractBooster boost in Boosters) {
            // Returns the first match, so looking up the shared Shovel name yields the
            // ShovelBooster registered before ShovelOnStart.
            if (boost.Name == name) {
                return boost;
            }
        }
        Debug.LogError("booster not found!");
        return null;
    }

    static public AbstractBooster GetBoosterByType(BoosterType type) {
        foreach (AbstractBooster boost in Boosters) {
            if (boost.Type == type) {
                return boost;
            }
        }
        Debug.LogError("booster not found!");
        return null;
    }

    static public void SelectAll(bool selectAll) {
        for (int i = 0; i < Boosters.Count; i++) {
            Boosters[i].Selected = selectAll;
        }
    }

    static public void ApplyAllSelectedBoosters() {
        for (int i = 0; i < Boosters.Count; i++) {
            if (Boosters[i].Selected) {
                Boosters[i].Execute();
            }
        }
    }

    static public void OpenBoosters(int level, bool all = false) {
        foreach (var boost in Boosters) {
            var openAt = BoosterDefines.Instance.GetLevelWhenOpen(boost.Type);
            // Reaching a booster's level gives it one charge. With all set, boosters opening at or
            // below the level get zero charges instead, e.g. level 10 unlocks the boosters opening
            // at 3 and at 10 with empty stock. OpenBooster ignores boosters that are already
            // unlocked.
            if (level == openAt || (all && openAt < level)) {
                boost.OpenBooster(all ? 0 : 1);
            }
        }
    }

    /// <summary>
    /// Calls to this method are compiled only in the Unity editor.
    /// </summary>
    [Conditional("UNITY_EDITOR")]
    static public void OpenAll() {
        foreach (var boost in Boosters) {
            boost.OpenBooster(0);
        }
    }

    static public AbstractBooster GetGuiBooster(int gui_index, BoostersGroupesEnum mode) {
        int counter = 0;
        foreach (var booster in Boosters) {
            // Start boosters belong to the OnStart mode, and all other boosters to the other
            // modes.
            var isCorrectGroup = (mode == BoostersGroupesEnum.OnStart) == booster.OnStartBooster;
            // Only unlocked, level-allowed and not excluded boosters take a slot, so the n-th
            // visible booster answers gui_index n.
            if (isCorrectGroup && booster.Count >= 0 && booster.IsAllowed(GameRules.Instance.levelSettings) && !GameRules.Instance.BoostersExclude(booster)) {
            	if (counter == gui_index) {
            		return booster; 
            	}
                ++counter;
            }
        }
		return null;
    }
}
