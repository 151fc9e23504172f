public enum GoUpdateType
{
	/// <summary>
	/// Update is 0 and is the default for an unset field.
	/// </summary>
	Update,
	LateUpdate,
	FixedUpdate,
	TimeScaleIndependentUpdate		// used with things like editor coroutines
}
