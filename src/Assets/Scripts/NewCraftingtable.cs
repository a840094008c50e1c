/*
 * Builds a Unity immediate-mode GUI form for defining a crafting-station object, and on Save
 * writes the values as a JSON-style ".object" text file inside a mod folder. Each OnGUI pass draws
 * labels and text areas whose returned strings are written back into the Component fields, so
 * those fields always hold the latest edits. The "?" buttons set window and windownum, and
 * windowFunction reads them to show the matching help text in a popup. SaveSafety checks the price
 * with GlobalHandler.AreNumbers, requests the "Object Menu" scene, creates the folders, and writes
 * the file only if it is not already there.
 */
using UnityEngine;
using System.IO;
using System;

public class NewCraftingtable : MonoBehaviour 
{
	/// <summary>
	/// While true, OnGUI opens the "Info" popup each pass. The "?" buttons set it to true and each
	/// Close button in windowFunction sets it back to false.
	/// </summary>
	public  bool window;
	/// <summary>
	/// Picks which help string windowFunction shows. Only values 1 through 16 match a branch there,
	/// and any other value leaves the popup empty apart from its title.
	/// </summary>
	public  int windownum;
	/// <summary>
	/// Each of these help strings is shown in the popup by windowFunction when windownum equals the
	/// number paired with it there. For example, NameHelp goes with 1 and PictureHelp with 16.
	/// </summary>
	public string NameHelp = "This is the name of the craftingtable you want to create.";
	public string InventoryIconHelp = "This is the name of the picture that will be the inventory icon. Please include the extension after the name\nEX) MyPickaxeicon.png";
	public string RarityHelp = "This is the rarity of the crafting table. The rarity determines the border on the inventory icon.\nCommon=Grey Border\nUncommon=Blue Border\nRare=Gree Border\nLegendary=Purple Border\nIf unsure, just put common.";
	public string DescriptionHelp = "This is the description that is shown while crafting. You can type what you want here.";
	public string ShortDescriptionHelp = "The item's in game name goes here.EX) Copper Pickaxe";
	public string CraftingPicHelp = "This is the name of the picture that will show up when you are crafting that item or just looking at the recipe.\nPlease make sure to include the extension after the name.\nEX MyPickaxeBig.png";
	public string RaceDescriptionHelp = "This is the description that is shown when you inspect the object. This varries with the race.";
	public string DurabilityHelp = "This is the number of objects (blocks, furniture, etc) that you can break before your tool breaks.\nThe higher the number means the more things you can break.";
	public string PowerNormalHelp = "This is how fast your pickaxe breaks things while it still has durability left\nThe higher the number means the faster you can break stuff";
	public string PowerBrokenHelp = "This is how fast your pickaxe breaks things when it has no durability left\nThe higher the number means the faster you can break stuff";
	public string RadiusHelp = "This determines if the crafting table can be 3d printed.";
	public string PositionHelp = "This determines the offset of the crafting table. If unsure just leave it be.";
	public string PrintHelp = "This determines if the crafting table can be 3d printed.";
	public string CraftingHelp2 = "Here is some of the general formating to make sure you can craft what you want, in the correct place.\nEX) \"craftingtable\" means that this station can craft the recipes that are normally crafted at the default crafting table.\n\"plain\" means that the crafting table also includes recipes that can be crafted anywhere.\nSo you can just type \"DesiredCraftingStationName\" to apply a filter to the crafting station. This allows for custom crafting stations\nIt is CRITICAL that quotes be used around every word, and a comma be placed after the 2nd quote if you are adding more crafting locations.\n\n";
	public string PriceHelp = "This determines the price of the crafting table only if it can be 3d printed. If it is not printable, this value \nwill be ignored.";
	public string PictureHelp = "This is the picture of the crafting table. EX) Mycraftingtable.png";
	
	//Button Placement
	public float GuiPlacementY1 = .9f;
	/// <summary>
	/// The left column of "?" buttons is placed at twice GuiPlacementX1, which is 0.4 of the screen
	/// width with the default. Changing this value therefore moves those help buttons as well as
	/// Save.
	/// </summary>
	public float GuiPlacementX1 = .2f;
	public float GuiPlacementY2 = .9f;
	/// <summary>
	/// Position of the Back\Cancel button as fractions of the screen size, next to Save on the same
	/// row.
	/// </summary>
	public float GuiPlacementX2 = .5f;
	
