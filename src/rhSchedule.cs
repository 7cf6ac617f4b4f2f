/*
 * Supplies schedule-table text under the "SCHEDULE" key through ResRmsData: the table's name,
 * reference and nick forms, field labels, and the Increment option list with a lookup of one
 * Increment value's text.
 */
using MELDADEX.APP.Common;

namespace MELDADEX.RMS.Common
{
    public static class rhSchedule
    {
        private const string TABLE_REF_KEY = "SCHEDULE";

        public const string HQID = "HQID";
        public const string Description = "Description";
        public const string Increment = "Increment";
        public const string StartDay = "StartDay";
        public const string EndDay = "EndDay";
        public const string StartTime = "StartTime";
        public const string EndTime = "EndTime";

        public static string TableName { get { return ResRmsData.Table(TABLE_REF_KEY); } }
        public static string TableReference { get { return ResRmsData.Table(TABLE_REF_KEY, (int)Table.Reference); } }
        /// <summary>
        /// TableNick selects a third table form by passing the int value of Table.Nick as the
        /// second argument. Among these classes, only rhSchedule offers it.
        /// </summary>
        public static string TableNick { get { return ResRmsData.Table(TABLE_REF_KEY, (int)Table.Nick); } }

        private static string FieldText(string field) { return ResRmsData.Field(TABLE_REF_KEY, field); }
        /// <summary>
        /// Both helpers are private, so text for schedule fields leaves this class only through
        /// Field and Option.
        /// </summary>
        private static string FieldOption(string field, bool alt) { return ResRmsData.FieldOption(TABLE_REF_KEY, field, alt); }

        public static class Field
        {
            //--Fields---------------------------------
            public static string HQID { get { return rhSchedule.FieldText(rhSchedule.HQID); } }
            public static string Description { get { return rhSchedule.FieldText(rhSchedule.Description); } }
            public static string Increment { get { return rhSchedule.FieldText(rhSchedule.Increment); } }
            public static string StartDay { get { return rhSchedule.FieldText(rhSchedule.StartDay); } }
            public static string EndDay { get { return rhSchedule.FieldText(rhSchedule.EndDay); } }
            public static string StartTime { get { return rhSchedule.FieldText(rhSchedule.StartTime); } }
            public static string EndTime { get { return rhSchedule.FieldText(rhSchedule.EndTime); } }
        }

        public static class Option
        {
            public static class Text
            {
                public static string Increment(bool alt) { return rhSchedule.FieldOption(rhSchedule.Increment, alt); }
            }

            public static class Value
            {
                /// <summary>
                /// Increment(object) resolves the value against the list from
                /// Text.Increment(false), so this path never uses the alternate list.
                /// </summary>
                public static string Increment(object value) { return OptionText.GetText(Option.Text.Increment(false), value); }
            }
        }
    }
}
