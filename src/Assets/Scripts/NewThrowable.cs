/*
 * Builds a Unity immediate-mode form for a throwable item and writes it out as a .thrownitem JSON
 * file. OnGUI runs on every GUI event. It calls DisplayFields for most text areas, draws the rest
 * itself and stores each edited string back into the Component fields. The "?" buttons set window
 * and windownum, which windowFunction reads to pick the help text shown in GUI.Window 0. Save
 * calls SaveSafety, which checks the numeric fields, requests the ToolMenu scene, builds folders
 * under GlobalHandler.modHandler and writes the file only if it does not exist yet.
 */
using UnityEngine;
using System.IO;

public class NewThrowable : MonoBehaviour
{
	
	/// <summary>
	/// While true, OnGUI draws the help window on each pass; every Close button in windowFunction
	/// sets it back to false.
	/// </summary>
	public bool window;
	/// <summary>
	/// Selects which help string windowFunction shows. The values come from the "?" buttons and do
	/// not follow row order: for example the cooldown row sets 8 and the ammo row sets 11.
	/// </summary>
	public int windownum;
	
	
	/// <summary>
	/// Help texts shown by windowFunction, one per windownum case; each is drawn in a label
	/// covering 90% by 80% of the help window.
	/// </summary>
	public string NameHelp = "This is the name of the item you want to create.";
	public string InventoryIconHelp = "This is the name of the picture that will be the inventory icon. Please include the extension after the name\nEX) MyPickaxeicon.png";
	public string RarityHelp = "This is the rarity of the item. The rarity determines the border on the inventory icon.\nCommon=Grey Border\nUncommon=Blue Border\nRare=Gree Border\nLegendary=Purple Border\nIf unsure, just put common.";
	public string DescriptionHelp = "This is the description that is shown while crafting. You can type what you want here.";
	public string ShortDescriptionHelp = "The item's in game name goes here.EX) Copper Pickaxe";
	public string CraftingPicHelp = "This is the name of the picture that will show up when you are crafting that item or just looking at the recipe.\nPlease make sure to include the extension after the name.\nEX MyPickaxeBig.png";
	public string EquipPicHelp = "This is the name of the picture that will show up when you are holding that item.\nPlease make sure to include the extension after the name.\nEX MyPickaxe.png";
	public string TypeHelp = "This is the type of throwing object that you want your object to act like.\nEX) waterballoon (means that the object will act like starbound's waterballoon object)\nzbomb (means that the object will act like starbound's bomb object.\nTo find out more about starbound's projectile types, look inside of the Starbound\\assets\\_unpacked\\projectiles\\throwable directory.\nThose are the throwable items behaviors.\n\nThese are some names of the starbound projectile types\nbeachball\nzbomb\nbone\nbowlingball\nfirework\nmolotov\nsnowball\nthrowingknife\n\nYou can also define user made projectile types. Just type in the name of the .projectile file.\nEX) MyProjectile.projectile\nJust type in the file name, NOT the extension!!!";	
	public string WindupHelp = "This is the delay from when you press the mouse button to when the item is thrown.\nThe higher this number, the longer the delay.";
	public string CoolDownHelp = "This is the delay between throwing items. The smaller this number, the shorter the cool down.";
	public string RadiusHelp = "This is the amount of ammo that will be consumed upon use. This can be higher than 1.";
	public string SpeedHelp = "This is the speed of the projectile. The higher the number, the faster it goes.";
	public string PowerHelp = "This is the power of the projectile. The more power it has, means that it will deal more damage.";

	/// <summary>
	/// Fractions of the screen size: X1,Y1 place the Save button and X2,Y2 the Back button.
	/// GuiPlacementX1 also places the left column of "?" buttons at twice its value, so the default
	/// 0.2 puts them at 40% of the width.
	/// </summary>
	public float GuiPlacementY1 = 0.9f;
	public float GuiPlacementX1 = 0.2f;
	public float GuiPlacementY2 = 0.9f;
	public float GuiPlacementX2 = 0.5f;

	/// <summary>
	/// Position and size of the help window; set once in Start, then replaced each pass by the
	/// rectangle GUI.Window returns.
	/// </summary>
	private Rect windowRect;

	/// <summary>
	/// Path segments placed between the mod folder and the item folder in SaveSafety.
	/// </summary>
	public string mainfoldertree = "items";
	public string newfoldername = "throwables";
	
	public string fileName = "Throwable Name"; //title
	
