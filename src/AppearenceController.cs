/*
 * Drives a character's look through an Animator fetched from the same object: Type shows or hides
 * the Bucket and Flower objects, while dirt, subtype, emotion and wiggle become Animator
 * parameters. Subtype and emotion writes are skipped until a controller is assigned.
 * SetAnimatorController clears state, then swaps the controller.
 */
using System.Collections;
using UnityEngine;

public class AppearenceController : MonoBehaviour
{
	public GameObject Bucket;
	public GameObject Flower;
	public SpriteRenderer Eyes;

	private Animator _appearenceAnimator;
	[SerializeField]
	private Animator movementAnimator = null;
	private static readonly int IsDirtyHash = Animator.StringToHash("IsDirty");
	private static readonly int SubtypeHash = Animator.StringToHash("Subtype");
	private static readonly int PlayEmotionHash = Animator.StringToHash("PlayEmotion");
	public static readonly int ResetHash = Animator.StringToHash("Reset");
	private static readonly int WiggleSeedHash = Animator.StringToHash("WiggleSeed");

	private bool _isDirty = false;

	/// <summary>
	/// Cached on first access, so GetComponent runs only until an Animator is found.
	/// </summary>
	private Animator AppearenceAnimator
	{
		get
		{
			if (_appearenceAnimator == null)
			{
				_appearenceAnimator = GetComponent<Animator>();
			}
			return _appearenceAnimator;
		}
	}

	public bool IsDiry
	{
		set
		{
			// Only a real change sets the bool and fires Reset, so repeated assignments don't
			// retrigger the animation.
			if (_isDirty != value)
			{
				_isDirty = value;
				AppearenceAnimator.SetBool(IsDirtyHash, value);
				AppearenceAnimator.SetTrigger(ResetHash);
			}
		}
	}

	private int _type = -1;

	public int Type
	{
		set
		{
			_type = value;
			bool hasBucket = _type == (int)ElementType.Bucket;
			if (Bucket != null)
				Bucket.SetActive(hasBucket);

			if(Flower != null)
			Flower.SetActive(_type == (int)ElementType.Sunflower);
		}
	}

	private int _subtype;
	public int Subtype
	{
		set
		{
			// A changed subtype on a Regular element first resets everything, including Type to 0
			// and subtype to 0. The new subtype is then applied below.
			if (_subtype != value)
			{
				if (_type == (int)ElementType.Regular)
				{
					ResetAnimation();
				}
			}

			SetSubtype(value);
			_subtype = value;
		}
	}

    public void WiggleSeed()
    {
        // A random delay between 0 and 4 seconds, such as 2.7, spreads the wiggle out in time.
        StartCoroutine(DoWiggle(Random.Range(0f, 4f)));
    }

    private IEnumerator DoWiggle(float time = 0)
    {
        yield return new WaitForSeconds(time);
        AppearenceAnimator.SetTrigger(WiggleSeedHash);
    }

    public void PlayEmotion()
	{
		if (IsInitialized())
		{
			AppearenceAnimator.SetTrigger(PlayEmotionHash);
		}
	}

	private void SetSubtype(int subtype)
	{
		if (IsInitialized())
		{
			AppearenceAnimator.SetInteger(SubtypeHash, subtype);
		}
	}

	private bool IsInitialized()
	{
		return AppearenceAnimator.runtimeAnimatorController != null;
	}

	public void ResetAnimation()
	{
		IsDiry = false;
		Type= 0;
		SetSubtype(0);

		if (IsInitialized())
		{
			AppearenceAnimator.SetTrigger(ResetHash);

			// Drops any pending emotion trigger so it can't fire after the reset.
			AppearenceAnimator.ResetTrigger(PlayEmotionHash);
		}
	}

	public void Clear()
	{
		ResetAnimation();

		if (Eyes != null)
		{
			Eyes.sprite = null;
		}
	}

	public void SetAnimatorController(RuntimeAnimatorController animatorController)
	{
		// Resets state while the old controller is still attached.
		Clear();
		AppearenceAnimator.runtimeAnimatorController = animatorController;
	}
}
