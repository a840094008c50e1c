/*
 * Edits the player config patch file of the mod named in GlobalHandler.modHandler through Unity's
 * immediate-mode GUI. Start builds the file path from directory plus the mod name, writes a
 * default JSON patch array if no file exists, and loads the file's contents into patchText. Each
 * OnGUI pass draws a text area bound to patchText, a Save button that writes patchText back to
 * that path, a button that returns to Sub_Menu, and a "?" button that opens a help window. The
 * static windownum picks which help page windowFunction draws.
 */
using System;
using System.IO;
using UnityEngine;

public class Player_Pref : MonoBehaviour 
{
	/// <summary>
	/// These four fields are fractions of the screen size that place the Save button (X1, Y1) and
	/// the Cancel button (X2, Y2); for example, X1 = 0.1 on a 1920-pixel-wide screen puts Save at x
	/// = 192.
	/// </summary>
	public float GuiPlacementY1;
	public float GuiPlacementX1;
	public float GuiPlacementY2;
	public float GuiPlacementX2;
	public bool window;
	public static int windownum;
	public string directory = "woo";
	public string patchText= "Hmm";
	public string version = "VersionHere";
	/// <summary>
	/// Start sets the help window's rectangle to begin at 60% of screen width and 20% of screen
	/// height, sized 30% by 60% of the screen.
	/// </summary>
	private Rect windowRect;
	public static string PatchHelp = "This is the player config file.\nThis is used to add new recipes, and change default character values." +
		"\n//MAKE SURE TO INCLUDE A COMMA AFTER THE } IF YOU WANT TO ADD MORE THAN 1 RECIPE!!!";
	
	
	void Start ()
	{
		windowRect = new Rect(Screen.width * 0.6f, Screen.height * 0.2f, Screen.width * 0.3f, Screen.height * 0.6f);
		directory = Path.GetDirectoryName("Starbound.exe");
		readtextsafety(directory + GlobalHandler.modHandler + "\\" + GlobalHandler.modHandler + "player.config.patch");
	}
	
	void OnGUI()
	{
		GUI.Label (new Rect (Screen.width * 0.8f, Screen.height * 0.9f, Screen.width * 0.2f, Screen.height * 0.1f), "Mod Loaded : " + GlobalHandler.modHandler);

		// TextArea returns the edited string each frame, and assigning it back is what keeps the
		// user's edits in patchText.
		patchText = GUI.TextArea(new Rect(Screen.width * 0.1f, Screen.height * 0.1f, Screen.width * 0.4f, Screen.height * 0.6f), patchText);

		if (window) {
			// GUI.Window returns the window's dragged position, so reassigning windowRect lets the
			// window move.
			windowRect = GUI.Window(0, windowRect, windowFunction, "Info");
		}	
		if (GUI.Button (new Rect (Screen.width * GuiPlacementX1, Screen.height * GuiPlacementY1, Screen.width * 0.2f, Screen.height * 0.1f), "Save")) {
			SaveSafety();
		}
		
		if (GUI.Button (new Rect (Screen.width * GuiPlacementX2, Screen.height * GuiPlacementY2, Screen.width * 0.2f, Screen.height * 0.1f), "Cancel/Go Back")) {
			Application.LoadLevel("Sub_Menu");
		}

		if (GUI.Button (new Rect (Screen.width * 0.6f, Screen.height * 0.1f, 30, 30), "?")) {
			window = true;
			windownum = 1;
		}
	}
	void windowFunction(int windowID) {
		// Only page 1 has content, and windownum is static, so every instance shares it.
		if (windownum == 1) {
			GUI.Label(new Rect(20, 20, 250, 250), PatchHelp);
		}
		if (GUI.Button (new Rect (windowRect.width * 0.1f, windowRect.height * 0.85f, windowRect.width * 0.2f, windowRect.height * 0.1f), "Next")) {
		}
		if (GUI.Button (new Rect (windowRect.width * 0.4f, windowRect.height * 0.85f, windowRect.width * 0.2f, windowRect.height * 0.1f), "Back")) {
		}
		if (GUI.Button (new Rect (windowRect.width * 0.7f, windowRect.height * 0.85f, windowRect.width * 0.2f, windowRect.height * 0.1f), "Close")) {
			// Clearing window stops OnGUI from drawing the help window on the next pass.
			window = false;
		}
	}

	private void SaveSafety()
		{
			Application.LoadLevel("Sub_Menu");
			Debug.Log("Starbound not in default location loacation. Extracting to desktop." ); 
			// File.CreateText overwrites any existing file with the current patchText.
			StreamWriter writer = File.CreateText(directory + GlobalHandler.modHandler + "\\player.config.patch");
			
			writer.Write(patchText);
			writer.Flush();
			writer.Close();
			writer.Dispose();
	}

	void readtextsafety(string file_path)
	{
		// An existing patch file is kept as is; only a missing one gets the default template.
		if (File.Exists (directory + GlobalHandler.modHandler + "\\player.config.patch")) {
			Debug.Log("player.config.patch already exists.");
		} else {
			StreamWriter writer = File.CreateText(directory + GlobalHandler.modHandler + "\\player.config.patch");
			// The template is a JSON patch array holding one add operation on
			// /defaultBlueprints/tier1/0.
			writer.WriteLine("[");
            writer.WriteLine("{");
            writer.WriteLine("\"op\" : \"add\",");
            writer.WriteLine("\"path\" : \"/defaultBlueprints/tier1/0\",");
            writer.WriteLine("\"value\" : { \"item\" : \"RecipeNameHere\" }");
            writer.WriteLine("}");
            writer.WriteLine("]");
			writer.Flush();
			writer.Close();
			writer.Dispose();

		}
		StreamReader reader = new StreamReader(directory + GlobalHandler.modHandler + "\\player.config.patch");
		// ReadToEnd loads the whole file into the editor text.
		patchText = reader.ReadToEnd();
		while(!reader.EndOfStream)
		{
			print(reader);
		}
		reader.Close();
		reader.Dispose();
	}

}
