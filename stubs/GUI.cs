// Stand-in for the Unity engine (not the engine): immediate-mode GUI that draws nothing and keeps
// what each OnGUI pass asked for in EngineHost.drawn; a host's click answers GUI.Button.
using System.Collections.Generic;

namespace UnityEngine
{
	public class GUIStyle
	{
		public int fontSize { get; set; }
	}

	public class GUISkin : Object
	{
		public GUIStyle[] customStyles { get; set; }
	}

	public class GUILayoutOption
	{
	}

	/// <summary>One DrawTexture, Label or Box of the last OnGUI pass.</summary>
	public class Drawn
	{
		public string kind;

		public Rect rect;

		public Texture texture;

		public string text;
	}

	public static class GUI
	{
		public static GUISkin skin { get; set; }

		public static void DrawTexture(Rect position, Texture image)
		{
			EngineHost.drawn.Add(new Drawn { kind = "DrawTexture", rect = position, texture = image });
		}

		public static void Label(Rect position, string text, GUIStyle style)
		{
			EngineHost.drawn.Add(new Drawn { kind = "Label", rect = position, text = text });
		}

		public static void Box(Rect position, string text, GUIStyle style)
		{
			EngineHost.drawn.Add(new Drawn { kind = "Box", rect = position, text = text });
		}

		/// <summary>True for the first button whose rect holds the host's click.</summary>
		public static bool Button(Rect position, string text, GUIStyle style)
		{
			if (EngineHost.click.HasValue && position.Contains(EngineHost.click.Value))
			{
				EngineHost.click = null;
				return true;
			}
			return false;
		}
	}

	public static class GUILayout
	{
		private static readonly Stack<Rect> areas = new Stack<Rect>();

		public static void BeginArea(Rect screenRect)
		{
			areas.Push(screenRect);
		}

		public static void EndArea()
		{
			areas.Pop();
		}

		/// <summary>Kept with the rect of the area it stands in.</summary>
		public static void Label(string text, GUIStyle style, params GUILayoutOption[] options)
		{
			Rect area = areas.Count > 0 ? areas.Peek() : new Rect(0f, 0f, Screen.width, Screen.height);
			GUI.Label(area, text, style);
		}
	}
}
