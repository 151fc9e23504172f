/*
 * Fills the shared static array pista01p with 319 hard-coded 3D points, remaps every point in
 * place into a new axis layout, and passes the result to a GoSpline stored in the shared static
 * field path. The steps run in a fixed order: the literal points are written, the loop turns each
 * point's (x, y, z) into (-x, z + 0.22, -y), and only then is the spline built. The spline
 * therefore receives the remapped coordinates, not the listed ones. Each call allocates a fresh
 * array, so repeating the call rebuilds both fields from the literals and never remaps a point
 * twice.
 */
using UnityEngine;

public static partial class staticVars
{
	/// <summary>
	/// Being private, this method can be called only from other members of the partial class
	/// staticVars. It replaces whatever array and spline the two static fields held before. Any
	/// code that kept its own reference to the previous array still sees that array's points,
	/// because only the field is reassigned.
	/// </summary>
	private static void iniciaPista02() {
		// Allocates 319 elements, and indices 0 through 318 each receive one literal below. No
		// element is left at the zero vector that a new Vector3 array starts with. If a point is
		// added or removed, the size here and the index numbers must change together. Otherwise an
		// index falls outside the array and throws, or a trailing element stays at (0, 0, 0) and
		// is passed into the spline.
		pista01p = new Vector3 [319];
		// Points are listed in the original axis layout, and the loop later turns the third
		// component into height. Traced: this entry (234.61768, 23.170532, 0) leaves the loop as
		// (-234.61768, 0.22, -23.170532). Entries 0 through 11 and 308 through 318 all list 0 as
		// the third component, so they all end at a height of 0.22.
		pista01p [0] = new Vector3 (234.61768f, 23.170532f, 0f);
		pista01p [1] = new Vector3 (254.63904f, 23.120056f, 0f);
		pista01p [2] = new Vector3 (274.6604f, 23.06958f, 0f);
		pista01p [3] = new Vector3 (294.68182f, 23.019135f, 0f);
		pista01p [4] = new Vector3 (314.7032f, 22.968658f, 0f);
		pista01p [5] = new Vector3 (334.72455f, 22.918182f, 0f);
		pista01p [6] = new Vector3 (354.74594f, 22.867706f, 0f);
		pista01p [7] = new Vector3 (374.76733f, 22.81717f, 0f);
		pista01p [8] = new Vector3 (394.7888f, 22.766754f, 0f);
		pista01p [9] = new Vector3 (414.8102f, 22.716217f, 0f);
		pista01p [10] = new Vector3 (434.83167f, 22.665741f, 0f);
		pista01p [11] = new Vector3 (454.8531f, 22.615295f, 0f);
		// From this entry the third component becomes nonzero, rising from 0.004597 here to
		// 113.80345 by entry 105. After the loop that range appears in y as 0.224597 through
		// 114.02345.
		pista01p [12] = new Vector3 (474.87402f, 22.50998f, 0.004597f);
		pista01p [13] = new Vector3 (494.85977f, 21.387299f, 0.094382f);
		pista01p [14] = new Vector3 (514.721f, 18.899536f, 0.298517f);
		pista01p [15] = new Vector3 (534.3638f, 15.058014f, 0.616053f);
		pista01p [16] = new Vector3 (553.69507f, 9.879517f, 1.045613f);
		pista01p [17] = new Vector3 (572.62427f, 3.391479f, 1.584909f);
		// The second component turns negative here and stays negative through entry 289. Because
		// the loop stores -y in z, this whole stretch ends up with positive z; for example
		// -4.378876 becomes 4.378876.
		pista01p [18] = new Vector3 (591.06067f, -4.378876f, 2.231695f);
		pista01p [19] = new Vector3 (608.91907f, -13.390839f, 2.982571f);
		pista01p [20] = new Vector3 (626.1122f, -23.606995f, 3.834431f);
		pista01p [21] = new Vector3 (642.5612f, -34.974792f, 4.782878f);
		// Entries 22 through 32 change by nearly the same amount at each step. x grows by about
		// 15.791 and the third component by about 1.0238 from one entry to the next, so these
		// points lie close to one straight line before and after the remapping.
		pista01p [22] = new Vector3 (658.3932f, -47.18759f, 5.802215f);
		pista01p [23] = new Vector3 (674.18414f, -59.453705f, 6.82603f);
		pista01p [24] = new Vector3 (689.975f, -71.71985f, 7.849841f);
		pista01p [25] = new Vector3 (705.76587f, -83.98593f, 8.873657f);
		pista01p [26] = new Vector3 (721.5567f, -96.252075f, 9.897469f);
		pista01p [27] = new Vector3 (737.34766f, -108.51822f, 10.921286f);
		pista01p [28] = new Vector3 (753.1385f, -120.78436f, 11.945095f);
		pista01p [29] = new Vector3 (768.9294f, -133.05045f, 12.968906f);
		pista01p [30] = new Vector3 (784.7202f, -145.31656f, 13.992718f);
		pista01p [31] = new Vector3 (800.5111f, -157.58273f, 15.016533f);
		pista01p [32] = new Vector3 (816.302f, -169.84888f, 16.040348f);
		pista01p [33] = new Vector3 (832.09625f, -182.11064f, 17.064135f);
		pista01p [34] = new Vector3 (848.4595f, -193.59201f, 18.081783f);
		pista01p [35] = new Vector3 (865.74634f, -203.6305f, 19.083292f);
		pista01p [36] = new Vector3 (883.831f, -212.1511f, 20.061293f);
		pista01p [37] = new Vector3 (902.5792f, -219.09465f, 21.008673f);
		pista01p [38] = new Vector3 (921.85474f, -224.40903f, 21.918474f);
		pista01p [39] = new Vector3 (941.5161f, -228.05473f, 22.784023f);
		pista01p [40] = new Vector3 (961.41925f, -230.00719f, 23.599043f);
		pista01p [41] = new Vector3 (981.41864f, -230.2494f, 24.357475f);
		pista01p [42] = new Vector3 (1001.3677f, -228.77884f, 25.05374f);
		pista01p [43] = new Vector3 (1021.1805f, -225.97433f, 25.69795f);
		pista01p [44] = new Vector3 (1040.9795f, -223.0676f, 26.338047f);
		pista01p [45] = new Vector3 (1060.7784f, -220.16086f, 26.978138f);
		pista01p [46] = new Vector3 (1080.5774f, -217.25415f, 27.618229f);
		pista01p [47] = new Vector3 (1100.3763f, -214.34741f, 28.25832f);
		pista01p [48] = new Vector3 (1120.1753f, -211.44067f, 28.89841f);
		pista01p [49] = new Vector3 (1139.9744f, -208.53381f, 29.538504f);
		pista01p [50] = new Vector3 (1159.7112f, -205.23785f, 30.170628f);
		pista01p [51] = new Vector3 (1179.3047f, -201.17267f, 30.786278f);
		pista01p [52] = new Vector3 (1198.7245f, -196.34439f, 31.38452f);
		pista01p [53] = new Vector3 (1217.9414f, -190.76053f, 31.964434f);
		pista01p [54] = new Vector3 (1236.926f, -184.42961f, 32.525143f);
		pista01p [55] = new Vector3 (1255.6489f, -177.3609f, 33.065777f);
		pista01p [56] = new Vector3 (1274.0814f, -169.56479f, 33.585484f);
		pista01p [57] = new Vector3 (1292.1957f, -161.05402f, 34.083515f);
		pista01p [58] = new Vector3 (1309.9639f, -151.84164f, 34.55909f);
		pista01p [59] = new Vector3 (1327.3651f, -141.95187f, 35.011852f);
		pista01p [60] = new Vector3 (1344.6321f, -131.82724f, 35.45647f);
		pista01p [61] = new Vector3 (1361.8993f, -121.702576f, 35.90109f);
		pista01p [62] = new Vector3 (1379.1664f, -111.57788f, 36.345707f);
		pista01p [63] = new Vector3 (1396.4333f, -101.45325f, 36.790318f);
		pista01p [64] = new Vector3 (1413.7004f, -91.32855f, 37.234932f);
		pista01p [65] = new Vector3 (1430.978f, -81.22186f, 37.68339f);
		pista01p [66] = new Vector3 (1448.7122f, -71.960724f, 38.309006f);
		pista01p [67] = new Vector3 (1467.0769f, -64.04874f, 39.20624f);
		pista01p [68] = new Vector3 (1485.9658f, -57.5278f, 40.3693f);
		pista01p [69] = new Vector3 (1505.2722f, -52.438324f, 41.792133f);
		pista01p [70] = new Vector3 (1524.8851f, -48.80594f, 43.466053f);
		pista01p [71] = new Vector3 (1544.6934f, -46.652954f, 45.381783f);
		pista01p [72] = new Vector3 (1564.5835f, -45.99167f, 47.528378f);
		pista01p [73] = new Vector3 (1584.4424f, -46.825714f, 49.893612f);
		pista01p [74] = new Vector3 (1604.1565f, -49.151245f, 52.46409f);
		pista01p [75] = new Vector3 (1623.6794f, -52.654083f, 55.18791f);
		pista01p [76] = new Vector3 (1643.1835f, -56.25467f, 57.9241f);
		pista01p [77] = new Vector3 (1662.6875f, -59.855103f, 60.66027f);
		pista01p [78] = new Vector3 (1682.1917f, -63.45569f, 63.39648f);
		pista01p [79] = new Vector3 (1701.6956f, -67.056244f, 66.13266f);
		pista01p [80] = new Vector3 (1721.1997f, -70.6568f, 68.868866f);
		pista01p [81] = new Vector3 (1740.7037f, -74.257355f, 71.605064f);
		pista01p [82] = new Vector3 (1760.2076f, -77.85788f, 74.34123f);
		pista01p [83] = new Vector3 (1779.7009f, -81.5152f, 77.076996f);
		pista01p [84] = new Vector3 (1798.9797f, -86.16217f, 79.801605f);
		pista01p [85] = new Vector3 (1817.8926f, -92.137726f, 82.50059f);
		pista01p [86] = new Vector3 (1836.3383f, -99.44357f, 85.160065f);
		pista01p [87] = new Vector3 (1854.234f, -108.02426f, 87.76775f);
		pista01p [88] = new Vector3 (1871.4829f, -117.858f, 90.30995f);
		pista01p [89] = new Vector3 (1888.0079f, -128.88205f, 92.77495f);
		pista01p [90] = new Vector3 (1903.7305f, -141.04132f, 95.15102f);
		pista01p [91] = new Vector3 (1918.5685f, -154.2832f, 97.4259f);
		pista01p [92] = new Vector3 (1932.4645f, -168.52765f, 99.590294f);
		pista01p [93] = new Vector3 (1945.3486f, -183.71022f, 101.633415f);
		pista01p [94] = new Vector3 (1957.1558f, -199.76103f, 103.54512f);
		pista01p [95] = new Vector3 (1967.8408f, -216.5948f, 105.3176f);
		pista01p [96] = new Vector3 (1977.3452f, -234.1369f, 106.94149f);
		pista01p [97] = new Vector3 (1985.6158f, -252.30649f, 108.408066f);
		pista01p [98] = new Vector3 (1992.6227f, -271.0119f, 109.71147f);
		pista01p [99] = new Vector3 (1998.3152f, -290.16925f, 110.843285f);
		pista01p [100] = new Vector3 (2002.6664f, -309.68433f, 111.79808f);
		pista01p [101] = new Vector3 (2005.6598f, -329.46136f, 112.57182f);
		pista01p [102] = new Vector3 (2007.2627f, -349.40558f, 113.15828f);
		pista01p [103] = new Vector3 (2007.4923f, -369.41754f, 113.55801f);
		pista01p [104] = new Vector3 (2006.3334f, -389.39993f, 113.7671f);
		// Entries 105 through 118 keep the third component at about 113.8034 while x and y keep
		// changing. After the loop this run sits at a nearly constant y of about 114.0234.
		pista01p [105] = new Vector3 (2003.9271f, -409.27408f, 113.80345f);
		pista01p [106] = new Vector3 (2001.2595f, -429.117f, 113.80345f);
		pista01p [107] = new Vector3 (1998.5917f, -448.95993f, 113.803444f);
		pista01p [108] = new Vector3 (1995.924f, -468.80304f, 113.80345f);
		pista01p [109] = new Vector3 (1993.2565f, -488.6456f, 113.80346f);
		pista01p [110] = new Vector3 (1990.5889f, -508.48874f, 113.80346f);
		pista01p [111] = new Vector3 (1987.9211f, -528.33167f, 113.80347f);
		pista01p [112] = new Vector3 (1985.2534f, -548.17456f, 113.80345f);
		pista01p [113] = new Vector3 (1982.5857f, -568.0175f, 113.80345f);
		pista01p [114] = new Vector3 (1979.918f, -587.8605f, 113.80345f);
		pista01p [115] = new Vector3 (1977.2504f, -607.70325f, 113.80346f);
		pista01p [116] = new Vector3 (1974.5826f, -627.54626f, 113.803444f);
		pista01p [117] = new Vector3 (1971.915f, -647.3893f, 113.80345f);
		pista01p [118] = new Vector3 (1969.2473f, -667.2322f, 113.803444f);
		pista01p [119] = new Vector3 (1966.5697f, -687.07385f, 113.80266f);
		pista01p [120] = new Vector3 (1963.3999f, -706.8407f, 113.763336f);
		pista01p [121] = new Vector3 (1959.3839f, -726.45337f, 113.65741f);
		pista01p [122] = new Vector3 (1954.5267f, -745.8743f, 113.48493f);
		pista01p [123] = new Vector3 (1948.837f, -765.06714f, 113.24615f);
		pista01p [124] = new Vector3 (1942.3246f, -783.9956f, 112.94146f);
		pista01p [125] = new Vector3 (1935.0024f, -802.62476f, 112.571526f);
		pista01p [126] = new Vector3 (1926.8839f, -820.9192f, 112.136986f);
		pista01p [127] = new Vector3 (1917.985f, -838.8455f, 111.638695f);
		pista01p [128] = new Vector3 (1908.3228f, -856.37036f, 111.07767f);
		pista01p [129] = new Vector3 (1897.9161f, -873.4615f, 110.45498f);
		pista01p [130] = new Vector3 (1886.7844f, -890.0873f, 109.77183f);
		pista01p [131] = new Vector3 (1874.9493f, -906.21655f, 109.02952f);
		pista01p [132] = new Vector3 (1862.4323f, -921.82043f, 108.229416f);
		pista01p [133] = new Vector3 (1849.2568f, -936.86914f, 107.373055f);
		pista01p [134] = new Vector3 (1835.4473f, -951.33484f, 106.461975f);
		pista01p [135] = new Vector3 (1821.0292f, -965.19037f, 105.49785f);
		pista01p [136] = new Vector3 (1806.0288f, -978.40955f, 104.482445f);
		pista01p [137] = new Vector3 (1790.4739f, -990.96716f, 103.41763f);
		pista01p [138] = new Vector3 (1774.3927f, -1002.83936f, 102.30533f);
		pista01p [139] = new Vector3 (1757.8154f, -1014.0036f, 101.14763f);
		pista01p [140] = new Vector3 (1740.7725f, -1024.4386f, 99.94665f);
		pista01p [141] = new Vector3 (1723.2961f, -1034.1249f, 98.70464f);
		pista01p [142] = new Vector3 (1705.4192f, -1043.0449f, 97.423965f);
		pista01p [143] = new Vector3 (1687.1758f, -1051.1826f, 96.107086f);
		pista01p [144] = new Vector3 (1668.6044f, -1058.5366f, 94.75691f);
		// Entries 145 through 166 again step by near-constant amounts: x falls by about 18.6974
		// and the third component by about 1.3632 per entry. After the loop this run is a straight
		// stretch whose y drops by that same amount at each step.
		pista01p [145] = new Vector3 (1649.907f, -1065.5656f, 93.3937f);
		pista01p [146] = new Vector3 (1631.2095f, -1072.5947f, 92.03052f);
		pista01p [147] = new Vector3 (1612.5121f, -1079.6237f, 90.66731f);
		pista01p [148] = new Vector3 (1593.815f, -1086.6527f, 89.30413f);
		pista01p [149] = new Vector3 (1575.1174f, -1093.6816f, 87.94094f);
		pista01p [150] = new Vector3 (1556.42f, -1100.7107f, 86.57774f);
		pista01p [151] = new Vector3 (1537.7227f, -1107.7397f, 85.214554f);
		pista01p [152] = new Vector3 (1519.0251f, -1114.7688f, 83.85134f);
		pista01p [153] = new Vector3 (1500.3276f, -1121.7979f, 82.48814f);
		pista01p [154] = new Vector3 (1481.6306f, -1128.8267f, 81.12497f);
		pista01p [155] = new Vector3 (1462.933f, -1135.8557f, 79.76175f);
		pista01p [156] = new Vector3 (1444.2356f, -1142.8848f, 78.39855f);
		pista01p [157] = new Vector3 (1425.5381f, -1149.9138f, 77.035355f);
		pista01p [158] = new Vector3 (1406.8408f, -1156.9427f, 75.67217f);
		pista01p [159] = new Vector3 (1388.1434f, -1163.9718f, 74.30897f);
		pista01p [160] = new Vector3 (1369.4458f, -1171.0009f, 72.94576f);
		pista01p [161] = new Vector3 (1350.7485f, -1178.0298f, 71.58258f);
		pista01p [162] = new Vector3 (1332.051f, -1185.0588f, 70.21937f);
		pista01p [163] = new Vector3 (1313.3538f, -1192.0879f, 68.85618f);
		pista01p [164] = new Vector3 (1294.6565f, -1199.1167f, 67.493004f);
		pista01p [165] = new Vector3 (1275.959f, -1206.1458f, 66.12979f);
		pista01p [166] = new Vector3 (1257.2617f, -1213.1748f, 64.7666f);
		pista01p [167] = new Vector3 (1238.4716f, -1219.943f, 63.392853f);
		pista01p [168] = new Vector3 (1219.22f, -1225.2286f, 61.96425f);
		pista01p [169] = new Vector3 (1199.5874f, -1228.8323f, 60.484478f);
		pista01p [170] = new Vector3 (1179.721f, -1230.7325f, 58.96469f);
		pista01p [171] = new Vector3 (1159.7664f, -1230.9111f, 57.415997f);
		pista01p [172] = new Vector3 (1139.8721f, -1229.3724f, 55.85f);
		pista01p [173] = new Vector3 (1120.1841f, -1226.1282f, 54.278156f);
		pista01p [174] = new Vector3 (1100.8489f, -1221.1992f, 52.71216f);
		pista01p [175] = new Vector3 (1082.0072f, -1214.6267f, 51.16347f);
		pista01p [176] = new Vector3 (1063.8022f, -1206.4484f, 49.643677f);
		pista01p [177] = new Vector3 (1046.3654f, -1196.7341f, 48.163914f);
		pista01p [178] = new Vector3 (1029.8293f, -1185.5477f, 46.735294f);
		pista01p [179] = new Vector3 (1013.9664f, -1173.4119f, 45.346836f);
		pista01p [180] = new Vector3 (998.1254f, -1161.2461f, 43.959698f);
		pista01p [181] = new Vector3 (982.2848f, -1149.0806f, 42.572594f);
		pista01p [182] = new Vector3 (966.44385f, -1136.9148f, 41.185455f);
		pista01p [183] = new Vector3 (950.6033f, -1124.7491f, 39.798347f);
		pista01p [184] = new Vector3 (934.7624f, -1112.5833f, 38.411217f);
		pista01p [185] = new Vector3 (918.92175f, -1100.4177f, 37.024113f);
		pista01p [186] = new Vector3 (903.0812f, -1088.2522f, 35.637f);
		pista01p [187] = new Vector3 (887.2403f, -1076.0863f, 34.24987f);
		pista01p [188] = new Vector3 (871.3997f, -1063.9207f, 32.86277f);
		pista01p [189] = new Vector3 (855.51825f, -1051.8069f, 31.486378f);
		pista01p [190] = new Vector3 (839.1907f, -1040.2911f, 30.232653f);
		pista01p [191] = new Vector3 (822.3336f, -1029.5474f, 29.135191f);
		pista01p [192] = new Vector3 (804.9859f, -1019.6f, 28.196463f);
		pista01p [193] = new Vector3 (787.1868f, -1010.4689f, 27.418139f);
		pista01p [194] = new Vector3 (768.9769f, -1002.17456f, 26.801949f);
		pista01p [195] = new Vector3 (750.3946f, -994.7393f, 26.350039f);
		pista01p [196] = new Vector3 (731.48376f, -988.1762f, 26.06266f);
		pista01p [197] = new Vector3 (712.28656f, -982.49927f, 25.940378f);
		pista01p [198] = new Vector3 (692.8447f, -977.72394f, 25.983976f);
		pista01p [199] = new Vector3 (673.2027f, -973.86084f, 26.193312f);
		pista01p [200] = new Vector3 (653.40424f, -970.91644f, 26.567553f);
		pista01p [201] = new Vector3 (633.49414f, -968.89777f, 27.105904f);
		pista01p [202] = new Vector3 (613.5161f, -967.8125f, 27.807756f);
		pista01p [203] = new Vector3 (593.51514f, -967.4855f, 28.640978f);
		pista01p [204] = new Vector3 (573.51294f, -967.2312f, 29.486769f);
		pista01p [205] = new Vector3 (553.5108f, -966.977f, 30.33257f);
		pista01p [206] = new Vector3 (533.50903f, -966.7226f, 31.17834f);
		pista01p [207] = new Vector3 (513.5076f, -966.46844f, 32.02411f);
		pista01p [208] = new Vector3 (493.50546f, -966.21423f, 32.8699f);
		pista01p [209] = new Vector3 (473.5033f, -965.9599f, 33.715694f);
		pista01p [210] = new Vector3 (453.5015f, -965.7057f, 34.56147f);
		pista01p [211] = new Vector3 (433.49933f, -965.4514f, 35.40727f);
		pista01p [212] = new Vector3 (413.4975f, -965.1971f, 36.25304f);
		pista01p [213] = new Vector3 (393.49533f, -964.9428f, 37.09884f);
		pista01p [214] = new Vector3 (373.4935f, -964.6886f, 37.94462f);
		pista01p [215] = new Vector3 (353.49133f, -964.4343f, 38.790413f);
		pista01p [216] = new Vector3 (333.48917f, -964.1801f, 39.636204f);
		pista01p [217] = new Vector3 (313.48734f, -963.9258f, 40.481987f);
		pista01p [218] = new Vector3 (293.4859f, -963.6716f, 41.327747f);
		pista01p [219] = new Vector3 (273.4837f, -963.4173f, 42.173542f);
		pista01p [220] = new Vector3 (253.48193f, -963.1476f, 43.0202f);
		pista01p [221] = new Vector3 (233.49463f, -962.4034f, 43.89306f);
		pista01p [222] = new Vector3 (213.54584f, -960.9743f, 44.803047f);
		pista01p [223] = new Vector3 (193.66101f, -958.8515f, 45.749573f);
		pista01p [224] = new Vector3 (173.86261f, -956.04364f, 46.73123f);
		pista01p [225] = new Vector3 (154.17487f, -952.5551f, 47.746765f);
		pista01p [226] = new Vector3 (134.62213f, -948.3818f, 48.79539f);
		pista01p [227] = new Vector3 (115.22626f, -943.5386f, 49.87536f);
		pista01p [228] = new Vector3 (96.01184f, -938.0265f, 50.98558f);
		pista01p [229] = new Vector3 (77.00244f, -931.8508f, 52.124798f);
		pista01p [230] = new Vector3 (58.21765f, -925.0248f, 53.291443f);
		pista01p [231] = new Vector3 (39.683044f, -917.5502f, 54.484337f);
		pista01p [232] = new Vector3 (21.42035f, -909.4386f, 55.701935f);
		pista01p [233] = new Vector3 (3.448669f, -900.70337f, 56.942684f);
		// From this entry through entry 304 the listed x is negative. The loop negates x, so these
		// become positive; for example -14.205688 becomes 14.205688.
		pista01p [234] = new Vector3 (-14.205688f, -891.34717f, 58.20535f);
		pista01p [235] = new Vector3 (-31.525208f, -881.3866f, 59.488247f);
		pista01p [236] = new Vector3 (-48.489807f, -870.8358f, 60.789753f);
		pista01p [237] = new Vector3 (-65.07361f, -859.6975f, 62.10864f);
		pista01p [238] = new Vector3 (-81.263f, -847.9952f, 63.44302f);
		pista01p [239] = new Vector3 (-97.03546f, -835.73865f, 64.79138f);
		pista01p [240] = new Vector3 (-112.37079f, -822.94147f, 66.15214f);
		pista01p [241] = new Vector3 (-127.25696f, -809.6244f, 67.523605f);
		pista01p [242] = new Vector3 (-141.7461f, -795.8758f, 68.90296f);
		pista01p [243] = new Vector3 (-156.18933f, -782.07947f, 70.28311f);
		pista01p [244] = new Vector3 (-170.63306f, -768.2831f, 71.663284f);
		pista01p [245] = new Vector3 (-185.07642f, -754.4869f, 73.043434f);
		pista01p [246] = new Vector3 (-199.52008f, -740.6904f, 74.423615f);
		pista01p [247] = new Vector3 (-213.96338f, -726.89417f, 75.80376f);
		pista01p [248] = new Vector3 (-228.40698f, -713.09766f, 77.18393f);
		pista01p [249] = new Vector3 (-242.85059f, -699.30115f, 78.5641f);
		pista01p [250] = new Vector3 (-257.29395f, -685.5049f, 79.944244f);
		pista01p [251] = new Vector3 (-271.73706f, -671.7089f, 81.32437f);
		pista01p [252] = new Vector3 (-286.18066f, -657.9124f, 82.704544f);
		pista01p [253] = new Vector3 (-300.62427f, -644.1159f, 84.08472f);
		pista01p [254] = new Vector3 (-315.06763f, -630.3197f, 85.46486f);
		pista01p [255] = new Vector3 (-329.51123f, -616.5232f, 86.84503f);
		pista01p [256] = new Vector3 (-343.70862f, -602.4719f, 88.16909f);
		pista01p [257] = new Vector3 (-357.0719f, -587.61017f, 89.30662f);
		pista01p [258] = new Vector3 (-369.531f, -571.9702f, 90.24854f);
		pista01p [259] = new Vector3 (-381.04077f, -555.6084f, 90.99152f);
		pista01p [260] = new Vector3 (-391.5603f, -538.5852f, 91.532974f);
		pista01p [261] = new Vector3 (-401.04016f, -520.9572f, 91.86887f);
		pista01p [262] = new Vector3 (-409.45825f, -502.79614f, 92.00046f);
		pista01p [263] = new Vector3 (-416.78662f, -484.16736f, 91.92763f);
		pista01p [264] = new Vector3 (-422.98596f, -465.13495f, 91.64832f);
		pista01p [265] = new Vector3 (-428.04785f, -445.77344f, 91.166214f);
		pista01p [266] = new Vector3 (-431.95154f, -426.15115f, 90.4826f);
		pista01p [267] = new Vector3 (-434.67346f, -406.33862f, 89.598335f);
		pista01p [268] = new Vector3 (-436.21448f, -386.4088f, 88.51841f);
		pista01p [269] = new Vector3 (-436.56348f, -366.43423f, 87.245926f);
		pista01p [270] = new Vector3 (-435.71094f, -346.48737f, 85.78421f);
		pista01p [271] = new Vector3 (-433.6692f, -326.64142f, 84.13998f);
		pista01p [272] = new Vector3 (-430.44397f, -306.9689f, 82.31908f);
		pista01p [273] = new Vector3 (-426.04138f, -287.5431f, 80.32728f);
		pista01p [274] = new Vector3 (-420.48303f, -268.4328f, 78.17263f);
		pista01p [275] = new Vector3 (-414.2218f, -249.54938f, 75.92123f);
		pista01p [276] = new Vector3 (-407.94568f, -230.67082f, 73.66783f);
		pista01p [277] = new Vector3 (-401.66992f, -211.79216f, 71.414444f);
		pista01p [278] = new Vector3 (-395.39404f, -192.91386f, 69.16108f);
		pista01p [279] = new Vector3 (-389.11792f, -174.03531f, 66.90768f);
		pista01p [280] = new Vector3 (-382.84192f, -155.15704f, 64.65432f);
		pista01p [281] = new Vector3 (-376.56604f, -136.27844f, 62.400925f);
		pista01p [282] = new Vector3 (-370.29016f, -117.40018f, 60.14756f);
		pista01p [283] = new Vector3 (-364.01416f, -98.521576f, 57.894157f);
		pista01p [284] = new Vector3 (-357.50427f, -79.728516f, 55.615856f);
		pista01p [285] = new Vector3 (-349.1726f, -61.70395f, 53.151104f);
		pista01p [286] = new Vector3 (-338.80334f, -44.797607f, 50.497246f);
		pista01p [287] = new Vector3 (-326.53833f, -29.23819f, 47.69035f);
		pista01p [288] = new Vector3 (-312.54578f, -15.235168f, 44.76865f);
		pista01p [289] = new Vector3 (-297.01868f, -2.974579f, 41.77187f);
		pista01p [290] = new Vector3 (-280.16956f, 7.385559f, 38.740356f);
		pista01p [291] = new Vector3 (-262.22034f, 15.696228f, 35.71491f);
		pista01p [292] = new Vector3 (-243.41284f, 21.845184f, 32.73634f);
		pista01p [293] = new Vector3 (-224.00073f, 25.744293f, 29.845232f);
		pista01p [294] = new Vector3 (-204.2467f, 27.340485f, 27.080704f);
		pista01p [295] = new Vector3 (-184.40271f, 27.118835f, 24.440193f);
		pista01p [296] = new Vector3 (-164.5586f, 26.75766f, 21.810091f);
		pista01p [297] = new Vector3 (-144.71417f, 26.396393f, 19.179976f);
		pista01p [298] = new Vector3 (-124.86932f, 26.035126f, 16.549807f);
		pista01p [299] = new Vector3 (-105.024536f, 25.673828f, 13.919631f);
		pista01p [300] = new Vector3 (-85.18005f, 25.312622f, 11.28951f);
		pista01p [301] = new Vector3 (-65.33215f, 24.953888f, 8.681114f);
		pista01p [302] = new Vector3 (-45.44928f, 24.628662f, 6.355978f);
		pista01p [303] = new Vector3 (-25.52649f, 24.346039f, 4.391529f);
		pista01p [304] = new Vector3 (-5.571228f, 24.106018f, 2.788536f);
		pista01p [305] = new Vector3 (14.410339f, 23.908813f, 1.547857f);
		pista01p [306] = new Vector3 (34.41223f, 23.754517f, 0.669608f);
		pista01p [307] = new Vector3 (54.425903f, 23.643036f, 0.154039f);
		pista01p [308] = new Vector3 (74.44617f, 23.574371f, 0f);
		pista01p [309] = new Vector3 (94.46771f, 23.523834f, 0f);
		pista01p [310] = new Vector3 (114.48932f, 23.47342f, 0f);
		pista01p [311] = new Vector3 (134.5105f, 23.422943f, 0f);
		pista01p [312] = new Vector3 (154.53204f, 23.372467f, 0f);
		pista01p [313] = new Vector3 (174.55322f, 23.32196f, 0f);
		pista01p [314] = new Vector3 (194.57477f, 23.271484f, 0f);
		pista01p [315] = new Vector3 (214.59595f, 23.221008f, 0f);
		// Entries 316, 317 and 318 repeat entries 0, 1 and 2 value for value. After the loop the
		// pairs stay equal: entry 0 and entry 316 both become (-234.61768, 0.22, -23.170532). The
		// sequence therefore ends by passing over its first three points again.
		pista01p [316] = new Vector3 (234.61768f, 23.170532f, 0f);
		pista01p [317] = new Vector3 (254.63904f, 23.120056f, 0f);
		pista01p [318] = new Vector3 (274.6604f, 23.06958f, 0f);
		
		// tempY holds one original y value at a time as a swap buffer. Its starting value is never
		// read.
		float tempY = 0f;
		// The bound is taken from Length, so it follows the allocation if the point count changes.
		// Each index is visited once, so each point is remapped exactly once per call.
		for(int i = 0 ; i<pista01p.Length;i++)
		{
			// The components are written directly into the array element. This works because
			// indexing a Vector3[] yields the element itself as a variable. Through a
			// List<Vector3> or a property, the indexer would return a copy, and the compiler would
			// reject assigning to its fields.
			pista01p[i].x = -pista01p[i].x;
			// The old y is saved in tempY before the next line overwrites it. Without it, z would
			// receive the new height instead of the original y.
			tempY = pista01p[i].y;
			// The original third component becomes the new y, which is Unity's up axis, and the
			// fixed 0.22 raises every point by that amount. For entry 105, 113.80345 becomes
			// 114.02345.
			pista01p[i].y = pista01p[i].z+0.22f;
			// Negating both the saved y and x means each point's horizontal (x, z) position is its
			// original (x, y) position with both signs flipped. For entry 105, y = -409.27408
			// becomes z = 409.27408, and x = 2003.9271 becomes -2003.9271.
			pista01p[i].z = -tempY;
			
		}
		
		// The spline is built only after the loop has finished, so it receives the remapped
		// points. The array reference itself is passed; this method does not copy it first.
		path = new GoSpline(pista01p, false);
		// buildPath runs right after construction and before the method returns. Callers that read
		// path after iniciaPista02 has returned get a spline on which buildPath has already been
		// called.
		path.buildPath();
	}

}
