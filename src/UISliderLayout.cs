using UnityEngine;


/// <summary>
/// defines the available UISlider layouts
/// </summary>
public enum UISliderLayout
{
	/// <summary>
	/// Horizontal is 0, the default for an unset layout field.
	/// </summary>
	Horizontal,
	Vertical
}
