/*
 * Checks the mod-level screens: creating a mod writes its folder and modinfo and lands on
 * Sub_Menu, editing loads only a mod whose folder exists, and Quit ends the run.
 */
using Xunit;

public class ModTests
{
	[Fact]
	public void NewModWritesTheFolderAndModinfoAndOpensTheSubMenu()
	{
		using var user = new User();
		// Both text areas are found by position, the name in the first and the version in the
		// second, and the version's quotes must come out escaped.
		user.Click("Play").Click("New Mod").Type(null, "MyMod").Type(null, "1.2.3 \"beta\"", 2).Click("Save").Run();

		Assert.True(Directory.Exists(Path.Combine(user.Folder, "MyMod")));
		Assert.Equal("{\n\"name\" : \"MyMod\",\n\"version\" : \"1.2.3 \\\"beta\\\"\",\n\"path\" : \".\",\n\"dependencies\" : []\n}\n", user.Read("MyMod\\MyMod.modinfo"));
		Assert.StartsWith("--- Sub_Menu ---", user.Screen);
		Assert.Contains("label Mod Loaded : MyMod\n", user.Screen);
	}

	[Fact]
	public void EditModLoadsAModThatHasAFolderAndRefusesOneThatHasNone()
	{
		using var user = new User();
		user.NewMod("MyMod").Run();

		user.EditMod("Missing").Run();
		Assert.StartsWith("--- LoadMod ---", user.Screen);
		Assert.Contains("window Info\n", user.Screen);
		Assert.Contains("label The directory you requested does not exist.", user.Screen);

		user.EditMod("MyMod").Run();
		Assert.StartsWith("--- Sub_Menu ---", user.Screen);
		Assert.Contains("label Mod Loaded : MyMod\n", user.Screen);
	}

	[Fact]
	public void QuitOnTheMainMenuEndsTheProgram()
	{
		using var user = new User();
		// Main returns as soon as Quit is asked, so the queued Play step is never read.
		user.Click("Quit").Click("Play").Run();

		Assert.StartsWith("--- MainMenu ---", user.Screen);
		Assert.DoesNotContain("New_EditMod", user.Output);
	}
}
