/*
 * Gives text for the item-class component table under the "ITEMCLASSCOMP" key: its table name and
 * reference, and labels for the Detail, Quantity and Price fields.
 */
using MELDADEX.APP.Common;

namespace MELDADEX.RMS.Common
{
    public static class rhItemClassComponent
    {
        private const string TABLE_REF_KEY = "ITEMCLASSCOMP";
        public const string ItemClassID = "ItemClassID";
        public const string ItemID = "ItemID";
        public const string Detail = "Detail";
        public const string Detail1 = "Detail1";
        public const string Detail2 = "Detail2";
        public const string Detail3 = "Detail3";
        public const string Quantity = "Quantity";
        public const string Price = "Price";

        public static string TableName { get { return ResRmsData.Table(TABLE_REF_KEY); } }
        public static string TableReference { get { return ResRmsData.Table(TABLE_REF_KEY, (int)Table.Reference); } }
        static string FieldText(string field) { return ResRmsData.Field(TABLE_REF_KEY, field); }

        public static class Field
        {
            /// <summary>
            /// Detail and FieldText are written unqualified and bind to rhItemClassComponent's
            /// members because Field declares nothing by those names. Adding a Field.Detail
            /// property would rebind this call to it without any error. The result is the Detail
            /// entry followed by " 1".
            /// </summary>
            public static string Detail1 { get { return FieldText(Detail) + " 1"; } }
            public static string Detail2 { get { return FieldText(Detail) + " 2"; } }
            public static string Detail3 { get { return FieldText(Detail) + " 3"; } }
            public static string Quantity { get { return rhItemClassComponent.FieldText(rhItemClassComponent.Quantity); } }
            public static string Price { get { return rhItemClassComponent.FieldText(rhItemClassComponent.Price); } }
        }
    }
}
