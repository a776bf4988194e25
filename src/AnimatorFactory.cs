/*
 * Maps each ElementType to a RuntimeAnimatorController from an array filled in the inspector,
 * through a static instance that Awake sets.
 */
using UnityEngine;

public class AnimatorFactory : MonoBehaviour {
	
	public static AnimatorFactory Instance;
	
	[SerializeField]
	private RuntimeAnimatorController[] animatorControllers;
	
	/// <summary>
	/// Kept apart from the indexed array; CreateAnimatorController never returns it.
	/// </summary>
	public RuntimeAnimatorController MudAnimatorController;
	
	void Awake()
	{
		// CreateAnimatorController reads Instance, so this Awake must have run before the first
		// lookup.
		Instance = this;
	}
	
	/// <summary>
	/// Each type has a fixed slot, from Regular at 0 to Shell at 15, so the array needs at least 16
	/// entries in this order. Any other type returns null. The shared controller asset is returned
	/// as stored.
	/// </summary>
	public static RuntimeAnimatorController CreateAnimatorController(ElementType type)
	{
		switch(type)
		{

		case ElementType.Regular: return Instance.animatorControllers[0];
		case ElementType.Egg: return Instance.animatorControllers[1];
		case ElementType.Bucket: return Instance.animatorControllers[2];
		case ElementType.Sunflower: return Instance.animatorControllers[3];
		case ElementType.GreenEgg: return Instance.animatorControllers[4];
		case ElementType.GrassSeed: return Instance.animatorControllers[5];
		case ElementType.Hen: return Instance.animatorControllers[6];
		case ElementType.Spider: return Instance.animatorControllers[7];
		case ElementType.Snow: return Instance.animatorControllers[8];
		case ElementType.Rocket: return Instance.animatorControllers[9];
		case ElementType.Frog: return Instance.animatorControllers[10];
		case ElementType.Sheep: return Instance.animatorControllers[11];
		case ElementType.HaySeed: return Instance.animatorControllers[12];
		case ElementType.Firefly: return Instance.animatorControllers[13];
		case ElementType.SunFlowerSeed: return Instance.animatorControllers[14];
		case ElementType.Shell: return Instance.animatorControllers[15];
			
			
		default: return null;
		}
	}
	
	
}
