using MELDADEX.APP.Common;

namespace MELDADEX.RMS.Common
{
    /// <summary>
    /// Category keys and labels, read from ResRmsData under this table's key.
    /// </summary>
    public static class rhCategory
    {
        private const string aa = "CATEGORY";

        public const string Code = "Code";
        public const string Name = "Name";
        public const string DepartmentID = "DepartmentID";

        public static string TableName { get { return ResRmsData.Table(aa); } }
        public static string TableReference { get { return ResRmsData.Table(aa, (int)Table.Reference); } }
        static string FieldText(string field) { return ResRmsData.Field(aa, field); }

        public static class Field
        {
            public static string Code { get { return rhCategory.FieldText(rhCategory.Code); } }
            public static string Name { get { return rhCategory.FieldText(rhCategory.Name); } }
            /// <summary>
            /// Labels the DepartmentID link with the department table's reference text rather than
            /// a category field entry.
            /// </summary>
            public static string Department { get { return rhDepartment.TableReference; } }
        }
    }
}
