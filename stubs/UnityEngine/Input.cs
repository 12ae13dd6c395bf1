// Stand-in for Unity's input, screen, camera and time: the Host gives each frame its touch or key.
namespace UnityEngine
{
	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public enum KeyCode { Escape }

	public struct Touch
	{
		public TouchPhase phase;
		public Vector2 position;
	}

	public static class Input
	{
		internal static Touch? touch;
		internal static KeyCode? keyUp;

		/// <summary>
		/// Never more than one touch here, while Unity reports every finger on the screen.
		/// </summary>
		public static int touchCount { get { return touch.HasValue ? 1 : 0; } }

		public static Touch GetTouch(int index)
		{
			return touch.Value;
		}

		public static bool GetKeyUp(KeyCode key)
		{
			return keyUp == key;
		}
	}

	public static class Screen
	{
		/// <summary>
		/// Fixed at 720 x 1280 here; in Unity these give the device's screen size in pixels.
		/// </summary>
		public static int width { get { return 720; } }

		public static int height { get { return 1280; } }

		public static int sleepTimeout { get; set; }
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	public static class Time
	{
		public static float fixedDeltaTime { get { return 0.02f; } }
	}

	// An orthographic camera, centred on its object; one world unit is 100 screen pixels.
	public class Camera : Behaviour
	{
		public float aspect = (float)Screen.width / Screen.height;
		public float orthographicSize = 6.4f;

		public static Camera main
		{
			get
			{
				foreach (GameObject go in GameObject.all)
				{
					Camera camera = go.GetComponent<Camera>();
					if (go.active && camera != null && camera.enabled)
					{
						return camera;
					}
				}
				return null;
			}
		}

		float PixelsPerUnit { get { return Screen.height / (2f * orthographicSize); } }

		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			Vector3 centre = transform.position;
			return new Vector3(centre.x + (position.x - Screen.width / 2f) / PixelsPerUnit, centre.y + (position.y - Screen.height / 2f) / PixelsPerUnit, centre.z);
		}

		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			Vector3 centre = transform.position;
			return new Vector3(Screen.width / 2f + (position.x - centre.x) * PixelsPerUnit, Screen.height / 2f + (position.y - centre.y) * PixelsPerUnit, 0f);
		}
	}
}
