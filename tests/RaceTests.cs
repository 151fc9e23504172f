// Races, from the garage through the host's track scenes and car prefabs.
using System.Linq;
using UnityEngine;
using Xunit;

public class RaceTests : Race
{
	/// <summary>Degrees turned from one heading to another, -180 to 180.</summary>
	static float Turned(float from, float to)
	{
		// Adding 540 keeps the value positive before the modulo. For example, from 350 to 10 gives
		// (10 - 350 + 540) % 360 - 180 = 200 - 180 = 20, a right turn of 20 degrees. From 10 to
		// 350 gives -20.
		return (to - from + 540f) % 360f - 180f;
	}

	/// <summary>The compass heading of a move on the ground, in degrees.</summary>
	static float Heading(Vector3 move)
	{
		// Atan2(x, z) measures from +z toward +x, so a move along +z is 0 and one along +x is 90,
		// the same sense as eulerAngles.y.
		return (float)(System.Math.Atan2(move.x, move.z) * 180.0 / System.Math.PI);
	}

	[Fact]
	public void RaceStartsWithTheCarAtTheStartTheSweepTheTutorialOnAFirstPlayAndTheCountdown()
	{
		// With no earlier plays, the tutorial opens over the start.
		Open(1, earlierPlays: 0);
		GameObject car = Steps.Find("CAR 1(Clone)");
		// The car is placed at the third path point, and its script is still off.
		Assert.Equal(staticVars.pista01p[2], car.transform.position);
		Assert.False(Car.enabled);
		Assert.Contains("mc_tutorial 1/3", Shown());
		Vector3 camera = Car.cameraAmbiente.transform.position;
		// The ambient camera moves during the opening sweep, while the ready clip waits at its
		// first frame.
		Do("frames 30");
		Assert.NotEqual(camera, Car.cameraAmbiente.transform.position);
		Assert.Contains("McReady 1/90", Shown());
		Do("frames 120");
		Assert.True(Car.sonidoReady.isPlaying, "the sweep ends with the ready sound while the tutorial is open");
		// Three clicks from page 1 end on page 3 of 3.
		Do("click derb", "click derb", "click derb");
		Assert.Contains("mc_tutorial 3/3", Shown());
		// Closing the tutorial starts the race. The car script turns on, and the speed may have
		// risen by at most one minimum acceleration step.
		Do("click closeb", "frames 20");
		Assert.True(Car.enabled);
		Assert.True(staticVars.inicioCarrera);
		Assert.True(staticVars.velocidadAuto <= Car.acelerationMin, "held at rest but for one step");
		// The countdown clip must advance once the race runs. It is gone after 300 frames, with
		// the chase flag at 2 and the car moving.
		string ready = Shown().First(l => l.StartsWith("McReady"));
		Do("frames 10");
		Assert.NotEqual(ready, Shown().First(l => l.StartsWith("McReady")));
		Do("frames 300");
		Assert.DoesNotContain(Shown(), l => l.StartsWith("McReady"));
		Assert.Equal(2, staticVars.persecucionFlag);
		Assert.True(staticVars.velocidadAuto > 0f);
		NoErrors();

		// On every track, the first 60 frames of driving must follow the direction from path point
		// 2 to path point 3 within 5 degrees. Start reopens the game from scratch each time.
		for (int track = 1; track <= 12; track++)
		{
			Start(track);
			Vector3 from = Car.transform.position;
			Do("frames 60");
			float along = Heading(staticVars.pista01p[3] - staticVars.pista01p[2]);
			float driven = Heading(Car.transform.position - from);
			Assert.True(System.Math.Abs(Turned(along, driven)) < 5f, "track " + track + " drives along its path, not at " + driven + " against " + along);
		}
	}

