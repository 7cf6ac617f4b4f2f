/*
 * Maps the account type table's column names to display labels stored in the shared application
 * resources under the key "ACCOUNTTYPE". The public constants are the raw column names. The Table
 * properties and the nested Field class pass them to ResRmsData, which returns the stored label or
 * falls back to the raw name.
 */
using System;
using MELDADEX.APP.Common;

namespace MELDADEX.RMS.Common
{
	/// <summary>
	/// Access Account Type.
	/// </summary>
	public static class rhAccountType
	{
		private const string TABLE_REF_KEY = "ACCOUNTTYPE";
		public const string ID = "ID";
		public const string Description = "Description";
		public const string DateDueType = "DateDueType";
		public const string GracePeriod = "GracePeriod";
		public const string MinimumFinanceCharge = "MinimumFinanceCharge";
		public const string AnnualInterestRate = "AnnualInterestRate";
		public const string ApplyFinanceChargesOnFinanceCharges = "ApplyFinanceChargesOnFinanceCharges";
		public const string MinimumPayment = "MinimumPayment";
		public const string Code = "Code";
		public const string HQID = "HQID";


		public static string TableName
		{
			get { return ResRmsData.Table(TABLE_REF_KEY); }
		}
	
		public static string TableReference
		{
			// Looks up "ACCOUNTTYPE$" plus the integer value of Table.Reference, then falls back
			// to the table name.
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
		/// Reads index 1 when alt is true and falls back to index 0, e.g. "ACCOUNTTYPE_Code1" then
		/// "ACCOUNTTYPE_Code0"; with alt false it reads only index 0.
		/// </summary>
		private static string GetField(string field,
			bool alt)
		{
			return ResRmsData.FieldOption(TABLE_REF_KEY, field, alt);
		}
	
		/// <summary>
		/// Each property resolves its label on every get. For example, GracePeriod reads
		/// "ACCOUNTTYPE_GracePeriod" and returns "GracePeriod" when no label is stored.
		/// </summary>
		public static class Field
		{
			public static string ID
			{
				get { return GetField(rhAccountType.ID); }
			}
			public static string Description
			{
				get { return GetField(rhAccountType.Description); }
			}
			public static string DateDueType
			{
				get { return GetField(rhAccountType.DateDueType); }
			}
			public static string GracePeriod
			{
				get { return GetField(rhAccountType.GracePeriod); }
			}
			public static string MinimumFinanceCharge
			{
				get { return GetField(rhAccountType.MinimumFinanceCharge); }
			}
			public static string AnnualInterestRate
			{
				get { return GetField(rhAccountType.AnnualInterestRate); }
			}
			public static string ApplyFinanceChargesOnFinanceCharges
			{
				get { return GetField(rhAccountType.ApplyFinanceChargesOnFinanceCharges); }
			}
			public static string MinimumPayment
			{
				get { return GetField(rhAccountType.MinimumPayment); }
			}
			public static string Code
			{
				get { return GetField(rhAccountType.Code); }
			}
			public static string HQID
			{
				get { return GetField(rhAccountType.HQID); }
			}
		} //Field
	}//rhAccountType
}//MELDADEX.RMS.Common
