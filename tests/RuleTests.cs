using Xunit;

public class RuleTests
{
	[Fact]
	public void RecipeAndChestArmorCheckTheFileTheyWrite()
	{
		using var user = new User();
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
}
