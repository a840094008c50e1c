/*
 * Offers the choice between making a new mod and editing one: New Mod opens the Menu scene, Edit
 * Mod the LoadMod scene and Back the MainMenu scene, while the ? button opens an Info window with
 * the Help text.
 */
using UnityEngine;

 public class New_editMods : MonoBehaviour
 {
	
	public bool window;
	public int windownum;
	
	public string Help = "New Mod will make a new folder and modinfo in the starbound mod directory.\n While Edit mod will allow you to make changes to already existant mods.";


	 /// <summary>
	 /// Button positions as fractions of the screen width and height; the defaults put New Mod and
	 /// Edit Mod side by side at half height, with Back below them.
	 /// </summary>
	 public float GuiPlacementY1 = .5f;
	 public float GuiPlacementX1 = .25f;

	 public float GuiPlacementY2 = .5f;
	 public float GuiPlacementX2 = .55f;

	 public float GuiPlacementY3 = .8f;
	 public float GuiPlacementX3 = .4f;
	

    private Rect windowRect;

	void Start()
	{
		windowRect = new Rect(Screen.width*.8f, Screen.height*.4f, 200, 200);
		
	}
	void OnGUI ()
	{
		if(window)
		{
			windowRect = GUI.Window(0, windowRect, windowFunction, "Info");
		}
			if (GUI.Button(new Rect(Screen.width*GuiPlacementX1, Screen.height*GuiPlacementY1, Screen.width*.2f, Screen.height*.1f), "New Mod"))
			{
				Application.LoadLevel("Menu");
			}
			if (GUI.Button(new Rect(Screen.width*GuiPlacementX2, Screen.height*GuiPlacementY2, Screen.width*.2f, Screen.height*.1f), "Edit Mod"))
			{
				Application.LoadLevel("LoadMod");
			}
			if (GUI.Button(new Rect(Screen.width*GuiPlacementX3, Screen.height*GuiPlacementY3, Screen.width*.2f, Screen.height*.1f), "Back"))
			{
				Application.LoadLevel("MainMenu");
			}
			
				if (GUI.Button(new Rect(Screen.width*.75f, Screen.height*.5f, 30, 30), "?"))
			{
				window = true;
				windownum = 1;
			}
	}
	void windowFunction(int windowID)
	{
		if(windownum == 1)
		{
			GUI.Label(new Rect(20,20,150,150), Help);
		}
		
		// Close only clears window; windownum stays 1, the only value this class sets.
		if(GUI.Button(new Rect(4, 160, 60, 20), "Close"))
		{	window = false;
		
		}
	}
}
