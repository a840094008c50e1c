/*
 * Shows an immediate-mode editor screen where the user types the properties of a flashlight item,
 * then writes them out as a JSON-style .flashlight file. OnGUI runs on each GUI pass. It draws
 * text fields itself and through DisplayFields, and stores every edit back into fileName and
 * Component1 to Component10. Each "?" button sets window and windownum, and windowFunction then
 * shows the matching help string until its Close button clears window. Save calls SaveSafety,
 * which checks the color and radius text with GlobalHandler.AreNumbers, creates the folder chain
 * and writes the file unless it already exists. Back returns to the ToolMenu scene.
 */
using UnityEngine;
using System.IO;

public class NewFlashlight : MonoBehaviour {
	/// <summary>
	/// True while the help popup is shown. Any "?" button in OnGUI sets it, and the Close button in
	/// windowFunction clears it.
	/// </summary>
	public bool window;
	/// <summary>
	/// Picks which help string windowFunction shows. The "?" buttons assign values 1 to 12, for
	/// example 11 for Radius and 12 for Moves?.
	/// </summary>
	public int windownum;

	/// <summary>
	/// Help texts for the popup, one for each windownum value.
	/// </summary>
	public string NameHelp = "This is the name of the item you want to create.";
	public string InventoryIconHelp = "This is the name of the picture that will be the inventory icon. Please include the extension after the name\nEX) MyPickaxeicon.png";
	public string RarityHelp = "This is the rarity of the pickaxe. The rarity determines the border on the inventory icon.\nCommon=Grey Border\nUncommon=Blue Border\nRare=Gree Border\nLegendary=Purple Border\nIf unsure, just put common.";
	public string DescriptionHelp = "This is the description that is shown while crafting. You can type what you want here.";
	public string ShortDescriptionHelp = "The item's in game name goes here.EX) Copper Pickaxe";
	public string CraftingPicHelp = "This is the name of the picture that will show up when you are crafting that item or just looking at the recipe.\nPlease make sure to include the extension after the name.\nEX MyPickaxeBig.png";
	public string EquipPicHelp = "This is the name of the picture that will show up when you are holding that item.\nPlease make sure to include the extension after the name.\nEX MyPickaxe.png";
	public string RedHelp = "This is the number of red scale used in determining the beam's color.\nEX)The higher the number the more \"Red\" will be used in the beam's color.";
	public string GreenHelp = "This is the number of red scale used in determining the beam's color.\nEX)The higher the number the more \"Green\" will be used in the beam's color.";
	public string BlueHelp = "This is the number of red scale used in determining the beam's color.\nEX)The higher the number the more \"Blue\" will be used in the beam's color.";
	public string RadiusHelp = "This is the width of the flashlight beam.\nThis is always a decimal.";
	public string MoveHelp = "This determines if you can move the flashlight or if it stays in one position.\nIf false the beamwidth value should be 1.";



	
	/// <summary>
	/// Fractions of screen size that place the Save button (X1, Y1) and the Back button (X2, Y2).
	/// X1 doubled also places the left column of "?" buttons at 0.4 of the screen width.
	/// </summary>
	public float GuiPlacementY1 = 0.9f;
	public float GuiPlacementX1 = 0.2f;
	public float GuiPlacementY2 = 0.9f;
	public float GuiPlacementX2 = 0.5f;
	
	/// <summary>
	/// Joined with backslashes after directory and GlobalHandler.modHandler to form the folder that
	/// receives the item's own folder.
	/// </summary>
	public string mainfoldertree = "items";
	public string newfoldername = "tools";

	/// <summary>
	/// Values of the text fields. fileName serves as the item folder name, the file name and
	/// itemName. Component7 to Component10 are written into the file without quotes, so SaveSafety
	/// requires them to pass its number check.
	/// </summary>
	public string fileName = "Flashlight name here.";
	public string Component1 = "InventoryIcon.png";
	public string Component2 = "common";
	public string Component3 = "Your Description Here";
	public string Component4 = "In Game Name";
	public string Component5 = "CraftingPicture.png";
	public string Component6 = "EquipedPicture.png";
	public string Component7 = "255";
	public string Component8 = "255";
	public string Component9 = "255";
	public string Component10 = "0.1";
	
