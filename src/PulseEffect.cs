/*
 * Scales a target up to UpperValue and back down to LowerValue once, as a coroutine started by
 * Effect.Play, then restores the scale it had when the pulse began.
 */
using UnityEngine;
using System.Collections;

public class PulseEffect : Effect {

	public PulseEffect(EffectInfo info) : base(info)
	{ }
	
	private const string effectName = "DoPulseEffect";
	protected override string InvokeName 
	{ 
		get
		{
			return effectName;
		}
	}
	
	/// <summary>
	/// Captured at the start of each run, then written back by EndEffect.
	/// </summary>
	private Vector3 startScale = new Vector3(1f, 1f, 1f);
	IEnumerator DoPulseEffect (EffectInfo info)
	{
		Transform applyTo;
		if(info.ApplyTo == null)
		{
			applyTo = this.transform;
		}
		else
		{
			applyTo = info.ApplyTo;
		}
		
		bool showOnlyOnEffect = info.ShowOnlyOnEffect;
		// With ShowOnlyOnEffect set, the target is shown only while it pulses and is deactivated
		// afterwards.
		if(showOnlyOnEffect) applyTo.gameObject.SetActive(true);
		
		float speed = info.Speed;
		startScale = applyTo.localScale;
		
		// Only x is read as the current scale; x and y are both set to it, and z is forced to 1.
		float currScale = applyTo.localScale.x;
		
		// For example, from scale 1 with UpperValue 1.2 and Speed 2 at 60 fps, each frame adds
		// about 0.033. Growth takes about six frames and can overshoot by up to one step.
		while(currScale < info.UpperValue)
		{
			currScale += Time.deltaTime * speed;
			applyTo.localScale = new Vector3(currScale, currScale, 1);
			yield return null;
		}
		
		while(currScale > info.LowerValue)
		{
			currScale -= Time.deltaTime * speed;
			applyTo.localScale = new Vector3(currScale, currScale, 1);
			yield return null;
		}
		
		EndEffect();
		
		if(showOnlyOnEffect) applyTo.gameObject.SetActive(false);
	}
	
	public override void EndEffect()
	{
		Info.ApplyTo.localScale = startScale;
	}
}
