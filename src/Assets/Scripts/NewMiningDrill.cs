using UnityEngine;
using System.IO;

public class NewMiningDrill : MonoBehaviour {
			// This is the GUI for window errors or confirmations
			public bool window;
			/// <summary>
			/// This selects which help string windowFunction shows, from 1 to 11. Any other value
			/// draws an empty window.
			/// </summary>
			public int windownum ;
			public string NameHelp = "This is the name of the Pickaxe you want to create.";
			public string InventoryIconHelp = "This is the name of the picture that will be the inventory icon. Please include the extension after the name\nEX) MyPickaxeicon.png"; 
			/// <summary>
			/// Whatever is typed in the Rarity field is written to "rarity" unchanged.
			/// </summary>
			public string RarityHelp = "This is the rarity of the pickaxe. The rarity determines the border on the inventory icon.\nCommon=Grey Border\nUncommon=Blue Border\nRare=Gree Border\nLegendary=Purple Border\nIf unsure, just put common.";
			public string DescriptionHelp = "This is the description that is shown while crafting. You can type what you want here.";
			public string ShortDescriptionHelp = "The item's in game name goes here.EX) Copper Pickaxe";
			public string CraftingPicHelp = "This is the name of the picture that will show up when you are crafting that item or just looking at the recipe.\nPlease make sure to include the extension after the name.\nEX MyPickaxeBig.png";
			public string EquipPicHelp = "This is the name of the picture that will show up when you are holding that item.\nPlease make sure to include the extension after the name.\nEX MyPickaxe.png";
			public string DurabilityHelp = "This is the number of objects (blocks, furniture, etc) that you can break before your tool breaks.\nThe higher the number means the more things you can break."; 
			public string PowerNormalHelp = "This is how fast your pickaxe breaks things while it still has durability left\nThe higher the number means the faster you can break stuff" ;
			public string PowerBrokenHelp = "This is how fast your pickaxe breaks things when it has no durability left\nThe higher the number means the faster you can break stuff" ;
			public string RadiusHelp = "This is the area of blocks that your pickaxe can break. The standard pickaxe in Starbound has a radius of 3.\nEX) Radius of 5 can break a 5x5 area of blocks.\nDO NOT try to exceed a value of 7, as Starbound will crash!!!" ;
			
			// These are placement floats to easily move GUI around.
			public float GuiPlacementY1 = 0.9f; // 0.9f for bottom placement 
			public float GuiPlacementX1 = 0.2f; //0.2f for left alignment
			public float GuiPlacementY2 = 0.9f; // 0.9f for bottom placement
			public float GuiPlacementX2 = 0.5f; // 0.5f for middle alignment
			