	[Fact]
	public void ReopeningTrackSelectPutsTheCarsBackAndStartsTheTrackOnce()
	{
		Engine.LoadScene("loader");
		Do("frames 2", "click botLeft/playb", "frames 30");
		float height = Steps.Find("cars").transform.position.y;
		Do("click botRight/playb", "click closeb", "click botRight/playb", "click closeb", "frames 1");
		Assert.Equal(height, Steps.Find("cars").transform.position.y);
		Do("click botRight/playb", "click panelb1");
		Assert.Single(log, l => l == "click al level 1");
	}

	[Fact]
	public void DrivingAcceleratesByBandsBrakesSteersAndDrifts()
	{
		Start();
		// Acceleration steps through bands: minimum from rest, middle at 26 and maximum at 51.
		// Each check runs one extra frame so the car script reads the new speed before choosing
		// its band.
		Assert.Equal(Car.acelerationMin, Car.aceleration);
		SpeedUp(26f);
		Do("frames 1");
		Assert.Equal(Car.acelerationMid, Car.aceleration);
		SpeedUp(51f);
		Do("frames 1");
		Assert.Equal(Car.acelerationMax, Car.aceleration);
		Assert.False(Car.particulasVelocidad.enableEmission);
		SpeedUp(68f);
		Do("frames 1");
		// The speed particles are off at 51 and on by 68. Three more frames must move the wheels
		// and the body.
		Assert.True(Car.particulasVelocidad.enableEmission);
		Quaternion wheel = Car.wheelFL.transform.localRotation, rear = Car.ruedaTrasera.transform.localRotation;
		Vector3 body = Car.carroseria.transform.localPosition;
		Do("frames 3");
		Assert.NotEqual(wheel, Car.wheelFL.transform.localRotation);
		Assert.NotEqual(rear, Car.ruedaTrasera.transform.localRotation);
		Assert.NotEqual(body, Car.carroseria.transform.localPosition);

		float yaw = Car.transform.eulerAngles.y;
		Do("press LeftArrow", "frames 20");
		// Turned is negative for a left turn; the body must swing at least 5 degrees either way.
		Assert.True(Turned(yaw, Car.transform.eulerAngles.y) < -5f, "the keys steer left");
		Do("release LeftArrow", "frames 30");
		yaw = Car.transform.eulerAngles.y;
		Do("down botRight/derb", "frames 20");
		Assert.True(Turned(yaw, Car.transform.eulerAngles.y) > 5f, "the touch button steers right");
		Do("up botRight/derb", "frames 30");
		// Releasing the touch button clears its flag.
		Assert.Equal(0, staticVars.touchDer);

		float speed = staticVars.velocidadAuto;
		Do("press Space", "frames 10");
		Assert.True(Car.luzFreno.enabled);
		Assert.True(staticVars.velocidadAuto < speed, "braking slows the car");
		// A brake alone lights the brake light and slows the car, but starts no drift. The drift
		// below needs a turn after the brake.
		Assert.False(staticVars.enDerrape, "a brake with no turn starts no drift");
		Do("release Space", "frames 2");
		Assert.False(Car.luzFreno.enabled);
		Do("down botLeft/frenoizqb", "frames 2");
		Assert.True(Car.luzFreno.enabled);
		Do("up botLeft/frenoizqb", "frames 2");
		Assert.False(Car.luzFreno.enabled);

		Do("frames 40");
		SpeedUp(60f);
		AudioSource skid = Steps.Find("skidSound").GetComponent<AudioSource>();
		float fast = staticVars.velocidadAuto;
		// After one frame of braking at 60 or more, steering right starts the drift: speed drops
		// by over 5, the skid sound plays, the body swings out, and smoke and wheel trails start.
		Do("press Space", "frames 1", "release Space", "press RightArrow", "frames 20");
		Assert.True(staticVars.enDerrape);
		Assert.True(staticVars.velocidadAuto < fast - 5f, "a fast drift bleeds speed");
		Assert.True(skid.isPlaying);
		Assert.True(Car.car.transform.localEulerAngles.y > 98f, "the body swings out");
		Assert.True(Car.pFRight.enableEmission && Car.pLeft.enableEmission && Car.pRuedaLeft.enabled, "smoke and trails");
		// 120 frames after the key is released, the drift, the skid sound and the trails have all
		// stopped.
		Do("release RightArrow", "frames 120");
		Assert.False(staticVars.enDerrape);
		Assert.False(skid.isPlaying);
		Assert.False(Car.pRuedaLeft.enabled);
		NoErrors();
	}

