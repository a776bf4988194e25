/*
 * A variant that shows progress by rotating part transforms instead of driving a shader, and takes
 * its start angle from a serialized field.
 */
using UnityEngine;

public class SectorProgressSimple : SectorProgressManager {

	[SerializeField] float startAngleFromShaderProgressBar;
	[SerializeField]Transform []parts;

	/// <summary>
	/// Does not call base.Start, so no material float is read.
	/// </summary>
	protected override void Start()
	{
		UpdateView ();
		start = startAngleFromShaderProgressBar;
	}

	protected override void UpdateView()
	{
		SetValue (CalcPercents ());
	}

	void SetValue(float percents)
	{
		int number = parts.Length;
		// Every part turns by the same angle: with progress 0.5 and 4 parts, each is rotated by
		// -45 degrees.
		float total = 360 * percents / number;
		
		for (int i = 0; i < number; i++) 
		{
			//rotation part
			parts [i].localRotation = Quaternion.Euler (0f, 0f, -total);
		}		
	}

}
