using UnityEngine;


/// <summary>
/// log levels for the GoLog system.
/// </summary>
public enum GoLogLevel
{
	/// <summary>
	/// Values rise from None (0) to Error (3) in declared order.
	/// </summary>
	None,
	Info,
	Warn,
	Error
}
