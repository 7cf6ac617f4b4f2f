/*
 * Defines two hook data objects and the resource lookups for table and field display names.
 * RmsHook mirrors one hook entry as stored in the registry, with an integer hook type and
 * parameter. RmsHookEdit is an editor row that pairs a hook's object name and typed hook kind with
 * Required and Installed flags. ResRmsData reads the shared application resources and falls back
 * to the raw table or field name when a label is missing or empty, so Table and Field return that
 * name instead of an empty label.
 */
using System;
using Microsoft.Win32;

namespace MELDADEX.RMS.Common
{
	/// <summary>
	/// Simple data object reflecting a RMS Hook Registry
	/// entry.
	/// </summary>
	public class RmsHook
	{
		public string Caption;
		public string Description;
		public string ObjectName;
		public int HookType;
		public int Parameter;
		public RmsHook() {}
	}

	/// <summary>
	/// Simple data object reflecting a RMS Hook editor
	/// entry entry.
	/// </summary>
	public class RmsHookEdit
	{
		private string _Caption;
		private string _ObjectName;
		private RmsHookTypeEnum _HookType;
		private bool _Required;
		private bool _Installed;
		public string Caption
		{
			get { return _Caption; }
			set { _Caption = value; }
		}
		public string ObjectName
		{
			get { return _ObjectName; }
			set { _ObjectName = value; }
		}
		public RmsHookTypeEnum HookType
		{
			get { return _HookType; }
			set { _HookType = value; }
		}
		public bool Required
		{
			get { return _Required; }
			set { _Required = value; }
		}
		public bool Installed
		{
			get { return _Installed; }
			set { _Installed = value; }
		}
		/// <summary>
		/// Required and Installed start false until RmsHookManager.Open or Load, or a caller, sets
		/// them.
		/// </summary>
		public RmsHookEdit(string caption, string objectName, RmsHookTypeEnum hookType)
		{
			Caption = caption;
			ObjectName = objectName;
			HookType = hookType;
		}
	}


    public static class ResRmsData
    {
        public static System.Globalization.CultureInfo Culture
        {
            get
            {
                return MELDADEX.APP.Resources.ResAppText.Culture;
            }
        }

        public static string Text(string key)
        {
            return _Resource.GetString(key, Culture);
        }

        public static string Text(string key, params object[] par)
        {
            return String.Format(Culture, Text(key), par);
        }

        public static string Table(string table)
        {
            string text = Text(table);
            return (!String.IsNullOrEmpty(text)) ? text : table;
        }

        /// <summary>
        /// Tries "table$index", then the plain table key, then the name itself; for example,
        /// Table("CASHIER", 2) tries "CASHIER$2", then "CASHIER", and finally returns "CASHIER".
        /// </summary>
        public static string Table(string table, int index)
        {
            //RETURN Setting
            string text = Text(String.Format("{0}${1}", table, index));
            if (!String.IsNullOrEmpty(text)) return text;

            //RETURN Default or Field
            return Table(table);
        }

        /// <summary>
        /// Looks up "table_field" and returns the bare field name when no label is stored, so
        /// "CASHIER_Name" falls back to "Name".
        /// </summary>
        public static string Field(string table, string field)
        {
            //RETURN Setting
            string text = Text(String.Format("{0}_{1}", table, field));
            return (!String.IsNullOrEmpty(text)) ? text : field;
        }

        /// <summary>
        /// With alt true it tries index 1 and falls back to index 0 when that is empty. With alt
        /// false it reads index 0 only, and can return null when that key is absent.
        /// </summary>
        public static string FieldOption(string table, string field, bool alt)
        {
            //RETURN Setting
            string setting =
              FieldParam(table, field, (alt) ? 1 : 0);

            //RETURN Default or Setting
            return (String.IsNullOrEmpty(setting)
              && alt) ? FieldParam(table, field, 0) : setting;
        }

        /// <summary>
        /// Puts no separator before the index, so FieldParam("CASHIER", "Inactive", 1) reads
        /// "CASHIER_Inactive1".
        /// </summary>
        public static string FieldParam(string table, string field, int index)
        {
            return
              Text(String.Format("{0}_{1}{2}", table, field, index));
        }

        private static System.Resources.ResourceManager _Resource
        {
            get
            {
                if (_resource == null)
                {
                    System.Reflection.Assembly assembly =
                        typeof(APP.Resources.AppResource).Assembly;

                    _resource = new System.Resources.ResourceManager(
                        "MELDADEX.APP.Resources.AppResource", assembly);
                }
                return _resource;
            }
        }
        private static System.Resources.ResourceManager _resource;
    }
}
