// The POS host is not part of this library: this example does its part by creating the host's
// Hooks registry key (under Registry.LocalMachine) when it is missing. All else goes through the
// library.
using System;
using Microsoft.Win32;
using MELDADEX.APP.Common;
using MELDADEX.RMS.Common;

public static class Program
{
	private const string HOOKS_PATH = "SOFTWARE\\Microsoft\\Retail Management System\\Store Operations\\Hooks";

	public static void Main()
	{
		if (!RmsHookAdaptor.Check()) Registry.LocalMachine.CreateSubKey(HOOKS_PATH).Close();

		RmsHookManager manager = new RmsHookManager();
		manager.Load();
		foreach (RmsHookEdit hook in manager)
		{
			if (hook.HookType == RmsHookTypeEnum.AddItem || hook.HookType == RmsHookTypeEnum.TenderEnd) hook.Required = true;
		}
		manager.Open();
		Console.WriteLine("Valid before install: {0}", manager.Validate());
		manager.Install();
		manager.Load();
		Console.WriteLine("Valid after install: {0}", manager.Validate());
		PrintHooks(manager);

		Console.WriteLine("Table: {0}; reference: {1}", rhItem.TableName, rhItem.TableReference);
		Console.WriteLine("Field label: {0}", rhItem.Field.SubDescription1);
		Console.WriteLine("Item type 2: {0}", rhItem.Option.Value.ItemType(2));

		Console.WriteLine("Token {0}: {1}", atAdminSetup.Configuration, arAdminSetup.GetName(atAdminSetup.Configuration));
		foreach (rrAccessRule rule in arAdminSetup.Build())
		{
			Console.WriteLine("Rule {0} '{1}' parent {2}", rule.ID, rule.Name, rule.ParentID ?? "-");
		}

		manager.Uninstall();
		manager.Load();
		PrintHooks(manager);
	}

	private static void PrintHooks(RmsHookManager manager)
	{
		foreach (RmsHookEdit hook in manager)
		{
			Console.WriteLine("  {0,-24} installed: {1}", hook.Caption, hook.Installed);
		}
	}
}
