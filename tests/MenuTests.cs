// The menus, run from the host as a user would.
using System.Linq;
using Xunit;

public class MenuTests
{
	/// <summary>
	/// Opens the garage from the main menu: two frames to start the menu, the play click, then
	/// thirty frames before further clicks.
	/// </summary>
	static readonly string[] Garage = { "frames 2", "click botLeft/playb", "frames 30" };

	static string[] Steps(params string[][] parts)
	{
		// Joins step groups in order, so a shared opening such as Garage can prefix each test's
		// own steps.
		return parts.SelectMany(p => p).ToArray();
	}

	[Fact]
	public void FirstStartWritesTheDefaultsAndALaterStartReadsThemWithCoinsCapped()
	{
		using (Host host = new Host())
		{
			// The first start finds no saved settings and writes the defaults, read back from
			// PlayerPrefs.txt. Car 0 is created, car 11 is not, and the checked scores, stars and
			// coins are zero.
			string first = host.Run("frames 5", "show");
			Assert.Contains("AdMob: initialised", first);
			Assert.Contains("Facebook: initialised", first);
			Assert.Contains("playb 1/1", Host.Shown(first));
			var prefs = host.Prefs();
			Assert.Equal("km/h", prefs["tipoVel"]);
			Assert.Equal("1", prefs["tipoControl"]);
			Assert.Equal("0", prefs["coins"]);
			Assert.Equal("0", prefs["score_track11"]);
			Assert.Equal("0", prefs["stars_track0"]);
			Assert.Equal("1", prefs["auto0_creado"]);
			Assert.Equal("0", prefs["auto11_creado"]);

			// The 1500 saved coins come back capped at 999, both on screen and in the saved file.
			// One left click wraps from the first car to MANTICORE. Because auto2_creado was saved
			// as 1, its unlock button does not show frame 1 of 2.
			host.Save(("coins", 1500), ("auto2_creado", 1));
			string second = host.Run(Steps(Garage, new[] { "click botLeft/leftb", "frames 30", "show" }));
			Assert.Contains("puntost \"999\"", Host.Shown(second));
			Assert.Contains("namet \"MANTICORE\"", Host.Shown(second));
			Assert.DoesNotContain("unlockb 1/2", Host.Shown(second));
			Assert.Equal("999", host.Prefs()["coins"]);
		}
	}

	[Fact]
	public void MainMenuOpensTheGarageOptionsShopAndPages()
	{
		using (Host host = new Host())
		{
			// The moreb and playhubb clicks each open the same developer page. Options, shop and
			// garage then open in turn, and each shown stage must hold only its own screen.
			string output = host.Run("frames 2", "click botLeft/moreb", "click botRight/playhubb",
				"click botLeft/optionsb", "frames 2", "show", "click topRight/closeb",
				"click botLeft/shopb", "frames 2", "show", "click closeb",
				"click botLeft/playb", "frames 2", "show");
			// Splitting on the URL gives one more piece than there are occurrences, so subtracting
			// one counts the pages opened.
			Assert.Equal(2, output.Split("OpenURL: https://play.google.com/store/apps/developer?id=Sample+Games").Length - 1);
			Assert.Contains("speedb 2/2", Host.Shown(output, 0));
			// Options opened from the main menu carry no restart or back button; those belong to
			// options opened in a race.
			Assert.DoesNotContain(Host.Shown(output, 0), l => l.StartsWith("restartb") || l.StartsWith("backb"));
			Assert.Contains("shop 1/1", Host.Shown(output, 1));
			string[] garage = Host.Shown(output, 2);
			Assert.Contains("namet \"TRAILBLAZER\"", garage);
			Assert.DoesNotContain("shop 1/1", garage);
			Assert.DoesNotContain("speedb 2/2", garage);
		}
	}

	[Fact]
	public void GarageCyclesThreeCarsWithTheirStatsNameCostLockAndKits()
	{
		using (Host host = new Host())
		{
			// Three right clicks wrap through the three cars back to TRAILBLAZER, and a left click
			// then wraps to MANTICORE. The kit3 click switches to a variant with its own name,
			// cost and stats.
			string output = host.Run(Steps(Garage, new[] {
				"show", "click botRight/rightb", "frames 30", "show",
				"click botRight/rightb", "frames 30", "click botRight/rightb", "frames 30", "show",
				"click botLeft/leftb", "frames 30", "show",
				"click topRight/kit3", "frames 30", "show" }));
			string[] first = Host.Shown(output, 0);
			Assert.Contains("namet \"TRAILBLAZER\"", first);
			Assert.Contains("handling 5/10", first);
			Assert.Contains("drifting 6/10", first);
			Assert.Contains("puntost \"000\"", first);
			Assert.Contains("playb 1/1", first);
			string[] second = Host.Shown(output, 1);
			Assert.Contains("namet \"ATTILA\"", second);
			Assert.Contains("handling 4/10", second);
			Assert.Contains("topspeed 7/10", second);
			Assert.Contains("costt \"010\"", second);
			// A car not yet created shows its lock at the first frame and no play button.
			Assert.Contains("candado 1/20 [ini]", second);
			Assert.DoesNotContain("playb 1/1", second);
			Assert.Contains("namet \"TRAILBLAZER\"", Host.Shown(output, 2));
			Assert.Contains("namet \"MANTICORE\"", Host.Shown(output, 3));
			Assert.Contains("acceleration 7/10", Host.Shown(output, 3));
			Assert.Contains("el kit elegido es 3", output);
			Assert.Contains("namet \"MANTICORE RT\"", Host.Shown(output, 4));
			Assert.Contains("costt \"080\"", Host.Shown(output, 4));
			Assert.Contains("handling 3/10", Host.Shown(output, 4));
		}
	}

