// Not a stand-in itself: a helper for the plug-in stand-ins (ads, Facebook, Android billing). The real plug-ins
// deliver their callbacks from the native side on a later frame; this runs them from a hidden object's Update.
using System;
using System.Collections.Generic;
using UnityEngine;

internal class PluginCallbacks : MonoBehaviour
{
	private static readonly Queue<KeyValuePair<int, Action>> queue = new Queue<KeyValuePair<int, Action>>();
	private static PluginCallbacks runner;

	/// <summary>
	/// Runs the action on the next frame.
	/// </summary>
	public static void NextFrame(Action action)
	{
		if (runner == null)
		{
			// First use, or the scene was reset: callbacks left from a reset scene are dropped.
			queue.Clear();
			runner = new GameObject("PluginCallbacks").AddComponent<PluginCallbacks>();
		}
		queue.Enqueue(new KeyValuePair<int, Action>(Time.frameCount, action));
	}

	private void Update()
	{
		// Only what was queued before this frame (a mouse event runs earlier in the same frame); callbacks queued now run next frame.
		while (queue.Count > 0 && queue.Peek().Key < Time.frameCount)
		{
			queue.Dequeue().Value();
		}
	}
}
