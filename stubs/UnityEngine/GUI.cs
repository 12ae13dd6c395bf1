// Stand-in for Unity's immediate-mode GUI: labels are logged, a button is pressed by a touch that ends inside it.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Texture2D : Object
	{
		public int width, height;

		public Texture2D(int width, int height)
		{
			this.width = width;
			this.height = height;
		}
	}

	public class GUIStyleState
	{
		public Texture2D background;
		public Color textColor;
	}

	public class GUIStyle
	{
		public GUIStyleState normal = new GUIStyleState();
		public int fontSize;
	}

	public class GUISkin : Object
	{
		readonly Dictionary<string, GUIStyle> styles = new Dictionary<string, GUIStyle>();
		public GUIStyle[] customStyles;

		public GUIStyle GetStyle(string styleName)
		{
			if (!styles.ContainsKey(styleName))
			{
				styles[styleName] = new GUIStyle();
			}
			return styles[styleName];
		}
	}

	public static class GUI
	{
		static readonly Stack<Vector2> groups = new Stack<Vector2>();

		// GUI positions run down from the top left, offset by the groups begun.
		static Vector2 Offset { get { return groups.Count == 0 ? new Vector2(0f, 0f) : groups.Peek(); } }

		public static void BeginGroup(Rect position, string text, GUIStyle style)
		{
			groups.Push(new Vector2(Offset.x + position.x, Offset.y + position.y));
		}

		public static void EndGroup()
		{
			groups.Pop();
		}

		public static void Label(Rect position, string text, GUIStyle style)
		{
			Debug.Log("GUI.Label " + text);
		}

		public static bool Button(Rect position, string text, GUIStyle style)
		{
			// Any touch that ends inside counts here, wherever it began; Unity also needs the
			// press to have started on the button.
			if (Input.touchCount == 0 || Input.GetTouch(0).phase != TouchPhase.Ended)
			{
				return false;
			}
			float x = Input.GetTouch(0).position.x - Offset.x - position.x;
			float y = Screen.height - Input.GetTouch(0).position.y - Offset.y - position.y;
			return x >= 0f && x <= position.width && y >= 0f && y <= position.height;
		}
	}
}
