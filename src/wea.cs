/*
 * When the component starts, it creates one UIButton that uses the same image for both states and
 * places it with pixelsFromTopRight(50, 50).
 */
using UnityEngine;

public class wea : MonoBehaviour {

	private UIColorPicker colorPicker;

	private UIButton chosenColor;
	
	private UIButton[] recentColors;
	private int numRecent = 10;

	// Use this for initialization
	void Start ()
	{
		chosenColor = UIButton.create("loadAd.png", "loadAd.png");
		chosenColor.pixelsFromTopRight(50, 50);
	}

}
