/*
 * Gives the item-tax table's name and reference text and labels for its Code and Description
 * fields through ResRmsData under the "ITEMTAX" key.
 */
using MELDADEX.APP.Common;

namespace MELDADEX.RMS.Common
{
    public static class rhItemTax
    {
        private const string TABLE_REF_KEY = "ITEMTAX";
        public const string Code = "Code";
        public const string Description = "Description";

        public static string TableName { get { return ResRmsData.Table(TABLE_REF_KEY); } }
        public static string TableReference { get { return ResRmsData.Table(TABLE_REF_KEY, (int)Table.Reference); } }
        static string FieldText(string field) { return ResRmsData.Field(TABLE_REF_KEY, field); }

        public static class Field
        {
            /// <summary>
            /// Code and Description labels come from entries under the item-tax key, while
            /// rhItem.Field.Tax labels the whole table through TableReference.
            /// </summary>
            public static string Code { get { return rhItemTax.FieldText(rhItemTax.Code); } }
            public static string Description { get { return rhItemTax.FieldText(rhItemTax.Description); } }
        }
    }
}
