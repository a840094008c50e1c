/*
 * Presents a form for a new pickaxe and writes the entered values as a .miningtool JSON file
 * inside a mod folder. Each GUI pass, OnGUI and DisplayFields draw the labels and text areas, the
 * Save and Back buttons, and a set of '?' buttons. A '?' sets window and windownum; on the
 * following passes GUI.Window calls windowFunction, which shows the matching help text until Close
 * clears window. Save calls SaveSafety, which checks the four numeric fields with
 * GlobalHandler.AreNumbers. It then builds a path from directory, GlobalHandler.modHandler,
 * mainfoldertree, newfoldername and fileName, creates any missing folders and writes the file only
 * if it is not already there.
 */
using UnityEngine;
using System.IO;

public class NewPickAxe : MonoBehaviour {

	public bool window = false;  // Determines whether the window is visible.
	/// <summary>
	/// Chooses the help text: the left-column '?' buttons set 1 to 7 from top to bottom and 11 on
	/// the Radius row; the right-column ones set 9, 10 and 8 for durability, normal power and
	/// damaged power.
	/// </summary>
	public int windownum = 0;
	/// <summary>
	/// Set in Start, then replaced each pass by the value GUI.Window returns; windowFunction sizes
	/// its label and Close button from it.
	/// </summary>
	Rect windowRect;
	
	/// <summary>
	/// These help strings are shown unchanged in the popup, one per windownum case.
	/// </summary>
	public string NameHelp = "This is the name of the Pickaxe you want to create.";

	public string InventoryIconHelp = "This is the name of the picture that will be the inventory icon. Please include the extension after the name\nEX) MyPickaxeicon.png";

	public string RarityHelp = "This is the rarity of the pickaxe. The rarity determines the border on the inventory icon.\nCommon=Grey Border\nUncommon=Blue Border\nRare=Gree Border\nLegendary=Purple Border\nIf unsure, just put common.";

	public string DescriptionHelp = "This is the description that is shown while crafting. You can type what you want here.";

	public string ShortDescriptionHelp = "The item's in game name goes here.EX) Copper Pickaxe";

	public string CraftingPicHelp = "This is the name of the picture that will show up when you are crafting that item or just looking at the recipe.\nPlease make sure to include the extension after the name.\nEX MyPickaxeBig.png";

	public string EquipPicHelp = "This is the name of the picture that will show up when you are holding that item.\nPlease make sure to include the extension after the name.\nEX MyPickaxe.png";

	public string DurabilityHelp = "This is the number of objects (blocks, furniture, etc) that you can break before your tool breaks.\nThe higher the number means the more things you can break.";
	
	public string PowerNormalHelp = "This is how fast your pickaxe breaks things while it still has durability left\nThe higher the number means the faster you can break stuff";

	public string PowerBrokenHelp = "This is how fast your pickaxe breaks things when it has no durability left\nThe higher the number means the faster you can break stuff";

	public string RadiusHelp = "This is the area of blocks that your pickaxe can break. The standard pickaxe in Starbound has a radius of 3.\nEX) Radius of 5 can break a 5x5 area of blocks.\nDO NOT try to exceed a value of 7, as Starbound will crash!!!";

	/// <summary>
	/// Screen fractions for the Save (1) and Back (2) buttons; GuiPlacementX1 also sets the '?'
	/// column, at twice its value.
	/// </summary>
	public float GuiPlacementY1 = 0.9f;
	public float GuiPlacementX1 = 0.2f;
	public float GuiPlacementY2 = 0.9f;
	public float GuiPlacementX2 = 0.5f;

	/// <summary>
	/// Two folder levels placed below the mod folder in the save path.
	/// </summary>
	public string mainfoldertree = "items";
	public string newfoldername = "tools";
	/// <summary>
	/// Used as the item folder name, the file's base name and the written itemName.
	/// </summary>
	public string fileName = "Pickaxe Name Here";

	//And here we go with the big spam of variable names
	public string Component1 = "InventoryIcon.png",Component2 ="common",Component3 = "Your Description Here",Component4 = "In Game Name",
	Component5 = "CraftingPicture.png",Component6 = "EquipedPicture.png",Component7 = "300",Component8 = "1.0",
	Component9 = "0.4", Component10 = "3";

	/// <summary>
	/// Overwritten in Start, then put at the front of every path that SaveSafety builds.
	/// </summary>
	public string directory = "woo";

