/*
 * Gives text for the category table and its Code and Name fields by looking up the "CATEGORY" key
 * through ResRmsData; each property read repeats the lookup, since nothing is cached.
 */
using MELDADEX.APP.Common;

namespace MELDADEX.RMS.Common
{
    public static class rhCategory
    {
        private const string TABLE_REF_KEY = "CATEGORY";

        public const string Code = "Code";
        public const string Name = "Name";
        public const string DepartmentID = "DepartmentID";

        public static string TableName { get { return ResRmsData.Table(TABLE_REF_KEY); } }
        public static string TableReference { get { return ResRmsData.Table(TABLE_REF_KEY, (int)Table.Reference); } }
        static string FieldText(string field) { return ResRmsData.Field(TABLE_REF_KEY, field); }

        public static class Field
        {
            public static string Code { get { return rhCategory.FieldText(rhCategory.Code); } }
            public static string Name { get { return rhCategory.FieldText(rhCategory.Name); } }
            /// <summary>
            /// Department is labelled with the department table's reference text from rhDepartment
            /// rather than with a category entry, and the DepartmentID constant has no label of its
            /// own here.
            /// </summary>
            public static string Department { get { return rhDepartment.TableReference; } }
        }
    }
}
