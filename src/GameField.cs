/*
 * A Unity component that runs one match-three board made of two parallel grids, a brick layer
 * (BricksField) and a fruit layer (FruitField), limited to the inclusive rectangle
 * ViewStart..ViewEnd that most scans walk. It finds current matches and, through a SwitchSimulator
 * over the fruit grid, the swaps that would make one. Matches become timed hits in _hitQueue.
 * ProcessHitQueue counts their delays down each tick and applies them; follow-up hits made while
 * it runs wait in NewHitQueue and join the queue at the end. FallAll refills emptied cells by
 * teleport, straight fall and diagonal slide. Awake runs Init before InitGameLevel can be used,
 * and Start caches gameRules, which the scoring, bonus and rabbit code reads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Assets.Scripts.Interfaces;
using UnityEngine;
using Random = UnityEngine.Random;


/// <summary>
/// Holds the fruit and brick layers, the hit queues and the coroutines for shuffle, spider web and
/// rocket effects; its IMoveable members hold the destination that SetView and Clear assign.
/// </summary>
public class GameField : MonoBehaviour, IMoveable
{
	/// <summary>
	/// Rebuilt on every Init call, even when the holder transform already exists.
	/// </summary>
	public BricksField BricksField;
	public FruitField FruitField;
	public Transform brickPrefab;
	/// <summary>
	/// Parent of all brick objects; created once as a child of the field, so bricks move and scale
	/// with it.
	/// </summary>
	private Transform _bricksHolder;
	public Transform[] prefabs;
	/// <summary>
	/// Parent of the fruit objects, passed to FruitField.InitFactory; it sits at the field's local
	/// origin.
	/// </summary>
	private Transform _fruitBasket;
	/// <summary>
	/// Rotated as a whole during the shuffle animation; it has no null check, so each Init call
	/// adds another ShuffleBasket child.
	/// </summary>
	private Transform _shuffleBasket;
	/// <summary>
	/// Unparented holder for spare brick objects, placed 20 units left and below the graveyard
	/// point, away from the board.
	/// </summary>
	private Transform _brickShop;

	/// <summary>
	/// World size of one cell; CalcPosition and SetView multiply grid coordinates by it.
	/// </summary>
	public Vector2 CellSize = new Vector2( 10f, 10f );
	public Vector2 ElementScale = new Vector2( 1f, 1f );
	/// <summary>
	/// Local position of the grid origin, recomputed by SetView so the view rectangle comes out
	/// centred.
	/// </summary>
	public Vector2 startPosition;

	public Selector Selector;

	/// <summary>
	/// Pending hits, each with its remaining delay; filled by AddToHitQueue and drained by
	/// ProcessHitQueue.
	/// </summary>
	private readonly List<Hit> _hitQueue = new List<Hit>();
	/// <summary>
	/// Hits created while _hitQueue is being walked (by DestroyGameElement and the Match5Effect
	/// expansion) collect here and are moved into _hitQueue at the end of ProcessHitQueue.
	/// </summary>
	public List<Hit> NewHitQueue = new List<Hit>();
	/// <summary>
	/// Inclusive corners of the playable rectangle. SetView writes them in place with Assign, so
	/// code that holds these instances sees the new view.
	/// </summary>
	public GamePosition ViewStart = GamePosition.Empty;
	public GamePosition ViewEnd = GamePosition.Empty;
	public List<GamePosition> RocketBombsTargets = new List<GamePosition>();
	/// <summary>
	/// Index into levelSettings.Views of the view in use; InitGameLevel resets it and NextView
	/// advances it.
	/// </summary>
	private int _currentView = 0;

	/// <summary>
	/// Rebuilt by GetCurrentMatches; each fruit's match field points into this list while it is
	/// valid.
	/// </summary>
	public List<Match> CurrentMatches = new List<Match>();
	[SerializeField] private bool isMoving;
	public SwipeController SwipeController { get; private set; }

	public Vector3 Destination { get; set; }

	public bool IsMoving { get { return isMoving; } set { isMoving = value; } }


	[SerializeField] protected GameObject Fence;
	private Tractor tractor;
	private GameRules gameRules;

	/// <summary>
	/// Write-only. Moves the Fence marker onto a cell, or parks it at the graveyard for Empty;
	/// dividing by localScale turns the scaled position back into the field's local frame.
	/// </summary>
	public GamePosition SelectedPos
	{
		set
		{
			if ( value.Equals( GamePosition.Empty ) )
			{
				Fence.transform.localPosition = new Vector3( ResourseManager.Instance.GraveyardPos.x / transform.localScale.x, ResourseManager.Instance.GraveyardPos.y / transform.localScale.y, ResourseManager.Instance.GraveyardPos.z / transform.localScale.z );
			}
			else
			{
				// Layer -10 becomes the z of the marker.
				var newPos = CalcWorldPosition( value, -10f );
				var pos = new Vector3( newPos.x / transform.localScale.x, newPos.y / transform.localScale.y, newPos.z / transform.localScale.z );
				Fence.transform.localPosition = pos;
			}
		}
	}

	/// <summary>
	/// Wraps FruitField so a swapped pair can be tested without moving any fruit; it must be
	/// rebuilt whenever FruitField is.
	/// </summary>
	private SwitchSimulator switchSimulator;

	public virtual void OnFinishMove()
	{
		
	}

	public virtual void OnStationReached()
	{

	}


	/// <summary>
	/// Returns the same list instance that GetPossibleCombinations clears and refills, so callers
	/// see later rebuilds.
	/// </summary>
	public List<Combination> PossibleMatches { get { return possibleMatches; } }
	private List<Combination> possibleMatches = new List<Combination>();


	/// <summary>
	/// Set in Init; chooses the fruits DoShuffleEffect may move.
	/// </summary>
	public Predicate<DisplayFruit> ShufflableElements;
	/// <summary>
	/// Set in Init. A fruit counts as frozen when its brick lacks CanFruitLeave; SpawnRabbit uses
	/// this to skip such cells.
	/// </summary>
	public Predicate<DisplayFruit> IsElementFrozen;

	void Awake()
	{
		// Runs in Awake, so the fields, predicates and required components exist before any Start
		// method runs.
		Init();
	}

	void Start()
	{
		// Cached from the GameController singleton. TryCrawlAndDie, ApplyHit, StartApplyBonuses
		// and ProcessRabbit read it, so they must not run before Start.
		gameRules = GameController.Instance.gameRules;
	}


	/// <summary>
	/// Builds the holders, both element fields and the predicates, then checks the required
	/// SwipeController, Tractor and Fence, throwing GameExeption if one is missing, and last scales
	/// the field for the screen ratio. The order matters: the predicates read BricksField, the
	/// simulator wraps FruitField, and SelectedPos needs Fence.
	/// </summary>
	public virtual void Init()
	{
		if (_brickShop == null)
		{
			var go = new GameObject("Bricks Shop");
			// The offset keeps spare bricks away from the graveyard point itself.
			go.transform.position = ResourseManager.Instance.GraveyardPos + new Vector3(-20f, -20f, 0f);
			go.transform.parent = null;
			_brickShop = go.transform;
		}

		if ( _bricksHolder == null )
		{
			var go = new GameObject( "Bricks" );
			go.transform.position = transform.position;
			go.transform.parent = transform;
			_bricksHolder = go.transform;
		}
		BricksField = new BricksField(_bricksHolder, brickPrefab, _brickShop);
		BricksField.InitFactory();

		// A fruit is shufflable when it is one of the listed kinds (or an Egg), may leave its
		// brick, and its brick is neither SnowSpawnBrick nor SnowBrick.
		ShufflableElements = el => ((el.ElementType == ElementType.Regular ||
									el.LogicFruit is Egg ||
									el.ElementType == ElementType.GrassSeed ||
									el.ElementType == ElementType.HaySeed ||
									el.ElementType == ElementType.SunFlowerSeed ||
									el.ElementType == ElementType.Bomb ||
									el.ElementType == ElementType.Snow ||
									el.ElementType == ElementType.Shell ||
									el.ElementType == ElementType.Rocket)
									&& BricksField.CheckBrick(el.Position, BrickFlag.CanFruitLeave)
									&& BricksField.GetBrickElement(el.Position).ElementType != ElementType.SnowSpawnBrick
									&& BricksField.GetBrickElement(el.Position).ElementType != ElementType.SnowBrick);

		// Reads the brick under the fruit at call time, so the result follows brick changes.
		IsElementFrozen = el => !BricksField.CheckBrick(el.Position, BrickFlag.CanFruitLeave);

		if (_fruitBasket == null)
		{
			_fruitBasket = new GameObject("FruitBasket").transform;
			_fruitBasket.parent = transform;
			_fruitBasket.localPosition = Vector3.zero;
		}

		// Offset -6 on z from the field, the layer the shuffle ring uses.
		_shuffleBasket = new GameObject("ShuffleBasket").transform;
		_shuffleBasket.parent = transform;
		_shuffleBasket.localPosition = new Vector3(0f, 0f, -6f);

		FruitField = new FruitField();
		// Created after FruitField because it wraps that instance; it must come before InitFactory
		// fills the factory.
		switchSimulator = new SwitchSimulator(FruitField);
		FruitField.InitFactory(prefabs, _fruitBasket);

		SwipeController = GetComponent<SwipeController>();
		if (SwipeController == null)
		{
			throw new GameExeption("Swipe Controller of " + name + " not found");
		}

		tractor = GetComponent<Tractor>();
		if (tractor == null)
		{
			throw new GameExeption("Tractor of " + name + " not found");
		}
		tractor.Init();

		if (Fence == null)
		{
			throw new GameExeption("Fence of " + name + " not found");


		}
		// Parks the fence at the graveyard; this needs the Fence check above, since the setter
		// moves Fence.transform.
		SelectedPos = GamePosition.Empty;


		// Scales the field per aspect ratio and gives the "back" child the inverse scale, so its
		// net scale stays 1.25 times. With RatioDefference 0.9 under 16:9 the field gets 0.9 and
		// back gets 1.25/0.9 ≈ 1.389, a product of 1.25. An unknown ratio throws.
		switch (Interface.CurrScreenRatio)
		{
			case Interface.ScreenRatio.Ratio_15_9:
				// 0.85 shrinks the board for this ratio; back is divided by the same factor, for
				// example 1.25/0.85 ≈ 1.47 when RatioDefference is 1.
				transform.localScale = new Vector3(0.85f * Interface.RatioDefference, 0.85f * Interface.RatioDefference , 1f);
				transform.FindChild("back").localScale = new Vector3(1.25f / (Interface.RatioDefference * 0.85f), 1.25f / (Interface.RatioDefference * 0.85f), 1.25f / (Interface.RatioDefference * 0.85f));
				break;
			case Interface.ScreenRatio.Ratio_16_9:
				transform.localScale = new Vector3(1f * Interface.RatioDefference, 1f  * Interface.RatioDefference , 1f);
				transform.FindChild("back").localScale = new Vector3(1.25f / Interface.RatioDefference, 1.25f / Interface.RatioDefference, 1.25f / Interface.RatioDefference);
				break;
			case Interface.ScreenRatio.Ratio_1_1:
				transform.localScale = new Vector3(1f * Interface.RatioDefference, 1f  * Interface.RatioDefference , 1f);
				Vector3 position = transform.localPosition;
				// Shifts left by half of the shrink: RatioDefference 0.8 moves x by 0.1.
				position.x -= (1f - Interface.RatioDefference)/2;
				transform.localPosition = position;
				transform.FindChild("back").localScale = new Vector3(1.25f / Interface.RatioDefference, 1.25f / Interface.RatioDefference, 1.25f / Interface.RatioDefference);
				break;
			case Interface.ScreenRatio.Ratio_3_2:
				transform.localScale = new Vector3(1f * Interface.RatioDefference, 1f  * Interface.RatioDefference , 1f);
				transform.FindChild("back").localScale = new Vector3(1.25f / Interface.RatioDefference, 1.25f / Interface.RatioDefference, 1.25f / Interface.RatioDefference);
				break;
			case Interface.ScreenRatio.Ration_16_10:
				transform.localScale = new Vector3( 0.9f*Interface.RatioDefference, 0.9f*Interface.RatioDefference, 0.9f );
				transform.FindChild( "back" ).localScale = new Vector3(1.25f / Interface.RatioDefference, 1.25f / Interface.RatioDefference, 1.25f / Interface.RatioDefference);
				break;
			case Interface.ScreenRatio.Ratio_4_3:
				transform.localScale = new Vector3(0.85f * Interface.RatioDefference, 0.85f * Interface.RatioDefference, 1f);
				transform.FindChild("back").localScale = new Vector3(1.25f / (0.85f * Interface.RatioDefference), 1.25f / (0.85f * Interface.RatioDefference), 1.25f / Interface.RatioDefference);
				break;
			default:
				throw new ArgumentOutOfRangeException();
		}
	}

	/// <summary>
	/// Clears every match link in the view, then scans each matchable fruit. One with no match is
	/// tried to the right and upward. One already in a purely horizontal match is tried only
	/// upward, and one in a purely vertical match only rightward, so crossing runs merge into one T
	/// or L shaped match. Fruits already matched both ways are skipped. Returns the shared
	/// CurrentMatches list.
	/// </summary>
	public List<Match> GetCurrentMatches()
	{
		ClearMatches();
		foreach ( var pos in GamePosition.RangeInclusive( ViewStart, ViewEnd ) )
		{
			DisplayFruit current = FruitField.GetFruit( pos );
			if ( current == null
				||
				!current.LogicFruit.CanBeMatched )
				continue;
			Match currMatch = current.match;

			if ( currMatch == null )
			{
				// Runs grow only right and up from the current cell.
				TryCollectMatch( GamePosition.DirRight, pos, current );
				TryCollectMatch( GamePosition.DirUp, pos, current );
			}
			else if ( currMatch.HorizontalSize > 0 && currMatch.VerticalSize == 0 )
			{
				TryCollectMatch( GamePosition.DirUp, pos, current );
			}
			else if ( currMatch.VerticalSize > 0 && currMatch.HorizontalSize == 0 )
			{
				TryCollectMatch( GamePosition.DirRight, pos, current );
			}
		}
		return CurrentMatches;
	}

	/// <summary>
	/// Rebuilds possibleMatches. Each fruit that can be matched, can leave its brick and is not
	/// excluded as a Ninja is paired with its neighbours in the first two GamePosition.Direct4
	/// directions. Each pair is swapped in the simulator, and both cells are tested for a line they
	/// would form. With ignoreNinjas false, Ninja-styled fruits count as normal.
	/// </summary>
	public List<Combination> GetPossibleCombinations(bool ignoreNinjas)
	{
		possibleMatches.Clear();
		foreach ( var pos in GamePosition.RangeInclusive( ViewStart, ViewEnd ) )
		{
			var current = FruitField.GetFruit( pos );
			if ( current == null
				||
				!current.LogicFruit.CanBeMatched
				||
				!BricksField.CheckBrick( pos, BrickFlag.CanFruitLeave )
				||
				(current.NinjaStyle == DisplayFruit.NinjaStyleEnum.Ninja && ignoreNinjas) )
					continue;
			for (int i = 0; i < 2; i++)
			{
				var neighborDir = GamePosition.Direct4[i];
				var neighbor = FruitField.GetFruit( pos + neighborDir );
				if (neighbor != null
					&&
					neighbor.LogicFruit.CanBeMatched
					&&
					BricksField.CheckBrick( neighbor.Position, BrickFlag.CanFruitLeave )
					&&
					(neighbor.NinjaStyle != DisplayFruit.NinjaStyleEnum.Ninja || !ignoreNinjas) )
				{
					// Puts the pair into the simulator, so the two TryCollectPossibleMatch calls
					// below read the board as if the fruits had swapped.
					switchSimulator.SetPair(pos, neighbor.Position);
					TryCollectPossibleMatch(pos, ignoreNinjas);
					TryCollectPossibleMatch(neighbor.Position, ignoreNinjas);
					continue;
				}
				if (neighbor != null && !BricksField.CheckBrick(pos, BrickFlag.CanFruitLeave))
				{
					print("second skip");
				}
			}
		}


		return possibleMatches;
	}

	/// <summary>
	/// Counts same-type fruits beyond pos in the given direction and adds one for pos itself; fewer
	/// than three gives nothing. Example: red at pos, two reds to the right, then blue gives 2 + 1
	/// = 3. Each of the count cells is then linked to the new match. A cell already in another
	/// match merges that match in: sizes combine, the shared cell becomes Center, its other cells
	/// are added, and the old match leaves CurrentMatches.
	/// </summary>
	public void TryCollectMatch( GamePosition direction, GamePosition pos, DisplayFruit compareWith )
	{
		int count = CheckDirectionForSameType( direction, pos, compareWith, FruitField ) + 1;
		if ( count < 3 )
			return;
		var match = new Match( direction, count, null, null );
		match.Sample = compareWith.LogicFruit;
		CurrentMatches.Add(match );
		for ( int i = 0; i < count; i++ )
		{
			match.Add( pos );
			var df = FruitField.GetFruit( pos );
			if ( df.match == null )
			{
				df.match = match;
			}
			else
			{
				// Reaching a cell that is already in this match ends the method at once, so the
				// booster check at the end is skipped.
				if ( df.match == match )
					return;
				var previousMatch = df.match;
				match.CombineSizes(df.match);
				foreach ( var p in previousMatch.Positions )
				{
					// A cell held by both matches is where they cross, so it becomes the centre.
					if ( match.Contains( p ) )
						match.Center = p.CreateCopy();
					else
						match.Positions.Add( p );
					FruitField.GetFruit( p ).match = match;
				}
				if ( match != previousMatch )
					CurrentMatches.Remove( previousMatch );
				df.match = match;
			}
			pos += direction;
		}
		// A match holding a booster is taken out of CurrentMatches, but its cells keep their match
		// reference until the next ClearMatches.
		if ( count > 2 && match.ContainsBooster( FruitField ) )
			CurrentMatches.Remove( match );
	}

	/// <summary>
	/// Reads the simulated board after the swap and measures the same-type run through pos on both
	/// axes, for example left 1 and right 1 gives a length of 3. A booster match of the swapped
	/// pair becomes a size-2 match of the pair instead. Lines of three or more are recorded under
	/// the Combination for this swap, and a new Combination is made if none has this pair yet.
	/// </summary>
	private void TryCollectPossibleMatch(GamePosition pos, bool ignoreNinja)
	{
		var fruit = (DisplayFruit)switchSimulator.GetElement(pos);
		if ( fruit == null  || !fruit.LogicFruit.CanBeMatched )
			return;

		// ignoreNinja makes a Ninja fruit end a run here, as it does in GetPossibleCombinations.
		int left = CheckDirectionForSameType(GamePosition.DirLeft, pos, fruit, switchSimulator, ignoreNinja);
		int right = CheckDirectionForSameType(GamePosition.DirRight, pos, fruit, switchSimulator, ignoreNinja);
		int up = CheckDirectionForSameType(GamePosition.DirUp, pos, fruit, switchSimulator, ignoreNinja);
		int down = CheckDirectionForSameType(GamePosition.DirDown, pos, fruit, switchSimulator, ignoreNinja);
		
		

		var match = new Match {Sample = fruit.LogicFruit};



		int totalLength =

			left
			+
			right
			+
			1;
		int totalHeight =

			up
			+
			down
			+
			1;

		// A booster pair is recorded as a 2-long match along the pair's axis, whatever the lines
		// around it.
		if (switchSimulator.HasBoosterMatch())
		{
			if (switchSimulator.IsPairHorizontal())
				match.HorizontalSize = 2;
			else
				match.VerticalSize = 2;

			match.Add(switchSimulator.First);
			match.Add(switchSimulator.Second);
		}
		else
		{
			if (totalLength >= 3)
			{
				match.HorizontalSize = totalLength;
				match.AddPositions(pos, GamePosition.DirRight, right);
				match.AddPositions(pos, GamePosition.DirLeft, left);
			}
			if (totalHeight >= 3)
			{
				match.VerticalSize = totalHeight;
				match.AddPositions(pos, GamePosition.DirUp, up);
				match.AddPositions(pos, GamePosition.DirDown, down);
			}

		}
		// Matches with no positions are dropped. So are matches that contain a booster but are not
		// the OnfieldBoosterMatch type.
		if ( match.IsEmpty() || (match.ContainsBooster( switchSimulator ) && match.Type != MatchType.OnfieldBoosterMatch ) )
			return;
		match.Add( pos );

		Combination matchingCombination = possibleMatches.Find( combination => combination.PairEquals( switchSimulator.Pair ) );
		var firstCopy = new[]
		{
			switchSimulator.First.CreateCopy(),
			switchSimulator.Second.CreateCopy()
		};
		var secondCopy = new[]
		{
			switchSimulator.Second.CreateCopy(),
			switchSimulator.First.CreateCopy()
		};

		if (matchingCombination == null)
		{
			var newCombine = new Combination();
			// A new combination lists first the swapped cell that is part of this match; later
			// matches for the same pair are added in First-then-Second order.
			newCombine.AddMatch(match.Positions.Contains(switchSimulator.First) ? firstCopy : secondCopy, match);

			possibleMatches.Add(newCombine);
		}
		else
		{
			matchingCombination.AddMatch(firstCopy, match);
		}

	}

	/// <summary>
	/// Steps from pos (pos itself not counted) while cells stay in range, hold a matchable
	/// non-booster fruit similar to compareWith, and are not Ninja when ignoreNinjas is set. The
	/// first failing cell ends the walk. A booster compareWith always yields 0. fieldSource lets
	/// the same walk read the real field or the swap simulator.
	/// </summary>
	private int CheckDirectionForSameType( GamePosition direction, GamePosition pos, DisplayFruit compareWith, IElementsField fieldSource, bool ignoreNinjas = false )
	{
		int result = 0;
		if ( compareWith.LogicFruit is OnFieldBooster )
			return result;
		while ( true )
		{
			pos += direction;
			if ( !fieldSource.IsPosInRange( pos ) )
				break;
			var df = (DisplayFruit)fieldSource.GetElement( pos );
			if ( df == null || df.LogicFruit is OnFieldBooster || !df.LogicFruit.CanBeMatched )
				break;
			if ( !df.LogicFruit.IsSimilar( compareWith.LogicFruit ) )
				break;
			if ( (df.NinjaStyle != DisplayFruit.NinjaStyleEnum.Ninja) || !ignoreNinjas)
			{
				result++;
			}
			else
			{
				break;
			}
		}
		return result;
	}

	/// <summary>
	/// Only fruits inside the view have their match link reset.
	/// </summary>
	private void ClearMatches()
	{
		CurrentMatches.Clear();
		for ( int i = ViewStart.x; i <= ViewEnd.x; i++ )
		{
			for ( int j = ViewStart.y; j <= ViewEnd.y; j++ )
			{
				var df = FruitField.GetFruit( new GamePosition( i, j ) );
				if ( df != null )
				{
					df.match = null;
				}
			}
		}
	}

	/// <summary>
	/// Points the static callbacks of LogicBrick, DisplayElement, DisplayFruit and LogicFruit at
	/// this instance, then sizes both fields to at most 8x8, fills them from the level and places
	/// the view. Because the callbacks are static, the field that called this last receives them.
	/// </summary>
	public void InitGameLevel( LevelSettings levelSettings )
	{
		SwipeController.Enabled = true;
		LogicBrick.CalcPosition = CalcPosition;
		DisplayElement.CalcPosition = CalcPosition;
		DisplayElement.OnEnterFieldBrick = OnEnterFieldBrick;
		DisplayFruit.IsElementSelected = IsElementSelected;
		LogicFruit.OnValueChanged = OnValueChanged;

		// Example: a 10x6 level gives an 8x6 view.
		int viewWidth = Mathf.Min( 8, levelSettings.Width );
		int viewHeight = Mathf.Min( 8, levelSettings.Height );

		GamePosition start = new GamePosition( 1, 1 );
		GamePosition end = new GamePosition( viewWidth, viewHeight );
		
		BricksField.Init( viewWidth, viewHeight );
		FruitField.Init( viewWidth, viewHeight );
		// The first placement snaps the field into position without the tractor.
		SetView( start, end, false );
		BricksField.PopulateGameTable( levelSettings );
		FruitField.PopulateGameTable( levelSettings.ElementMatrix );
		_currentView = 0;

		if (levelSettings.Views.Count != 0)
		{
			// The first listed view moves the rectangle: start comes from Views[0] and end becomes
			// start plus the size, so Views[0] = (0,2) with an 8x8 view gives (0,2)..(8,10). The
			// tractor then carries the field there.
			start.Assign(levelSettings.Views[_currentView]);
			end = start + end;

			SetView(start, end, true);
		}
		
		

	}

	/// <summary>
	/// Moves to the next entry of levelSettings.Views and returns true, or returns false when the
	/// current view is the last. The size here is capped at 7 by 9 and added to the view's start.
	/// The tractor carries the field to the new view, and then SetSpawnOn marks spawn bricks in it.
	/// </summary>
	public bool NextView()
	{
		LevelSettings levelSettings = GameController.Instance.gameRules.levelSettings;
		if (_currentView + 1 < levelSettings.Views.Count)
		{
			_currentView++;
			int viewWidth = Mathf.Min(7, levelSettings.Width);
			int viewHeight = Mathf.Min(9, levelSettings.Height);
			GamePosition start = new GamePosition(levelSettings.Views[_currentView]);
			GamePosition end = new GamePosition(viewWidth, viewHeight) + start;
			SetView(start, end, true);
			SetSpawnOn();
			return true;
		}
		return false;
	}

	/// <summary>
	/// Stops all of this component's coroutines, so shuffle, web, teleport and rocket coroutines
	/// end early. A field still moving is snapped to the graveyard. Selection, both hit queues,
	/// both fields, the rabbit and the Firefly static data are reset, and the fence is parked.
	/// </summary>
	public void Clear()
	{
		StopAllCoroutines();
		if (isMoving)
		{
			Destination = ResourseManager.Instance.GraveyardPos;
			transform.position = Destination;
			isMoving = false;
		}
		Selector = null;
		_hitQueue.Clear();
		NewHitQueue.Clear();
		BricksField.Clear();
		FruitField.Clear();
		ClearRabbit();
		Firefly.ClearStaticInfo();
		SelectedPos = GamePosition.Empty;
	}

	/// <summary>
	/// Called when a fruit lands on a brick: grass cleans it, mud makes it dirty, and a sheep on
	/// hay gets a SheepKill hit. That hit goes straight into the main queue, not NewHitQueue. Other
	/// brick types do nothing.
	/// </summary>
	public void OnEnterFieldBrick( DisplayFruit dFruit )
	{
		var pos = dFruit.Position;
		var brick = BricksField.GetBrickElement( pos );
		if ( brick == null )
			return;
		switch ( brick.ElementType )
		{
			case ElementType.GrassBrick:
				if (dFruit.Dirty)
					dFruit.Dirty = false;
				break;
			case ElementType.MudBrick:
				if (!dFruit.Dirty)
					dFruit.Dirty = true;
				break;
			case ElementType.HayBrick:
				if (dFruit.LogicFruit.ElementType == ElementType.Sheep)
				{
					AddToHitQueue(new Hit(pos, HitType.SheepKill, 0f, false));
				}
				break;
		}
	}

	/// <summary>
	/// Returns the centre of a cell in field-local space. Example: startPosition (-50,-50),
	/// CellSize 10, cell (1,1) gives (-35,-35); layer becomes z.
	/// </summary>
	public Vector3 CalcPosition( Vector2 floatGamePos, float layer )
	{
		return new Vector3( startPosition.x + ( floatGamePos.x + 0.5f ) * CellSize.x, startPosition.y + ( floatGamePos.y + 0.5f ) * CellSize.y, layer );
	}

	public Vector3 CalcPosition( GamePosition pos, float layer )
	{
		return CalcPosition( pos.GetVector2(), layer );
	}

	/// <summary>
	/// Adds the field position and then scales x and y by localScale; z is left unscaled. The Fence
	/// setter divides by the scale again to place the marker in local space.
	/// </summary>
	public Vector3 CalcWorldPosition( Vector2 floatGamePos, float layer )
	{
		var result = CalcPosition( floatGamePos, layer ) + transform.position;
		result = new Vector3( result.x*transform.localScale.x, result.y*transform.localScale.y, result.z );
		return result;
	}

	public Vector3 CalcWorldPosition( GamePosition pos, float layer )
	{
		return CalcWorldPosition( pos.GetVector2(), layer );
	}

	/// <summary>
	/// Uses GamePosition's comparison operators against both inclusive corners.
	/// </summary>
	private bool IsPosInView( GamePosition pos )
	{
		return pos <= ViewEnd && pos >= ViewStart;
	}

	/// <summary>
	/// Returns 1 or 0 as an int, the form DisplayFruit.IsElementSelected uses as a callback.
	/// </summary>
	public int IsElementSelected( GamePosition pos )
	{
		if ( Selector != null )
		{
			int i = Selector.IndexOfElement( pos );
			if ( i != -1 )
				return 1;
		}
		return 0;
	}

	/// <summary>
	/// A fruit can be picked only if it is in view, exists, reports CanBeSelected, is not
	/// Ninja-styled, may leave its brick and can move. With a non-empty selection, an already
	/// chosen cell is accepted again. Any other cell must sit one Direct4 step from the last pick:
	/// last (3,4) and pos (3,5) give the offset (0,-1), which must appear in Direct4.
	/// </summary>
	private bool CanElementBeSelected( Selector selector, GamePosition pos )
	{
		if ( !IsPosInView( pos ) )
		{
			return false;
		}
			
		var df = FruitField.GetFruit( pos );
		if ( df == null
			||
			!df.CanBeSelected())
		{
			return false;
		}

		if ( df.NinjaStyle == DisplayFruit.NinjaStyleEnum.Ninja )
			return false;
		if ( !BricksField.CheckBrick( pos, BrickFlag.CanFruitLeave ) || !df.CanMove() )
		{
			return false;
		}
		if ( selector != null )
		{
			int count = selector.Count;
			if ( count > 0 )
			{
				int idx = selector.IndexOfElement( pos );
				if ( idx != -1 )
				{
					return true;
				}
				var lastSelected = selector.GetSelectedElement( count - 1 );
				var direction = new GamePosition( lastSelected.x - pos.x, lastSelected.y - pos.y );
				var vDirections = new List<GamePosition>( GamePosition.Direct4 );
				if ( !vDirections.Contains( direction ) )
					return false;
			}
		}
		return true;
	}

	/// <summary>
	/// The player's selector uses the path rules of CanElementBeSelected.
	/// </summary>
	public void InitPlayerSelect()
	{
		var selector = new MultiSelector {CanElementBeSelectedFunc = CanElementBeSelected};
		Selector = selector;
	}

	public void InitTestSelect()
	{
		// A single-element selector with no selection rule; the Skip modes go to the selector.
		var selector = new SingleSelector
		{
			TwiceMode = TwiceModeEnum.Skip,
			FullMode = FullModeEnum.Skip,
			CanElementBeSelectedFunc = null
		};
		Selector = selector;
	}

	/// <summary>
	/// Decides how a hit fruit leaves the board. It animates only if it scores (FrogEaten never
	/// does) and neither it nor the match is dirty, or if the hit is a JesusHit. A scoring fruit
	/// flies to its order panel slot and fulfils the match on arrival. A JesusHit fruit that does
	/// not score crawls to hit.Destination and vacates its cell. Every other case destroys it at
	/// once; rockets still release their bombs after 0.5 s.
	/// </summary>
	public void TryCrawlAndDie(DisplayFruit el, Hit hit)
	{
		int scoreIndex = hit.Type == HitType.FrogEaten ? -1 : gameRules.OrderedIndex(el.LogicFruit);
		bool willGetScores = scoreIndex != -1;
		bool needToCrawl = hit.Match != null && hit.Match.Dirty;
		bool isDirty = el.Dirty;

		// True means no flight to the panel: no score index, a dirty match, or a dirty fruit.
		bool cannotCrawl = !willGetScores || needToCrawl || isDirty;

		if (!cannotCrawl || hit.Type == HitType.JesusHit)
		{
			float delay = 0;
			if (willGetScores)
			{

				var scores = 0;
				// A lone fruit hit without a match gets a one-fruit match, so its score and
				// Fulfill still have a target.
				if (hit.Match == null )
				{
					hit.Match = new Match();
					hit.Match.Sample = el.LogicFruit;
				}
				// Chosen by the match sample's type: egg and sunflower matches add 0. In a bomb
				// match a bomb gives -5 when ready to explode and 0 otherwise, while any other
				// fruit gives its value. A rocket adds its value and delays the flight by 0.5 s,
				// when its bombs appear.
				switch (hit.Match.Sample.ElementType)
				{
					case ElementType.GreenEgg:
					case ElementType.Egg:
					case ElementType.Sunflower:
						break;
					case ElementType.Bomb:
						if (el.LogicFruit.ElementType == ElementType.Bomb)
						{
							var bm = el.LogicFruit as Bomb;
							scores = bm.IsReadyToExplode() ? -5 : 0;
						}
						else
						{
							scores = el.LogicFruit.Value;
						}
						break;
					case ElementType.Rocket:
						delay = 0.5f;
						StartCoroutine( CreateRocketBombs( (Rocket)el.LogicFruit, delay ) );
						scores = el.LogicFruit.Value;
						break;
					default:
						scores = el.LogicFruit.Value;
						break;
				}
				hit.Match.Value += scores;
				if ( el.AppearenceController != null )
				{
					el.AppearenceController.PlayEmotion();
				}
				var positionOnPanel = GuiManager.Instance.guiPlayerForm.GetOrderPanelPosition( scoreIndex );
				el.SetLayer( Layer.OrderedElements );
				// Subtracting the field position expresses the panel point relative to the field,
				// which SetTarget expects.
				el.SetTarget( positionOnPanel - transform.position, true, true );
				// Runs on arrival: the accumulated match is fulfilled for each fruit that lands,
				// and a ready bomb explodes at the panel.
				el.OnElementFinishMove = a =>
				{
					if (hit.Match != null)
					{
						gameRules.Fulfill(hit.Match);
						if (el.LogicFruit.ElementType == ElementType.Bomb)
						{
							var bm = el.LogicFruit as Bomb;
							if (bm.IsReadyToExplode())
							{
								ExplodeBomb(positionOnPanel);
							}
						}
					}
					el.DestroyElement();
					el.OnElementFinishMove = null;
				};
			}
			else//Crawl
			{
				// The fruit's layer value becomes the z of the target.
				el.SetTarget( CalcPosition( hit.Destination, (int)( el.Layer ) ), true, false );
				el.OnElementFinishMove = dummy =>
				{
					FruitField.SetElement( el.Position, null );
					el.Clear();
				};

			}
			// delay is non-zero only for rockets, so the flight starts when the bombs appear.
			StartCoroutine( el.StartMoving( false, delay ) );
		}
		else
		{
			if ( el.LogicFruit.ElementType == ElementType.Rocket )
			{
				StartCoroutine( CreateRocketBombs( (Rocket)el.LogicFruit, 0.5f ) );
			}
			el.DestroyElement();
		}
	}

	private IEnumerator CreateRocketBombs( Rocket rocket, float delay )
	{
		// Waits so the bombs appear after the rocket has started moving.
		yield return new WaitForSeconds( delay );
		SoundManager.Instance.PlayRocketExplosion();
		rocket.CreateBombs();
	}

	/// <summary>
	/// Plays the explosion at the panel point with a "-5" text, then a second effect at z -16 that
	/// lasts 3 seconds.
	/// </summary>
	private void ExplodeBomb( Vector3 positionOnPanel )
	{
		SoundManager.Instance.PlayBombExplosion();
		var particle = Instantiate( ResourseManager.Instance.BombExplosion, positionOnPanel, Quaternion.identity ) as GameObject;
		var animator = particle.GetComponent<Animator>();
		animator.SetTrigger( "Play" );
		StartCoroutine( DestroyAnimationWhenFinished( animator, "BombExplosion" ) );
		TextPool.Instance.PlayEffect( "-5", Color.black, positionOnPanel, 0.6f );
		var particle2 = ResourseManager.Instance.VegetablesExplosion;
		positionOnPanel.Set( positionOnPanel.x, positionOnPanel.y, -16f );
		EffectsManager.PlayEffect( particle2, positionOnPanel, particle2.transform.rotation, 3f );
	}

	private IEnumerator DestroyAnimationWhenFinished( Animator animator, string animationName )
	{
		// Waits one frame so the animator has entered the triggered state before the name is
		// checked; if the state is never entered, the object is destroyed after that frame.
		yield return null;
		while ( animator.GetCurrentAnimatorStateInfo( 0 ).IsName( animationName ) )
		{
			yield return null;
		}
		Destroy( animator.gameObject );
	}

	/// <summary>
	/// Destroys the fruit under a hit if its brick allows it, or if a tractor hits a bomb, and
	/// throws when the hit is outside the view. Missing or dying fruit, and cells without a brick,
	/// are ignored. Follow-up hits from the fruit's HitsOnDestroy go to NewHitQueue, because this
	/// runs while ProcessHitQueue walks _hitQueue.
	/// </summary>
	public void DestroyGameElement( Hit hit )
	{
		if ( !IsPosInView( hit.Position ) )
		{
			print( string.Format( "ViewStart: {0}, ViewEnd: {1}", ViewStart, ViewEnd ) );
			throw new GameExeption( "Try to destroy element out of view" + hit );
		}
		var element = FruitField.GetFruit( hit.Position );
		if ( element == null
			|| element.isDying )
			return;
		var brickElement = BricksField.GetBrickElement( hit.Position );
		if ( brickElement == null )
			return;
		if (brickElement.CanFruitBeDestroyed(hit) || element.ElementType == ElementType.Bomb && hit.Type == HitType.Tractor )
		{
			SoundManager.Instance.PlaySwitchSuccessSound();
			if ( hit.IsSuperMatchHit )
			{
				if (element.starsEffect != null)
				{
					element.starsEffect.Play();
				}
				SoundManager.Instance.PlayMatchSuperSound();
			}
			var AfterApplyHits = element.LogicFruit.HitsOnDestroy( hit );

			if ( AfterApplyHits != null )
			{
				foreach ( var h in AfterApplyHits )
				{
					if ( h == null )
						continue;
					// A Multiple hit is an offset repeated until it leaves the view. Offset (1,0),
					// delay 0.1, destroyed cell (3,4), view ending at x 8: hits at (4,4) with 0.1
					// through (8,4) with 0.5.
					if ( h.Multiple )
					{
						for ( int i = 1; IsPosInView( i * h.Position + hit.Position ); i++ )
						{
							var newhit = new Hit( h.Type, i * h.Position, i * h.Delay, true, false ); //local position
							newhit.LocalToGlobalPosition( hit.Position );
							NewHitQueue.Add( newhit );
						}
						continue;
					}
					// Other follow-up hits are relative to the destroyed cell; converted hits
					// outside the view are dropped.
					h.LocalToGlobalPosition( hit.Position );
					if ( !IsPosInView( h.Position ) )
						continue;
					NewHitQueue.Add( h );
				}
			}
			// The cell is freed when the logic element reports its destruction, through FreePlace.
			element.LogicFruit.OnDestroy = FreePlace;
			TryCrawlAndDie( element, hit );
		}
	}
		
	/// <summary>
	/// If any fruit in the match is dirty, the match and all its fruits become dirty; otherwise
	/// match.Dirty is set false. Dirty matches score 0 in ApplyHit and keep fruits from flying to
	/// the panel.
	/// </summary>
	public void MakeMatchDirty( Match match )
	{
		bool dirty = false;
		foreach ( var pos in match.Positions )
		{
			DisplayFruit fruit = FruitField.GetFruit( pos );
			if ( fruit == null )
				continue;
			if ( fruit.Dirty )
			{
				dirty = true;
				break;
			}
		}
		match.Dirty = dirty;
		if ( dirty )
		{
			foreach ( var pos in match.Positions )
			{
				DisplayFruit fruit = FruitField.GetFruit(pos);
				if (fruit == null || fruit.Dirty)
					continue;
				fruit.Dirty = true;
			}
		}
	}

	/// <summary>
	/// Consumes matches (and switchPair, whose entries line up with it by index) until both are
	/// empty, in random order. Each match's centre fruit gives the hits, which are queued with a
	/// rising delay: 0.4 for the first match that gives any, then 0.7, 1.0 and so on. A null match,
	/// or one that gives no hits, is removed without raising the delay.
	/// </summary>
	public void EnqueueMatches( List<Match> matches, List<GamePosition> switchPair = null )
	{
		float delay = 0.4f;
		while ( matches.Count > 0 )
		{
			int idx = Random.Range( 0, matches.Count );

			// While the first entry is a sunflower-seed booster match and others remain, index 1
			// is taken, so that match is handled last.
			if ( IsSunFlowerSeedMatch(matches[0]) && matches.Count > 1 )
			{
				idx = 1;
			}

			Match match = matches[idx];
			if ( match == null )
			{
				matches.RemoveAt( idx );
				if ( switchPair != null )
					switchPair.RemoveAt( idx );
				continue;
			}
			GamePosition center;
			if ( switchPair == null )
				center = match.Center;
			else
				center = switchPair[idx];
			DisplayFruit fruit = FruitField.GetFruit( center );
			MakeMatchDirty( match );
			Hit[] afterMatchHits = fruit.LogicFruit.HitsOnMatch( match );
			if ( afterMatchHits.Length == 0 )
			{
				matches.RemoveAt( idx );
				if ( switchPair != null )
					switchPair.RemoveAt( idx );
				continue;
			}
			foreach ( var hit in afterMatchHits )
			{
				hit.Delay += delay;
				if ( hit.Multiple )
					AddToHitQueue(MakeMultipleHit( hit, center ));
				else
					AddToHitQueue( hit );
			}
			delay += 0.3f;
			matches.RemoveAt( idx );
			if (switchPair != null )
				switchPair.RemoveAt(idx);
		}
	}

	/// <summary>
	/// True for a two-cell OnfieldBoosterMatch whose first or second cell holds a sunflower seed.
	/// </summary>
	public bool IsSunFlowerSeedMatch(Match match)
	{
		if (match == null
			||
			match.Positions == null
			||
			match.Positions.Count != 2
			||
			match.Type != MatchType.OnfieldBoosterMatch)
			return false;
		var firstFruit = FruitField.GetFruit(match.Positions[0]);
		if (firstFruit != null && firstFruit.ElementType == ElementType.SunFlowerSeed)
		{
			return true;
		}
		var secondFruit = FruitField.GetFruit(match.Positions[1]);
		if (secondFruit != null && secondFruit.ElementType == ElementType.SunFlowerSeed)
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Builds damage-1 hits over columns within bonuses.y-1 of start.x and rows within bonuses.x-1
	/// of start.y. (0,1) covers only start's column, (1,0) only its row, and (2,2) a cross three
	/// wide. Delay is 0.05 per cell along the longer axis; that axis also sets the explosion type,
	/// and ties, the start cell included, count as vertical.
	/// </summary>
	public List<Hit> PrepareBonusHits( GamePosition bonuses, GamePosition start )
	{
		var hits = new List<Hit>();
		
		for (int i = ViewStart.x; i <= ViewEnd.x; i++)
		{
			for (int j = ViewStart.y; j <= ViewEnd.y; j++)
			{
				if ((i > start.x - bonuses.y && i < start.x + bonuses.y)
					|| (j > start.y - bonuses.x && j < start.y + bonuses.x)
					
				)
				{
					GamePosition pos = new GamePosition(i, j);
					Hit hit = new Hit();


					print("new hit from PrepareBonusHits");
					hit.Damage = 1;
					if (Mathf.Abs(i - start.x) > Mathf.Abs(j - start.y))
					{
						hit.Type = HitType.ExplosionHorizontal;
						
						hit.Delay = Mathf.Abs(i - start.x) * 0.05f;
					}
					else
					{
						hit.Type = HitType.ExplosionVertical;
						hit.Delay = Mathf.Abs(j - start.y) * 0.05f;
					}
					hit.Position.Assign(pos);
					hits.Add(hit);
				}
			}
		}

		
		return hits;
	}

	/// <summary>
	/// Counts selected fruits that carry a bonus. One bonus gives (0,1) if it is Vertical,
	/// otherwise (1,0); n bonuses give (n-1, n-1), for example three give (2,2); none gives Empty.
	/// The result feeds PrepareBonusHits. Selector must be set.
	/// </summary>
	public GamePosition CountSelectedBonuses()
	{
		GamePosition start;
		BonusType firstBonus = BonusType.None;
		int bonusCount = 0;

		for ( int i = 0; i < Selector.Count; i++ ) {
			start = Selector.GetSelectedElement( i );
			var df = FruitField.GetFruit(start);
			if (df != null)
			{
				var type = df.LogicFruit.GetBonusType();
				if (type == BonusType.None)
					continue;
				if (bonusCount == 0)
					firstBonus = type;
				bonusCount++;
			}
		}
		if ( bonusCount == 1 )
		{
			if ( firstBonus == BonusType.Vertical ) {
				start = new GamePosition( 0, 1 );
			}
			else {
				start = new GamePosition( 1, 0 );
			}
		}
		else if ( bonusCount > 1 ) {
			start = new GamePosition( bonusCount - 1, bonusCount - 1 );
		}
		else {
			start = GamePosition.Empty;
		}
		return start;
	}

	/// <summary>
	/// Scans the whole fruit grid from (1,1) to (Width,Height), not just the view, and then the
	/// bonus box.
	/// </summary>
	public bool IsAnythingMoving()
	{
		var gamePos =  new GamePosition(0,0);
		for ( gamePos.y = 1; gamePos.y <= FruitField.Height; gamePos.y++ )
		{
			for ( gamePos.x = 1; gamePos.x <= FruitField.Width; gamePos.x++ )
			{
				var el = FruitField.GetFruit( gamePos );
				if ( el != null && el.IsMoving )
				{
					return true;
				}
			}
		}
		foreach ( var df in FruitField.BonusBox )
		{
			if ( df != null && df.IsMoving )
			{
				return true;
			}
		}
		return false;
	}


	/// <summary>
	/// Three passes over the view, each by increasing y and then x: teleports first, then straight
	/// falls and spawns, then diagonal slides, so each pass sees the cells the one before it
	/// filled. Returns true if any cell started a move or is waiting on a dying or moving fruit.
	/// </summary>
	public bool FallAll()
	{
		bool needToWait = false;
		GamePosition gamePos = new GamePosition(ViewStart);
		gamePos.y = ViewStart.y;
		while(gamePos.y <= ViewEnd.y) 
		{
			gamePos.x  = ViewStart.x;
			while(gamePos.x <= ViewEnd.x ) 
			{
				if (Teleport(gamePos))
				{
					needToWait = true;
				}
				gamePos.x++;
			}
			gamePos.y++;
		}

		gamePos.y = ViewStart.y;
		while(gamePos.y <= ViewEnd.y) 
		{
			gamePos.x  = ViewStart.x;
			while(gamePos.x <= ViewEnd.x ) 
			{
				if ( Fall( gamePos ) )
				{
					needToWait = true;
				}
				gamePos.x++;
			}
			gamePos.y++;
		}
		gamePos.y = ViewStart.y;
		while(gamePos.y <= ViewEnd.y) 
		{
			gamePos.x  = ViewStart.x;
			while(gamePos.x <= ViewEnd.x ) 
			{
				if ( Bowl( gamePos ) )
				{
					needToWait = true;
				}
				gamePos.x++;
			}
			gamePos.y++;
		}
		return needToWait;
	}

	private bool IsAnyFrogBusy()
	{
		foreach ( var hit in _hitQueue )
		{
			if ( hit.Type == HitType.FrogEaten ) {
				return true;
			}
		}
		// Scans the view for a fruit marked as a frog's target, after checking the queue for a
		// pending FrogEaten hit.
		GamePosition gamePos = new GamePosition( ViewStart );
		gamePos.y = ViewStart.y;
		while(gamePos.y <= ViewEnd.y) 
		{
			gamePos.x  = ViewStart.x;
			while(gamePos.x <= ViewEnd.x ) 
			{
				DisplayFruit currEl = FruitField.GetFruit(gamePos);
				if ( currEl != null
					&& currEl.LogicFruit != null
					&& currEl.LogicFruit.IsTargetForFrog ) {
					return true;
				}
				gamePos.x++;
			}
			gamePos.y++;
		}
		return false;
	}

	/// <summary>
	/// Walks the column toward increasing y from start_pos while inside the view. The walk fails at
	/// a StopFruitFalling brick or an immovable fruit. It succeeds at a movable fruit on a brick it
	/// may leave, or at a spawn brick. Missing bricks, bricks that cannot hold fruit and dying
	/// fruits are skipped.
	/// </summary>
	public bool CanAnyFallInColumn( GamePosition start_pos )
	{
		for ( GamePosition currPos = new GamePosition( start_pos ); IsPosInView( currPos ); currPos.y++ )
		{
			LogicBrick brick = BricksField.GetBrickElement( currPos );
			if ( brick == null )
				continue;
			if ( brick.CheckFlag( BrickFlag.StopFruitFalling ) )
			{
				return false;
			}
			if ( !brick.CheckFlag( BrickFlag.CanContainFruit ) )
			{
				continue;
			}
			DisplayFruit element = FruitField.GetFruit( currPos );
			if ( element != null )
			{
				if ( element.isDying )
				{
					continue;
				}
				if ( !element.CanMove() )
				{
					return false;
				}
				if ( brick.CheckFlag( BrickFlag.CanFruitLeave ) )
				{
					return true;
				}
			}
			if ( brick.CheckFlag( BrickFlag.CanSpawn ) )
			{
				return true;
			}
		}
		return false;
	}

	public void Spawn( GamePosition pos )
	{
		var rnd = FruitField.GetRandomElement();
		FruitField.Spawn( pos, rnd );
	}

	/// <summary>
	/// Teleport starts it by name with the pair packed into one array, because the string form of
	/// StartCoroutine takes one argument. The fruit shrinks for two frames while it changes cells,
	/// then returns to full scale.
	/// </summary>
	public IEnumerator DoTeleportElement( GamePosition[] tp ) {
		GamePosition from = tp[0];
		GamePosition to = tp[1];
		DisplayFruit fruitFrom = FruitField.GetFruit(from);
		fruitFrom.isTeleporting = true;
		fruitFrom.gameObject.transform.localScale = new Vector3(0.3f,0.3f,1f);
		yield return null;
		fruitFrom.gameObject.transform.localScale = new Vector3(0.6f, 0.6f, 1f);

		FruitField.SetElement(from, null);
		FruitField.SetElement(to, fruitFrom);

		fruitFrom.TargetToPosition();
		fruitFrom.SetInFloatPosition( to );
		yield return null;
		fruitFrom.gameObject.transform.localScale = new Vector3(1f,1f,1f);
		fruitFrom.isTeleporting = false;
	}

	/// <summary>
	/// Moves a fruit from a teleport entrance, the brick's tpSource, into this empty exit. A dying
	/// fruit here, or a source fruit still moving, returns true so FallAll waits. Cells without a
	/// tpSource return false.
	/// </summary>
	public bool Teleport(GamePosition pos)
	{

		DisplayFruit dfruit = FruitField.GetFruit(pos);
		if (dfruit != null && dfruit.isDying)
		{
			return true;
		}

		LogicBrick toBrick = BricksField.GetBrickElement(pos);
		if ( toBrick == null
			||
			toBrick.tpSource.Equals(GamePosition.Empty)
			)
		{
			return false;
		}
		if (dfruit == null && toBrick.CheckFlag(BrickFlag.CanContainFruit))
		{
			GamePosition sourcePos = toBrick.tpSource;

			DisplayFruit tpElement = FruitField.GetFruit(sourcePos);
			// The CanFruitLeave check is made on the exit brick.
			if (tpElement != null && !tpElement.isDying && tpElement.CanMove()
				&& toBrick.CheckFlag(BrickFlag.CanFruitLeave))
			{
				if (!tpElement.IsMoving)
				{
					GamePosition[] tp = new GamePosition[2];
					// Copies are required: FallAll changes the same GamePosition in place while
					// the coroutine runs later.
					tp[0] = new GamePosition(sourcePos);
					tp[1] = new GamePosition(pos);
					StartCoroutine( "DoTeleportElement", tp);
				}
				return true;
			}
		}
		return false;
	}
	
	/// <summary>
	/// Fills an empty cell that can hold fruit. A spawn brick, or a cell with no brick above it (Up
	/// returns Empty), spawns a fruit; otherwise the fruit above, if alive, movable and free to
	/// leave, moves down. Returns true when something moved, spawned or must be waited for.
	/// </summary>
	public bool Fall(GamePosition pos)
	{

		DisplayFruit dfruit = FruitField.GetFruit(pos);
		if (dfruit != null && dfruit.isDying)
		{
			return true;
		}
		if (dfruit == null && BricksField.CheckBrick(pos, BrickFlag.CanContainFruit))
		{
			if (BricksField.CheckBrick(pos, BrickFlag.CanSpawn))
			{
				Spawn(pos);
				return true;
			}
			GamePosition gamePosUp = BricksField.Up(pos);
			if (gamePosUp.Equals(GamePosition.Empty))
			{
				Spawn(pos);
				return true;
			}
			dfruit = FruitField.GetFruit( gamePosUp );
			if (dfruit != null && !dfruit.isDying
				&& dfruit.CanMove() && BricksField.CheckBrick(gamePosUp, BrickFlag.CanFruitLeave))
			{
				// A fruit above that is still moving waits, unless it is flagged IsIncoming; then
				// it moves on at once.
				if (!dfruit.IsMoving || dfruit.IsIncoming)
				{
					FruitField.MoveElement(gamePosUp, pos);
				}

				return true;
			}
		}
		return false;
	}

	public bool CheckEmptyPlace(GamePosition pos)
	{
		return FruitField.GetElement(pos) == null && BricksField.CheckBrick(pos, BrickFlag.CanContainFruit);
	}

	/// <summary>
	/// Slides a fruit diagonally into an empty cell only when nothing can fall into it from its own
	/// column. Up-left is tried before up-right. A candidate still moving makes the method return
	/// true without moving anything.
	/// </summary>
	public bool Bowl( GamePosition pos)
	{
		DisplayFruit dfruit = FruitField.GetFruit(pos);
		if (dfruit != null && dfruit.isDying)
		{
			return true;
		}
		if ( dfruit == null && BricksField.CheckBrick(pos, BrickFlag.CanContainFruit) && !CanAnyFallInColumn(pos)) {
			bool wait = false;
			GamePosition gamePosUp = pos.UpLeft();
			dfruit = FruitField.GetFruit( gamePosUp );
			if (dfruit != null && dfruit.CanBowl() && BricksField.CheckBrick(gamePosUp, BrickFlag.CanFruitLeave)) {
				if ( !dfruit.IsMoving ) {
					FruitField.MoveElement( gamePosUp, pos );
					return true;
				}
				wait = true;
			}
			gamePosUp = pos.UpRight();
			dfruit = FruitField.GetFruit(gamePosUp);
			if (dfruit != null && dfruit.CanBowl() && BricksField.CheckBrick(gamePosUp, BrickFlag.CanFruitLeave)) {
				if ( !dfruit.IsMoving ) {
					FruitField.MoveElement( gamePosUp, pos );
					return true;
				}
				wait = true;
			}
			return wait;
		}
		return false;
	}

	public void DebugGameElement( GamePosition pos ) {
		DisplayFruit currEl = FruitField.GetFruit(pos);
		if ( currEl != null  ) {
			currEl.UpdateSprite();
			Debug.Log( "GameElement(" + currEl.gameObject.GetHashCode() + "): " + currEl.Position + "{" + currEl.LogicFruit.Color + "}|" +
					  currEl.LogicFruit );
		}
		else {
			Debug.Log( "No GameElement found" );
		}
		LogicBrick bEl = BricksField.GetBrickElement(pos);
		if ( bEl != null )
			Debug.Log( bEl.ToString() );
		else
			Debug.Log( "No BrickElement found" );
	}

	public void DebugSelected()
	{
		for ( int i = 0; i < Selector.Count; i++ ) {
			GamePosition start = Selector.GetSelectedElement( i );
			DebugGameElement( start );
		}
	}

	public bool CanContainFruit(GamePosition pos)
	{
		return BricksField.CheckBrick(pos, BrickFlag.CanContainFruit);
	}

	/// <summary>
	/// Fires each hit whose remaining delay is below deltaTime and lowers the rest. Example: delay
	/// 0.05 at 0.016 per tick becomes 0.034, 0.018, 0.002 and fires on the fourth call. Fired hits
	/// are removed after the walk, and then NewHitQueue is moved in, so follow-up hits first count
	/// down on the next call.
	/// </summary>
	public void ProcessHitQueue(float deltaTime)
	{
		var processedHits = new List<Hit>();
		for (int i = 0; i < _hitQueue.Count; i++)
		{
			Hit hit = _hitQueue[i];
			
			if (hit.Delay < deltaTime)
			{
				if (hit.Multiple && hit.Type == HitType.Match5Effect)
				{
					// A Match5Effect with Multiple set turns into one hit per similar fruit;
					// hit.Position is the centre fruit whose type is compared.
					NewHitQueue.AddRange(MakeMultipleHit(hit, hit.Position));
				}
				else
				{
					ApplyHit(hit);
				}
				processedHits.Add(hit);
			}
			else
			{
				hit.Delay -= deltaTime;
			}
		}
		foreach (var hit in processedHits)
		{
			_hitQueue.Remove(hit);
		}

		foreach (var hit in NewHitQueue)
		{
			AddToHitQueue(hit);
		}
		NewHitQueue.Clear();
	}

	/// <summary>
	/// A brick that does not block the hit lets it reach a live, still fruit that the hit affects:
	/// the fruit is destroyed if it can be, otherwise damaged and redrawn, and scores are collected
	/// either way. The brick receives the hit whether it blocked it or not. For a Scores hit on an
	/// ordered sample, the match value appears as floating text, or 0 for a dirty match.
	/// </summary>
	public void ApplyHit(Hit hit)
	{

		DisplayFruit fruit = FruitField.GetFruit( hit.Position );
		LogicBrick brick = BricksField.GetBrickElement( hit.Position );
		if (brick != null)
		{
			if (!brick.BlockingHit(hit))
			{
				if (fruit != null
				&& !fruit.isDying
				&& !fruit.IsMoving
				&& fruit.HitAffected(hit))
				{
					if (fruit.LogicFruit.CanBeDestroyed(hit))
					{
						if (fruit.LogicFruit.ElementType == ElementType.Rocket)
						{
							// Rockets get the hit applied before DestroyGameElement.
							fruit.LogicFruit.ApplyHit(hit);
						}
						DestroyGameElement(hit);
					}
					else
					{
						fruit.LogicFruit.ApplyHit(hit);
						if (hit.Type == HitType.MatchXEffect && fruit.deathEffects.Length > 0)
						{
							fruit.deathEffects[0].Play();
						}
						fruit.UpdateSprite();
					}
					fruit.CollectScore(hit);
				}
			}
			BricksField.ApplyHit(hit);
		}

		if ( hit.Match != null )
		{
			var sample = hit.Match.Sample;

			// OrderedIndex below zero means the sample is not one the level's order counts.
			if ( sample != null && hit.Type == HitType.Scores && gameRules.OrderedIndex(sample) >= 0 )
			{
				Vector2 floatCenter = hit.Match.GetFloatCenter();
				if (gameRules.LevelType == GameType.Racoon)
				{
					hit.Match.Value += BeansManager.bonusForEveryMatch;
				}
				int value = hit.Match.Value;
				if (hit.Match.Dirty)
				{
					SoundManager.Instance.PlayDirtySound();
					value = 0;
				}
				else
				{
					SoundManager.Instance.PlayCollectedSound();
				}
				TextPool.Instance.PlayEffect( value.ToString(), sample.GetAssociatedColor(), CalcWorldPosition( floatCenter, -3f ), 1f );
			}
		}
	}

	/// <summary>
	/// Clears the cell only if it still holds this element, so a fruit that has already moved on
	/// does not wipe the new occupant.
	/// </summary>
	public void FreePlace(LogicElement el)
	{
		var fruit = FruitField.GetFruit( el.Position );
		if ( fruit != null && fruit.LogicFruit == el)
		{
			FruitField.SetElement( el.Position, null );
		}
	}

	/// <summary>
	/// Assigns the view corners, centres the view by shifting startPosition, and moves the field to
	/// the interface's FieldShift, either through the tractor (bFloat) or at once. Example: Width
	/// 8, view (1,1)..(8,8), CellSize 10: fieldCenter.x = (8-1-8-1)*10/2 = -10 and startPosition.x
	/// = -50, so cell 1 sits at -35 and cell 8 at 35.
	/// </summary>
	public void SetView( GamePosition startView, GamePosition endView, bool bFloat )
	{
		ViewStart.Assign( startView );
		ViewEnd.Assign( endView );
		Vector2 fieldCenter = new Vector2( ( FruitField.Width - startView.x - endView.x - 1 ) * CellSize.x / 2f, ( FruitField.Height - startView.y - endView.y - 1 ) * CellSize.y / 2f );
		
		startPosition = new Vector2(fieldCenter.x - FruitField.Width * CellSize.x / 2f, fieldCenter.y - FruitField.Height * CellSize.y / 2f);
		Destination = Interface.GetInterfaceSettings().FieldShift;
		if (bFloat)
		{
			tractor.AddStation(Destination);
			tractor.Deliver();
		}
		else
		{
			transform.localPosition = Destination;
		}
		SwipeController.SetColliderSize();
	}

	/// <summary>
	/// Sends each bonus in BonusBox to a random fitting fruit. The target list is rebuilt when a
	/// bonus is not similar to the previous one or the list is empty, and each chosen cell is
	/// removed from it, so similar bonuses get different targets. Hens, frogs and sheep with no
	/// usable target leave BonusBox; other bonuses with no targets are destroyed after the loop.
	/// </summary>
	public void StartApplyBonuses()
	{
		List<GamePosition> availableElements = new List<GamePosition>();
		List<DisplayFruit> noPlaceBonuses = new List<DisplayFruit>();

		DisplayFruit lastBonus = null;
		for ( int i = 0; i < FruitField.BonusBox.Count; i++ ) {
			var bonus = FruitField.BonusBox[i];
			if ((availableElements.Count == 0) || (lastBonus == null) || !bonus.LogicFruit.IsSimilar(lastBonus.LogicFruit))
			{
				availableElements = GetElementsMatchingCriteria(el => bonus.LogicFruit.IsTargetEligible(el.LogicFruit) && BricksField.CheckBrick(el.Position, BrickFlag.CanFruitLeave));
				lastBonus = bonus;
			}

			if ( bonus.ElementType == ElementType.Regular && bonus.Color == ColorFF.Blue )
				SoundManager.Instance.PlayWaterSound();
			else
				SoundManager.Instance.PlayHeroModWhoof();
			if ( availableElements.Count == 0 ) {
				switch ( bonus.ElementType )
				{
					case ElementType.Hen:
						((GrownEnemy) bonus.LogicFruit).alreadyDamaged = false;
						FruitField.BonusBox.Remove(bonus);
						// The removal shifts the next bonus into slot i, so the index is moved
						// back to visit it.
						i--;
						continue;
					case ElementType.Frog:
						Debug.Log("no place for frog, choosing random fruit...");
						// A frog with no eligible target falls back to any regular fruit or bomb.
						availableElements = GetElementsMatchingCriteria(el => el.ElementType == ElementType.Regular || el.ElementType == ElementType.Bomb);
						break;
					case ElementType.Sheep:
						break;
					default:
						noPlaceBonuses.Add( bonus );
						continue;
				}
				
			}

			GamePosition gamePos = null;
			LogicFruit targetVeggie = null;


			if ( bonus.ElementType != ElementType.Sheep )
			{
				gamePos = Utils.RandomElement( availableElements );
				targetVeggie = FruitField.GetFruit( gamePos ).LogicFruit;
			}

		
			if ( bonus.ElementType == ElementType.Hen )
			{
				if ( targetVeggie.IsTargetForHen )
				{
					Debug.Log( "two ducks for one vegetable" );
					((GrownEnemy) bonus.LogicFruit).alreadyDamaged = false;
					FruitField.BonusBox.Remove(bonus);
					i--;
					continue;
				}
				
				SoundManager.Instance.PlayEggQuack();
				
				// Random.Range(0,100) yields 0 to 99, so values above 8 (91 out of 100) give an
				// egg worth 2, and the rest give 1.
				int cEggValue = ( Random.Range( 0, 100 ) ) > 8 ? 2 : 1;
				var eggDF = FruitField.CreateGameElement( ElementType.Egg, cEggValue, 1 );
				// The egg is laid at the hen's old cell.
				FruitField.SetElementInGamePosition( bonus.Position, eggDF );
				
				targetVeggie.IsTargetForHen = true;
				bonus.Acceleration = 1f;
				var hen = bonus.AppearenceController.GetComponent<HenAnimationController>();
				if (hen != null)
				{
					hen.Flying = true;
				}
			}
			else if ( bonus.ElementType == ElementType.Frog )
			{
				if ( targetVeggie.IsTargetForFrog )
				{
					Debug.Log( "two frogs for one vegetable" );
					((GrownEnemy) bonus.LogicFruit).alreadyDamaged = false;
					FruitField.BonusBox.Remove(bonus);
					i--;
					continue;
				}
				FruitField.SetElement( bonus.Position, null );
				
				targetVeggie.IsTargetForFrog = true;
				bonus.Acceleration = 1f;
				Animator anim = ((Frog)bonus.LogicFruit).Animator;
				anim.SetInteger( Frog.State, 4 );
				SoundManager.Instance.PlayFrog();
			}
			else if ( bonus.ElementType == ElementType.Sheep )
			{
				Sheep lSheep = bonus.LogicFruit as Sheep;
				gamePos = lSheep.TargetPos;
				LogicBrick targetBrick = null;
				if ( gamePos != null )
				{
					targetBrick = BricksField.GetBrickElement( gamePos );
				}

				DisplayFruit gTargetDS = FruitField.GetFruit(gamePos);
				// A sheep is dropped and reset when it has no target, the target has no brick, the
				// brick is already targeted by a sheep, or a sunflower stands on it.
				if ( gamePos == null || targetBrick == null || targetBrick.IsTargetForSheep ||
					 ( gTargetDS != null && gTargetDS.LogicFruit.ElementType == ElementType.Sunflower ) )
				{
					lSheep.alreadyDamaged = false;
					lSheep.TargetPos = null;
					FruitField.BonusBox.Remove(bonus);
					i--;
					continue;
				}
				lSheep.Animator.SetInteger( Sheep.State, (int)SheepState.Jumping );
				FruitField.SetElement( bonus.Position, null );
				targetBrick.IsTargetForSheep = true;
				bonus.Acceleration = 1f;
				SoundManager.Instance.PlaySheep();
			}
			else if ( bonus.Color == ColorFF.Blue && targetVeggie.Value > 1 && gameRules.levelSettings.VictoryConditions[0].OrderedIndex(LevelSettings.Ve)==-1 )
			{
				targetVeggie.Value = 1;
			}
			// Removing the cell keeps the next similar bonus from picking it.
			availableElements.Remove( gamePos );
			bonus.SetPosition( gamePos );
			bonus.MoveToGamePosition(false);
			if ( bonus.LogicFruit is Bonus ) {
				bonus.SetDirection();
			}
		}
		foreach ( var df in noPlaceBonuses ) {
			FruitField.BonusBox.Remove( df );
			df.DestroyElement();
		}
	}

	/// <summary>
	/// For each view column, starts from the brick one row below ViewEnd.y and walks its Follower
	/// chain, setting CanSpawn on every brick that can hold fruit.
	/// </summary>
	public void SetSpawnOn()
	{
		int start = ViewEnd.y - 1;
		GamePosition gamePosition = new GamePosition(0, start);
		for ( int i = ViewStart.x; i <= ViewEnd.x; i++ )
		{
			gamePosition.x = i;
			LogicBrick currBrick = BricksField.GetBrickElement(gamePosition);
			while(currBrick != null)
			{
				if (currBrick.CheckFlag(BrickFlag.CanContainFruit))
				{
					currBrick.SetFlag(BrickFlag.CanSpawn, true);
				}
				currBrick = currBrick.Follower;
			}
		}
	}

	/// <summary>
	/// For each selectable fruit in view, counts selectable similar fruits among its 8 neighbours,
	/// and regular non-similar ones. With victims null, it returns ccount as soon as one fruit
	/// reaches ccount similar neighbours, without the regular-neighbour test. Otherwise fruits with
	/// exactly ccount similar neighbours and at least 2 - ccount regular neighbours go into
	/// victims. The result is the highest count that passes the same test, so ccount 1 needs one
	/// regular neighbour and 2 or more needs none.
	/// </summary>
	public int CheckCombinations(int ccount, List<DisplayFruit> victims)
	{
		var directions = GamePosition.Direct8;
		int fruitQuantity = 0;
		for ( int i = ViewStart.x; i <= ViewEnd.x; i++ )
		{
			for ( int j = ViewStart.y; j <= ViewEnd.y; j++ )
			{
				var startPos = new GamePosition( i, j );
				var df = FruitField.GetFruit( startPos );
				if ( df == null || df.LogicFruit == null
					 || !df.CanBeSelected() )
				{
					continue;
				}
				int currQuantity = 0;
				int regualsAround = 0;
				for ( int k = 0; k < directions.Length; k++ )
				{
					var neighbor = startPos + directions[ k ];
					if ( !IsPosInView(neighbor) )
						continue;
					var dfNeighbor = FruitField.GetFruit(neighbor);
					if (dfNeighbor == null || dfNeighbor.LogicFruit == null || !dfNeighbor.CanBeSelected() || !IsPosInView(neighbor))
						continue;
					if ( dfNeighbor.LogicFruit.IsSimilar( df.LogicFruit ) )
					{
						++currQuantity;
						if ( currQuantity == ccount )
						{
							if ( victims == null )
								return ccount;
							
							
						}
					}
					else if ( dfNeighbor.ElementType == ElementType.Regular )
					{
						++regualsAround;
					}
				}
				
				if ( currQuantity == ccount && regualsAround >= 2 - ccount)
				{
					if (victims != null)
						victims.Add(df);
					
				}

				if (currQuantity > fruitQuantity && regualsAround >= 2 - currQuantity)
				{
					fruitQuantity = currQuantity;
				}
			}
		}
		return fruitQuantity;
	}

	public LogicBrick GetMosaickNeighbor(GamePosition pos)
	{
		return BricksField.GetBrickElement(pos);
	}

	/// <summary>
	/// Gives every fruit in view the style, except at mask positions, which are compared by
	/// coordinates. A null mask styles all of them.
	/// </summary>
	public void ApplySelectionMask( GamePosition[] mask, DisplayFruit.NinjaStyleEnum style )
	{
		List<GamePosition> positions = null;
		if ( mask != null )
		{
			positions = new List<GamePosition>(mask);
		}
		for (int i = ViewStart.x; i <= ViewEnd.x; i++)
		{
			for (int j = ViewStart.y; j <= ViewEnd.y; j++)
			{
				var pos = new GamePosition(i, j);
				if (mask != null)
				{
					var setEqual = positions.FindIndex(p => (pos.x == p.x && pos.y == p.y )) != -1;
					if (setEqual)
						continue;
				}
				var df = FruitField.GetFruit(pos);
				if (df != null)
				{
					df.NinjaStyle = style;
				}
			}
		
		}
	}

	public void OnEndDestroyPhase()
	{
		FruitField.OnEndDestroyPhase();
	}

	/// <summary>
	/// Every fruit in view that no given match contains has its value reset to 1.
	/// </summary>
	public void ResetElementsValue(List<Match> matches)
	{
		for (int i = ViewStart.x; i <= ViewEnd.x; i++)
		{
			for (int j = ViewStart.y; j <= ViewEnd.y; j++)
			{
				var pos = new GamePosition(i, j);
				var df = FruitField.GetFruit(pos);
				if (df != null && df.LogicFruit != null)
				{
					bool found = false;
						
					foreach (var match in matches)
					{
						if (match != null && match.Contains(pos))
						{
							found = true;
							break;
						}
					}
					if (!found)
					{
						df.LogicFruit.Value = 1;
					}
						
				}
			}
		}
	}

	/// <summary>
	/// Walks all positions of the fruit grid. Grass cleans fruits and, with giveGrassBonuses, adds
	/// 2 to regular fruits the order counts; mud makes fruits dirty. It reads GameRules.Instance,
	/// not the cached gameRules.
	/// </summary>
	public void ApplyGrassAndMudEffects(bool giveGrassBonuses)
	{
		foreach (var pos in FruitField.AllElements)
		{
			var df = FruitField.GetFruit( pos );
			var bf = BricksField.GetBrickElement(pos);
			if (df != null && df.LogicFruit != null && bf != null)
			{
				if (bf.ElementType == ElementType.GrassBrick)
				{
					if (df.Dirty)
						df.Dirty = false;
					if (giveGrassBonuses && df.ElementType == ElementType.Regular && GameRules.Instance.OrderedIndex(df.LogicFruit) >= 0)
					{
						df.LogicFruit.Value += 2;
					}
				}
				else if (bf.ElementType == ElementType.MudBrick && !df.Dirty)
					{
						df.Dirty = true;
					}
			}
		}
	}

	/// <summary>
	/// Covers each eligible fruit on a snow brick with a Snow element. The covered fruit's type,
	/// colour, value and dirt are packed with LogicFruit.Code into UnderElementCode before the
	/// fruit is cleared.
	/// </summary>
	public void SpawnSnow()
	{
		foreach (var pos in FruitField.AllElements)
		{
			var df = FruitField.GetFruit( pos );
			var bf = BricksField.GetBrickElement(pos);
			if (df != null && df.LogicFruit != null && bf != null)
			{
				if ((bf.ElementType == ElementType.SnowSpawnBrick || bf.ElementType == ElementType.SnowBrick)
					&& df.ElementType != ElementType.Snow
					&& df.ElementType != ElementType.Rocket
					&& df.ElementType != ElementType.Frog
					&& df.ElementType != ElementType.Hen
					&& df.ElementType != ElementType.Firefly
					&& df.ElementType != ElementType.Sheep
					&& df.ElementType != ElementType.Shell
					&& !(df.LogicFruit is OnFieldBooster)
					)
				{
					SoundManager.Instance.PlaySnowSpawn();
					var snow = FruitField.CreateGameElement( ElementType.Snow, 0, 0 );
					LogicFruit underElement = df.LogicFruit;

					( (Snow)snow.LogicFruit ).UnderElementCode = LogicFruit.Code( (int)underElement.ElementType,
						(int)underElement.Color, underElement.Value, underElement.Dirty );

					df.Clear();
					FruitField.SetElementInGamePosition( pos, snow );
				}
			}

		}

	}

	/// <summary>
	/// Sets the state on every brick in view, with false as the second argument.
	/// </summary>
	public void ResetBricksState(BrickState state)
	{
		foreach ( var pos in GamePosition.RangeInclusive( ViewStart, ViewEnd ) )
		{
			LogicBrick brick = BricksField.GetBrickElement( pos );
			if ( brick != null )
			{
				brick.SetState( state, false );
			}
		}
	}

	public void Shuffle(Action OnSuccess, Action OnFail)
	{
		StartCoroutine(DoShuffleEffect(OnSuccess, OnFail));
	}

	/// <summary>
	/// Picks the shufflable fruits, failing at once if there are none. They jump, wait 0.7 s, and
	/// are put on a ring inside _shuffleBasket, which spins twice. Then they go back to their
	/// parent, and the logical shuffle runs until a swap exists, with up to 100 attempts before
	/// OnFail.
	/// </summary>
	private IEnumerator DoShuffleEffect(Action OnSuccess, Action OnFail)
	{
		List<GamePosition> regulars = GetElementsMatchingCriteria(ShufflableElements);
		if (regulars.Count == 0)
		{
			if (OnFail != null)
				OnFail();
			yield break;
		}

		for (int i = 0; i < regulars.Count; i++)
		{
			GamePosition currPos = regulars[i];
			DisplayFruit currEl = FruitField.GetFruit(currPos);
			currEl.MovementController.Jump( 0f );
		}
		yield return new WaitForSeconds(0.7f);
		
		// Spaces the ring evenly: 12 fruits sit 30 degrees (2π/12) apart, at radius 15 to 20.
		float deltaA = 2 * Mathf.PI / regulars.Count;
		float currA = 0f;
		// All fruits return to the first fruit's original parent.
		var oldParent = FruitField.GetFruit(regulars[0]).transform.parent;
		foreach ( var pos in regulars ) {
			DisplayFruit currEl = FruitField.GetFruit(pos);
			if(currEl == null)
				continue;
			currEl.transform.parent = _shuffleBasket;
			float dispersion = Random.Range(0f, 5f);
			currEl.MoveToFloatPosition(
				new Vector3( Mathf.Cos( currA ) * (15f+dispersion), Mathf.Sin( currA ) * (15f + dispersion), (int)currEl.Layer ),
				false );
			currA += deltaA;
		}
		float currAngle = 0f;
		float currVelocity = 0f;
		while (currAngle < 720f)
		{
			// SmoothDamp only approaches its target, so aiming at 730 lets the angle pass 720 and
			// end the loop.
			currAngle = Mathf.SmoothDamp(currAngle, 730, ref currVelocity, 0.7f);
			_shuffleBasket.localRotation = Quaternion.Euler( 0, 0, currAngle );
			yield return null;
		}
		_shuffleBasket.localRotation = Quaternion.identity;
		
		for (int currM = 0; currM < regulars.Count; currM++)
		{
			DisplayFruit currEl = FruitField.GetFruit(regulars[currM]);
			if(currEl == null)
				continue;
			currEl.transform.parent = oldParent;
			currEl.transform.localRotation = Quaternion.identity;
		}


		for (int attemps = 0; attemps < 100; attemps++)
		{
			// Each attempt shuffles the arrangement left by the previous one.
			DoShuffle(regulars);
			if (GetPossibleCombinations(false).Count > 0)
			{
				if (OnSuccess != null)
					OnSuccess();
				yield break;
			}
		}
		if (OnFail != null)
			OnFail();
	}

	/// <summary>
	/// Swaps each listed cell with a random listed cell, which may be itself, through
	/// FruitField.Switch.
	/// </summary>
	private void DoShuffle(List<GamePosition> regulars)
	{
		for (int k = 0; k < regulars.Count; k++)
		{
			int idx = Random.Range(0, regulars.Count);
			FruitField.Switch(regulars[k], regulars[idx]);
		}
	}

	public List<GamePosition> GetElementsMatchingCriteria(Predicate<DisplayFruit> predicate)
	{
		return GetElementsMatchingCriteria(predicate, GamePosition.RangeInclusive( ViewStart, ViewEnd ));
	}

	/// <summary>
	/// Keeps positions holding a live fruit that passes the predicate; a null predicate accepts
	/// every live fruit.
	/// </summary>
	public List<GamePosition> GetElementsMatchingCriteria(Predicate<DisplayFruit> predicate, List<GamePosition> selectFrom )
	{
		return selectFrom.FindAll(pos =>
		{
			var f = FruitField.GetFruit(pos);
			return f != null && !f.isDying && (predicate == null || predicate(f));
		});
	}

	public GamePosition GetRandomPos(Predicate<DisplayFruit> predicate )
	{
		var availableElements = GetElementsMatchingCriteria(predicate);
		var arrayElements = availableElements.ToArray();
		return arrayElements[Random.Range(0, arrayElements.Length)];
	}

	/// <summary>
	/// An iterator, so the sound and the target search run when the result is enumerated.
	/// Match5Effect yields a hit at every live fruit in view similar to the centre fruit, on a
	/// brick it may leave and not WebThinBrick. Other types repeat the offset from center until
	/// leaving the view, each step adding Defines.MatchXAdditionalDelay: offset (0,1) from (4,2)
	/// with the view ending at y 8 gives (4,3) through (4,8).
	/// </summary>
	public IEnumerable<Hit> MakeMultipleHit(Hit mHit, GamePosition center)
	{
		if (mHit.Type == HitType.Match5Effect)
		{
			SoundManager.Instance.PlayMatchSuperSound();
			DisplayFruit fruitToCompare = FruitField.GetFruit(center);
			if (fruitToCompare == null || fruitToCompare.isDying)
				yield break;
			
			Predicate<DisplayFruit> criteria = el => el != null && !el.isDying && el.LogicFruit.IsSimilar( fruitToCompare.LogicFruit )
														  && BricksField.GetBrickElement( el.Position ).CheckFlag( BrickFlag.CanFruitLeave );
			var positions = GetElementsMatchingCriteria(criteria);
			foreach ( var pos in positions )
			{
				if ( BricksField.GetElement( pos ).ElementType == ElementType.WebThinBrick )
					continue;
				var newHit = new Hit(mHit.Type, pos, mHit.Delay, false, false);
				newHit.Damage = mHit.Damage;
				newHit.Match = mHit.Match;
				if ( newHit.Match == null ) {
					Debug.Log( "match is null" );
				}
				yield return newHit;
			}
		}
		else
		{
			int i = 1;
			while (IsPosInView(i*mHit.Position + center))
			{
				var newhit= new Hit(mHit.Type, i * mHit.Position + center, i * Defines.MatchXAdditionalDelay + mHit.Delay, false, false); //local position
				newhit.Damage = mHit.Damage;
				newhit.Match = mHit.Match;
				if (newhit.Match == null)
				{
					Debug.Log("match is null");
				}
				yield return newhit;
				i++;
			}
		}
	}

	/// <summary>
	/// An offset with x 0 selects the centre's column across the view; any other offset selects its
	/// row. Only cells with live fruits are returned.
	/// </summary>
	public List<GamePosition> GetLineOfElements(GamePosition center, GamePosition direction)
	{
		GamePosition from = ViewStart.CreateCopy();

		GamePosition to = ViewEnd.CreateCopy();

		if (direction.x == 0)
		{
			from.x = to.x = center.x;
		}
		else
		{
			from.y = to.y = center.y;
		}
		return GetElementsMatchingCriteria(null, GamePosition.RangeInclusive(from, to));
	}

	/// <summary>
	/// The LogicFruit.OnValueChanged callback: refreshes the fruit's shown value and plays its leaf
	/// effects when the value rose.
	/// </summary>
	public void OnValueChanged( LogicFruit el, int delta )
	{
		var vegPos = el.Position;
		if ( !vegPos.Equals( GamePosition.Empty ) )
		{
			var fruit = FruitField.GetFruit(vegPos);
			if (fruit != null)
			{

				fruit.UpdateValue();
				if ( delta > 0 )
				{
					foreach ( var particle in fruit.leafsEffects )
					{
						particle.Play();
					}
				}
			}
		}
	}

	/// <summary>
	/// Spawns Defines.HeroModeBonuses bonuses, each starting from its GUI source point; indices
	/// follow the GUI's BonusSource list.
	/// </summary>
	public void SpawnHeroModeBonuses()
	{
		for ( int i = 0; i < Defines.HeroModeBonuses; i++ )
		{
			Vector3 source = GuiManager.Instance.guiPlayerForm.BonusSource[i];
			FruitField.SpawnBonus( GamePosition.Empty, ElementType.Bonus, ColorFF.None, source );
		}
	}

	/// <summary>
	/// Shows the fence on the first selected cell only for selectors set to MoveOnTap.
	/// </summary>
	public void OnBoosterSelectElement( Selector sel )
	{
		if ( sel.Count > 0 && sel.MoveOnTap ) {
			SelectedPos = sel.GetSelectedElement( 0 );
		}
		else {
			SelectedPos = GamePosition.Empty;
		}
	}

	/// <summary>
	/// Does nothing once GameController reports a shuffle. Each bomb ticks down. Ready bombs get
	/// Destroy hits 0.5 s apart, starting at 0 since delay begins at -0.5; the others refresh their
	/// timer display.
	/// </summary>
	public void UpdateBombsTimer()
	{
		if (GameController.Instance.Shuffled)return;
		float delay = -0.5f;

		foreach (var pos in FruitField.AllElements)
		{
			var df = FruitField.GetFruit(pos);
			if (df != null && df.ElementType == ElementType.Bomb)
			{
				var bomb = df.LogicFruit as Bomb;
				if (bomb != null)
				{
					bomb.DecreaseTimer();
					if (bomb.IsReadyToExplode())
					{
						delay += 0.5f;
						var hit = new Hit(df.Position, HitType.Destroy, delay, false);
						AddToHitQueue(hit);
					}
					else
					{
						FruitField.GetFruit(bomb.Position).UpdateBombTimer();
					}
				}
			}
		}
	}

	public void StartShootingWeb(GamePosition position)
	{
		StartCoroutine(ShootWeb(position));
	}

	/// <summary>
	/// Marks the spider's state and waits for the player phase. It stops if a non-spider then holds
	/// the cell. Otherwise FruitField is disabled while webs are shot 0.3 s apart at the eight
	/// neighbours in view whose brick the spider can shoot and whose fruit is not an excluded type.
	/// The spider's own brick is replaced, the idle animation restarts, the field is enabled again
	/// and combinations are recounted.
	/// </summary>
	private IEnumerator ShootWeb(GamePosition position)
	{
		DisplayFruit displaySpider = FruitField.GetFruit(position);
		if (displaySpider != null)
		{
			Spider spider = (Spider) displaySpider.LogicFruit;
			spider.InitDisplaySpider( position );
			
			spider.Animator.SetInteger(Spider.State, 3);
			while ( GameController.Instance.GameState != GameState.PlayerPhase )
			{
				yield return null;
			}
			//if spider was killed in idle state dont shoot
			if (FruitField.GetElement(position).ElementType != ElementType.Spider)
				yield break;
			spider.Animator.SetInteger(Spider.State, 5);
			
			spider.IsWaiting = false;
			FruitField.Disable();
			var distToNeighbour = GamePosition.Direct8;

			foreach (var pos in distToNeighbour)
			{				
				var shotDirection = GamePosition.GetDirection(pos);
				var neighbour = pos + position;
				if (IsPosInView(neighbour))
				{
					LogicBrick targetBrick = (LogicBrick) BricksField.GetElement(neighbour);
					DisplayFruit targetElement = FruitField.GetFruit(neighbour);
					if (targetElement != null)
					{

						ElementType element = targetElement.LogicFruit.ElementType;
						if (spider.CanShootOnBrick(targetBrick.ElementType)
							&& element != ElementType.Sunflower 
							&& element != ElementType.Hen 
							&& element != ElementType.HaySeed 
							&& element != ElementType.SunFlowerSeed 
							&& element != ElementType.GrassSeed 
							&& element != ElementType.Frog 
							&& element != ElementType.Rabbit 
							&& element != ElementType.Spider
							&& element != ElementType.Sheep 
							&& element != ElementType.SuperFruit 
							&& element != ElementType.Tractor 
							&& element != ElementType.Bucket 
							&& element != ElementType.Bonus 
							&& element != ElementType.Firefly 
							&& element != ElementType.Shell
							&& element != ElementType.Parachute
						)
						{
							spider.Animator.SetInteger(Spider.ShotDirection, (int)shotDirection);
							yield return new WaitForSeconds(0.3f);
							BricksField.PutWeb(neighbour);
						}
					}
				}
			}
			GameController.Instance.gameField.BricksField.ReplaceWebBrick(position);
			spider.Animator.SetInteger(Spider.ShotDirection, 0);
			spider.Animator.SetInteger(Spider.State, 1);
			StartCoroutine(OnSpiderIdleState(spider.Animator));
			FruitField.Enable();
			GameController.Instance.UpdateCombinations();
		}
	}

	private IEnumerator OnSpiderIdleState(Animator animator)
	{
		// Loops while the animator stays in state 1, choosing an idle animation every 5 to 10
		// seconds. The integer Random.Range excludes its maximum, so the +1 includes
		// NumberOfIdleAnimations.
		while (animator.GetInteger(Spider.State) == 1)
		{
			animator.SetInteger(Spider.IdleState, 0);
			float deltaTime = Random.Range(5f, 10f);
			yield return new WaitForSeconds(deltaTime);
			int nextIdleState = Random.Range(1, Spider.NumberOfIdleAnimations + 1);
			animator.SetInteger(Spider.IdleState, nextIdleState);
			yield return new WaitForSeconds(animator.GetCurrentAnimatorStateInfo(0).length);
		}
	}

	public void AddToHitQueue(Hit hit)
	{
		// Goes straight into the main queue; ProcessHitQueue's loop reads the list count on each
		// step.
		_hitQueue.Add(hit);
	}

	public void AddToHitQueue(IEnumerable<Hit> hits)
	{
		_hitQueue.AddRange(hits);
	}

	/// <summary>
	/// Hits are walked in list order, so the index sets the order among hits that fire in the same
	/// call.
	/// </summary>
	public void InsertToHitQueue(Hit hit, int index)
	{
		_hitQueue.Insert(index, hit);
	}

	public int HitQueueSize
	{
		get
		{
			return _hitQueue.Count;
		}
	}

	[SerializeField]
	private DisplayFruit rabbitSingleton;
	private LogicFruit rabbit = null;
	public DisplayFruit RabbitSingleton
	{
		get
		{
			return rabbitSingleton;
		}
		
	}
	/// <summary>
	/// Only on levels with RabbitEnabled: a living rabbit gets an EvolutionHit at its cell, and
	/// otherwise a new rabbit is spawned, except in hero mode.
	/// </summary>
	public void ProcessRabbit()
	{
		if ( !gameRules.levelSettings.RabbitEnabled ) {
			return;
		}
		if ( rabbit != null ) {
			AddToHitQueue( new Hit {Position = rabbit.Position, Type = HitType.EvolutionHit} );
		}
		else if ( !GameController.Instance.HeroMode ) {
			SpawnRabbit();
		}
	}

	public void OnRabbitReadyToDie(Rabbit r)
	{
		// A mismatch is logged, and the tracked rabbit is cleared either way.
		if (rabbit != r)
			Debug.LogError("rabbit != ");
		
		ClearRabbit();
	}

	private void ClearRabbit()
	{
		rabbit = null;
	}

	/// <summary>
	/// Replaces each bomb in the fruit grid with a regular fruit of the same colour and value 1.
	/// </summary>
	public void ConvertBombsToRegulars()
	{
		foreach (var pos in FruitField.AllElements)
		{
			var df = FruitField.GetFruit(pos);
			if (df != null && df.ElementType == ElementType.Bomb)
			{
				df.DestroyElement();
				
				FruitField.SpawnElement(df.Position, ElementType.Regular, df.Color, 1, false);
			}
		}
	}

	/// <summary>
	/// Turns a random edible, unfrozen fruit in view into a rabbit and keeps its logic element for
	/// ProcessRabbit; nothing happens when no fruit qualifies.
	/// </summary>
	private void SpawnRabbit()
	{
		List<GamePosition> availableElements = GetElementsMatchingCriteria( el => Rabbit.CanEat(el.LogicFruit) && !IsElementFrozen(el));
		if (availableElements.Count > 0)
		{
			GamePosition position = availableElements[UnityEngine.Random.Range(0, availableElements.Count)];
			DisplayFruit fruit = FruitField.GetFruit(position);
			fruit.DestroyElement();
			FruitField.SpawnElement(position, ElementType.Rabbit, ColorFF.None, 0, false);
			DisplayFruit rabbitDF = FruitField.GetFruit(position);
			rabbit = rabbitDF.LogicFruit;

			rabbitDF.AppearenceController.PlayEmotion();
			SoundManager.Instance.PlayRabbitSound();
		}
	}
}