	void Start () {
		// Right quarter of the screen, 24% wide and 70% tall; on 1920x1080 that is (1440, 108)
		// with size 460.8x756.
		windowRect = new Rect(Screen.width * 0.75f, Screen.height * 0.1f,Screen.width * 0.24f, Screen.height * 0.7f);
		directory = Path.GetDirectoryName("Starbound.exe");
	}

	void OnGUI() {

		// Draws the remaining fields; the "Inventory Icon" label below belongs to the first text
		// area drawn there.
		DisplayFields();

		GUI.Label(new Rect(Screen.width * 0.1f,Screen.height * 0.1f,Screen.width * 0.2f,Screen.height * 0.1f), "PickAxe Name");
		GUI.Label(new Rect(Screen.width * 0.1f,Screen.height * 0.2f,Screen.width * 0.2f,Screen.height * 0.1f), "Inventory Icon");
	

		// GUI.TextArea returns the edited text, so the value must be assigned back to keep input
		// across passes; 50 is the maximum length.
		fileName = GUI.TextArea(new Rect(Screen.width * 0.2f,Screen.height * 0.1f,Screen.width * 0.2f,Screen.height * 0.05f), fileName, 50);

		GUI.Label(new Rect(Screen.width * 0.1f,Screen.height * 0.8f,Screen.width * 0.2f,Screen.height * 0.1f), "Radius: ");
		Component10 = GUI.TextArea(new Rect(Screen.width * 0.2f,Screen.height * 0.8f,Screen.width * 0.2f,Screen.height * 0.05f), Component10, 50);

		GUI.Label(new Rect(Screen.width * 0.1f,Screen.height * 0.7f,Screen.width * 0.2f,Screen.height * 0.1f), "Equiped Graphic:");
		Component6 = GUI.TextArea(new Rect(Screen.width * 0.2f,Screen.height * 0.7f,Screen.width * 0.2f,Screen.height * 0.05f), Component6, 50);

		// Window ID 0; the window is drawn only while window is true.
		if (window) {
			windowRect = GUI.Window(0, windowRect, windowFunction, "Info");  // Window/GUI.Window code
		}

		if (GUI.Button(new Rect(Screen.width * GuiPlacementX1,Screen.height * GuiPlacementY1,Screen.width*0.2f,Screen.height*0.1f), "Save")) 
		{
			SaveSafety();
		}
		// The escaped backslash shows the label as Back\Cancel; this leaves the scene without
		// saving.
		if (GUI.Button(new Rect(Screen.width * GuiPlacementX2,Screen.height * GuiPlacementY2,Screen.width*0.2f,Screen.height*0.1f), "Back\\Cancel")) 
		{
			Application.LoadLevel("ToolMenu");
		}


		// The '?' column sits at GuiPlacementX1 * 2, which is 0.4 of screen width by default, and
		// uses fixed 30x30 pixel buttons. Pressing another '?' while the window is open only
		// switches its text.
		if(GUI.Button(new Rect(Screen.width * GuiPlacementX1 *2,Screen.height * 0.1f,30f,30f), "?"))
		{
			window = true;
			windownum = 1;
		}
		if(GUI.Button(new Rect(Screen.width * GuiPlacementX1 *2,Screen.height * 0.2f,30f,30f), "?"))
		{
			window = true;
			windownum = 2;
		}
		if(GUI.Button(new Rect(Screen.width * GuiPlacementX1 *2,Screen.height * 0.3f,30f,30f), "?"))
		{
			window = true;
			windownum = 3;
		}
		if(GUI.Button(new Rect(Screen.width * GuiPlacementX1 *2,Screen.height * 0.4f,30f,30f), "?"))
		{
			window = true;
			windownum = 4;
		}
		if(GUI.Button(new Rect(Screen.width * GuiPlacementX1 *2,Screen.height * 0.5f,30f,30f), "?"))
		{
			window = true;
			windownum = 5;
		}
		if(GUI.Button(new Rect(Screen.width * GuiPlacementX1 *2,Screen.height * 0.6f,30f,30f), "?"))
		{
			window = true;
			windownum = 6;
		}
		if(GUI.Button(new Rect(Screen.width * GuiPlacementX1 *2,Screen.height * 0.7f,30f,30f), "?"))
		{
			window = true;
			windownum = 7;
		}
		if(GUI.Button(new Rect(Screen.width * GuiPlacementX1 *2,Screen.height * 0.8f,30f,30f), "?"))
		{
			window = true;
			windownum = 11;
		}


		// Right-hand '?' buttons at 0.65 of width, just past the numeric fields, which end at 0.55
		// + 0.1.
		if(GUI.Button(new Rect(Screen.width *0.65f,Screen.height * 0.1f,30f,30f), "?"))
		{
			window = true;
			windownum = 9;
		}
		if(GUI.Button(new Rect(Screen.width *0.65f,Screen.height * 0.2f,30f,30f), "?"))
		{
			window = true;
			windownum = 10;
		}

		if(GUI.Button(new Rect(Screen.width *0.65f,Screen.height * 0.3f,30f,30f), "?"))
		{
			window = true;
			windownum = 8;
		}

	}

