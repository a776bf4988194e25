/*
 * A self-closing popup: once its show movement finishes it hides after two seconds, and a tap
 * hides it early and cancels that timer.
 */
using System.Collections;
using UnityEngine;
using TMPro;

public class HeroInfoForm : Form {
	
	public override void Init()
	{
		base.Init();
	}
	
	public override void OnShow()
	{
	}

	protected void OnMouseUp()
	{
		if (IsActive)
		{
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
		yield return new WaitForSeconds(2.0f);
		
		Hide();
	}
}
