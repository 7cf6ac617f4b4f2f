/*
 * Maps receipt-reprint field names to text in the same pattern as the other table classes, but
 * every lookup goes through ResAppText instead of ResRmsData, under the "RECEIPTREPRINT" key.
 * Field wraps FieldText for each constant. Option.Text gets the TranCode and TranType option lists
 * through the public OptionName, and Option.Value resolves one value against the non-alternate
 * list via OptionText.GetText. Database repeats column-name strings as a separate set.
 */
using MELDADEX.APP.Common;
using MELDADEX.APP.Resources;

namespace MELDADEX.RMS.Common
{
    public static class rhReceiptReprint
    {
        private const string TABLE_REF_KEY = "RECEIPTREPRINT";

        public const string ID = "ID";
        public const string AccountNumber = "AccountNumber";
        public const string FirstName = "FirstName";
        public const string LastName = "LastName";
        public const string TransactionNumber = "TransactionNumber";
        public const string TranCode = "TranCode";
        public const string TranType = "TranType";
        public const string TransactionType = "TransactionType";
        public const string TransactionMode = "TransactionMode";
        public const string ReceiptText = "ReceiptText";
        public const string LastUpdated = "LastUpdated";
        public const string TokenID = "TokenID";
        public const string SignExist = "SignExist";

        /// <summary>
        /// Amount, TipAmount and CashBack follow the same pattern as the constants above, and each
        /// value also appears as a Database constant with the same string.
        /// </summary>
        public const string Amount = "Amount";
        public const string TipAmount = "TipAmount";
        public const string CashBack = "CashBack";


        public static string TableName
        {
            // TableName calls ResAppText.Table with the key alone, and TableReference adds the int
            // value of Table.Reference. Both read fresh text on every access.
            get { return ResAppText.Table(TABLE_REF_KEY); }
        }

        public static string TableReference
        {
            get { return ResAppText.Table(TABLE_REF_KEY, (int)Table.Reference); }
        }

        static string FieldText(string field)
        {
            return ResAppText.Field(TABLE_REF_KEY, field);
        }

        /// <summary>
        /// OptionName is public, unlike the private option helpers in the other classes, so outside
        /// code can ask for any field's option list under this key, not only TranCode and TranType.
        /// </summary>
        public static string OptionName(string field, bool alt)
        {
            return ResAppText.FieldOption(TABLE_REF_KEY, field, alt);
        }

        public static class Field
        {
            public static string ID
            {
                // The outer constant is qualified because an unqualified ID inside Field would
                // bind to the Field.ID property and make the getter call itself without end.
                get { return FieldText(rhReceiptReprint.ID); }
            }

            public static string AccountNumber
            {
                get { return FieldText(rhReceiptReprint.AccountNumber); }
            }

            public static string FirstName
            {
                get { return FieldText(rhReceiptReprint.FirstName); }
            }

            public static string LastName
            {
                get { return FieldText(rhReceiptReprint.LastName); }
            }

            public static string TransactionNumber
            {
                get { return FieldText(rhReceiptReprint.TransactionNumber); }
            }

            public static string TranCode
            {
                get { return FieldText(rhReceiptReprint.TranCode); }
            }

            public static string TranType
            {
                get { return FieldText(rhReceiptReprint.TranType); }
            }

            public static string TransactionType
            {
                get { return FieldText(rhReceiptReprint.TransactionType); }
            }

            public static string TransactionMode
            {
                get { return FieldText(rhReceiptReprint.TransactionMode); }
            }

            public static string ReceiptText
            {
                get { return FieldText(rhReceiptReprint.ReceiptText); }
            }

            public static string LastUpdated
            {
                get { return FieldText(rhReceiptReprint.LastUpdated); }
            }

            public static string TokenID
            {
                get { return FieldText(rhReceiptReprint.TokenID); }
            }

            public static string SignExist
            {
                get { return FieldText(rhReceiptReprint.SignExist); }
            }

            public static string Amount
            {
                get { return FieldText(rhReceiptReprint.Amount); }
            }
            public static string TipAmount
            {
                get { return FieldText(rhReceiptReprint.TipAmount); }
            }
            public static string CashBack
            {
                get { return FieldText(rhReceiptReprint.CashBack); }
            }
        }

        public static class Option
        {
            public static class Text
            {
                public static string TranCodeEnum(bool alt)
                {
                    // TranCode is unqualified here but still binds to rhReceiptReprint.TranCode,
                    // since Option.Text declares only TranCodeEnum and TranTypeEnum.
                    return rhReceiptReprint.OptionName(TranCode, alt);
                }

                public static string TranTypeEnum(bool alt)
                {
                    return rhReceiptReprint.OptionName(TranType, alt);
                }
            }

            public static class Value
            {
                public static string TranCodeEnum(object value)
                {
                    // Value always asks Text for the non-alternate list, and OptionText.GetText
                    // then maps the given value through it. The Enum suffix belongs only to the
                    // method names; it is not part of the field names that are looked up.
                    return OptionText.GetText(Option.Text.TranCodeEnum(false), value);
                }

                public static string TranTypeEnum(object value)
                {
                    return OptionText.GetText(Option.Text.TranTypeEnum(false), value);
                }
            }
        }

        public static class Database
        {
            /// <summary>
            /// These column strings are separate constants with the same values as the outer ones,
            /// so changing a value in one set leaves the other as it was.
            /// </summary>
            public const string ID = "ID";
            public const string AccountNumber = "AccountNumber";
            public const string FirstName = "FirstName";
            public const string LastName = "LastName";
            public const string TransactionNumber = "TransactionNumber";
            public const string TranCode = "TranCode";
            public const string TranType = "TranType";
            public const string ReceiptText = "ReceiptText";
            public const string TransactionType = "TransactionType";
            public const string TransactionMode = "TransactionMode";
            public const string TokenID = "TokenID";
            public const string SignExist = "SignExist";
            public const string Amount = "Amount";
            public const string TipAmount = "TipAmount";
            public const string CashBack = "CashBack";
        }
    }
}