	/// <summary>
	/// GUI.Window calls this with rects relative to the window, so the label fills 90% of the width
	/// from a 5% inset and Close sits at the lower right. Only the block matching windownum draws;
	/// any other value leaves the window empty with no Close button.
	/// </summary>
	void windowFunction (int windowID) {


		if(windownum == 1)
		{
			GUI.Label(new Rect(windowRect.width*0.05f,windowRect.height*0.05f,windowRect.width*0.9f,windowRect.height * 0.8f), NameHelp);
			if (GUI.Button(new Rect(windowRect.width * 0.7f,windowRect.height*0.85f,windowRect.width *0.2f,windowRect.height*0.1f), "Close")) {
				// Hides the window from the next pass; windownum keeps its value.
				window = false;
			}
		}

		if(windownum == 2)
		{
			GUI.Label(new Rect(windowRect.width*0.05f,windowRect.height*0.05f,windowRect.width*0.9f,windowRect.height * 0.8f), InventoryIconHelp);
			if (GUI.Button(new Rect(windowRect.width * 0.7f,windowRect.height*0.85f,windowRect.width *0.2f,windowRect.height*0.1f), "Close")) {
				window = false;
			}
		}

		if(windownum == 3)
		{
			GUI.Label(new Rect(windowRect.width*0.05f,windowRect.height*0.05f,windowRect.width*0.9f,windowRect.height * 0.8f), RarityHelp);
			if (GUI.Button(new Rect(windowRect.width * 0.7f,windowRect.height*0.85f,windowRect.width *0.2f,windowRect.height*0.1f), "Close")) {
				window = false;
			}
		}

		if(windownum == 4)
		{
			GUI.Label(new Rect(windowRect.width*0.05f,windowRect.height*0.05f,windowRect.width*0.9f,windowRect.height * 0.8f), DescriptionHelp);
			if (GUI.Button(new Rect(windowRect.width * 0.7f,windowRect.height*0.85f,windowRect.width *0.2f,windowRect.height*0.1f), "Close")) {
				window = false;
			}
		}

		if(windownum == 5)
		{			
			GUI.Label(new Rect(windowRect.width*0.05f,windowRect.height*0.05f,windowRect.width*0.9f,windowRect.height * 0.8f), ShortDescriptionHelp);
			if (GUI.Button(new Rect(windowRect.width * 0.7f,windowRect.height*0.85f,windowRect.width *0.2f,windowRect.height*0.1f), "Close")) {
				window = false;
			}
		}

		if(windownum == 6)
		{
			GUI.Label(new Rect(windowRect.width*0.05f,windowRect.height*0.05f,windowRect.width*0.9f,windowRect.height * 0.8f), CraftingPicHelp);
			if (GUI.Button(new Rect(windowRect.width * 0.7f,windowRect.height*0.85f,windowRect.width *0.2f,windowRect.height*0.1f), "Close")) {
				window = false;
			}
		}

		if(windownum == 7)
		{
			GUI.Label(new Rect(windowRect.width*0.05f,windowRect.height*0.05f,windowRect.width*0.9f,windowRect.height * 0.8f), EquipPicHelp);
			if (GUI.Button(new Rect(windowRect.width * 0.7f,windowRect.height*0.85f,windowRect.width *0.2f,windowRect.height*0.1f), "Close")) {
				window = false;
			}
		}

		// Case 8 is reached from the Damaged Power '?' button.
		if(windownum == 8)
		{
			GUI.Label(new Rect(windowRect.width*0.05f,windowRect.height*0.05f,windowRect.width*0.9f,windowRect.height * 0.8f), PowerBrokenHelp);
			if (GUI.Button(new Rect(windowRect.width * 0.7f,windowRect.height*0.85f,windowRect.width *0.2f,windowRect.height*0.1f), "Close")) {
				window = false;
			}
		}

		if(windownum == 9)
		{
			GUI.Label(new Rect(windowRect.width*0.05f,windowRect.height*0.05f,windowRect.width*0.9f,windowRect.height * 0.8f), DurabilityHelp);
			if (GUI.Button(new Rect(windowRect.width * 0.7f,windowRect.height*0.85f,windowRect.width *0.2f,windowRect.height*0.1f), "Close")) {
				window = false;
			}
		}

		if(windownum == 10)
		{
			GUI.Label(new Rect(windowRect.width*0.05f,windowRect.height*0.05f,windowRect.width*0.9f,windowRect.height * 0.8f), PowerNormalHelp);
			if (GUI.Button(new Rect(windowRect.width * 0.7f,windowRect.height*0.85f,windowRect.width *0.2f,windowRect.height*0.1f), "Close")) {
				window = false;
			}
		}

		if(windownum == 11)
		{
			GUI.Label(new Rect(windowRect.width*0.05f,windowRect.height*0.05f,windowRect.width*0.9f,windowRect.height * 0.8f), RadiusHelp);
			if (GUI.Button(new Rect(windowRect.width * 0.7f,windowRect.height*0.85f,windowRect.width *0.2f,windowRect.height*0.1f), "Close")) {
				window = false;
			}
		}

	}


