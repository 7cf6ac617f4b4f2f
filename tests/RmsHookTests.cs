/*
 * Tests the hook registry layer against the real Hooks key under LocalMachine. Seed writes
 * numbered hook subkeys and a Count value, the adaptor and manager act on them, and Value reads
 * back what they wrote. The manager tests mark hooks Required, call Open, then Load, and only then
 * call Validate, Install or Uninstall.
 */
using System;
using Microsoft.Win32;
using MELDADEX.RMS.Common;
using Xunit;

/// <summary>
/// All tests that touch the registry stand in this one class, so they never run in parallel.
/// Each test starts from a new, empty Hooks key and deletes it when done.
/// </summary>
public class RmsHookTests : IDisposable
{
	private const string HOOKS_PATH = "SOFTWARE\\Microsoft\\Retail Management System\\Store Operations\\Hooks";
	/// <summary>
	/// The object name prefix these tests expect on the library's own hooks; the hook type name
	/// follows it.
	/// </summary>
	private const string OURS = "RRRMSAddIn.hook";

	public RmsHookTests()
	{
		// Deletes any leftover key first, so the test sees none of its old subkeys.
		Dispose();
		Registry.LocalMachine.CreateSubKey(HOOKS_PATH).Close();
	}

	public void Dispose()
	{
		// With false, DeleteSubKeyTree throws nothing when the key is already gone, as on the
		// constructor's first call.
		Registry.LocalMachine.DeleteSubKeyTree(HOOKS_PATH, false);
	}

	/// <summary>
	/// Each array fills ObjectName, HookType, Parameter and Caption in that order, and a shorter
	/// array leaves the later values unset; subkeys are named 000, 001 and so on.
	/// </summary>
	private static void Seed(params string[][] hooks)
	{
		using (RegistryKey key = Registry.LocalMachine.OpenSubKey(HOOKS_PATH, true))
		{
			for (int i = 0; i < hooks.Length; i++)
			{
				using (RegistryKey hook = key.CreateSubKey(i.ToString("000")))
				{
					string[] names = { "ObjectName", "HookType", "Parameter", "Caption" };
					for (int n = 0; n < hooks[i].Length; n++) hook.SetValue(names[n], hooks[i][n]);
				}
			}
			key.SetValue("Count", hooks.Length.ToString());
		}
	}

	private static string Value(string subKey, string name)
	{
		// A null subKey reads a value of the Hooks key itself, such as Count.
		string path = (subKey == null) ? HOOKS_PATH : HOOKS_PATH + "\\" + subKey;
		using (RegistryKey key = Registry.LocalMachine.OpenSubKey(path))
		{
			// A missing value gives null from GetValue, which Convert.ToString turns into an empty
			// string.
			return Convert.ToString(key.GetValue(name));
		}
	}

	private static RmsHookEdit Edit(RmsHookManager manager, RmsHookTypeEnum type)
	{
		foreach (RmsHookEdit edit in manager)
		{
			if (edit.HookType == type) return edit;
		}
		return null;
	}

	[Fact]
	public void LoadAndValidateTellWhetherTheHooksStandAsRequired()
	{
		Seed(new[] { OURS + "StartPOS", "7", "1" }, new[] { OURS + "QuitPOS", "8", "1" },
			new[] { OURS + "AddItem", "4", "1" });
		RmsHookManager manager = new RmsHookManager();
		// This is marked before Open, so Open sees a required hook and, as a later test shows,
		// also requires StartPOS and QuitPOS.
		Edit(manager, RmsHookTypeEnum.AddItem).Required = true;
		manager.Open();
		manager.Load();

		Assert.True(RmsHookAdaptor.Check());
		Assert.True(Edit(manager, RmsHookTypeEnum.QuitPOS).Installed);
		Assert.False(Edit(manager, RmsHookTypeEnum.TenderEnd).Installed);
		// The seeded StartPOS, QuitPOS and AddItem match the required set exactly, so validation
		// passes.
		Assert.True(manager.Validate());
	}

	[Fact]
	public void InstallWritesTheRequiredHooksAndRemovesDeselectedOnes()
	{
		// TenderBegin carries our prefix but is not required, so Install is expected to drop it
		// while Other.hook stays.
		Seed(new[] { "Other.hook", "0", "5", "Other" }, new[] { OURS + "TenderBegin", "2", "1" });
		RmsHookManager manager = new RmsHookManager();
		Edit(manager, RmsHookTypeEnum.AddItem).Required = true;
		manager.Open();
		manager.Load();
		manager.Install();

		// Expected: Other.hook kept first, then StartPOS, QuitPOS and AddItem, four in all.
		Assert.Equal("4", Value(null, "Count"));
		Assert.Equal("Other.hook", Value("000", "ObjectName"));
		Assert.Equal("5", Value("000", "Parameter"));
		Assert.Equal(OURS + "StartPOS", Value("001", "ObjectName"));
		Assert.Equal(OURS + "QuitPOS", Value("002", "ObjectName"));
		Assert.Equal(OURS + "AddItem", Value("003", "ObjectName"));
		Assert.Equal("RRRMSAddIn Add Item", Value("003", "Caption"));
		Assert.Equal("4", Value("003", "HookType"));
		Assert.Equal("1", Value("003", "Parameter"));
		manager.Load();
		Assert.True(manager.Validate());
	}

