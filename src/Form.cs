/*
 * Extends Frame with a back form, child frames and an optional fade. Show and Hide refuse to run
 * while this form or any child frame is moving, move the child frames along with the form, and
 * shift focus to or from BackForm. Hide subscribes OnFadeOut to FinishMove, which OnFinishMove
 * raises. Init must run first, since it fills frames, which IsAnyFrameMoving walks.
 */
using Assets.Scripts;
using UnityEngine;
using Assets.Scripts.Interfaces;
using TMPro;

// базовый класс формы. включает в себя базовую логику отображения и функциональность для общения с менеджером гуи
public class Form : Frame
{
	public Frame[] frames;
	protected FadeEffect fadeEffect;
	
	public float[] ScaleSet;

	[SerializeField]
	private TextMeshPro _loadingText;

	[SerializeField]
	private bool _hasFocus;
	public bool hasFocus
	{
		get { return _hasFocus; }
		private set { _hasFocus = value; }
	}

	public Form BackForm;

	public float FadeSpeed = 2;

	public OnFinishMoveEvent FinishMove;
	protected float currScale = 1;
	public override void Init()
	{
		base.Init();

		// ScaleSet is indexed by the screen ratio enum value; a missing or too short array keeps
		// scale 1.
		if (ScaleSet != null && (int)Interface.CurrScreenRatio < ScaleSet.Length)
		{
			currScale = ScaleSet[(int)Interface.CurrScreenRatio];
			this.transform.localScale = new Vector3(currScale, currScale, 1);
		}

		if (frames == null || frames.Length == 0)
		{
			// GetComponentsInChildren also returns this form itself, which is why every loop over
			// frames skips the entry whose object name matches this one.
			frames = this.gameObject.GetComponentsInChildren<Frame>();
		}

		if (frames != null)
		{
			foreach (var frame in frames)
			{
				if (frame != null && frame.gameObject.name != this.gameObject.name)
					frame.Init();
			}

		}
	}
	
	public override void Show()
	{
		if (IsAnyFrameMoving())
			return;

		if (_loadingText != null)
		{
			LocalizationManager.Instance.UpdateTextMeshPro(_loadingText, LocalizationKeys.PleaseWait);
		}

		if (!IsActive)
		{
			// The back form is shown if needed and then loses focus, so a FocusedForm behind this
			// one dims.
			if (BackForm != null)
			{
				if (!BackForm.IsActive)
					BackForm.Show();

				BackForm.SetFocus(false);
			}

			if (ShowFloatingStyle == FloatingStyleEnum.Fade)
			{
				if (fadeEffect == null)
					InitFade();

				fadeEffect.Info = EffectInfo.FadeEffectInfo(FadeSpeed, 0, 1);
				fadeEffect.ResetEffects();
			}

			base.Show();

			if (frames != null)
			{
				foreach (var frame in frames)
				{
					if (frame != null && frame.gameObject.name != this.gameObject.name && frame.showWithParentForm)
						frame.Show();
				}
			}

			if (ShowFloatingStyle == FloatingStyleEnum.Fade)
			{
				fadeEffect.Play();
			}
		}

		// Focus is set even when the form was already active, so Show also refocuses an open form.
		hasFocus = true;
	}

	public override void Hide()
	{
		if (IsAnyFrameMoving())
			return;

		if (IsActive)
		{
			base.Hide();

			if (frames != null)
			{
				foreach (var frame in frames)
				{
					if (frame != null && frame.gameObject.name != this.gameObject.name)
						frame.Hide();
				}
			}

			// Fade hiding leaves the position alone in Frame.Hide; OnFadeOut moves the form back
			// to StartPosition once FinishMove is raised.
			if (HideFloatingStyle == FloatingStyleEnum.Fade)
			{
				if (fadeEffect == null)
					InitFade();

				fadeEffect.Info = EffectInfo.FadeEffectInfo(FadeSpeed, 1, 0, null);
				FinishMove += OnFadeOut;
				fadeEffect.Play();
			}

			if (BackForm != null)
			{
				BackForm.SetFocus(true);
			}
		}
	}

	/// <summary>
	/// Skips the moving guard, the animation and the child frames, jumping straight to
	/// StartPosition.
	/// </summary>
	public void HideInstantly()
	{
		OnHide();
		transform.localPosition = StartPosition;
		IsActive = false;
	}

	/// <summary>
	/// Runs OnShow on this form and on child frames shown with it, but moves and flags only this
	/// form.
	/// </summary>
	public void ShowInstantly()
	{
		OnShow();

		if (frames != null)
		{
			foreach (var frame in frames)
			{
				if (frame != null && frame.gameObject.name != this.gameObject.name && frame.showWithParentForm)
					frame.OnShow();
			}
		}

		transform.localPosition = ShownPosition;

		IsActive = true;
	}

	public void InitFade()
	{
		fadeEffect = this.gameObject.AddComponent<FadeEffect>();
	}

	public void FadeIn()
	{
		if (fadeEffect == null)
			InitFade();

		fadeEffect.Play(EffectInfo.FadeEffectInfo(FadeSpeed, 0, 1));
	}

	public void FadeOut()
	{
		if (fadeEffect == null)
			InitFade();

		FinishMove += OnFadeOut;

		fadeEffect.Play(EffectInfo.FadeEffectInfo(FadeSpeed, 1, 0));
	}

	/// <summary>
	/// Unsubscribes itself so each fade-out handles its finish only once.
	/// </summary>
	protected virtual void OnFadeOut()
	{
		this.gameObject.transform.localPosition = this.StartPosition;

		FinishMove -= OnFadeOut;
	}

	public virtual void SetFocus(bool focus)
	{
		this.hasFocus = focus;
	}
	
	public virtual void SetBack()
	{
		this.hasFocus = false;
	}

	/// <summary>
	/// Performs when Back Button was pressed. 
	/// </summary>
	public virtual void OnBackButton()
	{
		Close();
	}

	public virtual void Close(Button btn = null)
	{
		Hide();
	}

	public void QuitGame(Button btn)
	{
		Application.Quit();
    }

	public override void OnFinishMove()
	{
		if (FinishMove != null)
			FinishMove();
	}
	
	public bool IsAnyFrameMoving()
	{
		if (IsMoving)
			return true;

		foreach (var frame in frames)
		{
			if (frame != null && frame.IsMoving)
				return true;
		}
		return false;
	}
}
