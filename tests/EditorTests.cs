/*
 * Drives each editor through the host from a new mod to Save, then checks the file written under
 * the mod's folder and the screen shown afterwards. The arrays pair a field's shown default with
 * the text typed over it, which Fill consumes two at a time. They also hold the lines that
 * AssertLines expects. Most tests run NotANumber on one numeric field before Save, so the expected
 * file also shows that the number typed back replaced the rejected text.
 */
using Xunit;

public class EditorTests
{
	// The four fields that most editors share, each default with the value typed (a description that the files must escape), and the lines they write.
	static readonly string[] Common = { "InventoryIcon.png", "icon.png", "common", "rare", "Your Description Here", "A \"sturdy\" one.\\nTwice.", "In Game Name", "Shiny" };
	/// <summary>
	/// The typed description carries quotes and a \n that the host's Read turns into a real
	/// newline, so the file must write both back escaped on one line, as in A \"sturdy\"
	/// one.\nTwice.
	/// </summary>
	static readonly string[] CommonLines = { "\"inventoryIcon\" : \"icon.png\",", "\"rarity\" : \"rare\",", "\"description\" : \"A \\\"sturdy\\\" one.\\nTwice.\",", "\"shortdescription\" : \"Shiny\"," };
	// The fields of the pickaxe and the drill beside those four.
	static readonly string[] Tool = { "CraftingPicture.png", "big.png", "EquipedPicture.png", "held.png", "300", "500", "1.0", "2.5", "0.4", "0.7", "3", "5" };
	// The fields of the three armors beside the four.
	static readonly string[] Armor = { "6", "8", "5", "9", "2", "10" };
	/// <summary>
	/// The numbers typed, 8, 9 and 10, each show as an amount line, so the check does not tell
	/// which stat each belongs to.
	/// </summary>
	static readonly string[] ArmorLines = { "\"amount\" : 8", "\"amount\" : 9", "\"amount\" : 10" };

	/// <summary>
	/// Every line of every group must equal some whole line of the file split at \n, in any order,
	/// and unlisted lines are ignored. A trailing comma or space is part of the match, so an
	/// expected line also fixes whether one follows it.
	/// </summary>
	static void AssertLines(string text, params string[][] lines)
	{
		string[] written = text.Split('\n');
		foreach (string line in lines.SelectMany(group => group))
		{
			Assert.Contains(line, written);
		}
	}

	[Fact]
	public void PlayerConfigIsWrittenWithItsDefaultThenWithTheTypedText()
	{
		using var user = new User();
		// Opening the editor is enough for the default patch to be in the file, and the editor
		// shows it with each newline printed as \n by the host.
		user.NewMod("MyMod").Click("Edit Player.Config").Run();
		string patch = "[\n{\n\"op\" : \"add\",\n\"path\" : \"/defaultBlueprints/tier1/0\",\n\"value\" : { \"item\" : \"RecipeNameHere\" }\n}\n]\n";
		Assert.Equal(patch, user.Read("MyMod\\player.config.patch"));
		Assert.Contains("textarea " + patch.Replace("\n", "\\n") + "\n", user.Screen);

		// Line breaks are written as \n, as a console step needs them. The host turns them into
		// newlines, so the file holds real breaks while the reopened editor prints them escaped
		// again.
		string typed = "[\\n{ \"op\" : \"add\", \"path\" : \"/defaultBlueprints/tier1/0\", \"value\" : { \"item\" : \"torch\" } }\\n]";
		user.EditMod("MyMod").Click("Edit Player.Config").Type(null, typed).Click("Save").Click("Edit Player.Config").Run();
		Assert.Equal(typed.Replace("\\n", "\n"), user.Read("MyMod\\player.config.patch"));
		// The last step reopens the editor, so the screen printed after Save is the one before
		// last.
		Assert.StartsWith("--- Sub_Menu ---", user.Screens[^2]);
		Assert.Contains("textarea " + typed + "\n", user.Screen);
	}

