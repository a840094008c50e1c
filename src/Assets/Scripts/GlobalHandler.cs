using UnityEngine;
using System.Text.RegularExpressions;

 public class GlobalHandler : MonoBehaviour
 {
	 /// <summary>
	 /// This is static, so the chosen mod folder name survives scene loads and is read by every
	 /// form that saves.
	 /// </summary>
	 public static string modHandler = "something";
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	// Text typed into a field, made fit to stand between the quotes of a JSON string in a mod file.
	public static string Escape(string text)
	{
		string escaped = "";
		foreach (char c in text)
		{
			if (c == '"' || c == '\\')
			{
				escaped += "\\" + c;
			}
			else if (c == '\n')
			{
				escaped += "\\n";
			}
			else if (c < ' ')
			{
				escaped += "\\u" + ((int)c).ToString("x4");
			}
			else
			{
				escaped += c;
			}
		}
		return escaped;
	}

	// Whether each text typed into a number field is a JSON number, which a mod file holds bare; logs the first that is not.
	public static bool AreNumbers(params string[] texts)
	{
		foreach (string text in texts)
		{
			// The pattern uses \z rather than $, so a trailing newline fails. "6", "-0.5" and
			// "1e3" pass, while "06", ".5", "+1" and the empty string fail.
			if (!Regex.IsMatch(text, @"^-?(0|[1-9][0-9]*)(\.[0-9]+)?([eE][+-]?[0-9]+)?\z"))
			{
				Debug.Log(text + " is not a number.");
				return false;
			}
		}
		return true;
	}
} 