	/// <summary>
	/// Text-area contents that SaveSafety writes into the .thrownitem file. Component8 to
	/// Component12 are written without quotes, so they must pass the number check first.
	/// </summary>
	public string Component1 = "InventoryIcon.png"; //inventory icon textbox
	public string Component2 = "common"; //rarity textbox
	public string Component3 = "Your Description Here"; // description textbox
	public string Component4 = "In Game Name"; //shortdescription textbox
	public string Component5 = "sssCraftingPicture.png"; //crafting picture textbox
	public string Component6 = "EquipedPicture.png"; //equipement picture textbox
	public string Component7 = "throwableTypeHere"; //itemType
	public string Component8 = "0.0"; //windup
	public string Component9 = "0.4"; //cooldown
	public string Component10 = "1"; //radius/ammoUsage
	public string Component11 = "40"; //main speed
	public string Component12 = "5"; //main power
	
	/// <summary>
	/// Prefix of every path SaveSafety builds. Start replaces it with the result of
	/// Path.GetDirectoryName("Starbound.exe"), and the mod name is appended directly with no
	/// separator added.
	/// </summary>
	public string directory = "woo";

	void Start()
	{
		// Anchors the help window in the right quarter of the screen: on a 1920x1080 screen it
		// starts at (1440, 108) and is 460.8 by 756 pixels.
		windowRect = new Rect(
			Screen.width * 0.75f,
			Screen.height * 0.1f,
			Screen.width * 0.24f,
			Screen.height * 0.7f
			);
		directory = Path.GetDirectoryName("Starbound.exe");
	}

	void OnGUI ()
	{
		// Draws the icon, rarity, description, short description and right-hand column fields;
		// OnGUI draws the name, ammo and equip fields itself.
		DisplayFields ();
		
		GUI.Label(new Rect(Screen.width * 0.1f, Screen.height * 0.1f, Screen.width * 0.2f, Screen.height * 0.1f),
			"Item Name"
			);
	
		GUI.Label(new Rect(Screen.width * 0.1f, Screen.height * 0.2f, Screen.width * 0.2f, Screen.height * 0.1f),
			"Inventory Icon"
			);
		// TextArea returns the edited text, so the result must be assigned back or typing is lost
		// on the next pass; 50 caps the length.
		fileName = GUI.TextArea (new Rect (Screen.width * 0.2f, Screen.height * 0.1f, Screen.width * 0.2f, Screen.height * 0.05f), fileName, 50);

		GUI.Label(new Rect(Screen.width * 0.1f, Screen.height * 0.8f, Screen.width * 0.2f, Screen.height * 0.1f),
			"Ammo usage: "
		);//radius
		Component10 = GUI.TextArea(new Rect(Screen.width * 0.2f,Screen.height * 0.8f,Screen.width * 0.2f,Screen.height * 0.05f),
		                        Component10, 50);//radius field
		


		GUI.Label(new Rect(Screen.width * 0.1f, Screen.height * 0.7f, Screen.width * 0.2f, Screen.height * 0.1f),
			"Equiped Graphic:"
		);
		Component6 = GUI.TextArea(new Rect(Screen.width * 0.2f,Screen.height * 0.7f,Screen.width * 0.2f,Screen.height * 0.05f),
		                          Component6, 50);	

		// GUI.Window with id 0 calls windowFunction to fill the window and returns its rectangle,
		// which is stored so the placement carries over between passes.
		if(window)
		{
			windowRect = GUI.Window(0,windowRect,windowFunction,"Info");
		}

		if(GUI.Button(new Rect(
			Screen.width * GuiPlacementX1, 
			Screen.height * GuiPlacementY1, 
			Screen.width * 0.2f, 
			Screen.height * 0.1f), "Save"))
		{
			// Only the number check inside SaveSafety can stop the save; the scene change also
			// happens there.
			SaveSafety();
		}
		
		if(GUI.Button(new Rect(
			Screen.width * GuiPlacementX2, 
			Screen.height * GuiPlacementY2, 
			Screen.width * 0.2f, 
			Screen.height * 0.1f), "Back\\Cancel"))
		{
			// Leaves without writing anything, because the field contents are held only in this
			// component.
			Application.LoadLevel("ToolMenu");
		}

		// Left column of 30 by 30 pixel help buttons, level with each field row; each sets the
		// help number and opens the window.
		if(GUI.Button(new Rect(Screen.width*GuiPlacementX1*2,
		                       Screen.height*0.1f,
		                       30,
		                       30),"?"))
		{
			window = true;
			windownum = 1;
		}
	
		if(GUI.Button(new Rect(Screen.width*GuiPlacementX1*2,
		                       Screen.height*0.2f,
		                       30,
		                       30),"?"))
		{
			window = true;
			windownum = 2;
		}
		
		if(GUI.Button(new Rect(Screen.width*GuiPlacementX1*2,
		                       Screen.height*0.3f,
		                       30,
		                       30),"?"))
		{
			window = true;
			windownum = 3;
		}
		
		if(GUI.Button(new Rect(Screen.width*GuiPlacementX1*2,
		                       Screen.height*0.4f,
		                       30,
		                       30),"?"))
		{
			window = true;
			windownum = 4;
		}
		
		if(GUI.Button(new Rect(Screen.width*GuiPlacementX1*2,
		                       Screen.height*0.5f,
		                       30,
		                       30),"?"))
		{
			window = true;
			windownum = 5;
		}
		
		if(GUI.Button(new Rect(Screen.width*GuiPlacementX1*2,
		                       Screen.height*0.7f,
		                       30,
		                       30),"?"))
		{
			window = true;
			windownum = 7;
		}
		
		if(GUI.Button(new Rect(Screen.width*GuiPlacementX1*2,
		                       Screen.height*0.8f,
		                       30,
		                       30),"?"))
		{
			window = true;
			windownum = 11;
		}
		
		// Right column of help buttons at 65% of the width, beside the projectile type, windup,
		// cooldown, speed and power fields; in that row order they set 9, 10, 8, 12 and 13.
		if(GUI.Button(new Rect(Screen.width*0.65f,
		                       Screen.height*0.1f,
		                       30,
		                       30),"?"))
		{
			window = true;
			windownum = 9;
		}
		
		if(GUI.Button(new Rect(Screen.width*0.65f,
		                       Screen.height*0.2f,
		                       30,
		                       30),"?"))
		{
			window = true;
			windownum = 10;
		}
		
		if(GUI.Button(new Rect(Screen.width*0.65f,
		                       Screen.height*0.3f,
		                       30,
		                       30),"?"))
		{
			window = true;
			windownum = 8;
		}
		
		if(GUI.Button(new Rect(Screen.width*0.65f,
		                       Screen.height*0.4f,
		                       30,
		                       30),"?"))
		{
			window = true;
			windownum = 12;
		}
		
		if(GUI.Button(new Rect(Screen.width*0.65f,
		                       Screen.height*0.5f,
		                       30,
		                       30),"?"))
		{
			window = true;
			windownum = 13;
		}
	}
	
