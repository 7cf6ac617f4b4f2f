/*
 * Maps the cashier table's column names to display labels stored in the shared application
 * resources under the key "CASHIER". Field returns a column's label and falls back to the raw
 * column name. Option.Text reads the numbered variant labels of a few option columns. Option.Value
 * passes the plain variant of an option's text, together with a value, to OptionText.GetText.
 * Every property call runs the resource lookup again.
 */
using MELDADEX.APP.Common;

namespace MELDADEX.RMS.Common
{
	/// <summary>
	/// Access Cashiers Table.
	/// </summary>
	public static class rhCashiers
	{
		/// <summary>
		/// Prefix for every resource key built here, e.g. "CASHIER_Name" or "CASHIER$" plus an
		/// index.
		/// </summary>
		private const string TABLE_REF_KEY = "CASHIER";
		public const string ID = "ID";
		public const string HQID = "HQID";
		public const string LastUpdated = "LastUpdated";
		public const string Number = "Number";
		public const string StoreID = "StoreID";
		public const string Name = "Name";
		public const string Password = "Password";
		public const string FloorLimit = "FloorLimit";
		public const string ReturnLimit = "ReturnLimit";
		public const string CashDrawerNumber = "CashDrawerNumber";
		public const string SecurityLevel = "SecurityLevel";
		public const string Privileges = "Privileges";
		public const string EmailAddress = "EmailAddress";
		public const string FailedLogonAttempts = "FailedLogonAttempts";
		public const string MaxOverShortAmount = "MaxOverShortAmount";
		public const string MaxOverShortPercent = "MaxOverShortPercent";
		public const string OverShortLimitType = "OverShortLimitType";
		public const string Telephone = "Telephone";
		public const string PasswordChangedDate = "PasswordChangedDate";
		public const string PasswordResetFlag = "PasswordResetFlag";
		public const string Inactive = "Inactive";
		public const string POSTaskpad = "POSTaskpad";
		public const string TaskpadName = "TaskpadName";
		public const string LoginRoleID = "LoginRoleID";
		public const string POSRoleID = "POSRoleID";
		public const string StoreManagerID = "StoreManagerID";
		public const string POSCode = "POSCode";
		public const string StoreManagerCode = "StoreManagerCode";


		/// <summary>
		/// Returns the text stored under "CASHIER", or "CASHIER" itself when none is stored.
		/// </summary>
		public static string TableName
		{
			get { return ResRmsData.Table(TABLE_REF_KEY); }
		}

		/// <summary>
		/// Tries "CASHIER$" plus the integer value of Table.Reference, then the table name;
		/// TableNick does the same with Table.Nick.
		/// </summary>
		public static string TableReference
		{
			get { return ResRmsData.Table(TABLE_REF_KEY, (int)Table.Reference); }
		}

		public static string TableNick
		{
			get { return ResRmsData.Table(TABLE_REF_KEY, (int)Table.Nick); }
		}

		/// <summary>
		/// Single-label lookup; a missing label comes back as the raw column name.
		/// </summary>
		private static string GetField(string field)
		{
			return ResRmsData.Field(TABLE_REF_KEY, field);
		}
		/// <summary>
		/// Variant lookup used by Option.Text. With alt true it reads the field key with suffix 1
		/// and falls back to suffix 0; with alt false it reads only suffix 0 and gives null if that
		/// key is absent.
		/// </summary>
		private static string GetField(string field,
			bool alt)
		{
			return ResRmsData.FieldOption(TABLE_REF_KEY, field, alt);
		}

		/// <summary>
		/// Field has no property for TaskpadName, LoginRoleID, POSRoleID or StoreManagerID, so
		/// those constants are used here only as raw column names.
		/// </summary>
		public static class Field
		{
			public static string ID
			{
				get { return GetField(rhCashiers.ID); }
			}
			public static string HQID
			{
				get { return GetField(rhCashiers.HQID); }
			}
			public static string LastUpdated
			{
				get { return GetField(rhCashiers.LastUpdated); }
			}
			public static string Number
			{
				get { return GetField(rhCashiers.Number); }
			}
			public static string StoreID
			{
				get { return GetField(rhCashiers.StoreID); }
			}
			public static string Name
			{
				get { return GetField(rhCashiers.Name); }
			}
			public static string Password
			{
				get { return GetField(rhCashiers.Password); }
			}
			public static string FloorLimit
			{
				get { return GetField(rhCashiers.FloorLimit); }
			}
			public static string ReturnLimit
			{
				get { return GetField(rhCashiers.ReturnLimit); }
			}
			public static string CashDrawerNumber
			{
				get { return GetField(rhCashiers.CashDrawerNumber); }
			}
			public static string SecurityLevel
			{
				get { return GetField(rhCashiers.SecurityLevel); }
			}
			public static string Privileges
			{
				get { return GetField(rhCashiers.Privileges); }
			}
			public static string EmailAddress
			{
				get { return GetField(rhCashiers.EmailAddress); }
			}
			public static string FailedLogonAttempts
			{
				get { return GetField(rhCashiers.FailedLogonAttempts); }
			}
			public static string MaxOverShortAmount
			{
				get { return GetField(rhCashiers.MaxOverShortAmount); }
			}
			public static string MaxOverShortPercent
			{
				get { return GetField(rhCashiers.MaxOverShortPercent); }
			}
			public static string OverShortLimitType
			{
				get { return GetField(rhCashiers.OverShortLimitType); }
			}
			public static string Telephone
			{
				get { return GetField(rhCashiers.Telephone); }
			}
			public static string PasswordChangedDate
			{
				get { return GetField(rhCashiers.PasswordChangedDate); }
			}
			public static string PasswordResetFlag
			{
				get { return GetField(rhCashiers.PasswordResetFlag); }
			}
			public static string Inactive
			{
				get { return GetField(rhCashiers.Inactive); }
			}
			public static string POSTaskpad
			{
				get { return GetField(rhCashiers.POSTaskpad); }
			}
			public static string POSCode
			{
				get { return GetField(rhCashiers.POSCode); }
			}
			public static string StoreManagerCode
			{
				get { return GetField(rhCashiers.StoreManagerCode); }
			}
		} //Field

		/// <summary>
		/// Groups lookups for columns whose labels come in numbered variants.
		/// </summary>
		public static class Option
		{
			public static class Text
			{
				/// <summary>
				/// For example, CashDrawerNumber(true) reads "CASHIER_CashDrawerNumber1" and falls
				/// back to "CASHIER_CashDrawerNumber0".
				/// </summary>
				public static string CashDrawerNumber(bool alt)
				{
					return GetField(rhCashiers.CashDrawerNumber, alt);
				}
				public static string POSTaskpad(bool alt)
				{
					return GetField(rhCashiers.POSTaskpad, alt);
				}
				/// <summary>
				/// Inactive has a Text variant but no Value method.
				/// </summary>
				public static string Inactive(bool alt)
				{
					return GetField(rhCashiers.Inactive, alt);
				}
			} //Text

			public static class Value
			{
				/// <summary>
				/// Always passes the index 0 text, so the alt variant never reaches
				/// OptionText.GetText.
				/// </summary>
				public static string CashDrawerNumber(object value)
				{
					return OptionText.GetText
						(Option.Text.CashDrawerNumber(false), value);
				}
				public static string POSTaskpad(object value)
				{
					return OptionText.GetText
						(Option.Text.POSTaskpad(false), value);
				}
			} //Value
		}
	} //rhCashiers
} //MELDADEX.RMS.Common
