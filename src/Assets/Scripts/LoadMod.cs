/*
 * Lets the user name an existing mod folder and opens the Sub_Menu scene if that folder exists,
 * with the name kept in GlobalHandler.modHandler. On Save, OnGUI calls SaveString; if the folder
 * is missing, SaveString raises the Info window, and windowFunction picks that window's text from
 * windownum.
 */
using UnityEngine;

 public class LoadMod : MonoBehaviour
 {
	 public float GuiPlacementY1;
	 public float GuiPlacementX1;
	 public float GuiPlacementY2;
	 public float GuiPlacementX2;
	
	public bool window;
	public int windownum;

	 public string ModNameHelp = "This is the name of the folder and modinfo file that already exist inside of the Starbound/mods directory.";
	 public string NotFound = "The directory you requested does not exist. Please make sure the filename is correct.";
	
	
	 public string directory = "woo";

	 /// <summary>
	 /// Read once when the component is created, so the field starts with whatever name
	 /// GlobalHandler.modHandler held at that moment.
	 /// </summary>
	 public string fileName = GlobalHandler.modHandler;
	
    private Rect windowRect;
	
	void Start()
	{
		windowRect = new Rect(Screen.width*.8f, Screen.height*.4f, 200, 200);
		directory = System.IO.Path.GetDirectoryName(@"Starbound.exe");
	}
	void OnGUI () 
	{
		
		// The third argument caps the typed text at 50 characters.
		fileName = GUI.TextArea(new Rect(Screen.width*.2f, Screen.height*.1f, 200, 30), fileName, 50);
	
		if(window)
		{
			windowRect = GUI.Window(0, windowRect, windowFunction, "Info");
			
		}
		
		if(GUI.Button(new Rect(Screen.width*GuiPlacementX1, Screen.height*GuiPlacementY1, Screen.width*.2f, Screen.height*.1f), "Save"))
		{
			SaveString ();
		}
		if(GUI.Button(new Rect(Screen.width*GuiPlacementX2, Screen.height*GuiPlacementY2, Screen.width*.2f, Screen.height*.1f), "Cancel/Go Back"))
		{
			Application.LoadLevel("New_EditMod");
		}
		if(GUI.Button(new Rect(Screen.width*.35f, Screen.height*.1f, 30, 30), "?"))
		{
			window = true;
			windownum = 1;
		}
	}
	void SaveString()
	{
		// The shared name is set before the check, so it holds the typed text even when the folder
		// is not found.
		GlobalHandler.modHandler = fileName;
		if (System.IO.Directory.Exists(@directory + @GlobalHandler.modHandler))
		{
			Debug.Log (@fileName + "Loaded Sucessfully.");
			GlobalHandler.modHandler = fileName;
			Application.LoadLevel("Sub_Menu");
		} else {
			Debug.Log(@fileName +" doesnt exists.");
			windownum = 2;
			window = true;
		}
	}
	void windowFunction(int windowID)
	{
		// windownum 1 shows the help requested by the ? button and 2 the not-found text from
		// SaveString; Close resets it to 0.
		if(windownum == 1)
		{
			GUI.Label(new Rect(20,20,150,150), ModNameHelp);
		}
		if(windownum == 2)
		{
			GUI.Label(new Rect(20,20,150,150), NotFound);
		}
		
		if(GUI.Button(new Rect(4, 160, 60, 20), "Close"))
		{	window = false;
			windownum = 0;
		}
	}
}