	/// <summary>
	/// GUI.Window calls this with coordinates relative to the window, so every rectangle is a
	/// fraction of windowRect's own size. Each windownum branch draws one help string and its own
	/// Close button.
	/// </summary>
	private void windowFunction(int windowID)
	{
		if(windownum == 1)
		{
			GUI.Label(new Rect(windowRect.width * 0.05f, windowRect.height * 0.05f,
			                   windowRect.width * 0.9f,
			                   windowRect.height * 0.8f),
			          NameHelp
			          );
			
			// Close sits 70% across and 85% down the window; clearing window stops OnGUI from
			// drawing it on the next pass.
			if(GUI.Button(new Rect(
				windowRect.width * 0.7f, 
				windowRect.height * 0.85f, 
				windowRect.width * 0.2f, 
				windowRect.height * 0.1f), "Close"))
			{
				window = false;
			}
		}
		
		if(windownum == 2)
		{
			GUI.Label(new Rect(windowRect.width * 0.05f, windowRect.height * 0.05f,
			                   windowRect.width * 0.9f,
			                   windowRect.height * 0.8f),
			          InventoryIconHelp
			          );
			
			
			if(GUI.Button(new Rect(
				windowRect.width * 0.7f, 
				windowRect.height * 0.85f, 
				windowRect.width * 0.2f, 
				windowRect.height * 0.1f), "Close"))
			{
				window = false;
			}
		}
		
		if(windownum == 3)
		{
			GUI.Label(new Rect(windowRect.width * 0.05f, windowRect.height * 0.05f,
			                   windowRect.width * 0.9f,
			                   windowRect.height * 0.8f),
			          RarityHelp
			          );
			
			
			if(GUI.Button(new Rect(
				windowRect.width * 0.7f, 
				windowRect.height * 0.85f, 
				windowRect.width * 0.2f, 
				windowRect.height * 0.1f), "Close"))
			{
				window = false;
			}
		}
		
		if(windownum == 4)
		{
			GUI.Label(new Rect(windowRect.width * 0.05f, windowRect.height * 0.05f,
			                   windowRect.width * 0.9f,
			                   windowRect.height * 0.8f),
			          DescriptionHelp
			          );
			
			if(GUI.Button(new Rect(
				windowRect.width * 0.7f, 
				windowRect.height * 0.85f, 
				windowRect.width * 0.2f, 
				windowRect.height * 0.1f), "Close"))
			{
				window = false;
			}
		}
		
		if(windownum == 5)
		{
			GUI.Label(new Rect(windowRect.width * 0.05f, windowRect.height * 0.05f,
			                   windowRect.width * 0.9f,
			                   windowRect.height * 0.8f),
			          ShortDescriptionHelp
			          );			
			
			if(GUI.Button(new Rect(
				windowRect.width * 0.7f, 
				windowRect.height * 0.85f, 
				windowRect.width * 0.2f, 
				windowRect.height * 0.1f), "Close"))
			{
				window = false;
			}
		}
		
		if(windownum == 6)
		{
			GUI.Label(new Rect(windowRect.width * 0.05f, windowRect.height * 0.05f,
			                   windowRect.width * 0.9f,
			                   windowRect.height * 0.8f),
			          CraftingPicHelp
			          );			
			
			if(GUI.Button(new Rect(
				windowRect.width * 0.7f, 
				windowRect.height * 0.85f, 
				windowRect.width * 0.2f, 
				windowRect.height * 0.1f), "Close"))
			{
				window = false;
			}
		}
		
		if(windownum == 7)
		{
			GUI.Label(new Rect(windowRect.width * 0.05f, windowRect.height * 0.05f,
			                   windowRect.width * 0.9f,
			                   windowRect.height * 0.8f),
			          EquipPicHelp
			          );			
			
			if(GUI.Button(new Rect(
				windowRect.width * 0.7f, 
				windowRect.height * 0.85f, 
				windowRect.width * 0.2f, 
				windowRect.height * 0.1f), "Close"))
			{
				window = false;
			}
		}
		

		// Case 8 shows the cooldown text and is opened from the "?" button at 30% height in the
		// right column.
		if(windownum == 8)
		{
			GUI.Label(new Rect(windowRect.width * 0.05f, windowRect.height * 0.05f,
			                   windowRect.width * 0.9f,
			                   windowRect.height * 0.8f),
			          CoolDownHelp
			          );			
			
			if(GUI.Button(new Rect(
				windowRect.width * 0.7f, 
				windowRect.height * 0.85f, 
				windowRect.width * 0.2f, 
				windowRect.height * 0.1f), "Close"))
			{
				window = false;
			}
		}
		
		// Case 9 holds the longest text, the projectile type list, but its label keeps the same
		// 90% by 80% area as the others.
		if(windownum == 9)
		{
			GUI.Label(new Rect(
				windowRect.width * 0.05f, 
				windowRect.height * 0.05f,
			    windowRect.width * 0.9f,
			    windowRect.height * 0.8f),
			    TypeHelp
			    );			
			
			if(GUI.Button(new Rect(
				windowRect.width * 0.7f, 
				windowRect.height * 0.85f, 
				windowRect.width * 0.2f, 
				windowRect.height * 0.1f), "Close"))
			{
				window = false;
			}
		}
		
		if(windownum == 10)
		{
			GUI.Label(new Rect(
				windowRect.width * 0.05f, 
				windowRect.height * 0.05f,
			    windowRect.width * 0.9f,
			    windowRect.height * 0.8f),
			    WindupHelp
			    );	
			
			if(GUI.Button(new Rect(
				windowRect.width * 0.7f, 
				windowRect.height * 0.85f, 
				windowRect.width * 0.2f, 
				windowRect.height * 0.1f), "Close"))
			{
				window = false;
			}
		}
		
		if(windownum == 11)
		{
			GUI.Label(new Rect(windowRect.width * 0.05f, windowRect.height * 0.05f,
			                   windowRect.width * 0.9f,
			                   windowRect.height * 0.8f),
			          RadiusHelp
			          );			
			
			if(GUI.Button(new Rect(
				windowRect.width * 0.7f, 
				windowRect.height * 0.85f, 
				windowRect.width * 0.2f, 
				windowRect.height * 0.1f), "Close"))
			{
				window = false;
			}
		}
		
		if(windownum == 12)
		{
			GUI.Label(new Rect(windowRect.width * 0.05f, windowRect.height * 0.05f,
			                   windowRect.width * 0.9f,
			                   windowRect.height * 0.8f),
			          SpeedHelp
			          );			
			
			if(GUI.Button(new Rect(
				windowRect.width * 0.7f, 
				windowRect.height * 0.85f, 
				windowRect.width * 0.2f, 
				windowRect.height * 0.1f), "Close"))
			{
				window = false;
			}
		}
		
		if(windownum == 13)
		{
			GUI.Label(new Rect(windowRect.width * 0.05f, windowRect.height * 0.05f,
			                   windowRect.width * 0.9f,
			                   windowRect.height * 0.8f),
			          PowerHelp
			          );			
			
			if(GUI.Button(new Rect(
				windowRect.width * 0.7f, 
				windowRect.height * 0.85f, 
				windowRect.width * 0.2f, 
				windowRect.height * 0.1f), "Close"))
			{
				window = false;
			}
		}
	}
	