	static string Line(string start)
	{
		return Shown().FirstOrDefault(l => l.StartsWith(start));
	}

	static void AssertSpeedShown(float factor)
	{
		// The readout scales game speed to the real top speed, applies the unit factor, rounds up
		// and pads to three digits. For example, speed 40 with a real maximum of 200 and a game
		// maximum of 80 at factor 1 shows 100. The gauge frame is floor(14 / maxVel × speed + 1):
		// 1 at rest and 15 at maxVel.
		int shown = Mathf.CeilToInt(staticVars.velocidadAuto * staticVars.velRealMax / staticVars.velMax * factor);
		Assert.Equal("speedt \"" + shown.ToString("000") + "\"", Line("speedt"));
		Assert.StartsWith("velMC2 " + Mathf.FloorToInt(14f / Car.maxVel * staticVars.velocidadAuto + 1f) + "/15", Line("velMC2"));
	}

	[Fact]
	public void HudShowsSpeedTimeProgressPositionLapAndScoreAndPausesByPButtonOrBackKey()
	{
		// The unit is saved before the start so the HUD reads it when the race opens.
		PlayerPrefs.SetString("tipoVel", "mp/h");
		Start();
		Assert.Equal("tipot \"mp/h\"", Line("tipot"));
		Assert.Equal("positiont \"9th\"", Line("positiont"));
		Assert.Equal("scoret \"00000000\"", Line("scoret"));
		Assert.Equal("areat \"1\"", Line("areat"));
		SpeedUp(40f);
		// P stops time and opens the options. Miles per hour use the kilometre-to-mile factor
		// 0.6213712.
		Do("frames 130", "press P", "frames 2");
		Assert.Equal(0f, Time.timeScale);
		Assert.True(staticVars.enOptions);
		Assert.Equal("titulo 2/2", Line("titulo"));
		AssertSpeedShown(0.6213712f);
		// The expected text puts one 0 before the whole seconds, so it only holds while fewer than
		// ten seconds have passed.
		Assert.Equal("totaltiempot \"00'0" + (int)staticVars.tiempoTotalPista + "\"", Line("totaltiempot"));
		Assert.True(staticVars.tiempoTotalPista >= 2f);
		// The marker's x lies on a 280-unit bar and may not pass 280 times the progress fraction.
		float marker = MovieClipOverlayCameraBehaviour.instance.stage.find("autoMC/auto").x;
		Assert.True(marker > 0f && marker <= 280f * staticVars.porcentajeActual);

		// Switching the unit during the pause, releasing P and closing resumes time, removes the
		// options and shows km/h at factor 1.
		Do("click botLeft/speedb", "release P", "click topRight/closeb", "frames 2");
		Assert.Equal(1f, Time.timeScale);
		Assert.Null(Line("speedb"));
		AssertSpeedShown(1f);
		Assert.Equal("tipot \"km/h\"", Line("tipot"));

		Do("down topLeft/pauseb", "frames 1");
		Assert.Equal(0f, Time.timeScale);
		// After the touch pause is closed, Escape pauses again and reopens the options.
		Do("click topRight/closeb", "frames 1", "press Escape", "frames 1");
		Assert.Equal(0f, Time.timeScale);
		Assert.NotNull(Line("speedb"));
		NoErrors();
	}

