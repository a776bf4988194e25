/*
 * Drives one match-three level as a state machine over GameState, with the GUI, boosters, lives
 * and analytics called around it. Play waits for the field to settle, then Update runs falling
 * until nothing falls and calls StartDestroyPhase. The destroy step queues matches, and the
 * DoDestroy coroutine works through the hit queue. It then waits for movement, runs the bonuses
 * phase and falls again, repeating until no hits remain. After that the end-of-move effects run
 * once and the player phase begins. The wait coroutines stop without calling back once GameState
 * becomes Exit, and the per-move flags make rabbit and grass effects run once per player move.
 */
using System.Collections;
using UnityEngine;
using System.Collections.Generic;
using Assets.Scripts.Interfaces;

/**
 * @class GameController - контроллер игры.
 * Используется для инициализации и старта игры.
 */
public class GameController : MonoBehaviour
{
    /** Игровое поле. */
    public GameField gameField;
    /** Текущий, или выбранный игроком уровень. */
    public int CurrLevel = 0;
    /** Игровые правила. */
    public GameRules gameRules;
    public bool questLevel = false;
    /// <summary>
    /// Set by Play and cleared on the first StartPlayerPhase; nothing else in this class reads it.
    /// </summary>
    private bool beforeFirstStep = false;
    public bool HeroMode = false;
    /// <summary>
    /// Cleared by EndPlayerPhase and OnEndOfGame. The first hit-free destroy step after a move runs
    /// EndOfMoveUpdate, and later ones only spawn snow.
    /// </summary>
    private bool endOfMoveProcessed = false;
    /// <summary>
    /// Starts true and is reset to true by OnEndOfGame, so rabbits do not act before the first
    /// player move ends. EndPlayerPhase sets it to false.
    /// </summary>
    private bool rabbitProcessedOnThisMove = true;
    private bool grassProcessedOnThisMove = false;

    private int screenshot = 0;

    public bool Shuffled;

    /// <summary>
    /// Экземпляр класса (одиночка)
    /// </summary>
    private static  GameController  instance = null ;

    /// <summary>
    /// Cached in Start from GuiManager; the intro and hint calls below use it, so they need Start
    /// to have run.
    /// </summary>
    private PlayerForm playerForm;

    private GameState _gameState;
    public GameState GameState
    {
        get { return _gameState; }
        set 
        {
            _gameState = value;
        }
    }

    /// <summary>
    /// Enters hero mode in the same order StartPlayerPhase uses: flag, then OnStartHeroMode, then
    /// bonus spawning.
    /// </summary>
    private void StartHeroModForTest()
    {
        HeroMode = true;
        OnStartHeroMode();
        gameField.SpawnHeroModeBonuses();
    }


    void Awake()
    {
        // The singleton is set in Awake so that other objects can reach Instance from their own
        // Start.
        instance = this;
        BoosterManager.Init();
    }

    // Use this for initialization
    void Start()
    {
        gameRules = new GameRules();
        GameCondition.InitGameConditions();
        // Held at WaitPhase while the GUI initialises, then set to Gui after the start form is
        // shown; Play only proceeds from Gui.
        GameState = GameState.WaitPhase;
        GuiManager.Instance.Init();
        GuiManager.Instance.guiStartForm.Show();
        GameState = GameState.Gui;
        LivesCounter.GiveLives();
        playerForm = GuiManager.Instance.guiPlayerForm;
    }
  