	//Folder and name
	public string mainfoldertree = "objects";
	/// <summary>
	/// Together with mainfoldertree, this forms the middle of the save path: directory + modHandler
	/// + "\objects\crafting\" + fileName + "\" + fileName + extension.
	/// </summary>
	public string newfoldername = "crafting";
	public string extension = ".object";
	/// <summary>
	/// Used as the folder name, the file name and the "objectName" value. With the default, the
	/// file is "...\crafting\Crafting Station Name\Crafting Station Name.object".
	/// </summary>
	public string fileName = "Crafting Station Name";
	/// <summary>
	/// Component1–15 hold the form values that SaveSafety writes out. 1 is inventoryIcon, 2 rarity,
	/// 3 description, 4 shortdescription, 5–10 the apex, avian, floran, glitch, human and hylotl
	/// descriptions, 11 imagePosition, 12 printable, 13 the filter list, 14 price and 15 dualImage.
	/// </summary>
	public string Component1 = "InventoryIcon.png";
	public string Component2 = "common";
	public string Component3 = "Your Description Here";
	public string Component4 = "In Game Name";
	public string Component5 = "description";
	public string Component6 = "descripton";
	public string Component7 = "description";
	public string Component8 = "description";
	public string Component9 = "description";
	public string Component10 = "description";
	/// <summary>
	/// Written into the file as-is, with no quotes and no Escape, so it must already be a valid
	/// array literal such as [-16,0].
	/// </summary>
	public string Component11 = "[-16,0]";
	/// <summary>
	/// Inserted raw after "printable", so it must be a bare true or false.
	/// </summary>
	public string Component12 = "false";
	/// <summary>
	/// Inserted raw between the filter brackets, so each station name must carry its own quotes and
	/// commas. The default produces "filter" : [ "craftingtable","plain"].
	/// </summary>
	public string Component13 = "\"craftingtable\",\"plain\"";
	/// <summary>
	/// Inserted raw as the price number. SaveSafety refuses to save unless GlobalHandler.AreNumbers
	/// accepts this text.
	/// </summary>
	public string Component14 = "100";
	public string Component15 = "Picture.png";
	/// <summary>
	/// Screen rectangle of the help popup. It is set once in Start and then reassigned from
	/// GUI.Window on each pass.
	/// </summary>
	private Rect windowRect;
	/// <summary>
	/// The value assigned in Start replaces this default before any save. It is placed directly in
	/// front of GlobalHandler.modHandler with no separator added between them.
	/// </summary>
	public string directory = "woo";
	
	void Start()
	{
		// Sizes the popup from the screen size at startup. On a 1920x1080 screen it sits at
		// x=1440, y=108, with a width of 460.8 and a height of 756, so it covers the right quarter
		// of the screen.
		windowRect = new Rect (Screen.width * 0.75f, Screen.height * 0.1f, Screen.width * 0.24f, Screen.height * 0.7f);
		// Becomes the start of every path built in SaveSafety.
		directory = Path.GetDirectoryName("Starbound.exe");
		
	}
	
