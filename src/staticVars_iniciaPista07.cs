public static partial class staticVars {
    /// <summary>
    /// Fills the static array pista01p with 354 hard-coded control points, converts every point in
    /// place to another axis layout, then builds a new GoSpline from the converted array and stores
    /// it in the static field path. Each call allocates a fresh array from the literals, so calling
    /// it again restarts from the raw values and the in-place conversion never compounds. Anything
    /// that reads pista01p or path sees this track only after the call has returned.
    /// </summary>
    private static void iniciaPista07()
    {
        // Length 354 means valid indices 0 to 353, and each one is assigned below before the loop
        // reads it. Assigning a new array to the static field leaves any reference taken earlier
        // to the old array pointing at the old data.
        pista01p = new UnityEngine.Vector3[354];
        // The values here are in the raw layout. The loop later maps (x, y, z) to (-x, z + 0.22,
        // -y). For this point, (-20.04486, 23.761719, 0) becomes (20.04486, 0.22, -23.761719).
        pista01p[0] = new UnityEngine.Vector3(-20.04486f, 23.761719f, 0f);
        // Neighbouring points are about 20.045 units apart. Here x falls by 20.04471 while y and z
        // stay fixed, and the same spacing holds for every consecutive pair checked in the
        // straight runs further down.
        pista01p[1] = new UnityEngine.Vector3(-40.08957f, 23.761719f, 0f);
        pista01p[2] = new UnityEngine.Vector3(-60.134674f, 23.761719f, 0f);
        pista01p[3] = new UnityEngine.Vector3(-80.178986f, 23.761719f, 0f);
        pista01p[4] = new UnityEngine.Vector3(-100.22449f, 23.761719f, 0f);
        pista01p[5] = new UnityEngine.Vector3(-120.2688f, 23.76175f, 0f);
        pista01p[6] = new UnityEngine.Vector3(-140.31348f, 23.76175f, 0f);
        // Indices 0 to 12 form a straight run along negative x with raw z at 0. After the loop
        // this run lies flat at y = 0.22, because the raw z becomes the new y.
        pista01p[7] = new UnityEngine.Vector3(-160.35864f, 23.76175f, 0f);
        pista01p[8] = new UnityEngine.Vector3(-180.40332f, 23.76175f, 0f);
        pista01p[9] = new UnityEngine.Vector3(-200.448f, 23.76175f, 0f);
        pista01p[10] = new UnityEngine.Vector3(-220.49316f, 23.76175f, 0f);
        pista01p[11] = new UnityEngine.Vector3(-240.53784f, 23.761719f, 0f);
        pista01p[12] = new UnityEngine.Vector3(-260.58252f, 23.76175f, 0f);
        // Raw z starts to climb from this point. It reaches about 108.97 by index 77, which after
        // the loop is a y of about 109.19, since 0.22 is added to the old z.
        pista01p[13] = new UnityEngine.Vector3(-280.6277f, 23.764862f, 0.041469f);
        pista01p[14] = new UnityEngine.Vector3(-300.67188f, 23.776031f, 0.189088f);
        pista01p[15] = new UnityEngine.Vector3(-320.71472f, 23.796753f, 0.462936f);
        pista01p[16] = new UnityEngine.Vector3(-340.7553f, 23.829071f, 0.889446f);
        pista01p[17] = new UnityEngine.Vector3(-360.79047f, 23.875519f, 1.504311f);
        pista01p[18] = new UnityEngine.Vector3(-380.81036f, 23.652924f, 2.361357f);
        // Raw y stays near 23.76 up to index 18 and starts to fall at index 19. That change,
        // combined with x, turns the run from the x direction toward negative y.
        pista01p[19] = new UnityEngine.Vector3(-400.52374f, 20.39386f, 3.520352f);
        pista01p[20] = new UnityEngine.Vector3(-419.28668f, 13.566986f, 4.947561f);
        pista01p[21] = new UnityEngine.Vector3(-436.5962f, 3.636383f, 6.578637f);
        pista01p[22] = new UnityEngine.Vector3(-452.1787f, -8.819855f, 8.349723f);
        pista01p[23] = new UnityEngine.Vector3(-465.94812f, -23.249237f, 10.207866f);
        pista01p[24] = new UnityEngine.Vector3(-477.9123f, -39.205536f, 12.113777f);
        pista01p[25] = new UnityEngine.Vector3(-488.13934f, -56.327972f, 14.038508f);
        // Indices 31 to 36 step evenly. The step is about (-1.796, -19.887, +1.754), and its
        // length is sqrt(3.226 + 395.49 + 3.077), about 20.045, the same spacing as the flat
        // start.
        pista01p[26] = new UnityEngine.Vector3(-496.6966f, -74.34448f, 15.96087f);
        pista01p[27] = new UnityEngine.Vector3(-503.66187f, -93.03665f, 17.864979f);
        pista01p[28] = new UnityEngine.Vector3(-509.08783f, -112.23732f, 19.73825f);
        pista01p[29] = new UnityEngine.Vector3(-513.02924f, -131.79984f, 21.570072f);
        pista01p[30] = new UnityEngine.Vector3(-515.527f, -151.60443f, 23.351583f);
        pista01p[31] = new UnityEngine.Vector3(-517.3232f, -171.49129f, 25.105436f);
        // Raw x reaches its lowest value, -528.18726, here. After negation this becomes the
        // largest x of the converted track, 528.18726.
        pista01p[32] = new UnityEngine.Vector3(-519.11945f, -191.37854f, 26.859327f);
        pista01p[33] = new UnityEngine.Vector3(-520.9156f, -211.26537f, 28.613178f);
        pista01p[34] = new UnityEngine.Vector3(-522.71185f, -231.15262f, 30.367071f);
        pista01p[35] = new UnityEngine.Vector3(-524.50806f, -251.03944f, 32.12092f);
        pista01p[36] = new UnityEngine.Vector3(-526.30426f, -270.92627f, 33.87477f);
        pista01p[37] = new UnityEngine.Vector3(-527.7338f, -290.83093f, 35.74934f);
        pista01p[38] = new UnityEngine.Vector3(-528.18726f, -310.74966f, 37.92347f);
        pista01p[39] = new UnityEngine.Vector3(-527.65405f, -330.63605f, 40.363438f);
        pista01p[40] = new UnityEngine.Vector3(-526.1412f, -350.44327f, 43.029556f);
        pista01p[41] = new UnityEngine.Vector3(-523.65576f, -370.12558f, 45.881916f);
        pista01p[42] = new UnityEngine.Vector3(-520.2067f, -389.64062f, 48.880356f);
        pista01p[43] = new UnityEngine.Vector3(-515.8045f, -408.9459f, 51.984215f);
        pista01p[44] = new UnityEngine.Vector3(-510.4604f, -428.00128f, 55.15287f);
        pista01p[45] = new UnityEngine.Vector3(-504.18652f, -446.7675f, 58.34562f);
        pista01p[46] = new UnityEngine.Vector3(-496.99615f, -465.2044f, 61.521553f);
        pista01p[47] = new UnityEngine.Vector3(-488.90363f, -483.2735f, 64.63998f);
        pista01p[48] = new UnityEngine.Vector3(-479.92395f, -500.93604f, 67.66024f);
        // Indices 54 to 60 step evenly by about (+13.483, -14.726, +1.773). That length is again
        // about 20.045, since 181.79 + 216.86 + 3.15 is about 401.8.
        pista01p[49] = new UnityEngine.Vector3(-470.07446f, -518.152f, 70.54167f);
        pista01p[50] = new UnityEngine.Vector3(-459.3736f, -534.88196f, 73.24397f);
        pista01p[51] = new UnityEngine.Vector3(-447.8424f, -551.08636f, 75.727325f);
        pista01p[52] = new UnityEngine.Vector3(-435.50537f, -566.72437f, 77.95242f);
        pista01p[53] = new UnityEngine.Vector3(-422.3907f, -581.75714f, 79.88161f);
        pista01p[54] = new UnityEngine.Vector3(-408.90735f, -596.4834f, 81.65512f);
        pista01p[55] = new UnityEngine.Vector3(-395.42426f, -611.2093f, 83.428604f);
        pista01p[56] = new UnityEngine.Vector3(-381.9411f, -625.9352f, 85.202065f);
        pista01p[57] = new UnityEngine.Vector3(-368.45776f, -640.66144f, 86.97559f);
        pista01p[58] = new UnityEngine.Vector3(-354.97467f, -655.3873f, 88.74908f);
        pista01p[59] = new UnityEngine.Vector3(-341.49146f, -670.11316f, 90.52253f);
        pista01p[60] = new UnityEngine.Vector3(-328.00818f, -684.8394f, 92.29604f);
        pista01p[61] = new UnityEngine.Vector3(-314.524f, -699.5654f, 94.05992f);
        pista01p[62] = new UnityEngine.Vector3(-301.03186f, -714.29297f, 95.75355f);
        pista01p[63] = new UnityEngine.Vector3(-287.53217f, -729.02246f, 97.36319f);
        pista01p[64] = new UnityEngine.Vector3(-274.02588f, -743.75464f, 98.88509f);
        pista01p[65] = new UnityEngine.Vector3(-260.51318f, -758.4912f, 100.3156f);
        pista01p[66] = new UnityEngine.Vector3(-246.99597f, -773.23193f, 101.65083f);
        pista01p[67] = new UnityEngine.Vector3(-233.47467f, -787.9782f, 102.887054f);
        pista01p[68] = new UnityEngine.Vector3(-219.95123f, -802.7302f, 104.020256f);
        pista01p[69] = new UnityEngine.Vector3(-206.42609f, -817.489f, 105.04665f);
        pista01p[70] = new UnityEngine.Vector3(-192.90106f, -832.2546f, 105.9626f);
        // Raw z reaches its plateau of about 108.968 here. It stays within about 0.0001 of that
        // value through index 91, and the drop begins after index 92.
        pista01p[71] = new UnityEngine.Vector3(-179.37708f, -847.0278f, 106.764366f);
        pista01p[72] = new UnityEngine.Vector3(-165.85529f, -861.80945f, 107.44815f);
        pista01p[73] = new UnityEngine.Vector3(-152.33746f, -876.59937f, 108.01017f);
        pista01p[74] = new UnityEngine.Vector3(-138.8247f, -891.39813f, 108.44664f);
        pista01p[75] = new UnityEngine.Vector3(-125.31833f, -906.20654f, 108.75335f);
        pista01p[76] = new UnityEngine.Vector3(-111.82037f, -921.0242f, 108.92693f);
        pista01p[77] = new UnityEngine.Vector3(-98.332275f, -935.8515f, 108.96802f);
        pista01p[78] = new UnityEngine.Vector3(-84.85715f, -950.69165f, 108.96802f);
        pista01p[79] = new UnityEngine.Vector3(-71.39734f, -965.54504f, 108.968025f);
        pista01p[80] = new UnityEngine.Vector3(-57.952637f, -980.4122f, 108.968025f);
        pista01p[81] = new UnityEngine.Vector3(-44.522705f, -995.2932f, 108.968025f);
        pista01p[82] = new UnityEngine.Vector3(-31.108002f, -1010.1874f, 108.968025f);
        pista01p[83] = new UnityEngine.Vector3(-17.707855f, -1025.0947f, 108.96803f);
        pista01p[84] = new UnityEngine.Vector3(-4.321564f, -1040.0149f, 108.96804f);
        pista01p[85] = new UnityEngine.Vector3(9.050903f, -1054.947f, 108.96805f);
        pista01p[86] = new UnityEngine.Vector3(22.410309f, -1069.8909f, 108.96804f);
        // Raw z now falls slowly from about 108.95 toward 82.4, while x grows and y bends toward
        // its minimum.
        pista01p[87] = new UnityEngine.Vector3(35.757507f, -1084.8461f, 108.968056f);
        pista01p[88] = new UnityEngine.Vector3(49.0925f, -1099.8116f, 108.96803f);
        pista01p[89] = new UnityEngine.Vector3(62.41565f, -1114.7871f, 108.96804f);
        pista01p[90] = new UnityEngine.Vector3(75.72888f, -1129.7732f, 108.96805f);
        pista01p[91] = new UnityEngine.Vector3(89.031006f, -1144.7676f, 108.96803f);
        pista01p[92] = new UnityEngine.Vector3(102.32861f, -1159.7667f, 108.96755f);
        pista01p[93] = new UnityEngine.Vector3(115.78174f, -1174.6265f, 108.95085f);
        pista01p[94] = new UnityEngine.Vector3(129.48264f, -1189.2573f, 108.909805f);
        pista01p[95] = new UnityEngine.Vector3(143.44789f, -1203.6366f, 108.84397f);
        pista01p[96] = new UnityEngine.Vector3(157.69234f, -1217.7385f, 108.75285f);
        pista01p[97] = new UnityEngine.Vector3(172.23146f, -1231.5366f, 108.63597f);
        pista01p[98] = new UnityEngine.Vector3(187.07907f, -1245.0007f, 108.49273f);
        pista01p[99] = new UnityEngine.Vector3(202.25029f, -1258.1007f, 108.322525f);
        pista01p[100] = new UnityEngine.Vector3(217.7541f, -1270.8027f, 108.124886f);
        pista01p[101] = new UnityEngine.Vector3(233.60196f, -1283.0729f, 107.89923f);
        pista01p[102] = new UnityEngine.Vector3(249.80182f, -1294.8744f, 107.64506f);
        pista01p[103] = new UnityEngine.Vector3(266.35986f, -1306.1663f, 107.36184f);
        pista01p[104] = new UnityEngine.Vector3(283.2787f, -1316.909f, 107.04918f);
        pista01p[105] = new UnityEngine.Vector3(300.5568f, -1327.0635f, 106.70689f);
        pista01p[106] = new UnityEngine.Vector3(318.1888f, -1336.5881f, 106.334854f);
        pista01p[107] = new UnityEngine.Vector3(336.16714f, -1345.4401f, 105.93301f);
        pista01p[108] = new UnityEngine.Vector3(354.47778f, -1353.5818f, 105.5017f);
        pista01p[109] = new UnityEngine.Vector3(373.0447f, -1361.1205f, 105.053696f);
        pista01p[110] = new UnityEngine.Vector3(391.8262f, -1368.1064f, 104.59856f);
        // Raw y is at its lowest here, -1394.4967. After the loop z = -y, so this is the largest
        // converted z, 1394.4967.
        pista01p[111] = new UnityEngine.Vector3(410.83313f, -1374.4535f, 104.135735f);
        pista01p[112] = new UnityEngine.Vector3(430.0641f, -1380.0824f, 103.66503f);
        pista01p[113] = new UnityEngine.Vector3(449.51178f, -1384.9077f, 103.186356f);
        pista01p[114] = new UnityEngine.Vector3(469.16016f, -1388.836f, 102.69984f);
        pista01p[115] = new UnityEngine.Vector3(488.97678f, -1391.7955f, 102.20607f);
        pista01p[116] = new UnityEngine.Vector3(508.92194f, -1393.7009f, 101.70581f);
        pista01p[117] = new UnityEngine.Vector3(528.942f, -1394.4967f, 101.20024f);
        pista01p[118] = new UnityEngine.Vector3(548.9741f, -1394.1396f, 100.69084f);
        pista01p[119] = new UnityEngine.Vector3(568.9494f, -1392.5911f, 100.17922f);
        pista01p[120] = new UnityEngine.Vector3(588.79755f, -1389.8575f, 99.66718f);
        pista01p[121] = new UnityEngine.Vector3(608.44904f, -1385.9558f, 99.15654f);
        pista01p[122] = new UnityEngine.Vector3(627.8417f, -1380.9233f, 98.649025f);
        pista01p[123] = new UnityEngine.Vector3(646.9242f, -1374.8143f, 98.14604f);
        // Indices 129 to 143 step evenly by about (+17.005, +10.603, -0.464). That step has a
        // length of about 20.045.
        pista01p[124] = new UnityEngine.Vector3(665.6515f, -1367.6923f, 97.648994f);
        pista01p[125] = new UnityEngine.Vector3(683.9939f, -1359.6278f, 97.15879f);
        pista01p[126] = new UnityEngine.Vector3(701.9332f, -1350.7024f, 96.67619f);
        pista01p[127] = new UnityEngine.Vector3(719.4602f, -1340.9905f, 96.20165f);
        pista01p[128] = new UnityEngine.Vector3(736.58276f, -1330.581f, 95.735214f);
        pista01p[129] = new UnityEngine.Vector3(753.5879f, -1319.9785f, 95.27117f);
        pista01p[130] = new UnityEngine.Vector3(770.593f, -1309.3759f, 94.80713f);
        pista01p[131] = new UnityEngine.Vector3(787.5974f, -1298.7736f, 94.3431f);
        pista01p[132] = new UnityEngine.Vector3(804.603f, -1288.1709f, 93.87906f);
        pista01p[133] = new UnityEngine.Vector3(821.6074f, -1277.5685f, 93.41503f);
        pista01p[134] = new UnityEngine.Vector3(838.6122f, -1266.9661f, 92.951f);
        pista01p[135] = new UnityEngine.Vector3(855.61743f, -1256.3634f, 92.486946f);
        pista01p[136] = new UnityEngine.Vector3(872.62225f, -1245.761f, 92.02293f);
        pista01p[137] = new UnityEngine.Vector3(889.627f, -1235.1584f, 91.55888f);
        pista01p[138] = new UnityEngine.Vector3(906.63226f, -1224.5559f, 91.09485f);
        pista01p[139] = new UnityEngine.Vector3(923.637f, -1213.9534f, 90.630806f);
        pista01p[140] = new UnityEngine.Vector3(940.6418f, -1203.3508f, 90.16677f);
        pista01p[141] = new UnityEngine.Vector3(957.647f, -1192.7483f, 89.702736f);
        pista01p[142] = new UnityEngine.Vector3(974.65173f, -1182.1458f, 89.23869f);
        pista01p[143] = new UnityEngine.Vector3(991.65656f, -1171.5433f, 88.77466f);
        pista01p[144] = new UnityEngine.Vector3(1008.7075f, -1161.0149f, 88.31267f);
        pista01p[145] = new UnityEngine.Vector3(1026.0396f, -1150.9573f, 87.86377f);
        pista01p[146] = new UnityEngine.Vector3(1043.6761f, -1141.4429f, 87.43013f);
        pista01p[147] = new UnityEngine.Vector3(1061.5994f, -1132.4786f, 87.0121f);
        pista01p[148] = new UnityEngine.Vector3(1079.7917f, -1124.074f, 86.61009f);
        pista01p[149] = new UnityEngine.Vector3(1098.2358f, -1116.2366f, 86.224495f);
        pista01p[150] = new UnityEngine.Vector3(1116.9143f, -1108.9739f, 85.85566f);
        pista01p[151] = new UnityEngine.Vector3(1135.8088f, -1102.2932f, 85.50398f);
        pista01p[152] = new UnityEngine.Vector3(1154.9014f, -1096.2006f, 85.16977f);
        pista01p[153] = new UnityEngine.Vector3(1174.174f, -1090.7017f, 84.853325f);
        pista01p[154] = new UnityEngine.Vector3(1193.6074f, -1085.802f, 84.554985f);
        pista01p[155] = new UnityEngine.Vector3(1213.1836f, -1081.5061f, 84.275f);
        pista01p[156] = new UnityEngine.Vector3(1232.8838f, -1077.8177f, 84.013664f);
        pista01p[157] = new UnityEngine.Vector3(1252.6885f, -1074.7407f, 83.7712f);
        pista01p[158] = new UnityEngine.Vector3(1272.5792f, -1072.2781f, 83.547874f);
        pista01p[159] = new UnityEngine.Vector3(1292.5372f, -1070.432f, 83.34387f);
        pista01p[160] = new UnityEngine.Vector3(1312.5426f, -1069.2046f, 83.15941f);
        pista01p[161] = new UnityEngine.Vector3(1332.5765f, -1068.5969f, 82.99465f);
        pista01p[162] = new UnityEngine.Vector3(1352.6204f, -1068.6096f, 82.84977f);
        // Raw z settles at 82.400024 here. It varies by only about 0.00002 through index 228, so
        // after the loop this stretch sits at a y of about 82.62.
        pista01p[163] = new UnityEngine.Vector3(1372.6537f, -1069.243f, 82.72491f);
        pista01p[164] = new UnityEngine.Vector3(1392.658f, -1070.4966f, 82.620186f);
        // Indices 169 to 182 step by about (+19.554, -4.41, 0). The length is sqrt(382.35 +
        // 19.45), about 20.045.
        pista01p[165] = new UnityEngine.Vector3(1412.6144f, -1072.369f, 82.53572f);
        pista01p[166] = new UnityEngine.Vector3(1432.5029f, -1074.8585f, 82.471565f);
        pista01p[167] = new UnityEngine.Vector3(1452.3048f, -1077.9625f, 82.42778f);
        pista01p[168] = new UnityEngine.Vector3(1472.0017f, -1081.678f, 82.40443f);
        pista01p[169] = new UnityEngine.Vector3(1491.5837f, -1085.9574f, 82.400024f);
        pista01p[170] = new UnityEngine.Vector3(1511.1373f, -1090.3674f, 82.400024f);
        pista01p[171] = new UnityEngine.Vector3(1530.6913f, -1094.7773f, 82.400024f);
        pista01p[172] = new UnityEngine.Vector3(1550.2449f, -1099.1875f, 82.400024f);
        pista01p[173] = new UnityEngine.Vector3(1569.7985f, -1103.5974f, 82.400024f);
        pista01p[174] = new UnityEngine.Vector3(1589.3524f, -1108.0073f, 82.400024f);
        pista01p[175] = new UnityEngine.Vector3(1608.9062f, -1112.4175f, 82.40003f);
        pista01p[176] = new UnityEngine.Vector3(1628.46f, -1116.8275f, 82.40003f);
        pista01p[177] = new UnityEngine.Vector3(1648.0138f, -1121.2375f, 82.40003f);
        pista01p[178] = new UnityEngine.Vector3(1667.5671f, -1125.6475f, 82.40004f);
        pista01p[179] = new UnityEngine.Vector3(1687.121f, -1130.0574f, 82.40004f);
        pista01p[180] = new UnityEngine.Vector3(1706.6747f, -1134.4673f, 82.40002f);
        pista01p[181] = new UnityEngine.Vector3(1726.2283f, -1138.8774f, 82.400024f);
        pista01p[182] = new UnityEngine.Vector3(1745.7821f, -1143.2874f, 82.40003f);
        pista01p[183] = new UnityEngine.Vector3(1765.394f, -1147.4196f, 82.400024f);
        pista01p[184] = new UnityEngine.Vector3(1785.2454f, -1150.1565f, 82.400024f);
        pista01p[185] = new UnityEngine.Vector3(1805.2511f, -1151.3142f, 82.400024f);
        pista01p[186] = new UnityEngine.Vector3(1825.2852f, -1150.8645f, 82.400024f);
        pista01p[187] = new UnityEngine.Vector3(1845.2172f, -1148.8002f, 82.400024f);
        pista01p[188] = new UnityEngine.Vector3(1864.9177f, -1145.1333f, 82.400024f);
        pista01p[189] = new UnityEngine.Vector3(1884.2595f, -1139.8931f, 82.400024f);
        // Indices 183 to 207 curve around the largest raw x, 2061.5396 at index 205. After
        // negation this becomes the smallest converted x, -2061.5396.
        pista01p[190] = new UnityEngine.Vector3(1903.1194f, -1133.1196f, 82.400024f);
        pista01p[191] = new UnityEngine.Vector3(1921.3746f, -1124.8536f, 82.400024f);
        pista01p[192] = new UnityEngine.Vector3(1938.9216f, -1115.175f, 82.400024f);
        pista01p[193] = new UnityEngine.Vector3(1955.6571f, -1104.1526f, 82.400024f);
        pista01p[194] = new UnityEngine.Vector3(1971.4775f, -1091.852f, 82.400024f);
        pista01p[195] = new UnityEngine.Vector3(1986.2849f, -1078.3494f, 82.40003f);
        pista01p[196] = new UnityEngine.Vector3(1999.9982f, -1063.7372f, 82.400024f);
        pista01p[197] = new UnityEngine.Vector3(2012.5312f, -1048.1005f, 82.40003f);
        pista01p[198] = new UnityEngine.Vector3(2023.7845f, -1031.5188f, 82.40003f);
        pista01p[199] = new UnityEngine.Vector3(2033.6919f, -1014.1002f, 82.40003f);
        pista01p[200] = new UnityEngine.Vector3(2042.1837f, -995.9494f, 82.40004f);
        pista01p[201] = new UnityEngine.Vector3(2049.1943f, -977.1766f, 82.40002f);
        pista01p[202] = new UnityEngine.Vector3(2054.6638f, -957.8983f, 82.400024f);
        // Indices 208 to 228 step evenly by about (-2.392, +19.902, 0), which again has a length
        // of about 20.045.
        pista01p[203] = new UnityEngine.Vector3(2058.5518f, -938.23956f, 82.400024f);
        pista01p[204] = new UnityEngine.Vector3(2060.8452f, -918.33203f, 82.400024f);
        pista01p[205] = new UnityEngine.Vector3(2061.5396f, -898.3049f, 82.400024f);
        pista01p[206] = new UnityEngine.Vector3(2060.6553f, -878.2849f, 82.40002f);
        pista01p[207] = new UnityEngine.Vector3(2058.4414f, -858.3643f, 82.400024f);
        pista01p[208] = new UnityEngine.Vector3(2056.0493f, -838.46265f, 82.400024f);
        pista01p[209] = new UnityEngine.Vector3(2053.6572f, -818.56104f, 82.400024f);
        pista01p[210] = new UnityEngine.Vector3(2051.2646f, -798.6594f, 82.400024f);
        pista01p[211] = new UnityEngine.Vector3(2048.8726f, -778.7578f, 82.400024f);
        pista01p[212] = new UnityEngine.Vector3(2046.4802f, -758.8563f, 82.40003f);
        pista01p[213] = new UnityEngine.Vector3(2044.0878f, -738.9548f, 82.400024f);
        pista01p[214] = new UnityEngine.Vector3(2041.6956f, -719.0531f, 82.400024f);
        pista01p[215] = new UnityEngine.Vector3(2039.3032f, -699.15173f, 82.400024f);
        pista01p[216] = new UnityEngine.Vector3(2036.911f, -679.2501f, 82.400024f);
        pista01p[217] = new UnityEngine.Vector3(2034.5187f, -659.3484f, 82.400024f);
        pista01p[218] = new UnityEngine.Vector3(2032.1265f, -639.447f, 82.40003f);
        pista01p[219] = new UnityEngine.Vector3(2029.7341f, -619.5453f, 82.400024f);
        pista01p[220] = new UnityEngine.Vector3(2027.3418f, -599.6437f, 82.40003f);
        pista01p[221] = new UnityEngine.Vector3(2024.9496f, -579.7422f, 82.40003f);
        pista01p[222] = new UnityEngine.Vector3(2022.5574f, -559.8405f, 82.40003f);
        pista01p[223] = new UnityEngine.Vector3(2020.1648f, -539.93884f, 82.40004f);
        // Raw z falls again from here, from 82.39 at index 229 down to 0 at index 298. Raw y rises
        // through 0 between indices 252 and 253.
        pista01p[224] = new UnityEngine.Vector3(2017.7722f, -520.0375f, 82.400024f);
        pista01p[225] = new UnityEngine.Vector3(2015.3801f, -500.1358f, 82.40003f);
        pista01p[226] = new UnityEngine.Vector3(2012.9877f, -480.2342f, 82.40002f);
        pista01p[227] = new UnityEngine.Vector3(2010.5957f, -460.3327f, 82.400024f);
        pista01p[228] = new UnityEngine.Vector3(2008.2032f, -440.4311f, 82.400024f);
        pista01p[229] = new UnityEngine.Vector3(2005.7543f, -420.5365f, 82.39345f);
        pista01p[230] = new UnityEngine.Vector3(2002.8663f, -400.7016f, 82.335556f);
        pista01p[231] = new UnityEngine.Vector3(1999.4456f, -380.9518f, 82.21528f);
        pista01p[232] = new UnityEngine.Vector3(1995.5061f, -361.29944f, 82.03406f);
        pista01p[233] = new UnityEngine.Vector3(1991.0468f, -341.75922f, 81.79157f);
        pista01p[234] = new UnityEngine.Vector3(1986.056f, -322.34863f, 81.486206f);
        pista01p[235] = new UnityEngine.Vector3(1980.5546f, -303.0777f, 81.12023f);
        pista01p[236] = new UnityEngine.Vector3(1974.5459f, -283.96048f, 80.693855f);
        pista01p[237] = new UnityEngine.Vector3(1968.0237f, -265.0133f, 80.20611f);
        pista01p[238] = new UnityEngine.Vector3(1960.995f, -246.24988f, 79.657646f);
        pista01p[239] = new UnityEngine.Vector3(1953.4729f, -227.68071f, 79.04979f);
        pista01p[240] = new UnityEngine.Vector3(1945.4623f, -209.31857f, 78.38294f);
        pista01p[241] = new UnityEngine.Vector3(1936.9575f, -191.18262f, 77.65619f);
        pista01p[242] = new UnityEngine.Vector3(1927.9723f, -173.28282f, 76.870964f);
        pista01p[243] = new UnityEngine.Vector3(1918.5171f, -155.62898f, 76.028336f);
        pista01p[244] = new UnityEngine.Vector3(1908.5986f, -138.23395f, 75.12893f);
        pista01p[245] = new UnityEngine.Vector3(1898.2139f, -121.116486f, 74.17208f);
        pista01p[246] = new UnityEngine.Vector3(1887.3766f, -104.285065f, 73.15929f);
        pista01p[247] = new UnityEngine.Vector3(1876.0986f, -87.74913f, 72.09178f);
        pista01p[248] = new UnityEngine.Vector3(1864.3882f, -71.52045f, 70.970314f);
        pista01p[249] = new UnityEngine.Vector3(1852.2446f, -55.61676f, 69.79462f);
        pista01p[250] = new UnityEngine.Vector3(1839.6805f, -40.047424f, 68.56596f);
        pista01p[251] = new UnityEngine.Vector3(1826.7098f, -24.819702f, 67.28587f);
        pista01p[252] = new UnityEngine.Vector3(1813.3413f, -9.944031f, 65.95524f);
        pista01p[253] = new UnityEngine.Vector3(1799.5776f, 4.562073f, 64.57404f);
        pista01p[254] = new UnityEngine.Vector3(1785.4304f, 18.689056f, 63.143566f);
        pista01p[255] = new UnityEngine.Vector3(1770.9149f, 32.432617f, 61.665485f);
        pista01p[256] = new UnityEngine.Vector3(1756.0417f, 45.78308f, 60.14086f);
        pista01p[257] = new UnityEngine.Vector3(1740.813f, 58.720703f, 58.56969f);
        pista01p[258] = new UnityEngine.Vector3(1725.2443f, 71.2417f, 56.953682f);
        pista01p[259] = new UnityEngine.Vector3(1709.3507f, 83.341675f, 55.29454f);
        pista01p[260] = new UnityEngine.Vector3(1693.1433f, 95.01181f, 53.59342f);
        pista01p[261] = new UnityEngine.Vector3(1676.6228f, 106.22821f, 51.850018f);
        // Indices 266 to 276 step evenly by about (-17.784, +9.047, -1.919). The length is
        // sqrt(316.27 + 81.85 + 3.68), about 20.045.
        pista01p[262] = new UnityEngine.Vector3(1659.8129f, 116.99933f, 50.067215f);
        pista01p[263] = new UnityEngine.Vector3(1642.7256f, 127.318085f, 48.246315f);
        pista01p[264] = new UnityEngine.Vector3(1625.3665f, 137.16547f, 46.387623f);
        pista01p[265] = new UnityEngine.Vector3(1607.7513f, 146.54034f, 44.49304f);
        pista01p[266] = new UnityEngine.Vector3(1589.9763f, 155.60468f, 42.57577f);
        pista01p[267] = new UnityEngine.Vector3(1572.1924f, 164.65164f, 40.65725f);
        pista01p[268] = new UnityEngine.Vector3(1554.4084f, 173.69867f, 38.73873f);
        pista01p[269] = new UnityEngine.Vector3(1536.6246f, 182.74567f, 36.8202f);
        pista01p[270] = new UnityEngine.Vector3(1518.8408f, 191.7926f, 34.901684f);
        pista01p[271] = new UnityEngine.Vector3(1501.0569f, 200.83966f, 32.983147f);
        pista01p[272] = new UnityEngine.Vector3(1483.273f, 209.88666f, 31.064629f);
        pista01p[273] = new UnityEngine.Vector3(1465.4891f, 218.93365f, 29.146103f);
        pista01p[274] = new UnityEngine.Vector3(1447.7051f, 227.98053f, 27.227583f);
        pista01p[275] = new UnityEngine.Vector3(1429.9211f, 237.02753f, 25.309065f);
        pista01p[276] = new UnityEngine.Vector3(1412.1375f, 246.0744f, 23.390547f);
        pista01p[277] = new UnityEngine.Vector3(1394.2996f, 255.01508f, 21.479534f);
        pista01p[278] = new UnityEngine.Vector3(1376.1128f, 263.23157f, 19.620714f);
        pista01p[279] = new UnityEngine.Vector3(1357.5564f, 270.59064f, 17.826172f);
        pista01p[280] = new UnityEngine.Vector3(1338.674f, 277.08594f, 16.099033f);
        // Raw y peaks near 297.27 here, at index 287, and then turns back down toward 23.76.
        pista01p[281] = new UnityEngine.Vector3(1319.5029f, 282.69427f, 14.44376f);
        pista01p[282] = new UnityEngine.Vector3(1300.0859f, 287.40558f, 12.863774f);
        pista01p[283] = new UnityEngine.Vector3(1280.4657f, 291.2154f, 11.361993f);
        pista01p[284] = new UnityEngine.Vector3(1260.6838f, 294.11035f, 9.942107f);
        pista01p[285] = new UnityEngine.Vector3(1240.7828f, 296.0829f, 8.607316f);
        pista01p[286] = new UnityEngine.Vector3(1220.8064f, 297.13605f, 7.359804f);
        pista01p[287] = new UnityEngine.Vector3(1200.7974f, 297.26782f, 6.202219f);
        pista01p[288] = new UnityEngine.Vector3(1180.7987f, 296.46625f, 5.138211f);
        pista01p[289] = new UnityEngine.Vector3(1160.8533f, 294.74475f, 4.168915f);
        pista01p[290] = new UnityEngine.Vector3(1141.0039f, 292.1068f, 3.296396f);
        pista01p[291] = new UnityEngine.Vector3(1121.294f, 288.5514f, 2.523261f);
        // Raw z reaches 0 at this point and stays 0 to the end of the array, so the converted y
        // here and onward is 0.22.
        pista01p[292] = new UnityEngine.Vector3(1101.7661f, 284.08667f, 1.851153f);
        pista01p[293] = new UnityEngine.Vector3(1082.4614f, 278.7276f, 1.280904f);
        // Indices 298 to 313 step evenly by about (-17.384, -9.980, 0), with a length of about
        // 20.045.
        pista01p[294] = new UnityEngine.Vector3(1063.4224f, 272.48108f, 0.814256f);
        pista01p[295] = new UnityEngine.Vector3(1044.6918f, 265.35645f, 0.452731f);
        pista01p[296] = new UnityEngine.Vector3(1026.3069f, 257.37897f, 0.195963f);
        pista01p[297] = new UnityEngine.Vector3(1008.3098f, 248.55798f, 0.0454f);
        pista01p[298] = new UnityEngine.Vector3(990.7344f, 238.92352f, 0f);
        pista01p[299] = new UnityEngine.Vector3(973.35065f, 228.94354f, 0f);
        pista01p[300] = new UnityEngine.Vector3(955.9668f, 218.96344f, 0f);
        pista01p[301] = new UnityEngine.Vector3(938.5831f, 208.9834f, 0f);
        pista01p[302] = new UnityEngine.Vector3(921.1994f, 199.00342f, 0f);
        pista01p[303] = new UnityEngine.Vector3(903.8156f, 189.02332f, 0f);
        pista01p[304] = new UnityEngine.Vector3(886.43195f, 179.04327f, 0f);
        pista01p[305] = new UnityEngine.Vector3(869.0482f, 169.06326f, 0f);
        pista01p[306] = new UnityEngine.Vector3(851.6644f, 159.08313f, 0f);
        pista01p[307] = new UnityEngine.Vector3(834.28064f, 149.10312f, 0f);
        pista01p[308] = new UnityEngine.Vector3(816.8969f, 139.12308f, 0f);
        pista01p[309] = new UnityEngine.Vector3(799.5132f, 129.14307f, 0f);
        pista01p[310] = new UnityEngine.Vector3(782.1294f, 119.163025f, 0f);
        pista01p[311] = new UnityEngine.Vector3(764.74567f, 109.18295f, 0f);
        pista01p[312] = new UnityEngine.Vector3(747.36194f, 99.20291f, 0f);
        pista01p[313] = new UnityEngine.Vector3(729.9783f, 89.22287f, 0f);
        pista01p[314] = new UnityEngine.Vector3(712.4703f, 79.46457f, 0f);
        pista01p[315] = new UnityEngine.Vector3(694.57776f, 70.431915f, 0f);
        pista01p[316] = new UnityEngine.Vector3(676.3208f, 62.16034f, 0f);
        pista01p[317] = new UnityEngine.Vector3(657.7318f, 54.66449f, 0f);
        pista01p[318] = new UnityEngine.Vector3(638.84393f, 47.95758f, 0f);
        pista01p[319] = new UnityEngine.Vector3(619.69055f, 42.051422f, 0f);
        // Raw y is back at 23.761719, the value of the start. Indices 326 to 349 then run straight
        // along negative x, each about 20.045 below the previous one.
        pista01p[320] = new UnityEngine.Vector3(600.3056f, 36.95639f, 0f);
        pista01p[321] = new UnityEngine.Vector3(580.7234f, 32.68155f, 0f);
        pista01p[322] = new UnityEngine.Vector3(560.97876f, 29.234528f, 0f);
        pista01p[323] = new UnityEngine.Vector3(541.1064f, 26.621643f, 0f);
        pista01p[324] = new UnityEngine.Vector3(521.1416f, 24.848328f, 0f);
        pista01p[325] = new UnityEngine.Vector3(501.11993f, 23.916748f, 0f);
        pista01p[326] = new UnityEngine.Vector3(481.07632f, 23.761719f, 0f);
        pista01p[327] = new UnityEngine.Vector3(461.0315f, 23.761719f, 0f);
        pista01p[328] = new UnityEngine.Vector3(440.9867f, 23.761719f, 0f);
        pista01p[329] = new UnityEngine.Vector3(420.94183f, 23.761719f, 0f);
        pista01p[330] = new UnityEngine.Vector3(400.897f, 23.761719f, 0f);
        pista01p[331] = new UnityEngine.Vector3(380.85217f, 23.761719f, 0f);
        pista01p[332] = new UnityEngine.Vector3(360.80734f, 23.761719f, 0f);
        pista01p[333] = new UnityEngine.Vector3(340.7625f, 23.761719f, 0f);
        pista01p[334] = new UnityEngine.Vector3(320.71768f, 23.761719f, 0f);
        pista01p[335] = new UnityEngine.Vector3(300.67285f, 23.761719f, 0f);
        pista01p[336] = new UnityEngine.Vector3(280.62796f, 23.761719f, 0f);
        pista01p[337] = new UnityEngine.Vector3(260.58307f, 23.76175f, 0f);
        pista01p[338] = new UnityEngine.Vector3(240.53821f, 23.76175f, 0f);
        pista01p[339] = new UnityEngine.Vector3(220.49336f, 23.76178f, 0f);
        pista01p[340] = new UnityEngine.Vector3(200.44852f, 23.76175f, 0f);
        pista01p[341] = new UnityEngine.Vector3(180.40367f, 23.76175f, 0f);
        pista01p[342] = new UnityEngine.Vector3(160.35881f, 23.761719f, 0f);
        pista01p[343] = new UnityEngine.Vector3(140.31396f, 23.76175f, 0f);
        pista01p[344] = new UnityEngine.Vector3(120.26912f, 23.76175f, 0f);
        pista01p[345] = new UnityEngine.Vector3(100.22427f, 23.761688f, 0f);
        pista01p[346] = new UnityEngine.Vector3(80.17941f, 23.761719f, 0f);
        pista01p[347] = new UnityEngine.Vector3(60.134583f, 23.761688f, 0f);
        pista01p[348] = new UnityEngine.Vector3(40.08972f, 23.761719f, 0f);
        pista01p[349] = new UnityEngine.Vector3(20.04486f, 23.761688f, 0f);
        // The x here is 3.1e-05, so this point sits almost exactly at x = 0. It lies one step of
        // about 20.045 before index 351.
        pista01p[350] = new UnityEngine.Vector3(3.1e-05f, 23.761719f, 0f);
        // Indices 351, 352 and 353 repeat the coordinates of indices 0, 1 and 2 exactly. The
        // sequence therefore passes back over its own start, and the spline built below gets these
        // three points twice.
        pista01p[351] = new UnityEngine.Vector3(-20.04486f, 23.761719f, 0f);
        pista01p[352] = new UnityEngine.Vector3(-40.08957f, 23.761719f, 0f);
        // This is the last entry, index 353 = Length - 1. If the array size on the allocation line
        // changes, these assignments must stay below that size, or an IndexOutOfRangeException is
        // thrown here.
        pista01p[353] = new UnityEngine.Vector3(-60.134674f, 23.761719f, 0f);
        // tempY is declared once outside the loop and only holds a point's original y for the
        // length of one iteration.
        float tempY = 0f;
        // The loop visits all 354 entries and changes the array in place. It has to run after
        // every literal above is assigned and before the array is handed to GoSpline, so the
        // spline is built from converted coordinates.
        for (int i = 0; i < pista01p.Length; i++) {
            // Negating x mirrors the points across the plane x = 0. For index 205, the raw x of
            // 2061.5396 becomes -2061.5396.
            pista01p[i].x = -pista01p[i].x;
            // The original y is saved first because the next line overwrites y, and the line after
            // it still needs the old value to form the new z.
            tempY = pista01p[i].y;
            // New y = old z + 0.22. For index 77, the raw z of 108.96802 gives a y of 109.18802,
            // and every point whose raw z is 0 ends at y = 0.22.
            pista01p[i].y = pista01p[i].z + 0.22f;
            // New z = -old y, taken from tempY. For index 77, the raw y of -935.8515 gives a z of
            // 935.8515. The whole mapping (x, y, z) to (-x, z + 0.22, -y) has a determinant of -1,
            // so it keeps distances, such as the 20.045 spacing, but reverses handedness.
            pista01p[i].z = -tempY;
        }
        // A new GoSpline is constructed from the converted array with false as its second
        // argument, and the static field path is replaced. A spline object obtained from path
        // before this call is not the one assigned here.
        path = new GoSpline(pista01p, false);
        // buildPath is called on the spline only after construction from the fully converted
        // points. Code that uses path relies on this call having run, so it should not read path
        // before this method returns.
        path.buildPath();

    }
}