	[Fact]
	public void RecipeWritesItsIngredientsCountsAndOutput()
	{
		using var user = new User();
		// Click("+", n) presses the nth button reading + on the latest screen, and shift or ctrl
		// holds that key for that click's frame only. The three ingredient areas show the same
		// default, so Fill reaches them in draw order: a typed area stops showing the default, and
		// the next match is the following area.
		user.NewMod("MyMod").Click("New Recipe").Type("Recipe Name Here", "Torch")
			.Click("+", 3).Click("+", 4)
			.Fill("Ingredient Name Here", "ironbar", "Ingredient Name Here", "coalore", "Ingredient Name Here", "plant \"fibre\"")
			.Click("+", 1).Click("+", 1, "shift").Click("+", 2, "ctrl").Click("+", 3).Click("-", 3, "ctrl")
			.Type("Output Name Here", "torch").Click("+", 4)
			.Type("\"craftingtable\",\"plain\",\"all\"", "\"campfire\"").Click("Save").Run();

		// The quoted ingredient name comes out escaped, the last ingredient has no comma, and the
		// groups hold only the typed text, since typing replaced the default group text whole.
		Assert.Equal("{\n\"input\" : [ \n" +
			"{ \"item\" :\"ironbar\",\"count\" : 12 },\n" +
			"{ \"item\" :\"coalore\",\"count\" : 101 },\n" +
			"{ \"item\" :\"plant \\\"fibre\\\"\",\"count\" : 1 }\n" +
			"],\n \"output\" : { \"item\" : \"torch\" ,\"count\" : 2 },\n\"groups\" : [ \"campfire\"]\n}\n", user.Read("MyMod\\recipes\\Torch.Recipe"));
		Assert.StartsWith("--- Sub_Menu ---", user.Screen);
	}

	[Fact]
	public void PickaxeWritesItsMiningtool()
	{
		using var user = new User();
		// Tool sets durability to 500, and NotANumber then puts text in that field and types 500
		// back, so the file still reads 500.
		user.NewMod("MyMod").Click("New Item Menu").Click("New Pickaxe").Type("Pickaxe Name Here", "Digger").Fill(Common).Fill(Tool).NotANumber("500").Click("Save").Run();

		AssertLines(user.Read("MyMod\\items\\tools\\Digger\\Digger.miningtool"), CommonLines, new[] { "\"itemName\" : \"Digger\",",
			"\"largeImage\" : \"big.png\",", "\"image\" : \"held.png\",", "\"blockRadius\" : 5,", "\"durability\" : 500,", "\"tileDamage\" : 2.5,", "\"tileDamageBlunted\" : 0.7" });
		Assert.StartsWith("--- ToolMenu ---", user.Screen);
	}

	[Fact]
	public void DrillWritesItsMiningtoolAndFrames()
	{
		using var user = new User();
		user.NewMod("MyMod").Click("New Item Menu").Click("New Drill").Type("Drill Name Here", "Borer").Fill(Common).Fill(Tool).NotANumber("500").Click("Save").Run();

		// The fields match the pickaxe's, except that the image carries a :{frame} suffix and
		// tileDamageBlunted is followed by a comma; a .frames file must also exist beside it.
		AssertLines(user.Read("MyMod\\items\\tools\\Borer\\Borer.miningtool"), CommonLines, new[] { "\"itemName\" : \"Borer\",",
			"\"largeImage\" : \"big.png\",", "\"image\" : \"held.png:{frame}\",", "\"blockRadius\" : 5,", "\"durability\" : 500,", "\"tileDamage\" : 2.5,", "\"tileDamageBlunted\" : 0.7," });
		Assert.True(user.Has("MyMod\\items\\tools\\Borer\\Borer.frames"));
		Assert.StartsWith("--- ToolMenu ---", user.Screen);
	}

