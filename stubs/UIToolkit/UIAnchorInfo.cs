// Stand-in for UIToolkit's UIAnchorInfo: where an IPositionable is anchored on the screen - the
// corner it is measured from and the offsets from it, in pixels or shares of the screen (the
// project's UIPrecision).
public struct UIAnchorInfo
{
	public bool fromRight, fromTop;
	public float offsetX, offsetY;
	public UIPrecision precision;
}
