/*
 * Builds an immediate-mode editor screen where the user fills in an armor chest item and then
 * writes it to disk as a set of text files. Each OnGUI pass draws the labelled text fields through
 * DisplayFields and its own inline fields, and stores every edit back into the public Component
 * fields. The "?" buttons set window and windownum, which decide whether windowFunction draws the
 * help window and which help text it shows. The Save button runs SaveSafety, which checks the
 * three stat fields and then builds folder paths from directory, GlobalHandler.modHandler,
 * mainfoldertree, newfoldername and fileName. It writes a .chest JSON file in the item's own
 * folder and four shared .frames files in the armor folder.
 */
using UnityEngine;
using System.IO;

public class NewArmorChest : MonoBehaviour {
	
	/// <summary>
	/// When true, OnGUI draws the help window each pass. It is set by any "?" button and cleared by
	/// that window's Close button.
	/// </summary>
	public bool window;
	/// <summary>
	/// Picks which help string windowFunction shows. Values 1 to 10 are set by the "?" buttons in
	/// OnGUI; a value with no matching branch leaves the window empty apart from its title.
	/// </summary>
	public int windownum;
	
	/// <summary>
	/// Help texts displayed verbatim inside the help window; each one is tied to a windownum branch
	/// in windowFunction.
	/// </summary>
	public string NameHelp = "This is the name of the armor you want to create.";
	public string InventoryIconHelp = "This is the name of the picture that will be the inventory icon. Please include the extension after the name\nEX) MyPickaxeicon.png";
	public string RarityHelp = "This is the rarity of the armor. The rarity determines the border on the inventory icon.\nCommon=Grey Border\nUncommon=Blue Border\nRare=Gree Border\nLegendary=Purple Border\nIf unsure, just put common.";
	public string DescriptionHelp = "This is the description that is shown while crafting. You can type what you want here.";
	public string ShortDescriptionHelp = "The item's in game name goes here.EX) Copper Pickaxe";
	public string CraftingPicHelp = "This is the animation frames for the male character when the armor is equiped. This is typically the same as the female file when hats are involved.";
	public string EquipPicHelp = "This is the animation frames for the female character when the armor is equiped. This is typically the same as the male file when hats are involved.";
	public string DurabilityHelp = "This is the amount of defense added to the character. The higher the number, the\nbetter the armor.";
	public string PowerNormalHelp = "This is the amount of energy added to the character. The higher the number, the\nhigher your max energy.";
	public string PowerBrokenHelp = "This is the amount of health added to the character. The higher the number, the\nmore you can endure.";
	public string RadiusHelp = "This is the name of the file that acts as an astetics modifier to the characters face due to a hat being worn.";
 

	/// <summary>
	/// Fractions of the screen size used to place the Save (X1/Y1) and Back buttons (X2/Y2). X1 is
	/// also doubled to place the left column of "?" buttons: with 0.2 on a 1920-pixel screen they
	/// sit at x = 768.
	/// </summary>
	public float GuiPlacementY1 = 0.9f;
	public float GuiPlacementX1 = 0.2f;
	public float GuiPlacementY2 = 0.9f;
	public float GuiPlacementX2 = 0.5f;

	/// <summary>
	/// Parent and child folder names that make up the path under directory +
	/// GlobalHandler.modHandler. With the defaults, the item lands in items\armor\&lt;fileName&gt;.
	/// </summary>
	public string mainfoldertree = "items";
	public string newfoldername = "armor";
	public string fileName = "Armor Name Here";
	/// <summary>
	/// Values the user edits, written into the .chest file in order: inventoryIcon, rarity,
	/// description, shortdescription, male body frames, female body frames, then the protection,
	/// maxEnergy and maxHealth amounts.
	/// </summary>
	public string Component1 = "InventoryIcon.png";
	public string Component2 = "common";
	public string Component3 = "Your Description Here";
	public string Component4 = "In Game Name";
	public string Component5 = "chestm.png";
	public string Component6 = "chestf.png";
	/// <summary>
	/// The three stat values are kept as strings because they come straight from text areas. They
	/// are written unquoted into the JSON, so SaveSafety validates them before writing.
	/// </summary>
	public string Component7 = "6";
	public string Component8 = "5";
	public string Component9 = "2";

	/// <summary>
	/// Prefix for every output path; the inspector default is replaced in Start before any save can
	/// happen.
	/// </summary>
	public string directory = "woo";

