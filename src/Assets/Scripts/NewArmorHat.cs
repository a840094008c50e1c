/*
 * Runs a form scene that collects the settings of a head armor item and writes them to disk as a
 * JSON-style item file. OnGUI redraws every label and text field on each GUI pass and stores the
 * edited strings back into the public Component fields. Its "?" buttons set window and windownum
 * so that windowFunction shows the matching help text. The Save button runs SaveSafety, which
 * checks the three stat fields, creates the armor folders and writes the .head and head.frames
 * files. Start must run first, since it sets directory and the help window's rectangle.
 */
using UnityEngine;
using System.IO;
using System;

public class NewArmorHat : MonoBehaviour {


	/// <summary>
	/// While true, OnGUI draws the help window each pass; the Close button inside that window sets
	/// it back to false.
	/// </summary>
	public bool window = false;
	/// <summary>
	/// Selects which help text windowFunction shows. Values 1–11 each map to one help string. Any
	/// other value with window set draws an empty window with no Close button.
	/// </summary>
	public int windownum = 0;
	/// <summary>
	/// Set once in Start from the screen size, so a later resolution change does not move or resize
	/// the help window.
	/// </summary>
	Rect windowRect;
	
	public String NameHelp = "This is the name of the armor you want to create.";
	
	
	public String InventoryIconHelp = "This is the name of the picture that will be the inventory icon. Please include the extension after the name\nEX) MyPickaxeicon.png";
	public String RarityHelp = "This is the rarity of the armor. The rarity determines the border on the inventory icon.\nCommon=Grey Border\nUncommon=Blue Border\nRare=Gree Border\nLegendary=Purple Border\nIf unsure, just put common.";
	public String DescriptionHelp = "This is the description that is shown while crafting. You can type what you want here.";
	public String ShortDescriptionHelp = "The item's in game name goes here.EX) Copper Pickaxe";
	public String CraftingPicHelp = "This is the animation frames for the male character when the armor is equiped. This is typically the same as the female file when hats are involved.";
	public String EquipPicHelp = "This is the animation frames for the female character when the armor is equiped. This is typically the same as the male file when hats are involved.";
	public String DurabilityHelp = "This is the amount of defense added to the character. The higher the number, the\nbetter the armor.";
	public String PowerNormalHelp = "This is the amount of energy added to the character. The higher the number, the\nhigher your max energy.";
	public String PowerBrokenHelp = "This is the amount of health added to the character. The higher the number, the\nmore you can endure.";
	public String RadiusHelp = "This is the name of the file that acts as an astetics modifier to the characters face due to a hat being worn.";
	
	/// <summary>
	/// Screen fractions for the Save and Back buttons. GuiPlacementX1 is also doubled to place the
	/// left column of "?" buttons.
	/// </summary>
	public float GuiPlacementY1 = .9f;
	public float GuiPlacementX1 = .2f;
	public float GuiPlacementY2 = .9f;
	public float GuiPlacementX2 = .5f;

	/// <summary>
	/// The initial value is replaced in Start. SaveSafety prefixes every output path with this
	/// value followed by GlobalHandler.modHandler.
	/// </summary>
	public string directory = "woo";
	
	/// <summary>
	/// Together with newfoldername, forms the path segments items\armor that hold each armor's own
	/// folder.
	/// </summary>
	public string mainfoldertree = "items";
	public string newfoldername = "armor";

	public string fileName="Armor Name Here";
	/// <summary>
	/// Component1 through Component10 hold the form's current text, edited each GUI pass.
	/// Components 7–9 are written into the file without quotes, so they must pass the number check
	/// in SaveSafety.
	/// </summary>
	public string Component1="InventoryIcon.png";
	public string Component2="common";
	public string Component3="Your Description Here";
	public string Component4="In Game Name";
	public string Component5="head.png";
	public string Component6="head.png";
	public string Component7="6";
	public string Component8="5";
	public string Component9="2";
	public string Component10="mask.png";
	

	void Start()
	{
		// Anchors the help window at 75% across and 10% down, sized 24% by 70% of the screen; on a
		// 1920x1080 screen that is x=1440, y=108, w=460.8, h=756.
		windowRect = new Rect((Screen.width * .75f), (Screen.height * .1f), (Screen.width * .24f), (Screen.height * .7f));
		directory = Path.GetDirectoryName("Starbound.exe");

	}

