/*
 * Parameters shared by the effects: speed per second, two bound values, a target transform (null
 * means the effect's own object), and whether PulseEffect should toggle the target's active state
 * around the pulse.
 */
using UnityEngine;

public class EffectInfo {

	public float Speed;
	public float UpperValue;
	public float LowerValue;
	
	public Transform ApplyTo;
	
	public bool ShowOnlyOnEffect;
	
	public EffectInfo()
	{
		Speed = 1.0f;
		UpperValue = 0;
		LowerValue = 1;
		ApplyTo = null;
		ShowOnlyOnEffect = false;
	}
	
	public EffectInfo (float transitionSpeed, float upperValue, float lowerValue, Transform applyTo, bool showOnlyOnEffect = false)
	{
		Speed = transitionSpeed;
		UpperValue = upperValue;
		LowerValue = lowerValue;
		ApplyTo = applyTo;
		ShowOnlyOnEffect = showOnlyOnEffect;
	}
	
	/// <summary>
	/// Maps startValue to UpperValue and endValue to LowerValue, matching how FadeEffect reads
	/// them, so a fade-in passes 0 and then 1.
	/// </summary>
	public static EffectInfo FadeEffectInfo (float transitionSpeed, float startValue, float endValue, Transform applyTo = null)
	{
		return new EffectInfo(transitionSpeed, startValue, endValue, applyTo);
	}
}
