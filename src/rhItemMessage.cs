/*
 * Supplies the item-message table's name and reference text and labels for Title, Message and
 * AgeLimit, read through ResRmsData under the "ITEMMSG" key.
 */
using MELDADEX.APP.Common;

namespace MELDADEX.RMS.Common
{
    public static class rhItemMessage
    {
        private const string TABLE_REF_KEY = "ITEMMSG";
        public const string Title = "Title";
        public const string Message = "Message";
        public const string AgeLimit = "AgeLimit";

        public static string TableName { get { return ResRmsData.Table(TABLE_REF_KEY); } }
        public static string TableReference { get { return ResRmsData.Table(TABLE_REF_KEY, (int)Table.Reference); } }
        static string FieldText(string field) { return ResRmsData.Field(TABLE_REF_KEY, field); }

        public static class Field
        {
            /// <summary>
            /// The outer constant is qualified because an unqualified Title inside Field would
            /// refer to the Field.Title property itself.
            /// </summary>
            public static string Title { get { return rhItemMessage.FieldText(rhItemMessage.Title); } }
            public static string Message { get { return rhItemMessage.FieldText(rhItemMessage.Message); } }
            public static string AgeLimit { get { return rhItemMessage.FieldText(rhItemMessage.AgeLimit); } }
        }
    }
}
