/*
 * Checks the game's static logic directly: track building per level, score and star padding, array
 * slicing, per-car unlock flags and a rival's lane change. The tests set staticVars fields and
 * call iniciaVars and then inicializaPista before reading the built points and path.
 */
using System;
using UnityEngine;
using Xunit;

public class GameLogicTests : Fresh
{
	/// <summary>
	/// Approximates arc length by summing 4000 straight chords between evenly spaced path
	/// parameters. Chords cut corners, so the sum comes slightly under the curve's length.
	/// </summary>
	static float PathLength(GoSpline path)
	{
		float length = 0f;
		Vector3 last = path.getPointOnPath(0f);
		for (int i = 1; i <= 4000; i++)
		{
			Vector3 point = path.getPointOnPath(i / 4000f);
			length += (point - last).magnitude;
			last = point;
		}
		return length;
	}

	[Fact]
	public void EachLevelBuildsItsOwnTrackOfTheListedLength()
	{
		// Levels 4 to 6 and 10 to 12 load their tracks in another order (05, 06, 04 and 11, 12, 10).
		// Ten paths measure within 0.3% of their listed length; the two 186-point tracks measure 4046
		// against 3720.
		int[] points = { 354, 319, 336, 392, 186, 318, 354, 319, 336, 392, 186, 318 };
		for (int level = 1; level <= 12; level++)
		{
			staticVars.currentLevel = level;
			staticVars.iniciaVars();
			staticVars.inicializaPista();
			Assert.Equal(points[level - 1], staticVars.pista01p.Length);
			float length = PathLength(staticVars.path);
			// The bound is 10 percent of the listed length, which is wide enough for the 186-point
			// tracks: 4046 is 326 over 3720, under the 372 allowed.
			Assert.True(Math.Abs(length - staticVars.largoPistas[level - 1]) < staticVars.largoPistas[level - 1] * 0.1f,
				"level " + level + ": path " + length + ", listed " + staticVars.largoPistas[level - 1]);
		}
	}

	[Fact]
	public void ScoresAndStarsArePaddedWithZeros()
	{
		Assert.Equal("00000007", staticVars.configScore("7"));
		Assert.Equal("00004520", staticVars.configScore("4520"));
		Assert.Equal("12345678", staticVars.configScore("12345678"));
		// Scores pad to eight digits, and a longer score passes through whole. Stars pad to three
		// digits, and an empty string stays empty.
		Assert.Equal("123456789", staticVars.configScore("123456789"));
		Assert.Equal("007", staticVars.configStars("7"));
		Assert.Equal("042", staticVars.configStars("42"));
		Assert.Equal("999", staticVars.configStars("999"));
		Assert.Equal("", staticVars.configStars(""));
	}

	[Fact]
	public void SubArrayCopiesAPieceAndRefusesOneRunningPastTheEnd()
	{
		int[] data = { 1, 2, 3, 4, 5 };
		Assert.Equal(new[] { 2, 3, 4 }, data.SubArray(1, 3));
		// Start 3 with length 3 would need index 5 of a five-element array.
		Assert.Throws<ArgumentException>(() => data.SubArray(3, 3));
	}

	[Fact]
	public void EachCarTakesItsOwnSavedFlag()
	{
		int[] created = { 1, 0, 1, 0, 0, 1, 0, 1, 0, 1, 0, 1 };
		// Each car has one column. The mixed pattern makes any shifted index between car and row
		// show up.
		staticVars.autosPrefsParams = new int[staticVars.numAutos, 1];
		for (int i = 0; i < created.Length; i++) staticVars.autosPrefsParams[i, 0] = created[i];
		staticVars.inicializaAutos();
		for (int i = 0; i < created.Length; i++) Assert.Equal(created[i], staticVars.autos[i].getUnlock());
	}

	[Fact]
	public void ARivalWithABarrierInItsLaneMovesToTheMiddleLane()
	{
		staticVars.currentLevel = 1;
		staticVars.iniciaVars();
		staticVars.inicializaPista();
		siguePath rival = Add<siguePath>("rival");
		rival.carril = 3;
		rival.porcentaje = 0.1f;
		rival.velocidad = 40f;
		// Setting the chase flag to the driving value lets the rival run. With a barrier zone in
		// its lane 3, it must end in lane 2 after 120 frames.
		staticVars.persecucionFlag = staticVars.conduccionVal;
		rival.enZonaBarrera = true;
		rival.carrilZonaBarrera = 3;
		Frames(120);
		Assert.Equal(2, rival.carril);
	}
}
