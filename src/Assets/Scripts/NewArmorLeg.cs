/*
 * Builds a Unity immediate-mode form for a new leg armor item and writes it out as item files.
 * Each OnGUI call draws labelled text areas and stores their edited strings back into fileName and
 * Component1 to Component9, so those fields always hold the current form contents. The "?" buttons
 * set window and windownum, and windowFunction then draws the matching help text inside a popup
 * until Close clears window. Save runs SaveSafety, which checks the three stat fields with
 * GlobalHandler.AreNumbers and then creates the folders, a JSON .legs file and a shared
 * pants.frames file under directory plus GlobalHandler.modHandler.
 */
using UnityEngine;
using System.IO;

public class NewArmorLeg : MonoBehaviour {
	
	
	/// <summary>
	/// While true, each OnGUI call draws the Info popup. A "?" button sets it and the popup's Close
	/// button clears it.
	/// </summary>
	public bool window;
	/// <summary>
	/// Selects the help string that windowFunction shows. The buttons set 1 to 7 for the left-hand
	/// rows from top to bottom, 9 for protection, 10 for max energy and 8 for max health.
	/// </summary>
	public int windownum;
	/// <summary>
	/// Help strings are shown verbatim in the Info popup, each paired with one windownum branch in
	/// windowFunction.
	/// </summary>
	public string NameHelp = "This is the name of the armor you want to create.";
	public string InventoryIconHelp = "This is the name of the picture that will be the inventory icon. Please include the extension after the name\nEX) MyPickaxeicon.png";
	public string RarityHelp = "This is the rarity of the armor. The rarity determines the border on the inventory icon.\nCommon=Grey Border\nUncommon=Blue Border\nRare=Gree Border\nLegendary=Purple Border\nIf unsure, just put common.";
	public string DescriptionHelp = "This is the description that is shown while crafting. You can type what you want here.";
	public string ShortDescriptionHelp = "The item's in game name goes here.EX) Copper Pickaxe";
	public string CraftingPicHelp = "This is the animation frames for the male character when the armor is equiped.";
	public string EquipPicHelp = "This is the animation frames for the female character when the armor is equiped.";
	public string DurabilityHelp = "This is the amount of defense added to the character. The higher the number, the\nbetter the armor.";
	public string PowerNormalHelp = "This is the amount of energy added to the character. The higher the number, the\nhigher your max energy.";
	public string PowerBrokenHelp = "This is the amount of health added to the character. The higher the number, the\nmore you can endure.";
	public string RadiusHelp = "This is the area of blocks that your pickaxe can break. The standard pickaxe in Starbound has a radius of 3.\nEX) Radius of 5 can break a 5x5 area of blocks.\nDO NOT try to exceed a value of 7, as Starbound will crash!!!";
	/// <summary>
	/// These are fractions of screen size for the Save and Back buttons. GuiPlacementX1 is also
	/// doubled to 0.4 to place the left column of "?" buttons.
	/// </summary>
	public float GuiPlacementY1 = 0.9f;
	public float GuiPlacementX1 = 0.20f;
	public float GuiPlacementY2 = 0.9f;
	public float GuiPlacementX2 = 0.5f;
	
	
	/// <summary>
	/// These two names form the folder levels between the mod root and the per-item folder, giving
	/// items\armor by default.
	/// </summary>
	public string mainfoldertree = "items";
	public string newfoldername = "armor";
	/// <summary>
	/// fileName is used as the item's folder name, as the .legs file's base name and as itemName
	/// inside it.
	/// </summary>
	public string fileName = "Armor Name Here";
	/// <summary>
	/// Component1 to Component6 hold icon, rarity, description, short description, male frames and
	/// female frames, and are written as escaped JSON strings.
	/// </summary>
	public string Component1 = "InventoryIcon.png";
	public string Component2 = "common";
	public string Component3 = "Your Description Here";
	public string Component4 = "In Game Name";
	public string Component5 = "pants.png";
	public string Component6 = "pants.png";
	/// <summary>
	/// Component7 to Component9 hold protection, max energy and max health. They are written
	/// unquoted, so they must pass GlobalHandler.AreNumbers first.
	/// </summary>
	public string Component7 = "6";
	public string Component8 = "5";
	public string Component9 = "2";
	/// <summary>
	/// This is the popup's screen rectangle, and windowFunction sizes its contents from it.
	/// </summary>
	private Rect windowRect;
	/// <summary>
	/// This prefix starts every path SaveSafety builds, with GlobalHandler.modHandler appended
	/// directly after it.
	/// </summary>
	public string directory = "woo";

	


