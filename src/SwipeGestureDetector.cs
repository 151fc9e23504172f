/*
 * Flag directions for swipes, plus combined masks and a three-state detection status.
 */
using System;
using UnityEngine;


[Flags]
public enum SwipeDirection
{
	Left = 1,
	Right = 2,
	Up = 4,
	Down = 16,
	
	Horizontal = Left | Right,
	Vertical = Up | Down,
	All = Horizontal | Vertical
}




public enum SwipeDetectionStatus
{
	Waiting,
	Failed,
	Done
}
