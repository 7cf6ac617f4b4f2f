/*
 * Declares RMS hook status and hook type enums, string codes grouped in atAdminSetup, and the
 * column names of the ITEMALIAS table.
 */
namespace MELDADEX.RMS.Common
{
    //-------------------------------------------------------------------------

    public enum RmsHookStatusEnum
    {
        /// <summary>
        /// Members take underlying values from zero in declaration order, so inserting or
        /// reordering them changes the integer each name maps to.
        /// </summary>
        Installed,
        Pending,
        Missing
    }

    public enum RmsHookTypeEnum
    {
        /// <summary>
        /// These members are numbered from zero in declaration order, so new members must be added
        /// at the end to keep existing values.
        /// </summary>
        PostTransaction,
        PrintReceipt,
        TenderBegin,
        ExportAccounting,
        AddItem,
        RefreshDisplay,
        InitializeTransaction,
        StartPOS,
        QuitPOS,
        SavePurchaseOrder,
        SaveSupplier,
        SaveCustomer,
        StartManager,
        QuitManager,
        SaveItem,
        TenderEnd
    }


    //-------------------------------------------------------------------------

    public static class atAdminSetup
    {
        /// <summary>
        /// The codes are strings, so any comparison of them is textual, not numeric.
        /// </summary>
        public const string View = "50.00";
        public const string Configuration = "50.10";
        public const string NumberSeries = "50.21";
    }
    //-------------------------------------------------------------------------


    public static class rhItemAlias
    {
        // Table
        //------------------
        private const string Table = "ITEMALIAS";


        // Column
        //------------------
        public const string Alias = "Alias";
        public const string ItemID = "ItemID";
    }
}
