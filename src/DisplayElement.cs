/*
 * Unity component that draws a fruit and moves it through stations queued on a Tractor. The static
 * CalcPosition delegate maps game positions and layers to local coordinates. Game state comes from
 * the linked LogicFruit: its position, its type, and whether it can move, bowl or be selected. The
 * move methods queue a target and start a coroutine that delivers it. When movement ends,
 * OnFinishMove zeroes the velocity and raises the finish callbacks, and UpdateMovementState passes
 * a direction code to the MovementController.
 */
using System.Collections;
using Assets.Scripts.Interfaces;
using UnityEngine;

public abstract class DisplayElement : MonoBehaviour, IElement, IMoveable
{
	public delegate Vector3 CalcPositionFunction(GamePosition pos, float layer);

	public delegate void OnElementFinishMoveFunction(DisplayFruit element);

	[SerializeField]
	public MovementController MovementController;

	public LogicFruit LogicFruit;

	public Layer Layer;

	public OnElementFinishMoveFunction OnElementFinishMove;

	/// <summary>
	/// This static callback is shared by all elements and fires when an element stops on its
	/// computed field cell.
	/// </summary>
	public static OnElementFinishMoveFunction OnEnterFieldBrick;

	[SerializeField]
	protected bool isMoving;

	public bool ProlongMoveOnNextFrame;

	public bool isTeleporting;

	public bool isDying;

	[SerializeField]
	protected Tractor tractor;

	/// <summary>
	/// True from SetPosition until the next OnFinishMove.
	/// </summary>
	protected bool bPositionChanged;

	/// <summary>
	/// Until this is assigned, TargetToPosition sends elements to the graveyard position.
	/// </summary>
	public static CalcPositionFunction CalcPosition = null;

	public float Acceleration
	{
		get
		{
			return tractor.Acceleration;
		}
		set
		{
			tractor.Acceleration = value;
		}
	}

	public float Velocity
	{
		get
		{
			return tractor.Velocity;
		}
		set
		{
			tractor.Velocity = value;
		}
	}

	public bool IsMoving
	{
		get
		{
			// A teleporting element counts as moving even when isMoving is false.
			return isMoving || isTeleporting;
		}
		set
		{
			if (isMoving != value)
			{
				isMoving = value;
			}
			// The animation state is refreshed on every assignment, even when the value did not
			// change.
			UpdateMovementState();
		}
	}

	public bool IsIncoming
	{
		get
		{
			return tractor.MayBeProlong && tractor.IsIncoming();
		}
	}

	public GamePosition Position
	{
		get
		{
			if (LogicFruit != null)
			{
				return LogicFruit.Position;
			}
			return GamePosition.Empty;
		}
	}

	public bool PositionChanged
	{
		get
		{
			return bPositionChanged;
		}
	}

	protected virtual void Awake()
	{
		if (tractor == null)
		{
			// Falls back to the Tractor on the same GameObject. Init must run before Clear,
			// because Clear stops the tractor and resets its speed.
			tractor = base.gameObject.GetComponent<Tractor>();
			if (tractor == null)
			{
				Debug.LogError("Tractor not added");
			}
		}
		tractor.Init();
		Clear();
	}

	public virtual void OnFinishMove()
	{
		Velocity = 0f;
		// Unity's Vector3 equality tolerates tiny differences, so an element counts as arrived
		// when it stands on its cell for its layer.
		if (OnEnterFieldBrick != null && base.transform.localPosition == CalcPosition(Position, (int)Layer))
		{
			OnEnterFieldBrick(this as DisplayFruit);
		}
		if (OnElementFinishMove != null)
		{
			OnElementFinishMove(this as DisplayFruit);
		}
		bPositionChanged = false;
	}

	public virtual void OnStationReached()
	{
		UpdateMovementState();
	}

	public void UpdateMovementState()
	{
		// The codes are 0 for idle, 1 for a move with no x component, 2 for rightward and 3 for
		// leftward. They apply only to fruits with a moving animation, and LogicFruit must be set
		// while the element moves.
		int movementState = 0;
		if (IsMoving && LogicFruit.hasMovingAnimation)
		{
			Vector3 currentDirection = tractor.GetCurrentDirection();
			if (currentDirection.x == 0f)
			{
				movementState = 1;
			}
			else if (currentDirection.x > 0f)
			{
				movementState = 2;
			}
			else
			{
				movementState = 3;
			}
		}
		MovementController.SetMovementState(movementState);
	}