	/// <summary>
	/// Unity may call this several times per frame. Each TextArea call returns the possibly edited
	/// string, which must be assigned back to the field or the edit would be lost on the next pass.
	/// </summary>
	void OnGUI()
	{
		// Draws the remaining rows of the form: the rarity, description, short description and
		// male frames fields in the left column, and the three stat fields in the right column.
		DisplayFields();
		GUI.Label (new Rect (Screen.width * .1f, Screen.height * .1f, Screen.width * .2f, Screen.height * .1f), "Armor Name");
		GUI.Label (new Rect (Screen.width * .1f, Screen.height * .2f, Screen.width * .2f, Screen.height * .1f), "Inventory Icon");		
		// The last argument caps input at 50 characters. The same cap is used for the other
		// fields, except the description, which allows 200.
		fileName = GUI.TextArea (new Rect (Screen.width * .2f, Screen.height * .1f, Screen.width * .2f, Screen.height * .05f), fileName, 50);
		GUI.Label (new Rect (Screen.width * .1f, Screen.height * .8f, Screen.width * .2f, Screen.height * .1f), "Radius: ");
		Component10 = GUI.TextArea (new Rect (Screen.width * .2f, Screen.height * .8f, Screen.width * .2f, Screen.height * .05f), Component10, 50);
		GUI.Label (new Rect (Screen.width * .1f, Screen.height * .7f, Screen.width * .2f, Screen.height * .1f), "Female Frames:");
		Component6 = GUI.TextArea (new Rect (Screen.width * .2f, Screen.height * .7f, Screen.width * .2f, Screen.height * .05f), Component6, 50);
		if(window==true)
		{
			// GUI.Window takes id 0 and draws its contents through windowFunction. The rectangle
			// it returns is stored back so the window keeps its placement.
			windowRect = GUI.Window(0, windowRect, windowFunction, "Info");
		}
		if (GUI.Button (new Rect (Screen.width * GuiPlacementX1, Screen.height * GuiPlacementY1, Screen.width * .2f, Screen.height * .1f), "Save"))
		{
			SaveSafety();
		}
		
		// Returns to the ArmorMenu scene without saving anything.
		if (GUI.Button (new Rect (Screen.width * GuiPlacementX2, Screen.height * GuiPlacementY2, Screen.width * .2f, Screen.height * .1f), "Back\\Cancel"))
		{
			Application.LoadLevel("ArmorMenu");
		}
		
		// GuiPlacementX1*2 puts these buttons at 40% of the width, just right of the text areas
		// that run from 20% to 40%. For example, on a 1000-pixel-wide screen the area ends at
		// x=400 and the 30x30-pixel button starts there. Rows .1 to .7 open help 1 to 7.
		if (GUI.Button (new Rect (Screen.width * GuiPlacementX1*2, Screen.height * .1f, 30, 30), "?"))
		{
			window = true;
			windownum = 1;
		}
		if (GUI.Button (new Rect (Screen.width * GuiPlacementX1*2, Screen.height * .2f, 30, 30), "?"))
		{
			window = true;
			windownum = 2;
		}
		if (GUI.Button (new Rect (Screen.width * GuiPlacementX1*2, Screen.height * .3f, 30, 30), "?"))
		{
			window = true;
			windownum = 3;
		}
		if (GUI.Button (new Rect (Screen.width * GuiPlacementX1*2, Screen.height * .4f, 30, 30), "?"))
		{
			window = true;
			windownum = 4;
		}
		if (GUI.Button (new Rect (Screen.width * GuiPlacementX1*2, Screen.height * .5f, 30, 30), "?"))
		{
			window = true;
			windownum = 5;
		}
		if (GUI.Button (new Rect (Screen.width * GuiPlacementX1*2, Screen.height * .6f, 30, 30), "?"))
		{
			window = true;
			windownum = 6;
		}
		if (GUI.Button (new Rect (Screen.width * GuiPlacementX1*2, Screen.height * .7f, 30, 30), "?"))
		{
			window = true;
			windownum = 7;
		}
		// The Radius row at .8 opens help 11 (RadiusHelp), not 8.
		if (GUI.Button (new Rect (Screen.width * GuiPlacementX1*2, Screen.height * .8f, 30, 30), "?"))
		{
			window = true;
			windownum = 11;
		}
		// Right-column buttons beside the stat fields. Protection at .1 opens 9 (DurabilityHelp),
		// Max Energy at .2 opens 10 (PowerNormalHelp) and Max Health at .3 opens 8
		// (PowerBrokenHelp).
		if (GUI.Button (new Rect (Screen.width * .65f, Screen.height * .1f, 30, 30), "?"))
		{
			window = true;
			windownum = 9;
		}
		if (GUI.Button (new Rect (Screen.width * .65f, Screen.height * .2f, 30, 30), "?"))
		{
			window = true;
			windownum = 10;
		}
		if (GUI.Button (new Rect (Screen.width * .65f, Screen.height * .3f, 30, 30), "?"))
		{
			window = true;
			windownum = 8;
		}
	}

