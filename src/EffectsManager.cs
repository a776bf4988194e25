/*
 * Spawns a copy of a prefab at a given position and rotation, and schedules its destruction after
 * duration seconds.
 */
using UnityEngine;

public class EffectsManager {
	
	public static void PlayEffect(GameObject prefab, Vector3 position, Quaternion rotation, float duration)
	{
		Object obj = GameObject.Instantiate(prefab, position, rotation);
		GameObject.Destroy(obj, duration);
	}

}