	/// <summary>
	/// Popup bounds, set in Start from the screen size and stored back from GUI.Window on each
	/// pass.
	/// </summary>
	private Rect windowRect;
	/// <summary>
	/// Chooses which of the two output layouts SaveSafety writes. The Moves? button in
	/// DisplayFields toggles it.
	/// </summary>
	public bool moves = true;
	public string directory = "woo";
	void Start ()
	{
		// Puts the popup near the right edge. On a 1920x1080 screen it starts at (1440, 108) and
		// measures 460.8 by 756 pixels.
		windowRect = new Rect(Screen.width * 0.75f, Screen.height * 0.1f, Screen.width * 0.24f, Screen.height * 0.7f);
		// Keeps only the folder part of the relative name. The result prefixes every path that
		// SaveSafety builds.
		directory = Path.GetDirectoryName("Starbound.exe");
	}
	
	void OnGUI()
	{
		// DisplayFields draws most of the rows and the right column; the remaining left-column
		// rows follow below.
		DisplayFields();

		
		GUI.Label(new Rect(Screen.width*0.1f,Screen.height*0.1f,Screen.width*0.2f,Screen.height*0.1f),"Flashlight Name");
		GUI.Label(new Rect(Screen.width*0.1f,Screen.height*0.2f,Screen.width*0.2f,Screen.height*0.1f),"Inventory Icon");
		
		
		// TextArea returns the edited text, and assigning it back is what makes typing persist.
		// The 50 caps the length.
		fileName = GUI.TextArea(new Rect(Screen.width*0.2f,Screen.height*0.1f,Screen.width*0.2f,Screen.height*0.05f),fileName,50);
		
		
		
		
	
		// Radius and the equipped graphic sit at rows 0.8 and 0.7 of the left column, below the
		// rows 0.2 to 0.6 that DisplayFields fills.
		GUI.Label(new Rect(Screen.width*0.1f,Screen.height*0.8f,Screen.width*0.2f,Screen.height*0.1f),"Radius: ");
		Component10 = GUI.TextArea(new Rect(Screen.width*0.2f,Screen.height*0.8f,Screen.width*0.2f,Screen.height*0.05f),Component10,50);
			
			
		GUI.Label(new Rect(Screen.width*0.1f,Screen.height*0.7f,Screen.width*0.2f,Screen.height*0.1f),"Equiped Graphic:");
		Component6 = GUI.TextArea(new Rect(Screen.width*0.2f,Screen.height*0.7f,Screen.width*0.2f,Screen.height*0.05f),Component6,50);
		

		

		
		
		
		if(window){
			// Uses window id 0. Storing the returned rect keeps the popup's bounds for the next
			// pass, and windowFunction draws its contents.
			windowRect = GUI.Window (0, windowRect, windowFunction, "Info");
		}
		
		
		if(GUI.Button(new Rect(Screen.width * GuiPlacementX1,Screen.height * GuiPlacementY1,Screen.width * 0.2f,Screen.height * 0.1f),"Save")){
			// The screen is left only when SaveSafety passes its number check.
			SaveSafety ();
		}
		if(GUI.Button(new Rect(Screen.width * GuiPlacementX2,Screen.height * GuiPlacementY2,Screen.width * 0.2f,Screen.height * 0.1f),"Back\\Cancel")){
			
			
			Application.LoadLevel("ToolMenu");
		}
		// The left-column "?" buttons line up with field rows 0.1 to 0.8. Each opens the popup
		// with the matching windownum, so row 0.8 (Radius) maps to 11, not 8.
		if(GUI.Button(new Rect(Screen.width * GuiPlacementX1*2,Screen.height*0.1f,30,30),"?")){
			window = true;
			windownum = 1;
		}
		if(GUI.Button(new Rect(Screen.width * GuiPlacementX1*2,Screen.height*0.2f,30,30),"?")){
			window = true;
			windownum = 2;
		}
		if(GUI.Button(new Rect(Screen.width * GuiPlacementX1*2,Screen.height*0.3f,30,30),"?")){
			window = true;
			windownum = 3;
		}
		if(GUI.Button(new Rect(Screen.width * GuiPlacementX1*2,Screen.height*0.4f,30,30),"?")){
			window = true;
			windownum = 4;
		}
		if(GUI.Button(new Rect(Screen.width * GuiPlacementX1*2,Screen.height*0.5f,30,30),"?")){
			window = true;
			windownum = 5;
		}
		if(GUI.Button(new Rect(Screen.width * GuiPlacementX1*2,Screen.height*0.6f,30,30),"?")){
			window = true;
			windownum = 6;
		}
		if(GUI.Button(new Rect(Screen.width * GuiPlacementX1*2,Screen.height*0.7f,30,30),"?")){
			window = true;
			windownum = 7;
		}
		if(GUI.Button(new Rect(Screen.width * GuiPlacementX1*2,Screen.height*0.8f,30,30),"?")){
			window = true;
			windownum = 11;
		}
		
		// The right-column "?" buttons line up with the Red, Green, Blue and Moves? rows and map
		// to 9, 10, 8 and 12.
		if(GUI.Button(new Rect(Screen.width * 0.65f,Screen.height*0.1f,30,30),"?")){
			window = true;
			windownum = 9;
		}
		if(GUI.Button(new Rect(Screen.width * 0.65f,Screen.height*0.2f,30,30),"?")){
			window = true;
			windownum = 10;
		}
		if(GUI.Button(new Rect(Screen.width * 0.65f,Screen.height*0.3f,30,30),"?")){
			window = true;
			windownum = 8;
		}
		if(GUI.Button(new Rect(Screen.width * 0.65f,Screen.height*0.4f,30,30),"?")){
			window = true;
			windownum = 12;
		}
		
		
		
	}
	/// <summary>
	/// Draws the popup body. Positions are fractions of windowRect, so they are relative to the
	/// window itself. Each branch shows one help string and a Close button; clearing window hides
	/// the popup from the next pass on. Only windownum values 1 to 12 draw anything.
	/// </summary>
	void windowFunction(int windowID){
		if(windownum == 1){
			GUI.Label(new Rect(windowRect.width * 0.05f,windowRect.height * 0.05f,windowRect.width * 0.9f,windowRect.height * 0.8f),NameHelp);
			if(GUI.Button(new Rect(windowRect.width*0.7f, windowRect.height *0.85f, windowRect.width * 0.2f, windowRect.height * 0.1f),"Close")){
				window = false;
			}
		}
		if(windownum == 2){
			GUI.Label(new Rect(windowRect.width * 0.05f,windowRect.height * 0.05f,windowRect.width * 0.9f,windowRect.height * 0.8f),InventoryIconHelp);
			if(GUI.Button(new Rect(windowRect.width*0.7f, windowRect.height *0.85f, windowRect.width * 0.2f, windowRect.height * 0.1f),"Close")){
				window = false;
			}
		}
		if(windownum == 3){
			GUI.Label(new Rect(windowRect.width * 0.05f,windowRect.height * 0.05f,windowRect.width * 0.9f,windowRect.height * 0.8f),RarityHelp);
			if(GUI.Button(new Rect(windowRect.width*0.7f, windowRect.height *0.85f, windowRect.width * 0.2f, windowRect.height * 0.1f),"Close")){
				window = false;
			}
		}
		if(windownum == 4){
			GUI.Label(new Rect(windowRect.width * 0.05f,windowRect.height * 0.05f,windowRect.width * 0.9f,windowRect.height * 0.8f),DescriptionHelp);
			if(GUI.Button(new Rect(windowRect.width*0.7f, windowRect.height *0.85f, windowRect.width * 0.2f, windowRect.height * 0.1f),"Close")){
				window = false;
			}
		}
		if(windownum == 5){
			GUI.Label(new Rect(windowRect.width * 0.05f,windowRect.height * 0.05f,windowRect.width * 0.9f,windowRect.height * 0.8f),ShortDescriptionHelp);
			if(GUI.Button(new Rect(windowRect.width*0.7f, windowRect.height *0.85f, windowRect.width * 0.2f, windowRect.height * 0.1f),"Close")){
				window = false;
			}
		}
		if(windownum == 6){
			GUI.Label(new Rect(windowRect.width * 0.05f,windowRect.height * 0.05f,windowRect.width * 0.9f,windowRect.height * 0.8f),CraftingPicHelp);
			if(GUI.Button(new Rect(windowRect.width*0.7f, windowRect.height *0.85f, windowRect.width * 0.2f, windowRect.height * 0.1f),"Close")){
				window = false;
			}
		}
		if(windownum == 7){
			GUI.Label(new Rect(windowRect.width * 0.05f,windowRect.height * 0.05f,windowRect.width * 0.9f,windowRect.height * 0.8f),EquipPicHelp);
			if(GUI.Button(new Rect(windowRect.width*0.7f, windowRect.height *0.85f, windowRect.width * 0.2f, windowRect.height * 0.1f),"Close")){
				window = false;
			}
		}
		// Value 8 shows the blue help, which is the value the Blue Factor row's "?" button
		// assigns.
		if(windownum == 8){
			GUI.Label(new Rect(windowRect.width * 0.05f,windowRect.height * 0.05f,windowRect.width * 0.9f,windowRect.height * 0.8f),BlueHelp);
			if(GUI.Button(new Rect(windowRect.width*0.7f, windowRect.height *0.85f, windowRect.width * 0.2f, windowRect.height * 0.1f),"Close")){
				window = false;
			}
		}
		if(windownum == 9){
			GUI.Label(new Rect(windowRect.width * 0.05f,windowRect.height * 0.05f,windowRect.width * 0.9f,windowRect.height * 0.8f),RedHelp);
			if(GUI.Button(new Rect(windowRect.width*0.7f, windowRect.height *0.85f, windowRect.width * 0.2f, windowRect.height * 0.1f),"Close")){
				window = false;
			}
		}
		if(windownum == 10){
			GUI.Label(new Rect(windowRect.width * 0.05f,windowRect.height * 0.05f,windowRect.width * 0.9f,windowRect.height * 0.8f),GreenHelp);
			if(GUI.Button(new Rect(windowRect.width*0.7f, windowRect.height *0.85f, windowRect.width * 0.2f, windowRect.height * 0.1f),"Close")){
				window = false;
			}
		}
		if(windownum == 11){
			GUI.Label(new Rect(windowRect.width * 0.05f,windowRect.height * 0.05f,windowRect.width * 0.9f,windowRect.height * 0.8f),RadiusHelp);
			if(GUI.Button(new Rect(windowRect.width*0.7f, windowRect.height *0.85f, windowRect.width * 0.2f, windowRect.height * 0.1f),"Close")){
				window = false;
			}
		}
		if(windownum == 12){
			GUI.Label(new Rect(windowRect.width * 0.05f,windowRect.height * 0.05f,windowRect.width * 0.9f,windowRect.height * 0.8f),MoveHelp);
			if(GUI.Button(new Rect(windowRect.width*0.7f, windowRect.height *0.85f, windowRect.width * 0.2f, windowRect.height * 0.1f),"Close")){
				window = false;
			}
		}
	}
	/// <summary>
	/// Validates the input, leaves the screen, then builds directory + modHandler +
	/// \items\tools\&lt;fileName&gt;\&lt;fileName&gt;.flashlight. For a fileName of Torch the file
	/// is ...\items\tools\Torch\Torch.flashlight.
	/// </summary>
	void SaveSafety()
	{
		// If any of the color or radius fields is rejected, the method returns before any scene
		// change or disk work, so the user stays on this screen to correct them.
		if (!GlobalHandler.AreNumbers(Component7, Component8, Component9, Component10))
		{
			return;
		}
		// The scene change is requested here, but the remaining steps of this call still run.
		Application.LoadLevel("ToolMenu");
		Debug.Log("Starbound not in default location loacation. Extracting to desktop.");
		// Each folder level is created only when it is missing. An existing folder only produces a
		// log message.
		if(!Directory.Exists(directory + GlobalHandler.modHandler + "\\" + mainfoldertree + "\\" + newfoldername)){
			Directory.CreateDirectory(directory + GlobalHandler.modHandler + "\\" + mainfoldertree + "\\" + newfoldername);
		}
		else{
			Debug.Log(fileName + " already exists.");
		}
		if(!Directory.Exists(directory + GlobalHandler.modHandler + "\\" + mainfoldertree + "\\" + newfoldername  + "\\" + fileName)){
			Directory.CreateDirectory(directory + GlobalHandler.modHandler + "\\" + mainfoldertree + "\\" + newfoldername  + "\\" + fileName);
		}
		else{
			Debug.Log(fileName + " already exists.");
		}
		// An existing file is never overwritten. Only a log message is written, and the method
		// ends.
		if(File.Exists(directory + GlobalHandler.modHandler + "\\" + mainfoldertree + "\\" + newfoldername  + "\\" + fileName + "\\" + fileName + ".flashlight")){
			Debug.Log(fileName + ".flashlight already exists.");
		}
		else{
			StreamWriter sw = File.CreateText(directory + GlobalHandler.modHandler  + "\\" + mainfoldertree + "\\" + newfoldername  + "\\" + fileName + "\\" + fileName + ".flashlight");

			            // The two layouts share most keys. The fixed one adds pointable false,
			            // holds the item at [0, 2] instead of [-2, 0], and sets ambientFactor to 0
			            // instead of 0.5.
			            if (moves)
			            {
			                sw.WriteLine("{");
			                // Text fields go through GlobalHandler.Escape before being wrapped in
			                // quotes. The numeric fields further down do not.
			                sw.WriteLine("\"itemName\" : \"" + GlobalHandler.Escape(fileName)+ "\",");
			                sw.WriteLine("\"inventoryIcon\" : \"" + GlobalHandler.Escape(Component1) + "\",");
			                sw.WriteLine("\"dropCollision\" : [-4.0 , -3.0 , 4.0 , 3.0],");
			                sw.WriteLine("\"rarity\" : \"" + GlobalHandler.Escape(Component2) + "\",");
			                sw.WriteLine("\"maxStack\" : 1,");
			                sw.WriteLine("\"description\" : \"" + GlobalHandler.Escape(Component3) + "\",");
			                sw.WriteLine("\"shortdescription\" : \"" + GlobalHandler.Escape(Component4) + "\",");
			                sw.WriteLine("\"largeImage\" : \"" + GlobalHandler.Escape(Component5) + "\",");
			                sw.WriteLine("\"tooltipKind\" : \"tool\",");
			                sw.WriteLine("\"image\" : \"" + GlobalHandler.Escape(Component6) + "\",");
			                sw.WriteLine("\"handPosition\" : [-2, 0],");
			                sw.WriteLine("\"lightPosition\" : [4, 0],");
			                // Written raw, so the defaults give [255,255,255] and a beamWidth of
			                // 0.1. This depends on the AreNumbers check at the top of the method.
			                sw.WriteLine("\"lightColor\" : [" + Component7 + "," + Component8 + "," + Component9 + "],");
			                sw.WriteLine("\"beamWidth\" : " + Component10 + ",");
			                // The last key has no trailing comma before the closing brace.
			                sw.WriteLine("\"ambientFactor\" : 0.5");
			                sw.WriteLine("}");
			                // Writes out the buffered text and releases the file before the method
			                // returns.
			                sw.Flush();
			                sw.Close();
			                sw.Dispose();
			            }
			            else
			            {
			                sw.WriteLine("{");
			                sw.WriteLine("\"itemName\" : \"" + GlobalHandler.Escape(fileName) + "\",");
			                sw.WriteLine("\"inventoryIcon\" : \"" + GlobalHandler.Escape(Component1) + "\",");
			                sw.WriteLine("\"dropCollision\" : [-4.0 , -3.0 , 4.0 , 3.0],");
			                sw.WriteLine("\"rarity\" : \"" + GlobalHandler.Escape(Component2) + "\",");
			                sw.WriteLine("\"maxStack\" : 1,");
			                sw.WriteLine("\"description\" : \"" + GlobalHandler.Escape(Component3) + "\",");
			                sw.WriteLine("\"shortdescription\" : \"" + GlobalHandler.Escape(Component4) + "\",");
			                sw.WriteLine("\"largeImage\" : \"" + GlobalHandler.Escape(Component5) + "\",");
			                sw.WriteLine("\"tooltipKind\" : \"tool\",");
			                sw.WriteLine("\"pointable\" : false,");
			                sw.WriteLine("\"image\" : \"" + GlobalHandler.Escape(Component6) + "\",");
			                sw.WriteLine("\"handPosition\" : [0, 2],");
			                sw.WriteLine("\"lightPosition\" : [4, 0],");
			                sw.WriteLine("\"lightColor\" : [" + Component7 + "," + Component8 + "," + Component9 + "],");
			                sw.WriteLine("\"beamWidth\" : " + Component10 + ",");
			                sw.WriteLine("\"ambientFactor\" : 0");
			                sw.WriteLine("}");
			                sw.Flush();
			                sw.Close();
							sw.Dispose();
			            }
		}
	}
	/// <summary>
	/// Draws left-column rows 0.2 to 0.6 plus the right-column color and Moves? controls. OnGUI
	/// calls it on each pass, so its edits are read back the same way as the fields drawn there.
	/// </summary>
	void DisplayFields()
	{
		
		Component1 = GUI.TextArea(new Rect(Screen.width*0.2f,Screen.height*0.2f,Screen.width*0.2f,Screen.height*0.05f),Component1,50);
		GUI.Label(new Rect(Screen.width*0.1f,Screen.height*0.3f,Screen.width*0.2f,Screen.height*0.1f),"Rarity:");
		Component2 = GUI.TextArea(new Rect(Screen.width*0.2f,Screen.height*0.3f,Screen.width*0.2f,Screen.height*0.05f),Component2,50);
		GUI.Label(new Rect(Screen.width*0.1f,Screen.height*0.4f,Screen.width*0.2f,Screen.height*0.1f),"Description:");
		// The description accepts up to 200 characters; the other fields accept 50.
		Component3 = GUI.TextArea(new Rect(Screen.width*0.2f,Screen.height*0.4f,Screen.width*0.2f,Screen.height*0.05f),Component3,200);
		GUI.Label(new Rect(Screen.width*0.1f,Screen.height*0.5f,Screen.width*0.2f,Screen.height*0.1f),"Short Descirption:");
		Component4 = GUI.TextArea(new Rect(Screen.width*0.2f,Screen.height*0.5f,Screen.width*0.2f,Screen.height*0.05f),Component4,50);
		GUI.Label(new Rect(Screen.width*0.1f,Screen.height*0.6f,Screen.width*0.2f,Screen.height*0.1f),"Crafting Picture:");
		Component5 = GUI.TextArea(new Rect(Screen.width*0.2f,Screen.height*0.6f,Screen.width*0.2f,Screen.height*0.05f),Component5,50);
		
		GUI.Label(new Rect(Screen.width*0.45f,Screen.height*0.1f,Screen.width*0.2f,Screen.height*0.1f),"Red Factor");
		// The color fields are half as wide as the left-column fields and end at 0.65, where their
		// "?" buttons start.
		Component7 = GUI.TextArea(new Rect(Screen.width*0.55f,Screen.height*0.1f,Screen.width*0.1f,Screen.height*0.05f),Component7,50);
		GUI.Label(new Rect(Screen.width*0.45f,Screen.height*0.2f,Screen.width*0.2f,Screen.height*0.1f),"Green Factor");
		Component8 = GUI.TextArea(new Rect(Screen.width*0.55f,Screen.height*0.2f,Screen.width*0.1f,Screen.height*0.05f),Component8,50);
		GUI.Label(new Rect(Screen.width*0.45f,Screen.height*0.3f,Screen.width*0.2f,Screen.height*0.1f),"Blue Factor");
		Component9 = GUI.TextArea(new Rect(Screen.width*0.55f,Screen.height*0.3f,Screen.width*0.1f,Screen.height*0.05f),Component9,50);
		GUI.Label(new Rect(Screen.width*0.45f,Screen.height*0.4f,Screen.width*0.2f,Screen.height*0.1f),"Moves?");
		// The button shows the current value and flips it when clicked. SaveSafety uses the new
		// value, and the label shows it on the next pass.
		if(moves){
			if(GUI.Button(new Rect(Screen.width*0.55f,Screen.height*0.4f,60,30),"True")){
				moves = false;
			}
		}
		else{
			if(GUI.Button(new Rect(Screen.width*0.55f,Screen.height*0.4f,60,30),"False")){
				moves = true;
			}
		}


	}

}
