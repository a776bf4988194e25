// Stand-in for the Unity engine's player loop: the host drives frames through EngineRuntime, which runs the
// MonoBehaviour lifecycle (Awake, OnEnable, Start, Update, OnDisable, OnDestroy), mouse events, coroutines,
// Invoke and the end-of-frame Destroy.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class EngineRuntime
	{
		static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		internal static readonly List<Collider2D> colliders = new List<Collider2D>();
		internal static readonly List<Camera> cameras = new List<Camera>();
		static readonly List<KeyValuePair<Object, double>> pendingDestroys = new List<KeyValuePair<Object, double>>();
		static readonly List<InvokeEntry> invokes = new List<InvokeEntry>();
		static readonly Dictionary<(Type, string, bool, Type), MethodInfo> methodCache = new Dictionary<(Type, string, bool, Type), MethodInfo>();

		// Exceptions thrown by game code inside engine callbacks. The engine logs them and goes on; tests can read them here.
		public static readonly List<Exception> Exceptions = new List<Exception>();

		class InvokeEntry
		{
			public MonoBehaviour target;
			public string method;
			public double due;
			public float repeat;
		}

		// One frame: time, mouse events, Start, Update, Invoke, coroutines, then the Destroy calls that are due.
		public static void RunFrame(float deltaTime)
		{
			Time.Advance(deltaTime);
			Input.BeginFrame();
			MouseEvents.Dispatch();
			for (int i = 0; i < behaviours.Count; i++)
			{
				MonoBehaviour mb = behaviours[i];
				if (!mb.isDestroyed && mb.live && !mb.started)
				{
					mb.started = true;
					Call(mb, "Start", null, false);
				}
			}
			int count = behaviours.Count;
			for (int i = 0; i < count; i++)
			{
				MonoBehaviour mb = behaviours[i];
				if (!mb.isDestroyed && mb.live && mb.started)
				{
					Call(mb, "Update", null, false);
				}
			}
			RunInvokes();
			Coroutines.Tick();
			ProcessDestroys();
			objects.RemoveAll(o => o.isDestroyed);
			behaviours.RemoveAll(b => b.isDestroyed);
			colliders.RemoveAll(c => c.isDestroyed);
			cameras.RemoveAll(c => c.isDestroyed);
		}

		// Sends OnApplicationPause(paused) to every behaviour on an active object, as when the app goes to the background.
		public static void ApplicationPause(bool paused)
		{
			Broadcast("OnApplicationPause", paused, true);
		}

		// Sends OnApplicationQuit to every behaviour on an active object; the host calls it when it stops.
		public static void Quit()
		{
			Broadcast("OnApplicationQuit", null, false);
		}

		// Forgets every object, timer, input state and setting, so that a test starts fresh in the same process.
		public static void Reset()
		{
			foreach (GameObject go in objects)
			{
				go.isDestroyed = true;
				foreach (Component c in go.components)
				{
					c.isDestroyed = true;
				}
			}
			objects.Clear();
			behaviours.Clear();
			colliders.Clear();
			cameras.Clear();
			pendingDestroys.Clear();
			invokes.Clear();
			Coroutines.all.Clear();
			Exceptions.Clear();
			MouseEvents.Reset();
			Time.Reset();
			Input.Reset();
			Screen.SetResolution(720, 1280, true);
			Application.Reset();
			SystemInfo.Reset();
			PlayerPrefs.Reset();
			Resources.Reset();
			WWW.HostMap.Clear();
			Random.InitState(0);
		}

		static void Broadcast(string method, object arg, bool hasArg)
		{
			foreach (MonoBehaviour mb in behaviours.ToArray())
			{
				if (!mb.isDestroyed && mb.gameObject.activeInHierarchy)
				{
					Call(mb, method, arg, hasArg);
				}
			}
		}

		internal static void Register(GameObject go)
		{
			objects.Add(go);
		}

		internal static void Register(Component c)
		{
			if (c is MonoBehaviour mb)
			{
				behaviours.Add(mb);
			}
			else if (c is Collider2D col)
			{
				colliders.Add(col);
			}
			else if (c is Camera cam)
			{
				cameras.Add(cam);
			}
		}

		// Every live object, active or not, in the order they were made (for the host's look and tap).
		public static IEnumerable<GameObject> AllObjects()
		{
			for (int i = 0; i < objects.Count; i++)
			{
				if (!objects[i].isDestroyed)
				{
					yield return objects[i];
				}
			}
		}

		// Runs Awake (once) and OnEnable for a component whose object is active in the hierarchy.
		internal static void Activate(Component c)
		{
			MonoBehaviour mb = c as MonoBehaviour;
			if (mb is null || mb.isDestroyed)
			{
				return;
			}
			if (!mb.awoken)
			{
				mb.awoken = true;
				Call(mb, "Awake", null, false);
			}
			if (mb.enabledFlag && !mb.live && !mb.isDestroyed && mb.gameObject.activeInHierarchy)
			{
				mb.live = true;
				Call(mb, "OnEnable", null, false);
			}
		}

		internal static void ActivationChanged(GameObject go, bool wasActive)
		{
			bool now = go.activeInHierarchy;
			if (now && !wasActive)
			{
				ActivateTree(go);
			}
			else if (!now && wasActive)
			{
				DeactivateTree(go);
			}
		}

		internal static void ActivateTree(GameObject go)
		{
			foreach (Component c in go.components.ToArray())
			{
				if (!go.activeInHierarchy)
				{
					return;
				}
				Activate(c);
			}
			foreach (Transform child in go.transform.children.ToArray())
			{
				if (child.gameObject.activeSelf && go.activeInHierarchy)
				{
					ActivateTree(child.gameObject);
				}
			}
		}

		// OnDisable for live behaviours; their coroutines stop, as in the engine.
		static void DeactivateTree(GameObject go)
		{
			foreach (Component c in go.components.ToArray())
			{
				if (c is MonoBehaviour mb)
				{
					Coroutines.Stop(mb, r => true);
					if (mb.live)
					{
						mb.live = false;
						Call(mb, "OnDisable", null, false);
					}
				}
			}
			foreach (Transform child in go.transform.children.ToArray())
			{
				DeactivateTree(child.gameObject);
			}
		}

		internal static void EnabledChanged(Behaviour b)
		{
			MonoBehaviour mb = b as MonoBehaviour;
			if (mb is null || !mb.awoken || mb.isDestroyed || !mb.gameObject.activeInHierarchy)
			{
				return;
			}
			if (mb.enabledFlag && !mb.live)
			{
				mb.live = true;
				Call(mb, "OnEnable", null, false);
			}
			else if (!mb.enabledFlag && mb.live)
			{
				mb.live = false;
				Call(mb, "OnDisable", null, false);
			}
		}

		internal static void ScheduleDestroy(Object obj, double time)
		{
			pendingDestroys.Add(new KeyValuePair<Object, double>(obj, time));
		}

		static void ProcessDestroys()
		{
			for (int guard = 0; guard < 100; guard++)
			{
				List<Object> due = new List<Object>();
				pendingDestroys.RemoveAll(p =>
				{
					if (p.Value <= Time.timeExact + 1e-6)
					{
						due.Add(p.Key);
						return true;
					}
					return false;
				});
				if (due.Count == 0)
				{
					return;
				}
				foreach (Object o in due)
				{
					DestroyNow(o);
				}
			}
		}

		internal static void DestroyNow(Object o)
		{
			if (o.isDestroyed)
			{
				return;
			}
			if (o is GameObject go)
			{
				if (go.activeInHierarchy)
				{
					DeactivateTree(go);
				}
				CallOnDestroy(go);
				Transform t = go.transform;
				if (!(t.parentTransform is null))
				{
					t.parentTransform.children.Remove(t);
					t.parentTransform = null;
				}
				MarkDestroyed(go);
			}
			else if (o is Transform)
			{
				Debug.LogError("Destroying the transform component is not permitted. Destroy the GameObject instead.");
			}
			else if (o is Component c)
			{
				if (c is MonoBehaviour mb)
				{
					Coroutines.Stop(mb, r => true);
					if (mb.live)
					{
						mb.live = false;
						Call(mb, "OnDisable", null, false);
					}
					if (mb.awoken)
					{
						Call(mb, "OnDestroy", null, false);
					}
				}
				c.gameObject.components.Remove(c);
				c.isDestroyed = true;
			}
			else
			{
				o.isDestroyed = true;
			}
		}

		static void CallOnDestroy(GameObject go)
		{
			foreach (Component c in go.components.ToArray())
			{
				if (c is MonoBehaviour mb && mb.awoken && !mb.isDestroyed)
				{
					Call(mb, "OnDestroy", null, false);
				}
			}
			foreach (Transform child in go.transform.children.ToArray())
			{
				CallOnDestroy(child.gameObject);
			}
		}

		static void MarkDestroyed(GameObject go)
		{
			go.isDestroyed = true;
			foreach (Component c in go.components)
			{
				c.isDestroyed = true;
				if (c is MonoBehaviour mb)
				{
					Coroutines.Stop(mb, r => true);
				}
			}
			foreach (Transform child in go.transform.children)
			{
				MarkDestroyed(child.gameObject);
			}
		}

		internal static void AddInvoke(MonoBehaviour target, string method, float time, float repeat)
		{
			invokes.Add(new InvokeEntry { target = target, method = method, due = Time.timeExact + time, repeat = repeat });
		}

		internal static void CancelInvoke(MonoBehaviour target, string method)
		{
			invokes.RemoveAll(e => ReferenceEquals(e.target, target) && (method == null || e.method == method));
		}

		static void RunInvokes()
		{
			foreach (InvokeEntry e in invokes.ToArray())
			{
				if (e.target.isDestroyed)
				{
					invokes.Remove(e);
					continue;
				}
				if (e.due > Time.timeExact + 1e-6 || !invokes.Contains(e))
				{
					continue;
				}
				if (e.repeat > 0f)
				{
					e.due += e.repeat;
				}
				else
				{
					invokes.Remove(e);
				}
				Call(e.target, e.method, null, false);
			}
		}

		// SendMessage: every MonoBehaviour of an active object that has the method (private ones too) gets the call.
		internal static void SendMessage(GameObject go, string methodName, object value, bool hasValue, bool requireReceiver)
		{
			if (go.isDestroyed || !go.activeInHierarchy)
			{
				return;
			}
			bool received = false;
			foreach (Component c in go.components.ToArray())
			{
				if (c is MonoBehaviour mb && !mb.isDestroyed)
				{
					received |= Call(mb, methodName, value, hasValue);
				}
			}
			if (!received && requireReceiver)
			{
				Debug.LogError("SendMessage " + methodName + " has no receiver!");
			}
		}

		// Calls a method by name, as the engine calls its messages; a method that returns IEnumerator starts as a coroutine.
		internal static bool Call(MonoBehaviour mb, string methodName, object value, bool hasValue)
		{
			MethodInfo m = FindMethod(mb.GetType(), methodName, value, hasValue);
			if (m is null)
			{
				return false;
			}
			object result = Invoke(mb, m, value);
			if (result is IEnumerator routine && !mb.isDestroyed && mb.gameObject.activeInHierarchy)
			{
				Coroutines.Start(mb, routine, null);
			}
			return true;
		}

		internal static object Invoke(MonoBehaviour mb, MethodInfo m, object value)
		{
			try
			{
				return m.Invoke(mb, m.GetParameters().Length == 1 ? new object[] { value } : null);
			}
			catch (TargetInvocationException e)
			{
				ReportException(e.InnerException ?? e);
				return null;
			}
		}

		internal static void ReportException(Exception e)
		{
			if (e is TargetInvocationException && e.InnerException != null)
			{
				e = e.InnerException;
			}
			Exceptions.Add(e);
			Debug.LogError(e.ToString());
		}

		// Finds an instance method declared on the type or a base class below MonoBehaviour: with one parameter that
		// takes the value (when a value is given), or with none.
		internal static MethodInfo FindMethod(Type type, string name, object value, bool hasValue)
		{
			Type argType = value == null ? null : value.GetType();
			(Type, string, bool, Type) key = (type, name, hasValue, argType);
			MethodInfo found;
			if (methodCache.TryGetValue(key, out found))
			{
				return found;
			}
			for (Type t = type; t != null && t != typeof(MonoBehaviour) && found == null; t = t.BaseType)
			{
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (m.Name != name || m.IsGenericMethodDefinition)
					{
						continue;
					}
					ParameterInfo[] ps = m.GetParameters();
					if (hasValue && ps.Length == 1 && (argType == null ? !ps[0].ParameterType.IsValueType : ps[0].ParameterType.IsAssignableFrom(argType)))
					{
						found = m;
						break;
					}
					if (ps.Length == 0 && found == null)
					{
						found = m;
					}
				}
			}
			methodCache[key] = found;
			return found;
		}
	}
}
