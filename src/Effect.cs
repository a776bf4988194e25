/*
 * Base class for coroutine-driven effects. Play stores the EffectInfo and starts the coroutine
 * named by the subclass's InvokeName, passing the info along. Stop calls EndEffect and then stops
 * the coroutine with the same name.
 */
using UnityEngine;

public abstract class Effect : MonoBehaviour
{
	public EffectInfo Info;
	protected abstract string InvokeName {get;}
	public abstract void EndEffect();

	protected Effect(EffectInfo info)
	{ 
		Info = info;
	}
	
	public void Play()
	{
		if(Info != null)
		{
			Play(Info);
		}
		else
		{
			Debug.LogError("Info is null on: " + this.ToString());
		}
	}
	
	public virtual void Play(EffectInfo info)
	{
		SetInfo(info);
		this.StartCoroutine(InvokeName, info);
	}
	
	public virtual void Stop()
	{
		EndEffect();
		StopCoroutine(InvokeName);
	}
	
	public void SetInfo(EffectInfo info)
	{
		Info = info;
	}
}