	/// <summary>
	/// Returns with no message if windup, cooldown, ammo usage, speed or power fails
	/// GlobalHandler.AreNumbers, because those values are written into the file without quotes.
	/// </summary>
	void SaveSafety()
	{
		if (!GlobalHandler.AreNumbers(Component8, Component9, Component10, Component11, Component12))
		{
			return;
		}
		// Application.LoadLevel does not end this call, so the folders and file below are still
		// written after the scene change is requested.
		Application.LoadLevel("ToolMenu");
		Debug.Log("Starbound not in default location loacation. Extracting to desktop.");
		// Item type folder. With GlobalHandler.modHandler "MyMod" this is directory +
		// "MyMod\\items\\throwables". CreateDirectory also makes any missing parent folders.
		if (!Directory.Exists(directory + GlobalHandler.modHandler+"\\"+mainfoldertree+"\\"+newfoldername)) 
		{
			Directory.CreateDirectory(directory + GlobalHandler.modHandler+"\\"+mainfoldertree+"\\"+newfoldername);
		} 
		else 
		{
			Debug.Log(fileName + " already exists.");
		}
		
		// Each item gets its own folder named after fileName, so two items with the same name
		// share one folder.
		if (!Directory.Exists(directory + GlobalHandler.modHandler+"\\"+mainfoldertree+"\\"+newfoldername+"\\"+fileName)) 
		{
			Directory.CreateDirectory(directory + GlobalHandler.modHandler+"\\"+mainfoldertree+"\\"+newfoldername+"\\"+fileName);
		} 
		else 
		{
			Debug.Log(fileName + " already exists.");
		}
		// An existing .thrownitem is only logged, never overwritten. With fileName "Rock" the file
		// is ...\\throwables\\Rock\\Rock.thrownitem.
		if (File.Exists(directory + GlobalHandler.modHandler+"\\"+mainfoldertree+"\\"+newfoldername+"\\"+fileName+"\\" + fileName + ".thrownitem")) 
		{
			Debug.Log(fileName + ".thrownitem already exists.");
		} 
		else 
		{					
			
			// Text values pass through GlobalHandler.Escape before going between quotes; numeric
			// values are copied as typed.
			StreamWriter sw = File.CreateText(directory + GlobalHandler.modHandler+"\\"+mainfoldertree+"\\"+newfoldername+"\\"+fileName+"\\" + fileName + ".thrownitem");
			sw.WriteLine("{");
			sw.WriteLine ("\"itemName\" : \"" + GlobalHandler.Escape(fileName) + "\",");
			sw.WriteLine ("\"rarity\" : \"" + GlobalHandler.Escape(Component2) + "\",");
			sw.WriteLine ("\"inventoryIcon\" : \"" + GlobalHandler.Escape(Component1) + "\",");
			sw.WriteLine ("\"image\" : \"" + GlobalHandler.Escape(Component6) + "\",");
			
			sw.WriteLine ("\"shortdescription\" : \"" + GlobalHandler.Escape(Component4) + "\",");
			sw.WriteLine ("\"description\" : \"" + GlobalHandler.Escape(Component3) + "\",");
			
			// There are no quotes here, so a field such as "0.4" becomes the JSON number 0.4; this
			// depends on the AreNumbers check at the top.
			sw.WriteLine ("\"ammoUsage\" : " + Component10 + ",");
			// edgeTrigger is always written as true; no field edits it.
			sw.WriteLine ("\"edgeTrigger\" : true,");
			sw.WriteLine ("\"windupTime\" : " + Component8 + ",");
			sw.WriteLine ("\"cooldown\" : " + Component9 + ",");
			sw.WriteLine ("\"projectileType\" : \"" + GlobalHandler.Escape(Component7) + "\",");
			// speed and power are nested in projectileConfig. power has no trailing comma because
			// it is the last member, and the inner brace closes before the outer one.
			sw.WriteLine ("\"projectileConfig\" : {");
			sw.WriteLine ("\"speed\" : " + Component11 + ",");
			sw.WriteLine ("\"power\" : " + Component12);
			sw.WriteLine ("}");


			sw.WriteLine("}");
			// Flush and Close push the buffered text to disk and release the file.
			sw.Flush();
			sw.Close();
			sw.Dispose();
		}
	}

