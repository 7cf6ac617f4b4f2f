using System.Globalization;
using MELDADEX.RMS.Common;

namespace MELDADEX.APP.Resources
{
	/// <summary>
	/// Application table, field and option texts. They are read from AppResource with the same
	/// keys and fallbacks as ResRmsData, so the lookups are handed on to it.
	/// </summary>
	public static class ResAppText
	{
		/// <summary>
		/// The current UI culture, so texts follow it at the time of reading.
		/// </summary>
		public static CultureInfo Culture
		{
			get { return CultureInfo.CurrentUICulture; }
		}

		public static string Table(string table)
		{
			return ResRmsData.Table(table);
		}

		public static string Table(string table, int index)
		{
			return ResRmsData.Table(table, index);
		}

		/// <summary>
		/// The reference text when reference is true, else the plain caption.
		/// </summary>
		public static string Table(string table, bool reference)
		{
			return (reference)
				? ResRmsData.Table(table, (int)Common.Table.Reference)
				: ResRmsData.Table(table);
		}

		public static string Field(string table, string field)
		{
			return ResRmsData.Field(table, field);
		}

		public static string FieldOption(string table, string field, bool alt)
		{
			return ResRmsData.FieldOption(table, field, alt);
		}
	}
}