	// Use this for initialization
	void Start () {
		// The popup is anchored to the right of the screen. On a 1920x1080 screen it sits at
		// (1440, 108) with a size of 460.8 by 756.
		windowRect = new Rect(Screen.width * 0.75f, Screen.height * 0.1f, Screen.width*0.24f, Screen.height*0.7f);
		directory = Path.GetDirectoryName("Starbound.exe");
		
		
	}
	
	/// <summary>
	/// Unity may call OnGUI several times per frame. Each TextArea returns the possibly edited
	/// text, and assigning it back is what keeps the user's typing between calls.
	/// </summary>
	void OnGUI(){
		DisplayFields();
		GUI.Label(new Rect(Screen.width * 0.1f, Screen.height * 0.1f, Screen.width*0.2f, Screen.height*0.1f), "Armor Name");
		GUI.Label(new Rect(Screen.width * 0.1f, Screen.height * 0.2f, Screen.width*0.2f, Screen.height*0.1f), "Inventory Icon");

		// The final argument caps input at 50 characters.
		fileName = GUI.TextArea(new Rect(Screen.width * 0.2f, Screen.height * 0.1f, Screen.width*0.2f, Screen.height*0.05f), fileName, 50);

		GUI.Label(new Rect(Screen.width * 0.1f, Screen.height * 0.7f, Screen.width*0.2f, Screen.height*0.1f), "Female Frames:");
		Component6 = GUI.TextArea(new Rect(Screen.width * 0.2f, Screen.height * 0.7f, Screen.width*0.2f, Screen.height*0.05f), Component6, 50);

		if(window){
			// Window id 0 draws windowFunction's controls in coordinates relative to windowRect.
			// The returned rect is stored back following the usual IMGUI pattern.
			windowRect = GUI.Window(0, windowRect, windowFunction, "Info");
		}
		
		// A click triggers a save attempt. SaveSafety may return without doing anything if
		// validation fails.
		if(GUI.Button(new Rect(Screen.width*GuiPlacementX1, Screen.height*GuiPlacementY1, Screen.width*0.2f, Screen.height*0.1f), "Save")){

			SaveSafety();
			
			
			
			
			
		}
		// This leaves the form for the ArmorMenu scene without saving.
		if(GUI.Button(new Rect(Screen.width*GuiPlacementX2, Screen.height*GuiPlacementY2, Screen.width*0.2f, Screen.height*0.1f), "Back\\Cancel")){
			Application.LoadLevel("ArmorMenu");	
		}
		
		// The left "?" column sits at 0.2 * 2 = 0.4 of the screen width. Its rows at heights 0.1
		// to 0.7 line up with the form rows drawn at the same heights.
		if(GUI.Button(new Rect(Screen.width*GuiPlacementX1*2.0f, Screen.height*0.1f, 30, 30), "?")){

			window = true;
			windownum = 1;
			
			
		}
		
		
		if(GUI.Button(new Rect(Screen.width*GuiPlacementX1*2.0f, Screen.height*0.2f, 30, 30), "?")){
			
			window = true;
			windownum = 2;
			
		}
		
		
		
		if(GUI.Button(new Rect(Screen.width*GuiPlacementX1*2.0f, Screen.height*0.3f, 30, 30), "?")){
			
			window = true;
			windownum = 3;
			
		}
		
		
		
		if(GUI.Button(new Rect(Screen.width*GuiPlacementX1*2.0f, Screen.height*0.4f, 30, 30), "?")){
			
			window = true;
			windownum = 4;
			
		}
		
		
		
		if(GUI.Button(new Rect(Screen.width*GuiPlacementX1*2.0f, Screen.height*0.5f, 30, 30), "?")){
			
			window = true;
			windownum = 5;
			
		}
		
		
		
		if(GUI.Button(new Rect(Screen.width*GuiPlacementX1*2.0f, Screen.height*0.6f, 30, 30), "?")){
			
			window = true;
			windownum = 6;
			
		}
		
		
		
		if(GUI.Button(new Rect(Screen.width*GuiPlacementX1*2.0f, Screen.height*0.7f, 30, 30), "?")){
			
			window = true;
			windownum = 7;
			
		}		
		
		// These three buttons sit beside the numeric fields that DisplayFields draws at heights
		// 0.1, 0.2 and 0.3.
		if(GUI.Button(new Rect(Screen.width*0.65f, Screen.height*0.1f, 30, 30), "?")){
			
			window = true;
			windownum = 9;
			
		}		
		
		
		if(GUI.Button(new Rect(Screen.width*0.65f, Screen.height*0.2f, 30, 30), "?")){
			
			window = true;
			windownum = 10;
			
		}		
		
		
		// windownum 8 belongs to the third numeric row, max health, and appears after 9 and 10
		// because those rows come first.
		if(GUI.Button(new Rect(Screen.width*0.65f, Screen.height*0.3f, 30, 30), "?")){
			
			window = true;
			windownum = 8;
			
		}		
	}