	/// <summary>
	/// Returns silently if durability, normal power, damaged power or radius fails
	/// GlobalHandler.AreNumbers, because those four are written unquoted into the file.
	/// </summary>
	void SaveSafety()
	{
		if (!GlobalHandler.AreNumbers(Component7, Component8, Component9, Component10))
		{
			return;
		}

		// The rest of this method still runs after the scene load is requested, so the folders and
		// file are written in this same call.
		Application.LoadLevel("ToolMenu");

		Debug.Log("Starbound not in default location loacation. Extracting to desktop.");

				// directory and GlobalHandler.modHandler are joined without a separator, and
				// backslashes separate the rest. With modHandler "MyMod" and fileName "Iron", the
				// file ends up at MyMod\items\tools\Iron\Iron.miningtool after directory.
				if (!Directory.Exists(directory + GlobalHandler.modHandler+ @"\" + mainfoldertree +@"\" + newfoldername)) 
				{

      				Directory.CreateDirectory(directory  + GlobalHandler.modHandler+ @"\" + mainfoldertree +@"\" + newfoldername);
    
				}
				else
				{
					Debug.Log(fileName +" already exists.");
				}

				// Each pickaxe gets its own folder, named after fileName, inside the tools folder.
				if (!Directory.Exists(directory + GlobalHandler.modHandler+ @"\" + mainfoldertree +@"\" + newfoldername +@"\"+ fileName)) 
				{
					
					Directory.CreateDirectory(directory  + GlobalHandler.modHandler+ @"\" + mainfoldertree +@"\" + newfoldername +@"\"+ fileName);
					
				}
				else
				{
					Debug.Log(fileName +" already exists.");
				}



				// An existing file is never overwritten; the save is skipped with only a log line.
				if (File.Exists(directory + GlobalHandler.modHandler+ @"\" + mainfoldertree +@"\" + newfoldername +@"\" + fileName + @"\" + fileName +".miningtool" )) 
				{
					// Note that no lock is put on the
					// file and the possibility exists
					// that another process could do
					// something with it between
					// the calls to Exists and Open.
					Debug.Log(fileName + ".miningtool already exists.");

				} else {
					
					//Here we generate the foot bit of code creating the file for starbound to see and read.
					
					StreamWriter sw = File.CreateText(directory + GlobalHandler.modHandler+ @"\" + mainfoldertree +@"\" + newfoldername + @"\" + fileName + @"\" + fileName +".miningtool" );
					
					
					// Properties are written in a fixed order; text values pass through
					// GlobalHandler.Escape inside quotes, while numeric ones are inserted raw.
					sw.WriteLine("{");
					sw.WriteLine("\"itemName\" : \"" + GlobalHandler.Escape(fileName) +"\",");
					sw.WriteLine("\"inventoryIcon\" : \"" + GlobalHandler.Escape(Component1) +"\",");
					sw.WriteLine("\"dropCollision\" : [-4.0 , -3.0 , 4.0 , 3.0],");
					sw.WriteLine("\"maxStack\" : 1,");
					sw.WriteLine("\"rarity\" : \"" + GlobalHandler.Escape(Component2) +"\",");
					sw.WriteLine("\"inspectionKind\" : \"tool\",");
					sw.WriteLine("\"description\" : \"" + GlobalHandler.Escape(Component3) +"\",");
					sw.WriteLine("\"shortdescription\" : \"" + GlobalHandler.Escape(Component4) +"\",");
					sw.WriteLine("\"largeImage\" : \"" + GlobalHandler.Escape(Component5) +"\",");
					sw.WriteLine("\"image\" : \"" + GlobalHandler.Escape(Component6) +"\",");
					sw.WriteLine("\"handPosition\" : [-3, -4],");
					sw.WriteLine("\"fireTime\" : 0.3,");
					sw.WriteLine("\"swingStart\" : -40,");
					sw.WriteLine("\"swingFinish\" : 60,");
					// The radius is written exactly as typed; the help text warns against values
					// above 7.
					sw.WriteLine("\"blockRadius\" : " + Component10 +",");
					sw.WriteLine("\"altBlockRadius\" : 1,");
					sw.WriteLine("\"twoHanded\" : true,");
					sw.WriteLine("\"strikeSound\" : \"/sfx/tools/pickaxe_hit.wav\",");
					sw.WriteLine("\"breakSound\" : \"/sfx/tools/pickaxe_break.wav\",");
					sw.WriteLine("\"durability\" : " + Component7 +",");
					sw.WriteLine("\"durabilityPerUse\" : 1,");
					sw.WriteLine("\"tileDamage\" : " + Component8 +",");
					sw.WriteLine("\"harvestLevel\" : 99,");
					// The last property has no trailing comma, which keeps the object valid JSON.
					sw.WriteLine("\"tileDamageBlunted\" : " + Component9);
					sw.WriteLine("}");
					
					// Flushing and closing release the file handle before the scene change
					// finishes.
					sw.Flush();
					sw.Close();
					sw.Dispose();
					
					

				}



	}



	/// <summary>
	/// Draws the other label and text-area pairs: a left column with labels at 0.1 and fields at
	/// 0.2 for rows 0.2 to 0.6, and a right column with labels at 0.45 and 10%-wide fields at 0.55
	/// for the three numeric values. Description allows 200 characters and the rest allow 50.
	/// </summary>
	void DisplayFields()
	{

		Component1 = GUI.TextArea(new Rect(Screen.width * 0.2f,Screen.height * 0.2f,Screen.width * 0.2f,Screen.height * 0.05f), Component1, 50);

		GUI.Label(new Rect(Screen.width * 0.1f,Screen.height * 0.3f,Screen.width * 0.2f,Screen.height * 0.1f), "Rarity:");
		Component2 = GUI.TextArea(new Rect(Screen.width * 0.2f,Screen.height * 0.3f,Screen.width * 0.2f,Screen.height * 0.05f), Component2, 50);

		GUI.Label(new Rect(Screen.width * 0.1f,Screen.height * 0.4f,Screen.width * 0.2f,Screen.height * 0.1f), "Description:");
		Component3 = GUI.TextArea(new Rect(Screen.width * 0.2f,Screen.height * 0.4f,Screen.width * 0.2f,Screen.height * 0.05f), Component3, 200);

		GUI.Label(new Rect(Screen.width * 0.1f,Screen.height * 0.5f,Screen.width * 0.2f,Screen.height * 0.1f), "Short Descirption:");
		Component4 = GUI.TextArea(new Rect(Screen.width * 0.2f,Screen.height * 0.5f,Screen.width * 0.2f,Screen.height * 0.05f), Component4, 50);

		GUI.Label(new Rect(Screen.width * 0.1f,Screen.height * 0.6f,Screen.width * 0.2f,Screen.height * 0.1f), "Crafting Picture:");
		Component5 = GUI.TextArea(new Rect(Screen.width * 0.2f,Screen.height * 0.6f,Screen.width * 0.2f,Screen.height * 0.05f), Component5, 50);

		GUI.Label(new Rect(Screen.width * 0.45f,Screen.height * 0.1f,Screen.width * 0.2f,Screen.height * 0.1f), "Durability");
		Component7 = GUI.TextArea(new Rect(Screen.width * 0.55f,Screen.height * 0.1f,Screen.width * 0.1f ,Screen.height * 0.05f), Component7, 50);

		GUI.Label(new Rect(Screen.width * 0.45f,Screen.height * 0.2f,Screen.width * 0.2f,Screen.height * 0.1f), "Normal Power");
		Component8 = GUI.TextArea(new Rect(Screen.width * 0.55f,Screen.height * 0.2f,Screen.width * 0.1f,Screen.height * 0.05f), Component8, 50);

		GUI.Label(new Rect(Screen.width * 0.45f,Screen.height * 0.3f,Screen.width * 0.2f,Screen.height * 0.1f), "Damaged Power");
		Component9 = GUI.TextArea(new Rect(Screen.width * 0.55f,Screen.height * 0.3f,Screen.width * 0.1f,Screen.height * 0.05f), Component9, 50);

	}



}
