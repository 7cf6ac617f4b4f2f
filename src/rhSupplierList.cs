using MELDADEX.APP.Common;

namespace MELDADEX.RMS.Common
{
    /// <summary>
    /// Supplies the supplier list table name and reference text from ResRmsData.
    /// </summary>
    public static class rhSupplierList
    {
        private const string u = "SUPPLIERLIST";

        public static string TableName { get { return ResRmsData.Table(u); } }
        public static string TableReference { get { return ResRmsData.Table(u, (int)Table.Reference); } }
        static string FieldText(string field) { return ResRmsData.Field(u, field); }
    }
}
