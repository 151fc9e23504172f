using UnityEngine;


/// <summary>
/// defines the available UI animatable properties
/// </summary>
public enum UIAnimationProperty
{
	/// <summary>
	/// Position is 0, so it is the default for an unset field.
	/// </summary>
	Position,
	Scale,
	EulerAngles,
	Alpha,
	Color
}
