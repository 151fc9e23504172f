/*
 * Loads the waypoints of one race track into the shared static point array, converts their axes
 * and builds the shared spline from them. Wraps the ad plugin for setup, interstitial loading,
 * readiness checks and display. Runs the Facebook and Twitter share flows. Each share button
 * removes its own click listener while a share is in progress, and the plugin's success or failure
 * callbacks add it back. Login is started when no session exists, and the post goes out from the
 * login callback, reading text kept in static fields (parameters, strTw) because the callback
 * receives none. On the PC build both share buttons log an analytics screen and open a store page
 * instead.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using pumpkin.events;
using pumpkin.display;
using Prime31;



public static partial class staticVars {
	
 	/// <summary>
 	/// Replaces pista01p and path on every call, so whichever track loader ran last decides the
 	/// active route.
 	/// </summary>
 	private static void iniciaPista12(){
		// The size must match the highest index written below (185); a larger array would leave
		// zero vectors that the spline would treat as points at the origin.
		pista01p = new Vector3[186];
		
		// Raw coordinates use the third component as height: it holds 6.174992 on the first
		// straight, climbs to about 29.3 near index 63 and returns to 6.174992 by index 148.
		pista01p[0] = new Vector3(-273.69702f, 25.595215f, 6.174992f); 
		pista01p[1] = new Vector3(-251.82527f, 25.519287f, 6.174992f); 
		pista01p[2] = new Vector3(-229.95343f, 25.44336f, 6.174992f); 
		pista01p[3] = new Vector3(-208.08157f, 25.367493f, 6.174992f); 
		pista01p[4] = new Vector3(-186.20972f, 25.291504f, 6.174992f); 
		pista01p[5] = new Vector3(-164.33786f, 25.215576f, 6.174992f); 
		pista01p[6] = new Vector3(-142.466f, 25.139648f, 6.174992f); 
		pista01p[7] = new Vector3(-120.59421f, 25.06372f, 6.174992f); 
		pista01p[8] = new Vector3(-98.72232f, 24.987793f, 6.174992f); 
		pista01p[9] = new Vector3(-76.850494f, 24.911804f, 6.174992f); 
		pista01p[10] = new Vector3(-54.978607f, 24.835815f, 6.174992f); 
		pista01p[11] = new Vector3(-33.10678f, 24.759888f, 6.174992f); 
		pista01p[12] = new Vector3(-11.234924f, 24.68396f, 6.174992f); 
		pista01p[13] = new Vector3(10.636932f, 24.608093f, 6.174992f); 
		pista01p[14] = new Vector3(32.50876f, 24.532104f, 6.174992f); 
		pista01p[15] = new Vector3(54.380615f, 24.456177f, 6.174992f); 
		pista01p[16] = new Vector3(76.25253f, 24.380249f, 6.174992f); 
		pista01p[17] = new Vector3(98.12436f, 24.30426f, 6.174992f); 
		pista01p[18] = new Vector3(119.996185f, 24.228271f, 6.174992f); 
		pista01p[19] = new Vector3(141.8671f, 24.068542f, 6.174992f); 
		pista01p[20] = new Vector3(163.68051f, 22.555054f, 6.174992f); 
		pista01p[21] = new Vector3(185.2977f, 19.266785f, 6.174992f); 
		pista01p[22] = new Vector3(206.57388f, 14.223511f, 6.174992f); 
		pista01p[23] = new Vector3(227.36703f, 7.458923f, 6.174992f); 
		pista01p[24] = new Vector3(247.53976f, -0.977722f, 6.174992f); 
		pista01p[25] = new Vector3(266.95505f, -11.035645f, 6.174992f); 
		pista01p[26] = new Vector3(285.4858f, -22.642761f, 6.174992f); 
		pista01p[27] = new Vector3(303.00595f, -35.725464f, 6.174992f); 
		pista01p[28] = new Vector3(319.39865f, -50.195984f, 6.174992f); 
		pista01p[29] = new Vector3(334.83835f, -65.68683f, 6.174992f); 
		pista01p[30] = new Vector3(350.20328f, -81.25293f, 6.174992f); 
		pista01p[31] = new Vector3(365.56808f, -96.81909f, 6.174992f); 
		pista01p[32] = new Vector3(380.933f, -112.38513f, 6.174992f); 
		pista01p[33] = new Vector3(396.29782f, -127.951355f, 6.174992f); 
		pista01p[34] = new Vector3(411.6627f, -143.51749f, 6.174992f); 
		pista01p[35] = new Vector3(427.0275f, -159.08368f, 6.174992f); 
		pista01p[36] = new Vector3(442.3923f, -174.64978f, 6.174992f); 
		pista01p[37] = new Vector3(457.75723f, -190.21588f, 6.174992f); 
		pista01p[38] = new Vector3(473.12204f, -205.78204f, 6.174992f); 
		pista01p[39] = new Vector3(488.4869f, -221.3482f, 6.174992f); 
		pista01p[40] = new Vector3(502.5449f, -238.06616f, 6.122889f); 
		pista01p[41] = new Vector3(513.36f, -257.0417f, 5.978476f); 
		pista01p[42] = new Vector3(520.5646f, -277.6601f, 5.788671f); 
		pista01p[43] = new Vector3(523.94824f, -299.23785f, 5.606901f); 
		pista01p[44] = new Vector3(523.41235f, -321.0732f, 5.488732f); 
		pista01p[45] = new Vector3(518.9686f, -342.4582f, 5.488339f); 
		pista01p[46] = new Vector3(510.73856f, -362.68896f, 5.654853f); 
		pista01p[47] = new Vector3(498.98434f, -381.09454f, 6.027563f); 
		pista01p[48] = new Vector3(484.8632f, -397.781f, 6.676228f); 
		pista01p[49] = new Vector3(470.62692f, -414.35376f, 7.701529f); 
		pista01p[50] = new Vector3(456.40213f, -430.91284f, 9.053926f); 
		pista01p[51] = new Vector3(442.189f, -447.45822f, 10.671558f); 
		pista01p[52] = new Vector3(427.98672f, -463.9913f, 12.494974f); 
		pista01p[53] = new Vector3(413.7924f, -480.51492f, 14.465226f); 
		pista01p[54] = new Vector3(399.60367f, -497.03214f, 16.523743f); 
		pista01p[55] = new Vector3(385.4166f, -513.5474f, 18.61222f); 
		pista01p[56] = new Vector3(371.2278f, -530.0645f, 20.671917f); 
		pista01p[57] = new Vector3(357.03372f, -546.5879f, 22.644608f); 
		pista01p[58] = new Vector3(342.83145f, -563.1208f, 24.471722f); 
		pista01p[59] = new Vector3(328.61862f, -579.666f, 26.094324f); 
		pista01p[60] = new Vector3(314.39413f, -596.22485f, 27.452316f); 
		pista01p[61] = new Vector3(300.158f, -612.7971f, 28.484947f); 
		pista01p[62] = new Vector3(285.91245f, -629.3805f, 29.132822f); 
		pista01p[63] = new Vector3(271.66116f, -645.97046f, 29.33566f); 
		pista01p[64] = new Vector3(257.41074f, -662.5593f, 29.033638f); 
		pista01p[65] = new Vector3(242.89804f, -678.9003f, 28.300657f); 
		pista01p[66] = new Vector3(226.76535f, -693.64087f, 27.786572f); 
		pista01p[67] = new Vector3(209.0098f, -706.3886f, 27.55101f); 
		pista01p[68] = new Vector3(189.87997f, -716.96545f, 27.539686f); 
		pista01p[69] = new Vector3(169.6431f, -725.2284f, 27.69242f); 
		pista01p[70] = new Vector3(148.57932f, -731.0657f, 27.945663f); 
		pista01p[71] = new Vector3(126.97708f, -734.3959f, 28.234604f); 
		pista01p[72] = new Vector3(105.13315f, -735.16943f, 28.495052f); 
		pista01p[73] = new Vector3(83.34842f, -733.37354f, 28.665506f); 
		pista01p[74] = new Vector3(61.88681f, -729.19336f, 28.700918f); 
		pista01p[75] = new Vector3(40.526947f, -724.4878f, 28.700918f); 
		pista01p[76] = new Vector3(19.167206f, -719.7823f, 28.70092f); 
		pista01p[77] = new Vector3(-2.192535f, -715.0768f, 28.700918f); 
		pista01p[78] = new Vector3(-23.552399f, -710.37115f, 28.700918f); 
		pista01p[79] = new Vector3(-44.91217f, -705.66565f, 28.700916f); 
		pista01p[80] = new Vector3(-66.272125f, -700.96f, 28.700918f); 
		pista01p[81] = new Vector3(-87.631836f, -696.25446f, 28.700918f); 
		pista01p[82] = new Vector3(-109.209076f, -692.7909f, 28.70092f); 
		pista01p[83] = new Vector3(-131.05896f, -692.5606f, 28.700918f); 
		pista01p[84] = new Vector3(-152.69846f, -695.5975f, 28.700918f); 
		pista01p[85] = new Vector3(-173.64279f, -701.8276f, 28.700918f); 
		pista01p[86] = new Vector3(-193.43048f, -711.09814f, 28.70092f); 
		pista01p[87] = new Vector3(-211.62007f, -723.20685f, 28.700918f); 
		pista01p[88] = new Vector3(-227.80066f, -737.89276f, 28.700918f); 
		pista01p[89] = new Vector3(-241.60524f, -754.83093f, 28.700918f); 
		pista01p[90] = new Vector3(-252.77753f, -773.6143f, 28.700922f); 
		pista01p[91] = new Vector3(-263.00073f, -792.9501f, 28.700918f); 
		pista01p[92] = new Vector3(-273.22394f, -812.2859f, 28.700918f); 
		pista01p[93] = new Vector3(-283.44702f, -831.62146f, 28.700918f); 
		pista01p[94] = new Vector3(-293.67035f, -850.95746f, 28.70092f); 
		pista01p[95] = new Vector3(-303.89334f, -870.29285f, 28.70092f); 
		pista01p[96] = new Vector3(-314.11664f, -889.6289f, 28.700918f); 
		pista01p[97] = new Vector3(-324.33972f, -908.9644f, 28.700918f); 
		pista01p[98] = new Vector3(-334.56305f, -928.3004f, 28.700918f); 
		pista01p[99] = new Vector3(-345.71707f, -947.08685f, 28.700918f); 
		pista01p[100] = new Vector3(-360.17493f, -963.4516f, 28.700918f); 
		pista01p[101] = new Vector3(-377.56366f, -976.6598f, 28.70092f); 
		pista01p[102] = new Vector3(-397.19086f, -986.2325f, 28.70092f); 
		pista01p[103] = new Vector3(-418.2992f, -991.82776f, 28.700916f); 
		pista01p[104] = new Vector3(-440.0912f, -993.22217f, 28.700916f); 
		pista01p[105] = new Vector3(-461.73523f, -990.33154f, 28.700918f); 
		pista01p[106] = new Vector3(-482.39337f, -983.2549f, 28.700918f); 
		pista01p[107] = new Vector3(-501.83508f, -973.24036f, 28.700918f); 
		pista01p[108] = new Vector3(-521.19574f, -963.0653f, 28.700918f); 
		pista01p[109] = new Vector3(-540.55676f, -952.88995f, 28.70092f); 
		pista01p[110] = new Vector3(-559.91797f, -942.7145f, 28.700918f); 
		pista01p[111] = new Vector3(-579.279f, -932.5392f, 28.700918f); 
		pista01p[112] = new Vector3(-598.63965f, -922.36414f, 28.700918f); 
		pista01p[113] = new Vector3(-617.3775f, -911.13074f, 28.700918f); 
		pista01p[114] = new Vector3(-633.7113f, -896.6355f, 28.700918f); 
		pista01p[115] = new Vector3(-646.9867f, -879.2955f, 28.70092f); 
		pista01p[116] = new Vector3(-656.73425f, -859.75244f, 28.70092f); 
		pista01p[117] = new Vector3(-662.63184f, -838.72473f, 28.700916f); 
		pista01p[118] = new Vector3(-664.45654f, -816.9623f, 28.700916f); 
		pista01p[119] = new Vector3(-662.11304f, -795.25037f, 28.700918f); 
		pista01p[120] = new Vector3(-655.6741f, -774.3827f, 28.700918f); 
		pista01p[121] = new Vector3(-646.2803f, -754.63403f, 28.700916f); 
		pista01p[122] = new Vector3(-636.70233f, -734.97064f, 28.700918f); 
		pista01p[123] = new Vector3(-627.1245f, -715.3075f, 28.70092f); 
		pista01p[124] = new Vector3(-617.5466f, -695.6441f, 28.700918f); 
		pista01p[125] = new Vector3(-607.9685f, -675.98047f, 28.700918f); 
		pista01p[126] = new Vector3(-598.3907f, -656.3173f, 28.700918f); 
		pista01p[127] = new Vector3(-588.9593f, -636.5866f, 28.724665f); 
		pista01p[128] = new Vector3(-583.35187f, -615.5202f, 29.277203f); 
		pista01p[129] = new Vector3(-583.50665f, -593.7387f, 30.323408f); 
		pista01p[130] = new Vector3(-589.3463f, -572.756f, 31.448568f); 
		pista01p[131] = new Vector3(-600.4008f, -553.9709f, 32.19479f); 
		pista01p[132] = new Vector3(-615.9475f, -538.68024f, 32.11242f); 
		pista01p[133] = new Vector3(-634.9349f, -528.04034f, 30.82311f); 
		pista01p[134] = new Vector3(-655.911f, -522.6752f, 28.143776f); 
		pista01p[135] = new Vector3(-677.21405f, -519.18835f, 24.625378f); 
		pista01p[136] = new Vector3(-698.45886f, -515.71106f, 20.75792f); 
		pista01p[137] = new Vector3(-719.6848f, -512.2369f, 16.786224f); 
		pista01p[138] = new Vector3(-740.93536f, -508.75867f, 12.952441f); 
		pista01p[139] = new Vector3(-762.249f, -505.2701f, 9.502557f); 
		pista01p[140] = new Vector3(-783.6538f, -501.76663f, 6.690804f); 
		pista01p[141] = new Vector3(-804.82904f, -496.80524f, 4.759235f); 
		pista01p[142] = new Vector3(-824.4263f, -487.2581f, 3.760695f); 
		pista01p[143] = new Vector3(-841.334f, -473.46292f, 3.570354f); 
		pista01p[144] = new Vector3(-854.6864f, -456.20395f, 3.967824f); 
		pista01p[145] = new Vector3(-863.81445f, -436.39267f, 4.690988f); 
		pista01p[146] = new Vector3(-868.2262f, -415.03354f, 5.464918f); 
		pista01p[147] = new Vector3(-867.63184f, -393.22675f, 6.026664f); 
		pista01p[148] = new Vector3(-862.235f, -372.06805f, 6.174992f); 
		pista01p[149] = new Vector3(-855.4701f, -351.2685f, 6.174992f); 
		pista01p[150] = new Vector3(-848.7052f, -330.46893f, 6.174992f); 
		pista01p[151] = new Vector3(-841.9402f, -309.66937f, 6.174992f); 
		pista01p[152] = new Vector3(-835.1753f, -288.87006f, 6.174992f); 
		pista01p[153] = new Vector3(-828.4054f, -268.07205f, 6.174992f); 
		pista01p[154] = new Vector3(-820.65906f, -247.62518f, 6.174992f); 
		pista01p[155] = new Vector3(-811.18713f, -227.91776f, 6.174992f); 
		pista01p[156] = new Vector3(-800.0627f, -209.09424f, 6.174992f); 
		pista01p[157] = new Vector3(-787.3666f, -191.29263f, 6.174992f); 
		pista01p[158] = new Vector3(-773.1928f, -174.64377f, 6.174992f); 
		pista01p[159] = new Vector3(-757.64606f, -159.2685f, 6.174992f); 
		pista01p[160] = new Vector3(-740.83936f, -145.28195f, 6.174992f); 
		pista01p[161] = new Vector3(-722.8974f, -132.78528f, 6.174992f); 
		pista01p[162] = new Vector3(-703.9491f, -121.87457f, 6.174992f); 
		pista01p[163] = new Vector3(-684.2181f, -112.44232f, 6.174992f); 
		pista01p[164] = new Vector3(-664.36743f, -103.25867f, 6.174992f); 
		pista01p[165] = new Vector3(-644.5171f, -94.07501f, 6.174992f); 
		pista01p[166] = new Vector3(-624.66675f, -84.89142f, 6.174992f); 
		pista01p[167] = new Vector3(-604.8159f, -75.70764f, 6.174992f); 
		pista01p[168] = new Vector3(-584.96533f, -66.52402f, 6.174992f); 
		pista01p[169] = new Vector3(-565.115f, -57.340485f, 6.174992f); 
		pista01p[170] = new Vector3(-545.26465f, -48.15689f, 6.174992f); 
		pista01p[171] = new Vector3(-525.4138f, -38.973145f, 6.174992f); 
		pista01p[172] = new Vector3(-505.56323f, -29.789429f, 6.174992f); 
		pista01p[173] = new Vector3(-485.71222f, -20.606506f, 6.174992f); 
		pista01p[174] = new Vector3(-465.66193f, -11.872925f, 6.174992f); 
		pista01p[175] = new Vector3(-445.2492f, -4.021729f, 6.174992f); 
		pista01p[176] = new Vector3(-424.51392f, 2.932251f, 6.174992f); 
		pista01p[177] = new Vector3(-403.49518f, 8.975586f, 6.174992f); 
		pista01p[178] = new Vector3(-382.23315f, 14.096863f, 6.174992f); 
		pista01p[179] = new Vector3(-360.76788f, 18.286377f, 6.174992f); 
		pista01p[180] = new Vector3(-339.14044f, 21.536316f, 6.174992f); 
		pista01p[181] = new Vector3(-317.39178f, 23.840454f, 6.174992f); 
		pista01p[182] = new Vector3(-295.56342f, 25.194214f, 6.174992f); 
		// Indices 183 to 185 repeat indices 0 to 2 exactly, so the route runs past its starting
		// point and overlaps the first segment.
		pista01p[183] = new Vector3(-273.69702f, 25.595215f, 6.174992f); 
		pista01p[184] = new Vector3(-251.82527f, 25.519287f, 6.174992f); 
		pista01p[185] = new Vector3(-229.95343f, 25.44336f, 6.174992f); 
		// Holds the original y so it survives being overwritten before it is moved into z.
		float tempY = 0;
		// Converts every point in place; running this loop twice would not restore the data,
		// because each pass negates x again and adds another 0.22 to the height.
		for(int i = 0; i < pista01p.Length; i++){
			pista01p[i].x = -pista01p[i].x;
			tempY = pista01p[i].y;
			// The old z becomes the vertical axis, raised 0.22 above the stored value. Example:
			// point 0, (-273.69702, 25.595215, 6.174992), becomes (273.69702, 6.394992,
			// -25.595215).
			pista01p[i].y = pista01p[i].z + 0.22f;
			// The old y becomes z with its sign flipped, and x was negated above; negating two
			// axes keeps the handedness of the data while the y/z swap changes how it is oriented.
			pista01p[i].z = -tempY;
		}
		// The spline is created only after conversion, so it sees the final coordinates and not
		// the raw ones.
		path = new GoSpline(pista01p, false);
		// buildPath is called right after construction so the path is ready before any code
		// samples it.
		path.buildPath();
	}
	
	/*Admobs*/
	
	public static void iniAds () {
		// Passes the two banner ad unit identifiers to the ad plugin; this is meant to run before
		// any request or display call below.
		AdMob.init("YOUR_BANNER_AD_UNIT_ID_1", "YOUR_BANNER_AD_UNIT_ID_2");
	}
	
	public static void preparaInterAd () {
		// Starts loading an interstitial; it cannot be shown until interAdListo reports it ready.
		AdMob.requestInterstital("YOUR_INTERSTITIAL_AD_UNIT_ID_1", "YOUR_INTERSTITIAL_AD_UNIT_ID_2");
	}
	
	public static void mostrarBaner(){
		if(!PlayerPrefs.HasKey("DISABLEADS")){
		}
	}
	public static void quitarBaner(){
	}
	
	/// <summary>
	/// Returns the plugin's readiness flag unchanged; callers should check this before calling
	/// muestraInterAd.
	/// </summary>
	public static bool interAdListo () {
		if(AdMob.isInterstitalReady()){
			return true;
		}else{
			return false;
		}
	}
	public static void muestraInterAd () {
		// Shows the interstitial that preparaInterAd loaded.
		AdMob.displayInterstital();
	}
	
	/** FFAAACCCEEEEEEEEE ****/
	
	public static void entrarFacebook(Dictionary<string, object> parameters){
		// The dialog opens before its handlers are attached, which only works if the plugin raises
		// its result events later and not during this call.
		FacebookAndroid.showFacebookShareDialog(parameters);
		// Removing each handler before adding it keeps exactly one subscription per handler,
		// however many times a share is started.
		FacebookManager.dialogFailedEvent -= FacebookManager_dialogFailedEvent;
		FacebookManager.dialogFailedEvent += FacebookManager_dialogFailedEvent;
		FacebookManager.shareDialogFailedEvent -= FacebookManager_shareDialogFailedEvent;
		FacebookManager.shareDialogFailedEvent += FacebookManager_shareDialogFailedEvent;
		FacebookManager.shareDialogSucceededEvent -= FacebookManager_shareDialogSucceededEvent;
		FacebookManager.shareDialogSucceededEvent += FacebookManager_shareDialogSucceededEvent;
	}
	
	/// <summary>
	/// All three result handlers do the same thing: they add back the click listener that
	/// compartirFace removed, so the button works again after a failure or a success.
	/// </summary>
	private static void FacebookManager_shareDialogFailedEvent(Prime31.P31Error obj) {
		facebookButton.addEventListener(MouseEvent.CLICK, compartirFace);
	}

	private static void FacebookManager_shareDialogSucceededEvent(Dictionary<string, object> obj) {
		facebookButton.addEventListener(MouseEvent.CLICK, compartirFace);
	}

	private static void FacebookManager_dialogFailedEvent(P31Error obj) {
		facebookButton.addEventListener(MouseEvent.CLICK, compartirFace);
	}
	
	/// <summary>
	/// Click handler of the Facebook button. On mobile it builds the share data and posts it,
	/// logging in first if needed. On the PC build it sends the player to the store page instead.
	/// </summary>
	public static void compartirFace(CEvent e){
		// pcVersion splits the sharing flow from the store-link fallback; the store-link branch
		// leaves the button listener attached.
		if(!pcVersion){
			// Detaching the listener blocks repeated clicks while the dialog or login is pending;
			// one of the plugin callbacks must fire to add it back.
			facebookButton.removeEventListener(MouseEvent.CLICK, compartirFace);
			
			
			
			// tipoShare chooses the message: "GAME OVER" gets a general invitation, and any other
			// value reports the score and stars.
			if(tipoShare == "GAME OVER"){
				// A new dictionary is made on each click, and the static field keeps it for the
				// session callback, which receives no arguments.
				parameters = new Dictionary<string, object>();
				parameters.Add("link", "http://play.google.com/store/apps/details?id=com.meldevex.arcadeDrift3D");
				parameters.Add("name", "Arcade Drift 3D");
				// currentLevel is appended after a fixed prefix that ends in a zero, so level 3
				// gives a name ending in 03.png and level 12 one ending in 012.png.
				parameters.Add("picture","http://www.sample-studio.example/wp-content/uploads/2015/01/bf0"+currentLevel+".png");
				parameters.Add("caption", "Playing this track");
				parameters.Add("description", "I'm playing this track on Arcade Drift 3D, want to join me? just download it and play! ");
				
			}else{
				// Only the caption and description differ from the other branch; the link, name
				// and picture entries are the same.
				parameters = new Dictionary<string, object>();
				parameters.Add("link", "http://play.google.com/store/apps/details?id=com.meldevex.arcadeDrift3D");
				parameters.Add("name", "Arcade Drift 3D");
				parameters.Add("picture","http://www.sample-studio.example/wp-content/uploads/2015/01/bf0"+currentLevel+".png");
				parameters.Add("caption", "Just completed this track!");
				// The score is formatted by configScore from its string form, and starsAux
				// supplies the star count shown in the text.
				parameters.Add("description", " I just finish this track on  Arcade Drift 3D with "+configScore(score.ToString())+" points and got "+starsAux+" stars to unlock new cars!, want to join me? just download it and play!");
				
			}
			
			
			
			// With no valid session, the post is delayed until login finishes; otherwise it is
			// sent at once.
			if(!FacebookAndroid.isSessionValid()){
				
				// Login finishes asynchronously; nothing is posted until sessionOpenedEvent fires.
				FacebookAndroid.login();
				// Unlike the result events, this subscription is added without being removed
				// first, so each login attempt adds another handler.
				FacebookManager.sessionOpenedEvent += FacebookManager_sessionOpenedEvent;
			}else{
				// The session is valid, so the share dialog opens at once with the freshly built
				// parameters.
				entrarFacebook(parameters);
			}
		}else{
			// The analytics screen is logged only when the analytics singleton exists; the store
			// page opens either way.
			if (GoogleAnalytics.instance) {
				GoogleAnalytics.instance.LogScreen(gameName + "/Get On Google Play Button");
			}
			// Sends the PC player to the developer's store listing in place of sharing.
			Application.OpenURL("https://play.google.com/store/apps/developer?id=Sample+Studio");
		}
	}
	
	/// <summary>
	/// Runs after login and reads the static parameters field, so it uses the data built by the
	/// most recent click.
	/// </summary>
	private static void FacebookManager_sessionOpenedEvent () {
		entrarFacebook(parameters);
	}
	
	/**TWWIIITEERRRR**/
	
	
	public static void compartirTwitter(CEvent e){
		// Same split as compartirFace: mobile builds posts to Twitter, and the PC build opens the
		// store page.
		if(!pcVersion){
			// Detached until TwitterManager reports that the post finished or failed.
			twitterButton.removeEventListener(MouseEvent.CLICK, compartirTwitter);
			Debug.Log ("-UNITY EENTRE EN COMPARTIR PO!!! -");
		
			// Sets the shared pathToImage field to a location under the persistent data folder;
			// nothing after this in the method reads it.
			pathToImage = Application.persistentDataPath+"/Assets/jpgs/b01.jpg";
			Debug.Log ("-UNITY EENTRE EN COMPARTIR PO!!! - 2");
			Debug.Log ("-UNITY EENTRE EN COMPARTIR PO!!! - 3 "+bytesTw);
			// The text is reset before the branch so a message from an earlier click cannot leak
			// into this one.
			strTw = String.Empty;
			// The same "GAME OVER" check as the Facebook flow: the score and stars appear only in
			// the other branch.
			if(tipoShare == "GAME OVER"){
				strTw = "I'm playing this track on Arcade Drift 3D, want to join me? just download it and play!";
			}else{
				strTw = "I'm playing Arcade Drift 3D! and just got "+configScore(score.ToString())+" points and "+starsAux+" stars to unlock new cars. Get it here!: goo.gl/5Ze96Y";
			}
		
			Debug.Log ("-UNITY VARS SETEADAS!!! - "+strTw+"   y lsos butes "+bytesTw );
		
			Debug.Log ("la pregunta q se pega");
			
			
			
			// With no login, posting waits for loginSucceededEvent; otherwise the status is posted
			// at once.
			if(!TwitterAndroid.isLoggedIn()){
				Debug.Log ("-UNITY no toi logueado asi q me logueo-");
				
				// The login dialog is asynchronous; the post comes from
				// TwitterManager_loginSucceededEvent.
				TwitterAndroid.showLoginDialog();
				// This handler is added without being removed first, so each click made while
				// logged out adds another subscription.
				TwitterManager.loginSucceededEvent += TwitterManager_loginSucceededEvent;
			}else{
				Debug.Log ("-UNITY SI toi logueado -");
				// Passes the shared text and byte fields; entrarTwitter posts only the text.
				entrarTwitter(strTw,bytesTw);
			}
			
		}else{
			// Analytics logging is skipped when there is no instance; the store page opens either
			// way.
			if (GoogleAnalytics.instance) {
				GoogleAnalytics.instance.LogScreen(gameName + "/Get On Google Play Button");
			}
			Application.OpenURL("https://play.google.com/store/apps/developer?id=Sample+Studio");
		}
			
	}
	
	/// <summary>
	/// Reads strTw and bytesTw from the static fields, because the login callback carries only a
	/// string argument.
	/// </summary>
	private static void TwitterManager_loginSucceededEvent (string obj) {
		Debug.Log ("-UNITY LOGUEADO EN TWITTEER!!");
		entrarTwitter(strTw,bytesTw);
	}
	
	/// <summary>
	/// Posts the status text, then makes sure the result handlers are each subscribed once.
	/// </summary>
	public static void entrarTwitter(string str, byte[] bytes){
		
		// The request is sent before the handlers are attached, so the plugin must report its
		// result asynchronously for them to run.
		TwitterAndroid.postStatusUpdate(str);
		// The remove-then-add pattern prevents duplicate handlers across repeated posts.
		TwitterManager.requestDidFailEvent -= TwitterManager_requestDidFailEvent;
		TwitterManager.requestDidFailEvent += TwitterManager_requestDidFailEvent;
		TwitterManager.requestDidFinishEvent -= TwitterManager_requestDidFinishEvent;
		TwitterManager.requestDidFinishEvent += TwitterManager_requestDidFinishEvent;
		
		
	}

	/// <summary>
	/// A finished request adds back the button listener, so the button can be used again.
	/// </summary>
	private static void TwitterManager_requestDidFinishEvent (object obj) {
		Debug.Log ("-UNITY YA POESTEE!!! EN TWITTEER!!");
		twitterButton.addEventListener(MouseEvent.CLICK, compartirTwitter);
	}

	/// <summary>
	/// A failure adds back the listener too, so one error does not leave the Twitter button dead.
	/// </summary>
	private static void TwitterManager_requestDidFailEvent (string obj) {
		Debug.Log ("-UNITY ERROR!!! EN TWITTEER!!");
		twitterButton.addEventListener(MouseEvent.CLICK, compartirTwitter);
	}
	
	
}
