/*
 * Contract for touch-driven UI elements: highlight and visibility flags, a touch frame, hit
 * testing, and callbacks for each touch phase.
 */
using UnityEngine;


public interface ITouchable
{
	bool highlighted { get; set; }
	bool hidden { get; set; }
	bool allowTouchBeganWhenMovedOver { get; set; }
	Rect touchFrame { get; }
	Vector3 position { get; set; }

	bool hitTest( Vector2 point );
	void onTouchBegan( Touch touch, Vector2 touchPos );
	void onTouchMoved( Touch touch, Vector2 touchPos );
	void onTouchEnded( Touch touch, Vector2 touchPos, bool touchWasInsideTouchFrame );
}