    /// <summary>
    /// Текущий экземпляр объекта.
    /// </summary>
    public  static  GameController  Instance
    {
        get  {  return  instance;  }
    }
    // Update is called once per frame
    void Update()
    {
        // F6 only logs. In PlayerPhase, F10 enters the inspection mode, F7 forces a loss without
        // buy-out, and F8 forces a fake victory.
        if (Input.GetKeyUp(KeyCode.F6))
        {
            Debug.LogError("All Boosters Opened");
        }
        switch (GameState)
        {
            case GameState.PlayerPhase:
                if (Input.GetKeyUp(KeyCode.F10))
                {
                    StartTestingPhase();
                }
                if (Input.GetKeyUp(KeyCode.F7))
                {
                    OnLoss(false);
                }
                if (Input.GetKeyUp(KeyCode.F8))
                {
                    OnVictory(true);
                }
                // The hint timer only advances while the player can move.
                MatchHint.Update(Time.deltaTime);
                break;
            case GameState.DestroyPhase:
                //Do destroy phase in "StartDestroyPhase"
                break;
            case GameState.FallingPhase:
                // Each frame moves falling elements one step. When FallAll returns false, the fall
                // has ended and matches formed by it are resolved.
                if (!gameField.FallAll())
                {
                    StartDestroyPhase();
                }
                break;
            case GameState.BonusesPhase:
                // Bonuses add to BonusBox and are removed as they finish. When it is empty, the
                // field waits for all movement to stop and then falls again.
                if (gameField.FruitField.BonusBox.Count == 0)
                {
                    StartDoWaitForAnyElementMoving(dummy =>
                      {
                          StartFallingPhase();
                      });
                }
                break;
        }
    }
    /// <summary>
    /// Starts the wait below as a coroutine on this component, so StopAllCoroutines in OnEndOfGame
    /// cancels it.
    /// </summary>
    public void StartDoWaitForAnyElementMoving(OnFinishMovingAction OnFinishCallback = null)
    {
        StartCoroutine(DoWaitForAnyElementMoving(OnFinishCallback));
    }

    public IEnumerator DoWaitForAnyElementMoving(OnFinishMovingAction OnFinishCallback = null)
    {
        // Switching to WaitPhase first stops Update from driving falling or bonuses while the wait
        // is in progress.
        GameState = GameState.WaitPhase;
        // Polls once per frame. Leaving Exit as the state ends the loop at once and skips the
        // callback.
        while (GameState != GameState.Exit && gameField.IsAnythingMoving())
        {
            yield return null;
        }
        if (GameState != GameState.Exit)
        {
            if (OnFinishCallback != null)
            {
                OnFinishCallback(null);
            }
            else
            {
                Debug.LogError("no on finish callback");
            }
        }
    }

    public void StartDoWaitWhileFieldMoving()
    {
        StartCoroutine(DoWaitWhileFieldMoving());
    }

    /// <summary>
    /// Used after a level starts: waits for the field's IsMoving flag, not each element, and then
    /// begins falling.
    /// </summary>
    public IEnumerator DoWaitWhileFieldMoving()
    {
        GameState = GameState.WaitPhase;
        while (GameState != GameState.Exit && gameField.IsMoving)
        {
            yield return null;
        }
        if (GameState != GameState.Exit)
        {
            StartFallingPhase();
        }
    }

    /// <summary>
    /// Начать уровень.
    /// </summary>
    /// <param name="level">Уровень.</param>
    /// <param name="quest">Квестовый уровень.</param>
    public void StartLevel(int level, bool quest = false)
    {
        // Clears the previous level's rules and hero mode before loading settings; booster choices
        // are also unselected.
        gameRules.Clear();
        HeroMode = false;
        CurrLevel = level;
        questLevel = quest;
        LevelSettings levelSettings = LevelSettings.GetLevel(CurrLevel);
        // Checks the level's chance settings only on a fresh start; RestartLevel reuses the same
        // level without this call.
        levelSettings.CheckSumOfChances();
        BoosterManager.SelectAll(false);
        gameRules.Init(levelSettings);
    }

    public void RestartLevel()
    {
        // Keeps CurrLevel and questLevel and rebuilds rules from the same settings, then shows the
        // preparation form again.
        gameRules.Clear();
        HeroMode = false;
        LevelSettings levelSettings = LevelSettings.GetLevel(CurrLevel);
        BoosterManager.SelectAll(false);
        gameRules.Init(levelSettings);
        GuiManager.Instance.guiPrepareForm.Show();
    }

