/*
 * Maps RMS table and column names to display text and to database column names for three tables.
 * Each class keeps a private table key, public column constants and a private CF helper. A nested
 * Field class turns each constant into a label through CF, and a nested Database class holds raw
 * column names. rhCustomer looks text up through ResRmsData, while rhTipTranList and rhTokenList
 * use ResAppText. Every label property is expression-bodied, so the resource lookup runs again on
 * each read rather than being cached.
 */
using MELDADEX.APP.Resources;

namespace MELDADEX.RMS.Common
{
    public static class rhCustomer
    {
        // Table
        //------------------
        private const string Table = "CUSTOMER";


        // Metadata
        //------------------

        public static string TableName => ResRmsData.Table(Table);
        
        /// <summary>
        /// Same lookup as TableName but with the reference index 1 ("CUSTOMER$1"). The two can
        /// return different text for the same table.
        /// </summary>
        public static string TableReference => ResRmsData.Table(Table, (int)APP.Common.Table.Reference);


        // Columns
        //------------------

        public const string AccountNumber = "AccountNumber";
        /// <summary>
        /// These constants are the keys passed to CF for labels, so changing one changes which
        /// resource entry is looked up as well as the name code uses for the column.
        /// </summary>
        public const string AccountBalance = "AccountBalance";
        public const string CreditLimit = "CreditLimit";
        /// <summary>
        /// AccountTypeID has no Field property of its own; Field.AccountType takes its text from
        /// the account type table instead.
        /// </summary>
        public const string AccountTypeID = "AccountTypeID";


        // Methods
        //------------------
        private static string CF(string name) => ResRmsData.Field(Table, name);


        //Label

        public static class Field
        {
            /// <summary>
            /// Each property passes the outer constant to CF, which asks ResRmsData for the field
            /// text under the CUSTOMER table key.
            /// </summary>
            public static string AccountNumber => rhCustomer.CF(rhCustomer.AccountNumber);
            public static string AccountBalance => rhCustomer.CF(rhCustomer.AccountBalance);
            public static string CreditLimit => rhCustomer.CF(rhCustomer.CreditLimit);
            /// <summary>
            /// This label is not a CUSTOMER field lookup: it returns rhAccountType.TableReference,
            /// so any change to that table's reference text changes this label too.
            /// </summary>
            public static string AccountType => rhAccountType.TableReference;
        }


        //Database
        public static class Database
        {
            /// <summary>
            /// This is the only raw column here and it has no matching column constant or Field
            /// label, so code that needs it must use this name directly.
            /// </summary>
            public const string EmailAddress = "EmailAddress";
        }
    }


    public class rhTipTranList
    {
        // Table
        //------------------
        private const string Table = "TIPTRANLIST";


        // Metadata
        //------------------

        public static string TableName => ResAppText.Table(Table);

        /// <summary>
        /// The reference form is chosen by passing true to ResAppText.Table, where rhCustomer
        /// passes an integer index to ResRmsData.
        /// </summary>
        public static string TableReference => ResAppText.Table(Table, true);


        // Columns
        //------------------

        public const string SelectToDeAuth = "SelectToDeAuth";
        public const string ID = "ID";
        public const string CashierID = "CashierID";
        public const string TranNo = "TranNo";
        /// <summary>
        /// The label key and the database column differ here: labels are looked up under
        /// RMSTranType, while Database.TranType names the column TranType.
        /// </summary>
        public const string TranType = "RMSTranType";
        public const string IsAuthorized = "IsAuthorized";
        public const string IsFinalized = "IsFinalized";
        public const string LastUpdated = "LastUpdated";
        /// <summary>
        /// The member is named SeqNo but its key is SequenceNo, and Database.SeqNo uses the same
        /// text.
        /// </summary>
        public const string SeqNo = "SequenceNo";
        /// <summary>
        /// The label key is CashierNumber, but Database.CashierNumber names the column Number.
        /// </summary>
        public const string CashierNumber = "CashierNumber";
        public const string FirstName = "FirstName";
        public const string LastName = "LastName";
        public const string AccountNumber = "AccountNumber";

        // Methods
        //------------------
        private static string CF(string name) => ResAppText.Field(Table, name);

        /// <summary>
        /// The field argument goes to ResAppText.FieldOption unchanged, together with the
        /// TIPTRANLIST key and the alt flag. Callers therefore pass a column key itself, not a
        /// Field label.
        /// </summary>
        public static string OptionName(string field, bool alt) =>
            ResAppText.FieldOption(Table, field, alt);

        //Label

