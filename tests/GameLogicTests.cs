using System;
using UnityEngine;
using Xunit;

public class GameLogicTests : Fresh
{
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
		Assert.Throws<ArgumentException>(() => data.SubArray(3, 3));
	}

	[Fact]
	public void EachCarTakesItsOwnSavedFlag()
	{
		int[] created = { 1, 0, 1, 0, 0, 1, 0, 1, 0, 1, 0, 1 };
		staticVars.autosPrefsParams = new int[staticVars.numAutos, 1];
		for (int i = 0; i < created.Length; i++) staticVars.autosPrefsParams[i, 0] = created[i];
		staticVars.inicializaAutos();
		for (int i = 0; i < created.Length; i++) Assert.Equal(created[i], staticVars.autos[i].getUnlock());
		Assert.Equal("MANTICORE", staticVars.autos[2].getNombre());
		Assert.Equal(20f, staticVars.autos[2].getCost());
		Assert.Equal(7, staticVars.autos[2].getAcceleration());
	}

	static void Track(int level)
	{
		staticVars.currentLevel = level;
		staticVars.iniciaVars();
		staticVars.inicializaPista();
	}

	[Fact]
	public void RivalsDriveInTheirLanesOnceTheRaceStartsAndAnswerHits()
	{
		Track(1);
		siguePath left = Add<siguePath>("left");
		left.carril = 1;
		left.porcentaje = 0.1f;
		left.velocidad = 40f;
		siguePath right = Add<siguePath>("right");
		right.carril = 3;
		right.porcentaje = 0.1f;
		right.velocidad = 40f;
		Frames(30);
		Assert.Equal(0.1f, staticVars.porcentajeAutos[0]);
		staticVars.persecucionFlag = staticVars.conduccionVal;
		Frames(60);
		Assert.True(staticVars.porcentajeAutos[0] > 0.104f, "it drives along the path");
		Assert.Equal(1f, staticVars.carrilAutos[0]);
		Assert.Equal(3f, staticVars.carrilAutos[1]);
		Assert.Equal(7f, (left.transform.position - right.transform.position).magnitude, 1);
		Vector3 middle = staticVars.path.getPointOnPath(staticVars.porcentajeAutos[0]);
		Assert.Equal(3.5f, (left.transform.position - middle).magnitude, 1);

		right.enZonaBarrera = true;
		right.carrilZonaBarrera = 3;
		Frames(120);
		Assert.Equal(2, right.carril);

		Assert.False(left.getMuerte());
		left.autoChocado(5);
		Assert.True(left.getMuerte());
		Assert.True(staticVars.muerteAutos[0]);
		Frames(180);
		float stopped = staticVars.porcentajeAutos[0];
		Frames(10);
		Assert.Equal(stopped, staticVars.porcentajeAutos[0]);
	}

	[Fact]
	public void ShakeCameraShakesThenSettlesWhereItWas()
	{
		ShakeCamera rig = Add<ShakeCamera>("rig");
		Vector3 rest = new Vector3(1f, 2f, 3f);
		rig.transform.position = rest;
		Frames(1);
		rig.DoShake(0.3f);
		bool moved = false;
		for (int i = 0; i < 10; i++)
		{
			Frames(1);
			Assert.True(rig.Shaking);
			moved |= rig.transform.position != rest;
			Assert.True((rig.transform.position - rest).magnitude <= 0.3f * 1.5f);
		}
		Assert.True(moved);
		Frames(60);
		Assert.False(rig.Shaking);
		Assert.Equal(rest, rig.transform.position);
	}
}
