/*
 * Supplies the department table's name and reference text and labels for its Code and Name fields,
 * each read through ResRmsData under the "DEPARTMENT" key.
 */
using MELDADEX.APP.Common;

namespace MELDADEX.RMS.Common
{
    public static class rhDepartment
    {
        private const string TABLE_REF_KEY = "DEPARTMENT";

        public const string Code = "Code";
        public const string Name = "Name";

        public static string TableName { get { return ResRmsData.Table(TABLE_REF_KEY); } }
        public static string TableReference { get { return ResRmsData.Table(TABLE_REF_KEY, (int)Table.Reference); } }
        /// <summary>
        /// FieldText pairs this table's key with a field-name constant, and Field passes Code or
        /// Name, so the constants above also serve as lookup keys.
        /// </summary>
        static string FieldText(string field) { return ResRmsData.Field(TABLE_REF_KEY, field); }

        public static class Field
        {
            public static string Code { get { return rhDepartment.FieldText(rhDepartment.Code); } }
            public static string Name { get { return rhDepartment.FieldText(rhDepartment.Name); } }
        }
    }
}
