/*
 * Checks single scripts run by the engine in this process: a text digest helper, a camera that
 * eases toward a target, a camera depth switch, an editor tool that clones prototypes, and a
 * button's placement. Each test inherits Fresh, so the engine starts empty; Add makes an object
 * with one component, and Frames advances whole frames before the asserts read the result.
 */
using UnityEngine;
using Xunit;

public class EngineScriptTests : Fresh
{
	[Fact]
	public void Md5SumIsTheHexDigestOfTheText()
	{
		// Both expected digests are 32 lowercase hexadecimal characters, so the helper must pad
		// every byte to two digits.
		Assert.Equal("900150983cd24fb0d6963f7d28e17f72", MD5Wrapper.Md5Sum("abc"));
		Assert.Equal("d41d8cd98f00b204e9800998ecf8427e", MD5Wrapper.Md5Sum(""));
	}

	[Fact]
	public void CameraLookAtEasesTowardItsTargetFrameByFrame()
	{
		Transform target = new GameObject("target").transform;
		target.position = new Vector3(10f, 0f, 0f);
		CameraLookAt look = Add<CameraLookAt>("camera");
		look.target = target;
		// The camera object stays at the origin and the target is at x 10, so the target lies
		// along world right and this dot product is the cosine of the angle still left to turn.
		float facing = Vector3.Dot(look.transform.forward, Vector3.right);
		for (int i = 0; i < 5; i++)
		{
			Frames(1);
			float now = Vector3.Dot(look.transform.forward, Vector3.right);
			Assert.True(now > facing, "it turns a little further each frame");
			facing = now;
		}
		// After five frames the cosine must stay under 0.99, which is about 8 degrees off, so a
		// one-frame snap fails. After 120 more frames it must pass 0.999, which is about 2.6
		// degrees.
		Assert.True(facing < 0.99f, "it eases rather than snapping");
		Frames(120);
		Assert.True(Vector3.Dot(look.transform.forward, Vector3.right) > 0.999f);
	}

	[Fact]
	public void EnableCameraDepthInForwardSetsDepthOnlyWhenNoneIsSet()
	{
		Camera plain = Add<Camera>("plain");
		plain.gameObject.AddComponent<EnableCameraDepthInForward>();
		Camera withNormals = Add<Camera>("normals");
		withNormals.depthTextureMode = (DepthTextureMode)2; // the engine's DepthNormals
		withNormals.gameObject.AddComponent<EnableCameraDepthInForward>();
		Frames(1);
		// A camera with no depth mode gets Depth. The one already holding mode 2 keeps it.
		Assert.Equal(DepthTextureMode.Depth, plain.depthTextureMode);
		Assert.Equal((DepthTextureMode)2, withNormals.depthTextureMode);
	}

	[Fact]
	public void AddObjectsClonesThePrototypesAtEachChildAndRebuildsOnce()
	{
		addObjects tool = Add<addObjects>("tool");
		tool.positionsParent = new GameObject("positions");
		for (int i = 0; i < 3; i++)
		{
			Transform spot = new GameObject("spot" + i).transform;
			spot.parent = tool.positionsParent.transform;
			spot.position = new Vector3(i * 10f, 0f, 5f);
			spot.rotation = Quaternion.Euler(0f, i * 30f, 0f);
		}
		tool.objectsToClone = new[] { new GameObject("cone"), new GameObject("barrel") };
		tool.createObjects = true;
		tool.gameObject.SendMessage("OnDrawGizmos");
		Transform added = GameObject.Find("objectsAdded").transform;
		Assert.Equal(3, added.childCount);
		// The two prototypes cycle over three spots: spot 0 takes cone, spot 1 takes barrel and
		// spot 2 wraps back to cone. Each clone takes its spot's position and yaw.
		Assert.Equal(new[] { "cone(Clone)", "barrel(Clone)", "cone(Clone)" },
			new[] { added.GetChild(0).name, added.GetChild(1).name, added.GetChild(2).name });
		Assert.Equal(new Vector3(20f, 0f, 5f), added.GetChild(2).position);
		Assert.True(Mathf.Abs(added.GetChild(1).eulerAngles.y - 30f) < 0.01f);
		// The run clears the flag, so the next callback adds nothing. Setting the flag again
		// rebuilds, and the count stays three rather than six.
		Assert.False(tool.createObjects);
		tool.gameObject.SendMessage("OnDrawGizmos");
		Assert.Equal(3, added.childCount);
		tool.createObjects = true;
		tool.gameObject.SendMessage("OnDrawGizmos");
		Assert.Equal(3, added.childCount);
	}

	[Fact]
	public void WeaPlacesItsButtonFiftyPixelsFromTheTopRightCorner()
	{
		wea button = Add<wea>("wea");
		Frames(1);
		// The button is a private field, so it is read by reflection after one frame has run the
		// script's setup.
		UIButton chosen = (UIButton)typeof(wea).GetField("chosenColor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(button);
		Assert.Equal(new Vector3(Screen.width - 50f, -50f, 0f), chosen.position);
	}
}
