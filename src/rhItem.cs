/*
 * Maps the item table's field-name constants to display text and option lists. Field properties
 * hand a constant to FieldText, which asks ResRmsData.Field for text under the "ITEM" key, while
 * properties for linked records return another table's TableReference instead. Option.Text fetches
 * a field's option list through FieldOption, and Option.Value passes the non-alternate list and a
 * stored value to OptionText.GetText. Database holds separate name strings that never go through
 * these lookups. Nothing is cached, so every property read or method call does a fresh lookup.
 */
using MELDADEX.APP.Common;

namespace MELDADEX.RMS.Common
{
    public static class rhItem
    {
        /// <summary>
        /// TABLE_REF_KEY is the one table key this class passes to ResRmsData, so changing it moves
        /// every Table, Field and FieldOption lookup below to a different set of entries.
        /// </summary>
        private const string TABLE_REF_KEY = "ITEM";

        /// <summary>
        /// The string value, not the member name, is what reaches FieldText and FieldOption, so
        /// renaming a member leaves lookups intact while editing a value changes which entry is
        /// read.
        /// </summary>
        public const string ItemLookupCode = "ItemLookupCode";
        public const string Description = "Description";
        public const string BinLocation = "BinLocation";
        public const string SubDescription = "SubDescription";
        public const string SubDescription1 = "SubDescription1";
        public const string SubDescription2 = "SubDescription2";
        public const string SubDescription3 = "SubDescription3";
        public const string ItemType = "ItemType";
        public const string Active = "Active";
        public const string Inactive = "Inactive";
        public const string Price = "Price";
        public const string Cost = "Cost";
        public const string Profit = "Profit";
        public const string Quantity = "Quantity";
        public const string QuantityCommitted = "QuantityCommitted";
        public const string QuantityAvailable = "QuantityAvailable";
        /// <summary>
        /// The ID, Code and Name triples for department, category, message, supplier, tax, quantity
        /// discount and the two schedules are plain names, and Field gives one label per linked
        /// record rather than one per constant.
        /// </summary>
        public const string DepartmentID = "DepartmentID";
        public const string DepartmentCode = "DepartmentCode";
        public const string DepartmentName = "DepartmentName";
        public const string CategoryID = "CategoryID";
        public const string CategoryCode = "CategoryCode";
        public const string CategoryName = "CategoryName";
        public const string ExtendedDescription = "ExtendedDescription";
        public const string UnitOfMeasure = "UnitOfMeasure";
        public const string MessageID = "MessageID";
        public const string MessageCode = "MessageCode";
        public const string MessageName = "MessageName";
        public const string SubCategoryID = "SubCategoryID";
        public const string SupplierID = "SupplierID";
        public const string SupplierCode = "SupplierCode";
        public const string SupplierName = "SupplierName";
        public const string TaxID = "TaxID";
        public const string TaxCode = "TaxCode";
        public const string TaxName = "TaxName";
        public const string QuantityDiscountID = "QuantityDiscountID";
        public const string QuantityDiscountCode = "QuantityDiscountCode";
        public const string QuantityDiscountName = "QuantityDiscountName";
        public const string PriceA = "PriceA";
        public const string PriceB = "PriceB";
        public const string PriceC = "PriceC";
        public const string PriceLowerBound = "PriceLowerBound";
        public const string PriceUpperBound = "PriceUpperBound";
        public const string MSRP = "MSRP";
        public const string BuydownPrice = "BuydownPrice";
        public const string BuydownQuantity = "BuydownQuantity";
        public const string LastCost = "LastCost";
        public const string ReplacementCost = "ReplacementCost";
        public const string ReorderPoint = "ReorderPoint";
        public const string RestockLevel = "RestockLevel";
        public const string Weight = "Weight";
        public const string TareWeight = "TareWeight";
        public const string TareWeightPercent = "TareWeightPercent";
        public const string TagAlongItem = "TagAlongItem";
        public const string TagAlongItemCode = "TagAlongItemCode";
        public const string TagAlongQuantity = "TagAlongQuantity";
        public const string ParentItem = "ParentItem";
        public const string ParentItemCode = "ParentItemCode";
        public const string ParentQuantity = "ParentQuantity";
        /// <summary>
        /// BarcodeFormat, ItemType, SaleType, BlockSalesType and CommissionMode are the fields
        /// whose option lists Option.Text below returns.
        /// </summary>
        public const string BarcodeFormat = "BarcodeFormat";
        public const string SaleType = "SaleType";
        public const string SalePrice = "SalePrice";
        public const string SaleStartDate = "SaleStartDate";
        public const string SaleEndDate = "SaleEndDate";
        public const string SaleScheduleID = "SaleScheduleID";
        public const string SaleScheduleCode = "SaleScheduleCode";
        public const string SaleScheduleName = "SaleScheduleName";
        public const string BlockSalesType = "BlockSalesType";
        public const string BlockSalesBeforeDate = "BlockSalesBeforeDate";
        public const string BlockSalesAfterDate = "BlockSalesAfterDate";
        public const string BlockSalesScheduleID = "BlockSalesScheduleID";
        public const string BlockSalesScheduleCode = "BlockSalesScheduleCode";
        public const string BlockSalesScheduleName = "BlockSalesScheduleName";
        public const string BlockSalesReason = "BlockSalesReason";
        public const string CommissionMode = "CommissionMode";
        public const string CommissionAmount = "CommissionAmount";
        public const string CommissionMaximum = "CommissionMaximum";
        public const string CommissionPercentProfit = "CommissionPercentProfit";
        public const string CommissionPercentSale = "CommissionPercentSale";
        public const string SerialNumberCount = "SerialNumberCount";
        public const string Taxable = "Taxable";
        public const string PriceMustBeEntered = "PriceMustBeEntered";
        public const string QuantityEntryNotAllowed = "QuantityEntryNotAllowed";
        public const string FoodStampable = "FoodStampable";
        public const string ItemNotDiscountable = "ItemNotDiscountable";
        public const string WebItem = "WebItem";
        public const string DoNotOrder = "DoNotOrder";
        public const string Consignment = "Consignment";
        public const string UsuallyShip = "UsuallyShip";
        public const string Notes = "Notes";
        public const string PictureName = "PictureName";
        public const string DateCreated = "DateCreated";
        public const string LastSold = "LastSold";
        public const string LastReceived = "LastReceived";
        public const string LastCounted = "LastCounted";
        public const string ReasonCode = "ReasonCode";
        public const string ItemTax = "ItemTax";

