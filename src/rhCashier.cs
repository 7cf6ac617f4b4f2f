/*
 * Maps the cashier table's key to display text. TableName and TableReference come from
 * ResRmsData.Table under the "CASHIER" key, and the Field properties turn the public field-name
 * constants into text through FieldText.
 */
using MELDADEX.APP.Common;

namespace MELDADEX.RMS.Common
{
    public static class rhCashier
    {
        private const string TABLE_REF_KEY = "CASHIER";
        public const string Number = "Number";
        public const string Telephone = "Telephone";
        public const string EmailAddress = "EmailAddress";
        public const string SecurityLevel = "SecurityLevel";
        public const string Privileges = "Privileges";

        public static string TableName { get { return ResRmsData.Table(TABLE_REF_KEY); } }
        public static string TableReference { get { return ResRmsData.Table(TABLE_REF_KEY, (int)Table.Reference); } }
        static string FieldText(string field) { return ResRmsData.Field(TABLE_REF_KEY, field); }

        public static class Field
        {
            public static string Number { get { return rhCashier.FieldText(rhCashier.Number); } }
            /// <summary>
            /// Telephone and EmailAddress return fixed strings instead of going through FieldText,
            /// so entries under this table key do not change them.
            /// </summary>
            public static string Telephone { get { return "PhoneNumber"; } }
            public static string EmailAddress { get { return "EMail"; } }
        }
    }
}
