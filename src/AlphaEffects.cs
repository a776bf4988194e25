/*
 * Animates the transparency of every SpriteRenderer and TextMeshPro found under a target
 * transform. AlphaEffect gathers those renderers in Init, and SetAlpha writes one alpha to all of
 * them while each keeps its own RGB. BlinkEffect swings the alpha between the upper and lower
 * values until it is stopped. FadeEffect moves the alpha once from UpperValue toward LowerValue,
 * flags any IMoveable on the target as moving for the duration, and notifies it at the end. Both
 * subclasses run as coroutines that Effect.Play starts by name, and Init must run before SetAlpha
 * reads the arrays.
 */
using UnityEngine;
using System.Collections;
using TMPro;

public abstract class AlphaEffect : Effect {

    private SpriteRenderer[] sprites;
    private TextMeshPro[] textMeshes;
    protected Color currentColor = new Color(0, 0, 0, 0);

    public AlphaEffect(EffectInfo info) : base(info)
    { }

    /// <summary>
    /// Gathers renderers from Info.ApplyTo, or from this object's own transform when ApplyTo is
    /// null, and returns how many sprites and text meshes it found; callers treat 0 as nothing to
    /// animate and skip the effect.
    /// </summary>
    protected virtual int Init()
    {
        Transform applyTo;
        if (Info.ApplyTo == null)
        {
            applyTo = this.transform;
        }
        else
        {
            applyTo = Info.ApplyTo;
        }

        sprites = applyTo.GetComponentsInChildren<SpriteRenderer>();
        textMeshes = applyTo.GetComponentsInChildren<TextMeshPro>();

        int count = 0;
        if (sprites != null) count += sprites.Length;
        if (textMeshes != null) count += textMeshes.Length;

        return count;
    }

    /// <summary>
    /// Init must have filled the arrays first. Only the alpha channel is replaced, so differently
    /// tinted children keep their colours.
    /// </summary>
    public virtual void SetAlpha(float value)
    {
        // The alpha is tracked in currentColor rather than read back from renderers, so all children
        // move in step.
        currentColor.a = value;
        foreach (SpriteRenderer sprite in sprites)
        {
            sprite.color = new Color(sprite.color.r, sprite.color.g, sprite.color.b, value);
        }
        foreach (TextMeshPro mesh in textMeshes)
        {
            mesh.color = new Color(mesh.color.r, mesh.color.g, mesh.color.b, value);
        }
    }

    public override void Stop() {
        // base.Stop runs first because it calls EndEffect, which uses SetAlpha and still needs the
        // arrays; after this, SetAlpha can only be used again once Init has refilled them.
        base.Stop();
        sprites = null;
        textMeshes = null;
    }
}



public class BlinkEffect : AlphaEffect
{
	public BlinkEffect(EffectInfo info) : base(info)
	{ }
	
	private const string effectName = "DoBlinkEffect";
	protected override string InvokeName
	{
		get
		{
			return effectName;
		}
	}
	
	/// <summary>
	/// Speed is alpha per second. With Speed 2 at 60 fps each frame changes alpha by about 0.033,
	/// so a drop from 1 to 0 takes about half a second.
	/// </summary>
	IEnumerator DoBlinkEffect(EffectInfo info)
	{
		float upperAlpha = info.UpperValue;
		float lowerAlpha = info.LowerValue;
		float speed = info.Speed;
		
		int initResult = Init();
		
		// When no renderers were found, the coroutine ends at once.
		if(initResult != 0)
		{
		
			SetAlpha(upperAlpha);
				
			// Loops until Stop halts the coroutine by name.
			while(true)
			{
				while(currentColor.a > lowerAlpha)
				{
					SetAlpha(currentColor.a - speed * Time.deltaTime);
					yield return null;
				}
				
				// The last step can overshoot the bound, so the alpha is snapped exactly to it and
				// held for one frame before reversing.
				SetAlpha(lowerAlpha);
				yield return null;
				
				while(currentColor.a < upperAlpha)
				{
					SetAlpha(currentColor.a + speed * Time.deltaTime);
					yield return null;
				}
				
				SetAlpha(upperAlpha);
				yield return null;
				
			}
			
		}
	}
	
	/// <summary>
	/// Leaves the target at the upper (visible) alpha when the blink ends.
	/// </summary>
	public override void EndEffect()
	{
		SetAlpha(Info.UpperValue);
	}
}


public class FadeEffect : AlphaEffect
{
	public FadeEffect(EffectInfo info) : base(info)
	{

	}
	
	Assets.Scripts.Interfaces.IMoveable carriege;

	private const string effectName = "DoFadeEffect";
	protected override string InvokeName
	{
		get
		{
			return effectName;
		}
	}
	
	public override void Play (EffectInfo info)
	{
		// A fade whose start and end are equal never starts, so neither the renderers nor any
		// IMoveable are touched.
		if(info.UpperValue != info.LowerValue)
		{
			base.Play (info);
		}
	}

	/// <summary>
	/// Re-gathers the renderers and snaps them to the start alpha, but only once Info has been set.
	/// </summary>
	public void ResetEffects()
	{
		if(Info != null)
		{
			int result = Init();
			if(result != 0)
			{
				SetAlpha(Info.UpperValue);
			}
		}
	}
	
	IEnumerator DoFadeEffect(EffectInfo info)
	{
		float startAlpha = info.UpperValue;
		float endAlpha = info.LowerValue;
		float speed = info.Speed;
		int direction; 
		// Chooses the sign of each step so one loop serves both fade-out (1 to 0 gives -1) and
		// fade-in.
		if(startAlpha > endAlpha)
		{
			direction = -1;
		}
		else
		{
			direction = 1;
		}
		
		
		Transform applyTo;
		if(info.ApplyTo == null)
		{
			applyTo = this.transform;
		}
		else
		{
			applyTo = info.ApplyTo;
		}
        // Only components on the target object itself are checked, not its children. If several
        // implement IMoveable, carriege keeps the last one, and only that one is later released.
        MonoBehaviour[] behaviours = applyTo.gameObject.GetComponents<MonoBehaviour>();

        foreach (MonoBehaviour mb in behaviours)
        {
            if (mb is Assets.Scripts.Interfaces.IMoveable)
            {
                carriege = (Assets.Scripts.Interfaces.IMoveable)mb;
                carriege.IsMoving = true;
            }
        }
		
		int initResult = Init();
		
		if(initResult != 0)
		{
		
			SetAlpha(startAlpha);
			
			
			// Stops once the remaining distance is no more than one frame's step, and EndEffect
			// then snaps to LowerValue. For example, fading 1 to 0 at Speed 1 with deltaTime 0.02
			// exits when 0.02 or less remains.
			while(Mathf.Abs(endAlpha - currentColor.a) > speed * Time.deltaTime)
			{
				float new_val = currentColor.a + direction * speed * Time.deltaTime;
				SetAlpha(new_val);
				yield return null;
			}
		
			EndEffect();
		
			// The moving flag is cleared before OnFinishMove is called.
			if(carriege != null)
			{
				carriege.IsMoving = false;
				carriege.OnFinishMove();
			}
			carriege = null;
		}
	}
	

	public override void EndEffect ()
	{
		SetAlpha(Info.LowerValue);
    }

    /// <summary>
    /// Clears the moving flag when a fade is stopped midway, but does not call OnFinishMove.
    /// </summary>
    public override void Stop() {
        base.Stop();
        if (carriege != null) {
            carriege.IsMoving = false;
        }
        carriege = null;
    }
}
