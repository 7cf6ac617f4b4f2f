/*
 * Supplies the quantity-discount table's name and reference text and its Description label, all
 * read through ResRmsData under the "QTYDISCOUNT" key.
 */
using MELDADEX.APP.Common;

namespace MELDADEX.RMS.Common
{
    public static class rhQuantityDiscount
    {
        private const string TABLE_REF_KEY = "QTYDISCOUNT";
        public const string Description = "Description";

        /// <summary>
        /// rhItem.Field.QuantityDiscount reads TableReference, so changing that text also changes
        /// the item label.
        /// </summary>
        public static string TableName { get { return ResRmsData.Table(TABLE_REF_KEY); } }
        public static string TableReference { get { return ResRmsData.Table(TABLE_REF_KEY, (int)Table.Reference); } }
        static string FieldText(string field) { return ResRmsData.Field(TABLE_REF_KEY, field); }

        public static class Field
        {
            public static string Description { get { return rhQuantityDiscount.FieldText(rhQuantityDiscount.Description); } }
        }
    }
}
