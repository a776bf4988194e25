/*
 * Base show and hide for UI panels: Show and Hide run only when the object is active and not
 * moving, and place the panel by its style, either snapping or sending a Tractor between
 * StartPosition and ShownPosition. OnShow and OnHide are hooks for subclasses.
 */
using Assets.Scripts;
using UnityEngine;
using Assets.Scripts.Interfaces;



// базовый класс для формы. добавляет базовую функциональность скрытия/отображения (включая анимацию по полету)
public class Frame : MonoBehaviour, IMoveable
{
	public FloatingStyleEnum ShowFloatingStyle;
	public FloatingStyleEnum HideFloatingStyle;

	public Vector3 StartPosition;
	public Vector3 ShownPosition;

	[SerializeField]
	private bool _active;
	public bool IsActive
	{
		get { return _active; }
		protected set { _active = value; }
	}

	public bool Visible
	{
		get { return this.gameObject.activeSelf; }
		set
		{
			if (value != this.gameObject.activeSelf)
				this.gameObject.SetActive(value);
		}
	}

	[SerializeField]
	private bool isMoving = false;
	public bool IsMoving
	{
		get
		{
			return isMoving;
		}
		set
		{
			isMoving = value;
		}
	}

	private Tractor tractor;

	public bool showWithParentForm = true;

	public enum FloatingStyleEnum
	{
		Jump,
		Float,
		Fade
	}

	#region General
	public virtual void OnFinishMove()
	{
	}

	public virtual void OnStationReached()
	{
	}
	
	#endregion



	public virtual void Init()
	{
		// Uses an existing Tractor or adds one with start velocity 10; the null check keeps
		// repeated Init calls from adding more.
		if (tractor == null)
		{
			tractor = this.gameObject.GetComponent<Tractor>();
			if (tractor == null)
			{
				tractor = this.gameObject.AddComponent<Tractor>();
				tractor.StartVelocity = 10f;
			}
			tractor.Init();
		}
	}

	#region General
	public virtual void Show()
	{
		if (this.gameObject.activeSelf && IsMoving == false && IsActive == false)
		{
			OnShow();

			// Jump and Fade snap to ShownPosition; Float starts at StartPosition and travels
			// there.
			switch (ShowFloatingStyle)
			{
				case FloatingStyleEnum.Jump:
				case FloatingStyleEnum.Fade:
					transform.localPosition = ShownPosition;
					break;
				case FloatingStyleEnum.Float:
					transform.localPosition = StartPosition;
					tractor.AddStation(ShownPosition);
					tractor.Deliver();
					break;
			}
			IsActive = true;
		}
	}
	public virtual void Hide()
	{
		if (this.gameObject.activeSelf && IsMoving == false && IsActive == true)
		{
			// IsActive is cleared before OnHide so overrides already see the hidden state.
			IsActive = false;
			OnHide();


			switch (HideFloatingStyle)
			{
				case FloatingStyleEnum.Jump:
					transform.localPosition = StartPosition;
					break;
				case FloatingStyleEnum.Float:
					transform.localPosition = ShownPosition;
					tractor.AddStation(StartPosition);
					tractor.Deliver();
					break;
				// Fade leaves the position unchanged; Form moves it once the fade finishes.
				case FloatingStyleEnum.Fade:
					break;
			}

			IsActive = false;
		}
	}



	public virtual void OnShow()
	{
	}
	public virtual void OnHide()
	{
	}

	#endregion
}
