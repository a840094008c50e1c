/*
 * Runs a Unity immediate-mode form for one new item: every OnGUI pass redraws the text fields and
 * writes back whatever the user typed into the public string fields. The recipe and quest toggles
 * decide whether their extra fields are drawn and whether their keys are written. A "?" button
 * picks a help text by number, and the Info window shows it. Save hands the collected strings to
 * SaveSafety, which builds a folder path under the mod named by GlobalHandler.modHandler and
 * writes a JSON-style .item file there only if none exists yet.
 */
using System.IO;
using UnityEngine;
using System.Collections;

/// <summary>
/// Unity calls OnGUI several times per frame, so all form state lives in fields rather than locals;
/// the help strings and placement values are public and can be overridden in the Inspector.
/// </summary>
public class NewMaterialItem : MonoBehaviour 
{
	// the help text of each text field
	public string NameHelp =  "This is the name of the item you want to create.";
	public string InventoryIconHelp =  "This is the name of the picture that will be the inventory icon. Please include the extension after the name\nEX) MyPickaxeicon.png";
	public string RarityHelp =  "This is the rarity of the armor. The rarity determines the border on the inventory icon.\nCommon=Grey Border\nUncommon=Blue Border\nRare=Gree Border\nLegendary=Purple Border\nIf unsure, just put common.";
	public string DescriptionHelp =  "This is the description that is shown while crafting. You can type what you want here.";
	public string ShortDescriptionHelp =  "The item's in game name goes here.EX) Copper Pickaxe";
	public string CraftingPicHelp =  "This is the name of the recipe that will be learned upon first obtaining this item.  This will be ignored if the button says false.";
	public string EquipPicHelp =  "This is the name of the quest that will be completed when the item is first obtained. This will be ignored if the button says false.";
	public string DurabilityHelp = "This is the amount of items that can be stacked in one inventory slot.";
	public string PowerNormalHelp =  "This is the amount of energy added to the character. The higher the number, the\nhigher your max energy.";
	public string PowerBrokenHelp =  "This is the amount of health added to the character. The higher the number, the\nmore you can endure.";
	public string RadiusHelp =  "This is the name of the file that acts as an astetics modifier to the characters face due to a hat being worn.";
	// various information for each gui button
	public float GuiPlacementY1 = 0.9F;
	public float GuiPlacementX1 = 0.2F;
	public float GuiPlacementY2 = 0.9F;
	public float GuiPlacementX2 = 0.5F;
	// containers for system.io folders and text fields
	public string mainfoldertree = "items";
	public string newfoldername="ItemMaterials";
	public string fileName = "Item Name Here";
	/// <summary>
	/// Output mapping: Component1 inventoryIcon, Component2 rarity, Component3 description,
	/// Component4 shortdescription, Component5 the blueprint on pickup, Component6 the pickup
	/// quest, Component7 maxStack.
	/// </summary>
	public string Component1 = "InventoryIcon.png";
	public string Component2 = "common";
	public string Component3 = "Your Description Here";
	public string Component4 = "In Game Name";
	public string Component5 = "Recipe Name Here";
	public string Component6 = "Quest to Complete";
	public string Component7 = "1";
	//Toggles
	public bool recipe;
	public bool quest;
	
	/// <summary>
	/// window shows the help window, and windownum chooses which help string windowFunction draws
	/// in it.
	/// </summary>
	public bool window;
	public int windownum;
	Rect windowRect;
	
	/// <summary>
	/// This default is replaced in Start before the first OnGUI, so no path is ever built from it.
	/// </summary>
	public string directory = "woo";
	
	void Start()
	{
		// Docks the help window in the right quarter of the screen; on 1920x1080 that is x 1440, y
		// 108, width 460.8, height 756.
		windowRect = new Rect(Screen.width*0.75F, Screen.height*0.1F, Screen.width*0.24F, Screen.height*0.7F);
		// Path.GetDirectoryName only parses the given string and does not look for the file on
		// disk; the result becomes the prefix of every path in SaveSafety.
		directory = Path.GetDirectoryName("Starbound.exe");
	}
	
