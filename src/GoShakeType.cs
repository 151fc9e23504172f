using System;


/// <summary>
/// used with the shakeProperty to detirmine which properties to shake
/// </summary>
[Flags]
public enum GoShakeType
{
	/// <summary>
	/// Flag values are powers of two, so Position | Scale is 3 and all three together are 7.
	/// </summary>
	Position = 1,
	Scale = 2,
	Eulers = 4
}
