// A plain stand-in for the Unity engine, which can't be had here: only the members that src/ calls.
// GUI records each call in the order drawn during a frame; example/ (the host) clears the record,
// sets the user's input for the frame, shows the record as the screen and loads the scene asked for.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		public static void print(object message)
		{
			Debug.Log(message);
		}
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public static class Screen
	{
		// Set by the host while it constructs a scene's script: Unity refuses the screen's size to constructors and field initializers.
		internal static bool Constructing;

		/// <summary>
		/// A fixed 1024 by 768 here, unlike Unity, which gives the size of the actual screen.
		/// </summary>
		public static int width { get { return Size(1024); } }
		public static int height { get { return Size(768); } }

		static int Size(int size)
		{
			if (Constructing)
			{
				throw new InvalidOperationException("The screen's size is not allowed to be asked for in a MonoBehaviour constructor (or instance field initializer), ask for it in Awake or Start instead.");
			}
			return size;
		}
	}

	public class Texture
	{
	}

	public class GUIStyle
	{
	}

	public static class GUI
	{
		public delegate void WindowFunction(int id);

		// What was drawn this frame, as (kind, text), numbered from 1 in draw order.
		internal static readonly List<KeyValuePair<string, string>> Drawn = new List<KeyValuePair<string, string>>();
		// The control that the user acts on this frame (0 for none), and the text typed into it (null for a click).
		internal static int Target;
		internal static string Typed;

		static int Record(string kind, string text)
		{
			Drawn.Add(new KeyValuePair<string, string>(kind, text));
			return Drawn.Count;
		}

		public static void Label(Rect position, string text)
		{
			Record("label", text);
		}

		public static bool Button(Rect position, string text)
		{
			return Record("button", text) == Target && Typed == null;
		}

		public static bool Button(Rect position, string text, GUIStyle style)
		{
			return Button(position, text);
		}

		public static string TextArea(Rect position, string text)
		{
			return TextArea(position, text, int.MaxValue);
		}

		public static string TextArea(Rect position, string text, int maxLength)
		{
			if (Drawn.Count + 1 == Target && Typed != null)
			{
				text = Typed.Length > maxLength ? Typed.Substring(0, maxLength) : Typed;
			}
			Record("textarea", text);
			return text;
		}

		public static Rect Window(int id, Rect clientRect, WindowFunction func, string text)
		{
			Record("window", text);
			func(id);
			return clientRect;
		}
	}

	public static class Application
	{
		// The scene that a script asked for during this frame, and whether it asked to quit.
		internal static string LevelToLoad;
		internal static bool QuitAsked;

		public static void LoadLevel(string name)
		{
			LevelToLoad = name;
		}

		public static void Quit()
		{
			QuitAsked = true;
		}
	}

	public enum KeyCode
	{
		LeftShift,
		LeftControl
	}

	public static class Input
	{
		// The key that the user holds for this frame, if any.
		internal static KeyCode? Held;

		public static bool GetKey(KeyCode key)
		{
			return Held == key;
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, string> values = new Dictionary<string, string>();

		public static void SetString(string key, string value)
		{
			// Kept in memory only, unlike Unity, which keeps the value between runs.
			values[key] = value;
		}
	}
}