	/// <summary>
	/// Every branch uses the same layout: a label filling most of the window and a Close button in
	/// the lower right, both sized as fractions of windowRect. Setting window to false here stops
	/// OnGUI from drawing the popup on the next call, while windownum keeps its last value.
	/// </summary>
	void windowFunction(int windowID){
		if(windownum == 1){
			GUI.Label(new Rect(windowRect.width*0.05f, windowRect.height*0.05f, windowRect.width*0.9f, windowRect.height*0.8f), NameHelp);
			if(GUI.Button(new Rect(windowRect.width*0.7f, windowRect.height*0.85f, windowRect.width*0.2f, windowRect.height*0.1f), "Close")){
				window = false;
			}
		}
		
		if(windownum == 2){
			GUI.Label(new Rect(windowRect.width*0.05f, windowRect.height*0.05f, windowRect.width*0.9f, windowRect.height*0.8f), InventoryIconHelp);
			if(GUI.Button(new Rect(windowRect.width*0.7f, windowRect.height*0.85f, windowRect.width*0.2f, windowRect.height*0.1f), "Close")){
				window = false;
			}
		}
		
		if(windownum == 3){
			GUI.Label(new Rect(windowRect.width*0.05f, windowRect.height*0.05f, windowRect.width*0.9f, windowRect.height*0.8f), RarityHelp);
			if(GUI.Button(new Rect(windowRect.width*0.7f, windowRect.height*0.85f, windowRect.width*0.2f, windowRect.height*0.1f), "Close")){
				window = false;
			}
		}
		
		if(windownum == 4){
			GUI.Label(new Rect(windowRect.width*0.05f, windowRect.height*0.05f, windowRect.width*0.9f, windowRect.height*0.8f), DescriptionHelp);
			if(GUI.Button(new Rect(windowRect.width*0.7f, windowRect.height*0.85f, windowRect.width*0.2f, windowRect.height*0.1f), "Close")){
				window = false;
			}
		}
		
		if(windownum == 5){
			GUI.Label(new Rect(windowRect.width*0.05f, windowRect.height*0.05f, windowRect.width*0.9f, windowRect.height*0.8f), ShortDescriptionHelp);
			if(GUI.Button(new Rect(windowRect.width*0.7f, windowRect.height*0.85f, windowRect.width*0.2f, windowRect.height*0.1f), "Close")){
				window = false;
			}
		}
		
		if(windownum == 6){
			GUI.Label(new Rect(windowRect.width*0.05f, windowRect.height*0.05f, windowRect.width*0.9f, windowRect.height*0.8f), CraftingPicHelp);
			if(GUI.Button(new Rect(windowRect.width*0.7f, windowRect.height*0.85f, windowRect.width*0.2f, windowRect.height*0.1f), "Close")){
				window = false;
			}
		}
		
		if(windownum == 7){
			GUI.Label(new Rect(windowRect.width*0.05f, windowRect.height*0.05f, windowRect.width*0.9f, windowRect.height*0.8f), EquipPicHelp);
			if(GUI.Button(new Rect(windowRect.width*0.7f, windowRect.height*0.85f, windowRect.width*0.2f, windowRect.height*0.1f), "Close")){
				window = false;
			}
		}
		
		if(windownum == 8){
			GUI.Label(new Rect(windowRect.width*0.05f, windowRect.height*0.05f, windowRect.width*0.9f, windowRect.height*0.8f), PowerBrokenHelp);
			if(GUI.Button(new Rect(windowRect.width*0.7f, windowRect.height*0.85f, windowRect.width*0.2f, windowRect.height*0.1f), "Close")){
				window = false;
			}
		}
		
		if(windownum == 9){
			GUI.Label(new Rect(windowRect.width*0.05f, windowRect.height*0.05f, windowRect.width*0.9f, windowRect.height*0.8f), DurabilityHelp);
			if(GUI.Button(new Rect(windowRect.width*0.7f, windowRect.height*0.85f, windowRect.width*0.2f, windowRect.height*0.1f), "Close")){
				window = false;
			}
		}
		
		if(windownum == 10){
			GUI.Label(new Rect(windowRect.width*0.05f, windowRect.height*0.05f, windowRect.width*0.9f, windowRect.height*0.8f), PowerNormalHelp);
			if(GUI.Button(new Rect(windowRect.width*0.7f, windowRect.height*0.85f, windowRect.width*0.2f, windowRect.height*0.1f), "Close")){
				window = false;
			}
		}
		
		if(windownum == 11){
			GUI.Label(new Rect(windowRect.width*0.05f, windowRect.height*0.05f, windowRect.width*0.9f, windowRect.height*0.8f), RadiusHelp);
			if(GUI.Button(new Rect(windowRect.width*0.7f, windowRect.height*0.85f, windowRect.width*0.2f, windowRect.height*0.1f), "Close")){
				window = false;
			}
		}

	}

