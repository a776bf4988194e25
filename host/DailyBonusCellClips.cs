using UnityEngine;

namespace Host
{
	/// <summary>
	/// Stands in for the clips of a daily bonus cell's animator controller (an asset): the cell's Collect button shows
	/// only in the ready state (State 1), and is hidden while the cell is closed (-1) or collected (0).
	/// </summary>
	public class DailyBonusCellClips : MonoBehaviour
	{
		public GameObject collect;

		void Update()
		{
			collect.SetActive(GetComponent<DailyBonusCell>().Animator.GetInteger("State") == 1);
		}
	}
}