        public static class Field
        {
            /// <summary>
            /// Each label resolves through CF under TIPTRANLIST using the column constants above,
            /// so TranType and CashierNumber are looked up as RMSTranType and CashierNumber rather
            /// than by their Database names.
            /// </summary>
            public static string SelectToDeAuth => rhTipTranList.CF(rhTipTranList.SelectToDeAuth);
            public static string ID => rhTipTranList.CF(rhTipTranList.ID);
            public static string CashierID => rhTipTranList.CF(rhTipTranList.CashierID);
            public static string TranNo => rhTipTranList.CF(rhTipTranList.TranNo);
            public static string TranType => rhTipTranList.CF(rhTipTranList.TranType);
            public static string IsAuthorized => rhTipTranList.CF(rhTipTranList.IsAuthorized);
            public static string IsFinalized => rhTipTranList.CF(rhTipTranList.IsFinalized);
            public static string LastUpdated => rhTipTranList.CF(rhTipTranList.LastUpdated);
            public static string SeqNo => rhTipTranList.CF(rhTipTranList.SeqNo);
            public static string CashierNumber => rhTipTranList.CF(rhTipTranList.CashierNumber);
            public static string FirstName => rhTipTranList.CF(rhTipTranList.FirstName);
            public static string LastName => rhTipTranList.CF(rhTipTranList.LastName);
            public static string AccountNumber => rhTipTranList.CF(rhTipTranList.AccountNumber);
        }

        //Database
        //------------------
        public static class Database
        {
            public const string SelectToDeAuth = "SelectToDeAuth";
            public const string ID = "ID";
            public const string CashierID = "CashierID";
            public const string TranNo = "TranNo";
            /// <summary>
            /// Two values here, TranType and Number, differ from the label keys above, so row
            /// access and label lookup cannot share one constant for those two columns.
            /// </summary>
            public const string TranType = "TranType";
            public const string IsAuthorized = "IsAuthorized";
            public const string IsFinalized = "IsFinalized";
            public const string LastUpdated = "LastUpdated";
            public const string SeqNo = "SequenceNo";
            public const string CashierNumber = "Number";
            public const string FirstName = "FirstName";
            public const string LastName = "LastName";
            public const string AccountNumber = "AccountNumber";
        }
    }

    /// <summary>
    /// Follows the same layout as rhTipTranList and is backed by ResAppText. Here each Database
    /// name matches its column constant.
    /// </summary>
    public static class rhTokenList
    {
        #region Table

        private const string Table = "TOKENLIST";
        public static string TableName => ResAppText.Table(Table);
        public static string TableReference => ResAppText.Table(Table, true);
        #endregion

        #region Fields
        public const string RECID = "RECID";
        public const string TranDate = "TranDate";
        public const string AccountNumber = "AccountNumber";
        public const string CardNumber  = "CardNumber";
        public const string Store = "Store";
        public const string Terminal = "Terminal";
        public const string SecureCardData = "SecureCardData";
        public const string CardTypeId = "CardTypeId";
        public const string TokenType = "TokenType";
        public const string ProfileID = "ProfileID";
        #endregion

        #region Standard Methods
        private static string CF(string name) => ResAppText.Field(Table, name);

        /// <summary>
        /// As in rhTipTranList, the field key is passed through unchanged, here under the TOKENLIST
        /// table key.
        /// </summary>
        public static string OptionName(string field, bool alt) =>
            ResAppText.FieldOption(Table, field, alt);
        #endregion

        #region Label
        public static class Field
        {
            /// <summary>
            /// Field covers all ten column constants, and each is resolved through CF under the
            /// TOKENLIST key.
            /// </summary>
            public static string RECID => rhTokenList.CF(rhTokenList.RECID);
            public static string TranDate => rhTokenList.CF(rhTokenList.TranDate);
            public static string AccountNumber => rhTokenList.CF(rhTokenList.AccountNumber);
            public static string CardNumber => rhTokenList.CF(rhTokenList.CardNumber);
            public static string Store => rhTokenList.CF(rhTokenList.Store);
            public static string CardTypeId => rhTokenList.CF(rhTokenList.CardTypeId);
            public static string TokenType => rhTokenList.CF(rhTokenList.TokenType);
            public static string Terminal => rhTokenList.CF(rhTokenList.Terminal);
            public static string SecureCardData => rhTokenList.CF(rhTokenList.SecureCardData);
            public static string ProfileID => rhTokenList.CF(rhTokenList.ProfileID);
        }
        #endregion

        #region Database
        public static class Database
        {
            public const string RECID = "RECID";
            public const string TranDate = "TranDate";
            public const string AccountNumber = "AccountNumber";
            public const string CardNumber = "CardNumber";
            public const string Store = "Store";
            public const string Terminal = "Terminal";
            public const string SecureCardData = "SecureCardData";
            public const string CardTypeId = "CardTypeId";
            public const string TokenType = "TokenType";
            public const string ProfileID = "ProfileID";

        }
        #endregion
    }
}
