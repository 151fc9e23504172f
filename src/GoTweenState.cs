/// <summary>
/// state enum of a <code>GoTween</code>
/// </summary>
public enum GoTweenState
{
	/// <summary>
	/// Running is 0, so a zero-initialised state reads as Running.
	/// </summary>
	Running,
	Paused,
	Complete,
	Destroyed
}
