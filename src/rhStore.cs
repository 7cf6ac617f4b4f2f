/*
 * Gives the store table's name and reference text and a label for its Region field through
 * ResRmsData under the "STORE" key.
 */
using MELDADEX.APP.Common;

namespace MELDADEX.RMS.Common
{
    public static class rhStore
    {
        private const string TABLE_REF_KEY = "STORE";
        public const string Region = "Region";

        public static string TableName { get { return ResRmsData.Table(TABLE_REF_KEY); } }
        public static string TableReference { get { return ResRmsData.Table(TABLE_REF_KEY, (int)Table.Reference); } }
        static string FieldText(string field) { return ResRmsData.Field(TABLE_REF_KEY, field); }

        public static class Field
        {
            /// <summary>
            /// Region is the only field with a label here, and it is read from the Region entry on
            /// every access.
            /// </summary>
            public static string Region { get { return rhStore.FieldText(rhStore.Region); } }
        }
    }
}
