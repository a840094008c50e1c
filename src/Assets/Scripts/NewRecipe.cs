/*
 * Builds a crafting recipe on screen with Unity's immediate-mode GUI and writes it to disk as a
 * JSON-formatted .Recipe file. OnGUI draws the name, output and crafting-group fields on every GUI
 * event, and calls DisplayFields for as many ingredient rows as counthandler allows (1 to 5).
 * Update picks the step size for the count buttons from the held keys and pushes any count below 1
 * back to 1. The help popup is driven by the window and windownum fields, which windowFunction
 * reads. Pressing Save calls SaveSafety, which requests the Sub_Menu scene and writes the recipe
 * under directory, mod name and "recipes" unless that file already exists.
 */
using System;
using System.IO;
using UnityEngine;
/// <summary>
/// Every editable value lives in a public field. The IMGUI calls take the current value and return
/// the edited one, so each OnGUI pass reads and rewrites the same fields.
/// </summary>
public class NewRecipe : MonoBehaviour
{
    /// <summary>
    /// While true, OnGUI opens the help window on each pass. Every page's Close button sets it back
    /// to false.
    /// </summary>
    public bool window;
    /// <summary>
    /// Selects the help page: 1 name, 2 ingredient count, 3 output, 4 and 5 crafting info, 7
    /// ingredients. No button sets 6, so a 6 would show an empty window.
    /// </summary>
    public int windownum;
    /// <summary>
    /// The help strings are shown verbatim as the label text of their page in windowFunction.
    /// </summary>
    public string ModNameHelp = "This is the name of the Recipe you want to create.";
    public string VersionHelp = "This is the number of different items needed to craft the output. This is maxed at 5.\n\nTo increase or decrease the amount of the item needed, just press the corresponding buttons.\nYou can increment\\decrement by 10 while holding shift, or by 100 while holding control.";
    public string OutputHelp = "This is the name of the item that you recieve from crafting.";
    public string Ingredients = "This is the name of the ingredient's code name used in the crafting recipe.\n\nTo find the ingredient name, you might have to dig a bit through Starbound's assets, but here are a few.\nEX)Game Name: Code Name \nWood Planks : darkwoodmaterial\nIron bar : ironbar : \nPixels : money : \nPlant Fiber : plantfibre : \nYou probably get the idea. Also it's good to note that if you replace the word iron with copper, your recipe will now require copper bars. This works with any ore already in Starbound.\n\nDo look through Starbound's recipe folder inside of your assetts\\unpacked\\recipes to get a better grasp at all of the possible ingredients.";
    public string CraftingHelp = "This is the info of the item you want to craft. Press next for more details.";
    public string CraftingHelp2 = "Here is some of the general formating to make sure you can craft what you want, in the correct place.\nEX) \"craftingtable\" means that you can craft the recipe at the crafting table.\n\"plain\" means that the player can craft this anywhere.\nSo you can just type \"DesiredCraftingStationName\" to craft this recipe at that place. This includes custom crafting stations\nIt is CRITICAL that quotes be used around every word, and a comma be placed after the 2nd quote if you are adding more crafting locations.\n\nThe \"all\" is a filtering category that is used when trying to find craftables of that type, such as tools, or items.\nEX)\"tools\",\"weapon\" ";
    /// <summary>
    /// These are fractions of the screen size. X1 is also doubled to place the "?" buttons, which
    /// gives 0.4 of the width with the defaults.
    /// </summary>
    public float GuiPlacementY1 = 0.9f;
    public float GuiPlacementX1 = 0.2f;
    public float GuiPlacementY2 = 0.9f;
    public float GuiPlacementX2 = 0.5f;
    /// <summary>
    /// This subfolder is appended after the mod name when SaveSafety builds the save path.
    /// </summary>
    public string newfoldername = "recipes";
    /// <summary>
    /// Sets how many ingredient rows are drawn and written. The "+" and "-" buttons keep it between
    /// 1 and 5, one step at a time.
    /// </summary>
    public int counthandler = 1;
    /// <summary>
    /// Step used by every count "+" and "-" button. Update rewrites it each frame: 1, or 10 with
    /// left shift, or 100 with left control.
    /// </summary>
    public int varchanger = 1;
    public string fileName = "Recipe Name Here";
    /// <summary>
    /// Pasted unchanged inside the "groups" array, so it must already be comma-separated quoted
    /// strings. The default gives three groups.
    /// </summary>
    public string craftinglocation = "\"craftingtable\",\"plain\",\"all\"";
    /// <summary>
    /// Only the first counthandler ingredient fields are shown and saved. The rest keep their text
    /// but are left out of the file.
    /// </summary>
    public string Component1 = "Ingredient Name Here";
    public string Component2 = "Ingredient Name Here";
    public string Component3 = "Ingredient Name Here";
    public string Component4 = "Ingredient Name Here";
    public string Component5 = "Ingredient Name Here";
    private void Start()
    {
        // The help window covers the right quarter of the screen, from 75% of the width and 10% of
        // the height, and is 24% by 70% in size. It is computed once, so a later resolution change
        // does not resize it.
        windowRect = new Rect(Screen.width * 0.75f, Screen.height * 0.1f, Screen.width * 0.24f, Screen.height * 0.7f);
        // Takes only the directory part of the bare name "Starbound.exe". SaveSafety joins this
        // value directly onto the mod name with no separator.
        directory = Path.GetDirectoryName("Starbound.exe");
    }
    private Rect windowRect;
    public string directory = "woo";
    /// <summary>
    /// Component6 is the recipe's output item, and Component6Count is how many of it one craft
    /// gives.
    /// </summary>
    public string Component6 = "Output Name Here";
    /// <summary>
    /// All counts start at 1. Update lifts any count below 1 back to 1.
    /// </summary>
    public int Component1Count = 1;
    public int Component2Count = 1;
    public int Component3Count = 1;
    public int Component4Count = 1;
    public int Component5Count = 1;
    public int Component6Count = 1;
    /// <summary>
    /// Unity may call this several times per frame, once per GUI event. Each call both draws the
    /// controls and handles their clicks.
    /// </summary>
    void OnGUI()
    {
        // Shows GlobalHandler.modHandler, the same value SaveSafety puts into the save path.
        GUI.Label(new Rect(Screen.width * 0.8f, Screen.height * 0.9f, Screen.width * 0.2f, Screen.height * .1f), "Mod Loaded : " + GlobalHandler.modHandler);
        DisplayFields();
        GUI.Label(new Rect(Screen.width * 0.1f, Screen.height * 0.1f, Screen.width * 0.2f, Screen.height * 0.1f), "Recipe Name");
        GUI.Label(new Rect(Screen.width * 0.53f, Screen.height * 0.1f, Screen.width * 0.2f, Screen.height * 0.1f), "Number of Ingredients : " + counthandler);
        //REcipe Name
        fileName = GUI.TextArea(new Rect(Screen.width * 0.2f, Screen.height * 0.1f, Screen.width * 0.2f, Screen.height * 0.05f), fileName, 50);
        //Crafting Locations
        GUI.Label(new Rect(Screen.width * 0.1f, Screen.height * 0.8f, Screen.width * 0.2f, Screen.height * 0.1f), "Crafting Info: ");
        // Allows up to 100 characters, since several quoted group names are typed here.
        craftinglocation = GUI.TextArea(new Rect(Screen.width * 0.2f, Screen.height * 0.8f, Screen.width * 0.2f, Screen.height * 0.05f), craftinglocation, 100);
        //Component6
        GUI.Label(new Rect(Screen.width * 0.53f, Screen.height * 0.7f, Screen.width * 0.2f, Screen.height * 0.1f), "Number : " + Component6Count);
        GUI.Label(new Rect(Screen.width * 0.1f, Screen.height * 0.7f, Screen.width * 0.2f, Screen.height * 0.1f), "Output:");
        Component6 = GUI.TextArea(new Rect(Screen.width * 0.2f, Screen.height * 0.7f, Screen.width * 0.2f, Screen.height * 0.05f), Component6, 50);
        // The check only needs the count to be above 1 before the full step is subtracted. With
        // shift held a count of 3 becomes -7, and the next Update resets it to 1.
        if (GUI.Button(new Rect(Screen.width * 0.5f, Screen.height * 0.7f, 30, 30), "-"))
        {
            if (Component6Count > 1)
            {
                Component6Count = Component6Count - varchanger;
            }
        }
        if (GUI.Button(new Rect(Screen.width * 0.65f, Screen.height * 0.7f, 30, 30), "+"))
        {
            // "+" has no upper bound, so it adds 1, 10 or 100 per click.
            Component6Count = Component6Count + varchanger;
        }
        //WINDOWFUNCTION
        if (window)
        {
            // Window id 0. windowFunction draws its contents, and the returned rectangle is stored
            // back so the window keeps its place between passes.
            windowRect = GUI.Window(0, windowRect, windowFunction, "Info");
        }
        // The ingredient-count buttons ignore varchanger and always step by 1, staying within 1 to
        // 5.
        if (GUI.Button(new Rect(Screen.width * 0.5f, Screen.height * 0.1f, 30, 30), "-"))
        {
            if (counthandler > 1)
            {
                counthandler = counthandler - 1;
            }
        }
        if (GUI.Button(new Rect(Screen.width * 0.65f, Screen.height * 0.1f, 30, 30), "+"))
        {
            if (counthandler < 5)
            {
                counthandler = counthandler + 1;
            }
        }
        if (GUI.Button(new Rect(Screen.width * GuiPlacementX1, Screen.height * GuiPlacementY1, Screen.width * 0.2f, Screen.height * .1f), "Save"))
        {
            // Save passes the current field values straight to SaveSafety. Nothing is checked here
            // first.
            SaveSafety();
        }
        if (GUI.Button(new Rect(Screen.width * GuiPlacementX2, Screen.height * GuiPlacementY2, Screen.width * 0.2f, Screen.height * .1f), "Back\\Cancel"))
        {
            // Leaves for Sub_Menu without writing anything.
            Application.LoadLevel("Sub_Menu");
        }
        // Each "?" button opens the help window on its own page. This one, on the name row, opens
        // page 1.
        if (GUI.Button(new Rect(Screen.width * GuiPlacementX1 * 2, Screen.height * 0.1f, 30, 30), "?"))
        {
            window = true;
            windownum = 1;
        }
        // Page 2, beside the ingredient count.
        if (GUI.Button(new Rect(Screen.width * 0.7f, Screen.height * 0.1f, 30, 30), "?"))
        {
            window = true;
            windownum = 2;
        }
        // Page 3, beside the output row.
        if (GUI.Button(new Rect(Screen.width * 0.7f, Screen.height * 0.7f, 30, 30), "?"))
        {
            window = true;
            windownum = 3;
        }
        // Page 4, on the crafting-info row. From there Next leads to page 5.
        if (GUI.Button(new Rect(Screen.width * GuiPlacementX1 * 2, Screen.height * 0.8f, 30, 30), "?"))
        {
            window = true;
            windownum = 4;
        }
    }
    /// <summary>
    /// Positions are relative to the window, so they are fractions of windowRect's size. Each page
    /// uses the same layout: the text in the top 80%, then Next, Back and Close along the bottom.
    /// </summary>
    private void windowFunction(int windowID)
    {
        //modname
        if (windownum == 1)
        {
            GUI.Label(new Rect(windowRect.width * 0.05f, windowRect.height * 0.05f, windowRect.width * 0.9f, windowRect.height * 0.8f), ModNameHelp);
            // On this page Next and Back have empty bodies, so clicking them changes nothing. The
            // same holds on pages 2, 3 and 7.
            if (GUI.Button(new Rect(windowRect.width * 0.1f, windowRect.height * 0.85f, windowRect.width * 0.2f, windowRect.height * 0.1f), "Next"))
            {
            }
            if (GUI.Button(new Rect(windowRect.width * 0.4f, windowRect.height * 0.85f, windowRect.width * 0.2f, windowRect.height * 0.1f), "Back"))
            {
            }
            if (GUI.Button(new Rect(windowRect.width * 0.7f, windowRect.height * 0.85f, windowRect.width * 0.2f, windowRect.height * 0.1f), "Close"))
            {
                window = false;
            }
        }
        //Version
        if (windownum == 2)
        {
            GUI.Label(new Rect(windowRect.width * 0.05f, windowRect.height * 0.05f, windowRect.width * 0.9f, windowRect.height * 0.8f), VersionHelp);
            if (GUI.Button(new Rect(windowRect.width * 0.1f, windowRect.height * 0.85f, windowRect.width * 0.2f, windowRect.height * 0.1f), "Next"))
            {
            }
            if (GUI.Button(new Rect(windowRect.width * 0.4f, windowRect.height * 0.85f, windowRect.width * 0.2f, windowRect.height * 0.1f), "Back"))
            {
            }
            if (GUI.Button(new Rect(windowRect.width * 0.7f, windowRect.height * 0.85f, windowRect.width * 0.2f, windowRect.height * 0.1f), "Close"))
            {
                window = false;
            }
        }
        //Output
        if (windownum == 3)
        {
            GUI.Label(new Rect(windowRect.width * 0.05f, windowRect.height * 0.05f, windowRect.width * 0.9f, windowRect.height * 0.8f), OutputHelp);
            if (GUI.Button(new Rect(windowRect.width * 0.1f, windowRect.height * 0.85f, windowRect.width * 0.2f, windowRect.height * 0.1f), "Next"))
            {
            }
            if (GUI.Button(new Rect(windowRect.width * 0.4f, windowRect.height * 0.85f, windowRect.width * 0.2f, windowRect.height * 0.1f), "Back"))
            {
            }
            if (GUI.Button(new Rect(windowRect.width * 0.7f, windowRect.height * 0.85f, windowRect.width * 0.2f, windowRect.height * 0.1f), "Close"))
            {
                window = false;
            }
        }
        //CraftingHelp
        if (windownum == 4)
        {
            GUI.Label(new Rect(windowRect.width * 0.05f, windowRect.height * 0.05f, windowRect.width * 0.9f, windowRect.height * 0.8f), CraftingHelp);
            if (GUI.Button(new Rect(windowRect.width * 0.1f, windowRect.height * 0.85f, windowRect.width * 0.2f, windowRect.height * 0.1f), "Next"))
            {
                // Page 4 is the only page whose Next moves on, to page 5.
                windownum = windownum + 1;
            }
            if (GUI.Button(new Rect(windowRect.width * 0.4f, windowRect.height * 0.85f, windowRect.width * 0.2f, windowRect.height * 0.1f), "Back"))
            {
            }
            if (GUI.Button(new Rect(windowRect.width * 0.7f, windowRect.height * 0.85f, windowRect.width * 0.2f, windowRect.height * 0.1f), "Close"))
            {
                window = false;
            }
        }
        //CraftingHelp2
        if (windownum == 5)
        {
            GUI.Label(new Rect(windowRect.width * 0.05f, windowRect.height * 0.05f, windowRect.width * 0.9f, windowRect.height * 0.8f), CraftingHelp2);
            // Page 5 has no Next action. Only Back and Close respond.
            if (GUI.Button(new Rect(windowRect.width * 0.1f, windowRect.height * 0.85f, windowRect.width * 0.2f, windowRect.height * 0.1f), "Next"))
            {
            }
            if (GUI.Button(new Rect(windowRect.width * 0.4f, windowRect.height * 0.85f, windowRect.width * 0.2f, windowRect.height * 0.1f), "Back"))
            {
                // Back returns from page 5 to page 4, mirroring Next on page 4.
                windownum = windownum - 1;
            }
            if (GUI.Button(new Rect(windowRect.width * 0.7f, windowRect.height * 0.85f, windowRect.width * 0.2f, windowRect.height * 0.1f), "Close"))
            {
                window = false;
            }
        }
        //Ingredients
        if (windownum == 7)
        {
            GUI.Label(new Rect(windowRect.width * 0.05f, windowRect.height * 0.05f, windowRect.width * 0.9f, windowRect.height * 0.8f), Ingredients);
            if (GUI.Button(new Rect(windowRect.width * 0.1f, windowRect.height * 0.85f, windowRect.width * 0.2f, windowRect.height * 0.1f), "Next"))
            {
            }
            if (GUI.Button(new Rect(windowRect.width * 0.4f, windowRect.height * 0.85f, windowRect.width * 0.2f, windowRect.height * 0.1f), "Back"))
            {
            }
            if (GUI.Button(new Rect(windowRect.width * 0.7f, windowRect.height * 0.85f, windowRect.width * 0.2f, windowRect.height * 0.1f), "Close"))
            {
                window = false;
            }
        }
    }
    //SaveFunction
    private void SaveSafety()
    {
        {
            //Resets
            Application.LoadLevel("Sub_Menu");
            // The LoadLevel call above only requests the scene change. This method carries on and
            // writes the file during the same call.
            Debug.Log("Starbound not in default location loacation. Extracting to desktop.");
            //Creates the folder if it doesnt exist
            if (!Directory.Exists(directory + GlobalHandler.modHandler + "\\" + newfoldername))
            {
                // The path is plain string concatenation with hard-coded backslashes. For example,
                // directory "D", mod "MyMod" and fileName "Sword" give
                // "DMyMod\recipes\Sword.Recipe".
                Directory.CreateDirectory(directory + GlobalHandler.modHandler + "\\" + newfoldername);
            }
            else
            {
                Debug.Log(fileName + " already exists.");
            }
            // An existing file is never overwritten. The method only logs, and nothing is written.
            if (File.Exists(directory + GlobalHandler.modHandler + "\\" + newfoldername + "\\" + fileName + ".Recipe"))
            {
                Debug.Log(fileName + ".Recipe already exists.");
            }
            else
            {
                // File.CreateText creates the file and returns a UTF-8 writer. Every line below
                // goes through it.
                StreamWriter sw = File.CreateText(directory + GlobalHandler.modHandler + "\\" + newfoldername + "\\" + fileName + ".Recipe");
                sw.WriteLine("{");
                sw.WriteLine("\"input\" : [ ");
                // One branch runs for each counthandler value from 1 to 5. Every entry except the
                // last ends in a comma, so the array stays valid JSON. With counthandler 3,
                // entries 1 and 2 end in "}," and entry 3 ends in "}".
                if (counthandler == 1)
                {
                    // Each item name goes through GlobalHandler.Escape before it is placed between
                    // quotes. The count is written as a bare integer.
                    sw.WriteLine("{ \"item\" :\"" + GlobalHandler.Escape(Component1) + "\",\"count\" : " + Component1Count + " }");
                }
            if (counthandler == 2)
            {
                sw.WriteLine("{ \"item\" :\"" + GlobalHandler.Escape(Component1) + "\",\"count\" : " + Component1Count + " },");
                sw.WriteLine("{ \"item\" :\"" + GlobalHandler.Escape(Component2) + "\",\"count\" : " + Component2Count + " }");
            }
            if (counthandler == 3)
            {
                sw.WriteLine("{ \"item\" :\"" + GlobalHandler.Escape(Component1) + "\",\"count\" : " + Component1Count + " },");
                sw.WriteLine("{ \"item\" :\"" + GlobalHandler.Escape(Component2) + "\",\"count\" : " + Component2Count + " },");
                sw.WriteLine("{ \"item\" :\"" + GlobalHandler.Escape(Component3) + "\",\"count\" : " + Component3Count + " }");
            }
            if (counthandler == 4)
            {
                sw.WriteLine("{ \"item\" :\"" + GlobalHandler.Escape(Component1) + "\",\"count\" : " + Component1Count + " },");
                sw.WriteLine("{ \"item\" :\"" + GlobalHandler.Escape(Component2) + "\",\"count\" : " + Component2Count + " },");
                sw.WriteLine("{ \"item\" :\"" + GlobalHandler.Escape(Component3) + "\",\"count\" : " + Component3Count + " },");
                sw.WriteLine("{ \"item\" :\"" + GlobalHandler.Escape(Component4) + "\",\"count\" : " + Component4Count + " }");
            }
            if (counthandler == 5)
            {
                sw.WriteLine("{ \"item\" :\"" + GlobalHandler.Escape(Component1) + "\",\"count\" : " + Component1Count + " },");
                sw.WriteLine("{ \"item\" :\"" + GlobalHandler.Escape(Component2) + "\",\"count\" : " + Component2Count + " },");
                sw.WriteLine("{ \"item\" :\"" + GlobalHandler.Escape(Component3) + "\",\"count\" : " + Component3Count + " },");
                sw.WriteLine("{ \"item\" :\"" + GlobalHandler.Escape(Component4) + "\",\"count\" : " + Component4Count + " },");
                sw.WriteLine("{ \"item\" :\"" + GlobalHandler.Escape(Component5) + "\",\"count\" : " + Component5Count + " }");
            }
                // Closes the input array. The trailing comma is needed because "output" follows.
                sw.WriteLine("],");
                // The output object also ends with a comma, because "groups" comes after it.
                sw.WriteLine(" \"output\" : { \"item\" : \"" + GlobalHandler.Escape(Component6) + "\" ,\"count\" : " + Component6Count + " },");
                // craftinglocation is inserted unchanged, so any quotes or commas the user typed
                // appear as they are in the file.
                sw.WriteLine("\"groups\" : [ " + craftinglocation + "]");
                sw.WriteLine("}");
                // Flush pushes the buffered text to disk, and Close releases the file handle, so
                // the file is complete once this block ends.
                sw.Flush();
                sw.Close();
                sw.Dispose();
            }
        }

    }

