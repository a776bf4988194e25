// Stand-in for the Unity engine's coroutine scheduler and its yield instructions (Coroutine, WaitForSeconds).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class YieldInstruction
	{
	}

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public sealed class Coroutine : YieldInstruction
	{
		internal readonly MonoBehaviour owner;
		internal readonly string methodName;
		internal readonly IEnumerator routine;
		internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
		internal bool done;
		internal int resumeFrame;
		internal double resumeTime;
		internal Coroutine waitOn;
		internal WWW waitWww;
		internal Coroutine waiter;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
		{
			this.owner = owner;
			this.routine = routine;
			this.methodName = methodName;
			stack.Push(routine);
		}
	}

	internal static class Coroutines
	{
		internal static List<Coroutine> all = new List<Coroutine>();

		internal static Coroutine Start(MonoBehaviour owner, IEnumerator routine, string methodName)
		{
			if (routine is null)
			{
				Debug.LogError("StartCoroutine: routine is null");
				return null;
			}
			if (!owner.gameObject.activeInHierarchy)
			{
				Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
				return null;
			}
			Coroutine c = new Coroutine(owner, routine, methodName);
			all.Add(c);
			Step(c);
			return c;
		}

		internal static Coroutine StartByName(MonoBehaviour owner, string methodName, object value, bool hasValue)
		{
			MethodInfo m = EngineRuntime.FindMethod(owner.GetType(), methodName, hasValue ? value : null, hasValue);
			if (m is null || !typeof(IEnumerator).IsAssignableFrom(m.ReturnType))
			{
				Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
				return null;
			}
			object result = EngineRuntime.Invoke(owner, m, value);
			return Start(owner, result as IEnumerator, methodName);
		}

		// Runs the coroutine until its next yield.
		static void Step(Coroutine c)
		{
			c.waitOn = null;
			c.waitWww = null;
			while (!c.done)
			{
				IEnumerator top = c.stack.Peek();
				bool more;
				try
				{
					more = top.MoveNext();
				}
				catch (Exception e)
				{
					EngineRuntime.ReportException(e);
					Finish(c, false);
					return;
				}
				if (c.done)
				{
					// Stopped from inside its own step.
					return;
				}
				if (!more)
				{
					c.stack.Pop();
					if (c.stack.Count == 0)
					{
						Finish(c, true);
						return;
					}
					continue;
				}
				object y = top.Current;
				if (y is IEnumerator nested)
				{
					c.stack.Push(nested);
					continue;
				}
				if (y is Coroutine other)
				{
					if (other.done)
					{
						continue;
					}
					c.waitOn = other;
					other.waiter = c;
					return;
				}
				if (y is WWW www)
				{
					c.waitWww = www;
					return;
				}
				c.resumeFrame = Time.frameCount + 1;
				c.resumeTime = y is WaitForSeconds w ? Time.timeExact + w.seconds : 0.0;
				return;
			}
		}

		static void Finish(Coroutine c, bool completed)
		{
			c.done = true;
			c.stack.Clear();
			Coroutine waiter = c.waiter;
			if (completed && !(waiter is null) && !waiter.done && ReferenceEquals(waiter.waitOn, c))
			{
				Step(waiter);
			}
		}

		static bool IsDue(Coroutine c)
		{
			if (!(c.waitOn is null))
			{
				return c.waitOn.done;
			}
			if (!(c.waitWww is null))
			{
				return c.waitWww.WaitDone();
			}
			return Time.frameCount >= c.resumeFrame && Time.timeExact >= c.resumeTime - 1e-6;
		}

		// Called once a frame, after Update.
		internal static void Tick()
		{
			foreach (Coroutine c in all.ToArray())
			{
				if (c.done)
				{
					continue;
				}
				if (c.owner.isDestroyed || !c.owner.gameObject.activeInHierarchy)
				{
					Finish(c, false);
					continue;
				}
				if (IsDue(c))
				{
					Step(c);
				}
			}
			all.RemoveAll(c => c.done);
		}

		internal static void Stop(MonoBehaviour owner, Predicate<Coroutine> match)
		{
			for (int i = 0; i < all.Count; i++)
			{
				Coroutine c = all[i];
				if (!c.done && ReferenceEquals(c.owner, owner) && match(c))
				{
					Finish(c, false);
				}
			}
		}
	}
}