	[Fact]
	public void OptionsInARaceRestartTheTrackOrGoBackToTheMenu()
	{
		Start(2);
		// Restart reloads the same track at normal time with the countdown back. Back, from a
		// second pause, loads the menu at its main screen, not the garage.
		Do("press P", "frames 1", "release P", "click botLeft/restartb", "frames 2");
		Assert.Equal("pista02", Application.loadedLevelName);
		Assert.Equal(1f, Time.timeScale);
		Assert.NotNull(Line("McReady"));
		Do("press P", "frames 1", "click botLeft/backb", "frames 5");
		Assert.Equal("menu", Application.loadedLevelName);
		Assert.NotNull(Line("playb"));
		Assert.Null(Line("namet"));
		NoErrors();
	}

	[Fact]
	public void BordersBarriersRearBlockLimitMarkerAndConesSlowOrSteerTheCar()
	{
		Start();
		SpeedUp(10f);
		float speed = staticVars.velocidadAuto;
		// A right border hit at low speed is crash type 1 and keeps 90 percent of the speed. The
		// upper bound allows one acceleration step in the frame before the hit.
		Do("enter coliderBordeDer bordeDer", "frames 1");
		Assert.Equal(1, staticVars.tipoChoque);
		Assert.InRange(staticVars.velocidadAuto, speed * 0.9f, (speed + Car.acelerationMin) * 0.9f);
		Do("exit coliderBordeDer bordeDer", "frames 1");
		// The sound, the crash sparks and the camera shake start; the sparks stop within 60
		// frames.
		Assert.True(Steps.Find("crashSound").GetComponent<AudioSource>().isPlaying);
		Assert.True(Car.particulasChoqueR.enableEmission);
		Assert.True(Car.cameraAmbiente.GetComponent<ShakeCamera>().Shaking);
		Do("frames 60");
		Assert.False(Car.particulasChoqueR.enableEmission, "the knock-back ends");

		SpeedUp(61f);
		speed = staticVars.velocidadAuto;
		// Above 61, a left border hit is type 4 and keeps 65 percent.
		Do("enter coliderBordeIzq bordeIzq", "frames 1", "exit coliderBordeIzq bordeIzq");
		Assert.Equal(4, staticVars.tipoChoque);
		Assert.Equal("izq", staticVars.lado);
		Assert.InRange(staticVars.velocidadAuto, speed * 0.65f, (speed + Car.acelerationMin) * 0.65f);
		Do("frames 60");

		speed = staticVars.velocidadAuto;
		// Barrier 1 cuts the speed to under 15 percent, hides the barrier mesh, plays its
		// animation and sets its lane to -99. After 40 frames the crash type is back to -1.
		Do("enter coliderBordeIzq barreraHit1", "frames 2");
		Assert.Equal(7, staticVars.tipoChoque);
		Assert.True(staticVars.velocidadAuto < speed * 0.15f);
		Assert.False(Get<MeshRenderer>("barreraHit1").enabled);
		Assert.True(Get<Animation>("barreraAnim1").isPlaying);
		Assert.Equal(-99, Get<colisionBarreras>("barrera1").carril);
		Do("frames 40");
		Assert.Equal(-1, staticVars.tipoChoque);
		SpeedUp(30f);
		speed = staticVars.velocidadAuto;
		// Barrier 2, hit at 30, keeps 60 percent instead.
		Do("enter coliderBordeDer barreraHit2", "frames 1");
		Assert.InRange(staticVars.velocidadAuto, speed * 0.6f, (speed + Car.acelerationMin) * 0.6f);
		Do("frames 30");

		// While the rear sensor touches the limit, right turns are blocked. The car turns again
		// once the sensor leaves.
		Do("enter coliderTraseroDer limite");
		Assert.Equal(1, staticVars.sinGiro);
		float yaw = Car.transform.eulerAngles.y;
		Do("press RightArrow", "frames 20");
		Assert.True(Turned(yaw, Car.transform.eulerAngles.y) <= 0f, "the right turn is blocked");
		yaw = Car.transform.eulerAngles.y;
		Do("exit coliderTraseroDer limite", "frames 20", "release RightArrow");
		Assert.Equal(0, staticVars.sinGiro);
		Assert.True(Turned(yaw, Car.transform.eulerAngles.y) > 0f, "then it turns");

		// Inside the bottom limit, progress along the path stays frozen; it grows again after
		// leaving.
		Do("enter coliderLimiteBot limite", "frames 1");
		float progress = staticVars.porcentajeActual;
		Do("frames 20");
		Assert.Equal(progress, staticVars.porcentajeActual);
		Do("exit coliderLimiteBot limite", "frames 20");
		Assert.True(staticVars.porcentajeActual > progress);

		Do("enter coliderLimiteBot cono1");
		Assert.True(Get<AudioSource>("choqueCono").isPlaying);
		NoErrors();
	}

