// Stand-in for Unity (UnityEngine), not Unity itself: the immediate-mode GUI that the OnGUI screens
// call. Each frame it records what is drawn, for the host to print, and gives the host's click to
// the first enabled Button or Toggle under it.
namespace UnityEngine
{
	public static class Screen
	{
		public static int width { get { return 1280; } }
		public static int height { get { return 720; } }
	}

	public enum FontStyle { Normal, BoldAndItalic }

	public class GUIStyleState
	{
		public Texture2D background;
		public Color textColor;
	}

	public class GUIStyle
	{
		public GUIStyleState normal = new GUIStyleState (), onNormal = new GUIStyleState ();
		public Font font;
		public int fontSize;
		public FontStyle fontStyle;

		public static GUIStyle none { get { return new GUIStyle (); } }
	}

	public static class GUI
	{
		public static bool enabled = true;
		public static int depth;
		public static Color backgroundColor = Color.white;

		public static void Box (Rect position, string text)
		{
			Box (position, text, null);
		}

		public static void Box (Rect position, string text, GUIStyle style)
		{
			Engine.Draw ("Box", position, text, style);
		}

		public static void Label (Rect position, string text, GUIStyle style)
		{
			Engine.Draw ("Label", position, text, style);
		}

		public static bool Button (Rect position, string text)
		{
			return Button (position, text, null);
		}

		public static bool Button (Rect position, string text, GUIStyle style)
		{
			Engine.Draw ("Button", position, text, style);
			return Engine.TakeClick (position);
		}

		public static bool Button (Rect position, Texture image, GUIStyle style)
		{
			return Button (position, image == null ? "" : image.name, style);
		}

		public static bool Toggle (Rect position, bool value, string text)
		{
			Engine.Draw ("Toggle", position, text, null);
			return Engine.TakeClick (position) ? !value : value;
		}
	}
}
