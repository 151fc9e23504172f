// Stand-in for UIToolkit's UIButton: a touchable button that implements the project's IPositionable
// and ITouchable; a touch highlights it (nothing is drawn here, so the two image names only size it).
// Coordinates are plain screen pixels with the origin at the top-left corner of the screen:
// position is the button's top-left corner as (x, -y, 0), x to the right, y going down as the
// negative position.y (UIToolkit's convention); touchFrame and hitTest use the same corner with
// y going down as a positive number (a touch at the top-left corner is (0, 0)).
// No art ships: the button is a blank placeholder of size 0 x 0.
using UnityEngine;

public class UIButton : IPositionable, ITouchable
{
	Vector3 _position;
	UIAnchorInfo _anchorInfo;

	public static UIButton create(string filename, string highlightedFilename)
	{
		return new UIButton();
	}

	public float width { get; private set; }
	public float height { get; private set; }
	public Vector3 position { get { return _position; } set { _position = value; } }
	public bool highlighted { get; set; }
	public bool hidden { get; set; }
	public bool allowTouchBeganWhenMovedOver { get; set; }

	// Setting the anchor places the button by it (offsets in pixels, or shares of the screen).
	public UIAnchorInfo anchorInfo
	{
		get { return _anchorInfo; }
		set
		{
			_anchorInfo = value;
			bool share = value.precision == UIPrecision.Percentage;
			float dx = share ? value.offsetX * Screen.width : value.offsetX;
			float dy = share ? value.offsetY * Screen.height : value.offsetY;
			float x = value.fromRight ? Screen.width - dx - width : dx;
			float y = value.fromTop ? dy : Screen.height - dy - height;
			_position = new Vector3(x, -y, _position.z);
		}
	}

	// Places the button x pixels from the right edge and y pixels from the top edge of the screen.
	public void pixelsFromTopRight(int x, int y)
	{
		anchorInfo = new UIAnchorInfo { fromRight = true, fromTop = true, offsetX = x, offsetY = y, precision = UIPrecision.Pixel };
	}

	public Rect touchFrame { get { return new Rect(_position.x, -_position.y, width, height); } }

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
