using System.Text.RegularExpressions;
using Xunit;

// The runs share the engine's and the scripts' static state, and the working folder.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Drives the mod maker as a user does: runs example/'s program in a fresh temporary working folder and
// answers each prompt with the next step, whose control is found by its text on the screen printed last.
sealed class User : IDisposable
{
	/// <summary>
	/// Steps run only when the program reads a line, so each one finds its control on the screen
	/// printed just before.
	/// </summary>
	readonly Queue<Func<string>> steps = new Queue<Func<string>>();
	readonly StringWriter output = new StringWriter();
	public readonly string Folder = Directory.CreateTempSubdirectory("modmaker").FullName;

	public string Output => output.ToString();

	// The screens printed, each its header line, then a line a control (and what the scripts logged after it).
	public string[] Screens => Regex.Split(Output, "(?m)^(?=--- )");

	public string Screen => Screens[^1];

	public User Click(string text, int nth = 1, string key = null)
	{
		// The answer is the control's number, with the key and a space before it when a key is
		// given.
		steps.Enqueue(() => (key == null ? "" : key + " ") + Find("button", text, nth));
		return this;
	}

	// Types text into the nth text area showing `current` (any text area where it is null).
	public User Type(string current, string text, int nth = 1)
	{
		steps.Enqueue(() => Find("textarea", current, nth) + " " + text);
		return this;
	}

	// Types into text areas by their current text: Fill(current, text, current, text, ...).
	public User Fill(params string[] pairs)
	{
		// An odd count of pairs throws on the last, unpaired text.
		for (int i = 0; i < pairs.Length; i += 2)
		{
			Type(pairs[i], pairs[i + 1]);
		}
		return this;
	}

	public User NewMod(string name)
	{
		return Click("Play").Click("New Mod").Type(null, name).Type(null, "1.0", 2).Click("Save");
	}

	public User EditMod(string name)
	{
		return Click("Play").Click("Edit Mod").Type(null, name).Click("Save");
	}

	// Saves with text that is no number in the number field showing `number`, which keeps the editor open, then types the number back.
	public User NotANumber(string number)
	{
		return Type(number, "many").Click("Save").Type("many", number);
	}

	public User Run()
	{
		TextReader oldIn = Console.In;
		TextWriter oldOut = Console.Out;
		string oldFolder = Directory.GetCurrentDirectory();
		try
		{
			Console.SetIn(new Steps(this));
			// Output is never reset, so Screens spans every Run of this user.
			Console.SetOut(output);
			Directory.SetCurrentDirectory(Folder);
			Program.Main();
		}
		finally
		{
			Console.SetIn(oldIn);
			Console.SetOut(oldOut);
			Directory.SetCurrentDirectory(oldFolder);
			// This runs even when Main throws, so steps left unread, such as those after Quit,
			// never reach the next Run.
			steps.Clear();
		}
		return this;
	}

	public string Read(string file) => File.ReadAllText(Path.Combine(Folder, file));

	public bool Has(string file) => File.Exists(Path.Combine(Folder, file));

	string Find(string kind, string text, int nth)
	{
		foreach (Match control in Regex.Matches(Screen, "^(\\d+) (\\w+) (.*)$", RegexOptions.Multiline))
		{
			// Only matching controls lower nth, so 2 means the second match from the top.
			if (control.Groups[2].Value == kind && (text == null || control.Groups[3].Value == text) && --nth == 0)
			{
				return control.Groups[1].Value;
			}
		}
		throw new InvalidOperationException("no " + kind + " '" + text + "' on the screen:\n" + Screen);
	}

	public void Dispose()
	{
		Directory.Delete(Folder, true);
	}

	sealed class Steps : TextReader
	{
		readonly User user;

		public Steps(User user)
		{
			this.user = user;
		}

		/// <summary>
		/// When no steps are left, this returns null, which reads as end of input.
		/// </summary>
		public override string ReadLine() => user.steps.Count == 0 ? null : user.steps.Dequeue()();
	}
}