    public void Play()
    {
        // Ignored unless the GUI state is current, so a second press during setup cannot start the
        // level twice.
        if(GameState==GameState.Gui)
        {
            AdsManager.TryShowInterstitial(CurrLevel);
            GameState = GameState.WaitPhase;
            beforeFirstStep = true;
            // A life is spent on each start; OnVictory gives one back.
            LivesCounter.MinusLife();
            // The field is built from the settings loaded by StartLevel or RestartLevel, and
            // conditions and boosters are applied after it exists.
            gameField.InitGameLevel(gameRules.levelSettings);
            gameRules.InitConditions();
            BoosterManager.ApplyAllSelectedBoosters();
            GuiManager.Instance.CloseAll();
            GuiManager.Instance.guiPlayerForm.Show();
            // The falling phase begins only after the new field stops moving.
            StartDoWaitWhileFieldMoving();

            GAMessageManager.OnStartLevel(questLevel, CurrLevel);
        }
    }

    public void StartNextLevel()
    {
        // Moves to the next index and starts it as a regular level, because StartLevel is called
        // without the quest flag.
        CurrLevel++;
        StartLevel(CurrLevel);
        GuiManager.Instance.guiPrepareForm.Show();
    }

    public void OnVictory(bool fakeVictory = false)
    {
        GameState = GameState.Gui;
        gameRules.ApplyWinBonus();
        playerForm.EndIntro(gameRules.Moves, true);
        // A fake victory from F8 reports fixed progress and a fixed two stars instead of values
        // from the rules.
        var progress = fakeVictory ? 100500 : gameRules.ProgressInInt;
        var stars = fakeVictory ? 2 : gameRules.GetStars(true);
        // Level results are passed on before lives, booster unlocks and the win form, all for the
        // same CurrLevel.
        LevelsController.I.OnVictory(stars, progress, CurrLevel);

        GuiManager.Instance.TryShowPromoOrMessagesOnVictory();
        LivesCounter.PlusLife();
        BoosterManager.OpenBoosters(CurrLevel);
        GuiManager.Instance.guiWinForm.Show();
        GAMessageManager.OnVictory(questLevel, gameRules, CurrLevel);
    }
    /// <summary>
    /// Событие вызывается, когда время уровня заканчивается, или исчерпаны ходы
    /// </summary>
    /// buyOutEnable - разрешить функцию выкупа
    public void OnLoss(bool buyOutEnable)
    {
        playerForm.EndIntro(gameRules.Moves, true);
        // WaitPhase freezes the input handling in Update while the loss form is open.
        GameState = GameState.WaitPhase;
        GuiManager.Instance.guiPlayerForm.SetFocus(false);

        var lf = GuiManager.Instance.guiLossForm;
        // The form calls OnRealLoss back only for a final loss, so analytics are not sent when the
        // player buys more moves.
        lf.OnRealLoss = OnRealLoss;
        lf.ShowPlayOnButton(buyOutEnable);
        lf.Show();

        GuiManager.Instance.guiPlayerForm.ShowLivesGoldPanel(true);
    }
    public void OnRealLoss()
    {
        GAMessageManager.OnLoss(questLevel, CurrLevel);
    }

    public void OnEndOfGame()
    {
        playerForm.HideHelperFriend();
        // Resets the per-move flags to their level-start values, and stops every coroutine so no
        // destroy or wait loop touches the cleared field.
        endOfMoveProcessed = false;
        rabbitProcessedOnThisMove = true;
        grassProcessedOnThisMove = false;
        StopAllCoroutines();
        GameState = GameState.Gui;
        GuiManager.Instance.guiPlayerForm.Hide();
        gameField.Clear();
    }

    public void BuyOutGame()
    {
        // Adds the configured extra moves, then resumes play through StartPlayerPhase, which
        // checks the end of game again.
        AddMoves(Defines.movesAfterBuyContinue);
        StartPlayerPhase();
        GuiManager.Instance.guiPlayerForm.ShowLivesGoldPanel(false);
    }

