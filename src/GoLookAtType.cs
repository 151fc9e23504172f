/// <summary>
/// used with the GoSplineProperty.lookAtType to specify the look at type.
/// </summary>
public enum GoLookAtType
{
	/// <summary>
	/// None is 0, the default for an unset field.
	/// </summary>
	None,
	NextPathNode,
	TargetTransform
}
