// Stand-in for the Flash-clip player plug-in (pumpkin.*) used by the game: the overlay camera
// behaviour (pumpkin.MovieClipCameraBehaviour.MovieClipOverlayCameraBehaviour and the global
// MovieClipOverlayCameraBehaviour derived from it) that owns a Stage and moves its clips each frame.
using UnityEngine;
using pumpkin.display;

namespace pumpkin.MovieClipCameraBehaviour
{
	/// <summary>Sits on the overlay camera object; owns its stage and moves the stage's playing clips in Update.</summary>
	public class MovieClipOverlayCameraBehaviour : MonoBehaviour
	{
		/// <summary>The name of the camera object whose behaviour `instance` gives.</summary>
		public static string overlayCameraName;

		/// <summary>The behaviour on the object named overlayCameraName, or null when there is none.</summary>
		public static MovieClipOverlayCameraBehaviour instance
		{
			get
			{
				if (string.IsNullOrEmpty(overlayCameraName)) return null;
				GameObject camera = GameObject.Find(overlayCameraName);
				return camera == null ? null : camera.GetComponent<MovieClipOverlayCameraBehaviour>();
			}
		}

		Stage ownStage;

		/// <summary>This camera's display list.</summary>
		public Stage stage { get { return ownStage ?? (ownStage = new Stage()); } }

		/// <summary>Whether several touches are taken at once (kept only).</summary>
		public bool multitouch;

		/// <summary>Each engine frame while enabled: every playing clip on the stage moves one frame.</summary>
		public void Update()
		{
			stage.advance();
		}
	}
}

/// <summary>The same behaviour under the global name the game's scripts also use.</summary>
public class MovieClipOverlayCameraBehaviour : pumpkin.MovieClipCameraBehaviour.MovieClipOverlayCameraBehaviour
{
}
