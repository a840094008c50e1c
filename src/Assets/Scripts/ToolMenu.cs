using UnityEngine;
// the ToolMenu script
public class ToolMenu : MonoBehaviour
{
	// the textures that will be used to create the GUI
	public Texture menu_texture;
	public GUIStyle button_texture1;
	// various information for each GUI button
	public float GuiPlacementY1 = 0.1F;
	/// <summary>
	/// Placement values are fractions of the screen, so X2 = 0.3 on a 1920-pixel-wide screen puts
	/// that button's left edge at 576 pixels.
	/// </summary>
	public float GuiPlacementY2 = 0.1F;
	public float GuiPlacementY3 = 0.3F;
	public float GuiPlacementY4 = 0.3F;
	public float GuiPlacementY5 = 0.8F;
	public float GuiPlacementY6 = 0.1F;
	public float GuiPlacementX1 = 0.1F;
	public float GuiPlacementX2 = 0.3F;
	public float GuiPlacementX3 = 0.1F;
	public float GuiPlacementX4 = 0.3F;
	/// <summary>
	/// X5/Y5 place the Back button and X6/Y6 the throwable button, which is not the order the
	/// buttons are drawn in.
	/// </summary>
	public float GuiPlacementX5 = 0.4F;
	public float GuiPlacementX6 = 0.5F;
	// toggle for if the menu buttons are visible
	public bool showGUIOutline = true;
	
	void Start()
	{
		print("Hey World!");
	}
	/// <summary>
	/// Unity calls OnGUI several times per frame, but GUI.Button returns true only on the click
	/// event, so a scene loads once per click.
	/// </summary>
	void OnGUI()
	{
		// shows the current mod loaded
		GUI.Label(new Rect(Screen.width*0.8F, Screen.height*0.9F, Screen.width*0.2F, Screen.height*0.1F), "Mod Loaded : "+GlobalHandler.modHandler);
		// When false, only the mod label is drawn.
		if (showGUIOutline)
		{
			// creates a GUI Button, load new pickaxe screen
			if(GUI.Button(new Rect(Screen.width*GuiPlacementX1, Screen.height*GuiPlacementY1, Screen.width*0.15F, Screen.height*0.1F), "New Pickaxe"))
			{
				// Scene names must match scenes added to the build.
				Application.LoadLevel("NewPickAxe");
			}
			// creates a GUI Button, load new drill screen
			if(GUI.Button(new Rect(Screen.width*GuiPlacementX2, Screen.height*GuiPlacementY2, Screen.width*0.15F, Screen.height*0.1F), "New Drill"))
			{
				Application.LoadLevel("NewMiningDrill");
			}
			// creates a GUI Button, load new flashlight screen
			if(GUI.Button(new Rect(Screen.width*GuiPlacementX3, Screen.height*GuiPlacementY3, Screen.width*0.15F, Screen.height*0.1F), "New Flashlight"))
			{
				Application.LoadLevel("NewFlashlight");
			}
			// creates a GUI Button, load new item screen
			if(GUI.Button(new Rect(Screen.width*GuiPlacementX4, Screen.height*GuiPlacementY4, Screen.width*0.15F, Screen.height*0.1F), "New Item"))
			{
				Application.LoadLevel("NewItem");
			}
			// creates a GUI Button, load new throwable item screen
			if(GUI.Button(new Rect(Screen.width*GuiPlacementX6, Screen.height*GuiPlacementY6, Screen.width*0.15F, Screen.height*0.1F), "New Throwable Item"))
			{
				Application.LoadLevel("NewThrowable");
			}
			// back button, goes to the sub menu (where the tool menu button is)
			if(GUI.Button(new Rect(Screen.width*GuiPlacementX5, Screen.height*GuiPlacementY5, Screen.width*0.15F, Screen.height*0.1F), "Back"))
			{
				Application.LoadLevel("Sub_Menu");
			}
			else if (GUI.Button (new Rect (Screen.width * GuiPlacementX3, Screen.height * GuiPlacementY3, Screen.width * 0.5F, Screen.height * 0.1F), "", button_texture1)) {
					
					}
		}
	}
}