	/// <summary>
	/// Unity can call this several times per frame, once for each GUI event. All drawing and input
	/// handling here is done again on every call, and each field keeps its state only because its
	/// returned text is stored back into it.
	/// </summary>
	void OnGUI()
	{
		
		// Bottom-right status line showing which mod folder saves will go into.
		GUI.Label (new Rect (Screen.width * 0.80f, Screen.height * 0.90f, Screen.width * 0.20f, Screen.height * 0.10f),"Mod Loaded : " +GlobalHandler.modHandler);

		// Draws most of the remaining label and text-area pairs. The "Inventory Icon" label drawn
		// below pairs with Component1's text area, which is drawn inside DisplayFields at the same
		// 0.20 row.
		DisplayFields();
		GUI.Label (new Rect (Screen.width * 0.10f, Screen.height * 0.10f, Screen.width * 0.20f, Screen.height * 0.10f),"Crafting Table Name");
		GUI.Label (new Rect (Screen.width * 0.10f, Screen.height * 0.20f, Screen.width * 0.20f, Screen.height * 0.10f),"Inventory Icon");
		

		// The last argument is the maximum length, so the table name is limited to 50 characters.
		// Because this name becomes both a folder name and a file name, characters that are not
		// allowed in paths will make the save fail.
		fileName = GUI.TextArea(new Rect (Screen.width * 0.20f, Screen.height * 0.10f, Screen.width * 0.20f, Screen.height * 0.05f), fileName, 50);
		
		
		GUI.Label (new Rect (Screen.width * 0.10f, Screen.height * 0.80f, Screen.width * 0.20f, Screen.height * 0.10f),"hylotlDescription: ");
		// The hylotl and avian descriptions are drawn here, not in DisplayFields, at rows 0.80 and
		// 0.70 of the left column, below apexDescription at 0.60.
		Component10 = GUI.TextArea(new Rect (Screen.width * 0.20f, Screen.height * 0.80f, Screen.width * 0.20f, Screen.height * 0.05f), Component10, 150);
		GUI.Label (new Rect (Screen.width * 0.10f, Screen.height * 0.70f, Screen.width * 0.20f, Screen.height * 0.10f),"avianDescription:");
		Component6 = GUI.TextArea(new Rect (Screen.width * 0.20f, Screen.height * 0.70f, Screen.width * 0.20f, Screen.height * 0.05f), Component6, 150);
		
		
		// The popup is drawn only while window is true. Closing it simply stops it from being
		// drawn on later passes.
		if(window)
		{
			// Unity calls windowFunction to fill the window's contents, with coordinates relative
			// to the window itself. That is why windowFunction sizes its controls from
			// windowRect.width and height and not from the screen size.
			windowRect = GUI.Window (0, windowRect, windowFunction, "Info");
		}
		
		
		// GUI.Button returns true only on the pass where the click is released, so SaveSafety runs
		// once per click.
		if(GUI.Button(new Rect (Screen.width * GuiPlacementX1, Screen.height * GuiPlacementY1, Screen.width * 0.20f, Screen.height * 0.10f),"Save"))
		{			
			SaveSafety();
		}
		
		if(GUI.Button(new Rect (Screen.width * GuiPlacementX2, Screen.height * GuiPlacementY2, Screen.width * 0.20f, Screen.height * 0.10f),"Back\\Cancel"))
		{
			// Leaves the form without saving, and the values typed in are not kept by this
			// component.
			Application.LoadLevel("Object Menu");			
		}
		
		
		// Left column of help buttons at x = 0.4 of the screen width with the default settings,
		// one per row from 0.10 to 0.80. Each sets the help topic and opens the popup.
		if(GUI.Button(new Rect (Screen.width *GuiPlacementX1 * 2f , Screen.height * 0.10f, 30, 30),"?"))
		{
			window = true;
			windownum = 1;
		}
		if(GUI.Button(new Rect (Screen.width *GuiPlacementX1 * 2f , Screen.height * 0.20f, 30, 30),"?"))
		{
			window = true;
			windownum = 2;
		}
		if(GUI.Button(new Rect (Screen.width *GuiPlacementX1 * 2f , Screen.height * 0.30f, 30, 30),"?"))
		{
			window = true;
			windownum = 3;
		}
		if(GUI.Button(new Rect (Screen.width *GuiPlacementX1 * 2f , Screen.height * 0.40f, 30, 30),"?"))
		{
			window = true;
			windownum = 4;
		}
		if(GUI.Button(new Rect (Screen.width *GuiPlacementX1 * 2f , Screen.height * 0.50f, 30, 30),"?"))
		{
			window = true;
			windownum = 5;
		}
		if(GUI.Button(new Rect (Screen.width *GuiPlacementX1 * 2f , Screen.height * 0.60f, 30, 30),"?"))
		{
			window = true;
			windownum = 7;
		}
		if(GUI.Button(new Rect (Screen.width *GuiPlacementX1 * 2f , Screen.height * 0.70f, 30, 30),"?"))
		{
			window = true;
			windownum = 7;
		}
		if(GUI.Button(new Rect (Screen.width *GuiPlacementX1 * 2f , Screen.height * 0.80f, 30, 30),"?"))
		{
			window = true;
			windownum = 7;
		}
		// Right column of help buttons at a fixed 0.7 of the screen width, lined up with the
		// right-hand fields drawn in DisplayFields.
		if(GUI.Button(new Rect (Screen.width *0.7f , Screen.height * 0.10f, 30, 30),"?"))
		{
			window = true;
			windownum = 7;
		}
		if(GUI.Button(new Rect (Screen.width *0.7f , Screen.height * 0.20f, 30, 30),"?"))
		{
			window = true;
			windownum = 7;
		}
		if(GUI.Button(new Rect (Screen.width *0.7f , Screen.height * 0.30f, 30, 30),"?"))
		{
			window = true;
			windownum = 7;
		}
		if(GUI.Button(new Rect (Screen.width *0.7f , Screen.height * 0.40f, 30, 30),"?"))
		{
			window = true;
			windownum = 12;
		}
		if(GUI.Button(new Rect (Screen.width *0.7f , Screen.height * 0.50f, 30, 30),"?"))
		{
			window = true;
			windownum = 13;
		}
		if(GUI.Button(new Rect (Screen.width *0.7f , Screen.height * 0.60f, 30, 30),"?"))
		{
			window = true;
			windownum = 14;
		}
		if(GUI.Button(new Rect (Screen.width *0.7f , Screen.height * 0.70f, 30, 30),"?"))
		{
			window = true;
			windownum = 15;
		}
		if(GUI.Button(new Rect (Screen.width *0.7f , Screen.height * 0.80f, 30, 30),"?"))
		{
			window = true;
			windownum = 16;
		}
		
	}// End OnGui
	