    public void AddMoves(int m)
    {
        gameRules.AddMovesInternal(m);
        GuiManager.Instance.UpdateMovesCounter(true);
    }
    
    /// <summary>
    /// Вычисляет все возможные combination.
    /// </summary>
    /// <returns>Возможные combination.</returns>
    public List<Combination> CountPossibleCombinations()
    {
        bool isIntroPlaying;
        // StartIntro returns whether the hint should be suppressed, and reports through
        // isIntroPlaying whether an intro is running.
        bool displayHint = !playerForm.StartIntro(gameRules.Moves, out isIntroPlaying);
        List<Combination> possibleMatches = gameField.GetPossibleCombinations(displayHint);
        // With no possible move and no intro, the board is shuffled. Shuffled then tells
        // StartPlayerPhase not to hand control to the player.
        if (possibleMatches.Count == 0 && !isIntroPlaying)
        {
            Shuffled = true;
            StartShufflePhase();
        }
        else
            Shuffled = false;
        return possibleMatches;
    }

    public void UpdateCombinations()
    {
        // Used outside the move cycle. It either starts a shuffle or refreshes the hint with the
        // new list.
        List<Combination> combinations = gameField.GetPossibleCombinations(false);
        if (combinations.Count == 0)
        {
            Shuffled = true;
            StartShufflePhase();
        }
        else
        {
            Shuffled = false;
            MatchHint.SelectMatchHint(combinations);
        }
    }

    public void StartPlayerPhase()
    {
        // In hero mode, bombs are turned into regular elements at the start of every player phase.
        if (HeroMode)
            gameField.ConvertBombsToRegulars();
        if (beforeFirstStep)
        {
            beforeFirstStep = false;
        }
        // Computing combinations may already start a shuffle, which sets Shuffled before the
        // branches below.
        List<Combination> possibleMatches = CountPossibleCombinations();
        // The end of game is judged only when a move is possible. With no move, the shuffle runs
        // first, and its failure path reports a loss.
        if (gameRules.CheckEndOfGame() && possibleMatches.Count!=0)
        {
            if (gameRules.CheckVictory())
                OnVictory();
            else
                OnLoss(true);
        }
        else if (gameRules.CheckVictory() && !HeroMode && gameRules.levelSettings.HeroModeEnabled && possibleMatches.Count!=0)
        {
            HeroMode = true;
            OnStartHeroMode();
            gameField.SpawnHeroModeBonuses();
        }
        else if (!Shuffled)
        {
            if (HeroMode)
                gameField.SpawnHeroModeBonuses();
            InitSelector();
            gameField.FruitField.OnStartPlayerPhase();
            GameState = GameState.PlayerPhase;
            MatchHint.SelectMatchHint(possibleMatches);
            MatchHint.StartShowHint();
        }
    }

    public void InitSelector()
    {
        gameField.InitPlayerSelect();
        // The selector reports each completed two-element pick to OnPlayerSelectionFinished.
        gameField.Selector.OnSelectionFinished = OnPlayerSelectionFinished;
    }