	[Fact]
	public void CarsUnlockWithEnoughCoinsAndTheKitCarsWithAVideoOnceTheirBaseCarIsCreated()
	{
		using (Host host = new Host())
		{
			// Nine coins are one short of ATTILA's cost of 10, so the unlock click changes nothing
			// and its flag stays 0.
			host.Save(("coins", 9));
			string poor = host.Run(Steps(Garage, new[] { "click botRight/rightb", "frames 30", "click botCenter/unlockb", "frames 30", "show" }));
			Assert.Contains("candado 1/20 [ini]", Host.Shown(poor));
			Assert.Equal("0", host.Prefs()["auto1_creado"]);

			host.Save(("coins", 10));
			// With ten coins, kit 2 is picked first while its base car is not created, and it
			// offers no unlock. Kit 1 is then bought, and after that kit 2's unlock plays a
			// rewarded video. Both the base flag and carUnlocked4 end up saved.
			string output = host.Run(Steps(Garage, new[] {
				"click botRight/rightb", "frames 30", "click topRight/kit2", "frames 30", "show",
				"click topRight/kit1", "frames 30", "click botCenter/unlockb", "frames 30", "show",
				"click topRight/kit2", "frames 30", "click botCenter/unlockb", "frames 40", "show" }));
			Assert.Contains("namet \"ATTILA  SE\"", Host.Shown(output, 0));
			Assert.DoesNotContain("unlockb 2/2", Host.Shown(output, 0));
			Assert.DoesNotContain("candado 1/20 [ini]", Host.Shown(output, 1));
			Assert.Contains("playb 1/1", Host.Shown(output, 1));
			Assert.Contains("Chartboost: showing rewarded video at Default", output);
			Assert.Contains("namet \"ATTILA  SE\"", Host.Shown(output, 2));
			Assert.Contains("playb 1/1", Host.Shown(output, 2));
			var prefs = host.Prefs();
			Assert.Equal("1", prefs["auto1_creado"]);
			Assert.Equal("1", prefs["carUnlocked4"]);
			Assert.Equal("10", prefs["coins"]);
		}
	}

	[Fact]
	public void TrackSelectOpensEachTrackAfterOneWithAScoreAndLoadsIt()
	{
		using (Host host = new Host())
		{
			// A score on track 0 opens panel 2, while panel 3 stays at its second frame with no
			// star. A click on panel 3 therefore logs nothing, and only panel 2 loads.
			host.Save(("score_track0", 52430), ("stars_track0", 3));
			string output = host.Run(Steps(Garage, new[] {
				"click botRight/playb", "frames 2", "show", "click closeb", "frames 2", "show",
				"click botRight/playb", "frames 2", "click panelb3", "frames 5", "click panelb2", "frames 1", "show", "frames 5" }));
			string[] select = Host.Shown(output, 0);
			Assert.Contains("hiscore1 \"00052430\"", select);
			Assert.Contains("star1 4/7 [3star]", select);
			Assert.Contains("panel2 1/2", select);
			Assert.Contains("hiscore2 \"00000000\"", select);
			Assert.Contains("panel3 2/2", select);
			Assert.Contains("star3 7/7 [nostar]", select);
			// Closing the track select returns to the garage.
			Assert.DoesNotContain("closeb 1/1", Host.Shown(output, 1));
			Assert.Contains("namet \"TRAILBLAZER\"", Host.Shown(output, 1));
			Assert.DoesNotContain("click al level 3", output);
			Assert.Contains("loading 1/1", Host.Shown(output, 2));
			Assert.Contains("click al level 2", output);
			Assert.Contains("cuanto paso por aqui 2", output);
			var prefs = host.Prefs();
			// Loading a track saves it as the current level and counts one play.
			Assert.Equal("2", prefs["currentLevel"]);
			Assert.Equal("1", prefs["numPlays"]);
		}
	}