        /// <summary>
        /// TableReference differs from TableName only by passing the int value of Table.Reference
        /// as the second argument to ResRmsData.Table.
        /// </summary>
        public static string TableName { get { return ResRmsData.Table(TABLE_REF_KEY); } }
        public static string TableReference { get { return ResRmsData.Table(TABLE_REF_KEY, (int)Table.Reference); } }
        /// <summary>
        /// FieldText and FieldOption carry no modifier and so are private, which means outside code
        /// gets item text only through Field and Option. Both always pass TABLE_REF_KEY, so a field
        /// name taken from another table's class would still be looked up under ITEM.
        /// </summary>
        static string FieldText(string field) { return ResRmsData.Field(TABLE_REF_KEY, field); }

        /// <summary>
        /// FieldOption forwards the alt flag unchanged, and ResRmsData.FieldOption decides which
        /// list a true or false value selects.
        /// </summary>
        static string FieldOption(string field, bool alt) { return ResRmsData.FieldOption(TABLE_REF_KEY, field, alt); }

        public static class Field
        {
            /// <summary>
            /// Each property looks the text up again on every read, so code that needs a label many
            /// times in a loop pays one lookup per read.
            /// </summary>
            public static string ItemLookupCode { get { return rhItem.FieldText(rhItem.ItemLookupCode); } }
            public static string Description { get { return rhItem.FieldText(rhItem.Description); } }
            public static string BinLocation { get { return rhItem.FieldText(rhItem.BinLocation); } }
            /// <summary>
            /// The three sub-description labels share the single SubDescription entry and append a
            /// space and a digit. If the lookup returns "Sub", the three labels are "Sub 1", "Sub
            /// 2" and "Sub 3". The SubDescription1 to SubDescription3 constants are not what gets
            /// looked up.
            /// </summary>
            public static string SubDescription1 { get { return rhItem.FieldText(rhItem.SubDescription) + " 1"; } }
            public static string SubDescription2 { get { return rhItem.FieldText(rhItem.SubDescription) + " 2"; } }
            public static string SubDescription3 { get { return rhItem.FieldText(rhItem.SubDescription) + " 3"; } }
            public static string ItemType { get { return rhItem.FieldText(rhItem.ItemType); } }
            public static string Inactive { get { return rhItem.FieldText(rhItem.Inactive); } }
            public static string Active { get { return rhItem.FieldText(rhItem.Active); } }
            public static string Price { get { return rhItem.FieldText(rhItem.Price); } }
            public static string Cost { get { return rhItem.FieldText(rhItem.Cost); } }
            public static string Profit { get { return rhItem.FieldText(rhItem.Profit); } }
            public static string Quantity { get { return rhItem.FieldText(rhItem.Quantity); } }
            public static string QuantityCommitted { get { return rhItem.FieldText(rhItem.QuantityCommitted); } }
            public static string QuantityAvailable { get { return rhItem.FieldText(rhItem.QuantityAvailable); } }
            /// <summary>
            /// Linked records are labelled with the related table's TableReference, so changing the
            /// reference text read by rhDepartment, rhCategory, rhItemMessage, rhSupplier,
            /// rhItemTax or rhQuantityDiscount also changes these item labels.
            /// </summary>
            public static string Department { get { return rhDepartment.TableReference; } }
            public static string Category { get { return rhCategory.TableReference; } }
            public static string ExtendedDescription { get { return rhItem.FieldText(rhItem.ExtendedDescription); } }
            public static string UnitOfMeasure { get { return rhItem.FieldText(rhItem.UnitOfMeasure); } }
            public static string Message { get { return rhItemMessage.TableReference; } }
            public static string Supplier { get { return rhSupplier.TableReference; } }
            public static string Tax { get { return rhItemTax.TableReference; } }
            public static string QuantityDiscount { get { return rhQuantityDiscount.TableReference; } }
            public static string PriceA { get { return rhItem.FieldText(rhItem.PriceA); } }
            public static string PriceB { get { return rhItem.FieldText(rhItem.PriceB); } }
            public static string PriceC { get { return rhItem.FieldText(rhItem.PriceC); } }
            public static string PriceLowerBound { get { return rhItem.FieldText(rhItem.PriceLowerBound); } }
            public static string PriceUpperBound { get { return rhItem.FieldText(rhItem.PriceUpperBound); } }
            public static string MSRP { get { return rhItem.FieldText(rhItem.MSRP); } }
            public static string BuydownPrice { get { return rhItem.FieldText(rhItem.BuydownPrice); } }
            public static string BuydownQuantity { get { return rhItem.FieldText(rhItem.BuydownQuantity); } }
            public static string LastCost { get { return rhItem.FieldText(rhItem.LastCost); } }
            public static string ReplacementCost { get { return rhItem.FieldText(rhItem.ReplacementCost); } }
            public static string ReorderPoint { get { return rhItem.FieldText(rhItem.ReorderPoint); } }
            public static string RestockLevel { get { return rhItem.FieldText(rhItem.RestockLevel); } }
            public static string Weight { get { return rhItem.FieldText(rhItem.Weight); } }
            public static string TareWeight { get { return rhItem.FieldText(rhItem.TareWeight); } }
            public static string TareWeightPercent { get { return rhItem.FieldText(rhItem.TareWeightPercent); } }
            /// <summary>
            /// TagAlongItem and ParentItem read entries of their own under the item key, unlike the
            /// linked-record labels above, and their Code constants have no property.
            /// </summary>
            public static string TagAlongItem { get { return rhItem.FieldText(rhItem.TagAlongItem); } }
            public static string TagAlongQuantity { get { return rhItem.FieldText(rhItem.TagAlongQuantity); } }
            public static string ParentItem { get { return rhItem.FieldText(rhItem.ParentItem); } }
            public static string ParentQuantity { get { return rhItem.FieldText(rhItem.ParentQuantity); } }
            public static string BarcodeFormat { get { return rhItem.FieldText(rhItem.BarcodeFormat); } }
            public static string SaleType { get { return rhItem.FieldText(rhItem.SaleType); } }
            public static string SalePrice { get { return rhItem.FieldText(rhItem.SalePrice); } }
            public static string SaleStartDate { get { return rhItem.FieldText(rhItem.SaleStartDate); } }
            public static string SaleEndDate { get { return rhItem.FieldText(rhItem.SaleEndDate); } }
            /// <summary>
            /// SaleSchedule and BlockSalesSchedule look up the ID-suffixed names SaleScheduleID and
            /// BlockSalesScheduleID, so their label text is read from the entry under the ID name,
            /// not from a plain schedule name.
            /// </summary>
            public static string SaleSchedule { get { return rhItem.FieldText(rhItem.SaleScheduleID); } }
            public static string BlockSalesType { get { return rhItem.FieldText(rhItem.BlockSalesType); } }
            public static string BlockSalesBeforeDate { get { return rhItem.FieldText(rhItem.BlockSalesBeforeDate); } }
            public static string BlockSalesAfterDate { get { return rhItem.FieldText(rhItem.BlockSalesAfterDate); } }
            public static string BlockSalesSchedule { get { return rhItem.FieldText(rhItem.BlockSalesScheduleID); } }
            public static string BlockSalesReason { get { return rhItem.FieldText(rhItem.BlockSalesReason); } }
            public static string CommissionMode { get { return rhItem.FieldText(rhItem.CommissionMode); } }
            public static string CommissionAmount { get { return rhItem.FieldText(rhItem.CommissionAmount); } }
            public static string CommissionMaximum { get { return rhItem.FieldText(rhItem.CommissionMaximum); } }
            public static string CommissionPercentProfit { get { return rhItem.FieldText(rhItem.CommissionPercentProfit); } }
            public static string CommissionPercentSale { get { return rhItem.FieldText(rhItem.CommissionPercentSale); } }
            public static string SerialNumberCount { get { return rhItem.FieldText(rhItem.SerialNumberCount); } }
            public static string Taxable { get { return rhItem.FieldText(rhItem.Taxable); } }
            public static string PriceMustBeEntered { get { return rhItem.FieldText(rhItem.PriceMustBeEntered); } }
            public static string QuantityEntryNotAllowed { get { return rhItem.FieldText(rhItem.QuantityEntryNotAllowed); } }
            public static string FoodStampable { get { return rhItem.FieldText(rhItem.FoodStampable); } }
            public static string ItemNotDiscountable { get { return rhItem.FieldText(rhItem.ItemNotDiscountable); } }
            public static string WebItem { get { return rhItem.FieldText(rhItem.WebItem); } }
            public static string DoNotOrder { get { return rhItem.FieldText(rhItem.DoNotOrder); } }
            public static string Consignment { get { return rhItem.FieldText(rhItem.Consignment); } }
            public static string UsuallyShip { get { return rhItem.FieldText(rhItem.UsuallyShip); } }
            public static string Notes { get { return rhItem.FieldText(rhItem.Notes); } }
            public static string PictureName { get { return rhItem.FieldText(rhItem.PictureName); } }
            public static string DateCreated { get { return rhItem.FieldText(rhItem.DateCreated); } }
            public static string LastSold { get { return rhItem.FieldText(rhItem.LastSold); } }
            public static string LastReceived { get { return rhItem.FieldText(rhItem.LastReceived); } }
            public static string LastCounted { get { return rhItem.FieldText(rhItem.LastCounted); } }
        }

