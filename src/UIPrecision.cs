using UnityEngine;


/// <summary>
/// describes the precision methods used by the UILayouts.
/// </summary>
public enum UIPrecision
{
	Percentage, // value range is 0 - 1.0
	/// <summary>
	/// Pixel is 1, and Percentage is 0 and therefore the default.
	/// </summary>
	Pixel
}
