/*
 * Fills the shared pista01p array with 318 literal control points, converts each point into
 * Unity's axis layout, and builds the static path spline from the converted array. Data moves in
 * one direction. The literal vectors are written into pista01p, the loop rewrites each element in
 * place, and only then is a GoSpline built over that same array and asked to build its path.
 * Nothing is read or returned, and the only lasting effect is on the two static fields pista01p
 * and path, which each call replaces.
 */
using UnityEngine;
#pragma warning disable

public static partial class staticVars {
    /// <summary>
    /// Private, so only code inside staticVars can run it. It takes no arguments, so a second call
    /// makes a new array with the same literal values and a new spline.
    /// </summary>
    private static void iniciaPista04() {
        // The size must equal the highest index written below plus one (317 + 1 = 318). A smaller
        // size would throw IndexOutOfRangeException at the first assignment past the end. A larger
        // one would leave trailing zero vectors that the loop would still turn into (0, 0.22, 0)
        // and hand to the spline.
        pista01p = new Vector3[318];
		// Points are stored in their raw layout. The loop at the end moves each third component
		// into y and each second component into z, so here the second value is a horizontal
		// coordinate and the third becomes the vertical one. Neighbours sit about 20 units apart:
		// from here to index 1 the step is (20.04876, -0.167114, 0.051448).
		pista01p[0]= new Vector3(-164.73434f, 17.650696f, 11.747292f);
		pista01p[1]= new Vector3(-144.68558f, 17.483582f, 11.79874f);
		pista01p[2]= new Vector3(-124.6368f, 17.316406f, 11.850185f);
		pista01p[3]= new Vector3(-104.58803f, 17.149414f, 11.901635f);
		pista01p[4]= new Vector3(-84.53926f, 16.9823f, 11.953083f);
		pista01p[5]= new Vector3(-64.49046f, 16.815247f, 12.004529f);
		pista01p[6]= new Vector3(-44.441696f, 16.648132f, 12.055977f);
		pista01p[7]= new Vector3(-24.392944f, 16.480957f, 12.107425f);
		pista01p[8]= new Vector3(-4.344193f, 16.313782f, 12.158872f);
		pista01p[9]= new Vector3(15.704575f, 16.146667f, 12.21032f);
		// Indices 0 to 10 share almost the same step, giving a straight run. From this point the
		// step direction starts turning: the step to index 11 is about (19.91, -2.20, -0.14) and
		// the next is about (19.29, -5.36, -0.43), which traces a bend.
		pista01p[10]= new Vector3(35.75276f, 15.944519f, 12.258512f);
		pista01p[11]= new Vector3(55.65886f, 13.74585f, 12.121254f);
		pista01p[12]= new Vector3(74.951035f, 8.387329f, 11.689174f);
		pista01p[13]= new Vector3(93.11583f, -0.016174f, 10.971195f);
		pista01p[14]= new Vector3(109.689224f, -11.21698f, 9.988727f);
		pista01p[15]= new Vector3(124.25908f, -24.90503f, 8.769119f);
		pista01p[16]= new Vector3(136.45876f, -40.724915f, 7.344074f);
		pista01p[17]= new Vector3(145.97282f, -58.276245f, 5.749638f);
		pista01p[18]= new Vector3(152.53563f, -77.11896f, 4.025685f);
		pista01p[19]= new Vector3(155.94804f, -96.77002f, 2.21632f);
		pista01p[20]= new Vector3(156.13329f, -116.71155f, 0.369265f);
		// This third component, -0.790815, is lower than both neighbours at indices 20 and 22.
		// After conversion it becomes y = -0.570815, so a local dip sits here.
		pista01p[21]= new Vector3(154.16472f, -136.62164f, -0.790815f);
		pista01p[22]= new Vector3(152.63945f, -156.60406f, -0.357185f);
		pista01p[23]= new Vector3(151.47942f, -176.55182f, 1.264843f);
		pista01p[24]= new Vector3(150.48705f, -196.42328f, 3.731414f);
		pista01p[25]= new Vector3(149.46758f, -216.2232f, 6.713961f);
		pista01p[26]= new Vector3(148.2288f, -235.97958f, 9.896149f);
		pista01p[27]= new Vector3(146.67693f, -255.728f, 12.989782f);
		pista01p[28]= new Vector3(145.19167f, -275.50598f, 15.922729f);
		pista01p[29]= new Vector3(143.82292f, -295.31284f, 18.715471f);
		pista01p[30]= new Vector3(142.5595f, -315.143f, 21.389065f);
		pista01p[31]= new Vector3(142.67638f, -334.98526f, 24.16891f);
		pista01p[32]= new Vector3(145.29167f, -354.6161f, 27.208359f);
		pista01p[33]= new Vector3(150.36858f, -373.72354f, 30.459688f);
		pista01p[34]= new Vector3(157.82304f, -392.00574f, 33.87106f);
		pista01p[35]= new Vector3(167.5276f, -409.17834f, 37.388092f);
		pista01p[36]= new Vector3(179.32268f, -424.97723f, 40.955494f);
		pista01p[37]= new Vector3(193.02303f, -439.15692f, 44.51761f);
		pista01p[38]= new Vector3(208.41908f, -451.4918f, 48.018738f);
		pista01p[39]= new Vector3(225.27577f, -461.7794f, 51.403454f);
		pista01p[40]= new Vector3(243.33052f, -469.85016f, 54.617733f);
		pista01p[41]= new Vector3(262.3238f, -475.48724f, 57.601307f);
		pista01p[42]= new Vector3(281.80444f, -479.30817f, 60.388073f);
		pista01p[43]= new Vector3(301.39044f, -482.61472f, 63.11533f);
		pista01p[44]= new Vector3(320.9643f, -485.99615f, 65.83758f);
		pista01p[45]= new Vector3(340.58185f, -489.3852f, 68.210236f);
		pista01p[46]= new Vector3(360.25134f, -492.78326f, 70.08853f);
		pista01p[47]= new Vector3(379.9444f, -496.1853f, 71.6984f);
		pista01p[48]= new Vector3(399.63763f, -499.5874f, 73.3078f);
		pista01p[49]= new Vector3(419.30145f, -503.1468f, 74.91414f);
		pista01p[50]= new Vector3(438.5431f, -508.517f, 76.47834f);
		pista01p[51]= new Vector3(457.0315f, -516.09766f, 77.97147f);
		pista01p[52]= new Vector3(474.51532f, -525.78625f, 79.373245f);
		pista01p[53]= new Vector3(490.75922f, -537.44763f, 80.664795f);
		pista01p[54]= new Vector3(505.5478f, -550.9185f, 81.82905f);
		pista01p[55]= new Vector3(518.68506f, -566.0148f, 82.85057f);
		pista01p[56]= new Vector3(529.9938f, -582.53406f, 83.715614f);
		pista01p[57]= new Vector3(539.3175f, -600.2572f, 84.41214f);
		pista01p[58]= new Vector3(546.5229f, -618.94794f, 84.93015f);
		pista01p[59]= new Vector3(551.50555f, -638.35376f, 85.262054f);
		pista01p[60]= new Vector3(554.2163f, -658.2074f, 85.404854f);
		pista01p[61]= new Vector3(555.84467f, -678.1905f, 85.45791f);
		pista01p[62]= new Vector3(557.16394f, -698.1948f, 85.59586f);
		pista01p[63]= new Vector3(557.6552f, -718.23346f, 85.9608f);
		pista01p[64]= new Vector3(557.3087f, -738.26965f, 86.554375f);
		pista01p[65]= new Vector3(556.1255f, -758.26587f, 87.37545f);
		pista01p[66]= new Vector3(554.1784f, -778.19336f, 88.40339f);
		// Indices 66 to 71 repeat almost the same step of about (-2.09, -19.91, 1.07). That makes
		// a straight stretch on which the value that becomes height climbs about 1.07 per point.
		pista01p[67]= new Vector3(552.0869f, -798.1049f, 89.47037f);
		pista01p[68]= new Vector3(549.9953f, -818.0165f, 90.53734f);
		pista01p[69]= new Vector3(547.9037f, -837.92804f, 91.604294f);
		pista01p[70]= new Vector3(545.81226f, -857.83954f, 92.67125f);
		pista01p[71]= new Vector3(543.6909f, -877.7484f, 93.729935f);
		pista01p[72]= new Vector3(541.2204f, -897.6216f, 94.690796f);
		pista01p[73]= new Vector3(538.31396f, -917.4413f, 95.528885f);
		pista01p[74]= new Vector3(534.97266f, -937.19696f, 96.243645f);
		pista01p[75]= new Vector3(531.1989f, -956.87885f, 96.83488f);
		pista01p[76]= new Vector3(526.9941f, -976.47644f, 97.30211f);
		pista01p[77]= new Vector3(522.3608f, -995.9798f, 97.645226f);
		pista01p[78]= new Vector3(517.4937f, -1015.4276f, 97.92033f);
		pista01p[79]= new Vector3(512.62616f, -1034.8755f, 98.19522f);
		pista01p[80]= new Vector3(507.75842f, -1054.3232f, 98.470116f);
		pista01p[81]= new Vector3(502.8907f, -1073.771f, 98.74502f);
		// Index 82 holds the largest third component of all 318 points, 98.96806, so after
		// conversion it is the highest point, at y = 99.18806.
		pista01p[82]= new Vector3(496.8838f, -1092.8573f, 98.96806f);
		pista01p[83]= new Vector3(485.92865f, -1109.562f, 98.94671f);
		pista01p[84]= new Vector3(470.60333f, -1122.375f, 98.667206f);
		pista01p[85]= new Vector3(452.23303f, -1130.2083f, 98.154205f);
		pista01p[86]= new Vector3(432.38477f, -1132.3563f, 97.45057f);
		pista01p[87]= new Vector3(412.424f, -1130.6636f, 96.65185f);
		pista01p[88]= new Vector3(392.50958f, -1128.5497f, 95.85196f);
		pista01p[89]= new Vector3(373.40112f, -1122.6888f, 95.07319f);
		pista01p[90]= new Vector3(356.20856f, -1112.4908f, 94.358f);
		pista01p[91]= new Vector3(341.89746f, -1098.5298f, 93.746605f);
		pista01p[92]= new Vector3(331.13275f, -1081.6625f, 93.26801f);
		pista01p[93]= new Vector3(321.333f, -1064.1803f, 92.83022f);
		pista01p[94]= new Vector3(307.7354f, -1049.5897f, 92.37356f);
		pista01p[95]= new Vector3(291.54108f, -1037.7894f, 91.941154f);
		pista01p[96]= new Vector3(273.19647f, -1029.8748f, 91.88855f);
		pista01p[97]= new Vector3(253.36235f, -1027.5051f, 92.32782f);
		pista01p[98]= new Vector3(233.68745f, -1030.864f, 93.22143f);
		pista01p[99]= new Vector3(215.79836f, -1039.6746f, 94.49536f);
		pista01p[100]= new Vector3(199.84401f, -1051.7426f, 95.58971f);
		pista01p[101]= new Vector3(185.5811f, -1065.8043f, 96.05148f);
		pista01p[102]= new Vector3(173.26689f, -1081.6064f, 95.87235f);
		pista01p[103]= new Vector3(163.12346f, -1098.8638f, 95.05564f);
		pista01p[104]= new Vector3(155.333f, -1117.2654f, 93.616165f);
		pista01p[105]= new Vector3(149.55229f, -1136.364f, 91.68905f);
		// Indices 105 to 111 step by about (-5.59, -19.15, -1.97), for example (138.36464 -
		// 143.95851, -1174.6686 + 1155.5162, 87.74773 - 89.71839). This is a straight stretch
		// whose future height drops almost 2 units per point.
		pista01p[106]= new Vector3(143.95851f, -1155.5162f, 89.71839f);
		pista01p[107]= new Vector3(138.36464f, -1174.6686f, 87.74773f);
		pista01p[108]= new Vector3(132.77065f, -1193.8208f, 85.77704f);
		pista01p[109]= new Vector3(127.17677f, -1212.973f, 83.80636f);
		pista01p[110]= new Vector3(121.58284f, -1232.1252f, 81.835686f);
		pista01p[111]= new Vector3(115.8705f, -1251.2472f, 79.91239f);
		pista01p[112]= new Vector3(109.906235f, -1270.3016f, 78.09047f);
		pista01p[113]= new Vector3(103.69063f, -1289.2856f, 76.37026f);
		pista01p[114]= new Vector3(97.225296f, -1308.1948f, 74.7522f);
		pista01p[115]= new Vector3(90.51134f, -1327.0256f, 73.23657f);
		pista01p[116]= new Vector3(83.66066f, -1345.812f, 71.777596f);
		pista01p[117]= new Vector3(76.80968f, -1364.5981f, 70.318756f);
		pista01p[118]= new Vector3(69.95851f, -1383.3843f, 68.85992f);
		pista01p[119]= new Vector3(63.107437f, -1402.1704f, 67.40108f);
		pista01p[120]= new Vector3(56.256332f, -1420.9567f, 65.94222f);
		pista01p[121]= new Vector3(48.197952f, -1439.2236f, 64.40517f);
		pista01p[122]= new Vector3(36.978073f, -1455.7153f, 62.682705f);
		pista01p[123]= new Vector3(22.934448f, -1469.8649f, 60.829975f);
		pista01p[124]= new Vector3(6.540802f, -1481.1969f, 58.909374f);
		pista01p[125]= new Vector3(-11.65239f, -1489.3303f, 56.985443f);
		pista01p[126]= new Vector3(-31.034683f, -1493.9902f, 55.122807f);
		pista01p[127]= new Vector3(-50.77687f, -1496.98f, 53.307636f);
		pista01p[128]= new Vector3(-70.57333f, -1499.5374f, 51.484734f);
		pista01p[129]= new Vector3(-90.521515f, -1499.9741f, 49.6346f);
		pista01p[130]= new Vector3(-110.38758f, -1498.1185f, 47.77788f);
		pista01p[131]= new Vector3(-129.91043f, -1493.9948f, 45.93897f);
		pista01p[132]= new Vector3(-148.8349f, -1487.6555f, 44.141895f);
		pista01p[133]= new Vector3(-166.99896f, -1479.387f, 42.3695f);
		pista01p[134]= new Vector3(-183.69966f, -1468.477f, 40.581917f);
		pista01p[135]= new Vector3(-198.45792f, -1455.0521f, 38.821156f);
		pista01p[136]= new Vector3(-210.91357f, -1439.4591f, 37.131115f);
		pista01p[137]= new Vector3(-220.76212f, -1422.0906f, 35.553635f);
		pista01p[138]= new Vector3(-227.75221f, -1403.3756f, 34.12832f);
		pista01p[139]= new Vector3(-231.70502f, -1383.78f, 32.891006f);
		pista01p[140]= new Vector3(-232.51392f, -1363.7944f, 31.87324f);
		pista01p[141]= new Vector3(-231.84038f, -1343.7864f, 31.037697f);
		pista01p[142]= new Vector3(-234.3834f, -1323.9407f, 30.242945f);
		pista01p[143]= new Vector3(-240.35117f, -1304.8408f, 29.503963f);
		pista01p[144]= new Vector3(-249.56042f, -1287.0728f, 28.843412f);
		pista01p[145]= new Vector3(-261.69336f, -1271.1492f, 28.27998f);
		pista01p[146]= new Vector3(-274.7876f, -1255.9749f, 27.754345f);
		// Indices 146 to 153 form another straight run with a nearly constant step of about
		// (-13.09, 15.17, -0.53). For example, 147 minus 146 gives (-13.0939, 15.1738, -0.52562).
		pista01p[147]= new Vector3(-287.8815f, -1240.8011f, 27.228725f);
		pista01p[148]= new Vector3(-300.97577f, -1225.627f, 26.703089f);
		pista01p[149]= new Vector3(-314.0699f, -1210.4529f, 26.177456f);
		pista01p[150]= new Vector3(-327.16403f, -1195.2788f, 25.651825f);
		pista01p[151]= new Vector3(-340.25818f, -1180.1049f, 25.126194f);
		pista01p[152]= new Vector3(-353.35233f, -1164.9308f, 24.600563f);
		pista01p[153]= new Vector3(-366.58948f, -1149.8843f, 24.07075f);
		pista01p[154]= new Vector3(-381.15695f, -1136.1359f, 23.50267f);
		pista01p[155]= new Vector3(-397.17432f, -1124.1093f, 22.89451f);
		pista01p[156]= new Vector3(-414.43988f, -1113.9586f, 22.25394f);
		pista01p[157]= new Vector3(-432.73456f, -1105.8083f, 21.589071f);
		pista01p[158]= new Vector3(-451.82666f, -1099.7599f, 20.908314f);
		pista01p[159]= new Vector3(-471.4763f, -1095.8904f, 20.220224f);
		pista01p[160]= new Vector3(-491.43622f, -1094.2512f, 19.533476f);
		pista01p[161]= new Vector3(-511.45422f, -1094.8666f, 18.856764f);
		pista01p[162]= new Vector3(-531.3922f, -1096.8713f, 18.190178f);
		pista01p[163]= new Vector3(-551.3308f, -1098.8677f, 17.520073f);
		pista01p[164]= new Vector3(-571.34033f, -1099.6808f, 16.70174f);
		pista01p[165]= new Vector3(-591.3322f, -1098.7009f, 15.664546f);
		pista01p[166]= new Vector3(-611.1445f, -1095.9387f, 14.417224f);
		pista01p[167]= new Vector3(-630.6165f, -1091.416f, 12.969801f);
		pista01p[168]= new Vector3(-649.5902f, -1085.1683f, 11.333908f);
		pista01p[169]= new Vector3(-667.91223f, -1077.2478f, 9.522943f);
		pista01p[170]= new Vector3(-685.6256f, -1068.0591f, 7.584528f);
		pista01p[171]= new Vector3(-703.2903f, -1058.7773f, 5.636946f);
		pista01p[172]= new Vector3(-720.9548f, -1049.495f, 3.68939f);
		pista01p[173]= new Vector3(-738.2366f, -1039.5231f, 1.768438f);
		pista01p[174]= new Vector3(-754.7122f, -1028.2593f, -0.093645f);
		pista01p[175]= new Vector3(-770.2869f, -1015.769f, -1.886129f);
		pista01p[176]= new Vector3(-784.8708f, -1002.12476f, -3.598681f);
		pista01p[177]= new Vector3(-798.3798f, -987.40515f, -5.221406f);
		pista01p[178]= new Vector3(-811.0133f, -971.9145f, -6.769156f);
		pista01p[179]= new Vector3(-823.58795f, -956.3749f, -8.311796f);
		pista01p[180]= new Vector3(-836.1625f, -940.8351f, -9.854443f);
		pista01p[181]= new Vector3(-848.737f, -925.2953f, -11.397089f);
		pista01p[182]= new Vector3(-861.3116f, -909.7555f, -12.939734f);
		pista01p[183]= new Vector3(-873.7575f, -894.11676f, -14.488461f);
		pista01p[184]= new Vector3(-882.9534f, -876.4483f, -16.150955f);
		pista01p[185]= new Vector3(-887.0423f, -856.95953f, -17.876167f);
		pista01p[186]= new Vector3(-885.7775f, -837.07904f, -19.53858f);
		pista01p[187]= new Vector3(-879.298f, -818.22675f, -21.020336f);
		pista01p[188]= new Vector3(-868.0254f, -801.7643f, -22.213581f);
		pista01p[189]= new Vector3(-852.7307f, -788.9221f, -23.027845f);
		pista01p[190]= new Vector3(-835.18555f, -779.239f, -23.533989f);
		pista01p[191]= new Vector3(-817.551f, -769.7119f, -24.025312f);
		pista01p[192]= new Vector3(-799.91656f, -760.1848f, -24.51663f);
		pista01p[193]= new Vector3(-782.28204f, -750.6577f, -25.007948f);
		pista01p[194]= new Vector3(-763.6805f, -743.3874f, -25.464643f);
		pista01p[195]= new Vector3(-743.7614f, -741.95746f, -25.8129f);
		pista01p[196]= new Vector3(-724.3131f, -746.5041f, -26.02127f);
		// Index 197 holds the smallest third component in the array, -26.070684, so after
		// conversion it is the lowest point, at y = -25.850684. Its neighbours at -26.02127 and
		// -25.983757 are both higher.
		pista01p[197]= new Vector3(-707.09534f, -756.626f, -26.070684f);
		pista01p[198]= new Vector3(-692.8832f, -770.7463f, -25.983757f);
		pista01p[199]= new Vector3(-679.0351f, -785.2446f, -25.882666f);
		pista01p[200]= new Vector3(-665.18695f, -799.743f, -25.781572f);
		pista01p[201]= new Vector3(-651.33875f, -814.24133f, -25.680481f);
		pista01p[202]= new Vector3(-637.4906f, -828.7397f, -25.579388f);
		pista01p[203]= new Vector3(-623.64246f, -843.23804f, -25.478296f);
		pista01p[204]= new Vector3(-608.66614f, -856.4843f, -25.188198f);
		pista01p[205]= new Vector3(-590.6327f, -865.0361f, -24.289251f);
		pista01p[206]= new Vector3(-570.9414f, -868.0907f, -22.840874f);
		pista01p[207]= new Vector3(-551.23224f, -865.4052f, -20.964535f);
		pista01p[208]= new Vector3(-533.15735f, -857.1699f, -18.814934f);
		pista01p[209]= new Vector3(-516.9157f, -845.6316f, -16.575916f);
		pista01p[210]= new Vector3(-500.72046f, -834.0265f, -14.335896f);
		pista01p[211]= new Vector3(-484.52527f, -822.4214f, -12.095874f);
		pista01p[212]= new Vector3(-468.60925f, -810.3868f, -10.32865f);
		pista01p[213]= new Vector3(-455.62485f, -795.2831f, -8.579229f);
		pista01p[214]= new Vector3(-446.94193f, -777.41064f, -6.362194f);
		pista01p[215]= new Vector3(-443.0669f, -757.9583f, -3.826566f);
		pista01p[216]= new Vector3(-444.1457f, -738.1712f, -1.136903f);
		pista01p[217]= new Vector3(-450.1093f, -719.2734f, 1.540363f);
		pista01p[218]= new Vector3(-460.67523f, -702.4832f, 4.034871f);
		pista01p[219]= new Vector3(-475.2207f, -688.9331f, 6.180353f);
		pista01p[220]= new Vector3(-492.42188f, -678.8098f, 7.922533f);
		pista01p[221]= new Vector3(-509.92676f, -669.18f, 9.604909f);
		pista01p[222]= new Vector3(-527.432f, -659.55f, 11.287316f);
		pista01p[223]= new Vector3(-544.9365f, -649.92035f, 12.969664f);
		pista01p[224]= new Vector3(-562.4411f, -640.2908f, 14.652008f);
		// Indices 221 to 234 step by a near-constant (-17.505, 9.63, 1.6824), a long straight
		// climb. Changing one point in such a run without its neighbours puts a kink into the
		// line.
		pista01p[225]= new Vector3(-579.9463f, -630.66077f, 16.334414f);
		pista01p[226]= new Vector3(-597.4512f, -621.03094f, 18.01679f);
		pista01p[227]= new Vector3(-614.95605f, -611.4011f, 19.699165f);
		pista01p[228]= new Vector3(-632.46094f, -601.7713f, 21.381538f);
		pista01p[229]= new Vector3(-649.9658f, -592.1415f, 23.063913f);
		pista01p[230]= new Vector3(-667.47064f, -582.5117f, 24.746286f);
		pista01p[231]= new Vector3(-684.9758f, -572.8817f, 26.428692f);
		pista01p[232]= new Vector3(-702.48035f, -563.25214f, 28.111034f);
		pista01p[233]= new Vector3(-719.9849f, -553.6225f, 29.793377f);
		pista01p[234]= new Vector3(-737.4901f, -543.9925f, 31.475784f);
		pista01p[235]= new Vector3(-754.6765f, -533.8408f, 33.193096f);
		pista01p[236]= new Vector3(-769.4704f, -520.5082f, 35.103302f);
		pista01p[237]= new Vector3(-780.87213f, -504.19543f, 37.14316f);
		pista01p[238]= new Vector3(-788.3323f, -485.7461f, 39.208977f);
		pista01p[239]= new Vector3(-791.4861f, -466.0891f, 41.197197f);
		pista01p[240]= new Vector3(-790.1506f, -446.20905f, 43.00714f);
		pista01p[241]= new Vector3(-784.3764f, -427.11575f, 44.5461f);
		pista01p[242]= new Vector3(-775.9335f, -408.979f, 45.87668f);
		pista01p[243]= new Vector3(-767.2808f, -390.94714f, 47.227177f);
		pista01p[244]= new Vector3(-755.6107f, -374.80258f, 49.000404f);
		pista01p[245]= new Vector3(-740.4246f, -361.98508f, 51.259495f);
		pista01p[246]= new Vector3(-722.63464f, -353.22467f, 53.869038f);
		pista01p[247]= new Vector3(-703.288f, -348.99765f, 56.675587f);
		pista01p[248]= new Vector3(-683.4996f, -349.57498f, 59.51733f);
		pista01p[249]= new Vector3(-664.43195f, -354.96594f, 62.227016f);
		pista01p[250]= new Vector3(-646.7176f, -364.00317f, 64.720604f);
		pista01p[251]= new Vector3(-629.1526f, -373.3501f, 67.190895f);
		pista01p[252]= new Vector3(-611.5882f, -382.69672f, 69.66111f);
		pista01p[253]= new Vector3(-593.9894f, -392.06165f, 71.7658f);
		pista01p[254]= new Vector3(-576.30383f, -401.47278f, 72.44952f);
		pista01p[255]= new Vector3(-558.6226f, -410.88156f, 71.6423f);
		pista01p[256]= new Vector3(-541.0358f, -420.2401f, 69.40859f);
		pista01p[257]= new Vector3(-523.48724f, -429.57837f, 66.795815f);
		pista01p[258]= new Vector3(-505.9386f, -438.91656f, 64.18303f);
		pista01p[259]= new Vector3(-488.39f, -448.2548f, 61.57025f);
		pista01p[260]= new Vector3(-470.84113f, -457.59314f, 58.957424f);
		pista01p[261]= new Vector3(-453.29285f, -466.93118f, 56.34469f);
		pista01p[262]= new Vector3(-435.81427f, -476.39426f, 53.733723f);
		pista01p[263]= new Vector3(-420.5376f, -489.03418f, 51.21996f);
		pista01p[264]= new Vector3(-409.2853f, -505.4012f, 48.994102f);
		pista01p[265]= new Vector3(-400.6001f, -523.3605f, 46.993534f);
		pista01p[266]= new Vector3(-391.92126f, -541.3232f, 44.993553f);
		pista01p[267]= new Vector3(-381.38416f, -558.19714f, 42.882065f);
		pista01p[268]= new Vector3(-367.25745f, -572.1776f, 40.605877f);
		pista01p[269]= new Vector3(-350.2926f, -582.5227f, 38.28596f);
		pista01p[270]= new Vector3(-331.39343f, -588.68335f, 36.039284f);
		pista01p[271]= new Vector3(-311.6139f, -589.2928f, 33.446426f);
		pista01p[272]= new Vector3(-292.77567f, -583.4411f, 30.400253f);
		pista01p[273]= new Vector3(-276.87466f, -571.7997f, 27.228125f);
		pista01p[274]= new Vector3(-265.62024f, -555.5852f, 24.267935f);
		pista01p[275]= new Vector3(-259.61002f, -536.6605f, 21.76673f);
		// Indices 276 to 281 step by about (5.04, 19.26, -2.40), a straight descent that ends in
		// the bend starting at index 282.
		pista01p[276]= new Vector3(-254.57062f, -517.4037f, 19.36569f);
		pista01p[277]= new Vector3(-249.53125f, -498.1469f, 16.964659f);
		pista01p[278]= new Vector3(-244.49173f, -478.8897f, 14.563571f);
		pista01p[279]= new Vector3(-239.45242f, -459.63324f, 12.162574f);
		pista01p[280]= new Vector3(-234.41312f, -440.37677f, 9.761579f);
		pista01p[281]= new Vector3(-229.37363f, -421.11963f, 7.360495f);
		pista01p[282]= new Vector3(-224.60449f, -401.80014f, 4.950241f);
		pista01p[283]= new Vector3(-222.87927f, -382.0107f, 2.465897f);
		pista01p[284]= new Vector3(-224.9593f, -362.25717f, -0.032554f);
		pista01p[285]= new Vector3(-230.76663f, -343.2524f, -2.45493f);
		pista01p[286]= new Vector3(-240.09554f, -325.68378f, -4.713631f);
		pista01p[287]= new Vector3(-252.06369f, -309.7378f, -6.780842f);
		pista01p[288]= new Vector3(-264.26813f, -293.96307f, -8.827646f);
		pista01p[289]= new Vector3(-276.47253f, -278.1883f, -10.874448f);
		pista01p[290]= new Vector3(-288.68076f, -262.4165f, -12.919131f);
		pista01p[291]= new Vector3(-303.0398f, -248.54532f, -13.670756f);
		pista01p[292]= new Vector3(-320.4488f, -238.84814f, -12.066272f);
		pista01p[293]= new Vector3(-338.6037f, -230.6748f, -9.707855f);
		pista01p[294]= new Vector3(-356.74377f, -222.47052f, -7.34743f);
		pista01p[295]= new Vector3(-373.0962f, -211.27338f, -4.821215f);
		pista01p[296]= new Vector3(-385.5023f, -195.8377f, -2.177228f);
		pista01p[297]= new Vector3(-392.93433f, -177.46729f, 0.362871f);
		pista01p[298]= new Vector3(-394.7549f, -157.69604f, 2.585578f);
		pista01p[299]= new Vector3(-393.75723f, -137.77222f, 4.591155f);
		pista01p[300]= new Vector3(-392.3219f, -117.8764f, 6.537225f);
		pista01p[301]= new Vector3(-388.25323f, -98.32556f, 8.106487f);
		pista01p[302]= new Vector3(-381.3322f, -79.56195f, 9.223296f);
		pista01p[303]= new Vector3(-371.71313f, -62.003967f, 9.862743f);
		pista01p[304]= new Vector3(-360.7751f, -45.205017f, 10.250658f);
		pista01p[305]= new Vector3(-349.75204f, -28.463318f, 10.637162f);
		pista01p[306]= new Vector3(-336.7259f, -13.260742f, 10.989023f);
		pista01p[307]= new Vector3(-321.21454f, -0.6026f, 11.283366f);
		pista01p[308]= new Vector3(-303.7098f, 9.116455f, 11.511011f);
		pista01p[309]= new Vector3(-284.7631f, 15.591248f, 11.664817f);
		pista01p[310]= new Vector3(-264.96872f, 18.610352f, 11.739758f);
		pista01p[311]= new Vector3(-244.92531f, 18.675049f, 11.747139f);
		pista01p[312]= new Vector3(-224.87782f, 18.41919f, 11.74718f);
		pista01p[313]= new Vector3(-204.82962f, 18.162903f, 11.747216f);
		pista01p[314]= new Vector3(-184.78175f, 17.9068f, 11.747253f);
		// Indices 315, 316 and 317 are exact copies of indices 0, 1 and 2, so the list ends by
		// running over its own start again. The step from 314 to 315 is about (20.04741,
		// -0.256104, 0.000039), the same size as the other steps, so the end meets the start
		// without a gap. Editing point 0, 1 or 2 means editing its copy here as well, or the two
		// ends will no longer meet.
		pista01p[315]= new Vector3(-164.73434f, 17.650696f, 11.747292f);
		pista01p[316]= new Vector3(-144.68558f, 17.483582f, 11.79874f);
		pista01p[317]= new Vector3(-124.6368f, 17.316406f, 11.850185f);

        // Holds the original y of the current point, because y is overwritten two lines below
        // before z is computed from it. Reading pista01p[i].y for z after that overwrite would
        // give the new value instead.
        float tempY = 0f;
        // Loops over the array's own length, so each of the 318 points, including the three
        // repeated ones, is converted exactly once. Running the loop again on the same array would
        // not restore the raw values; it would apply the mapping a second time.
        for (int i = 0; i < pista01p.Length; i++)
        {
            // Assigning to a field of an array element changes the stored Vector3 directly,
            // because an array element is a variable in C#. The same statement on a List<Vector3>
            // indexer would not compile, since that indexer returns a copy. Together with the swap
            // below, this maps (x, y, z) to (-x, z, -y), a matrix with determinant -1, so the
            // conversion mirrors the data as well as turning it.
            pista01p[i].x = -pista01p[i].x;
            tempY = pista01p[i].y;
            // The raw third component becomes the new y, raised by a fixed 0.22. For index 0,
            // 11.747292 becomes 11.967292.
            pista01p[i].y = pista01p[i].z + 0.22f;
            // The new z is the negated raw second component taken from tempY. Index 0 therefore
            // ends at (164.73434, 11.967292, -17.650696).
            pista01p[i].z = -tempY;
        }
        // The spline is built only after the loop has finished, so the array it receives already
        // holds converted coordinates. The object passed is the same static pista01p array, and
        // this line replaces whatever path referred to before.
        path = new GoSpline(pista01p, false);
        // buildPath is called on the newly assigned path before the method returns, so once
        // iniciaPista04 has finished, path has already had buildPath run on it.
        path.buildPath();
    }
}