			// These are the string variables for the file
			public string mainfoldertree="items"; // This folder, and underfolder are where the file will actully be put
			public string newfoldername="tools";
			public string fileName="Drill Name Here"; // This is what is required for the file to be usable and to stay in the same folder
			// These are the information you can chage in the file. They are all strings, even if they are not in the file as strings
			public string Component1="InventoryIcon.png"; // This is the image used in the crafting inventory menu when crafting
			public string Component2="common"; // Shild be left alone unless you can code C#. Should always be useable though.
			public string Component3="Your Description Here"; // This is the description your item will have when you clikc the question mark
			public string Component4="In Game Name"; // The shortDescription is like what the game refers to it as, EX) Steak, Bucket of Water (As with the default items)
			public string Component5="CraftingPicture.png"; // put whatever file name you want to show up when you click on crafting
			public string Component6="EquipedPicture.png"; // put whatever file name you want to show up when you have the pickaxe equiped
			/// <summary>
			/// Components 7 to 10 are kept as strings, but they must hold numbers for SaveSafety to
			/// write the file.
			/// </summary>
			public string Component7="300"; // How many uses the pickaxe gets
			public string Component8="1.0"; // How much damage it deals when it is new
			public string Component9="0.4"; // How much damage it deals when it is broken
			public string Component10="3"; // How far out you pickaxe hit when you dig
			public string directory = "woo"; // This var is what we use later for finding your folder
			Rect windowRect;
			void Start (){
				// The help window's rectangle is computed once from the screen size at start. On
				// 1920x1080 it is x 1440, y 108, width 460.8, height 756. Its contents are laid
				// out as fractions of this rectangle.
				windowRect = new Rect(Screen.width*0.75f ,Screen.height*0.1f,Screen.width*0.24f,Screen.height*0.7f );
				directory = Path.GetDirectoryName("Starbound.exe"); // Yay Checking for default location
			}
					void OnGUI() {
						
						DisplayFields ();
						GUI.Label (new Rect (Screen.width * 0.1f, Screen.height * 0.1f, Screen.width * 0.2f, Screen.height * 0.1f), "PickAxe Name");
						GUI.Label (new Rect (Screen.width * 0.1f, Screen.height * 0.2f, Screen.width * 0.2f, Screen.height * 0.1f), "Inventory Icon");
						// The 50-character cap matters because fileName becomes a folder name and
						// a file name, and it is also the itemName.
						fileName = GUI.TextArea (new Rect (Screen.width * 0.2f, Screen.height * 0.1f, Screen.width * 0.2f, Screen.height * 0.05f),fileName,50);	// first 4 numbers are placement and size of our text field, fileName is what we write to, 50 is the max # of characters
						GUI.Label (new Rect (Screen.width * 0.1f, Screen.height * 0.8f, Screen.width * 0.2f, Screen.height * 0.1f), "Radius: ");
						Component10 = GUI.TextArea (new Rect (Screen.width * 0.2f, Screen.height * 0.8f, Screen.width * 0.2f, Screen.height * 0.05f),Component10,50);	
						GUI.Label (new Rect (Screen.width * 0.1f, Screen.height * 0.7f, Screen.width * 0.2f, Screen.height * 0.1f), "Equiped Graphic:");
						Component6 = GUI.TextArea (new Rect (Screen.width * 0.2f, Screen.height * 0.7f, Screen.width * 0.2f, Screen.height * 0.05f),Component6,50);	
						// This is the text box that displays our help information, which we changed on the top of this script
						if (window ==true) {
							// GUI.Window returns the rectangle, so assigning it back keeps the
							// window where it was drawn. The window is only drawn while window is
							// true.
							windowRect = GUI.Window(0,windowRect,windowFunction, "Info");
						}	
						//All information above are the labels on the prefab, and all of the windows. Now, the proceeding code below is all of the buttons, so they are later in the list		
						
						// Buttons Placement
						if (GUI.Button (new Rect (Screen.width * GuiPlacementX1, Screen.height * GuiPlacementY1, Screen.width * 0.2f, Screen.height * 0.1f), "Save")) {
							SaveSafety(); // this is the save button
						}
						if (GUI.Button (new Rect (Screen.width * GuiPlacementX2, Screen.height * GuiPlacementY2, Screen.width * 0.2f, Screen.height * 0.1f), "Back\\Cancel")) {
							Application.LoadLevel ("ToolMenu"); // this is the back\cancel button
						}
						
						// This is our help text next to the fields to know what to put into a spot :)
						if (GUI.Button (new Rect (Screen.width *GuiPlacementX1*2f, Screen.height*0.1f , 30f, 30f), "?")) {
							window =true;
							windownum =1;
						}// Notice the ?'s by each help menu change to a different window num, which is explained in the window Function at the bottom
						if (GUI.Button (new Rect (Screen.width *GuiPlacementX1*2f, Screen.height*0.2f , 30f, 30f), "?")) {
							window =true;
							windownum =2;
						}
						if (GUI.Button (new Rect (Screen.width *GuiPlacementX1*2f, Screen.height*0.3f , 30f, 30f), "?")) {
							window =true;
							windownum =3;
						}
						if (GUI.Button (new Rect (Screen.width *GuiPlacementX1*2f, Screen.height*0.4f , 30f, 30f), "?")) {
							window =true;
							windownum =4;
						}
						if (GUI.Button (new Rect (Screen.width *GuiPlacementX1*2f, Screen.height*0.5f , 30f, 30f), "?")) {
							window =true;
							windownum =5;
						}
						if (GUI.Button (new Rect (Screen.width *GuiPlacementX1*2f, Screen.height*0.6f , 30f, 30f), "?")) {
							window =true;
							windownum =6;
						}
						if (GUI.Button (new Rect (Screen.width *GuiPlacementX1*2f, Screen.height*0.7f , 30f, 30f), "?")) {
							window =true;
							windownum =7;
						}	
						// This row is Radius, so it opens help 11, not 8. The numbers follow the
						// branches in windowFunction, not the row order.
						if (GUI.Button (new Rect (Screen.width *GuiPlacementX1*2f, Screen.height*0.8f , 30f, 30f), "?")) {
							window =true;
							windownum =11;
						}
						// The right-column ? buttons open 9 for Durability, 10 for Normal Power
						// and 8 for Damaged Power.
						if (GUI.Button (new Rect (Screen.width *0.65f, Screen.height*0.1f , 30f, 30f), "?")) {
							window =true;
							windownum =9;
						}
						if (GUI.Button (new Rect (Screen.width *0.65f, Screen.height*0.2f , 30f, 30f), "?")) {
							window =true;
							windownum =10;							
						}
						if (GUI.Button (new Rect (Screen.width *0.65f, Screen.height*0.3f , 30f, 30f), "?")) {
							window =true;
							windownum =8;
						}	
				} // End of main GUI