	public void SetPosition(GamePosition pos)
	{
		if (LogicFruit != null)
		{
			LogicFruit.SetPosition(pos);
			bPositionChanged = true;
		}
	}

	public virtual void Clear()
	{
		tractor.Stop();
		// The object goes back to the factory pool only when a fruit field exists. The element is
		// then unlinked from its LogicFruit and finish callback, with velocity reset to 0 and
		// acceleration to 10.
		if (GameController.Instance.gameField.FruitField != null)
		{
			GameController.Instance.gameField.FruitField.Factory.SendToPool(base.gameObject);
		}
		LogicFruit = null;
		Velocity = 0f;
		Acceleration = 10f;
		OnElementFinishMove = null;
	}

	public LogicElement CreateInstance()
	{
		return null;
	}

	public ElementType ElementType
	{
		get
		{
			if (LogicFruit != null)
			{
				return LogicFruit.ElementType;
			}
			Debug.Log("LogicFruit == null");
			return global::ElementType.None;
		}
	}

	public Vector3 TargetToPosition()
	{
		Vector3 result;
		// Elements with no position, or read before CalcPosition is set, target the graveyard
		// position.
		if (CalcPosition != null && !Position.Equals(GamePosition.Empty))
		{
			result = CalcPosition(Position, (int)Layer);
		}
		else
		{
			result = ResourseManager.Instance.GraveyardPos;
		}
		return result;
	}

	public void SetTarget(Vector3 target, bool reset = false, bool force2Layer = false)
	{
		if (reset)
		{
			tractor.Stop();
		}
		// With force2Layer, z becomes the layer's number and x and y stay unchanged.
		Vector3 target2 = (force2Layer ? new Vector3(target.x, target.y, (float)(int)Layer) : target);
		tractor.AddStation(target2);
	}

	public void MoveToGamePosition(bool prolongMoveOnNextFrame = false)
	{
		MoveToFloatPosition(TargetToPosition(), prolongMoveOnNextFrame);
	}

	public void MoveToFloatPosition(GamePosition pos, bool prolongMoveOnNextFrame)
	{
		// Does nothing when this element itself has no position, whatever pos holds.
		if (CalcPosition != null && !Position.Equals(GamePosition.Empty))
		{
			MoveToFloatPosition(CalcPosition(pos, (int)Layer), prolongMoveOnNextFrame);
		}
	}

	public void MoveToFloatPosition(Vector3 destination, bool prolongMoveOnNextFrame)
	{
		// A non-prolonged move clears the queued stations first; a prolonged one appends to them.
		SetTarget(destination, !prolongMoveOnNextFrame);
		StartCoroutine(StartMoving(prolongMoveOnNextFrame));
	}

	public void SetInGamePosition()
	{
		tractor.Stop();
		base.transform.localPosition = TargetToPosition();
	}

	public void SetInFloatPosition(GamePosition pos)
	{
		base.transform.localPosition = CalcPosition(pos, (int)Layer);
	}

	public void SetInFloatPosition(Vector3 pos)
	{
		base.transform.localPosition = pos;
	}

	public IEnumerator StartMoving(bool prolongMoveOnNextFrame, float delay = 0f)
	{
		// A delay within 1e-5 of zero skips the wait, so delivery starts on the same frame.
		if (System.Math.Abs(delay) > 1E-05f)
		{
			yield return new WaitForSeconds(delay);
		}
		// An element already moving gets no new delivery here; its station is only queued.
		if (!isMoving)
		{
			tractor.MayBeProlong = prolongMoveOnNextFrame;
			tractor.Deliver();
		}
	}

	public bool CanMove()
	{
		if (LogicFruit != null)
		{
			return LogicFruit.CanMove();
		}
		return false;
	}

	public bool CanBowl()
	{
		// Dying elements cannot bowl, even when the fruit itself can move and bowl.
		if (LogicFruit != null && !isDying && LogicFruit.CanMove())
		{
			return LogicFruit.canBowl;
		}
		return false;
	}

	public bool CanBeSelected()
	{
		if (LogicFruit != null && LogicFruit.CanBeSelected())
		{
			return !isDying;
		}
		return false;
	}
}
