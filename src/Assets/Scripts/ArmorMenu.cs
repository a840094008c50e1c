/*
 * Draws a menu on every GUI pass that opens one of three armor editor scenes or returns to the sub
 * menu, and shows the loaded mod in the bottom-right corner. Button positions are screen fractions
 * held in inspector-editable fields, so the layout scales with resolution. The buttons appear only
 * while showGUIOutline is true.
 */
using UnityEngine;

public class ArmorMenu : MonoBehaviour {
	
	public Texture menu_texture;
	public GUIStyle button_texture1;

	//first row
	public float GuiPlacementY1 = 0.1f;
	public float GuiPlacementY2 = 0.1f;
	public float GuiPlacementY3 = 0.3f;
	public float GuiPlacementY4 = 0.3f;
	public float GuiPlacementY5 = 0.8f;
	public float GuiPlacementY6 = 0.1f;

	public float GuiPlacementX1 = 0.1f;
	public float GuiPlacementX2 = 0.3f;
	public float GuiPlacementX3 = 0.1f;
	public float GuiPlacementX4 = 0.3f;
	public float GuiPlacementX5 = 0.4f;
	public float GuiPlacementX6 = 0.5f;


	public bool showGUIOutline = true;

	void Start()
	{
		print("Hey World!");
	}
	void OnGUI()
	{
		GUI.Label(new Rect(Screen.width * 0.8f,Screen.height * 0.9f,Screen.width * 0.2f,Screen.height * 0.1f), "Mod Loaded : " + GlobalHandler.modHandler);
		if(showGUIOutline == true)
			{
			// Each button is 15% of screen width by 10% of height; on 1920x1080 with X1 = 0.1 and
			// Y1 = 0.1 it sits at (192, 108) and is 288x108 pixels.
			if (GUI.Button(new Rect(Screen.width * GuiPlacementX1,Screen.height * GuiPlacementY1,Screen.width * 0.15f,Screen.height * 0.1f), "New Pants Armor")) 
				{
					Application.LoadLevel("NewArmorPants");
				}
			if (GUI.Button(new Rect(Screen.width * GuiPlacementX2,Screen.height * GuiPlacementY2,Screen.width * 0.15f,Screen.height * 0.1f), "New Head Armor")) 
				{
					Application.LoadLevel("NewArmorHat");
				}
			if (GUI.Button(new Rect(Screen.width * GuiPlacementX3,Screen.height * GuiPlacementY3,Screen.width * 0.15f,Screen.height * 0.1f), "New Chest Armor")) 
				{
					Application.LoadLevel("NewArmorChest");
				}
			// The else below binds to this Back test, so on every pass where Back is not clicked
			// an empty button styled by button_texture1 is drawn at the chest-armor position, half
			// the screen wide.
			if (GUI.Button(new Rect(Screen.width * GuiPlacementX5,Screen.height * GuiPlacementY5,Screen.width * 0.15f,Screen.height * 0.1f), "Back")) 
				{
					Application.LoadLevel("Sub_Menu");
				}
				
			else
			if (GUI.Button(new Rect(Screen.width * GuiPlacementX3,Screen.height * GuiPlacementY3,Screen.width * 0.5f,Screen.height * 0.1f), "", button_texture1)) 
				{
					
				}

			}
		}  
	}