	/// <summary>
	/// Validates the numbers and then writes the item to disk. It changes no form fields, so the
	/// entered values stay as they are.
	/// </summary>
	void SaveSafety(){
			// This check guards the raw numeric insertions into the JSON below. If any stat is not
			// a number, nothing is created and the scene stays loaded.
			if (!GlobalHandler.AreNumbers(Component7, Component8, Component9))
			{
				return;
			}
			// The scene change is requested first, and the folder and file writing below still
			// runs inside this same call.
			Application.LoadLevel("ArmorMenu");
			
			
			
			
			
			
			
			Debug.Log("Starbound not in default location loacation. Extracting to desktop.");
			
			// These are the type-level folders, items\armor by default. CreateDirectory also
			// creates any missing parent folders.
			if (!Directory.Exists(directory + GlobalHandler.modHandler + "\\" + mainfoldertree + "\\" + newfoldername))
			{
				Directory.CreateDirectory(directory + GlobalHandler.modHandler + "\\" + mainfoldertree + "\\" + newfoldername);
			}
			else
			{
				Debug.Log(fileName + " already exists.");
			}
			
			// This is the per-item folder named after fileName, which holds the .legs file.
			if (!Directory.Exists(directory + GlobalHandler.modHandler + "\\" + mainfoldertree + "\\" + newfoldername + "\\" + fileName))
			{
				Directory.CreateDirectory(directory + GlobalHandler.modHandler + "\\" + mainfoldertree + "\\" + newfoldername + "\\" + fileName);
			}
			else
			{
				Debug.Log(fileName + " already exists.");
			}
			
			
			
			
			// An existing .legs file is left untouched, and in that case pants.frames is not
			// written either.
			if (File.Exists(directory + GlobalHandler.modHandler + "\\" + mainfoldertree + "\\" + newfoldername + "\\" + fileName  + "\\" + fileName + ".legs"))
			{
				Debug.Log(fileName + ".legs already exists.");
				
				
			}
			else
			{
				// CreateText opens a new UTF-8 text file for writing.
				StreamWriter newFile = File.CreateText(directory + GlobalHandler.modHandler + "\\" + mainfoldertree + "\\" + newfoldername + "\\" + fileName  + "\\" + fileName + ".legs");

			
			
				newFile.WriteLine("{");
				// Free-text fields go through GlobalHandler.Escape before being placed inside
				// quotes.
				newFile.WriteLine("\"itemName\" : \"" + GlobalHandler.Escape(fileName) + "\",");
				newFile.WriteLine("\"inventoryIcon\" : \"" + GlobalHandler.Escape(Component1) + "\",");
				// These keys have fixed values: the drop collision box, a stack size of 1 and the
				// armor tooltip kind.
				newFile.WriteLine("\"dropCollision\" : [-4.0 , -3.0 , 4.0 , 3.0],");
				newFile.WriteLine("\"maxStack\" : 1,");
				newFile.WriteLine("\"rarity\" : \"" + GlobalHandler.Escape(Component2) + "\",");
				newFile.WriteLine("\"description\" : \"" + GlobalHandler.Escape(Component3) + "\",");
				newFile.WriteLine("\"shortdescription\" : \"" + GlobalHandler.Escape(Component4) + "\",");
				newFile.WriteLine("\"tooltipKind\" : \"armor\",");
				newFile.WriteLine("\"maleFrames\" : \"" + GlobalHandler.Escape(Component5) + "\",");
				newFile.WriteLine("\"femaleFrames\" : \"" + GlobalHandler.Escape(Component6) + "\",");
				// statusEffects is an array of three stat objects. Only the last object has no
				// trailing comma.
				newFile.WriteLine("\"statusEffects\" : [");
				newFile.WriteLine("{");
				newFile.WriteLine("\"stat\" : \"protection\",");
				// The numeric value is concatenated with no quotes, so its text becomes the JSON
				// number as typed.
				newFile.WriteLine("\"amount\" : " + Component7 + "" );
				newFile.WriteLine("},");
				newFile.WriteLine("{");
				newFile.WriteLine("\"stat\" : \"maxEnergy\",");
				newFile.WriteLine("\"amount\" : " + Component8 + "" );
				newFile.WriteLine("},");
				newFile.WriteLine("{");
				newFile.WriteLine("\"stat\" : \"maxHealth\",");
				newFile.WriteLine("\"amount\" : " + Component9 + "");
				newFile.WriteLine("}");
				newFile.WriteLine("]");
				newFile.WriteLine("}");
				
				
				

				
				
				newFile.Flush();
				
				
				// Closing the writer releases the file handle, so the next file can be created.
				newFile.Close();
				newFile.Dispose();


              // pants.frames goes into the shared armor folder rather than the item folder.
              // CreateText replaces any earlier copy there.
              StreamWriter newFile2 = File.CreateText(directory + GlobalHandler.modHandler + "\\" + mainfoldertree + "\\"  + newfoldername + "\\" + "pants.frames");
				

				
				
				
				// The grid uses 43-pixel cells in 9 columns by 6 rows, and each row of names lists
				// 9 entries. A null entry leaves its cell unnamed, and the aliases reuse existing
				// frames for the extra swim and lay names.
				newFile2.WriteLine("{ \n\"frameGrid\" : {\n \"size\" : [43, 43],\n\"dimensions\" : [9, 6],\n\"names\" : [\n [ null, \"idle.1\", \"idle.2\", \"idle.3\", \"idle.4\", \"idle.5\", \"sit.1\", null, \"duck.1\" ],\n[ null, \"walk.1\", \"walk.2\", \"walk.3\", \"walk.4\", \"walk.5\", \"walk.6\", \"walk.7\", \"walk.8\" ], \n[ null, \"run.1\", \"run.2\", \"run.3\", \"run.4\", \"run.5\", \"run.6\", \"run.7\", \"run.8\" ], \n[ null, \"jump.1\", \"jump.2\", \"jump.3\", \"jump.4\", \"fall.1\", \"fall.2\", \"fall.3\", \"fall.4\" ], \n[ null, \"climb.1\", \"climb.2\", \"climb.3\", \"climb.4\", \"climb.5\", \"climb.6\", \"climb.7\", \"climb.8\" ], \n[ null, \"swimIdle.1\", null, null, \"swim.1\", \"swim.2\", \"swim.3\", \"swim.4\", null ] \n] \n}, \n\"aliases\" : { \n\"swimIdle.2\" : \"swimIdle.1\", \n\"swim.5\" : \"swimIdle.1\", \n\"swim.6\" : \"swimIdle.2\", \n\"swim.7\" : \"swimIdle.2\",\n\"lay.1\" : \"idle.1\" \n} \n}");


				newFile2.Flush();
				
				
				newFile2.Close();
				newFile2.Dispose();
			}

	}
	
