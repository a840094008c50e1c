/*
 * Draws a menu on every GUI pass that shows which mod is loaded and, while showGUIOutline is true,
 * offers buttons that each load another scene by name. Button positions are screen fractions taken
 * from the public X and Y fields and scaled by Screen.width and Screen.height, so the layout
 * follows the resolution. Every navigation button is 20% of the screen wide and 10% tall.
 */
using UnityEngine;

public class Sub_Menu : MonoBehaviour {
	public Texture menu_texture;
	/// <summary>
	/// Placement values are fractions of screen size, so 0.1 on a screen 1920 pixels wide puts the
	/// edge at 192 pixels.
	/// </summary>
	public float GuiPlacementY1 = 0.1f;
	public float GuiPlacementY2 = 0.3f;
	public float GuiPlacementY3 = 0.5f;
	public float GuiPlacementY4 = 0.7f;
	public float GuiPlacementY5 = 0.1f;
	public float GuiPlacementY6;
	public float GuiPlacementY7;
	public float GuiPlacementY8;
	public float GuiPlacementY9 = 0.8f;
	public float GuiPlacementX1  = 0.1f;
	public float GuiPlacementX2 = 0.1f;
	public float GuiPlacementX3 = 0.1f;
	public float GuiPlacementX4 = 0.35f;
	public float GuiPlacementX5;
	public float GuiPlacementX6;
	public float GuiPlacementX7;
	public float GuiPlacementX8;
	public float GuiPlacementX9 = 0.4f;
	public bool showGUIOutline = true;
	public int pagenum;
	public GUIStyle button_texture1;


	void Start () {
		print ("Hey World!");
		
	}

	/// <summary>
	/// GUI.Button returns true only on the GUI event in which a click completes, so each click
	/// starts one scene load.
	/// </summary>
	void OnGUI()
	{
		// The label fills the bottom-right fifth of the width and tenth of the height, starting at
		// x = 1536 on a screen 1920 pixels wide.
		GUI.Label(new Rect(Screen.width*0.8f,Screen.height*0.9f,Screen.width*0.2f,Screen.height*.1f),"Mod Loaded : " + GlobalHandler.modHandler);
			// When this is false, only the mod label is drawn and no scene can be reached from
			// this menu.
			if (showGUIOutline)
			{
				if(GUI.Button(new Rect(Screen.width*GuiPlacementX1,Screen.height*GuiPlacementY1,Screen.width*0.2f,Screen.height*.1f ), "New Recipe"))
				{
					Application.LoadLevel("NewRecipe");
				}
				
				if(GUI.Button(new Rect(Screen.width*GuiPlacementX2,Screen.height*GuiPlacementY2,Screen.width*0.2f,Screen.height*.1f ), "Edit Player.Config"))
				{
					Application.LoadLevel("PlayerPrefs");
					
				}
				
				if(GUI.Button(new Rect(Screen.width*GuiPlacementX3,Screen.height*GuiPlacementY3,Screen.width*0.2f,Screen.height*.1f ), "New Item Menu"))
				{
					Application.LoadLevel("ToolMenu");
				}

				if(GUI.Button(new Rect(Screen.width*GuiPlacementX3,Screen.height*GuiPlacementY4,Screen.width*0.2f,Screen.height*.1f ), "New Object Menu"))
				{
					Application.LoadLevel("Object Menu");
				}

				if(GUI.Button(new Rect(Screen.width*GuiPlacementX4,Screen.height*GuiPlacementY5,Screen.width*0.2f,Screen.height*.1f ), "New Armor Menu"))
				{
					Application.LoadLevel("ArmorMenu");
				}
				
				
				
				
				//BackButton
				if(GUI.Button(new Rect(Screen.width*GuiPlacementX9,Screen.height*GuiPlacementY9,Screen.width*0.2f,Screen.height*.1f),"Back"))
				{
					// Goes back to the mod-editing scene.
					Application.LoadLevel("New_EditMod");
				}
				else if(GUI.Button(new Rect(Screen.width*GuiPlacementX3,Screen.height*GuiPlacementY3,Screen.width*0.5f,Screen.height*.1f),
				                   string.Empty,button_texture1))
				{
					
				}
				
				
			}
		}
		
}
