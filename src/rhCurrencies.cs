/*
 * Maps the currency table's column names to display labels stored in the shared application
 * resources under the key "CURRENCY", using ResRmsData to fall back to the raw names.
 */
using MELDADEX.APP.Common;

namespace MELDADEX.RMS.Common
{
	/// <summary>
	/// Access Currency.
	/// </summary>
	public static class rhCurrencies
	{
		private const string TABLE_REF_KEY = "CURRENCY";
		public const string ID = "ID";
		public const string HQID = "HQID";
		public const string ExchangeRate = "ExchangeRate";
		public const string ExchangeRateStr = "ExchangeRateStr";
		public const string Description = "Description";
		public const string Code = "Code";
		public const string LocaleID = "LocaleID";
		public const string ConversionRate = "ConversionRate";
		public const string ConversionRateStr = "ConversionRateStr";
		/// <summary>
		/// Returns the text stored under "CURRENCY", or "CURRENCY" itself when none is stored.
		/// </summary>
		public static string TableName
		{
			get { return ResRmsData.Table(TABLE_REF_KEY); }
		}

		public static string TableReference
		{
			get { return ResRmsData.Table(TABLE_REF_KEY, (int)Table.Reference); }
		}

		public static string TableNick
		{
			get { return ResRmsData.Table(TABLE_REF_KEY, (int)Table.Nick); }
		}

		private static string GetField(string field)
		{
			return ResRmsData.Field(TABLE_REF_KEY, field);
		}
		/// <summary>
		/// Reads the field key with suffix 1 when alt is true and falls back to suffix 0; with alt
		/// false only suffix 0 is read.
		/// </summary>
		private static string GetField(string field,
			bool alt)
		{
			return ResRmsData.FieldOption(TABLE_REF_KEY, field, alt);
		}

		/// <summary>
		/// Of the constants, only ExchangeRateStr and ConversionRateStr have no Field property.
		/// Labels are looked up anew on each get, e.g. "CURRENCY_Code" falls back to "Code".
		/// </summary>
		public static class Field
		{
			public static string ID
			{
				get { return GetField(rhCurrencies.ID); }
			}
			public static string HQID
			{
				get { return GetField(rhCurrencies.HQID); }
			}
			public static string ExchangeRate
			{
				get { return GetField(rhCurrencies.ExchangeRate); }
			}
			public static string Description
			{
				get { return GetField(rhCurrencies.Description); }
			}
			public static string Code
			{
				get { return GetField(rhCurrencies.Code); }
			}
			public static string LocaleID
			{
				get { return GetField(rhCurrencies.LocaleID); }
			}
			public static string ConversionRate
			{
				get { return GetField(rhCurrencies.ConversionRate); }
			}
		} //Field
	} //rhCurrencies
}//MELDADEX.RMS.Common