	/// <summary>
	/// Draws the remaining form rows: the left column at x 0.1 (labels) and 0.2 (fields), stepping
	/// down by 0.1 of the screen height. OnGUI calls it first on every pass, so the controls are
	/// created in the same order each time.
	/// </summary>
	private void DisplayFields(){
		
		Component1 = GUI.TextArea(new Rect(Screen.width * 0.2f, Screen.height * 0.2f, Screen.width*0.2f, Screen.height*0.05f), Component1, 50);
		
		GUI.Label(new Rect(Screen.width * 0.1f, Screen.height * 0.3f, Screen.width*0.2f, Screen.height*0.1f), "Rarity:");
		
		Component2 = GUI.TextArea(new Rect(Screen.width * 0.2f, Screen.height * 0.3f, Screen.width*0.2f, Screen.height*0.05f), Component2, 50);
		
		GUI.Label(new Rect(Screen.width * 0.1f, Screen.height * 0.4f, Screen.width*0.2f, Screen.height*0.1f), "Description:");
		
		// Description allows up to 200 characters, while the other fields are limited to 50.
		Component3 = GUI.TextArea(new Rect(Screen.width * 0.2f, Screen.height * 0.4f, Screen.width*0.2f, Screen.height*0.05f), Component3, 200);
		
		GUI.Label(new Rect(Screen.width * 0.1f, Screen.height * 0.5f, Screen.width*0.2f, Screen.height*0.1f), "Short Descirption:");
		
		Component4 = GUI.TextArea(new Rect(Screen.width * 0.2f, Screen.height * 0.5f, Screen.width*0.2f, Screen.height*0.05f), Component4, 50);
		
		GUI.Label(new Rect(Screen.width * 0.1f, Screen.height * 0.6f, Screen.width*0.2f, Screen.height*0.1f), "Male Frames:");
		
		
		Component5 = GUI.TextArea(new Rect(Screen.width * 0.2f, Screen.height * 0.6f, Screen.width*0.2f, Screen.height*0.05f), Component5, 50);
		
		
		
		// The numeric fields form a second column, with labels at 0.45 and narrower 0.1-wide
		// fields at 0.55.
		GUI.Label(new Rect(Screen.width * 0.45f, Screen.height * 0.1f, Screen.width*0.2f, Screen.height*0.1f), "Protection Value");
		
		Component7 = GUI.TextArea(new Rect(Screen.width * 0.55f, Screen.height * 0.1f, Screen.width*0.1f, Screen.height*0.05f), Component7, 50);
		
		GUI.Label(new Rect(Screen.width * 0.45f, Screen.height * 0.2f, Screen.width*0.2f, Screen.height*0.1f), "Max Energy");
		
		Component8 = GUI.TextArea(new Rect(Screen.width * 0.55f, Screen.height * 0.2f, Screen.width*0.1f, Screen.height*0.05f), Component8, 50);
		
		
		GUI.Label(new Rect(Screen.width * 0.45f, Screen.height * 0.3f, Screen.width*0.2f, Screen.height*0.1f), "Max Health");
		
		Component9 = GUI.TextArea(new Rect(Screen.width * 0.55f, Screen.height * 0.3f, Screen.width*0.1f, Screen.height*0.05f), Component9, 50);
		
		
		
		
		
		
		
		
		
		
		
		
		
		
	}
	
	
	
}
