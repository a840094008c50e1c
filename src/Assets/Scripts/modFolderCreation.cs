/*
 * Lets the user name a mod and a Starbound version, then creates the mod's folder and a .modinfo
 * JSON file. OnGUI redraws the two text areas, the Save button and two help buttons on each pass,
 * and help text appears in GUI.Window 0 according to window and windownum. SaveSafety rejects a
 * blank name, requests the Sub_Menu scene and stores the name in GlobalHandler.modHandler, which
 * NewThrowable's save uses as the mod folder in its paths.
 */
using UnityEngine;
using System.IO;

//Top level mod folder creation

public class modFolderCreation : MonoBehaviour
{

	public float GuiPlacementY1;
	public float GuiPlacementX1;
	public float GuiPlacementY2;
	public float GuiPlacementX2;

	public bool window;
	public int windownum;

	/// <summary>
	/// Static, so the entered version outlives this component and is shared by every instance.
	/// </summary>
	public static string version = "VersionHere";
	public string ModNameHelp = "This is the name of the folder and modinfo file that will be created inside of the Starbound/mods directory.";
	public string VersionHelp = "This is the version of Starbound that your mod will be compatable with.";
	public string fileName = "ModNameHere";
	
	private Rect windowRect;
	
	public string directory = "woo";
	void Start()
	{
		windowRect = new Rect(Screen.width * 0.8f, Screen.height * 0.4f, 200, 200);
		directory = Path.GetDirectoryName("Starbound.exe");
	}
	void OnGUI ()
	{
		GUI.Label(new Rect(Screen.width * 0.1f, Screen.height * 0.1f, Screen.width * 0.2f, Screen.height * 0.1f),
			      "ModName"
		          );
		
		GUI.Label(new Rect(Screen.width * 0.1f, Screen.height * 0.2f, Screen.width * 0.2f, Screen.height * 0.1f),
			      "Version"
		          );




		fileName = GUI.TextArea(new Rect(Screen.width*0.2f,Screen.height * 0.1f, Screen.width * 0.2f, Screen.height * 0.1f), fileName, 50);
		
		version = GUI.TextArea(new Rect(Screen.width*0.2f,Screen.height * 0.2f, Screen.width * 0.2f, Screen.height * 0.1f), version, 50);
		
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
			SaveSafety();
		}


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
	}
	
	private void windowFunction(int windowID)
	{
		if(windownum == 1)
		{
			GUI.Label(new Rect(20, 20,
			                   150,
			                   150),
			          ModNameHelp
			          );
		}
		
		if(windownum == 2)
		{
			GUI.Label(new Rect(20, 20,
			                   150,
			                   150),
			          VersionHelp
			          );
		}
		
		// The Close button is drawn for every windownum, unlike the help labels above it.
		if(GUI.Button(new Rect(4, 160, 60, 20),"Close"))
		{
			window = false;
		}

	}
	void SaveSafety()
	{
		// A blank or whitespace-only name opens the mod name help instead of saving.
		if (fileName.Trim() == "")
		{
			window = true;
			windownum = 1;
			return;
		}
		Application.LoadLevel("Sub_Menu");
		// Set before any folder is created, so later screens get the mod name even if the disk
		// steps below throw.
		GlobalHandler.modHandler = fileName;

		Debug.Log("Starbound not in default location loacation. Extracting to desktop.");


		
		if (!Directory.Exists(directory + fileName)) 
		{
			Directory.CreateDirectory(directory + fileName);
		} 
		else 
		{
			Debug.Log(fileName + " already exists.");
		}
		
		// Stores the mod name under the PlayerPrefs key "Text Area".
		PlayerPrefs.SetString("Text Area",fileName);
		
		// An existing .modinfo is kept as it is; a new one gets "path" set to "." and an empty
		// dependencies list.
		if (File.Exists(directory + fileName+"\\"+fileName+".modinfo")) 
		{
			Debug.Log(fileName + ".modinfo already exists.");
		} 
		else 
		{			
			
			StreamWriter sw = File.CreateText(directory + fileName+"\\"+fileName+".modinfo");
			sw.WriteLine("{");
			sw.WriteLine("\"name\" : \"" + GlobalHandler.Escape(fileName) + "\",");
			sw.WriteLine ("\"version\" : \"" + GlobalHandler.Escape(version) + "\",");
			sw.WriteLine ("\"path\" : \".\",");
			sw.WriteLine ("\"dependencies\" : []");
			sw.WriteLine("}");
			
			sw.Flush();
			sw.Close();
			sw.Dispose();
		}

		
		
	}
}