	/// <summary>
	/// Draws the popup body for the current windownum, as a help label over 90% of the window width
	/// and a Close button in the lower-right corner. The branches are separate if statements, but
	/// at most one can match because each tests a different value.
	/// </summary>
	void windowFunction (int windowID) 
	{
		if(windownum == 1)
		{
			GUI.Label (new Rect (windowRect.width * 0.05f, windowRect.height * 0.05f, windowRect.width * 0.90f, windowRect.height * 0.8f), NameHelp);
			if (GUI.Button (new Rect (windowRect.width * 0.7f,windowRect.height * 0.85f, windowRect.width * 0.2f, windowRect.height * 0.10f),"Close"))
			{
				// Clearing window takes effect on the next OnGUI pass, when GUI.Window is no
				// longer called.
				window = false;
			}
			
		}
		
		if(windownum == 2)
		{
			GUI.Label (new Rect (windowRect.width * 0.05f, windowRect.height * 0.05f, windowRect.width * 0.90f, windowRect.height * 0.8f), InventoryIconHelp);
			if (GUI.Button (new Rect (windowRect.width *  0.7f,windowRect.height * 0.85f, windowRect.width * 0.2f, windowRect.height * 0.10f),"Close"))
			{
				window = false;
			}
			
		}
		
		if(windownum == 3)
		{
			GUI.Label (new Rect (windowRect.width * 0.05f, windowRect.height * 0.05f, windowRect.width * 0.90f, windowRect.height * 0.8f), RarityHelp);
			if (GUI.Button (new Rect (windowRect.width * 0.7f,windowRect.height * 0.85f, windowRect.width * 0.2f, windowRect.height * 0.10f),"Close"))
			{
				window = false;
			}
			
		}
		
		if(windownum == 4)
		{
			GUI.Label (new Rect (windowRect.width * 0.05f, windowRect.height * 0.05f, windowRect.width * 0.90f, windowRect.height * 0.8f), DescriptionHelp);
			if (GUI.Button (new Rect (windowRect.width * 0.7f,windowRect.height * 0.85f, windowRect.width * 0.2f, windowRect.height * 0.10f),"Close"))
			{
				window = false;
			}
			
		}
		
		if(windownum == 5)
		{
			GUI.Label (new Rect (windowRect.width * 0.05f, windowRect.height * 0.05f, windowRect.width * 0.90f, windowRect.height * 0.8f), ShortDescriptionHelp);
			if (GUI.Button (new Rect (windowRect.width * 0.7f,windowRect.height * 0.85f, windowRect.width * 0.2f, windowRect.height * 0.10f),"Close"))
			{
				window = false;
			}
			
		}
		
		if(windownum == 6)
		{
			GUI.Label (new Rect (windowRect.width * 0.05f, windowRect.height * 0.05f, windowRect.width * 0.90f, windowRect.height * 0.8f), CraftingPicHelp);
			if (GUI.Button (new Rect (windowRect.width * 0.7f,windowRect.height * 0.85f, windowRect.width * 0.2f, windowRect.height * 0.10f),"Close"))
			{
				window = false;
			}
			
		}

		if(windownum == 7)
		{
			GUI.Label (new Rect (windowRect.width * 0.05f, windowRect.height * 0.05f, windowRect.width * 0.90f, windowRect.height * 0.8f), RaceDescriptionHelp);
			if (GUI.Button (new Rect (windowRect.width * 0.7f,windowRect.height * 0.85f, windowRect.width * 0.2f, windowRect.height * 0.10f),"Close"))
			{
				window = false;
			}
			
		}
		
		if(windownum == 8)
		{
			GUI.Label (new Rect (windowRect.width * 0.05f, windowRect.height * 0.05f, windowRect.width * 0.90f, windowRect.height * 0.8f), PowerBrokenHelp);
			if (GUI.Button (new Rect (windowRect.width * 0.7f,windowRect.height * 0.85f, windowRect.width * 0.2f, windowRect.height * 0.10f),"Close"))
			{
				window = false;
			}
			
		}
		
		if(windownum == 9)
		{
			GUI.Label (new Rect (windowRect.width * 0.05f, windowRect.height * 0.05f, windowRect.width * 0.90f, windowRect.height * 0.8f), DurabilityHelp);
			if (GUI.Button (new Rect (windowRect.width * 0.7f,windowRect.height * 0.85f, windowRect.width * 0.2f, windowRect.height * 0.10f),"Close"))
			{
				window = false;
			}
			
		}
		
		if(windownum == 10)
		{
			GUI.Label (new Rect (windowRect.width * 0.05f, windowRect.height * 0.05f, windowRect.width * 0.90f, windowRect.height * 0.8f), PowerNormalHelp);
			if (GUI.Button (new Rect (windowRect.width * 0.7f,windowRect.height * 0.85f, windowRect.width * 0.2f, windowRect.height * 0.10f),"Close"))
			{
				window = false;
			}
			
		}
		
		if(windownum == 11)
		{
			GUI.Label (new Rect (windowRect.width * 0.05f, windowRect.height * 0.05f, windowRect.width * 0.90f, windowRect.height * 0.8f), RadiusHelp);
			if (GUI.Button (new Rect (windowRect.width * 0.7f,windowRect.height * 0.85f, windowRect.width * 0.2f, windowRect.height * 0.10f),"Close"))
			{
				window = false;
			}
			
		}

		if(windownum == 12)
		{
			GUI.Label (new Rect (windowRect.width * 0.05f, windowRect.height * 0.05f, windowRect.width * 0.90f, windowRect.height * 0.8f), PositionHelp);
			if (GUI.Button (new Rect (windowRect.width * 0.7f,windowRect.height * 0.85f, windowRect.width * 0.2f, windowRect.height * 0.10f),"Close"))
			{
				window = false;
			}
			
		}
		
		if(windownum == 13)
		{
			GUI.Label (new Rect (windowRect.width * 0.05f, windowRect.height * 0.05f, windowRect.width * 0.90f, windowRect.height * 0.8f), PrintHelp);
			if (GUI.Button (new Rect (windowRect.width * 0.7f,windowRect.height * 0.85f, windowRect.width * 0.2f, windowRect.height * 0.10f),"Close"))
			{
				window = false;
			}
			
		}
		
		if(windownum == 14)
		{
			GUI.Label (new Rect (windowRect.width * 0.05f, windowRect.height * 0.05f, windowRect.width * 0.90f, windowRect.height * 0.8f), CraftingHelp2);
			if (GUI.Button (new Rect (windowRect.width * 0.7f,windowRect.height * 0.85f, windowRect.width * 0.2f, windowRect.height * 0.10f),"Close"))
			{
				window = false;
			}
			
		}
		
		if(windownum == 15)
		{
			GUI.Label (new Rect (windowRect.width * 0.05f, windowRect.height * 0.05f, windowRect.width * 0.90f, windowRect.height * 0.8f), PriceHelp);
			if (GUI.Button (new Rect (windowRect.width * 0.7f,windowRect.height * 0.85f, windowRect.width * 0.2f, windowRect.height * 0.10f),"Close"))
			{
				window = false;
			}
			
		}
		
		if(windownum == 16)
		{
			GUI.Label (new Rect (windowRect.width * 0.05f, windowRect.height * 0.05f, windowRect.width * 0.90f, windowRect.height * 0.8f), PictureHelp);
			if (GUI.Button (new Rect (windowRect.width * 0.7f,windowRect.height * 0.85f, windowRect.width * 0.2f, windowRect.height * 0.10f),"Close"))
			{
				window = false;
			}
			
		}
		
		
		
	}
	/// <summary>
	/// Checks the price, requests the "Object Menu" scene, ensures the folder chain exists, and
	/// writes the object file unless one with the same name is already there. The order matters
	/// because the folders must exist before File.CreateText can create the file inside them.
	/// </summary>
	private void SaveSafety()
	{	
		// If the price text is rejected, the method returns before anything else. The form stays
		// open and no scene change is requested.
		if (!GlobalHandler.AreNumbers(Component14))
		{
			return;
		}
		// The scene change is requested before the file writing below, which still runs in this
		// same call.
		Application.LoadLevel("Object Menu");
		
		Debug.Log ("Starbound not in default location loacation. Extracting to desktop.");
		// Directory.CreateDirectory creates every missing folder along the path, so this one call
		// also builds the objects folder under the mod folder.
		if (!Directory.Exists(directory + GlobalHandler.modHandler + @"\" + mainfoldertree + @"\" + newfoldername)) 
		{	
			Directory.CreateDirectory(directory + GlobalHandler.modHandler + @"\" + mainfoldertree + @"\" + newfoldername);
		}
		else
		{
			Debug.Log (fileName + " already exists.");
			
		}
		
		// Creates a folder for this table, named after fileName, inside the crafting folder. An
		// existing folder is reused and only logged.
		if (!Directory.Exists(directory + GlobalHandler.modHandler + @"\" + mainfoldertree + @"\" + newfoldername + @"\" + fileName)) 
		{	
			
			Directory.CreateDirectory(directory + GlobalHandler.modHandler + @"\" + mainfoldertree + @"\" + newfoldername + @"\" + fileName);
		}
		else
		{
			Debug.Log (fileName + " already exists.");
			
		}
		
		
		// An existing file is never overwritten. The save only logs a message, and the old file
		// stays unchanged.
		if(File.Exists(directory + GlobalHandler.modHandler + @"\" + mainfoldertree +  @"\" + newfoldername + @"\" + fileName + @"\" + fileName + extension))
		{
			Debug.Log (fileName + extension + " already exists.");
		}
		else
		{
			// Builds the output line by line as JSON text. The free-text fields go through
			// GlobalHandler.Escape and are wrapped in quotes, while Component11, 12, 13 and 14 are
			// written without either.
			StreamWriter sw = File.CreateText(directory + GlobalHandler.modHandler + @"\" + mainfoldertree + @"\" + newfoldername + @"\" + fileName + @"\" + fileName + extension);
			sw.WriteLine("{");
			sw.WriteLine("\"objectName\" : \"" + GlobalHandler.Escape(fileName) +"\",");
			sw.WriteLine("\"rarity\" : \"" + GlobalHandler.Escape(Component2) +"\",");
			// Fixed values mark the object as one that opens the crafting interface, using the
			// standard crafting-table window config. Only the filter list in this block comes from
			// the form.
			sw.WriteLine("\"interactAction\" : \"OpenCraftingInterface\",");
			sw.WriteLine("\"interactData\" : {");
			sw.WriteLine("\"config\" : \"/interface/windowconfig/craftingtable.config\",");
			sw.WriteLine("\"filter\" : [ " + Component13 + "]");
			sw.WriteLine("},");
			sw.WriteLine("\"printable\" : " + Component12 +",");
			sw.WriteLine("\"description\" : \"" + GlobalHandler.Escape(Component3) +"\",");
			sw.WriteLine("\"shortdescription\" : \"" + GlobalHandler.Escape(Component4) +"\",");
			// The race and category values are fixed for every table this form creates.
			sw.WriteLine("\"race\" : \"generic\",");
			sw.WriteLine("\"category\" : \"crafting\",");
			sw.WriteLine("\"price\" : " + Component14 + ",");
			sw.WriteLine("\"apexDescription\" : \"" + GlobalHandler.Escape(Component5) +"\",");
			sw.WriteLine("\"avianDescription\" : \"" + GlobalHandler.Escape(Component6) +"\",");
			sw.WriteLine("\"floranDescription\" : \"" + GlobalHandler.Escape(Component7) +"\",");
			sw.WriteLine("\"glitchDescription\" : \"" + GlobalHandler.Escape(Component8) +"\",");
			sw.WriteLine("\"humanDescription\" : \"" + GlobalHandler.Escape(Component9) +"\",");
			sw.WriteLine("\"hylotlDescription\" : \"" + GlobalHandler.Escape(Component10) +"\",");
			sw.WriteLine("\"inventoryIcon\" : \"" + GlobalHandler.Escape(Component1) + "\",");
			// A single orientation block. The form supplies only the image name and imagePosition,
			// and the frames, animation cycle, space scan, bottom anchor and platform collision
			// values are fixed.
			sw.WriteLine("\"orientations\" : [");
			sw.WriteLine("{");
			sw.WriteLine("\"dualImage\" : \"" + GlobalHandler.Escape(Component15) + "\",");
			sw.WriteLine("\"imagePosition\" : " + Component11 + ",");
			sw.WriteLine("\"frames\" : 1,");
			sw.WriteLine("\"animationCycle\" : 1.0,");
			sw.WriteLine("\"spaceScan\" : 0.1,");
			sw.WriteLine("\"anchors\" : [ \"bottom\"]," );
			sw.WriteLine("\"collision\" : \"platform\"");
			sw.WriteLine("}");
			sw.WriteLine("]");
			sw.WriteLine("}");
			// Flushing and closing releases the file handle, so the game or a later save can open
			// the finished file.
			sw.Flush();
			sw.Close();
			sw.Dispose();
		}
	}
	
	/// <summary>
	/// Draws the remaining form fields, with the left column of labels at 0.10 and text areas at
	/// 0.20, and the right column of labels at 0.45 and narrower text areas at 0.55. Each text
	/// area's result is stored back into its Component field.
	/// </summary>
	private void DisplayFields()
	{	
		
		// Left side - mainly descriptions
		Component1 = GUI.TextArea(new Rect (Screen.width * 0.20f, Screen.height * 0.20f, Screen.width * 0.20f, Screen.height * 0.05f), Component1, 50);
		
		GUI.Label (new Rect (Screen.width * 0.10f, Screen.height * 0.30f, Screen.width * 0.20f, Screen.height * 0.10f),"Rarity:");
		Component2 = GUI.TextArea(new Rect (Screen.width * 0.20f, Screen.height * 0.30f, Screen.width * 0.20f, Screen.height * 0.05f), Component2, 50);
		
		GUI.Label (new Rect (Screen.width * 0.10f, Screen.height * 0.4f, Screen.width * 0.20f, Screen.height * 0.10f),"Description:");
		Component3 = GUI.TextArea(new Rect (Screen.width * 0.20f, Screen.height * 0.40f, Screen.width * 0.20f, Screen.height * 0.05f), Component3, 200);
		
		GUI.Label (new Rect (Screen.width * 0.10f, Screen.height * 0.5f, Screen.width * 0.20f, Screen.height * 0.10f),"Short Descirption:");
		Component4 = GUI.TextArea(new Rect (Screen.width * 0.20f, Screen.height * 0.50f, Screen.width * 0.20f, Screen.height * 0.05f), Component4, 50);
		
		GUI.Label (new Rect (Screen.width * 0.10f, Screen.height * 0.60f, Screen.width * 0.20f, Screen.height * 0.10f),"apexDescription:");
		Component5 = GUI.TextArea(new Rect (Screen.width * 0.20f, Screen.height * 0.60f, Screen.width * 0.20f, Screen.height * 0.05f), Component5, 150);
		
		//Right side same crap. literally.
		GUI.Label (new Rect (Screen.width * 0.45f, Screen.height * 0.10f, Screen.width * 0.20f, Screen.height * 0.10f),"floranDescription");
		Component7 = GUI.TextArea(new Rect (Screen.width * 0.55f, Screen.height * 0.10f, Screen.width * 0.15f, Screen.height * 0.05f), Component7, 150);
		
		GUI.Label (new Rect (Screen.width * 0.45f, Screen.height * 0.20f, Screen.width * 0.20f, Screen.height * 0.10f),"glitchDescription");
		Component8 = GUI.TextArea(new Rect (Screen.width * 0.55f, Screen.height * 0.20f, Screen.width * 0.15f, Screen.height * 0.05f), Component8, 150);
		
		GUI.Label (new Rect (Screen.width * 0.45f, Screen.height * 0.30f, Screen.width * 0.20f, Screen.height * 0.10f),"humanDescription");
		Component9 = GUI.TextArea(new Rect (Screen.width * 0.55f, Screen.height * 0.30f, Screen.width * 0.15f, Screen.height * 0.05f), Component9, 150);
		
		GUI.Label (new Rect (Screen.width * 0.45f, Screen.height * 0.40f, Screen.width * 0.20f, Screen.height * 0.10f),"Positioning");
		Component11 = GUI.TextArea(new Rect (Screen.width * 0.55f, Screen.height * 0.40f, Screen.width * 0.15f, Screen.height * 0.05f), Component11, 50);
		
		GUI.Label (new Rect (Screen.width * 0.45f, Screen.height * 0.50f, Screen.width * 0.20f, Screen.height * 0.10f),"Printable");
		// The 10-character limit leaves enough room for true or false, the value this field must
		// hold.
		Component12 = GUI.TextArea(new Rect (Screen.width * 0.55f, Screen.height * 0.50f, Screen.width * 0.15f, Screen.height * 0.05f), Component12, 10);
		
		GUI.Label (new Rect (Screen.width * 0.45f, Screen.height * 0.60f, Screen.width * 0.20f, Screen.height * 0.10f),"Crafting Location");
		// The 200-character limit caps the raw filter text, including all its quotes and commas.
		Component13 = GUI.TextArea(new Rect (Screen.width * 0.55f, Screen.height * 0.60f, Screen.width * 0.15f, Screen.height * 0.05f), Component13, 200);
		
		GUI.Label (new Rect (Screen.width * 0.45f, Screen.height * 0.70f, Screen.width * 0.20f, Screen.height * 0.10f),"Price");
		// The 10-character limit caps the price text before GlobalHandler.AreNumbers checks it
		// during the save.
		Component14 = GUI.TextArea(new Rect (Screen.width * 0.55f, Screen.height * 0.70f, Screen.width * 0.15f, Screen.height * 0.05f), Component14, 10);
		
		GUI.Label (new Rect (Screen.width * 0.45f, Screen.height * 0.80f, Screen.width * 0.20f, Screen.height * 0.10f),"Object Picture");
		Component15 = GUI.TextArea(new Rect (Screen.width * 0.55f, Screen.height * 0.80f, Screen.width * 0.15f, Screen.height * 0.05f), Component15, 100);

		
	}// End Display Fields
}//End Class