	[Fact]
	public void UninstallRemovesOurHooksAndRenumbersTheOthers()
	{
		Seed(new[] { OURS + "StartPOS", "7", "1" }, new[] { "Other.hook", "0", "5" },
			new[] { OURS + "QuitPOS", "8", "1" }, new[] { "Third.hook", "1", "1" });
		RmsHookManager manager = new RmsHookManager();
		manager.Load();
		// There is no Open and no Required mark, yet Uninstall is expected to remove every entry
		// with our prefix.
		manager.Uninstall();

		Assert.Equal("2", Value(null, "Count"));
		Assert.Equal("Other.hook", Value("000", "ObjectName"));
		Assert.Equal("Third.hook", Value("001", "ObjectName"));
		// Subkeys past the new count are expected to hold no ObjectName.
		Assert.Equal("", Value("002", "ObjectName"));
		Assert.Equal("", Value("003", "ObjectName"));
	}

	[Fact]
	public void ReadThrowsTheNotFoundTextWhenTheKeyIsMissing()
	{
		Dispose();

		Assert.False(RmsHookAdaptor.Check());
		Exception error = Assert.Throws<Exception>(() => new RmsHookAdaptor().Read());
		Assert.Equal(ResRmsText.Text("ERR_RMS_NOTFOUND"), error.Message);
		Assert.False(String.IsNullOrEmpty(error.Message));
	}

	[Fact]
	public void ReadDropsBrokenEntriesAndWriteRenumbersTheRest()
	{
		// An empty type, a non-numeric type and an empty object name each make an entry that Read
		// is expected to drop.
		Seed(new[] { "First.hook", "0", "1" }, new[] { "NoType.hook", "", "1" },
			new[] { "Text.hook", "x", "1" }, new[] { "", "0", "1" }, new[] { "Last.hook", "3", "2" });
		RmsHookAdaptor adaptor = new RmsHookAdaptor();
		adaptor.Read();
		adaptor.Write();

		Assert.Null(adaptor.Find("Text.hook"));
		Assert.Equal("2", Value(null, "Count"));
		Assert.Equal("First.hook", Value("000", "ObjectName"));
		Assert.Equal("Last.hook", Value("001", "ObjectName"));
		Assert.Equal("2", Value("001", "Parameter"));
		for (int i = 2; i < 5; i++) Assert.Equal("", Value(i.ToString("000"), "ObjectName"));
	}

	[Fact]
	public void AddUpdatesAChangedHookAndFindMatchesExactly()
	{
		Seed(new[] { "Some.hook", "0", "5", "Old" });
		RmsHookAdaptor adaptor = new RmsHookAdaptor();
		adaptor.Read();
		// The object name already exists, so Add updates that hook instead of adding one, and
		// Parameter becomes 1 although 5 was seeded.
		adaptor.Add("Some.hook", "New", 3);

		RmsHook hook = adaptor.Find("Some.hook");
		Assert.True(adaptor.Modified);
		Assert.Equal("New", hook.Caption);
		Assert.Equal("New", hook.Description);
		Assert.Equal(3, hook.HookType);
		Assert.Equal(1, hook.Parameter);
		Assert.Null(adaptor.Find("some.hook"));
	}

	[Fact]
	public void OpenForcesStartAndQuitOnlyWhenAHookIsRequired()
	{
		RmsHookManager manager = new RmsHookManager();
		manager.Open();
		foreach (RmsHookEdit edit in manager) Assert.False(edit.Required);

		Edit(manager, RmsHookTypeEnum.PrintReceipt).Required = true;
		manager.Open();
		Assert.True(Edit(manager, RmsHookTypeEnum.StartPOS).Required);
		Assert.True(Edit(manager, RmsHookTypeEnum.QuitPOS).Required);
	}

	[Fact]
	public void ValidateFailsOnAMissingOrAnUnwantedHook()
	{
		Seed(new[] { OURS + "AddItem", "4", "1" });
		RmsHookManager manager = new RmsHookManager();
		manager.Load();
		// AddItem is installed but not required, so this unwanted hook fails validation.
		Assert.False(manager.Validate());

		Edit(manager, RmsHookTypeEnum.AddItem).Required = true;
		manager.Open();
		// AddItem is now required, but StartPOS and QuitPOS, which Open forces on, are missing.
		Assert.False(manager.Validate());
	}

	[Fact]
	public void InstallWithoutLoadChangesNothing()
	{
		// There is no Load before Install, so the manager is expected to leave the registry as
		// seeded.
		Seed(new[] { "Other.hook", "0", "5" });
		RmsHookManager manager = new RmsHookManager();
		Edit(manager, RmsHookTypeEnum.AddItem).Required = true;
		manager.Open();
		manager.Install();

		Assert.Equal("1", Value(null, "Count"));
		Assert.Null(Registry.LocalMachine.OpenSubKey(HOOKS_PATH + "\\001"));
	}
}
