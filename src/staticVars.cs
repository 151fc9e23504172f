/*
 * Holds the game's shared state as static fields of one partial class, plus a few helpers that
 * read and reset it. iniciaVars puts the per-race fields back to their starting values and fills
 * the track length table. inicializaAutos builds the car table from autosPrefsParams, so that
 * array must be filled first. inicializaPista picks one track setup routine from currentLevel.
 * Because every field is static, each script that touches them sees the same values, so the order
 * of these calls decides what state a race starts with.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using LitJson;
using pumpkin.display;
using pumpkin.text;

public static partial class staticVars{
    public static float velocidadAuto = 0f;

    public static bool cambiarVelocidad = false;
    /// <summary>
    /// These have no initializer, so they read 0 until iniciaVars sets them to 220 and 75.
    /// </summary>
    public static int velRealMax;
    public static int velMax;

    /// <summary>
    /// Vector3 is a struct, so iniciaVars zeroes this field one component at a time in place;
    /// vectorGiro is reset the same way.
    /// </summary>
    public static Vector3 velVector  = new Vector3(0,0,0);

    public static float delta = 0f;
    public static string lado;
    public static float velChoqueBorde = 0f;
    public static Vector3 vectorGiro = new Vector3(0,0,0);

    public static int sinGiro = 0;

    public static bool enDerrape = false;
    public static bool enChoque =  false;

    public static int enChoqueAuto = 0;

    public static Transform carReal = null;

    public static int touchIzq = 0;
    public static int touchDer = 0;

    public static int touchFrenoIzq = 0;
    public static int touchFrenoDer = 0;

    public static Vector3[] pista01p;

    public static GoSpline path;

    public static TextField scoreMC;

    public static float deltaTime = 0.0f;

    //distancia vectorial inicial para medir el cambio de color del indicador de peligro
    public static float distanciaIni = 0.0f;
    public static float distanciaFin = 0.0f;

    public static bool deneterColiderLimite = false;

    public static float porcentajeActual = 0.0f;

    public static int tipoChoque = 0;

    public static int indexPassMC = 0;

    public static bool enOptions = false;

    public static AudioListener audioGame;

    public static string gameName = "Arcade Drift 3D";

    public static bool pcVersion = false;

    public static int tipoControlesTotales = 2;

    public static float maxVel = 0.0f;

    public static float score = 0.0f;

    public static float tiempoTotalPista = 0.0f;

    public static bool sinSonido = false;

    //loading screen
    public static MovieClip loadingMC;
    //pasar journey de nivel a nivel cada cierto lapso de tiempo.
    public static MovieClip[] passMC;
    public static bool[] passMCBool;
    public static Stage stage2dPass;
    public static MovieClip exitMC;

    public static int faseMenu = 1;
    public static int carSelected = 1;
    public static bool showWorldMap = false;

    public static MovieClip facebookButton;
    public static string tipoVelocidad;
    public static int tipoControl;

    public static float coins;

    public static int currentLevel = 0;

    public static int numPlays = 0;

    public static int totalAutos = 0;
    public static int[,] autosPrefsParams;

    public static int[] scoreLevels;
    public static int[] starsLevels;

    /// <summary>
    /// These four per-car arrays all have 20 slots and are indexed alike. iniciaVars replaces them
    /// with new zeroed arrays, so a script that kept an old reference still reads the previous
    /// race's values.
    /// </summary>
    public static float[] porcentajeAutos = new float[20];
    public static int idAuto = 0;
    public static float[] carrilAutos = new float[20];
    public static float[] speedAutos = new float[20];
    public static bool[] muerteAutos = new bool[20];

    /// <summary>
    /// largoPistas is sized as totalTracks + 2, which gives 14 slots, and iniciaVars fills only
    /// slots 0 to 11.
    /// </summary>
    public static int totalTracks = 12;

    public static bool tutorialMostrado = false;

    public static CarControl  carControlClase;

    public static string tipoShare;

    static Dictionary<string,object> parameters;

    public static string[] tipoBoton = {
        "Splash_title",
        "lantavik_logo",
        "moreGames_Button",
        "Google_Button"
    };
    public static int starsAux = 0;

    public static string gameNameLink = "Arcade Drift 3D";

    public static MovieClip barraEnergiaMC;
    public static MovieClip energiaMC;
    public static MovieClip maloMC;

    public static bool autoFrenoEnSeco = false;

    public static CarControl carControl;

    public static bool winFlag = false;

    public static MovieClip autoMaloMC;

    public static GameObject nitro;

    public static int pasarAuto = 5243;
    public static int pasarAutoRival = 37127;

    public static int numAutos = 12;

    /// <summary>
    /// Stays null until inicializaAutos runs.
    /// </summary>
    public static parametrosAutos[] autos = null;

    public static bool inicioCarrera = false;


    /// <summary>
    /// -1 is both the starting value and the value iniciaVars puts back.
    /// </summary>
    public static int persecucionFlag = -1;

    public static int conduccionVal = 2;

    public static bool noMasAutos = false;

    public static bool menuCargado = false;

    public static float[] largoPistas;

    public static float factorPista;

    public static int tipoRetorno = 0;


    public static bool enInicio;

    public static MovieClip escapeMC;
    public static MovieClip hitMC;

    public static Stage stage2D;

    public static int posCar= 0;
    public static TextField lapMC;
    public static TextField positionMC;

    public static MovieClip twitterButton;

    public static byte[] bytesTw;
    public static string strTw;
    public static string pathToImage;

    /// <summary>
    /// Extension method that returns a new array of length elements, copied from data starting at
    /// index. For example, {a,b,c,d} with index 1 and length 2 gives {b,c}. Array.Copy throws if
    /// index + length goes past the end of data.
    /// </summary>
    public static T[] SubArray<T>(this T[] data, int index, int length){
                        T[] result = new T[length];
                        Array.Copy(data, index, result, 0, length);
                        return result;
    }

    /// <summary>
    /// Left-pads a score string with zeros to eight characters for display. For example, "42" has
    /// length 2, so case 2 adds six zeros and gives "00000042". A null argument throws when Length
    /// is read.
    /// </summary>
    public static string configScore(string score){
        switch (score.Length)
        {
            case 1:
            score = "0000000"+score;
            break;
            case 2:
            score = "000000"+score;
            break;
            case 3:
            score = "00000"+score;
            break;
            case 4:
            score = "0000"+score;
            break;
            case 5:
            score = "000"+score;
            break;
            case 6:
            score = "00"+score;
            break;
            case 7:
            score = "0"+score;
            break;
            // Eight characters pass through unchanged. Any length outside 1 to 8, empty included,
            // also falls through the switch unchanged, so longer scores are never cut.
            case 8:

            break;
        }

        return score;
    }

    /// <summary>
    /// Left-pads a star count to three characters in the same way as configScore. For example, "7"
    /// becomes "007" and "12" becomes "012".
    /// </summary>
    public static string configStars(string stars){
        switch (stars.Length)
        {
            case 1:
            stars = "00"+stars;
            break;
            case 2:
            stars = "0"+stars;
            break;
            // Three- and four-character strings, and any other length, come back as they were.
            case 3:

            break;
            case 4:

            break;
        }

        return stars;
    }

    /// <summary>
    /// Replaces autos with a new array of numAutos entries and fills indices 0 to 11 by hand.
    /// numAutos must therefore be at least 12, and autosPrefsParams must have at least 12 rows, or
    /// an index exception is thrown.
    /// </summary>
    public static void inicializaAutos(){

        autos = new parametrosAutos[numAutos];
        autos[0] = new parametrosAutos();
        // Each car reads only column 0 of its own row in autosPrefsParams; other columns are not
        // used here.
        autos[0].seteaParametros("TRAILBLAZER", 5, 6, 5, 5, autosPrefsParams[0, 0],0.0f);

        autos[1] = new parametrosAutos();
        autos[1].seteaParametros("ATTILA", 4, 7, 6, 7, autosPrefsParams[1, 0], 10f);

        autos[2] = new parametrosAutos();
        autos[2].seteaParametros("MANTICORE", 2, 5, 7, 9, autosPrefsParams[2,0],20f);

        autos[3] = new parametrosAutos();
        autos[3].seteaParametros("TRAILBLAZER  XT", 3,4,8, 6, autosPrefsParams[3, 0],0.0f);

        autos[4] = new parametrosAutos();
        autos[4].seteaParametros("ATTILA  SE", 5,3,6,10, autosPrefsParams[4, 0],0.0f);

        autos[5] = new parametrosAutos();
        autos[5].seteaParametros("MANTICORE  SP", 7,8,10,9,autosPrefsParams[5, 0],0.0f);

        autos[6] = new parametrosAutos();
        autos[6].seteaParametros("TRAILBLAZER XR",6,5,6,6,autosPrefsParams[6, 0],40.0f);

        autos[7] = new parametrosAutos();
        autos[7].seteaParametros("ATTILA AT",5,6,7,6 , autosPrefsParams[7, 0],60.0f);

        autos[8] = new parametrosAutos();
        autos[8].seteaParametros("MANTICORE RT", 3,6,6,8 , autosPrefsParams[8, 0],80.0f);

        autos[9] = new parametrosAutos();
        autos[9].seteaParametros("TRAILBLAZER TURBO", 7,4,8,7 , autosPrefsParams[9, 0],100.0f);

        autos[10] = new parametrosAutos();
        autos[10].seteaParametros("ATTILA TURBO", 6,7,7,8 , autosPrefsParams[10, 0],120.0f);

        autos[11] = new parametrosAutos();
        autos[11].seteaParametros("MANTICORE TURBO", 8,9,9,10 , autosPrefsParams[11, 0],140.0f);

    }

    /// <summary>
    /// Resets per-race state before a race. Progress and menu fields such as currentLevel, coins,
    /// autos and carSelected are left untouched, so those carry over between races.
    /// </summary>
    public static void iniciaVars(){

        enInicio =  false;
        largoPistas = new float[totalTracks+2];

        // The lengths repeat in blocks of six: slot 6 matches slot 0, slot 7 matches slot 1, and
        // so on through slot 11 matching slot 5. Slots 12 and 13 keep their default 0.
        largoPistas[0] = 7080;
        largoPistas[1] = 6380;
        largoPistas[2] = 6720;
        largoPistas[5] = 6360;
        largoPistas[3] = 7840;
        largoPistas[4] = 3720;
        largoPistas[6] = 7080;
        largoPistas[7] = 6380;
        largoPistas[8] = 6720;
        largoPistas[11] = 6360;
        largoPistas[9] = 7840;
        largoPistas[10] = 3720;

        tipoRetorno = 0;

        winFlag = false;
        inicioCarrera = false;
        persecucionFlag = -1;
        conduccionVal = 2;
        noMasAutos = false;
        autoFrenoEnSeco = false;
        // Fresh arrays, rather than clearing the existing ones, mean every slot starts at 0 or
        // false whatever the last race left.
        porcentajeAutos = new float[20];
        carrilAutos = new float[20];
        speedAutos = new float[20];
        muerteAutos = new bool[20];
        idAuto = 0;
        score = 0.0f;
        enChoqueAuto = 0;
        velocidadAuto = 0.0f;
        cambiarVelocidad = false;
        velRealMax = 220;
        velMax = 75;
        velVector.x=0;
        velVector.y=0;
        velVector.z=0;

        delta = 0.0f;

        lado= string.Empty;
        velChoqueBorde = 0.0f;
        vectorGiro.x=0;
        vectorGiro.y=0;
        vectorGiro.z=0;
        sinGiro = 0;
        enDerrape = false;
        enChoque =  false;

        carReal = null;

        touchIzq = 0;
        touchDer = 0;

        touchFrenoIzq = 0;
        touchFrenoDer = 0;

        distanciaIni = 0.0f;
        distanciaFin = 0.0f;

        deneterColiderLimite = false;

        porcentajeActual = 0.0f;

        tipoChoque = 0;



    }

    /// <summary>
    /// Runs the track setup routine chosen by currentLevel. Values 1 to 12 each call exactly one
    /// routine, and any other value calls none.
    /// </summary>
    public static void inicializaPista(){

        switch (currentLevel)
        {
            case 1:
                iniciaPista01();
            break;
            case 2:
                iniciaPista02();
            break;
            case 3:
                iniciaPista03();
            break;
            case 4:
                // Level numbers do not match routine numbers one to one. Level 4 runs
                // iniciaPista05, level 5 runs iniciaPista06 and level 6 runs iniciaPista04. Levels
                // 10, 11 and 12 run iniciaPista11, iniciaPista12 and iniciaPista10.
                iniciaPista05();
            break;
            case 5:
                iniciaPista06();
            break;
            case 6:
                iniciaPista04();
            break;
            case 7:
                iniciaPista07();
            break;
            case 8:
                iniciaPista08();
            break;
            case 9:
                iniciaPista09();
            break;
            case 10:
                iniciaPista11();
            break;
            case 11:
                iniciaPista12();
            break;
            case 12:
                iniciaPista10();
            break;
        }
        // This log line runs for every currentLevel, including 0 or values above 12, where no
        // track routine was called.
        Debug.Log("cuanto paso por aqui "+currentLevel);
    }
}