        /// <summary>
        /// Option groups the option fields: Text returns a field's list, and Value turns one stored
        /// value into its text from that list.
        /// </summary>
        public static class Option
        {
            public static class Text
            {
                /// <summary>
                /// The alt argument goes straight to FieldOption, so passing true asks for the
                /// alternate form of the same field's list.
                /// </summary>
                public static string ItemType(bool alt) { return rhItem.FieldOption(rhItem.ItemType, alt); }
                public static string SaleType(bool alt) { return rhItem.FieldOption(rhItem.SaleType, alt); }
                public static string BlockSalesType(bool alt) { return rhItem.FieldOption(rhItem.BlockSalesType, alt); }
                public static string CommissionMode(bool alt) { return rhItem.FieldOption(rhItem.CommissionMode, alt); }
                public static string BarcodeFormat(bool alt) { return rhItem.FieldOption(rhItem.BarcodeFormat, alt); }
            }

            public static class Value
            {
                /// <summary>
                /// Value methods always pass false to Text, so a value is resolved only against the
                /// non-alternate list. To resolve a value against the alternate list, a caller
                /// would pass Text's result for true to OptionText.GetText itself.
                /// </summary>
                public static string ItemType(object value) { return OptionText.GetText(Option.Text.ItemType(false), value); }
                public static string SaleType(object value) { return OptionText.GetText(Option.Text.SaleType(false), value); }
                public static string BlockSalesType(object value) { return OptionText.GetText(Option.Text.BlockSalesType(false), value); }
                public static string CommissionMode(object value) { return OptionText.GetText(Option.Text.CommissionMode(false), value); }
            }
        }

        public static class Database
        {
            /// <summary>
            /// These names carry an Item prefix and differ from the outer constants of the same
            /// member name: Database.BlockSalesType is "ItemBlockSalesType" while
            /// rhItem.BlockSalesType is "BlockSalesType", so the two sets must be kept apart.
            /// </summary>
            public const string BlockSalesType = "ItemBlockSalesType";
            public const string CommissionMode = "ItemCommissionMode";
        }
    }
}
