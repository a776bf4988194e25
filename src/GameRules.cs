/*
 * Holds the one rule object for the current level, reached through Instance. Init clears state,
 * stores the settings and takes the first victory condition as the fruit-order condition, which
 * sets LevelType. InitConditions must then run to initialise every condition and restriction. Win
 * and loss checks combine all conditions and restrictions, while progress and stars read only the
 * condition whose game type equals LevelType. Changing Moves also refreshes the GUI moves counter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

//summary: manages number of victories, creates fruit order, and proceed orders.
public class GameRules {
    [HideInInspector]
    static GameRules instance = null;
    public GameType LevelType;
    private int _moves;

    public LevelSettings levelSettings;

    /// <summary>
    /// The first instance registers itself; any later construction throws, and the shown code never
    /// resets instance, so only one GameRules can ever be created.
    /// </summary>
    public GameRules() {
        if (instance == null) {
            instance = this;
        } else {
            throw new GameExeption("Duplicate Game Rules");
        }
    }

    public static GameRules Instance {
        get {
            return instance;
        }
    }

    public int ProgressInInt {
        get {
            // Rounds the float progress to the nearest whole number, e.g. 42.4 becomes 42.
            return Mathf.RoundToInt(GetLevelProgress());
        }
    }

    public FruitOrdersCondition FruitOrdersCondition {
        get;
        private set;
    }

    public int Moves {
        get {
            return _moves;
        }
        // Every assignment refreshes the GUI counter, including the reset to 0 in Init; Clear
        // writes the backing field directly and so skips that refresh.
        set {
            _moves = value;

            GuiManager.Instance.UpdateMovesCounter(false);
        }
    }

    public void Init(LevelSettings level) {

        Clear();

        levelSettings = level;
        Moves = 0;

        //init fruitOrders

        FruitOrdersCondition = levelSettings.VictoryConditions[0] as FruitOrdersCondition;

        // Only VictoryConditions[0] is checked; if it is not a FruitOrdersCondition the property
        // is null and LevelType stays None, so progress and stars then match only a condition that
        // reports GameType.None.
        if (FruitOrdersCondition == null) {
            Debug.Log("no order victory condition found!");
            return;
        }
     

        LevelType = FruitOrdersCondition.GetGameType();
    }

    /// <summary>
    /// Reads levelSettings, so it needs Init to have run first.
    /// </summary>
    public void InitConditions() {
        
        foreach (var cond in levelSettings.VictoryConditions) {
            cond.Init();
        }

        foreach (var restriction in levelSettings.Restrictions) {
            restriction.Init();
        }
    }

    public void Clear() {
        _moves = 0;

        LevelType = GameType.None;
    }

    //checks if all victory conditions met
    public bool CheckVictory() {
        // Does not stop at the first failure: CheckCondition runs on every condition. An empty
        // list counts as victory.
        bool finished = true;

        foreach (VictoryCondition condition in levelSettings.VictoryConditions) {
            if (!condition.CheckCondition()) {
                finished = false;
            }
        }

        return finished;
    }

    //checks if all victory conditions met OR all restrictions broken
    public bool CheckEndOfGame() {
        //check restrictions first
        if (CheckRestrictions()) {
            return true;
        }

        // Restrictions are checked first, so a broken restriction ends the game even if the goals
        // are met. A win ends the game early only if some condition has earlyWin set and all
        // conditions pass.
        bool earlyWin = false;

        foreach (VictoryCondition condition in levelSettings.VictoryConditions) {
            if (condition.earlyWin) {
                earlyWin = true;
                break;
            }
        }
        return earlyWin && CheckVictory();
    }


    /// <summary>
    /// For each restriction, adds its bonus as a percentage of MaxValue to the first earlyWin
    /// condition; e.g. a bonus of 5 on MaxValue 200 adds 10. With no earlyWin condition nothing is
    /// added, but the view still refreshes.
    /// </summary>
    public void ApplyWinBonus() {
        foreach (GameRestriction restriction in levelSettings.Restrictions) {

            foreach (VictoryCondition condition in levelSettings.VictoryConditions) {
                if (condition.earlyWin) {
                    condition.AddValue(restriction.GetRestrictionBonusValue() * condition.MaxValue / 100, 0);
                    break;
                }
            }          
        }

        GuiManager.Instance.guiPlayerForm.UpdateView(false);
    }

    //checks if ANY restriction met
    public bool CheckRestrictions() {
        // One met restriction is enough to end the game; an empty list returns false.
        bool breakTheGame = false;

        foreach (GameRestriction restriction in levelSettings.Restrictions) {
            if (restriction.CheckCondition()) {
                breakTheGame = true;
                break;
            }
        }

        return breakTheGame;
    }

    /// <summary>
    /// Every MovesRestriction is raised, not just the first; a negative value lowers the limit.
    /// </summary>
    public void AddMovesInternal(int moves) {
        foreach (GameRestriction restriction in levelSettings.Restrictions) {
            if (restriction is MovesRestriction) {
                (restriction as MovesRestriction).maxMoves += moves;
            }
        }
    }

    /// <summary>
    /// Uses only the first MovesRestriction; -1 means the level has no move limit.
    /// </summary>
    private int MaxMoves() {
        foreach (GameRestriction restriction in levelSettings.Restrictions) {
            if (restriction is MovesRestriction) {
                return (restriction as MovesRestriction).maxMoves;
            }
        }
        return -1;
    }

    public int MovesLeft() {
        int maxMoves = MaxMoves();

        // A limit of zero or less counts as no limit. E.g. maxMoves 20 with Moves 7 gives 13, and
        // the result goes negative if Moves goes past the limit.
        if (maxMoves > 0) {
            return  maxMoves - Moves;
        }
        return -1;
    }

    public string GetTask() {

        string tip = string.Empty;
     
        string sTime = string.Empty;
        string sVictory = string.Empty;

        //victory conditions
        foreach (GameCondition condition in levelSettings.VictoryConditions) {
            // Every tooltip is appended on its own line, empty ones included, unlike
            // GetLossTooltip, which skips them.
            sVictory = condition.GetTooltip();
            if (tip == string.Empty) {
                tip = sVictory;
            } else {
                tip = tip + "\n" + sVictory;
            }
        }
        
        if (sTime != string.Empty) {
            tip = tip + "\n in " + sTime;
        }

        return tip;
    }

    public string GetLossTooltip() {

        string tip = string.Empty;

        string sLoss = string.Empty;

        //loss conditions
        foreach (GameRestriction restriction in levelSettings.Restrictions) {
            sLoss = restriction.GetLossTooltip();
            // Empty loss tooltips are skipped so the text has no blank lines.
            if (sLoss != string.Empty) {
                if (tip == string.Empty) {
                    tip = sLoss;
                } else {
                    tip = tip + "\n" + sLoss;
                }
            }
        }

        return tip;
    }
   
    //returns ref to victory condition. Used in upper panel of victories
    public GameCondition GetCondition(GameType type) {
        // Returns the first condition with that type, or null if none has it.
        foreach (var condition in levelSettings.VictoryConditions) {
            if (condition.GetGameType() == type) {
                return condition;
            }
        }
        return null;
    }

    //returns current victory progress according to goals

    public float GetLevelProgress() {
        // Returns the progress of the first condition whose type equals LevelType, or 0 when none
        // matches.
        foreach (var condition in levelSettings.VictoryConditions) {
            if (condition.GetGameType() == LevelType) {
                return condition.GetLevelProgress();
            }
        }

        return 0;
    }

    public float GetStarsProgress() {
        foreach (var condition in levelSettings.VictoryConditions) {
            if (condition.GetGameType() == LevelType) {
                return condition.GetStarsProgress();
            }
        }

        return 0;
    }

    public int GetStars(bool canProgressBeCalculated) {
        if (!canProgressBeCalculated) {
            return 0;
        }

        // Thresholds are tested from the highest down, so StarsCondition needs at least three
        // entries. E.g. thresholds 30, 60, 90 with progress 75 give 2 stars.
        float progress = GetStarsProgress();

        if (progress >= levelSettings.StarsCondition[2]) {
            return 3;
        }
        if (progress >= levelSettings.StarsCondition[1]) {
            return 2;
        }
        if (progress >= levelSettings.StarsCondition[0]) {
            return 1;
        }

        return 0;
    }

    public int GetOrdersCount() {
        // Needs Init to have found a fruit-order condition, since the property is used here
        // without a null check.
        return FruitOrdersCondition.Orders.Count;
    }

    public void Fulfill(Match match) {
        // The fulfilled flag makes each match count toward orders only once, and dirty matches
        // never count.
        if (FruitOrdersCondition != null && !match.Dirty && !match.fulfilled) {
            match.fulfilled = true;
            FruitOrdersCondition.Fulfill(match.Sample, match.Value);
            GuiManager.Instance.guiPlayerForm.UpdateView(false);
        }
    }

    public int OrderedIndex(int code) {
        if (FruitOrdersCondition == null) {
            return -1;
        }
        return FruitOrdersCondition.OrderedIndex(code);       
    }

    public int OrderedIndex(LogicFruit el) {
        if (FruitOrdersCondition == null) {
            return -1;
        }
        // A bomb that is ready to explode reports index 0 while the order condition still
        // HasRegulars, ahead of its normal order index.
        if (el.ElementType == ElementType.Bomb) {
            var bomb = el as Bomb;
            if (bomb.IsReadyToExplode() && FruitOrdersCondition.HasRegulars()) {
                return 0;
            }
        }
        return FruitOrdersCondition.OrderedIndex(el);        
    }

    public void MergeSpawnSets() {
        // Builds a new array with SpawnSet first and IgnoreOnPopulate after it; e.g. [11, 12] and
        // [13] become [11, 12, 13].
        if (levelSettings.IgnoreOnPopulate != null) {
            var newSpawnSet = new int[levelSettings.SpawnSet.Length + levelSettings.IgnoreOnPopulate.Length];
            for (int i = 0; i < newSpawnSet.Length; i++) {
                newSpawnSet[i] = i < levelSettings.SpawnSet.Length ? levelSettings.SpawnSet[i] : levelSettings.IgnoreOnPopulate[i - levelSettings.SpawnSet.Length];
            }
            levelSettings.SpawnSet = null;
            levelSettings.SpawnSet = newSpawnSet;
        }
    }

    public int[] GetSpawnSet() {

        //if there is a custom spawn set - just return it
        if (levelSettings.SpawnSet != null) {
            return levelSettings.SpawnSet;
        }

        var set = new List<int>();

        // Enum.GetValues returns the values sorted, so starting at index 1 skips the lowest value,
        // meant to be ColorFF.None.
        var colorValues = System.Enum.GetValues(typeof(ColorFF));

        //except ColorFF.None !!!
        for (int i = 1; i < colorValues.Length; i++) {
            // A spawn code is 10 plus the colour value, e.g. a colour with value 3 gives 13.
            int spawnCode = 10 + (int)colorValues.GetValue(i);
            set.Add(spawnCode);
        }

        return set.ToArray();
        
    }

    public bool BoostersExclude(AbstractBooster booster) {
        // Without loaded settings this returns true, so every booster counts as excluded.
        if (levelSettings != null) {
            return levelSettings.ExcludeBoosters.Contains(booster.Type) ;
        }
        return true;
       
    }

}