	/// <summary>
	/// Position and size of the help window. GUI.Window returns the rect each pass, and OnGUI
	/// stores it back here, so any move the window makes persists between frames.
	/// </summary>
	private Rect windowRect;
	

	/// <summary>
	/// Sizes the help window relative to the screen: for example, on 1920x1080 it starts at (1440,
	/// 108) and measures about 461x756. The output root is taken from Path.GetDirectoryName of a
	/// fixed file name.
	/// </summary>
	void Start () {
		windowRect = new Rect(Screen.width * 0.75f, Screen.height * 0.1f, Screen.width *0.24f, Screen.height * 0.7f);
		directory = Path.GetDirectoryName("Starbound.exe");		
	}

	/// <summary>
	/// OnGUI can run several times per frame. Each call redraws all controls from the current field
	/// values, so every TextArea result must be assigned back to its field or the typing would be
	/// lost.
	/// </summary>
	void OnGUI () {
		DisplayFields();		
		GUI.Label (new Rect (Screen.width * 0.1f, Screen.height * 0.1f, Screen.width * 0.2f, Screen.height * 0.1f), "Armor Name");
		GUI.Label (new Rect (Screen.width * 0.1f, Screen.height * 0.2f, Screen.width * 0.2f, Screen.height * 0.1f), "Inventory Icon");
		// Each text area caps input at 50 characters; the description field in DisplayFields
		// allows 200.
		fileName = GUI.TextArea (new Rect (Screen.width * 0.2f, Screen.height * 0.1f, Screen.width * 0.2f, Screen.height * 0.05f), fileName, 50);
			GUI.Label (new Rect (Screen.width * 0.1f, Screen.height * 0.7f, Screen.width * 0.2f, Screen.height * 0.1f), "Female Frames:");
			Component6 = GUI.TextArea (new Rect (Screen.width * 0.2f, Screen.height * 0.7f, Screen.width * 0.2f, Screen.height * 0.05f ), Component6, 50);
			
		// The window is drawn only while the flag is set. Its Close button clears the flag inside
		// windowFunction, so it disappears on the next pass.
		if (window) {
			windowRect = GUI.Window (0, windowRect, windowFunction, "Info");
		}

		// Saving happens only through SaveSafety, which may return without doing anything if the
		// stat fields fail validation.
		if (GUI.Button (new Rect (Screen.width * GuiPlacementX1, Screen.height * GuiPlacementY1, Screen.width * 0.2f, Screen.height * 0.1f), "Save")) {
			SaveSafety();
		}
		
		// Leaves without saving; the values typed here are not written anywhere.
		if (GUI.Button (new Rect (Screen.width * GuiPlacementX2, Screen.height * GuiPlacementY2, Screen.width * 0.2f, Screen.height * 0.1f), "Back\\Cancel")) {
			Application.LoadLevel("ArmorMenu");
		}

		// The left column of help buttons maps rows 0.1 to 0.7 of the screen height to windownum 1
		// to 7, in the same order as the field labels.
		if (GUI.Button (new Rect (Screen.width * GuiPlacementX1*2, Screen.height * 0.1f, 30, 30), "?")) {
			window = true;
			windownum = 1;
		}
		if (GUI.Button (new Rect (Screen.width * GuiPlacementX1*2, Screen.height * 0.2f, 30, 30), "?")) {
			window = true;
			windownum = 2;
		}
		if (GUI.Button (new Rect (Screen.width * GuiPlacementX1*2, Screen.height * 0.3f, 30, 30), "?")) {
			window = true;
			windownum = 3;
		}
		if (GUI.Button (new Rect (Screen.width * GuiPlacementX1*2, Screen.height * 0.4f, 30, 30), "?")) {
			window = true;
			windownum = 4;
		}
		if (GUI.Button (new Rect (Screen.width * GuiPlacementX1*2, Screen.height * 0.5f, 30, 30), "?")) {
			window = true;
			windownum = 5;
		}
		if (GUI.Button (new Rect (Screen.width * GuiPlacementX1*2, Screen.height * 0.6f, 30, 30), "?")) {
			window = true;
			windownum = 6;
		}
		if (GUI.Button (new Rect (Screen.width * GuiPlacementX1*2, Screen.height * 0.7f, 30, 30), "?")) {
			window = true;
			windownum = 7;
		}
		// The right column of help buttons serves the stat fields. Protection opens 9
		// (DurabilityHelp), Max Energy opens 10 (PowerNormalHelp) and Max Health opens 8
		// (PowerBrokenHelp), so the numbers do not follow screen order.
		if (GUI.Button (new Rect (Screen.width * 0.65f, Screen.height * 0.1f, 30, 30), "?")) {
			window = true;
			windownum = 9;
		}
		if (GUI.Button (new Rect (Screen.width * 0.65f, Screen.height * 0.2f, 30, 30), "?")) {
			window = true;
			windownum = 10;
		}
		if (GUI.Button (new Rect (Screen.width * 0.65f, Screen.height * 0.3f, 30, 30), "?")) {
			window = true;
			windownum = 8;
		}
	}
	