	[Fact]
	public void RivalsAnswerCrashesFromEachSideAndLaneSensorsAndTunnelsSeeTheCars()
	{
		Start();
		// The first entry of porcentajeAutos must grow once the race is on.
		siguePath rival = Get<siguePath>("auto1"), other = Get<siguePath>("auto2");
		float start = staticVars.porcentajeAutos[0];
		Do("frames 60");
		Assert.True(staticVars.porcentajeAutos[0] > start, "the rivals drive once the race is on");
		Assert.True(rival.rival);

		// During a hit on the rival's left side, lado is espDer and the car copies the rival's
		// rotation. On exit lado becomes der and the contact count returns to 0. A hit on the
		// right side ends as izq.
		Do("enter auto1/izq carTop", "frames 1");
		Assert.Equal("espDer", staticVars.lado);
		Assert.Equal(1, staticVars.tipoChoque);
		Assert.Equal(rival.transform.rotation, Car.transform.rotation);
		Do("exit auto1/izq carTop", "frames 1");
		Assert.Equal("der", staticVars.lado);
		Assert.Equal(0, staticVars.enChoqueAuto);
		Do("frames 30", "enter auto1/der carTop", "frames 1", "exit auto1/der carTop");
		Assert.Equal("izq", staticVars.lado);

		SpeedUp(57f);
		// A rear hit at 57 or more is type 4 and kills the struck rival, while the one hit from
		// the sides lives. The log lines are printed if it does not.
		Do("frames 30", "enter auto2/bot carTop", "frames 1", "exit auto2/bot carTop");
		Assert.Equal(4, staticVars.tipoChoque);
		Assert.True(other.getMuerte());
		Assert.False(rival.getMuerte(), string.Join("\n", log.Where(l => l.Contains("chocado"))));

		coliderDetectaAuto sensor = Get<coliderDetectaAuto>("sensorCarril2");
		// The lane sensor is not free while a car is inside it.
		Do("enter sensorCarril2 auto2");
		Assert.False(sensor.libre);
		Do("exit sensorCarril2 auto2");
		Assert.True(sensor.libre);
		Light light = Get<Light>("tunelLuz1");
		light.enabled = false;
		// The tunnel light answers carBot only: the entrance turns it on and the exit turns it
		// off.
		Do("enter tunelEntrada carTop");
		Assert.False(light.enabled);
		Do("enter tunelEntrada carBot");
		Assert.True(light.enabled);
		Do("enter tunelSalida carBot");
		Assert.False(light.enabled);
		NoErrors();
	}

