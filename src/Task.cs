using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Runs a coroutine for code that has no MonoBehaviour of its own, on the TaskManager.
/// </summary>
public class Task
{
	public Task(IEnumerator routine, bool autoStart)
	{
		if (autoStart)
			TaskManager.Run(routine);
	}

	public static void DoDelayed(float delay, Action action)
	{
		new Task(Delayed(delay, action), true);
	}

	private static IEnumerator Delayed(float delay, Action action)
	{
		yield return new WaitForSeconds(delay);
		action();
	}
}