	/// <summary>
	/// Draws the contents of the help window. The branches are independent ifs checked against
	/// windownum, and only the one that matches draws. Coordinates are fractions of windowRect
	/// because GUI.Window content is laid out relative to the window itself.
	/// </summary>
	void windowFunction (int windowID) {
		if (windownum == 1) {
			GUI.Label(new Rect(windowRect.width*0.05f, windowRect.height*0.05f, windowRect.width*0.9f, windowRect.height*0.8f), NameHelp);
			// Clicking Close only clears window; windownum keeps its value until another "?"
			// button replaces it.
			if(GUI.Button(new Rect(windowRect.width*0.7f, windowRect.height*0.85f, windowRect.width*0.2f, windowRect.height*0.1f), "Close")){
				window = false;
			}
		}
		if (windownum == 2) {
			GUI.Label(new Rect(windowRect.width*0.05f, windowRect.height*0.05f, windowRect.width*0.9f, windowRect.height*0.8f),InventoryIconHelp);
			if(GUI.Button(new Rect(windowRect.width*0.7f, windowRect.height*0.85f, windowRect.width*0.2f, windowRect.height*0.1f), "Close")){
				window = false;
			}
		}
		if (windownum == 3) {
			GUI.Label(new Rect(windowRect.width*0.05f, windowRect.height*0.05f, windowRect.width*0.9f, windowRect.height*0.8f), RarityHelp);
			if(GUI.Button(new Rect(windowRect.width*0.7f, windowRect.height*0.85f, windowRect.width*0.2f, windowRect.height*0.1f), "Close")){
				window = false;
			}
		}
		if (windownum == 4) {
			GUI.Label(new Rect(windowRect.width*0.05f, windowRect.height*0.05f, windowRect.width*0.9f, windowRect.height*0.8f), DescriptionHelp);
			if(GUI.Button(new Rect(windowRect.width*0.7f, windowRect.height*0.85f, windowRect.width*0.2f, windowRect.height*0.1f), "Close")){
				window = false;
			}
		}
		if (windownum == 5) {
			GUI.Label(new Rect(windowRect.width*0.05f, windowRect.height*0.05f, windowRect.width*0.9f, windowRect.height*0.8f), ShortDescriptionHelp);
			if(GUI.Button(new Rect(windowRect.width*0.7f, windowRect.height*0.85f, windowRect.width*0.2f, windowRect.height*0.1f), "Close")){
				window = false;
			}
		}
		if (windownum == 6) {
			GUI.Label(new Rect(windowRect.width*0.05f, windowRect.height*0.05f, windowRect.width*0.9f, windowRect.height*0.8f), CraftingPicHelp);
			if(GUI.Button(new Rect(windowRect.width*0.7f, windowRect.height*0.85f, windowRect.width*0.2f, windowRect.height*0.1f), "Close")){
				window = false;
			}
		}
		if (windownum == 7) {
			GUI.Label(new Rect(windowRect.width*0.05f, windowRect.height*0.05f, windowRect.width*0.9f, windowRect.height*0.8f), EquipPicHelp);
			if(GUI.Button(new Rect(windowRect.width*0.7f, windowRect.height*0.85f, windowRect.width*0.2f, windowRect.height*0.1f), "Close")){
				window = false;
			}
		}
		if (windownum == 8) {
			GUI.Label(new Rect(windowRect.width*0.05f, windowRect.height*0.05f, windowRect.width*0.9f, windowRect.height*0.8f), PowerBrokenHelp);
			if(GUI.Button(new Rect(windowRect.width*0.7f, windowRect.height*0.85f, windowRect.width*0.2f, windowRect.height*0.1f), "Close")){
				window = false;
			}
		}
		if (windownum == 9) {
			GUI.Label(new Rect(windowRect.width*0.05f, windowRect.height*0.05f, windowRect.width*0.9f, windowRect.height*0.8f), DurabilityHelp);
			if(GUI.Button(new Rect(windowRect.width*0.7f, windowRect.height*0.85f, windowRect.width*0.2f, windowRect.height*0.1f), "Close")){
				window = false;
			}
		}
		if (windownum == 10) {
			GUI.Label(new Rect(windowRect.width*0.05f, windowRect.height*0.05f, windowRect.width*0.9f, windowRect.height*0.8f), PowerNormalHelp);
			if(GUI.Button(new Rect(windowRect.width*0.7f, windowRect.height*0.85f, windowRect.width*0.2f, windowRect.height*0.1f), "Close")){
				window = false;
			}
		}
		if (windownum == 11) {
			GUI.Label(new Rect(windowRect.width*0.05f, windowRect.height*0.05f, windowRect.width*0.9f, windowRect.height*0.8f), RadiusHelp);
			if(GUI.Button(new Rect(windowRect.width*0.7f, windowRect.height*0.85f, windowRect.width*0.2f, windowRect.height*0.1f), "Close")){
				window = false;
			}
		}
	}
	