	/// <summary>
	/// Draws inside the help window, so its rectangles are fractions of windowRect measured from
	/// the window's own corner. Every branch shows one help string with a Close button near the
	/// bottom right, and at most one branch matches a given windownum.
	/// </summary>
	void windowFunction(int windowID)
	{
				
		if(windownum == 1)
		{
			GUI.Label (new Rect (windowRect.width * .05f, windowRect.height * .05f, windowRect.width * .9f, windowRect.height * .8f), NameHelp);
			if(GUI.Button (new Rect (windowRect.width * .7f, windowRect.height * .85f, windowRect.width * .2f, windowRect.height * .1f), "Close"))
			{ 
				// Only hides the window; windownum keeps its value until another "?" button
				// overwrites it.
				window=false;
			}
		}
		if(windownum == 2)
		{
			GUI.Label (new Rect (windowRect.width * .05f, windowRect.height * .05f, windowRect.width * .9f, windowRect.height * .8f), InventoryIconHelp);
			if(GUI.Button (new Rect (windowRect.width * .7f, windowRect.height * .85f, windowRect.width * .2f, windowRect.height * .1f), "Close"))
			{ 
				window=false;
			}
		}
		if(windownum == 3)
		{
			GUI.Label (new Rect (windowRect.width * .05f, windowRect.height * .05f, windowRect.width * .9f, windowRect.height * .8f), RarityHelp);
			if(GUI.Button (new Rect (windowRect.width * .7f, windowRect.height * .85f, windowRect.width * .2f, windowRect.height * .1f), "Close"))
			{ 
				window=false;
			}
		}
		if(windownum == 4)
		{
			GUI.Label (new Rect (windowRect.width * .05f, windowRect.height * .05f, windowRect.width * .9f, windowRect.height * .8f), DescriptionHelp);
			if(GUI.Button (new Rect (windowRect.width * .7f, windowRect.height * .85f, windowRect.width * .2f, windowRect.height * .1f), "Close"))
			{ 
				window=false;
			}
		}
		if(windownum == 5)
		{
			GUI.Label (new Rect (windowRect.width * .05f, windowRect.height * .05f, windowRect.width * .9f, windowRect.height * .8f), ShortDescriptionHelp);
			if(GUI.Button (new Rect (windowRect.width * .7f, windowRect.height * .85f, windowRect.width * .2f, windowRect.height * .1f), "Close"))
			{ 
				window=false;
			}
		}
		if(windownum == 6)
		{
			GUI.Label (new Rect (windowRect.width * .05f, windowRect.height * .05f, windowRect.width * .9f, windowRect.height * .8f), CraftingPicHelp);
			if(GUI.Button (new Rect (windowRect.width * .7f, windowRect.height * .85f, windowRect.width * .2f, windowRect.height * .1f), "Close"))
			{ 
				window=false;
			}
		}
		if(windownum == 7)
		{
			GUI.Label (new Rect (windowRect.width * .05f, windowRect.height * .05f, windowRect.width * .9f, windowRect.height * .8f), EquipPicHelp);
			if(GUI.Button (new Rect (windowRect.width * .7f, windowRect.height * .85f, windowRect.width * .2f, windowRect.height * .1f), "Close"))
			{ 
				window=false;
			}
		}
		if(windownum == 8)
		{
			GUI.Label (new Rect (windowRect.width * .05f, windowRect.height * .05f, windowRect.width * .9f, windowRect.height * .8f), PowerBrokenHelp);
			if(GUI.Button (new Rect (windowRect.width * .7f, windowRect.height * .85f, windowRect.width * .2f, windowRect.height * .1f), "Close"))
			{ 
				window=false;
			}
		}
		if(windownum == 9)
		{
			GUI.Label (new Rect (windowRect.width * .05f, windowRect.height * .05f, windowRect.width * .9f, windowRect.height * .8f), DurabilityHelp);
			if(GUI.Button (new Rect (windowRect.width * .7f, windowRect.height * .85f, windowRect.width * .2f, windowRect.height * .1f), "Close"))
			{ 
				window=false;
			}

		}
		if(windownum == 10)
		{
			GUI.Label (new Rect (windowRect.width * .05f, windowRect.height * .05f, windowRect.width * .9f, windowRect.height * .8f), PowerNormalHelp);
			if(GUI.Button (new Rect (windowRect.width * .7f, windowRect.height * .85f, windowRect.width * .2f, windowRect.height * .1f), "Close"))
			{ 
				window=false;
			}
		}
		if(windownum == 11)
		{
			GUI.Label (new Rect (windowRect.width * .05f, windowRect.height * .05f, windowRect.width * .9f, windowRect.height * .8f), RadiusHelp);
			if(GUI.Button (new Rect (windowRect.width * .7f, windowRect.height * .85f, windowRect.width * .2f, windowRect.height * .1f), "Close"))
			{ 
				window=false;
			}
		}
	}


