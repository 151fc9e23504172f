// The race jobs, from the garage through the host's track scenes and car prefabs.
using System.Linq;
using UnityEngine;
using Xunit;

public class RaceTests : Race
{
	/// <summary>Degrees turned from one heading to another, -180 to 180.</summary>
	static float Turned(float from, float to)
	{
		return (to - from + 540f) % 360f - 180f;
	}

	[Fact]
	public void RaceStartsWithTheCarAtTheStartTheSweepTheTutorialOnAFirstPlayAndTheCountdown()
	{
		Open(1, earlierPlays: 0);
		GameObject car = Steps.Find("CAR 1(Clone)");
		Assert.Equal(staticVars.pista01p[2], car.transform.position);
		Assert.False(Car.enabled);
		Assert.Contains("mc_tutorial 1/3", Shown());
		Vector3 camera = Car.cameraAmbiente.transform.position;
		Do("frames 30");
		Assert.NotEqual(camera, Car.cameraAmbiente.transform.position);
		Assert.Contains("McReady 1/90", Shown());
		Do("click derb", "click derb", "click derb");
		Assert.Contains("mc_tutorial 3/3", Shown());
		Do("click closeb", "frames 200");
		Assert.True(Car.enabled);
		Assert.True(staticVars.inicioCarrera);
		Assert.True(staticVars.velocidadAuto <= Car.acelerationMin, "held at rest but for one step");
		string ready = Shown().First(l => l.StartsWith("McReady"));
		Do("frames 10");
		Assert.NotEqual(ready, Shown().First(l => l.StartsWith("McReady")));
		Do("frames 300");
		Assert.DoesNotContain(Shown(), l => l.StartsWith("McReady"));
		Assert.Equal(2, staticVars.persecucionFlag);
		Assert.True(staticVars.velocidadAuto > 0f);
		NoErrors();
	}

	[Fact]
	public void DrivingAcceleratesByBandsBrakesSteersAndDrifts()
	{
		Start();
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
		Assert.True(Car.particulasVelocidad.enableEmission);
		Quaternion wheel = Car.wheelFL.transform.localRotation, rear = Car.ruedaTrasera.transform.localRotation;
		Vector3 body = Car.carroseria.transform.localPosition;
		Do("frames 3");
		Assert.NotEqual(wheel, Car.wheelFL.transform.localRotation);
		Assert.NotEqual(rear, Car.ruedaTrasera.transform.localRotation);
		Assert.NotEqual(body, Car.carroseria.transform.localPosition);

		float yaw = Car.transform.eulerAngles.y;
		Do("press LeftArrow", "frames 20");
		Assert.True(Turned(yaw, Car.transform.eulerAngles.y) < -5f, "the keys steer left");
		Do("release LeftArrow", "frames 30");
		yaw = Car.transform.eulerAngles.y;
		Do("down botRight/derb", "frames 20");
		Assert.True(Turned(yaw, Car.transform.eulerAngles.y) > 5f, "the touch button steers right");
		Do("up botRight/derb", "frames 30");
		Assert.Equal(0, staticVars.touchDer);

		float speed = staticVars.velocidadAuto;
		Do("press Space", "frames 10");
		Assert.True(Car.luzFreno.enabled);
		Assert.True(staticVars.velocidadAuto < speed, "braking slows the car");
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
		Do("press Space", "frames 1", "release Space", "press RightArrow", "frames 20");
		Assert.True(staticVars.enDerrape);
		Assert.True(staticVars.velocidadAuto < fast - 5f, "a fast drift bleeds speed");
		Assert.True(skid.isPlaying);
		Assert.True(Car.car.transform.localEulerAngles.y > 98f, "the body swings out");
		Assert.True(Car.pFRight.enableEmission && Car.pLeft.enableEmission && Car.pRuedaLeft.enabled, "smoke and trails");
		Do("release RightArrow", "frames 120");
		Assert.False(staticVars.enDerrape);
		Assert.False(skid.isPlaying);
		Assert.False(Car.pRuedaLeft.enabled);
		NoErrors();
	}
}
