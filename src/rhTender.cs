using MELDADEX.APP.Common;

namespace MELDADEX.RMS.Common
{
    /// <summary>
    /// Supplies the tender table name and reference text from ResRmsData.
    /// </summary>
    public static class rhTender
    {
        private const string ae = "TENDER";

        public static string TableName { get { return ResRmsData.Table(ae); } }
        public static string TableReference { get { return ResRmsData.Table(ae, (int)Table.Reference); } }
        static string FieldText(string field) { return ResRmsData.Field(ae, field); }
    }
}
