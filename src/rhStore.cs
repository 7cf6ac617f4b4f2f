using MELDADEX.APP.Common;

namespace MELDADEX.RMS.Common
{
    /// <summary>
    /// Store table labels from ResRmsData. Region is the only field key exposed here.
    /// </summary>
    public static class rhStore
    {
        private const string t = "STORE";
        public const string Region = "Region";

        public static string TableName { get { return ResRmsData.Table(t); } }
        public static string TableReference { get { return ResRmsData.Table(t, (int)Table.Reference); } }
        static string FieldText(string field) { return ResRmsData.Field(t, field); }

        public static class Field
        {
            public static string Region { get { return rhStore.FieldText(rhStore.Region); } }
        }
    }
}