    /// <summary>
    /// Событие выбора комбинации игроком.
    /// </summary>
    /// <param name="selector">Программный селектор.</param>
    protected void OnPlayerSelectionFinished(Selector selector)
    {
        if (selector.Success())
        {
            SoundManager.Instance.PlaySwitchStartSound();
            GamePosition pos1 = selector.GetSelectedElement(0), 
                pos2 = selector.GetSelectedElement(1);
            DisplayFruit d1 = gameField.FruitField.GetFruit(pos1), d2 = gameField.FruitField.GetFruit(pos2);

            // Looks up a precomputed combination whose switch pair equals the two picked
            // positions.
            Combination combination = gameField.PossibleMatches.Find(possible => possible.PairEquals(new GamePosition[] { pos1, pos2 }));

            DisplayFruit firstFruit = null, secondFruit = null;
            bool positionsFound = false;
            // A field booster can be swapped with a neighbour even without a line match. The
            // booster is always treated as firstFruit.
            if (d1.LogicFruit is OnFieldBooster)
            {
                firstFruit = d1;
                secondFruit = d2;
                positionsFound = true;
            }
            else if (d2.LogicFruit is OnFieldBooster)
            {
                firstFruit = d2;
                secondFruit = d1;
                positionsFound = true;
            }
            if (positionsFound && firstFruit.LogicFruit.CanBeMatchedWith(secondFruit.LogicFruit))
            {
                // The pair's direction is chosen from the column: picks at (3,2) and (3,3) share x
                // = 3 and give DirUp, while (2,4) and (3,4) give DirRight.
                GamePosition positionToAdd = pos1.x == pos2.x ? GamePosition.DirUp : GamePosition.DirRight;

                SoundManager.Instance.PlayMatchSuperSound();
                GamePosition[] positionArrayToStart = new GamePosition[] { secondFruit.Position, firstFruit.Position },
                    positionArrayToEnd = new GamePosition[] { firstFruit.Position, secondFruit.Position };
                if (combination == null)
                    combination = new Combination();

                // Adds a two-element match on the swapped positions, created with the
                // non-booster's logic element, to the found or new combination.
                combination.AddMatch(positionArrayToStart, new Match(positionToAdd, 2, positionArrayToEnd, secondFruit.LogicFruit));
            }
            // A valid swap spends the move and animates the switch. Otherwise the elements move to
            // each other's places and back, without spending a move.
            if (combination != null)
            {
                EndPlayerPhase();
                DoSwitch(combination);
            }
            else
            {
                DoWrongSwitch(pos1, pos2);
            }
        }
        else
            selector.Clear();

    }

    /// <summary>
    /// Событие выбора комбинации игроком.
    /// </summary>
    /// <param name="selector">Программный селектор.</param>
    protected void OnTestSelectionFinished(Selector selector)
    {
        if (selector.Success())
            gameField.DebugSelected();
        // Returns to the player phase whether or not an element was inspected.
        EndTestingPhase();
    }

    /// <summary>
    /// Начать фазу перемешивания.
    /// </summary>
    private void StartShufflePhase()
    {
        // Clears the selector and ends the player phase, which also increments Moves, before the
        // shuffle form opens.
        gameField.Selector = null;
        EndPlayerPhase();
        AddMoves(1);
        GameState = GameState.WaitPhase;


        GuiManager.Instance.guiShufflingInfoForm.OnClose = () =>
        {
            // Shuffle runs after the info form closes. On success its matches are resolved through
            // the destroy phase, and on failure the level is lost without a buy-out.
            gameField.Shuffle(() => StartDestroyPhase(), () => OnLoss(false));
        };
        GuiManager.Instance.guiShufflingInfoForm.Show();
    }

    /// <summary>
    /// Завершить фазу игрока.
    /// </summary>
    public void EndPlayerPhase()
    {
        // Resets the per-move flags so the coming destroy cycle runs end-of-move effects once.
        endOfMoveProcessed = false;
        rabbitProcessedOnThisMove = false;
        grassProcessedOnThisMove = false;
        gameField.RocketBombsTargets.Clear();
        playerForm.EndIntro(gameRules.Moves, false);
        MatchHint.StopShowHint();
        // Moves counts the moves used.
        gameRules.Moves++;
    }

    /// <summary>
    /// Выполнить перемещение элементов в комбинации.
    /// </summary>
    /// <param name="combination">Комбинация.</param>
    public void DoSwitch(Combination combination)
    {
        // Reads copies of the pair's positions before Switch runs, then clears the selector.
        GamePosition p_0 = combination.SwitchPair[0].CreateCopy(), 
            p_1 = combination.SwitchPair[1].CreateCopy();
        var el1 = gameField.FruitField.GetFruit(p_0);
        // The callback clears itself so it fires only once. The destroy phase then starts with
        // this combination after every element stops.
        el1.OnElementFinishMove = dummy =>
        {
            el1.OnElementFinishMove = null;
            StartDoWaitForAnyElementMoving(a => StartDestroyPhase(combination));
        };
        gameField.FruitField.Switch(p_0, p_1);
        gameField.Selector = null;
    }

