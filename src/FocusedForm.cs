/*
 * Adds a black mask that fades in over the form when another form takes focus and fades out when
 * focus returns. Init builds the mask and points the fade effect at it, so SetFocus and SetBack
 * rely on Init having run first.
 */
using Assets.Scripts;
using UnityEngine;
using Assets.Scripts.Interfaces;

public class FocusedForm : Form
{

	private GameObject unfocusMask;

	[SerializeField]
	protected float unfocusAlpha = 0.9f / 1.53f;

	public override void Init()
	{
		base.Init();

		if (unfocusMask == null)
		{
			unfocusMask = new GameObject("UnfocusMask");
			unfocusMask.transform.parent = transform;
			unfocusMask.transform.localPosition = new Vector3 (0, 0, -8);
			unfocusMask.transform.localScale = new Vector3 (10, 15, 1);

			var sr = unfocusMask.AddComponent<SpriteRenderer> ();
			sr.sprite = ResourseManager.Instance.GetSprite ("img_unfocus_mask");
			sr.color = Color.black;
		}

		if (fadeEffect == null)
			InitFade ();

		fadeEffect.Info = EffectInfo.FadeEffectInfo (FadeSpeed, 0, 0, unfocusMask.transform);
		fadeEffect.ResetEffects ();
	}

	public override void SetFocus(bool focus)
	{
		base.SetFocus(focus);

		// Gaining focus fades the mask from unfocusAlpha to clear; losing it fades from clear to
		// unfocusAlpha.
		EffectInfo effectInfo = EffectInfo.FadeEffectInfo(FadeSpeed, focus ? unfocusAlpha : 0, focus ? 0 : unfocusAlpha, unfocusMask.transform);

		fadeEffect.Play(effectInfo);
	}
	
	public override void SetBack()
	{
		base.SetBack();

		fadeEffect.Info = EffectInfo.FadeEffectInfo(FadeSpeed, unfocusAlpha, 1, unfocusMask.transform);
		fadeEffect.ResetEffects();
	}
}
