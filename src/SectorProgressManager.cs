/*
 * Displays a value as a filled sector by setting the _AngleEnd shader float on the sprite's
 * material. That float is the value's share of MaxValue, scaled by SectorMax. The view refreshes
 * on every Update as well as on each change of Value. Optional separator objects are rotated to
 * mark given values on the same arc.
 */
using UnityEngine;

public class SectorProgressManager : MonoBehaviour {

	[HideInInspector] public float MaxValue = 100f;
    SpriteRenderer sprite;
    [SerializeField]
	float iValue;
	[Range(0, 1)]
	[SerializeField]
	public float SectorMax = 1.0f;
	[SerializeField] GameObject[] Separators;

	public float Value
	{
		get{return iValue;}
		set
		{
			// The stored value is clamped to 0..MaxValue, so setting 150 with MaxValue 100 stores
			// 100.
			if(iValue != value)
			{
				iValue = value;
				iValue = Mathf.Clamp(iValue, 0, MaxValue);
				UpdateView ();
			}
		}
	}

	void Awake()
	{
		sprite = GetComponent<SpriteRenderer>();
	}

	void Update()
	{
		UpdateView ();
	}

	protected float start;

	protected virtual void Start()
	{
		if(sprite == null)
		{
			Debug.LogError ("no SpriteRenderer found");
			return;
		}
		UpdateView ();

		// start is read after the first UpdateView and is used only by SetSeparators.
		start = sprite.GetComponent<Renderer>().material.GetFloat("_AngleStart");
	}

	protected virtual void UpdateView()
	{
		if(sprite != null)
		{
			sprite.GetComponent<Renderer>().material.SetFloat("_AngleEnd", CalcPercents());
		}
	}

	protected float CalcPercents()
	{
		// For example, value 50 with MaxValue 100 and SectorMax 0.8 gives 0.4.
		return (SectorMax * iValue / MaxValue);
	}

	public void SetSeparators(float []separators)
	{
		if (Separators != null) {
			for (int i = 0; i < Separators.Length; ++i) {
				if (i < separators.Length) {
					// Degrees back from the sector start by the separator's share of the arc. With
					// start 0.25, separator 50, MaxValue 100 and SectorMax 1, the angle is (0.25 -
					// 0.5) * 360 = -90. Separator objects beyond the given values are hidden.
					float ang = (start - (separators [i] / MaxValue * SectorMax)) * 360;
					Quaternion rot = new Quaternion ();
					rot.eulerAngles = new Vector3 (0, 0, ang);
					Separators [i].transform.localRotation = rot;
					Separators [i].SetActive (true);
				} else {
					Separators [i].SetActive (false);
				}
			}
		}
	}
}
