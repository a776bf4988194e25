using UnityEngine;

namespace Assets.Scripts
{
	/// <summary>
	/// The picture behind the level field. Each run of levels has its own picture, in order,
	/// starting again from the first when the pictures run out.
	/// </summary>
	public class PlayerFormBackground : MonoBehaviour
	{
		public static PlayerFormBackground Instance;

		[SerializeField]
		private SpriteRenderer background;

		[SerializeField]
		private Sprite[] backgrounds;

		[SerializeField]
		private int levelsPerBackground = 15;

		void Awake()
		{
			Instance = this;
		}

		public void ShowIngameBackground(int level)
		{
			if (background == null || backgrounds == null || backgrounds.Length == 0)
				return;
			background.sprite = backgrounds[(Mathf.Max(level, 1) - 1) / levelsPerBackground % backgrounds.Length];
		}
	}
}