	void OnGUI()
	{
		// DisplayFields draws the fields that follow the item name, so every field is updated in
		// the same pass before any button acts on it.
		DisplayFields();
		GUI.Label(new Rect(Screen.width*0.1F, Screen.height*0.1F, Screen.width*0.2F, Screen.height*0.1F), "Item Name");
		GUI.Label(new Rect(Screen.width*0.1F, Screen.height*0.2F, Screen.width*0.2F, Screen.height*0.1F), "Inventory Icon");
		// The text is capped at 50 characters, and the returned string is stored at once, because
		// an immediate-mode control holds no text of its own.
		fileName = GUI.TextArea(new Rect(Screen.width*0.2F, Screen.height*0.1F, Screen.width*0.2F, Screen.height*0.05F), fileName, 50);
		
		//Recipe and Quest Toggles
		if(!recipe)
		{
			// The button label shows the current state and a click flips it, so the label reads
			// "True" from the next pass on.
			if(GUI.Button(new Rect(Screen.width*0.45F, Screen.height*0.6F, Screen.width*0.1F, Screen.height*0.05F), "False"))
			{
				recipe=true;
			}
		}
		else{
			if(GUI.Button(new Rect(Screen.width*0.45F, Screen.height*0.6F, Screen.width*0.1F, Screen.height*0.05F), "True"))
			{
				recipe=false;
			}
		}
		
		if(!quest)
		{
			if(GUI.Button(new Rect(Screen.width*0.45F, Screen.height*0.7F, Screen.width*0.1F, Screen.height*0.05F), "False"))
			{
				quest=true;
			}
		}
		else{
			if(GUI.Button(new Rect(Screen.width*0.45F, Screen.height*0.7F, Screen.width*0.1F, Screen.height*0.05F), "True"))
			{
				quest=false;
			}
		}
		
		if (window)
		{
			// The returned rect is stored so the window keeps its position from one frame to the
			// next; the int 0 is the window id passed to windowFunction.
			windowRect = GUI.Window(0,windowRect,windowFunction,"Info");
		}
		// create the three buttons- saving, back, and help.
		if(GUI.Button(new Rect(Screen.width*GuiPlacementX1, Screen.height*GuiPlacementY1, Screen.width*0.2F, Screen.height*0.1F), "Save"))
		{
			// Saving happens in SaveSafety, which may return without doing anything when the stack
			// size is rejected.
			SaveSafety();
		}
		if(GUI.Button(new Rect(Screen.width*GuiPlacementX2, Screen.height*GuiPlacementY2, Screen.width*0.2F, Screen.height*0.1F), "Back\\Cancel"))
		{
			    // Leaves the form without writing anything; the field values stay in this
			    // component only.
			    Application.LoadLevel("ToolMenu");
		}
		// Each "?" button is level with its field row (0.1 to 0.7 of the height) and sets
		// windownum from 1 to 7; the Max Stack button further right sets 9.
		if(GUI.Button(new Rect(Screen.width*GuiPlacementX1*2, Screen.height*0.1F, 30, 30), "?"))
		{
			window = true;
			windownum = 1;
		}
		if(GUI.Button(new Rect(Screen.width*GuiPlacementX1*2, Screen.height*0.2F, 30, 30), "?"))
		{
			window = true;
			windownum = 2;
		}
		if(GUI.Button(new Rect(Screen.width*GuiPlacementX1*2, Screen.height*0.3F, 30, 30), "?"))
		{
			window = true;
			windownum = 3;
		}
		if(GUI.Button(new Rect(Screen.width*GuiPlacementX1*2, Screen.height*0.4F, 30, 30), "?"))
		{
			window = true;
			windownum = 4;
		}
		if(GUI.Button(new Rect(Screen.width*GuiPlacementX1*2, Screen.height*0.5F, 30, 30), "?"))
		{
			window = true;
			windownum = 5;
		}
		if(GUI.Button(new Rect(Screen.width*GuiPlacementX1*2, Screen.height*0.6F, 30, 30), "?"))
		{
			window = true;
			windownum = 6;
		}
		if(GUI.Button(new Rect(Screen.width*GuiPlacementX1*2, Screen.height*0.7F, 30, 30), "?"))
		{
			window = true;
			windownum = 7;
		}
		if(GUI.Button(new Rect(Screen.width*0.65F, Screen.height*0.1F, 30, 30), "?"))
		{
			window = true;
			windownum = 9;
		}
	}
	