	/// <summary>
	/// Writes nothing unless the three stat strings pass the check. Folder creation is skipped for
	/// folders that already exist. The .head and head.frames files are both written only when the
	/// .head file does not yet exist, so saving an existing name leaves its files unchanged.
	/// </summary>
	void SaveSafety()
	{
				// Components 7–9 are emitted as bare JSON values below, so they are checked by
				// GlobalHandler.AreNumbers before any folder or file is touched.
				if (!GlobalHandler.AreNumbers(Component7, Component8, Component9))
				{
					return;
				}
				Application.LoadLevel("ArmorMenu");
				Debug.Log("Starbound not in default location loacation. Extracting to desktop.");
		
				//Main folder
				if  (!Directory.Exists(directory + GlobalHandler.modHandler + "\\" + mainfoldertree + "\\" + newfoldername))
				{
					Directory.CreateDirectory(directory + GlobalHandler.modHandler + "\\" + mainfoldertree + "\\" + newfoldername);
				}
				else
				{
					Debug.Log (fileName + " already exists.");
				}

				// Each armor gets its own folder named after fileName. For example, with the name
				// "Iron Cap" the item file ends up at ...\items\armor\Iron Cap\Iron Cap.head.
				if (!Directory.Exists(directory + GlobalHandler.modHandler + "\\" + mainfoldertree + "\\" + newfoldername + "\\" + fileName))
				{
					Directory.CreateDirectory(directory + GlobalHandler.modHandler + "\\" + mainfoldertree + "\\" + newfoldername + "\\" + fileName);
				}
				else
				{
					Debug.Log (fileName + " already exists.");
				}
				
			
				if (File.Exists(directory + GlobalHandler.modHandler + "\\" + mainfoldertree + "\\" + newfoldername + "\\" + fileName + "\\" + fileName + ".head"))
				{
				Debug.Log(fileName + ".head already exists.");
				}
				else
				{
					StreamWriter sw = File.CreateText(directory + GlobalHandler.modHandler + "\\" + mainfoldertree + "\\" + newfoldername + "\\" + fileName + "\\" + fileName + ".head");
					sw.WriteLine("{");
					// String values pass through GlobalHandler.Escape before being placed inside
					// quotes. Every entry except the last in an object or array ends with a comma,
					// so any added field must keep that comma pattern.
					sw.WriteLine("\"itemName\" : \"" + GlobalHandler.Escape(fileName) + "\",");	
					sw.WriteLine("\"inventoryIcon\" : \"" + GlobalHandler.Escape(Component1) + "\",");
					sw.WriteLine("\"dropCollision\" : [-4.0 , -3.0 , 4.0 , 3.0],");
					sw.WriteLine("\"maxStack\" : 1,");
					sw.WriteLine("\"rarity\" : \"" + GlobalHandler.Escape(Component2) + "\",");
					sw.WriteLine("\"description\" : \"" + GlobalHandler.Escape(Component3) + "\",");
					sw.WriteLine("\"shortdescription\" : \"" + GlobalHandler.Escape(Component4) + "\",");
					sw.WriteLine("\"tooltipKind\" : \"armor\",");
					sw.WriteLine("\"maleFrames\" : \"" + GlobalHandler.Escape(Component5) + "\",");
					sw.WriteLine("\"femaleFrames\" : \"" + GlobalHandler.Escape(Component6) + "\",");
					sw.WriteLine("\"mask\" : \"" + GlobalHandler.Escape(Component10) + "\",");
					// The three stat entries take their amounts from Components 7, 8 and 9 in the
					// order protection, maxEnergy, maxHealth.
					sw.WriteLine("\"statusEffects\" : [");
					sw.WriteLine("{");
					sw.WriteLine("\"stat\" : \"protection\",");
					sw.WriteLine("\"amount\" : " + Component7 );
					sw.WriteLine("},");
					sw.WriteLine("{");
					sw.WriteLine("\"stat\" : \"maxEnergy\",");
					sw.WriteLine("\"amount\" : " + Component8 );
					sw.WriteLine("},");
					sw.WriteLine("{");
					sw.WriteLine("\"stat\" : \"maxHealth\",");
					sw.WriteLine("\"amount\" : " + Component9 );
					sw.WriteLine("}");
					sw.WriteLine("]");
					sw.WriteLine("}");
					// The writer is flushed and closed before the second file is created. Each
					// StreamWriter is opened and released within this block.
					sw.Flush();
					sw.Close();
					sw.Dispose();

					// Written to the shared armor folder rather than the per-armor folder, so
					// every save that reaches this point overwrites the same head.frames. It
					// points at the male frames image and uses fixed frame rectangles.
					StreamWriter sw2 = File.CreateText(directory + GlobalHandler.modHandler + "\\" + mainfoldertree + "\\" + newfoldername + "\\head.frames");
					sw2.WriteLine("{ \n\"image\" : \"" + GlobalHandler.Escape(Component5) + "\", \n\"frameList\" : { \n\"normal\" : [43, 0, 86, 43], \n\"climb\" : [43, 172, 86, 215] \n} \n}");
					sw2.Flush();
					sw2.Close();
					sw2.Dispose();
				}
			
	}
		

