using System.Collections;
using UnityEngine;

/// <summary>
/// Runs Task coroutines on an object of its own, made on first use.
/// </summary>
public class TaskManager : MonoBehaviour
{
	private static TaskManager _instance;

	public static void Run(IEnumerator routine)
	{
		if (_instance == null)
			_instance = new GameObject("TaskManager").AddComponent<TaskManager>();
		_instance.StartCoroutine(routine);
	}
}
