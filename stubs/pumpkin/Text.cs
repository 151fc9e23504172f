// Stand-in for the Flash-clip player plug-in (pumpkin.*) used by the game: the text fields
// (pumpkin.text) - TextField, which keeps its text, and BitmapTextField's pixel snapping setting.
using pumpkin.display;

namespace pumpkin.text
{
	/// <summary>A named text field of a clip; nothing is drawn, the text is kept.</summary>
	public class TextField : DisplayObject
	{
		public string text = "";
	}

	/// <summary>Bitmap-font text settings; only the global snapping, which is kept.</summary>
	public static class BitmapTextField
	{
		public static PixelSnapping globalPixelSnapping;
	}
}
