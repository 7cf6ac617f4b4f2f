/*
 * Manages a fixed set of nine add-in hooks, one per hook type, and keeps them in step with the
 * registry through an RmsHookAdaptor. Load marks which hooks are installed, and Required can be
 * set on the enumerated entries. Open then adds the Start and Quit hooks whenever any hook is
 * required, and Install or Uninstall applies the result. Validate reports whether the registry
 * already matches the Required flags.
 */
using System.Collections;
using System.Collections.Generic;

namespace MELDADEX.RMS.Common
{
	/// <summary>
	/// Manage a collection of RMS/HQ Addins to the Hooks list.
	/// </summary>
	public class RmsHookManager : IEnumerable
	{
		/// <summary>
		/// Wrap all the hook library names with this prefix for
		/// readbility and future searching.
		/// </summary>
		private const string PREFIX = "RRRMSAddIn ";

		/// <summary>
		/// Name the file for reference.
		/// </summary>
		private const string FILENAME = "RRRMSAddIn.hook";

		public RmsHookManager()
		{
			_Adaptor = new RmsHookAdaptor();
			_List = new List<RmsHookEdit>();
			// Object names join FILENAME with the hook name, e.g. "RRRMSAddIn.hookStartPOS". Open
			// relies on Start POS and Quit POS being first and second.
			_List.Add(new RmsHookEdit("Start POS",
				FILENAME + "StartPOS", RmsHookTypeEnum.StartPOS));
			_List.Add(new RmsHookEdit("Quit POS",
				FILENAME + "QuitPOS", RmsHookTypeEnum.QuitPOS));
			_List.Add(new RmsHookEdit("Initialize Transaction",
				FILENAME + "InitializeTransaction",
				RmsHookTypeEnum.InitializeTransaction));
			_List.Add(new RmsHookEdit("Add Item",
				FILENAME + "AddItem", RmsHookTypeEnum.AddItem));
			_List.Add(new RmsHookEdit("Tender Begin",
				FILENAME + "TenderBegin", RmsHookTypeEnum.TenderBegin));
			_List.Add(new RmsHookEdit("Tender End",
				FILENAME + "TenderEnd", RmsHookTypeEnum.TenderEnd));
			_List.Add(new RmsHookEdit("Post Transaction",
				FILENAME + "PostTransaction", RmsHookTypeEnum.PostTransaction));
			_List.Add(new RmsHookEdit("Print Receipt",
				FILENAME + "PrintReceipt", RmsHookTypeEnum.PrintReceipt));
			_List.Add(new RmsHookEdit("Refresh Display",
				FILENAME + "RefreshDisplay", RmsHookTypeEnum.RefreshDisplay));
		}

		public IEnumerator GetEnumerator()
		{
			return _List.GetEnumerator();
		}

		public void Open()
		{
			foreach (RmsHookEdit hook in _List)
			{
				if (hook.Required)
				{
					_List[0].Required = true; //START
					_List[1].Required = true; //QUIT
					break;
				}
			}
		}

		public void Load()
		{
			// Read throws if the hooks key is missing; otherwise each entry's Installed is set by
			// matching its object name.
			_Adaptor.Read();
			foreach (RmsHookEdit edit in _List)
			{
				edit.Installed = _Adaptor.Find(edit.ObjectName) != null;
			}
		}

		public bool Validate()
		{
			foreach (RmsHookEdit edit in _List)
			{
				// Returns true only when every entry's Installed equals its Required flag.
				if (edit.Required && !edit.Installed) return false;
				if (!edit.Required && edit.Installed) return false;
			}
			return true;
		}

		public void Install()
		{
			// Without a prior Load the adaptor has no list, so these Add, Delete and Write calls
			// do nothing.
			foreach (RmsHookEdit edit in _List)
			{
				if (edit.Required)
				{
					// The registry caption gets the PREFIX, e.g. "RRRMSAddIn Start POS".
					_Adaptor.Add(edit.ObjectName,
						PREFIX + edit.Caption, (int)edit.HookType);
				}
				else
				{
					_Adaptor.Delete(edit.ObjectName);
				}
			}
			_Adaptor.Write();
		}

		public void Uninstall()
		{
			foreach (RmsHookEdit edit in _List)
			{
				// Removes only this manager's nine object names; other hooks stay in the list.
				_Adaptor.Delete(edit.ObjectName);
			}
			_Adaptor.Write();
		}

		private List<RmsHookEdit> _List;
		private RmsHookAdaptor _Adaptor;
	}
}