	[Fact]
	public void FlashlightWritesTheMovingOrTheFixedVariant()
	{
		using var user = new User();
		// Three areas show 255 and are filled in draw order with 200, 150 and 100, which the file
		// writes as lightColor [200,150,100].
		string[] light = { "CraftingPicture.png", "big.png", "EquipedPicture.png", "held.png", "255", "200", "255", "150", "255", "100", "0.1", "0.3" };
		user.NewMod("MyMod").Click("New Item Menu")
			.Click("New Flashlight").Type("Flashlight name here.", "Torchlight").Fill(Common).Fill(light).NotANumber("0.3").Click("Save")
			.Click("New Flashlight").Type("Flashlight name here.", "Lamp").Fill(light).Click("True").Click("Save").Run();

		string[] lines = { "\"largeImage\" : \"big.png\",", "\"image\" : \"held.png\",", "\"lightColor\" : [200,150,100],", "\"beamWidth\" : 0.3," };
		AssertLines(user.Read("MyMod\\items\\tools\\Torchlight\\Torchlight.flashlight"), CommonLines, lines, new[] { "\"itemName\" : \"Torchlight\",", "\"handPosition\" : [-2, 0],", "\"ambientFactor\" : 0.5" });
		// Clicking True on the second flashlight gives the fixed variant: pointable false, the
		// hand at [0, 2] and ambientFactor 0, against [-2, 0] and 0.5 for the first.
		AssertLines(user.Read("MyMod\\items\\tools\\Lamp\\Lamp.flashlight"), lines, new[] { "\"itemName\" : \"Lamp\",", "\"pointable\" : false,", "\"handPosition\" : [0, 2],", "\"ambientFactor\" : 0" });
		Assert.StartsWith("--- ToolMenu ---", user.Screen);
	}

	[Fact]
	public void ItemWritesItsRecipeAndQuestLinesOnlyWhenTheyAreOn()
	{
		using var user = new User();
		// Gem clicks the first button reading False twice, which reaches the second toggle only
		// because the first stops reading False once clicked.
		user.NewMod("MyMod").Click("New Item Menu")
			.Click("New Item").Type("Item Name Here", "Ore").Fill(Common).Type("1", "99").NotANumber("99").Click("Save")
			.Click("New Item").Type("Item Name Here", "Gem").Click("False").Click("False")
			.Fill("Recipe Name Here", "gemblock", "Quest to Complete", "findgem").Click("Save").Run();

		// The whole Ore file is compared, so with both toggles left off it holds no blueprint or
		// quest line, and maxStack has no space after its colon.
		Assert.Equal("{\n\"itemName\" : \"Ore\",\n\"rarity\" : \"rare\",\n\"inventoryIcon\" : \"icon.png\",\n\"maxStack\" :99,\n" +
			"\"description\" : \"A \\\"sturdy\\\" one.\\nTwice.\",\n\"shortdescription\" : \"Shiny\"\n}\n", user.Read("MyMod\\items\\ItemMaterials\\Ore\\Ore.item"));
		Assert.EndsWith("\"shortdescription\" : \"In Game Name\",\n\"learnBlueprintsOnPickup\" : [\"gemblock\" ],\n" +
			"\"pickupQuestTemplates\" : [ \"findgem\" ]\n}\n", user.Read("MyMod\\items\\ItemMaterials\\Gem\\Gem.item"));
		Assert.StartsWith("--- ToolMenu ---", user.Screen);
	}

	[Fact]
	public void ThrowableWritesItsThrownitem()
	{
		using var user = new User();
		// Pairs map defaults to typed values, e.g. 1 to 2 gives ammoUsage 2 and 40 to 30 gives
		// speed 30.
		user.NewMod("MyMod").Click("New Item Menu").Click("New Throwable Item").Type("Throwable Name", "Bomb").Fill(Common)
			.Fill("EquipedPicture.png", "held.png", "throwableTypeHere", "zbomb", "0.0", "0.2", "0.4", "1.5", "1", "2", "40", "30", "5", "50").NotANumber("50").Click("Save").Run();

		AssertLines(user.Read("MyMod\\items\\throwables\\Bomb\\Bomb.thrownitem"), CommonLines, new[] { "\"itemName\" : \"Bomb\",", "\"image\" : \"held.png\",",
			"\"ammoUsage\" : 2,", "\"windupTime\" : 0.2,", "\"cooldown\" : 1.5,", "\"projectileType\" : \"zbomb\",", "\"speed\" : 30,", "\"power\" : 50" });
		Assert.StartsWith("--- ToolMenu ---", user.Screen);
	}

