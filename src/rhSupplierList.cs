/*
 * Gives only the supplier-list table's name and reference text, through ResRmsData under the
 * "SUPPLIERLIST" key, and declares no field-name constants or Field class.
 */
using MELDADEX.APP.Common;

namespace MELDADEX.RMS.Common
{
    public static class rhSupplierList
    {
        private const string TABLE_REF_KEY = "SUPPLIERLIST";

        public static string TableName { get { return ResRmsData.Table(TABLE_REF_KEY); } }
        public static string TableReference { get { return ResRmsData.Table(TABLE_REF_KEY, (int)Table.Reference); } }
        static string FieldText(string field) { return ResRmsData.Field(TABLE_REF_KEY, field); }
    }
}
