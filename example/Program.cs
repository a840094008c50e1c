// The host: it does the Unity engine's part for the mod maker and no more. It holds the scene table,
// calls the scripts in Unity's order (Start once, then Update and OnGUI each frame), prints each screen
// and takes the user's input, a line a step, from the console.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public static class Program
{
	/// <summary>
	/// Scene names as passed to Application.LoadLevel; a name missing here throws
	/// KeyNotFoundException when Load looks it up.
	/// </summary>
	static readonly Dictionary<string, Type> Scenes = new Dictionary<string, Type>
	{
		{ "MainMenu", typeof(MainMenu) },
		{ "New_EditMod", typeof(New_editMods) },
		{ "Menu", typeof(modFolderCreation) },
		{ "LoadMod", typeof(LoadMod) },
		{ "Sub_Menu", typeof(Sub_Menu) },
		{ "NewRecipe", typeof(NewRecipe) },
		{ "PlayerPrefs", typeof(Player_Pref) },
		{ "ToolMenu", typeof(ToolMenu) },
		{ "Object Menu", typeof(ObjectMenu) },
		{ "ArmorMenu", typeof(ArmorMenu) },
		{ "NewCraftingTable", typeof(NewCraftingtable) },
		{ "NewArmorPants", typeof(NewArmorLeg) },
		{ "NewArmorHat", typeof(NewArmorHat) },
		{ "NewArmorChest", typeof(NewArmorChest) },
		{ "NewPickAxe", typeof(NewPickAxe) },
		{ "NewMiningDrill", typeof(NewMiningDrill) },
		{ "NewFlashlight", typeof(NewFlashlight) },
		{ "NewItem", typeof(NewMaterialItem) },
		{ "NewThrowable", typeof(NewThrowable) },
	};

	static string sceneName;
	static MonoBehaviour script;

	public static void Main()
	{
		Application.QuitAsked = false;
		Application.LevelToLoad = "MainMenu";
		Load();
		// A frame with no input comes first, so the screen lists its controls before the user has
		// to pick one.
		Frame(0, null, null);
		Show();
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			int target;
			string typed;
			KeyCode? held;
			// A line that does not parse is skipped without running a frame.
			if (!Read(line, out target, out typed, out held))
			{
				continue;
			}
			Frame(target, typed, held);
			if (Application.QuitAsked)
			{
				return;
			}
			// A second frame with no input redraws after the click, so the numbers shown match the
			// new state, such as a freshly loaded scene or an opened window.
			Frame(0, null, null);
			Show();
		}
	}

	// `N` clicks control N, `N text` types text into it, `shift N` and `ctrl N` click with that key held.
	static bool Read(string line, out int target, out string typed, out KeyCode? held)
	{
		typed = null;
		held = null;
		// The split is on the first space only, so typed text keeps its spaces: "3 hello world"
		// gives target 3 and text "hello world".
		string[] words = line.Split(new[] { ' ' }, 2);
		if (words.Length == 2 && (words[0] == "shift" || words[0] == "ctrl"))
		{
			held = words[0] == "shift" ? KeyCode.LeftShift : KeyCode.LeftControl;
			return int.TryParse(words[1], out target);
		}
		if (words.Length == 2)
		{
			// A literal \n typed on the console becomes a newline; Show turns it back for display.
			typed = words[1].Replace("\\n", "\n");
		}
		return int.TryParse(words[0], out target);
	}

	// One frame: Update and OnGUI with the input, then the scene asked for, if any, is loaded.
	static void Frame(int target, string typed, KeyCode? held)
	{
		GUI.Drawn.Clear();
		GUI.Target = target;
		GUI.Typed = typed;
		Input.Held = held;
		Call("Update");
		Call("OnGUI");
		Load();
	}

	static void Load()
	{
		if (Application.LevelToLoad != null)
		{
			sceneName = Application.LevelToLoad;
			// The request is cleared before the constructor and Start run, so a LoadLevel made
			// from Start stays pending for the next frame instead of being lost.
			Application.LevelToLoad = null;
			Screen.Constructing = true;
			try
			{
				script = (MonoBehaviour)Activator.CreateInstance(Scenes[sceneName]);
			}
			finally
			{
				// The flag is reset even when the constructor throws.
				Screen.Constructing = false;
			}
			Call("Start");
		}
	}

	static void Call(string name)
	{
		// NonPublic is needed because script methods such as Start and OnGUI are usually private.
		// A missing method is simply skipped.
		MethodInfo method = script.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
		if (method != null)
		{
			method.Invoke(script, null);
		}
	}

	static void Show()
	{
		Console.WriteLine("--- " + sceneName + " ---");
		for (int i = 0; i < GUI.Drawn.Count; i++)
		{
			// Controls are numbered from 1 in draw order, so drawing in a different order
			// renumbers the console input. The idle frames pass 0, which is below every shown
			// number.
			Console.WriteLine((i + 1) + " " + GUI.Drawn[i].Key + " " + GUI.Drawn[i].Value.Replace("\n", "\\n"));
		}
	}
}