	[Fact]
	public void CraftingTableWritesItsObject()
	{
		using var user = new User();
		// The five areas showing description take the Apex, Floran, Glitch, Human and Hylotl texts
		// in draw order; the Avian text goes to the area showing descripton.
		user.NewMod("MyMod").Click("New Object Menu").Click("New Crafting Table").Type("Crafting Station Name", "Forge").Fill(Common)
			.Fill("description", "Apex forge.", "description", "Floran forge.", "description", "Glitch forge.", "description", "Human forge.", "description", "Hylotl forge.",
				"descripton", "Avian forge.", "[-16,0]", "[-8,0]", "false", "true", "\"craftingtable\",\"plain\"", "\"forge\"", "100", "250", "Picture.png", "forge.png")
			.NotANumber("250").Click("Save").Run();

		AssertLines(user.Read("MyMod\\objects\\crafting\\Forge\\Forge.object"), CommonLines, new[] { "\"objectName\" : \"Forge\",", "\"filter\" : [ \"forge\"]",
			"\"printable\" : true,", "\"price\" : 250,", "\"apexDescription\" : \"Apex forge.\",", "\"avianDescription\" : \"Avian forge.\",", "\"floranDescription\" : \"Floran forge.\",",
			"\"glitchDescription\" : \"Glitch forge.\",", "\"humanDescription\" : \"Human forge.\",", "\"hylotlDescription\" : \"Hylotl forge.\",", "\"dualImage\" : \"forge.png\",", "\"imagePosition\" : [-8,0]," });
		Assert.StartsWith("--- Object Menu ---", user.Screen);
	}

	[Fact]
	public void PantsArmorWritesItsLegsAndFrames()
	{
		using var user = new User();
		// Two areas show pants.png: the first takes the male frames image and the second the
		// female one.
		user.NewMod("MyMod").Click("New Armor Menu").Click("New Pants Armor").Type("Armor Name Here", "Greaves").Fill(Common).Fill(Armor)
			.Fill("pants.png", "legsm.png", "pants.png", "legsf.png").NotANumber("10").Click("Save").Run();

		AssertLines(user.Read("MyMod\\items\\armor\\Greaves\\Greaves.legs"), CommonLines, ArmorLines,
			new[] { "\"itemName\" : \"Greaves\",", "\"maleFrames\" : \"legsm.png\",", "\"femaleFrames\" : \"legsf.png\"," });
		// The frames file goes in the armor folder that the other armors' frames also use, not in
		// the Greaves folder.
		Assert.True(user.Has("MyMod\\items\\armor\\pants.frames"));
		Assert.StartsWith("--- ArmorMenu ---", user.Screen);
	}

	[Fact]
	public void HeadArmorWritesItsHeadAndFrames()
	{
		using var user = new User();
		user.NewMod("MyMod").Click("New Armor Menu").Click("New Head Armor").Type("Armor Name Here", "Helm").Fill(Common).Fill(Armor)
			.Fill("head.png", "helmm.png", "head.png", "helmf.png", "mask.png", "helmmask.png").NotANumber("10").Click("Save").Run();

		AssertLines(user.Read("MyMod\\items\\armor\\Helm\\Helm.head"), CommonLines, ArmorLines,
			new[] { "\"itemName\" : \"Helm\",", "\"maleFrames\" : \"helmm.png\",", "\"femaleFrames\" : \"helmf.png\",", "\"mask\" : \"helmmask.png\"," });
		AssertLines(user.Read("MyMod\\items\\armor\\head.frames"), new[] { "\"image\" : \"helmm.png\", " });
		Assert.StartsWith("--- ArmorMenu ---", user.Screen);
	}

	[Fact]
	public void ChestArmorWritesItsChestAndFourFrames()
	{
		using var user = new User();
		user.NewMod("MyMod").Click("New Armor Menu").Click("New Chest Armor").Type("Armor Name Here", "Plate").Fill(Common).Fill(Armor)
			.Fill("chestm.png", "platem.png", "chestf.png", "platef.png").NotANumber("10").Click("Save").Run();

		AssertLines(user.Read("MyMod\\items\\armor\\Plate\\Plate.chest"), CommonLines, ArmorLines,
			new[] { "\"itemName\" : \"Plate\",", "\"body\" : \"platem.png\", ", "\"body\" : \"platef.png\", " });
		foreach (string frames in new[] { "chestm", "chestf", "bsleeve", "fsleeve" })
		{
			Assert.True(user.Has("MyMod\\items\\armor\\" + frames + ".frames"));
		}
		Assert.StartsWith("--- ArmorMenu ---", user.Screen);
	}
}