    private void DoWrongSwitch(GamePosition pos1, GamePosition pos2)
    {
        // Swipes stay disabled until both elements are back, so no new swap starts mid-animation.
        gameField.SwipeController.Enabled = false;
        DisplayFruit el1 = gameField.FruitField.GetFruit(pos1), el2 = gameField.FruitField.GetFruit(pos2);
        var oldLayer = el1.Layer;
        var oldAcceleration = el1.Acceleration;
        // Both elements use acceleration 6 for the bounce. At the end both are set to el1's old
        // value, and el1's layer is restored.
        el1.Acceleration = el2.Acceleration = 6;
        el1.SetLayer(Layer.Shell);
        el1.MoveToFloatPosition(pos2, prolongMoveOnNextFrame: false);
        el2.MoveToFloatPosition(pos1, prolongMoveOnNextFrame: false);
        // The callback chain has two stages: the first reaches the other's position and sends both
        // back, the second restores state.
        el1.OnElementFinishMove = dummy =>
        {
            // Velocity is zeroed so the return trip starts from rest.
            el1.Velocity = 0;
            el2.Velocity = 0;
            el1.MoveToGamePosition(prolongMoveOnNextFrame: false);
            el2.MoveToGamePosition(prolongMoveOnNextFrame: false);
            el1.OnElementFinishMove = dummy1 =>
            {
                el1.SetLayer(oldLayer);
                el2.Acceleration = el1.Acceleration = oldAcceleration;
                el1.AppearenceController.PlayEmotion();
                el2.AppearenceController.PlayEmotion();
                gameField.SwipeController.Enabled = true;
                el1.OnElementFinishMove = null;
            };
        };
    }

    /// <summary>
    /// Начать фазу удаления (main).
    /// </summary>
    /// <param name="combination">Комбинация.</param>
    public void StartDestroyPhase(Combination combination = null)
    {
        //сдвигаем мух с сорняков
        gameField.ApplyGrassAndMudEffects(false);
        
        GameState = GameState.DestroyPhase;
        List<Match> matches;
        List<GamePosition> switchPair = null;
        // With no combination, matches come from scanning the board, as after a fall. A player
        // swap also passes its switch pair.
        if (combination == null)
        {
            matches = gameField.GetCurrentMatches();
        }
        else
        {
            matches = new List<Match>(combination.Matches);
            switchPair = new List<GamePosition>(combination.SwitchPair);
        }
        if (matches.Count > 0)
        {
            // Element values are reset only for matches made by a player swap outside hero mode.
            if (combination != null && !HeroMode)
                gameField.ResetElementsValue(matches);
            foreach (var match in matches)
            {
                // Null entries in the match list are skipped.
                if (match == null) continue;
                foreach (GamePosition pos in match.Positions)
                {
                    DisplayFruit fi = gameField.FruitField.GetFruit(pos);
                    fi.AppearenceController.PlayEmotion();
                }
            }
            
            // Matches become hits in the field's queue, which DoDestroy processes.
            gameField.EnqueueMatches(matches, switchPair);
        }

        if (gameField.HitQueueSize != 0)
        {
            StartDoDestroy();
        }
        else
        {
            // When no hits remain, end-of-move effects are applied once per move. They may add
            // hits, which is why the queue is checked again.
            if (!endOfMoveProcessed)
            {
                endOfMoveProcessed = true;
                EndOfMoveUpdate();
            }
            else
            {
                gameField.SpawnSnow();
            }
            if (gameField.HitQueueSize != 0)
            {
                StartDoDestroy();
            }
            else
            {
                // With nothing left to destroy, the cascade is over and control returns to the
                // player.
                StartPlayerPhase();
            }
        }
    }