	/// <summary>
	/// Unity calls this while drawing the window; positions are fractions of windowRect, so the
	/// text and the Close button scale with the window.
	/// </summary>
	void windowFunction(int windowID)
	{
		//done pretty much all so keeping it in one screen I can reuse it for other scripts.
		if(windownum == 1)
		{
			// The label takes the top 80% of the window, and Close sits in the bottom-right
			// corner.
			GUI.Label(new Rect(windowRect.width*0.05F, windowRect.height*0.05F, windowRect.width*0.9F, windowRect.height*0.8F), NameHelp);
			if(GUI.Button(new Rect(windowRect.width*0.7F, windowRect.height*0.85F, windowRect.width*0.2F, windowRect.height*0.1F), "Close"))
			{
				// Clearing window stops OnGUI from calling GUI.Window, so this function is not
				// called again until another "?" is pressed.
				window = false;
			}
		}
		if(windownum == 2)
		{
			GUI.Label(new Rect(windowRect.width*0.05F, windowRect.height*0.05F, windowRect.width*0.9F, windowRect.height*0.8F), InventoryIconHelp);
			if(GUI.Button(new Rect(windowRect.width*0.7F, windowRect.height*0.85F, windowRect.width*0.2F, windowRect.height*0.1F), "Close"))
			{
				window = false;
			}
		}
		if(windownum == 3)
		{
			GUI.Label(new Rect(windowRect.width*0.05F, windowRect.height*0.05F, windowRect.width*0.9F, windowRect.height*0.8F), RarityHelp);
			if(GUI.Button(new Rect(windowRect.width*0.7F, windowRect.height*0.85F, windowRect.width*0.2F, windowRect.height*0.1F), "Close"))
			{
				window = false;
			}
		}
		if(windownum == 4)
		{
			GUI.Label(new Rect(windowRect.width*0.05F, windowRect.height*0.05F, windowRect.width*0.9F, windowRect.height*0.8F), DescriptionHelp);
			if(GUI.Button(new Rect(windowRect.width*0.7F, windowRect.height*0.85F, windowRect.width*0.2F, windowRect.height*0.1F), "Close"))
			{
				window = false;
			}
		}
		if(windownum == 5)
		{
			GUI.Label(new Rect(windowRect.width*0.05F, windowRect.height*0.05F, windowRect.width*0.9F, windowRect.height*0.8F), ShortDescriptionHelp);
			if(GUI.Button(new Rect(windowRect.width*0.7F, windowRect.height*0.85F, windowRect.width*0.2F, windowRect.height*0.1F), "Close"))
			{
				window = false;
			}
		}
		if(windownum == 6)
		{
			GUI.Label(new Rect(windowRect.width*0.05F, windowRect.height*0.05F, windowRect.width*0.9F, windowRect.height*0.8F), CraftingPicHelp);
			if(GUI.Button(new Rect(windowRect.width*0.7F, windowRect.height*0.85F, windowRect.width*0.2F, windowRect.height*0.1F), "Close"))
			{
				window = false;
			}
		}
		if(windownum == 7)
		{
			GUI.Label(new Rect(windowRect.width*0.05F, windowRect.height*0.05F, windowRect.width*0.9F, windowRect.height*0.8F), EquipPicHelp);
			if(GUI.Button(new Rect(windowRect.width*0.7F, windowRect.height*0.85F, windowRect.width*0.2F, windowRect.height*0.1F), "Close"))
			{
				window = false;
			}
		}
		if(windownum == 8)
		{
			GUI.Label(new Rect(windowRect.width*0.05F, windowRect.height*0.05F, windowRect.width*0.9F, windowRect.height*0.8F), PowerBrokenHelp);
			if(GUI.Button(new Rect(windowRect.width*0.7F, windowRect.height*0.85F, windowRect.width*0.2F, windowRect.height*0.1F), "Close"))
			{
				window = false;
			}
		}
		if(windownum == 9)
		{
			GUI.Label(new Rect(windowRect.width*0.05F, windowRect.height*0.05F, windowRect.width*0.9F, windowRect.height*0.8F), DurabilityHelp);
			if(GUI.Button(new Rect(windowRect.width*0.7F, windowRect.height*0.85F, windowRect.width*0.2F, windowRect.height*0.1F), "Close"))
			{
				window = false;
			}
		}
		if(windownum == 10)
		{
			GUI.Label(new Rect(windowRect.width*0.05F, windowRect.height*0.05F, windowRect.width*0.9F, windowRect.height*0.8F), PowerNormalHelp);
			if(GUI.Button(new Rect(windowRect.width*0.7F, windowRect.height*0.85F, windowRect.width*0.2F, windowRect.height*0.1F), "Close"))
			{
				window = false;
			}
		}
		if(windownum == 11)
		{
			GUI.Label(new Rect(windowRect.width*0.05F, windowRect.height*0.05F, windowRect.width*0.9F, windowRect.height*0.8F), RadiusHelp);
			if(GUI.Button(new Rect(windowRect.width*0.7F, windowRect.height*0.85F, windowRect.width*0.2F, windowRect.height*0.1F), "Close"))
			{
				window = false;
			}
		}
	}
	
