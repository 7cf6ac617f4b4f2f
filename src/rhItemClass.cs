/*
 * Maps item-class field-name constants to text under the "ITEMCLASS" key through ResRmsData, in
 * the same way as for the item table. Field gives the labels, with Title1 to Title3 built from one
 * Title entry, and Option supplies the ClassType option list and the text for a single ClassType
 * value.
 */
using MELDADEX.APP.Common;

namespace MELDADEX.RMS.Common
{
    public static class rhItemClass
    {
        private const string TABLE_REF_KEY = "ITEMCLASS";
        public const string ItemLookupCode = "ItemLookupCode";
        public const string Description = "Description";
        public const string ClassType = "ClassType";
        public const string Dimensions = "Dimensions";
        public const string Title = "Title";
        public const string Title1 = "Title1";
        public const string Title2 = "Title2";
        public const string Title3 = "Title3";
        public const string UseComponentPrice = "UseComponentPrice";

        public static string TableName { get { return ResRmsData.Table(TABLE_REF_KEY); } }
        public static string TableReference { get { return ResRmsData.Table(TABLE_REF_KEY, (int)Table.Reference); } }
        static string FieldText(string field) { return ResRmsData.Field(TABLE_REF_KEY, field); }

        static string FieldOption(string field, bool alt) { return ResRmsData.FieldOption(TABLE_REF_KEY, field, alt); }

        public static class Field
        {
            public static string ItemLookupCode { get { return rhItemClass.FieldText(rhItemClass.ItemLookupCode); } }
            public static string Description { get { return rhItemClass.FieldText(rhItemClass.Description); } }
            public static string ClassType { get { return rhItemClass.FieldText(rhItemClass.ClassType); } }
            public static string Dimensions { get { return rhItemClass.FieldText(rhItemClass.Dimensions); } }
            /// <summary>
            /// Title1 to Title3 append " 1", " 2" and " 3" to the single Title entry, so a lookup
            /// result of "Title" gives "Title 2" for Title2. The Title1 to Title3 constants are not
            /// passed to FieldText.
            /// </summary>
            public static string Title1 { get { return rhItemClass.FieldText(rhItemClass.Title) + " 1"; } }
            public static string Title2 { get { return rhItemClass.FieldText(rhItemClass.Title) + " 2"; } }
            public static string Title3 { get { return rhItemClass.FieldText(rhItemClass.Title) + " 3"; } }
            public static string UseComponentPrice { get { return rhItemClass.FieldText(rhItemClass.UseComponentPrice); } }
        }

        public static class Option
        {
            public static class Text
            {
                public static string ClassType(bool alt) { return rhItemClass.FieldOption(rhItemClass.ClassType, alt); }
            }

            public static class Value
            {
                /// <summary>
                /// ClassType(object) takes the non-alternate list from Text.ClassType(false) and
                /// passes it with the value to OptionText.GetText. The Value and Text methods share
                /// a name but differ in parameter type and in enclosing class.
                /// </summary>
                public static string ClassType(object value) { return OptionText.GetText(Option.Text.ClassType(false), value); }
            }
        }
    }
}