	/// <summary>
	/// Runs only when all three stat strings pass GlobalHandler.AreNumbers; otherwise it returns
	/// before loading a scene or touching the disk. After the check it queues the ArmorMenu scene
	/// and still runs the rest of this call. It creates the armor folder and then the item folder,
	/// because the .chest path needs both to exist. The .chest file is never overwritten: if it
	/// already exists, only a log line is written and no .frames files are produced either.
	/// </summary>
	void SaveSafety(){
		if (!GlobalHandler.AreNumbers(Component7, Component8, Component9))
		{
			return;
		}
		Application.LoadLevel("ArmorMenu");
		Debug.Log("Starbound not in default location loacation. Extracting to desktop.");
		// Creating the parent folder first is required for the next folder and for the shared
		// .frames files. The else branch only logs and does not stop the save.
		if (!Directory.Exists (@directory + GlobalHandler.modHandler + @"\" + mainfoldertree + @"\" + newfoldername)) {
			Directory.CreateDirectory (@directory + GlobalHandler.modHandler + @"\" + mainfoldertree + @"\" + newfoldername);
		} else 
			Debug.Log (fileName + " already exists.");
		if (!Directory.Exists (@directory + GlobalHandler.modHandler + @"\" + mainfoldertree + @"\" + newfoldername + @"\" + fileName)) {
			Directory.CreateDirectory (@directory + GlobalHandler.modHandler + @"\" + mainfoldertree + @"\" + newfoldername + @"\" + fileName);
		} else 
			Debug.Log (fileName + " already exists.");
		// Example path with the defaults and fileName "Copper Chest":
		// <directory><modHandler>\items\armor\Copper Chest\Copper Chest.chest.
		if (File.Exists (@directory + GlobalHandler.modHandler + @"\" + mainfoldertree + @"\" + newfoldername + @"\" + fileName + @"\" + fileName + ".chest")) {
			Debug.Log (fileName + ".chest already exists.");		
		} else {
			// The JSON is assembled by hand line by line. Every user string goes through
			// GlobalHandler.Escape before it is wrapped in double quotes, so quotes or backslashes
			// in the input do not break the file.
			StreamWriter sw = File.CreateText (@directory + GlobalHandler.modHandler + @"\" + mainfoldertree + @"\" + newfoldername + @"\" + fileName + @"\" + fileName + ".chest");
			sw.WriteLine ("{");
			sw.WriteLine ("\"itemName\" : " + '"' + GlobalHandler.Escape(fileName) + '"' + ",");
			sw.WriteLine ("\"inventoryIcon\" : " + '"' + GlobalHandler.Escape(Component1) + '"' + ",");
			// Fixed values that every generated chest item shares.
			sw.WriteLine ("\"dropCollision\" : [-4.0 , -3.0 , 4.0 , 3.0],");
			sw.WriteLine ("\"maxStack\" : 1,");
			sw.WriteLine ("\"rarity\" : " + '"' + GlobalHandler.Escape(Component2) + '"' + ",");
			sw.WriteLine ("\"description\" : " + '"' + GlobalHandler.Escape(Component3) + '"' + ",");
			sw.WriteLine ("\"shortdescription\" : " + '"' + GlobalHandler.Escape(Component4) + '"' + ",");
			sw.WriteLine ("\"tooltipKind\" : " + '"' + "armor" + '"' + ",");
			// Writes the maleFrames and femaleFrames objects in one string with embedded newlines.
			// Only the body image comes from user input; backSleeve and frontSleeve always point
			// at bsleeve.png and fsleeve.png, which match the sleeve .frames files written below.
			sw.WriteLine ("\"maleFrames\" : { " + '\n' + '"' + "body" + '"' + " : " + '"' + GlobalHandler.Escape(Component5) + '"' + ", " + '\n' + '"' + "backSleeve" + '"' + " : " + '"' + "bsleeve.png" + '"' + ", " + '\n' + '"' + "frontSleeve" + '"' + " : " + '"' + "fsleeve.png" + '"' + " " + '\n' + "}, " + '\n' + " " + '\n' + '"' + "femaleFrames" + '"' + " : { " + '\n' + '"' + "body" + '"' + " : " + '"' + GlobalHandler.Escape(Component6) + '"' + ", " + '\n' + '"' + "backSleeve" + '"' + " : " + '"' + "bsleeve.png" + '"' + ", " + '"' + "frontSleeve" + '"' + " : " + '"' + "fsleeve.png" + '"' + " " + '\n' + "}," + '\n');
			sw.WriteLine ("\"statusEffects\" : [");
			sw.WriteLine ("{");
			sw.WriteLine ("\"stat\" : " + '"' + "protection" + '"' + ",");
			// Written without quotes so the amount is a JSON number; this is why SaveSafety checks
			// these fields first.
			sw.WriteLine ("\"amount\" : " + Component7);
			sw.WriteLine ("},");
			sw.WriteLine ("{");
			sw.WriteLine ("\"stat\" : " + '"' + "maxEnergy" + '"' + ",");
			sw.WriteLine ("\"amount\" : " + Component8);
			sw.WriteLine ("},");
			sw.WriteLine ("{");
			sw.WriteLine ("\"stat\" : " + '"' + "maxHealth" + '"' + ",");
			sw.WriteLine ("\"amount\" : " + Component9);
			sw.WriteLine ("}");
			sw.WriteLine ("]");
			sw.WriteLine ("}");
			// Flush and Close push the text to disk before the next file is created; Dispose
			// follows Close on the same writer.
			sw.Flush ();
			sw.Close ();
			sw.Dispose();
			
			
			// The frames files go in the shared armor folder, not the item folder. File.CreateText
			// replaces any existing file, so each successful save rewrites these four files with
			// the same fixed content.
			StreamWriter maleChestFrames = File.CreateText(@directory + GlobalHandler.modHandler + @"\" + mainfoldertree + @"\" + newfoldername + "\\chestm.frames");
			// Each frameList entry is a pixel rectangle [left, top, right, bottom] on a 43-pixel
			// grid: chest.1 [43, 0, 86, 43] is the cell in column 1, row 0. The idle aliases cycle
			// chest.1, 2, 3, 2, 1 to form a five-step idle animation.
			maleChestFrames.WriteLine ("{ \n" +
				"\"frameList\" : { \n" +
				"\"chest.1\" : [43, 0, 86, 43], \n" +
				"\"chest.2\" : [0, 43, 43, 86], \n" +
				"\"chest.3\" : [43, 43, 86, 86], \n" +
				"\"run\" : [43, 86, 86, 129], \n" +
				"\"duck\" : [43, 129, 86, 172], \n" +
				"\"swim\" : [43, 215, 86, 258] \n" +
				"},\n" +
				"\"aliases\" : { \n" +
				"\"idle.1\" : \"chest.1\", \n" +
				"\"idle.2\" : \"chest.2\", \n" +
				"\"idle.3\" : \"chest.3\", \n" +
				"\"idle.4\" : \"chest.2\", \n" +
				"\"idle.5\" : \"chest.1\" \n" +
				"} \n" +
				"}");
			maleChestFrames.Flush ();
			maleChestFrames.Close ();
			maleChestFrames.Dispose();
			
			// Same content as the male file, so both body images must use the same 43-pixel cell
			// layout.
			StreamWriter femaleChestFrames = File.CreateText(directory + GlobalHandler.modHandler + @"\" + mainfoldertree + @"\" + newfoldername + "\\chestf.frames");
			femaleChestFrames.WriteLine ("{ \n" +
				"\"frameList\" : { \n" +
				"\"chest.1\" : [43, 0, 86, 43], \n" +
				"\"chest.2\" : [0, 43, 43, 86], \n" +
				"\"chest.3\" : [43, 43, 86, 86], \n" +
				"\"run\" : [43, 86, 86, 129], \n" +
				"\"duck\" : [43, 129, 86, 172], \n" +
				"\"swim\" : [43, 215, 86, 258] \n" +
				"},\n" +
				"\"aliases\" : { \n" +
				"\"idle.1\" : \"chest.1\", \n" +
				"\"idle.2\" : \"chest.2\", \n" +
				"\"idle.3\" : \"chest.3\", \n" +
				"\"idle.4\" : \"chest.2\", \n" +
				"\"idle.5\" : \"chest.1\" \n" +
				"} \n" +
				"}");
			femaleChestFrames.Flush ();
			femaleChestFrames.Close ();
   		    femaleChestFrames.Dispose();
			
			// Sleeves use a frameGrid instead of explicit rectangles: 43x43 cells, with each names
			// row listing 9 cells that match the 9 columns. Cells named null are skipped, and
			// aliases reuse existing frames, for example sit.1 and lay.1 both show idle.1.
			StreamWriter backSleeveFrames = File.CreateText(directory + GlobalHandler.modHandler + @"\" + mainfoldertree + @"\" + newfoldername + "\\bsleeve.frames");
			backSleeveFrames.WriteLine ("{ \n" +
				"\"frameGrid\" : { \n" +
				"\"size\" : [43, 43], \n" +
				"\"dimensions\" : [9, 8], \n" +
				"\"names\" : [ \n" +
				"[ null, \"idle.1\", \"idle.2\", \"idle.3\", \"idle.4\", \"idle.5\", null, null, \"duck.1\" ], \n" +
				"[ null, null, \"walk.1\", \"walk.2\", \"walk.3\", \"walk.4\", \"walk.5\", null, \"rotation\" ], \n" +
				"[ null, null, \"run.1\", \"run.2\", \"run.3\", \"run.4\", \"run.5\", null, null ], \n" +
				"[ null, \"jump.1\", \"jump.2\", \"jump.3\", \"jump.4\", \"fall.1\", \"fall.2\", \"fall.3\", \"fall.4\" ], \n" +
				"[ null, null, null, null, null, null, null, null, null ], \n" +
				"[ null, \"swimIdle.1\", \"swimIdle.2\", null, \"swim.1\", \"swim.2\", \"swim.3\", \"swim.4\", \"swim.5\" ], \n" +
				"[ null, null, null, \"idleMelee\", null, null, null, null, \"duckMelee\" ] \n" +
				"}, \n" +
				"\"aliases\" : { \n" +
				"\"swim.6\" : \"swimIdle.1\", \n" +
				"\"swim.7\" : \"swimIdle.2\", \n" +
				"\"sit.1\" : \"idle.1\", \n" +
				"\"lay.1\" : \"idle.1\" \n" +
				"} \n" +
				"}");
			backSleeveFrames.Flush();
			backSleeveFrames.Close();
			backSleeveFrames.Dispose();
			
			// Same grid as the back sleeve file, so bsleeve.png and fsleeve.png must share one
			// layout.
			StreamWriter frontSleeveFrames = File.CreateText(directory + GlobalHandler.modHandler + @"\" + mainfoldertree + @"\" + newfoldername + "\\fsleeve.frames");
			frontSleeveFrames.WriteLine ("{ \n" +
				"\"frameGrid\" : { \n" +
				"\"size\" : [43, 43], \n" +
				"\"dimensions\" : [9, 8], \n" +
				"\"names\" : [ \n" +
				"[ null, \"idle.1\", \"idle.2\", \"idle.3\", \"idle.4\", \"idle.5\", null, null, \"duck.1\" ], \n" +
				"[ null, null, \"walk.1\", \"walk.2\", \"walk.3\", \"walk.4\", \"walk.5\", null, \"rotation\" ], \n" +
				"[ null, null, \"run.1\", \"run.2\", \"run.3\", \"run.4\", \"run.5\", null, null ], \n" +
				"[ null, \"jump.1\", \"jump.2\", \"jump.3\", \"jump.4\", \"fall.1\", \"fall.2\", \"fall.3\", \"fall.4\" ], \n" +
				"[ null, null, null, null, null, null, null, null, null ], \n" +
				"[ null, \"swimIdle.1\", \"swimIdle.2\", null, \"swim.1\", \"swim.2\", \"swim.3\", \"swim.4\", \"swim.5\" ], \n" +
				"[ null, null, null, \"idleMelee\", null, null, null, null, \"duckMelee\" ] \n" +
				"}, \n" +
				"\"aliases\" : { \n" +
				"\"swim.6\" : \"swimIdle.1\", \n" +
				"\"swim.7\" : \"swimIdle.2\", \n" +
				"\"sit.1\" : \"idle.1\", \n" +
				"\"lay.1\" : \"idle.1\" \n" +
				"} \n" +
				"}");
			frontSleeveFrames.Flush();
			frontSleeveFrames.Close();
			frontSleeveFrames.Dispose();
			
			
		}
	}

	/// <summary>
	/// Draws the remaining label and text-area pairs, split out of OnGUI. It must be called from
	/// OnGUI each pass so its assignments capture the user's edits. The left column rows at 0.2 to
	/// 0.6 of screen height line up with the "?" buttons 2 to 6, and the stat fields on the right
	/// line up with the right-hand buttons.
	/// </summary>
	void DisplayFields () {
		Component1 = GUI.TextArea (new Rect (Screen.width * 0.2f, Screen.height * 0.2f, Screen.width * 0.2f, Screen.height * 0.05f), Component1, 50);
		GUI.Label(new Rect(Screen.width * 0.1f, Screen.height * 0.3f, Screen.width * 0.2f, Screen.height * 0.1f), "Rarity:");
		Component2 = GUI.TextArea (new Rect (Screen.width * 0.2f, Screen.height * 0.3f, Screen.width * 0.2f, Screen.height * 0.05f), Component2, 50);
		GUI.Label(new Rect(Screen.width * 0.1f, Screen.height * 0.4f, Screen.width * 0.2f, Screen.height * 0.1f), "Description:");
		Component3 = GUI.TextArea (new Rect (Screen.width * 0.2f, Screen.height * 0.4f, Screen.width * 0.2f, Screen.height * 0.05f), Component3, 200);
		GUI.Label(new Rect(Screen.width * 0.1f, Screen.height * 0.5f, Screen.width * 0.2f, Screen.height * 0.1f), "Short Descirption:");
		Component4 = GUI.TextArea (new Rect (Screen.width * 0.2f, Screen.height * 0.5f, Screen.width * 0.2f, Screen.height * 0.05f), Component4, 50);
		GUI.Label (new Rect (Screen.width * 0.1f, Screen.height * 0.6f, Screen.width * 0.2f, Screen.height * 0.1f), "Male Frames:");
		Component5 = GUI.TextArea (new Rect (Screen.width * 0.2f, Screen.height * 0.6f, Screen.width * 0.2f, Screen.height * 0.05f), Component5, 50);
		GUI.Label (new Rect(Screen.width * 0.45f, Screen.height * 0.1f, Screen.width * 0.2f, Screen.height * 0.1f), "Protection Value");
		// The stat fields are half the width of the other fields, 0.1 of the screen instead of
		// 0.2, and they sit at x = 0.55, between their labels and the "?" buttons at 0.65.
		Component7 = GUI.TextArea (new Rect (Screen.width * 0.55f, Screen.height * 0.1f, Screen.width * 0.1f, Screen.height * 0.05f), Component7, 50);
		GUI.Label (new Rect(Screen.width * 0.45f, Screen.height * 0.2f, Screen.width * 0.2f, Screen.height * 0.1f), "Max Energy");
		Component8 = GUI.TextArea (new Rect (Screen.width * 0.55f, Screen.height * 0.2f, Screen.width * 0.1f, Screen.height * 0.05f), Component8, 50);
		GUI.Label (new Rect(Screen.width * 0.45f, Screen.height * 0.3f, Screen.width * 0.2f, Screen.height * 0.1f), "Max Health");
		Component9 = GUI.TextArea (new Rect (Screen.width * 0.55f, Screen.height * 0.3f, Screen.width * 0.1f, Screen.height * 0.05f), Component9, 50);
	}

}
