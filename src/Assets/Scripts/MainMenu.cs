/*
 * Draws the title menu's buttons, each placed by its X/Y fields as fractions of the screen size
 * and sized a fifth of the width by a tenth of the height; Play opens the New_EditMod scene and
 * Quit closes the application.
 */
using UnityEngine;

 public class MainMenu : MonoBehaviour
 {
	 public Texture menu_texture;
	 public GUIStyle button_texture1;
	 public float GuiPlacementY1;
	 public float GuiPlacementY2;
	 public float GuiPlacementY3;
	 public float GuiPlacementY4;
	 public float GuiPlacementY5;
	 public float GuiPlacementX1;
	 public float GuiPlacementX2;
	 public float GuiPlacementX3;
	 public float GuiPlacementX4;
	 public float GuiPlacementX5;
	
	/// <summary>
	/// The buttons are drawn only while this is true.
	/// </summary>
	public bool showGUIOutline = true;

	
	void Start()
	{	
		print ("Hey World!");
	}
	void OnGUI ()
	{
		if (showGUIOutline)
		{
			if (GUI.Button(new Rect(Screen.width*GuiPlacementX1, Screen.height*GuiPlacementY1, Screen.width*.2f, Screen.height*.1f), "Play"))
			{
				Application.LoadLevel("New_EditMod");
			}
			if (GUI.Button(new Rect(Screen.width*GuiPlacementX2, Screen.height*GuiPlacementY2, Screen.width*.2f, Screen.height*.1f), "Options"))
			{
			}
			if (GUI.Button(new Rect(Screen.width*GuiPlacementX3, Screen.height*GuiPlacementY3, Screen.width*.2f, Screen.height*.1f), "About"))
			{
			}
			// The styled button after the else is drawn only on GUI passes where Quit was not
			// clicked.
			if (GUI.Button(new Rect(Screen.width*GuiPlacementX4, Screen.height*GuiPlacementY4, Screen.width*.2f, Screen.height*.1f), "Quit"))
			{
				Application.Quit();
			}

			else
			if (GUI.Button(new Rect(Screen.width*GuiPlacementX3, Screen.height*GuiPlacementY3, Screen.width*.5f, Screen.height*.1f), string.Empty, button_texture1)){
				//works the same way as a regular Button.
			}
		}
	}
}
