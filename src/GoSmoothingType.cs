/// <summary>
/// enum used to determine which lookat smoothing algorithm to use when smoothing is on
/// </summary>
public enum GoSmoothingType
{
	/// <summary>
	/// Lerp is 0, so it is the default when unset.
	/// </summary>
	Lerp,
	Slerp
}