	/// <summary>
	/// Draws labels and text areas for the fields OnGUI does not draw itself and stores each
	/// returned string back into its Component field. The description allows 200 characters and the
	/// others 50, and the right-hand text areas are half as wide as the left ones.
	/// </summary>
	void DisplayFields()
	{
		//The Icon
		Component1 = GUI.TextArea(new Rect(Screen.width*0.2f,Screen.height * 0.2f, Screen.width * 0.2f, Screen.height * 0.05f), 
		                          Component1, 50);

		//Rarity
		GUI.Label(new Rect(Screen.width * 0.1f, Screen.height * 0.3f, Screen.width*0.2f,Screen.height*0.1f)
		          ,"Rarity:");
		
		Component2 = GUI.TextArea(new Rect(Screen.width*0.2f,Screen.height*0.3f,Screen.width*0.2f,Screen.height*0.05f),
		                          Component2, 50);
		
		//Description
		GUI.Label(new Rect(Screen.width * 0.1f, 
		                   Screen.height * 0.4f, 
		                   Screen.width*0.2f,
		                   Screen.height*0.1f)
		          ,"Description:");

		Component3 = GUI.TextArea(new Rect(Screen.width*0.2f,Screen.height*0.4f,Screen.width*0.2f,Screen.height*0.05f),
		                          Component3, 200);

		//ShortDescription
		GUI.Label(new Rect(Screen.width * 0.1f, Screen.height * 0.5f, Screen.width*0.2f,Screen.height*0.1f)
		          ,"Short Descirption:");

		Component4 = GUI.TextArea(new Rect(Screen.width*0.2f,Screen.height*0.5f,Screen.width*0.2f,Screen.height*0.05f),
		                          Component4, 50);

		//Projectile Type
		GUI.Label(new Rect(Screen.width * 0.45f, 
		                   Screen.height * 0.1f, 
		                   Screen.width*0.2f,
		                   Screen.height*0.1f)
		          ,"Item Type");
		
		// The projectile type is written as a quoted string, so it is left out of the number check
		// on save.
		Component7 = GUI.TextArea(new Rect(Screen.width*0.55f,Screen.height*0.1f,Screen.width*0.1f,Screen.height*0.05f),
		                          Component7, 50);

		//Windup
		GUI.Label(new Rect(Screen.width * 0.45f, Screen.height * 0.2f, 
		                   Screen.width*0.2f,Screen.height*0.1f)
		          ,"Windup");
		
		Component8 = GUI.TextArea(new Rect(Screen.width*0.55f,Screen.height*0.2f,Screen.width*0.1f,Screen.height*0.05f),
		                          Component8, 50);

		//Cooldown
		GUI.Label(new Rect(Screen.width * 0.45f, Screen.height * 0.3f, Screen.width*0.2f,Screen.height*0.1f)
		          ,"Cool down");
		
		Component9 = GUI.TextArea(new Rect(Screen.width*0.55f,Screen.height*0.3f,Screen.width*0.1f,Screen.height*0.05f),
		                          Component9, 50);

		//Speed
		GUI.Label(new Rect(Screen.width * 0.45f, Screen.height * 0.4f, Screen.width*0.2f,Screen.height*0.1f)
		          ,"Speed");
		
		Component11 = GUI.TextArea(new Rect(Screen.width*0.55f,Screen.height*0.4f,Screen.width*0.1f,Screen.height*0.05f),
		                          Component11, 50);

		//Power
		GUI.Label(new Rect(Screen.width * 0.45f, Screen.height * 0.5f, Screen.width*0.2f,Screen.height*0.1f)
		          ,"Power");
		
		Component12 = GUI.TextArea(new Rect(Screen.width*0.55f,Screen.height*0.5f,Screen.width*0.1f,Screen.height*0.05f),
		                          Component12, 50);
	}
}
