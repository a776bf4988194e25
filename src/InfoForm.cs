/*
 * A timed message popup: after its show movement finishes it hides once LifeTime seconds pass, or
 * at once on tap, and raises OnClose when its hide movement finishes.
 */
using System.Collections;
using UnityEngine;
using Assets.Scripts.Interfaces;
using TMPro;

public class InfoForm : Form
{
	public float LifeTime = 1;

	public OnFinishMoveEvent OnClose;
	[SerializeField] private TextMeshPro _youWin;
	[SerializeField] private TextMeshPro _makeMoreMatches;
	[SerializeField] private TextMeshPro _noPosibleMoves;
	[SerializeField] private TextMeshPro _shuffling;
	
	public override void Init()
	{
		base.Init ();

		// Only 15:9 screens shrink the popup to 0.6; the other listed ratios keep their scale, and
		// an unlisted one throws.
		switch (Interface.CurrScreenRatio)
		{
			case Interface.ScreenRatio.Ratio_15_9:
				transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);
				break;
			case Interface.ScreenRatio.Ratio_16_9:
				break;
			case Interface.ScreenRatio.Ratio_1_1:
				break;
			case Interface.ScreenRatio.Ratio_3_2:
				break;
			case Interface.ScreenRatio.Ration_16_10:
				break;
			case Interface.ScreenRatio.Ratio_4_3:
				break;
			default:
				throw new System.ArgumentOutOfRangeException();
		}
	}

	public override void OnShow()
	{
		// FinishMove also fires after showing, so OnClose is detached here and reattached in
		// OnHide to run only after a hide.
		if (OnClose != null)
			FinishMove -= OnClose;

		if (_youWin != null)
		{
			LocalizationManager.Instance.UpdateTextMeshPro(_youWin, LocalizationKeys.YouWin);
		}

		if (_makeMoreMatches != null)
		{
			LocalizationManager.Instance.UpdateTextMeshPro(_makeMoreMatches, LocalizationKeys.MakeMoreMatches);
		}

		if (_noPosibleMoves != null)
		{
			LocalizationManager.Instance.UpdateTextMeshPro(_noPosibleMoves, LocalizationKeys.NoPossibleMoves);
		}

		if (_shuffling != null)
		{
			LocalizationManager.Instance.UpdateTextMeshPro(_shuffling, LocalizationKeys.Shuffling);
		}
	}
	
	protected void OnMouseUp()
	{
		if (IsActive)
		{
			// Stopping by name works because Wait is started by name.
			StopCoroutine("Wait");
			Hide();
		}
	}

	public override void OnFinishMove()
	{
		base.OnFinishMove ();

		if (IsActive)
		{
			StartCoroutine("Wait");
		}
	}

	protected IEnumerator Wait()
	{
		yield return new WaitForSeconds(LifeTime);
		
		Hide();
	}

	public override void OnHide()
	{
		if(OnClose != null)
			FinishMove += OnClose;
	}
}
