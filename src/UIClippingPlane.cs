using UnityEngine;


/// <summary>
/// defines the available UI clipping planes
/// </summary>
public enum UIClippingPlane
{
	/// <summary>
	/// None is 0, the default for an unset field.
	/// </summary>
	None,
	Top,
	Left,
	Bottom,
	Right
}
