// Stand-in for UIToolkit's UIButton: a button that implements the project's IPositionable and
// ITouchable. Nothing is drawn, touched or highlighted and no art ships, so the button is a blank
// placeholder of size 0 x 0. Coordinates are screen pixels from the top-left corner: position is
// the button's top-left corner as (x, -y, 0), UIToolkit's convention.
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
	public Rect touchFrame { get { return new Rect(); } }

	// Places the button x pixels from the right edge and y pixels from the top edge of the screen.
	public void pixelsFromTopRight(int x, int y)
	{
		position = new Vector3(Screen.width - x - width, -y, position.z);
	}

	public bool hitTest(Vector2 point) { return false; }
	public void onTouchBegan(Touch touch, Vector2 touchPos) { }
	public void onTouchMoved(Touch touch, Vector2 touchPos) { }
	public void onTouchEnded(Touch touch, Vector2 touchPos, bool touchWasInsideTouchFrame) { }
}
