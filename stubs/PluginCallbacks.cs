// Not a stand-in itself: a helper for the plug-in stand-ins (ads, Facebook, Android billing). The real plug-ins
// deliver their callbacks from the native side on a later frame; this runs them from a hidden object's Update.
using System;
using System.Collections.Generic;
using UnityEngine;

internal class PluginCallbacks : MonoBehaviour
{
	private static readonly Queue<Action> queue = new Queue<Action>();
	private static PluginCallbacks runner;

	/// <summary>
	/// Runs the action on the next frame (or a later one if the frame has already started processing).
	/// </summary>
	public static void NextFrame(Action action)
	{
		if (runner == null)
		{
			// First use, or the scene was reset: callbacks left from a reset scene are dropped.
			queue.Clear();
			runner = new GameObject("PluginCallbacks").AddComponent<PluginCallbacks>();
		}
		queue.Enqueue(action);
	}

	private void Update()
	{
		// Only what was queued before this frame; callbacks queued now run next frame.
		for (int n = queue.Count; n > 0; n--)
		{
			queue.Dequeue()();
		}
	}
}