	/// <summary>
	/// Writes the .item file for the current form values.
	/// </summary>
	void SaveSafety()
	{
		// When GlobalHandler.AreNumbers rejects Component7, nothing is created and the scene is
		// not changed; this check comes before anything else because maxStack is written without
		// quotes.
		if (!GlobalHandler.AreNumbers(Component7))
		{
			return;
		}
		// The scene change is requested first, but the rest of this method still runs within this
		// same call.
		Application.LoadLevel("ToolMenu");
		Debug.Log("Starbound not in default location loacation. Extracting to desktop.");
		
		// The category folder and the per-item folder are each created only when missing, so an
		// existing item folder is reused.
		if (Directory.Exists(directory + GlobalHandler.modHandler + "\\" + mainfoldertree + "\\" + newfoldername))
		{
			Debug.Log( fileName + " already exists.");
		}
		else
		{
			Directory.CreateDirectory(directory + GlobalHandler.modHandler + "\\" + mainfoldertree + "\\" + newfoldername);
		}
		if (Directory.Exists(directory + GlobalHandler.modHandler + "\\" + mainfoldertree + "\\" + newfoldername + "\\" + fileName))
		{
			Debug.Log( fileName + " already exists.");
		}
		else
		{
			Directory.CreateDirectory(directory + GlobalHandler.modHandler + "\\" + mainfoldertree + "\\" + newfoldername + "\\" + fileName);
		}
		// An existing .item file is never overwritten; it is only logged.
		if (File.Exists(directory + GlobalHandler.modHandler + "\\" + mainfoldertree + "\\" + newfoldername + "\\" + fileName + "\\" + fileName + ".item"))
		{
			Debug.Log( fileName + ".item already exists.");
		}
		else{
			StreamWriter objStreamWriter = File.CreateText (directory + GlobalHandler.modHandler + "\\" + mainfoldertree + "\\" + newfoldername + "\\" + fileName + "\\" + fileName + ".item");
			objStreamWriter.WriteLine("{");
			// String values pass through GlobalHandler.Escape before they go between quotes;
			// maxStack below does not, since it is put in unquoted.
			objStreamWriter.WriteLine("\"itemName\" : \"" + GlobalHandler.Escape(fileName) +"\",");
			objStreamWriter.WriteLine("\"rarity\" : \"" + GlobalHandler.Escape(Component2) + "\",");
			objStreamWriter.WriteLine("\"inventoryIcon\" : \"" + GlobalHandler.Escape(Component1) +"\",");
			objStreamWriter.WriteLine("\"maxStack\" :" + Component7 + ",");
			objStreamWriter.WriteLine("\"description\" : \"" + GlobalHandler.Escape(Component3) + "\",");
			// Commas depend on which keys follow, so the last key has none: with recipe on and
			// quest off, shortdescription ends in a comma and learnBlueprintsOnPickup does not;
			// with both on, pickupQuestTemplates is last.
			if (recipe || quest)
			{
				objStreamWriter.WriteLine("\"shortdescription\" : \"" + GlobalHandler.Escape(Component4) + "\",");
			}
			else
			{
				objStreamWriter.WriteLine("\"shortdescription\" : \"" + GlobalHandler.Escape(Component4) + "\"");
			}
			if (recipe)
			{
				if(quest)
				{
					objStreamWriter.WriteLine("\"learnBlueprintsOnPickup\" : [\"" + GlobalHandler.Escape(Component5) + "\" ],");
				}
				else{
					objStreamWriter.WriteLine("\"learnBlueprintsOnPickup\" : [\"" + GlobalHandler.Escape(Component5) + "\" ]");
				}
			}
			if (quest)
			{
				objStreamWriter.WriteLine("\"pickupQuestTemplates\" : [ \"" + GlobalHandler.Escape(Component6) + "\" ]");
			}
			objStreamWriter.WriteLine("}");
			// Flushing and closing push the buffered text to disk before the writer is released.
			objStreamWriter.Flush();
			objStreamWriter.Close();
			objStreamWriter.Dispose();
		}
	}
	
