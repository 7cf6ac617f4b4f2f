using System;
using System.Globalization;

namespace MELDADEX.APP.Common
{
	/// <summary>
	/// Reads option lists, one string of "value=text" entries joined by ';', for example
	/// "0=Standard;1=Kit".
	/// </summary>
	public static class OptionText
	{
		/// <summary>
		/// The text of the entry for this value, or the value's own text when no entry matches.
		/// </summary>
		public static string GetText(string options, object value)
		{
			string key = Convert.ToString(value, CultureInfo.InvariantCulture);
			if (options == null) return key;
			foreach (string entry in options.Split(';'))
			{
				int split = entry.IndexOf('=');
				if (split >= 0 && entry.Substring(0, split) == key)
				{
					return entry.Substring(split + 1);
				}
			}
			return key;
		}
	}
}