    /// <summary>
    /// Runs once per frame. It reads only the left shift and left control keys.
    /// </summary>
    private void Update()
    {
        if (Input.GetKey(KeyCode.LeftShift))
        {
            varchanger = 10;
        }
        else
        {
            varchanger = 1;
        }
        // Control is checked after shift, so holding both gives a step of 100.
        if (Input.GetKey(KeyCode.LeftControl))
        {
            varchanger = 100;
        }
        // These checks undo any drop below 1 that the "-" buttons caused. For example, 5 minus 10
        // gives -5, which is set back to 1 here.
        if (Component1Count <= 0)
        {
            Component1Count = 1;
        }
        if (Component2Count <= 0)
        {
            Component2Count = 1;
        }
        if (Component3Count <= 0)
        {
            Component3Count = 1;
        }
        if (Component4Count <= 0)
        {
            Component4Count = 1;
        }
        if (Component5Count <= 0)
        {
            Component5Count = 1;
        }
        if (Component6Count <= 0)
        {
            Component6Count = 1;
        }
    }
    /// <summary>
    /// The rows are cumulative: row n is drawn when counthandler is at least n, at a height of 0.1
    /// + 0.1·n of the screen, from 0.2 down to 0.6. They use the same column layout as the output
    /// row.
    /// </summary>
    private void DisplayFields()
    {
        //Element1
        if (counthandler >= 1)
        {
            GUI.Label(new Rect(Screen.width * 0.1f, Screen.height * 0.2f, Screen.width * 0.2f, Screen.height * .1f), "Ingredient:");
            Component1 = GUI.TextArea(new Rect(Screen.width * 0.2f, Screen.height * 0.2f, Screen.width * 0.2f, Screen.height * 0.05f), Component1, 50);
            GUI.Label(new Rect(Screen.width * 0.53f, Screen.height * 0.2f, Screen.width * 0.2f, Screen.height * .1f), "Number : " + Component1Count);
            // The same "-" check as the output row: the count only has to be above 1, and a larger
            // step can push it below 1 until Update corrects it.
            if (GUI.Button(new Rect(Screen.width * 0.5f, Screen.height * 0.2f, 30, 30), "-"))
            {
                if (Component1Count > 1)
                {
                    Component1Count = Component1Count - varchanger;
                }
            }
            if (GUI.Button(new Rect(Screen.width * 0.65f, Screen.height * 0.2f, 30, 30), "+"))
            {
                Component1Count = Component1Count + varchanger;
            }
            // Only the first ingredient row has a "?" button. It opens page 7, the ingredient
            // help.
            if (GUI.Button(new Rect(Screen.width * GuiPlacementX1 * 2, Screen.height * 0.2f, 30, 30), "?"))
            {
                window = true;
                windownum = 7;
            }
        }
        //Element2
        if (counthandler >= 2)
        {
            // Rows 2 to 5 match row 1 except for their height and the missing "?" button.
            GUI.Label(new Rect(Screen.width * 0.53f, Screen.height * 0.3f, Screen.width * 0.2f, Screen.height * 0.1f), "Number : " + Component2Count);
            GUI.Label(new Rect(Screen.width * 0.1f, Screen.height * 0.3f, Screen.width * 0.2f, Screen.height * .1f), "Ingredient:");
            Component2 = GUI.TextArea(new Rect(Screen.width * 0.2f, Screen.height * 0.3f, Screen.width * 0.2f, Screen.height * 0.05f), Component2, 50);
            if (GUI.Button(new Rect(Screen.width * 0.5f, Screen.height * 0.3f, 30, 30), "-"))
            {
                if (Component2Count > 1)
                {
                    Component2Count = Component2Count - varchanger;
                }
            }
            if (GUI.Button(new Rect(Screen.width * 0.65f, Screen.height * 0.3f, 30, 30), "+"))
            {
                Component2Count = Component2Count + varchanger;
            }
        }
        //Element3
        if (counthandler >= 3)
        {
            GUI.Label(new Rect(Screen.width * 0.53f, Screen.height * 0.4f, Screen.width * 0.2f, Screen.height * 0.1f), "Number : " + Component3Count);
            GUI.Label(new Rect(Screen.width * 0.1f, Screen.height * 0.4f, Screen.width * 0.2f, Screen.height * .1f), "Ingredient:");
            Component3 = GUI.TextArea(new Rect(Screen.width * 0.2f, Screen.height * 0.4f, Screen.width * 0.2f, Screen.height * 0.05f), Component3, 50);
            if (GUI.Button(new Rect(Screen.width * 0.5f, Screen.height * 0.4f, 30, 30), "-"))
            {
                if (Component3Count > 1)
                {
                    Component3Count = Component3Count - varchanger;
                }
            }
            if (GUI.Button(new Rect(Screen.width * 0.65f, Screen.height * 0.4f, 30, 30), "+"))
            {
                Component3Count = Component3Count + varchanger;
            }
        }
        //Element4
        if (counthandler >= 4)
        {
            GUI.Label(new Rect(Screen.width * 0.53f, Screen.height * 0.5f, Screen.width * 0.2f, Screen.height * 0.1f), "Number : " + Component4Count);
            GUI.Label(new Rect(Screen.width * 0.1f, Screen.height * 0.5f, Screen.width * 0.2f, Screen.height * .1f), "Ingredient:");
            Component4 = GUI.TextArea(new Rect(Screen.width * 0.2f, Screen.height * 0.5f, Screen.width * 0.2f, Screen.height * 0.05f), Component4, 50);
            if (GUI.Button(new Rect(Screen.width * 0.5f, Screen.height * 0.5f, 30, 30), "-"))
            {
                if (Component4Count > 1)
                {
                    Component4Count = Component4Count - varchanger;
                }
            }
            if (GUI.Button(new Rect(Screen.width * 0.65f, Screen.height * 0.5f, 30, 30), "+"))
            {
                Component4Count = Component4Count + varchanger;
            }
        }
        //Element5
        if (counthandler >= 5)
        {
            GUI.Label(new Rect(Screen.width * 0.53f, Screen.height * 0.6f, Screen.width * 0.2f, Screen.height * 0.1f), "Number : " + Component5Count);
            GUI.Label(new Rect(Screen.width * 0.1f, Screen.height * 0.6f, Screen.width * 0.2f, Screen.height * .1f), "Ingredient:");
            Component5 = GUI.TextArea(new Rect(Screen.width * 0.2f, Screen.height * 0.6f, Screen.width * 0.2f, Screen.height * 0.05f), Component5, 50);
            if (GUI.Button(new Rect(Screen.width * 0.5f, Screen.height * 0.6f, 30, 30), "-"))
            {
                if (Component5Count > 1)
                {
                    Component5Count = Component5Count - varchanger;
                }
            }
            if (GUI.Button(new Rect(Screen.width * 0.65f, Screen.height * 0.6f, 30, 30), "+"))
            {
                Component5Count = Component5Count + varchanger;
            }
        }
    }
}