	[Fact]
	public void EndingScreenShowsOnceAllTracksHaveAScoreUntilContinueMarksItSeen()
	{
		using (Host host = new Host())
		{
			// Scores on tracks 0 to 10 cover eleven of the twelve, so no ending appears. Adding
			// track 11 completes them, and the ending screen replaces the garage until continue
			// saves terminado. After that, later starts skip the ending.
			host.Save(Enumerable.Range(0, 11).Select(i => ("score_track" + i, 100)).ToArray());
			Assert.DoesNotContain("continueb 1/1", Host.Shown(host.Run(Steps(Garage, new[] { "show" }))));
			host.Save(("score_track11", 100));
			string output = host.Run(Steps(Garage, new[] { "show", "click continueb", "frames 2", "show" }));
			Assert.Contains("continueb 1/1", Host.Shown(output, 0));
			Assert.DoesNotContain("namet \"TRAILBLAZER\"", Host.Shown(output, 0));
			Assert.DoesNotContain("continueb 1/1", Host.Shown(output, 1));
			Assert.Contains("namet \"TRAILBLAZER\"", Host.Shown(output, 1));
			Assert.Equal("1", host.Prefs()["terminado"]);
			Assert.DoesNotContain("continueb 1/1", Host.Shown(host.Run(Steps(Garage, new[] { "show" }))));
		}
	}

	[Fact]
	public void OptionsSetSpeedUnitControlMuteAndShowTheTutorialPages()
	{
		using (Host host = new Host())
		{
			// speedb, controlb and muteb each toggle once from their defaults. The tutorial's
			// moreb and the options' moreb each open the developer page once, which gives the
			// count of two.
			string output = host.Run("frames 2", "click botLeft/optionsb", "frames 1",
				"click botLeft/speedb", "click botLeft/controlb", "click botLeft/muteb", "show",
				"click botRight/tutob", "frames 1", "show", "click derb", "click derb", "show", "click izqb", "show",
				"click moreb", "click closeb", "click botRight/moreb", "click topRight/closeb", "frames 1", "show");
			string[] set = Host.Shown(output, 0);
			Assert.Contains("speedb 1/2", set);
			Assert.Contains("controlb 2/2", set);
			Assert.Contains("muteb 2/2", set);
			Assert.Contains("mc_tutorial 1/3", Host.Shown(output, 1));
			Assert.Contains("mc_tutorial 2/3", Host.Shown(output, 2));
			Assert.Contains("mc_tutorial 1/3", Host.Shown(output, 3));
			Assert.Equal(2, output.Split("OpenURL: https://play.google.com/store/apps/developer?id=Welronor+Media").Length - 1);
			string[] closed = Host.Shown(output, 4);
			Assert.DoesNotContain("speedb 1/2", closed);
			Assert.DoesNotContain("mc_tutorial 1/3", closed);
			var prefs = host.Prefs();
			// The unit flips from km/h to mp/h and the control type from 1 to 2, and both are
			// saved.
			Assert.Equal("mp/h", prefs["tipoVel"]);
			Assert.Equal("2", prefs["tipoControl"]);
		}
	}

	[Fact]
	public void ShopGivesOneDailyStarByVideoAndRemovingAdsAnswersUnpaid()
	{
		using (Host host = new Host())
		{
			// The first buy1 plays a rewarded video and gives one coin. The second buy1 on the
			// same start plays nothing, so only one video line is logged. buy2 asks to remove ads
			// and gets an unpaid answer, so DISABLEADS is never saved.
			string output = host.Run(Steps(Garage, new[] {
				"click topRight/shopb", "frames 2", "click buy1", "frames 5", "click buy1", "frames 5", "click buy2", "frames 5", "show", "click closeb", "frames 1", "show" }));
			string[] shop = Host.Shown(output, 0);
			Assert.Contains("buy1 2/3", shop);
			Assert.Contains("buy2 1/3", shop);
			Assert.Contains("puntost \"001\"", shop);
			Assert.Contains("-UNITY - RESPUESTA MALAAaA!!!!", output);
			Assert.Single(output.Split('\n'), l => l.StartsWith("Chartboost: showing rewarded video"));
			Assert.DoesNotContain("shop 1/1", Host.Shown(output, 1));
			var prefs = host.Prefs();
			Assert.Equal("1", prefs["coins"]);
			Assert.True(prefs.ContainsKey("earnStar"));
			Assert.False(prefs.ContainsKey("DISABLEADS"));
			// The saved earnStar key keeps buy1 in its used state on the next start.
			string again = host.Run(Steps(Garage, new[] { "click topRight/shopb", "frames 2", "show" }));
			Assert.Contains("buy1 2/3", Host.Shown(again));
		}
	}

	[Fact]
	public void PushMessageIsPrintedByTheHandlerRegisteredAtStart()
	{
		using (Host host = new Host())
		{
			// Two frames run first so the scene has started before the push step delivers the
			// message.
			string output = host.Run("frames 2", "push Race tonight");
			Assert.Contains("GameControllerExample:HandleNotification\nRace tonight", output);
		}
	}
}