	[Fact]
	public void OvertakingScoresShowsTheBannerAndPositionAndPassingBackLosesThePlace()
	{
		Start();
		// A pass through a rival's mata trigger adds 37127 and moves the car from 9th to 8th.
		// Eight passes reach 1st at 8 × 37127 = 297016. Entering the same trigger again gives back
		// a place without taking points.
		Do("enter auto1/mata carTop", "frames 1");
		Assert.Equal("scoret \"00037127\"", Line("scoret"));
		Assert.Equal("positiont \"8th\"", Line("positiont"));
		Assert.EndsWith("[ini]", Line("mc_pass1"));
		for (int i = 2; i <= 7; i++) Do("enter auto" + i + "/mata carTop");
		Assert.Equal("positiont \"2nd\"", Line("positiont"));
		Do("enter auto8/mata carTop");
		Assert.Equal("positiont \"1st\"", Line("positiont"));
		Assert.Equal("scoret \"00297016\"", Line("scoret"));
		Do("enter auto8/mata carTop");
		Assert.Equal("positiont \"2nd\"", Line("positiont"));
		Do("enter auto7/mata carTop");
		Assert.Equal("positiont \"3rd\"", Line("positiont"));
		Assert.Equal("scoret \"00297016\"", Line("scoret"));
		Do("frames 60");
		// After 60 frames the pass banner has returned to its first frame.
		Assert.Equal("mc_pass1 1/40", Line("mc_pass1"));
		NoErrors();
	}

	[Fact]
	public void CheckpointMovesTheTimeLimitOutAndStopsNewCars()
	{
		Start();
		Assert.NotNull(Line("timet"));
		// Only carTop counts at the checkpoint. It sets noMasAutos and removes the time-limit
		// text.
		Do("enter checkpoint carBot");
		Assert.False(staticVars.noMasAutos);
		Do("enter checkpoint carTop", "frames 1");
		Assert.True(staticVars.noMasAutos);
		Assert.Null(Line("timet"));
		Do("frames 70");
		Assert.Equal("totaltiempot \"00'01\"", Line("totaltiempot"));
		NoErrors();
	}

	/// <summary>Crosses the line four times (the start and three laps) and waits for the stars.</summary>
	void Finish()
	{
		// Each crossing advances the lap counter. The fourth crossing ends the race and switches
		// to the end camera.
		for (int lap = 1; lap <= 3; lap++)
		{
			Do("enter META-Goal carTop", "frames 5");
			Assert.Equal("lapt \"" + lap + "/3\"", Line("lapt"));
		}
		Do("enter META-Goal carTop", "frames 1");
		Assert.True(Get<Camera>("camaraEnd").enabled);
		Assert.False(Get<Camera>("Camara Car").enabled);
		// Runs up to 2000 frames for the car to brake and turn its script off.
		for (int i = 0; i < 2000 && Car.enabled; i++) Engine.Frame();
		Assert.False(Car.enabled, "the car brakes to a stop");
		Assert.True(Vector3.Distance(Get<Camera>("camaraEnd").transform.position, Car.transform.position) < 30f, "the end camera films from near the car");
		Assert.Equal(0f, Car.velActual);
		Do("frames 120");
	}

	[Fact]
	public void FinishingShowsTheGoalScreenWithStarsByPositionKeepsTheBestAndCapsCoins()
	{
		// Coins start at 997 so the finish reward meets the 999 cap.
		PlayerPrefs.SetInt("coins", 997);
		Start();
		for (int i = 1; i <= 3; i++) Do("enter auto" + i + "/mata carTop");
		Finish();
		Assert.Equal("texto \"FINISH!\"", Line("texto \"F"));
		// Three passes give 3 × 37127 = 111381, which is both shown and saved with two stars.
		Assert.Equal("texto \"00111381\"", Line("texto \"0"));
		Assert.Equal("mc 49/60", Line("mc "));
		Assert.Equal("stars 21/51 [finStars2]", Line("stars "));
		void AssertSaved()
		{
			Assert.Equal(111381, PlayerPrefs.GetInt("score_track0"));
			Assert.Equal(2, PlayerPrefs.GetInt("stars_track0"));
			Assert.Equal(999, PlayerPrefs.GetInt("coins"));
		}
		AssertSaved();

		// Retry reloads the track. Finishing again without passing shows one star, and the saved
		// best score and stars stay.
		Do("click retryMC", "frames 30");
		Assert.Equal("pista01", Application.loadedLevelName);
		WaitForControl();
		Assert.Equal("positiont \"9th\"", Line("positiont"));
		Finish();
		Assert.Equal("stars 11/51 [finStars1]", Line("stars "));
		AssertSaved();

		// Continue goes to the garage, and the new score has opened panel 2.
		Do("click continueMC", "frames 30");
		Assert.Equal("menu", Application.loadedLevelName);
		Assert.Equal("namet \"TRAILBLAZER\"", Line("namet"));
		Assert.Equal("puntost \"999\"", Line("puntost"));
		Do("click botRight/playb", "frames 2");
		Assert.Equal("panel2 1/2", Line("panel2 "));
		NoErrors();

		// Continuing from the twelfth track also reaches the menu.
		Start(12);
		Do("enter auto1/mata carTop");
		Finish();
		Do("click continueMC", "frames 30");
		Assert.Equal("menu", Application.loadedLevelName);
		NoErrors();
	}