					// Window function is here:
					void windowFunction (int windowID){
						
						// At most one branch matches windownum. Close only clears window, which
						// stops OnGUI from drawing the window on the next pass. windownum keeps
						// its last value.
						if (windownum == 1) {
							GUI.Label (new Rect (windowRect.width * .05f, windowRect.height * .05f, windowRect.width * .9f, windowRect.height * .8f), NameHelp);
							if (GUI.Button(new Rect(windowRect.width * .7f, windowRect.height * .85f, windowRect.width *0.2f, windowRect.height *.1f), "Close")){
								window =false;
							}
						}
						if (windownum == 2) {
							GUI.Label (new Rect (windowRect.width * .05f, windowRect.height * .05f, windowRect.width * .9f, windowRect.height * .8f), InventoryIconHelp );
							if (GUI.Button(new Rect(windowRect.width * .7f, windowRect.height * .85f, windowRect.width *0.2f, windowRect.height *.1f), "Close")){
								window =false;
							}
						}
						if (windownum == 3) {
							GUI.Label (new Rect (windowRect.width * .05f, windowRect.height * .05f, windowRect.width * .9f, windowRect.height * .8f), RarityHelp);
							if (GUI.Button(new Rect(windowRect.width * .7f, windowRect.height * .85f, windowRect.width *0.2f, windowRect.height *.1f), "Close")){
								window =false;
							}
						}
						if (windownum == 4) {
							GUI.Label (new Rect (windowRect.width * .05f, windowRect.height * .05f, windowRect.width * .9f, windowRect.height * .8f), DescriptionHelp );
							if (GUI.Button(new Rect(windowRect.width * .7f, windowRect.height * .85f, windowRect.width *0.2f, windowRect.height *.1f), "Close")){
								window =false;
							}
						}	
						if (windownum == 5) {
							GUI.Label (new Rect (windowRect.width * .05f, windowRect.height * .05f, windowRect.width * .9f, windowRect.height * .8f), ShortDescriptionHelp );
							if (GUI.Button(new Rect(windowRect.width * .7f, windowRect.height * .85f, windowRect.width *0.2f, windowRect.height *.1f), "Close")){
								window =false;
							}
						}	
						if (windownum == 6) {
							GUI.Label (new Rect (windowRect.width * .05f, windowRect.height * .05f, windowRect.width * .9f, windowRect.height * .8f), CraftingPicHelp );
							if (GUI.Button(new Rect(windowRect.width * .7f, windowRect.height * .85f, windowRect.width *0.2f, windowRect.height *.1f), "Close")){
								window=false;
							}
						}	
						if (windownum == 7) {
							GUI.Label (new Rect (windowRect.width * .05f, windowRect.height * .05f, windowRect.width * .9f, windowRect.height * .8f), EquipPicHelp );
							if (GUI.Button(new Rect(windowRect.width * .7f, windowRect.height * .85f, windowRect.width *0.2f, windowRect.height *.1f), "Close")){
								window=false;
							}
						}	
						if (windownum == 8) {
							GUI.Label (new Rect (windowRect.width * .05f, windowRect.height * .05f, windowRect.width * .9f, windowRect.height * .8f), PowerBrokenHelp );
							if (GUI.Button(new Rect(windowRect.width * .7f, windowRect.height * .85f, windowRect.width *0.2f, windowRect.height*.1f), "Close")){
								window=false;
							}
						}	
						if (windownum == 9) {
							GUI.Label (new Rect (windowRect.width * .05f, windowRect.height * .05f, windowRect.width * .9f, windowRect.height * .8f), DurabilityHelp );
							if (GUI.Button(new Rect(windowRect.width * .7f, windowRect.height * .85f, windowRect.width *0.2f, windowRect.height *.1f), "Close")){
								window=false;
							}
						}	
						if (windownum == 10) {
							GUI.Label (new Rect (windowRect.width * .05f, windowRect.height * .05f, windowRect.width * .9f, windowRect.height * .8f), PowerNormalHelp );
							if (GUI.Button(new Rect(windowRect.width * .7f, windowRect.height * .85f, windowRect.width *0.2f, windowRect.height *.1f), "Close")){
								window=false;
							}
						}	
						if (windownum == 11) {
							GUI.Label (new Rect (windowRect.width * .05f, windowRect.height * .05f, windowRect.width * .9f, windowRect.height * .8f), RadiusHelp );
							if (GUI.Button(new Rect(windowRect.width * .7f, windowRect.height * .85f, windowRect.width *0.2f, windowRect.height *.1f), "Close")){
								window=false;
							}
						}				
					}
	// End of window function	
		
				
	void SaveSafety() {
				// Nothing is written unless all four numeric fields pass this check. They go into
				// the file unquoted and unescaped, so anything that is not numeric text would
				// break the output.
				if (!GlobalHandler.AreNumbers(Component7, Component8, Component9, Component10))
				{
					return;
				}
				Application.LoadLevel ("ToolMenu"); // sends you back to main menu, no error, no other window, nothing extra.
				// AKA, nothing will sshow up.
				Debug.Log ("Starbound not in default location loacation. Extracting to desktop.");
						// The parent items\tools folder is created before the per-tool folder
						// beneath it.
						if (!Directory.Exists (directory + GlobalHandler.modHandler + "\\" +mainfoldertree+"\\"+newfoldername)) {
								Directory.CreateDirectory (directory + GlobalHandler.modHandler + "\\" +mainfoldertree+"\\"+newfoldername);
						} else {
				Debug.Log (fileName + " already exists.");
						}
						
						// For fileName "Drill", the result is
						// ...\items\tools\Drill\Drill.miningtool. fileName is used both as the
						// folder and as the file name, and the separators are Windows backslashes.
						if (!Directory.Exists (directory + GlobalHandler.modHandler + "\\" +mainfoldertree+"\\"+newfoldername+"\\"+fileName)) {
								Directory.CreateDirectory (directory + GlobalHandler.modHandler + "\\" +mainfoldertree+"\\"+newfoldername+"\\"+fileName);
						} else {
				Debug.Log (fileName + " already exists.");
						}
						
						// An existing .miningtool is never overwritten, only logged. Because the
						// .frames file is written inside the else branch, it is also left
						// untouched in that case.
						if (File.Exists (directory + GlobalHandler.modHandler + "\\" +mainfoldertree+"\\"+newfoldername+"\\"+fileName+"\\"+fileName+".miningtool")) {
				Debug.Log (fileName + ".miningtool already exists.");
						} else {
								
								StreamWriter sw1 = File.CreateText (directory + GlobalHandler.modHandler + "\\" +mainfoldertree+"\\"+newfoldername+"\\"+fileName+"\\"+fileName+".miningtool");
				// we use sw1.WriteLine("") to write \ Create each line of the file. Anything that should be a string is in quotes, and checking out the 
				// .miningtool reference file can let you know what everything is for in the file.
				sw1.WriteLine("{");
							// Every value placed between quotes goes through GlobalHandler.Escape.
							// The four numeric fields are written bare, which is why SaveSafety
							// checks them first.
							sw1.WriteLine("\"itemName\" : \"" + GlobalHandler.Escape(fileName) + "\",");
							sw1.WriteLine("\"inventoryIcon\" : \"" + GlobalHandler.Escape(Component1) + "\",");
							sw1.WriteLine("\"dropCollision\" : [-4.0 , -3.0 , 4.0 , 3.0],"); 
							sw1.WriteLine("\"maxStack\" : 1,");
							sw1.WriteLine("\"rarity\" : \"" + GlobalHandler.Escape(Component2) + "\",");
							sw1.WriteLine("\"inspectionKind\" : \"tool\",");
							sw1.WriteLine("\"description\" : \"" + GlobalHandler.Escape(Component3) + "\",");
							sw1.WriteLine("\"shortdescription\" : \"" + GlobalHandler.Escape(Component4) + "\",");
							sw1.WriteLine("\"largeImage\" : \"" + GlobalHandler.Escape(Component5) + "\",");
							// The ":{frame}" suffix selects a frame from the sheet described by
							// the .frames file. "frames" : 5 must stay equal to the 5 in
							// "dimensions" : [5, 1] below.
							sw1.WriteLine("\"image\" : \""+ GlobalHandler.Escape(Component6) + ":{frame}\",");
							sw1.WriteLine("\"frames\" : 5,");
							sw1.WriteLine("\"animationcycle\" : 0.1,");

							sw1.WriteLine("\"pointable\" : true,");
							sw1.WriteLine("\"handPosition\" : [-8, 1],");
							sw1.WriteLine("\"fireTime\" : 0.1,");
							sw1.WriteLine("\"swingStart\" : 0,");
							sw1.WriteLine("\"swingFinish\" : 0,");
							// Component10 is written as typed. Only its numeric form is checked;
							// the limit in RadiusHelp is not applied here.
							sw1.WriteLine("\"blockRadius\" : "+Component10+",");
							sw1.WriteLine("\"altBlockRadius\" : 1,");

							sw1.WriteLine("\"twoHanded\" : true,");
							sw1.WriteLine("\"idleSound\" : \"/sfx/tools/chainsaw_idle.wav\",");
							sw1.WriteLine("\"strikeSound\" : \"/sfx/tools/pickaxe_hit.wav\",");
							sw1.WriteLine("\"breakSound\" : \"/sfx/tools/pickaxe_break.wav\",");
							sw1.WriteLine("\"durability\" : "+Component7+",");
							sw1.WriteLine("\"durabilityPerUse\" : 1,");
							sw1.WriteLine("\"tileDamage\" : "+Component8+",");
							sw1.WriteLine("\"tileDamageBlunted\" : "+Component9+",");
							// harvestLevel is the last property, so it has no trailing comma.
							// Adding a property after it means adding a comma to this line.
							sw1.WriteLine("\"harvestLevel\" : 99");
							sw1.WriteLine("}");	
						sw1.Flush();
						sw1.Close();
						sw1.Dispose();
								
							// This shares fileName as its base name and folder with the
							// .miningtool, so both files always land side by side.
							StreamWriter frames = File.CreateText (directory + GlobalHandler.modHandler + "\\" +mainfoldertree+"\\"+newfoldername+"\\"+fileName+"\\"+fileName+".frames");
							frames.WriteLine("{");
							frames.WriteLine("\"frameGrid\" : { "); 
							// The grid is five cells of 18 by 9 in a single row, so the equip
							// image is laid out as 90 by 9 in total.
							frames.WriteLine("\"size\" : [18, 9], "); 
							frames.WriteLine("\"dimensions\" : [5, 1] "); 
							frames.WriteLine("},"); 
							frames.WriteLine("\"aliases\" : { "); 
							frames.WriteLine("\"idle\" : \"0\" "); 
							frames.WriteLine("}"); 
							frames.WriteLine("}"); 
							frames.Flush();
						frames.Close();
						frames.Dispose();
					}	
				}
		/// <summary>
		/// This draws the remaining left-column fields (Components 1 to 5) and the right column
		/// (Durability and power). fileName, Component6 and Component10 are drawn in OnGUI instead.
		/// </summary>
		void DisplayFields ()	{
				Component1 = GUI.TextArea (new Rect (Screen.width * 0.2f, Screen.height * 0.2f, Screen.width * 0.2f, Screen.height * 0.05f),Component1,50);	
				GUI.Label (new Rect (Screen.width * 0.1f, Screen.height * 0.3f, Screen.width * 0.2f, Screen.height * 0.1f), "Rarity:");
				Component2 = GUI.TextArea (new Rect (Screen.width * 0.2f, Screen.height * 0.3f, Screen.width * 0.2f, Screen.height * 0.05f),Component2,50);	
				GUI.Label (new Rect (Screen.width * 0.1f, Screen.height * 0.4f, Screen.width * 0.2f, Screen.height * 0.1f), "Description:");
				// Description is the only field allowed 200 characters. Every other text area is
				// capped at 50.
				Component3 = GUI.TextArea (new Rect (Screen.width * 0.2f, Screen.height * 0.4f, Screen.width * 0.2f, Screen.height * 0.05f),Component3,200);	
				GUI.Label (new Rect (Screen.width * 0.1f, Screen.height * 0.5f, Screen.width * 0.2f, Screen.height * 0.1f), "Short Descirption:");
				Component4 = GUI.TextArea (new Rect (Screen.width * 0.2f, Screen.height * 0.5f, Screen.width * 0.2f, Screen.height * 0.05f),Component4,50);	
				GUI.Label (new Rect (Screen.width * 0.1f, Screen.height * 0.6f, Screen.width * 0.2f, Screen.height * 0.1f), "Crafting Picture:");
				Component5 = GUI.TextArea (new Rect (Screen.width * 0.2f, Screen.height * 0.6f, Screen.width * 0.2f, Screen.height * 0.05f),Component5,50);
				
				
				GUI.Label (new Rect (Screen.width * 0.45f, Screen.height * 0.1f, Screen.width * 0.2f, Screen.height * 0.1f), "Durability");
				Component7 = GUI.TextArea (new Rect (Screen.width * 0.55f, Screen.height * 0.1f, Screen.width * 0.1f, Screen.height * 0.05f),Component7,50);	
				GUI.Label (new Rect (Screen.width * 0.45f, Screen.height * 0.2f, Screen.width * 0.2f, Screen.height * 0.1f), "Normal Power");
				Component8 = GUI.TextArea (new Rect (Screen.width * 0.55f, Screen.height * 0.2f, Screen.width * 0.1f, Screen.height * 0.05f),Component8,50);	
				GUI.Label (new Rect (Screen.width * 0.45f, Screen.height * 0.3f, Screen.width * 0.2f, Screen.height * 0.1f), "Damaged Power");
				Component9 = GUI.TextArea (new Rect (Screen.width * 0.55f, Screen.height * 0.3f, Screen.width * 0.1f, Screen.height * 0.05f),Component9,50);	
				
				// take notice also that in the top of the script, we put a biunch of help strings, which we display each time we clikc a ? button, to describe what
				// the text field is about
			
}//This is the end of the method
 } // End of script