    /// <summary>
    /// выполняет обработку кроликов, растительности и т.д.
    /// </summary>
    void EndOfMoveUpdate()
    {
        //поедаем фрукты кроликами
        if (!rabbitProcessedOnThisMove)
        {
            // Each flag is set before its effect runs, so a later pass in the same move skips it.
            rabbitProcessedOnThisMove = true;
            gameField.ProcessRabbit();
        }
        if (!grassProcessedOnThisMove)
        {
            grassProcessedOnThisMove = true;
            gameField.ApplyGrassAndMudEffects(true);
        }
        gameField.SpawnSnow();
        // Bomb timers advance on every call, including a second call in one move.
        gameField.UpdateBombsTimer();
    }

    /// <summary>
    /// Завершить фазу удаления (main).
    /// </summary>
    public void EndDestroyPhase()
    {
        gameField.Selector = null;
        gameField.OnEndDestroyPhase();
        // Bricks are reset to the frozen state after each destroy step, before the wait and
        // bonuses phases.
        gameField.ResetBricksState(BrickState.Frozen);
        StartDoWaitForAnyElementMoving(dummy => StartBonusesPhase());
    }

    /// <summary>
    /// Начать фазу удаления.
    /// </summary>
    public void StartDoDestroy()
    {
        // Started by name, so it can also be stopped by name; StopAllCoroutines stops it as well.
        StartCoroutine("DoDestroy");
    }

    /// <summary>
    /// Выполнить удаление.
    /// </summary>
    public IEnumerator DoDestroy()
    {
        while (GameState != GameState.Exit && gameField.HitQueueSize != 0)
        {
            // Takes hits from the queue every 0.1 seconds until it is empty, then ends the destroy
            // phase.
            gameField.ProcessHitQueue(0.1f);
            yield return new WaitForSeconds(0.1f);
        }
        if (GameState != GameState.Exit)
        {
            gameField.Selector = null;
            EndDestroyPhase();
        }
    }

    public void StartFallingPhase()
    {
        // Only sets the state; Update then calls FallAll each frame.
        GameState = GameState.FallingPhase;
    }

    public void StartTestingPhase()
    {
        Debug.Log("Click to field for inspect.");
        gameField.InitTestSelect();
        gameField.Selector.OnSelectionFinished = OnTestSelectionFinished;
        // The selector is replaced with the test selector, whose result goes to
        // OnTestSelectionFinished.
        GameState = GameState.TestingPhase;
    }

    public void EndTestingPhase()
    {
        StartPlayerPhase();
    }

    public void StartBonusesPhase()
    {
        GameState = GameState.BonusesPhase;
        // The state is set before the bonuses start, so Update begins checking BonusBox on the
        // next frame.
        gameField.StartApplyBonuses();
    }

    /// <summary>
    /// Сделать паузу игры
    /// </summary>
    public bool Pause
    {
        get
        {
            return GameState == GameState.PausePhase;
        }

        set
        {
            // Setting the current value does nothing, so a second pause cannot overwrite
            // UnderPauseState.
            if (Pause != value)
            {
                if (value)
                    StartPausePhase();
                else
                    EndPausePhase();
            }
        }
    }

    /// <summary>
    /// Keeps the state that was active when the pause began, so EndPausePhase can restore it.
    /// </summary>
    public GameState UnderPauseState;

    private void StartPausePhase()
    {
        UnderPauseState = GameState;
        GameState = GameState.PausePhase;
    }

    private void EndPausePhase()
    {
        GameState = UnderPauseState;
    }




    /// <summary>
    /// Событие перевода в режим героя 
    /// </summary>
    private void OnStartHeroMode()
    {
        // WaitPhase stops input and Update handling while the hero info form is open.
        GameState = GameState.WaitPhase;
        SoundManager.Instance.PlayStartHeroModSound();
        gameField.ConvertBombsToRegulars();

        // With moves left, closing the form starts the bonuses phase; with none left, this method
        // starts nothing more.
        int movesLeft = gameRules.MovesLeft();
        if (movesLeft > 0)
        {
            GuiManager.Instance.guiHeroInfoForm.OnClose = StartBonusesPhase;
            GuiManager.Instance.guiHeroInfoForm.Show();
        }
    }


}
