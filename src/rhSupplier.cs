/*
 * Supplies the supplier table's name and reference text and labels for Code, Name and Contact
 * through ResRmsData under the "SUPPLIER" key, and also keeps a separate set of database name
 * strings.
 */
using MELDADEX.APP.Common;

namespace MELDADEX.RMS.Common
{
    public static class rhSupplier
    {
        private const string TABLE_REF_KEY = "SUPPLIER";
        public const string Code = "Code";
        public const string Name = "Name";
        public const string Contact = "Contact";
        public const string CurrencyID = "CurrencyID";

        public static string TableName { get { return ResRmsData.Table(TABLE_REF_KEY); } }
        public static string TableReference { get { return ResRmsData.Table(TABLE_REF_KEY, (int)Table.Reference); } }
        static string FieldText(string field) { return ResRmsData.Field(TABLE_REF_KEY, field); }

        public static class Field
        {
            public static string Code { get { return rhSupplier.FieldText(rhSupplier.Code); } }
            public static string Name { get { return rhSupplier.FieldText(rhSupplier.Name); } }
            public static string Contact { get { return rhSupplier.FieldText(rhSupplier.Contact); } }
        }

        public static class Database
        {
            /// <summary>
            /// These strings differ from the lookup names above: SupplierName stands against Name
            /// and ContactName against Contact, and EmailAddress has no Field label, so the two
            /// sets are not interchangeable.
            /// </summary>
            public const string SupplierName = "SupplierName";
            public const string ContactName = "ContactName";
            public const string EmailAddress = "EmailAddress";
        }
    }
}
