/*
 * Menu for adding objects to the loaded mod: a corner label shows the name in
 * GlobalHandler.modHandler, which LoadMod sets, New Crafting Table opens the NewCraftingTable
 * scene and Back returns to Sub_Menu.
 */
using UnityEngine;

 public class ObjectMenu : MonoBehaviour
 {
	 public Texture menu_texture;
	 public GUIStyle button_texture1;
	 /// <summary>
	 /// Placement fields are fractions of the screen; by default New Crafting Table and New
	 /// Furniture share the top row at a tenth of the height, New Crop sits below the first, and
	 /// Back is near the bottom.
	 /// </summary>
	 public float GuiPlacementY1 = .1f;
	 public float GuiPlacementY2 = .1f;
	 public float GuiPlacementY3 = .3f;
	 public float GuiPlacementY4 = .3f;
	 public float GuiPlacementY5 = .8f;
	 public float GuiPlacementY6 = .1f;
	
	 public float GuiPlacementX1 = .1f;
	 public float GuiPlacementX2 = .3f;
	 public float GuiPlacementX3 = .1f;
	 public float GuiPlacementX4 = .3f;
	 public float GuiPlacementX5 = .4f;
	 public float GuiPlacementX6 = .5f;

	
	public bool showGUIOutline = true;

	
	void Start()
	{	
		print ("Hey World!");
	}
	void OnGUI ()
	{
		
		GUI.Label(new Rect(Screen.width*.8f, Screen.height*.9f, Screen.width*.2f, Screen.height*.1f), "Mod Loaded : " + GlobalHandler.modHandler);
		
		if (showGUIOutline)
		{
			// Each button is 15 percent of the screen wide and 10 percent high.
			if (GUI.Button(new Rect(Screen.width*GuiPlacementX1, Screen.height*GuiPlacementY1, Screen.width*.15f, Screen.height*.1f), "New Crafting Table"))
			{
				Application.LoadLevel("NewCraftingTable");
			}
			if (GUI.Button(new Rect(Screen.width*GuiPlacementX2, Screen.height*GuiPlacementY2, Screen.width*.15f, Screen.height*.1f), "New Furniture"))
			{
			}
			if (GUI.Button(new Rect(Screen.width*GuiPlacementX3, Screen.height*GuiPlacementY3, Screen.width*.15f, Screen.height*.1f), "New Crop"))
			{
			}

			if (GUI.Button(new Rect(Screen.width*GuiPlacementX5, Screen.height*GuiPlacementY5, Screen.width*.15f, Screen.height*.1f), "Back"))
			{
				
				Application.LoadLevel("Sub_Menu");

			}
			
			else
			if (GUI.Button(new Rect(Screen.width*GuiPlacementX3, Screen.height*GuiPlacementY3, Screen.width*.5f, Screen.height*.1f), string.Empty, button_texture1)){
				//works the same way as a regular Button.
			}
		}
	}
}
