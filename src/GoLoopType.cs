/// <summary>
/// loop types used when iterating a tween. Loops can go from the beginning of the tween to the tween duration or can ping-pong from
/// beginning to end then back.
/// </summary>
public enum GoLoopType
{
	/// <summary>
	/// RestartFromBeginning is 0, so it is the default when unset.
	/// </summary>
	RestartFromBeginning,
	PingPong
}
