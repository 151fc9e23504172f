/// <summary>
/// used when a running tween's property is trying to be added by a new tween.
/// </summary>
public enum GoDuplicatePropertyRuleType
{
	/// <summary>
	/// None is value 0, so an unset field of this type equals None.
	/// </summary>
	None, // default
	RemoveRunningProperty,
	DontAddCurrentProperty
}
