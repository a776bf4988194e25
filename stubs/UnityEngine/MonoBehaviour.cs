// Stand-in for the Unity engine's UnityEngine.MonoBehaviour: lifecycle state, coroutines and Invoke.
using System.Collections;

namespace UnityEngine
{
	public class MonoBehaviour : Behaviour
	{
		internal bool awoken;
		internal bool started;
		// True between OnEnable and OnDisable.
		internal bool live;

		public static void print(object message)
		{
			Debug.Log(message);
		}

		// The first step runs at once, inside this call, as in the engine.
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			return Coroutines.Start(this, routine, null);
		}

		public Coroutine StartCoroutine(string methodName)
		{
			return Coroutines.StartByName(this, methodName, null, false);
		}

		public Coroutine StartCoroutine(string methodName, object value)
		{
			return Coroutines.StartByName(this, methodName, value, true);
		}

		// Stops the coroutines of this behaviour that were started by that method name.
		public void StopCoroutine(string methodName)
		{
			Coroutines.Stop(this, c => c.methodName == methodName);
		}

		public void StopCoroutine(IEnumerator routine)
		{
			Coroutines.Stop(this, c => ReferenceEquals(c.routine, routine));
		}

		public void StopCoroutine(Coroutine routine)
		{
			Coroutines.Stop(this, c => ReferenceEquals(c, routine));
		}

		public void StopAllCoroutines()
		{
			Coroutines.Stop(this, c => true);
		}

		public void Invoke(string methodName, float time)
		{
			EngineRuntime.AddInvoke(this, methodName, time, -1f);
		}

		public void InvokeRepeating(string methodName, float time, float repeatRate)
		{
			EngineRuntime.AddInvoke(this, methodName, time, repeatRate);
		}

		public void CancelInvoke()
		{
			EngineRuntime.CancelInvoke(this, null);
		}

		public void CancelInvoke(string methodName)
		{
			EngineRuntime.CancelInvoke(this, methodName);
		}
	}
}
