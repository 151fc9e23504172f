/*
 * Fills the shared static point array with 336 fixed positions that form a closed track. It then
 * rewrites every point in place from its stored axis layout into the layout used by the scene, and
 * builds the shared spline from the rewritten array. The order matters: the spline is built only
 * after the conversion loop, so it follows the converted coordinates. Building it first would lay
 * the track out along the wrong axes. Both pista01p and path are static members of the partial
 * class, so each run replaces the track and spline that were there before.
 */
using UnityEngine;

public static partial class staticVars
{
	
	/// <summary>
	/// Takes no input and returns nothing; its whole effect is on the two static members it
	/// assigns. Each call allocates a new array and a new spline, so calling it twice leaves only
	/// the second result.
	/// </summary>
	private static void iniciaPista09()
	{
		
		// The size must equal the highest literal index plus one. Entries run from 0 to 335, so
		// every slot is filled and none stays at the default zero vector. If the point list
		// changes length, this number must change with it. Otherwise an index falls outside the
		// array, or a leftover zero vector is converted into (0, 0.22, 0) and pulls the spline to
		// that spot.
		pista01p = new Vector3[336];
		
		// Stored values are in the pre-conversion layout: the third component becomes height after
		// the loop below, and the second becomes the negated depth. Neighbouring points sit about
		// 20 units apart. From entry 0 to entry 1 the change is (19.94, 0, -1.62), whose length is
		// about 20.005.
		pista01p[0] = new Vector3(192.89407f,33.845474f,-315.9553f);
		pista01p[1] = new Vector3(212.8345f,33.845474f,-317.57977f);
		pista01p[2] = new Vector3(232.77493f,33.84546f,-319.20422f);
		
		pista01p[3] = new Vector3(252.71536f,33.845474f,-320.82867f);
		pista01p[4] = new Vector3(272.6558f,33.84549f,-322.4532f);
		pista01p[5] = new Vector3(292.59622f,33.845474f,-324.07764f);

		pista01p[6] = new Vector3(312.53665f,33.84549f,-325.7021f);
		pista01p[7] = new Vector3(332.4771f,33.84549f,-327.3266f);
		pista01p[8] = new Vector3(352.41754f,33.845505f,-328.95105f);

		pista01p[9] = new Vector3(372.35794f,33.845505f,-330.5755f);
		pista01p[10] = new Vector3(392.2984f,33.845474f,-332.19995f);
		pista01p[11] = new Vector3(412.23883f,33.845474f,-333.82443f);

		pista01p[12] = new Vector3(432.17926f,33.845474f,-335.4489f);
		pista01p[13] = new Vector3(452.1197f,33.845474f,-337.07336f);
		pista01p[14] = new Vector3(472.06012f,33.845474f,-338.69785f);

		pista01p[15] = new Vector3(492.00055f,33.845474f,-340.32233f);
		pista01p[16] = new Vector3(511.941f,33.845474f,-341.94678f);
		pista01p[17] = new Vector3(531.8815f,33.84546f,-343.57123f);

		pista01p[18] = new Vector3(551.82196f,33.845474f,-345.19574f);
		// From entry 19 the stored second component starts to grow (33.85, then 34.23, 35.45,
		// 37.49). The first component keeps stepping by just under 20, so the track starts to bend
		// along the axis that the loop turns into negated depth.
		pista01p[19] = new Vector3(571.75635f,34.230545f,-346.83127f);
		pista01p[20] = new Vector3(591.6555f,35.44516f,-348.48895f);

		pista01p[21] = new Vector3(611.48517f,37.488724f,-350.1659f);
		pista01p[22] = new Vector3(631.21094f,40.35704f,-351.85916f);
		pista01p[23] = new Vector3(650.7988f,44.045197f,-353.5659f);

		pista01p[24] = new Vector3(670.2151f,48.54689f,-355.28308f);
		pista01p[25] = new Vector3(689.4299f,53.84114f,-357.00775f);
		pista01p[26] = new Vector3(708.5702f,59.402176f,-358.7343f);

		// Entries 26 to 35 form an even run. Each step adds about 19.14 to the first component,
		// 5.561 to the second and -1.727 to the third; for example 59.402176 + 5.561054 = 64.96323
		// between entries 26 and 27.
		pista01p[27] = new Vector3(727.7106f,64.96323f,-360.46094f);
		pista01p[28] = new Vector3(746.85095f,70.52429f,-362.18762f);
		pista01p[29] = new Vector3(765.99133f,76.08534f,-363.91418f);

		pista01p[30] = new Vector3(785.1316f,81.64639f,-365.6408f);
		pista01p[31] = new Vector3(804.272f,87.20743f,-367.36743f);
		pista01p[32] = new Vector3(823.41235f,92.76846f,-369.09402f);

		pista01p[33] = new Vector3(842.55273f,98.329544f,-370.82062f);
		pista01p[34] = new Vector3(861.6931f,103.890564f,-372.54724f);
		pista01p[35] = new Vector3(880.8334f,109.451614f,-374.27386f);

		pista01p[36] = new Vector3(899.95776f,115.06586f,-376.0016f);
		pista01p[37] = new Vector3(918.59814f,122.0901f,-377.75473f);
		pista01p[38] = new Vector3(936.3805f,131.06343f,-379.52835f);

		pista01p[39] = new Vector3(953.10266f,141.88469f,-381.3023f);
		pista01p[40] = new Vector3(968.5769f,154.4287f,-383.05652f);
		pista01p[41] = new Vector3(982.6256f,168.5559f,-384.77112f);

		pista01p[42] = new Vector3(995.0902f,184.10487f,-386.42664f);
		// Entries 43 to 45 are another even run, adding about 11.12 to the first component and
		// 16.55 to the second per step (1017.4072 - 1006.2854 = 11.1218).
		pista01p[43] = new Vector3(1006.2854f,200.6075f,-388.02646f);
		pista01p[44] = new Vector3(1017.4072f,217.1609f,-389.62292f);

		pista01p[45] = new Vector3(1028.529f,233.71434f,-391.21936f);
		pista01p[46] = new Vector3(1039.7651f,250.18816f,-392.81577f);
		pista01p[47] = new Vector3(1053.1809f,264.9043f,-394.39514f);

		pista01p[48] = new Vector3(1069.1592f,276.7978f,-395.90448f);
		pista01p[49] = new Vector3(1087.1178f,285.4356f,-397.28897f);
		pista01p[50] = new Vector3(1106.3479f,290.7577f,-398.51245f);

		pista01p[51] = new Vector3(1125.7837f,295.35162f,-399.6972f);
		pista01p[52] = new Vector3(1145.2196f,299.9455f,-400.88193f);
		pista01p[53] = new Vector3(1165.0103f,301.79944f,-402.271f);

		pista01p[54] = new Vector3(1184.3748f,297.45154f,-404.02887f);
		pista01p[55] = new Vector3(1201.4222f,287.32568f,-405.98383f);
		pista01p[56] = new Vector3(1214.7589f,272.60938f,-407.9528f);

		pista01p[57] = new Vector3(1227.0604f,256.95294f,-409.9037f);
		pista01p[58] = new Vector3(1237.9583f,240.348f,-411.9306f);
		pista01p[59] = new Vector3(1244.6605f,221.67351f,-414.10132f);

		// Entry 60 holds the largest stored first component in the list (1246.7512). After it the
		// values fall again, so this is where the track turns back along that axis.
		pista01p[60] = new Vector3(1246.7512f,201.94554f,-416.29657f);
		pista01p[61] = new Vector3(1244.1149f,182.27263f,-418.3931f);
		pista01p[62] = new Vector3(1236.9198f,163.74718f,-420.27496f);

		pista01p[63] = new Vector3(1228.0079f,145.9232f,-422.04657f);
		pista01p[64] = new Vector3(1218.7198f,128.29854f,-423.80774f);
		pista01p[65] = new Vector3(1207.1998f,112.05063f,-425.48953f);

		pista01p[66] = new Vector3(1193.4485f,97.624146f,-427.0522f);
		pista01p[67] = new Vector3(1179.0262f,83.84236f,-428.57022f);
		pista01p[68] = new Vector3(1167.3625f,67.76457f,-430.22055f);

		pista01p[69] = new Vector3(1160.9874f,48.96205f,-431.98087f);
		pista01p[70] = new Vector3(1160.4674f,29.111176f,-433.69434f);
		pista01p[71] = new Vector3(1164.8179f,9.659836f,-435.25983f);

		pista01p[72] = new Vector3(1169.6318f,-9.697121f,-436.80603f);
		pista01p[73] = new Vector3(1173.6449f,-29.247238f,-438.12372f);
		pista01p[74] = new Vector3(1176.1376f,-49.07273f,-439.00702f);

		// Entries 75 and 76 hold the smallest stored third components (-439.45032 and -439.45053).
		// Because the loop turns the third component into height plus 0.22, entry 76 becomes the
		// lowest point of the track, at -439.23053.
		pista01p[75] = new Vector3(1177.0945f,-69.04602f,-439.45032f);
		pista01p[76] = new Vector3(1176.5083f,-89.03854f,-439.45053f);
		pista01p[77] = new Vector3(1174.8104f,-108.97004f,-439.136f);

		// From entry 78 to entry 88 the second component drops by close to 19.9 per step
		// (-128.89272 to -148.81076 is -19.91804), while the first and third change by only about
		// 2 and 0.33.
		pista01p[78] = new Vector3(1173.0117f,-128.89272f,-438.80878f);
		pista01p[79] = new Vector3(1171.1593f,-148.81076f,-438.48163f);
		pista01p[80] = new Vector3(1169.2579f,-168.7239f,-438.15454f);

		pista01p[81] = new Vector3(1167.3126f,-188.63309f,-437.82755f);
		pista01p[82] = new Vector3(1165.3278f,-208.53809f,-437.5006f);
		pista01p[83] = new Vector3(1163.3083f,-228.4397f,-437.1737f);

		pista01p[84] = new Vector3(1161.2592f,-248.33826f,-436.84686f);
		pista01p[85] = new Vector3(1159.1849f,-268.23422f,-436.52005f);
		pista01p[86] = new Vector3(1157.0902f,-288.12805f,-436.19327f);

		pista01p[87] = new Vector3(1154.9799f,-308.02023f,-435.86655f);
		pista01p[88] = new Vector3(1152.8406f,-327.90924f,-435.53754f);
		pista01p[89] = new Vector3(1149.5101f,-347.62277f,-435.0569f);

		pista01p[90] = new Vector3(1144.3107f,-366.92035f,-434.33777f);
		pista01p[91] = new Vector3(1137.3348f,-385.6408f,-433.39215f);
		pista01p[92] = new Vector3(1129.8147f,-404.1524f,-432.37726f);

		pista01p[93] = new Vector3(1122.365f,-422.69104f,-431.3564f);
		pista01p[94] = new Vector3(1118.0496f,-442.13287f,-430.0943f);
		pista01p[95] = new Vector3(1118.6577f,-462.01685f,-428.52832f);

		pista01p[96] = new Vector3(1124.1531f,-481.11798f,-426.75497f);
		pista01p[97] = new Vector3(1132.1831f,-499.349f,-424.90985f);
		pista01p[98] = new Vector3(1140.2174f,-517.57825f,-423.06467f);

		// Entries 97 to 101 step evenly by about (8.034, -18.229, 1.845), for example 1148.2516 -
		// 1140.2174 = 8.0342.
		pista01p[99] = new Vector3(1148.2516f,-535.80756f,-421.21945f);
		pista01p[100] = new Vector3(1156.2859f,-554.0368f,-419.37427f);
		pista01p[101] = new Vector3(1164.3201f,-572.2661f,-417.52905f);

		pista01p[102] = new Vector3(1171.531f,-590.80133f,-415.6602f);
		pista01p[103] = new Vector3(1173.1119f,-610.55963f,-413.71484f);
		pista01p[104] = new Vector3(1168.2257f,-629.7803f,-411.87158f);

		pista01p[105] = new Vector3(1157.3885f,-646.41876f,-410.32657f);
		pista01p[106] = new Vector3(1142.8037f,-660.0499f,-409.10452f);
		pista01p[107] = new Vector3(1128.0354f,-673.49243f,-407.89996f);

		pista01p[108] = new Vector3(1111.3419f,-684.29706f,-406.4651f);
		pista01p[109] = new Vector3(1092.2828f,-689.8802f,-404.7141f);
		pista01p[110] = new Vector3(1072.439f,-689.7892f,-402.79254f);

		pista01p[111] = new Vector3(1053.4175f,-684.10284f,-400.85712f);
		pista01p[112] = new Vector3(1034.9883f,-676.5544f,-398.94794f);
		pista01p[113] = new Vector3(1016.91064f,-668.2362f,-397.0266f);

		pista01p[114] = new Vector3(1000.28f,-657.3218f,-395.08566f);
		pista01p[115] = new Vector3(985.52954f,-643.9723f,-393.169f);
		pista01p[116] = new Vector3(973.00684f,-628.5047f,-391.3221f);

		pista01p[117] = new Vector3(963.00757f,-611.2857f,-389.58856f);
		pista01p[118] = new Vector3(954.26245f,-593.36945f,-387.9205f);
		pista01p[119] = new Vector3(945.51f,-575.4566f,-386.25244f);

		pista01p[120] = new Vector3(936.0387f,-557.9175f,-384.58478f);
		pista01p[121] = new Vector3(925.4044f,-541.0575f,-382.92334f);
		pista01p[122] = new Vector3(913.65625f,-524.9524f,-381.27567f);

		pista01p[123] = new Vector3(900.84705f,-509.67554f,-379.6492f);
		pista01p[124] = new Vector3(886.376f,-496.01135f,-377.88348f);
		pista01p[125] = new Vector3(869.7615f,-485.10315f,-375.8354f);

		pista01p[126] = new Vector3(851.51306f,-477.2876f,-373.5678f);
		pista01p[127] = new Vector3(832.194f,-472.7954f,-371.15076f);
		pista01p[128] = new Vector3(812.39575f,-471.7652f,-368.65833f);

		pista01p[129] = new Vector3(792.7261f,-474.2403f,-366.16693f);
		pista01p[130] = new Vector3(773.75653f,-480.0517f,-363.7495f);
		pista01p[131] = new Vector3(755.0923f,-486.8509f,-361.36633f);

		pista01p[132] = new Vector3(736.5448f,-493.9933f,-359.10272f);
		pista01p[133] = new Vector3(718.476f,-502.37708f,-357.28455f);
		pista01p[134] = new Vector3(700.99646f,-512.0068f,-355.93793f);

		pista01p[135] = new Vector3(684.199f,-522.83136f,-355.07016f);
		pista01p[136] = new Vector3(668.17444f,-534.7959f,-354.68683f);
		pista01p[137] = new Vector3(653.0063f,-547.8342f,-354.78897f);

		pista01p[138] = new Vector3(638.77466f,-561.87683f,-355.37582f);
		pista01p[139] = new Vector3(625.55505f,-576.84955f,-356.4444f);
		pista01p[140] = new Vector3(613.42126f,-592.67554f,-357.9905f);

		pista01p[141] = new Vector3(602.4346f,-609.26794f,-360.00452f);
		pista01p[142] = new Vector3(592.5463f,-626.48676f,-362.43738f);
		pista01p[143] = new Vector3(582.8717f,-643.8176f,-364.94904f);

		pista01p[144] = new Vector3(573.1972f,-661.1481f,-367.46063f);
		pista01p[145] = new Vector3(563.52185f,-678.47845f,-369.97192f);
		pista01p[146] = new Vector3(553.2086f,-695.47675f,-372.15796f);

		pista01p[147] = new Vector3(541.7331f,-711.7846f,-373.72293f);
		pista01p[148] = new Vector3(529.159f,-727.3115f,-374.6582f);
		pista01p[149] = new Vector3(515.5555f,-741.9721f,-374.95868f);

		// Entries 150 to 155 step evenly by about (-14.093, -14.200, 0.018), so after conversion
		// this stretch is almost level: height changes by under 0.02 per step.
		pista01p[150] = new Vector3(501.46228f,-756.1721f,-374.941f);
		pista01p[151] = new Vector3(487.36905f,-770.37213f,-374.92334f);
		pista01p[152] = new Vector3(473.27585f,-784.57214f,-374.90564f);

		pista01p[153] = new Vector3(459.18256f,-798.77203f,-374.88794f);
		pista01p[154] = new Vector3(445.08936f,-812.97205f,-374.87024f);
		pista01p[155] = new Vector3(430.9961f,-827.17206f,-374.85254f);

		pista01p[156] = new Vector3(416.89288f,-841.36163f,-374.83466f);
		pista01p[157] = new Vector3(402.35843f,-855.1073f,-374.8073f);
		pista01p[158] = new Vector3(387.1944f,-868.1551f,-374.7657f);

		pista01p[159] = new Vector3(371.43436f,-880.47565f,-374.7099f);
		pista01p[160] = new Vector3(355.11282f,-892.0424f,-374.64f);
		pista01p[161] = new Vector3(338.26584f,-902.8297f,-374.55624f);

		pista01p[162] = new Vector3(320.93076f,-912.8137f,-374.45874f);
		pista01p[163] = new Vector3(303.3465f,-922.3548f,-374.3539f);
		pista01p[164] = new Vector3(285.76154f,-931.8951f,-374.24908f);

		pista01p[165] = new Vector3(268.17645f,-941.4352f,-374.14423f);
		pista01p[166] = new Vector3(250.5914f,-950.9753f,-374.03937f);
		pista01p[167] = new Vector3(233.00604f,-960.5149f,-373.93457f);

		pista01p[168] = new Vector3(215.26172f,-969.754f,-373.86893f);
		pista01p[169] = new Vector3(197.23679f,-978.4332f,-373.8753f);
		pista01p[170] = new Vector3(178.94913f,-986.5438f,-373.95374f);

		pista01p[171] = new Vector3(160.41759f,-994.0798f,-374.10394f);
		pista01p[172] = new Vector3(141.78659f,-1001.3669f,-374.2849f);
		pista01p[173] = new Vector3(123.03302f,-1008.3283f,-374.46698f);

		pista01p[174] = new Vector3(103.97449f,-1014.4047f,-374.65186f);
		pista01p[175] = new Vector3(84.64981f,-1019.5727f,-374.8391f);
		pista01p[176] = new Vector3(65.102264f,-1023.82043f,-375.02832f);

		pista01p[177] = new Vector3(45.375732f,-1027.1389f,-375.21912f);
		pista01p[178] = new Vector3(25.514374f,-1029.5209f,-375.411f);
		pista01p[179] = new Vector3(5.592163f,-1031.3444f,-375.6034f);

		// The first component changes sign between entries 179 and 180 (5.592163 to -14.323517).
		// After the loop negates it, these become -5.592163 and 14.323517.
		pista01p[180] = new Vector3(-14.323517f,-1033.239f,-375.6336f);
		pista01p[181] = new Vector3(-34.195312f,-1035.4543f,-374.98132f);
		pista01p[182] = new Vector3(-54.023254f,-1037.8799f,-373.8772f);

		pista01p[183] = new Vector3(-73.79938f,-1040.4927f,-372.37097f);
		pista01p[184] = new Vector3(-93.54343f,-1043.2142f,-370.63135f);
		pista01p[185] = new Vector3(-113.28757f,-1045.9313f,-368.88623f);

		pista01p[186] = new Vector3(-133.03424f,-1048.509f,-366.96924f);
		pista01p[187] = new Vector3(-152.78091f,-1050.8832f,-364.8017f);
		pista01p[188] = new Vector3(-172.52176f,-1053.0527f,-362.38403f);

		pista01p[189] = new Vector3(-192.25186f,-1055.0172f,-359.71713f);
		pista01p[190] = new Vector3(-211.96622f,-1056.7762f,-356.8015f);
		pista01p[191] = new Vector3(-231.66483f,-1058.375f,-353.6927f);

		pista01p[192] = new Vector3(-251.36221f,-1059.9618f,-350.56964f);
		pista01p[193] = new Vector3(-271.0424f,-1061.5132f,-347.32343f);
		pista01p[194] = new Vector3(-290.68814f,-1062.9979f,-343.84528f);

		pista01p[195] = new Vector3(-310.29636f,-1064.4152f,-340.13538f);
		pista01p[196] = new Vector3(-329.86423f,-1065.765f,-336.19434f);
		pista01p[197] = new Vector3(-349.38956f,-1067.048f,-332.02576f);

		// Entries 198 to 200 step evenly by about (-19.509, -1.259, 4.251), a steady climb once
		// the third component becomes height.
		pista01p[198] = new Vector3(-368.89865f,-1068.3069f,-327.77472f);
		pista01p[199] = new Vector3(-388.40768f,-1069.5654f,-323.52356f);
		pista01p[200] = new Vector3(-407.91678f,-1070.8241f,-319.27243f);

		pista01p[201] = new Vector3(-427.4252f,-1070.9966f,-314.9139f);
		pista01p[202] = new Vector3(-446.68576f,-1068.262f,-310.32324f);
		pista01p[203] = new Vector3(-465.27908f,-1062.651f,-305.59747f);

		pista01p[204] = new Vector3(-482.7983f,-1054.2864f,-300.83987f);
		pista01p[205] = new Vector3(-498.85886f,-1043.3488f,-296.15466f);
		pista01p[206] = new Vector3(-513.06775f,-1030.0795f,-291.52817f);

		pista01p[207] = new Vector3(-524.6721f,-1014.51965f,-286.79095f);
		pista01p[208] = new Vector3(-533.2661f,-997.10913f,-282.0761f);
		pista01p[209] = new Vector3(-538.5829f,-978.3932f,-277.5311f);

		pista01p[210] = new Vector3(-540.4529f,-958.95624f,-273.29822f);
		pista01p[211] = new Vector3(-539.73206f,-939.35345f,-269.37708f);
		pista01p[212] = new Vector3(-538.84265f,-919.75055f,-265.47742f);

		pista01p[213] = new Vector3(-537.33777f,-900.1738f,-261.64536f);
		pista01p[214] = new Vector3(-535.0006f,-880.6601f,-257.91043f);
		pista01p[215] = new Vector3(-531.8353f,-861.2434f,-254.27914f);

		pista01p[216] = new Vector3(-527.8479f,-841.95905f,-250.7581f);
		pista01p[217] = new Vector3(-523.0449f,-822.84f,-247.35327f);
		pista01p[218] = new Vector3(-517.66736f,-803.8578f,-244.03448f);

		pista01p[219] = new Vector3(-512.1571f,-784.90717f,-240.75555f);
		pista01p[220] = new Vector3(-506.23996f,-766.05646f,-237.61273f);
		pista01p[221] = new Vector3(-499.90158f,-747.3192f,-234.61328f);

		pista01p[222] = new Vector3(-493.14536f,-728.7061f,-231.75897f);
		pista01p[223] = new Vector3(-485.97482f,-710.2262f,-229.05118f);
		pista01p[224] = new Vector3(-478.4086f,-691.8847f,-226.48611f);

		pista01p[225] = new Vector3(-470.73178f,-673.58307f,-223.96124f);
		pista01p[226] = new Vector3(-462.9637f,-655.30817f,-221.5315f);
		pista01p[227] = new Vector3(-454.48422f,-637.2688f,-219.85612f);

		// Entry 228 holds the largest stored third component (-219.0663), so after conversion it
		// is the highest point of the track, at -218.8463.
		pista01p[228] = new Vector3(-445.20425f,-619.56604f,-219.0663f);
		pista01p[229] = new Vector3(-435.15927f,-602.26807f,-219.1654f);
		pista01p[230] = new Vector3(-424.7037f,-585.222f,-219.75932f);

		pista01p[231] = new Vector3(-414.2462f,-568.1761f,-220.3549f);
		pista01p[232] = new Vector3(-403.8691f,-551.08185f,-220.95248f);
		pista01p[233] = new Vector3(-393.9595f,-533.71356f,-221.56154f);

		pista01p[234] = new Vector3(-384.5759f,-516.0555f,-222.18279f);
		pista01p[235] = new Vector3(-375.72708f,-498.12476f,-222.81563f);
		pista01p[236] = new Vector3(-367.4207f,-479.93628f,-223.45953f);

		pista01p[237] = new Vector3(-359.66495f,-461.5067f,-224.11392f);
		pista01p[238] = new Vector3(-352.46683f,-442.8526f,-224.77821f);
		pista01p[239] = new Vector3(-345.83224f,-423.99103f,-225.45178f);

		pista01p[240] = new Vector3(-339.76724f,-404.93903f,-226.13403f);
		pista01p[241] = new Vector3(-334.27725f,-385.7141f,-226.82434f);
		pista01p[242] = new Vector3(-329.3674f,-366.3324f,-227.52213f);

		pista01p[243] = new Vector3(-324.90652f,-346.84232f,-228.2252f);
		pista01p[244] = new Vector3(-320.72647f,-327.28873f,-228.86484f);
		pista01p[245] = new Vector3(-317.23233f,-307.59595f,-229.33038f);

		pista01p[246] = new Vector3(-314.4363f,-287.78937f,-229.61923f);
		pista01p[247] = new Vector3(-312.342f,-267.89423f,-229.731f);
		pista01p[248] = new Vector3(-310.68576f,-247.95663f,-229.73256f);

		// Entries 248 to 270 form the longest even run in the list. Each step adds about 1.650 to
		// the first component and 19.938 to the second, while the third stays near -229.73
		// (-247.95663 to -228.01833 is 19.9383). After conversion this stretch is level at a
		// height of about -229.51.
		pista01p[249] = new Vector3(-309.03568f,-228.01833f,-229.73257f);
		pista01p[250] = new Vector3(-307.38553f,-208.08002f,-229.7326f);
		pista01p[251] = new Vector3(-305.73532f,-188.14172f,-229.73262f);

		pista01p[252] = new Vector3(-304.0853f,-168.20381f,-229.73264f);
		pista01p[253] = new Vector3(-302.4352f,-148.26509f,-229.73267f);
		pista01p[254] = new Vector3(-300.78506f,-128.32681f,-229.73268f);

		pista01p[255] = new Vector3(-299.13486f,-108.38811f,-229.7327f);
		pista01p[256] = new Vector3(-297.48477f,-88.4498f,-229.73273f);
		pista01p[257] = new Vector3(-295.83456f,-68.51149f,-229.73273f);

		pista01p[258] = new Vector3(-294.18442f,-48.573196f,-229.73276f);
		pista01p[259] = new Vector3(-292.53433f,-28.634872f,-229.73277f);
		pista01p[260] = new Vector3(-290.88412f,-8.696953f,-229.73279f);

		pista01p[261] = new Vector3(-289.23404f,11.241699f,-229.7328f);
		pista01p[262] = new Vector3(-287.58383f,31.179962f,-229.73282f);
		pista01p[263] = new Vector3(-285.9337f,51.118225f,-229.73285f);

		pista01p[264] = new Vector3(-284.28354f,71.05693f,-229.73286f);
		pista01p[265] = new Vector3(-282.6334f,90.99484f,-229.73288f);
		pista01p[266] = new Vector3(-280.9833f,110.933136f,-229.7329f);

		pista01p[267] = new Vector3(-279.33316f,130.87138f,-229.73291f);
		pista01p[268] = new Vector3(-277.683f,150.80968f,-229.73294f);
		pista01p[269] = new Vector3(-276.0328f,170.74797f,-229.73294f);

		pista01p[270] = new Vector3(-274.38528f,190.68666f,-229.73239f);
		pista01p[271] = new Vector3(-273.11026f,210.65099f,-229.64761f);
		pista01p[272] = new Vector3(-272.47372f,230.6455f,-229.41873f);

		pista01p[273] = new Vector3(-272.47647f,250.64757f,-229.04599f);
		pista01p[274] = new Vector3(-273.11502f,270.63654f,-228.53061f);
		pista01p[275] = new Vector3(-274.01016f,290.61517f,-227.95778f);

		pista01p[276] = new Vector3(-274.90506f,310.59296f,-227.38495f);
		pista01p[277] = new Vector3(-275.41318f,330.57922f,-226.80911f);
		pista01p[278] = new Vector3(-273.47385f,350.4663f,-226.2186f);

		pista01p[279] = new Vector3(-268.7686f,369.8855f,-225.62183f);
		pista01p[280] = new Vector3(-261.39682f,388.45703f,-225.0305f);
		pista01p[281] = new Vector3(-251.51419f,405.82385f,-224.45612f);

		pista01p[282] = new Vector3(-239.32657f,421.65906f,-223.9096f);
		pista01p[283] = new Vector3(-225.07278f,435.66602f,-223.40128f);
		pista01p[284] = new Vector3(-209.02261f,447.57324f,-222.94096f);

		pista01p[285] = new Vector3(-191.47513f,457.13965f,-222.53778f);
		pista01p[286] = new Vector3(-172.76328f,464.16516f,-222.19992f);
		pista01p[287] = new Vector3(-153.25247f,468.50598f,-221.93417f);

		pista01p[288] = new Vector3(-133.3276f,470.13477f,-221.74402f);
		// Entry 289 holds the largest stored second component (470.67896). The loop negates it
		// into depth, so this becomes the most negative z on the track, -470.67896.
		pista01p[289] = new Vector3(-113.32922f,470.67896f,-221.58978f);
		pista01p[290] = new Vector3(-93.37741f,469.4585f,-221.8334f);

		pista01p[291] = new Vector3(-73.77539f,465.62335f,-222.68129f);
		pista01p[292] = new Vector3(-54.875214f,459.26837f,-224.11707f);
		pista01p[293] = new Vector3(-36.97586f,450.58124f,-226.10281f);

		pista01p[294] = new Vector3(-19.398499f,441.2694f,-228.24742f);
		pista01p[295] = new Vector3(-1.794037f,432.00897f,-230.38535f);
		pista01p[296] = new Vector3(15.774841f,422.68243f,-232.5318f);

		pista01p[297] = new Vector3(32.184753f,411.59723f,-235.02832f);
		pista01p[298] = new Vector3(45.530365f,397.09625f,-238.22014f);
		pista01p[299] = new Vector3(55.466125f,380.1634f,-241.90642f);

		pista01p[300] = new Vector3(62.043396f,361.70636f,-245.8044f);
		pista01p[301] = new Vector3(65.0484f,342.35443f,-249.7511f);
		pista01p[302] = new Vector3(64.3804f,322.7641f,-253.61255f);

		pista01p[303] = new Vector3(60.063416f,303.60175f,-257.2574f);
		pista01p[304] = new Vector3(52.278717f,285.49927f,-260.56665f);
		pista01p[305] = new Vector3(42.582306f,268.2657f,-263.56097f);

		pista01p[306] = new Vector3(31.291931f,251.9619f,-266.14108f);
		pista01p[307] = new Vector3(18.502533f,236.73677f,-268.28247f);
		pista01p[308] = new Vector3(4.343872f,222.71303f,-269.9711f);

		pista01p[309] = new Vector3(-10.293701f,209.15959f,-271.48926f);
		pista01p[310] = new Vector3(-24.931244f,195.60612f,-273.0074f);
		pista01p[311] = new Vector3(-39.568726f,182.05263f,-274.52554f);

		pista01p[312] = new Vector3(-54.205963f,168.4994f,-276.04364f);
		pista01p[313] = new Vector3(-68.9212f,155.02998f,-277.5638f);
		pista01p[314] = new Vector3(-82.86255f,140.77922f,-279.06198f);

		pista01p[315] = new Vector3(-93.5108f,123.97426f,-280.43655f);
		pista01p[316] = new Vector3(-99.34943f,104.93054f,-281.57263f);
		pista01p[317] = new Vector3(-100.1131f,85.01227f,-282.3992f);

		pista01p[318] = new Vector3(-95.03839f,65.80464f,-283.17993f);
		pista01p[319] = new Vector3(-82.73767f,50.2675f,-284.5099f);
		pista01p[320] = new Vector3(-65.21628f,41.066833f,-286.18524f);

		pista01p[321] = new Vector3(-45.451385f,39.105988f,-287.9497f);
		pista01p[322] = new Vector3(-25.543213f,38.581573f,-289.8633f);
		pista01p[323] = new Vector3(-5.653046f,38.057632f,-291.9525f);

		pista01p[324] = new Vector3(14.220551f,37.53412f,-294.19748f);
		pista01p[325] = new Vector3(34.077515f,37.011032f,-296.57846f);
		pista01p[326] = new Vector3(53.920624f,36.48831f,-299.07578f);

		pista01p[327] = new Vector3(73.75134f,35.96591f,-301.6699f);
		pista01p[328] = new Vector3(93.57175f,35.4438f,-304.34155f);
		pista01p[329] = new Vector3(113.38422f,34.92189f,-307.0716f);

		// Entries 330 to 332 lead back toward the start: the third component goes -309.7225,
		// -312.0949, -314.17612 and reaches entry 0's value of -315.9553 at entry 333.
		pista01p[330] = new Vector3(133.20847f,34.45195f,-309.7225f);
		pista01p[331] = new Vector3(153.07031f,34.11528f,-312.0949f);
		pista01p[332] = new Vector3(172.96739f,33.91301f,-314.17612f);

		// Entries 333 to 335 repeat entries 0 to 2 exactly, so the sequence ends by running back
		// over its own start. The spline built from it therefore joins the last stretch onto the
		// opening points. Removing these three entries would also require shrinking the array size
		// to 333.
		pista01p[333] = new Vector3(192.89407f,33.845474f,-315.9553f);
		pista01p[334] = new Vector3(212.8345f,33.845474f,-317.57977f);
		pista01p[335] = new Vector3(232.77493f,33.84546f,-319.20422f);
					
		// Holds the stored second component of the current point, because that slot is overwritten
		// with the height before the old value is needed for depth.
		float tempY = 0;
		
		// Uses the array length rather than a literal, so the loop always covers exactly the slots
		// allocated above, including the repeated closing entries.
		for (int i = 0; i < pista01p.Length; i++) {
			
			// Negating x mirrors the track across the plane x = 0. Combined with the swap below,
			// which alone is a quarter turn about the x axis, the overall change flips handedness.
			pista01p[i].x = -pista01p[i].x;
			
			// Copying y first keeps the original value. Without it, the next assignment would
			// replace y with z + 0.22, and z would then receive that new value negated instead of
			// the stored second component.
			tempY = pista01p[i].y;
			// In Unity the y axis points up, so the stored third component becomes height here,
			// raised by a constant 0.22 applied to every point. Tracing entry 0: y becomes
			// -315.9553 + 0.22 = -315.7353.
			pista01p[i].y = pista01p[i].z + 0.22f;
			// Completes the swap with a sign flip. Entry 0 ends as (-192.89407, -315.7353,
			// -33.845474), so its stored second component becomes negated depth.
			pista01p[i].z = -tempY;
			
		}
	 
		// The spline is built from the array only after every point has been converted, so it
		// follows the mirrored and lifted coordinates, including the three repeated closing
		// points.
		path = new GoSpline(pista01p, false);
		// buildPath runs immediately after the constructor, so path is fully prepared before this
		// method returns, and the shared spline is already built by the time callers can reach it.
		path.buildPath();
		
		
	}
	
}
