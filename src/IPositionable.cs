/*
 * Contract for UI elements exposing size, a settable position and anchor data.
 */
using UnityEngine;


public interface IPositionable
{
	float width { get; }
	float height { get; }
	Vector3 position { get; set; }
	UIAnchorInfo anchorInfo { get; set; }
}
