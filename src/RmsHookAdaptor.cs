/*
 * Mirrors the point-of-sale hook list kept under a fixed HKEY_LOCAL_MACHINE key as an in-memory
 * list of RmsHook objects. Read must run first: it fills the list and records the stored Count,
 * and until then Write, Find, Delete and Add do nothing or return null. Add and Delete change only
 * the list and set Modified when something changed. Write then rewrites the numbered subkeys from
 * the list and stores the new Count. Check only tests whether the key exists.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;

namespace MELDADEX.RMS.Common
{
	/// <summary>
	/// Load and validate RMS Hooks into RMS system registry
	/// settings.
	/// </summary>
	public class RmsHookAdaptor
	{
		/// <summary>
		/// The fully qualified path to RMS Hooks registry sub key.
		/// </summary>
		private static string
			SYSTEM_ROOT_PATH = "SOFTWARE\\Microsoft\\Retail Management System\\Store Operations\\Hooks";

		private List<RmsHook> _List;
		/// <summary>
		/// Holds the Count read by Read; Write uses it to blank slots left over from a longer
		/// earlier list.
		/// </summary>
		private int _Count;
		private bool _Modified;

		public bool Modified
		{
			get { return _Modified; }
		}

		/// <summary>
		/// Load the entries from the system registry.
		/// </summary>
		public void Read()
		{
			RegistryKey pathKey =
				Registry.LocalMachine.OpenSubKey(SYSTEM_ROOT_PATH);
			if (pathKey == null)
			{
				// Throws before any state changes, so an earlier list stays loaded.
				throw new Exception(ResRmsText.Text("ERR_RMS_NOTFOUND"));
			}

			_List = new List<RmsHook>();
			// A missing Count value converts to 0 and gives an empty list; a non-numeric one makes
			// Convert.ToInt32 throw FormatException.
			_Count = Convert.ToInt32(pathKey.GetValue("Count"));
			// Read resets Modified; Write does not.
			_Modified = false;

			for (int i = 0; i < _Count; i++)
			{
				// Subkeys are named by a three-digit zero-padded index, so entry 7 is read from
				// "007".
				RegistryKey hookKey = pathKey.OpenSubKey(i.ToString("000"));
				if (hookKey != null)
				{
					string name = Convert.ToString(hookKey.GetValue("ObjectName"));
					string hook = Convert.ToString(hookKey.GetValue("HookType"));
					string param = Convert.ToString(hookKey.GetValue("Parameter"));
					// Drops any entry that lacks an object name, hook type or parameter, or whose
					// type or parameter is not an integer. Later entries move up one index in the
					// list and are rewritten at that index by Write.
					if (!String.IsNullOrEmpty(name)
					  && !String.IsNullOrEmpty(hook)
					  && !String.IsNullOrEmpty(param))
					{
						//CREATE Hook
						RmsHook hookValue = new RmsHook();
						hookValue.Caption =
							Convert.ToString(hookKey.GetValue("Caption"));
						hookValue.Description =
							Convert.ToString(hookKey.GetValue("Description"));
						hookValue.ObjectName = name;
						if (Int32.TryParse(hook, out hookValue.HookType)
							&& Int32.TryParse(param, out hookValue.Parameter))
						{
							_List.Add(hookValue);
						}
					}
					hookKey.Close();
				}
			}
			pathKey.Close();
		}

		/// <summary>
		/// Update the entries from the system registry.
		/// </summary>
		public void Write()
		{
			if (_List == null) return;
			RegistryKey pathKey =
				Registry.LocalMachine.OpenSubKey(SYSTEM_ROOT_PATH, true);
			if (pathKey == null) return;

			//LOOP Values
			int count = Math.Max(_Count, _List.Count);
			// Loops over the larger of the old and new counts. With a stored Count of 5 and 3
			// hooks left, slots 000 to 002 get the hooks, and 003 and 004 are overwritten with a
			// blank RmsHook (empty strings, type 0, parameter 0).
			for (int i = 0; i < count; i++)
			{
				RegistryKey hookKey =
					pathKey.CreateSubKey(i.ToString("000"));
				if (hookKey != null)
				{
					RmsHook hookValue = (i < _List.Count)
						? _List[i] : new RmsHook();
					hookKey.SetValue("Caption", (hookValue.Caption == null)
						? String.Empty : hookValue.Caption);
					hookKey.SetValue("Description",
						(hookValue.Description == null)
						? String.Empty : hookValue.Description);
					hookKey.SetValue("ObjectName", (hookValue.ObjectName == null)
						? String.Empty : hookValue.ObjectName);
					hookKey.SetValue("HookType", hookValue.HookType.ToString());
					hookKey.SetValue("Parameter", hookValue.Parameter.ToString());
					hookKey.Close();
				}
			}
			// Stores Count as a string that reflects only the list; blanked trailing slots remain
			// as subkeys beyond it.
			pathKey.SetValue("Count", _List.Count.ToString());
			pathKey.Close();
		}

		/// <summary>
		/// Find this hook object within the system registry.
		/// </summary>
		public RmsHook Find(string objectName)
		{
			if (_List == null) return null;
			foreach (RmsHook hook in _List)
			{
				// Uses ordinal string equality and returns the first match.
				if (hook.ObjectName == objectName)
				{
					return hook;
				}
			}
			return null;
		}

		/// <summary>
		/// Delete this hook.
		/// </summary>
		/// <param name="objectName"></param>
		public void Delete(string objectName)
		{
			if (_List == null) return;
			RmsHook hook = this.Find(objectName);
			if (hook != null)
			{
				_List.Remove(hook);
				_Modified = true;
			}
		}

		/// <summary>
		/// Add this hook information to the system registry.
		/// </summary>
		public void Add(string objectName, string caption,
			int hookType)
		{
			if (_List == null) return;
			// An object name that is already present is updated in place, not duplicated. It is
			// changed only when caption, hook type or parameter differ; Description is not
			// compared.
			RmsHook hook = this.Find(objectName);
			if (hook == null)
			{
				hook = new RmsHook();
				hook.ObjectName = objectName;
				hook.Caption = caption;
				hook.Description = caption;
				hook.HookType = hookType;
				// New hooks always get Parameter 1 and the caption as their description.
				hook.Parameter = 1;
				_List.Add(hook);
				_Modified = true;
			}
			else if (hook.Caption != caption
				|| hook.HookType != hookType
				|| hook.Parameter != 1)
			{
				hook.Caption = caption;
				hook.Description = caption;
				hook.HookType = hookType;
				hook.Parameter = 1;
				_Modified = true;
			}
		}

		/// <summary>
		/// Check if the RMS system registry exists.
		/// </summary>
		public static bool Check()
		{
			RegistryKey pathKey =
				Registry.LocalMachine.OpenSubKey(SYSTEM_ROOT_PATH);
			bool found = pathKey != null;
			if (found) pathKey.Close();
			return found;
		}
	}
}