	/// <summary>
	/// Called at the start of OnGUI. Left-column fields sit at x=20% at rows .2 to .6, and the stat
	/// fields sit at x=55% with half the width of the left-column fields.
	/// </summary>
	void DisplayFields()
	{
		Component1=GUI.TextArea (new Rect (Screen.width * .2f, Screen.height * .2f, Screen.width * .2f, Screen.height * .05f), Component1, 50);
		GUI.Label (new Rect (Screen.width * .1f, Screen.height * .3f, Screen.width * .2f, Screen.height * .1f), "Rarity:");
		Component2=GUI.TextArea (new Rect (Screen.width * .2f, Screen.height * .3f, Screen.width * .2f, Screen.height * .05f), Component2, 50);
		GUI.Label (new Rect (Screen.width * .1f, Screen.height * .4f, Screen.width * .2f, Screen.height * .1f), "Description:");
		Component3=GUI.TextArea (new Rect (Screen.width * .2f, Screen.height * .4f, Screen.width * .2f, Screen.height * .05f), Component3, 200);
		GUI.Label (new Rect (Screen.width * .1f, Screen.height * .5f, Screen.width * .2f, Screen.height * .1f), "Short Descirption:");
		Component4=GUI.TextArea (new Rect (Screen.width * .2f, Screen.height * .5f, Screen.width * .2f, Screen.height * .05f), Component4, 50);
		GUI.Label (new Rect (Screen.width * .1f, Screen.height * .6f, Screen.width * .2f, Screen.height * .1f), "Male Frames:");
		Component5=GUI.TextArea (new Rect (Screen.width * .2f, Screen.height * .6f, Screen.width * .2f, Screen.height * .05f), Component5, 50);
		GUI.Label (new Rect (Screen.width * .45f, Screen.height * .1f, Screen.width * .2f, Screen.height * .1f), "Protection Value");
		Component7=GUI.TextArea (new Rect (Screen.width * .55f, Screen.height * .1f, Screen.width * .1f, Screen.height * .05f), Component7, 50);
		GUI.Label (new Rect (Screen.width * .45f, Screen.height * .2f, Screen.width * .2f, Screen.height * .1f), "Max Energy");
		Component8=GUI.TextArea (new Rect (Screen.width * .55f, Screen.height * .2f, Screen.width * .1f, Screen.height * .05f), Component8, 50);
		GUI.Label (new Rect (Screen.width * .45f, Screen.height * .3f, Screen.width * .2f, Screen.height * .1f), "Max Health");
		Component9=GUI.TextArea (new Rect (Screen.width * .55f, Screen.height * .3f, Screen.width * .1f, Screen.height * .05f), Component9, 50);
	}
}