	/// <summary>
	/// Drawn at the start of every OnGUI pass; each TextArea returns the edited text, which is
	/// stored back into its Component field.
	/// </summary>
	void DisplayFields()
	{
		Component1 = GUI.TextArea(new Rect(Screen.width*0.2F, Screen.height*0.2F, Screen.width*0.2F, Screen.height*0.05F), Component1, 50);
		GUI.Label(new Rect(Screen.width*0.1F, Screen.height*0.3F, Screen.width*0.2F, Screen.height*0.1F), "Rarity:");
		Component2 = GUI.TextArea(new Rect(Screen.width*0.2F, Screen.height*0.3F, Screen.width*0.2F, Screen.height*0.05F), Component2, 50);
		GUI.Label(new Rect(Screen.width*0.1F, Screen.height*0.4F, Screen.width*0.2F, Screen.height*0.1F), "Description:");
		// The description allows 200 characters, while the other fields allow 50.
		Component3 = GUI.TextArea(new Rect(Screen.width*0.2F, Screen.height*0.4F, Screen.width*0.2F, Screen.height*0.05F), Component3, 200);
		GUI.Label(new Rect(Screen.width*0.1F, Screen.height*0.5F, Screen.width*0.2F, Screen.height*0.1F), "Short Descirption:");
		Component4 = GUI.TextArea(new Rect(Screen.width*0.2F, Screen.height*0.5F, Screen.width*0.2F, Screen.height*0.05F), Component4, 50);
		// These fields are hidden while their toggle is off, but their values are kept and come
		// back when it is turned on again.
		if(recipe)
		{
			GUI.Label(new Rect(Screen.width*0.1F, Screen.height*0.6F, Screen.width*0.2F, Screen.height*0.1F), "Recipe on Pickup:");
			Component5 = GUI.TextArea(new Rect(Screen.width*0.2F, Screen.height*0.6F, Screen.width*0.2F, Screen.height*0.05F), Component5, 50);
		}
		if(quest)
		{
			GUI.Label(new Rect(Screen.width*0.1F, Screen.height*0.7F, Screen.width*0.2F, Screen.height*0.1F), "QuestData:");
			Component6 = GUI.TextArea(new Rect(Screen.width*0.2F, Screen.height*0.7F, Screen.width*0.2F, Screen.height*0.05F), Component6, 50);
		}
		GUI.Label(new Rect(Screen.width*0.45F, Screen.height*0.1F, Screen.width*0.2F, Screen.height*0.1F), "Max Stack:");
		// Max Stack is free text here; it is checked only when Save is pressed.
		Component7 = GUI.TextArea(new Rect(Screen.width*0.55F, Screen.height*0.1F, Screen.width*0.1F, Screen.height*0.05F), Component7, 50);
		
		
	}
}
