/*
 * Checks rules that the editors share: a save keeps a file that already exists and logs so, and
 * help opens its window, turns pages and closes.
 */
using Xunit;

public class RuleTests
{
	[Fact]
	public void RecipeAndChestArmorCheckTheFileTheyWrite()
	{
		using var user = new User();
		// Each repeated save reuses a name whose file the first save wrote, with one field
		// changed, so the asserted text must still be the first one.
		user.NewMod("MyMod")
			.Click("New Recipe").Type("Recipe Name Here", "MyMod").Click("Save")
			.Click("New Recipe").Type("Recipe Name Here", "Torch").Click("Save")
			.Click("New Recipe").Type("Recipe Name Here", "Torch").Type("Output Name Here", "Other").Click("Save")
			.Click("New Armor Menu")
			.Click("New Chest Armor").Type("Armor Name Here", "Plate").Click("Save")
			.Click("New Chest Armor").Type("Armor Name Here", "Plate").Type("In Game Name", "Other").Click("Save")
			.Run();

		Assert.Contains("\"item\" : \"Output Name Here\"", user.Read("MyMod\\recipes\\Torch.Recipe"));
		Assert.Contains("\"shortdescription\" : \"In Game Name\",", user.Read("MyMod\\items\\armor\\Plate\\Plate.chest"));
	}

	[Fact]
	public void ASaveWhoseFileExistsKeepsItAndLogsThatItExists()
	{
		using var user = new User();
		user.NewMod("MyMod").Click("New Item Menu")
			.Click("New Pickaxe").Type("Pickaxe Name Here", "Digger").Type("3", "5").Click("Save")
			.Click("New Pickaxe").Type("Pickaxe Name Here", "Digger").Type("3", "7").Click("Save").Run();

		Assert.Contains("\"blockRadius\" : 5,", user.Read("MyMod\\items\\tools\\Digger\\Digger.miningtool"));
		// What the scripts log during the Save frame is printed after the screen shown before it,
		// so the log ends the screen before last.
		Assert.EndsWith("\nDigger already exists.\nDigger already exists.\nDigger.miningtool already exists.\nHey World!\n", user.Screens[^2]);
	}

	[Fact]
	public void HelpOpensItsInfoWindowTurnsItsPagesAndCloses()
	{
		using var user = new User();
		user.Click("Play").Click("?").Click("Close").Click("Back").NewMod("MyMod")
			.Click("New Recipe").Click("?", 5).Click("Next").Click("Back").Click("Close").Run();
		// screens[0] is the empty text before the first header, so screens[3] follows ? and
		// screens[4] follows Close. The label is numbered 2 because Window records itself before
		// drawing its contents.
		string[] screens = user.Screens;

		Assert.Contains("window Info\n2 label New Mod will make a new folder", screens[3]);
		Assert.DoesNotContain("window", screens[4]);
		Assert.Contains("label This is the info of the item you want to craft. Press next for more details.\n", screens[^4]);
		Assert.Contains("label Here is some of the general formating", screens[^3]);
		Assert.Contains("label This is the info of the item you want to craft.", screens[^2]);
		Assert.DoesNotContain("window", user.Screen);
	}
}