	[Fact]
	public void GoalScreenSharesOnFacebookAfterALoginAndOnTwitterWithTheScoreAndStars()
	{
		Start();
		Do("enter auto1/mata carTop");
		Finish();
		// The first share logs in before sharing. The later shares reuse the session, so it opens
		// once for three shares.
		Do("click msg/faceb", "frames 3");
		int login = log.IndexOf("Facebook: session opened");
		int share = log.FindIndex(l => l.StartsWith("Facebook share:"));
		Assert.True(login >= 0 && share > login, "login first, then the share");
		Assert.Contains("with 00037127 points and got 1 stars", log[share]);
		Do("click msg/faceb", "frames 3", "click msg/faceb", "frames 3");
		Assert.Equal(3, log.Count(l => l.StartsWith("Facebook share:")));
		Assert.Equal(1, log.Count(l => l == "Facebook: session opened"));
		// Twitter does the same: one login, then three posts, each confirmed in the log.
		Do("click msg/twb", "frames 3");
		int tweet = log.FindIndex(l => l.StartsWith("Twitter status:"));
		int twitterLogin = log.IndexOf("-UNITY LOGUEADO EN TWITTEER!!");
		Assert.True(twitterLogin >= 0 && tweet > twitterLogin, "login first, then the tweet");
		Assert.Contains("just got 00037127 points and 1 stars", log[tweet]);
		Do("click msg/twb", "frames 3", "click msg/twb", "frames 3");
		Assert.Equal(3, log.Count(l => l.StartsWith("Twitter status:")));
		Assert.Equal(3, log.Count(l => l == "-UNITY YA POESTEE!!! EN TWITTEER!!"));
		Assert.Equal(1, log.Count(l => l == "-UNITY LOGUEADO EN TWITTEER!!"));
		NoErrors();
	}

	[Fact]
	public void APaidPurchaseRemovesAdvertising()
	{
		Engine.LoadScene("loader");
		Do("frames 2", "click botLeft/shopb", "frames 2", "click buy1", "frames 1");
		AudioSource music = Get<AudioSource>("mainMenu");
		// The rewarded video mutes the menu music, and the music is unmuted three frames later.
		Assert.True(music.isPlaying && music.mute, "the video mutes the menu's music");
		Do("frames 3");
		Assert.False(music.mute);
		// The purchase answer is switched to paid, so buy2 saves DISABLEADS and moves to its
		// second frame. The answer is switched back at the end.
		GoogleIAB.answerPaidForTests(true);
		Do("click buy2", "frames 3");
		Assert.Contains("-UNITY - RESPUESTA BUENAAA!!!!", log);
		Assert.Equal(1, PlayerPrefs.GetInt("DISABLEADS"));
		Assert.Equal("buy2 2/3", Line("buy2"));
		GoogleIAB.answerPaidForTests(false);
		NoErrors();
	}
}
