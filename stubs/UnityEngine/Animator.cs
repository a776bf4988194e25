// Stand-in for the Unity engine's Animator. No clips play: parameters are stored so they read back, and the state
// info reports the current state (set by Play, "Default" at first) with a one-second blank clip.
using System.Collections.Generic;

namespace UnityEngine
{
	public class RuntimeAnimatorController : Object
	{
	}

	public struct AnimatorStateInfo
	{
		readonly string stateName;

		internal AnimatorStateInfo(string stateName)
		{
			this.stateName = stateName;
		}

		public int nameHash { get { return Animator.StringToHash(stateName); } }

		public float length { get { return Animator.ClipLength; } }

		public bool IsName(string name)
		{
			return name == stateName;
		}
	}

	public class Animator : Behaviour
	{
		internal const float ClipLength = 1f;

		Dictionary<int, int> ints = new Dictionary<int, int>();
		Dictionary<int, bool> bools = new Dictionary<int, bool>();
		string state = "Default";

		public float speed = 1f;
		public RuntimeAnimatorController runtimeAnimatorController;

		internal override void CopyFrom(Component original)
		{
			Animator a = (Animator)original;
			ints = new Dictionary<int, int>(a.ints);
			bools = new Dictionary<int, bool>(a.bools);
		}

		// CRC-32 of the name, as the engine hashes it.
		public static int StringToHash(string name)
		{
			uint crc = 0xFFFFFFFF;
			foreach (byte b in System.Text.Encoding.UTF8.GetBytes(name))
			{
				crc ^= b;
				for (int k = 0; k < 8; k++)
				{
					crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
				}
			}
			return (int)~crc;
		}

		public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
		{
			return new AnimatorStateInfo(state);
		}

		public void Play(string stateName)
		{
			state = stateName;
		}

		public void SetInteger(string name, int value)
		{
			SetInteger(StringToHash(name), value);
		}

		public void SetInteger(int id, int value)
		{
			ints[id] = value;
		}

		public int GetInteger(string name)
		{
			int value;
			ints.TryGetValue(StringToHash(name), out value);
			return value;
		}

		public void SetBool(int id, bool value)
		{
			bools[id] = value;
		}

		public void SetTrigger(string name)
		{
			SetTrigger(StringToHash(name));
		}

		public void SetTrigger(int id)
		{
			bools[id] = true;
		}

		public void ResetTrigger(int id)
		{
			bools[id] = false;
		}
	}
}
