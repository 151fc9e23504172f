// Stand-in for UIToolkit's UIButton: a touchable button that implements the project's IPositionable
// and ITouchable; a touch highlights it. Nothing is drawn and no art ships, so the button is a blank
// placeholder of size 0 x 0. Coordinates are screen pixels from the top-left corner: position is
// the button's top-left corner as (x, -y, 0), UIToolkit's convention; touchFrame and hitTest use
// the same corner with y going down as a positive number.
using UnityEngine;

public class UIButton : IPositionable, ITouchable
{
	public static UIButton create(string filename, string highlightedFilename)
	{
		return new UIButton();
	}

	public float width { get; private set; }
	public float height { get; private set; }
	public Vector3 position { get; set; }
	public UIAnchorInfo anchorInfo { get; set; }
	public bool highlighted { get; set; }
	public bool hidden { get; set; }
	public bool allowTouchBeganWhenMovedOver { get; set; }

	// Places the button x pixels from the right edge and y pixels from the top edge of the screen.
	public void pixelsFromTopRight(int x, int y)
	{
		position = new Vector3(Screen.width - x - width, -y, position.z);
	}

	public Rect touchFrame { get { return new Rect(position.x, -position.y, width, height); } }

	public bool hitTest(Vector2 point)
	{
		return !hidden && touchFrame.Contains(point);
	}

	public void onTouchBegan(Touch touch, Vector2 touchPos) { highlighted = true; }

	public void onTouchMoved(Touch touch, Vector2 touchPos)
	{
		if (allowTouchBeganWhenMovedOver) highlighted = hitTest(touchPos);
	}

	public void onTouchEnded(Touch touch, Vector2 touchPos, bool touchWasInsideTouchFrame) { highlighted = false; }
}
