namespace DALROTIX {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsCustomerItemMeat")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class dsCustomerItemMeat : global::System.Data.DataSet {

        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ItemDataDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnCustomerName;

            private global::System.Data.DataColumn columnGroup;

            private global::System.Data.DataColumn columnItemFullName;

            private global::System.Data.DataColumn columnTotalQuantity;

            private global::System.Data.DataColumn columnTotalAmount;

            private global::System.Data.DataColumn columnTotalDetailOptionNum001;

            private global::System.Data.DataColumn columnTotalDetailOptionNum002;

            private global::System.Data.DataColumn columnTotalDetailOptionNum003;

            private global::System.Data.DataColumn columnTotalDetailOptionNum004;

            private global::System.Data.DataColumn columnTotalDetailOptionNum005;

            private global::System.Data.DataColumn columnTotalDetailOptionNum006;

            private global::System.Data.DataColumn columnTotalDetailOptionNum007;

            private global::System.Data.DataColumn columnTotalDetailOptionNum008;

            private global::System.Data.DataColumn columnTotalDetailOptionNum009;

            private global::System.Data.DataColumn columnTotalDetailOptionNum010;

            private global::System.Data.DataColumn columnTotalDetailOptionNum011;

            private global::System.Data.DataColumn columnTotalDetailOptionNum012;

            private global::System.Data.DataColumn columnTotalDetailOptionNum013;

            private global::System.Data.DataColumn columnTotalDetailOptionNum014;

            private global::System.Data.DataColumn columnTotalDetailOptionNum015;

            private global::System.Data.DataColumn columnItemType;

            private global::System.Data.DataColumn columnItemName;

            private global::System.Data.DataColumn columnItemIsActive;

            private global::System.Data.DataColumn columnItemParent;

            private global::System.Data.DataColumn columnItemManPartNumber;

            private global::System.Data.DataColumn columnItemUnitOfMeasure;

            private global::System.Data.DataColumn columnItemSalesTaxCode;

            private global::System.Data.DataColumn columnItemSalesDescription;

            private global::System.Data.DataColumn columnItemSalesPrice;

            private global::System.Data.DataColumn columnItemRateType;

            private global::System.Data.DataColumn columnItemIncomeAccount;

            private global::System.Data.DataColumn columnItemPurchaseDescription;

            private global::System.Data.DataColumn columnItemCost;

            private global::System.Data.DataColumn columnItemCOGSAccount;

            private global::System.Data.DataColumn columnItemPreferredVendor;

            private global::System.Data.DataColumn columnItemAssetAccount;

            private global::System.Data.DataColumn columnItemReorderBuildPoint;

            private global::System.Data.DataColumn columnItemQuantityOnHand;

            private global::System.Data.DataColumn columnItemAverageCost;

            private global::System.Data.DataColumn columnItemQuantityOnOrder;

            private global::System.Data.DataColumn columnItemQuantityOnSalesOrder;

            private global::System.Data.DataColumn columnItemOption001;

            private global::System.Data.DataColumn columnItemOption002;

            private global::System.Data.DataColumn columnItemOption003;

            private global::System.Data.DataColumn columnItemOption004;

            private global::System.Data.DataColumn columnItemOption005;

            private global::System.Data.DataColumn columnItemOption006;

            private global::System.Data.DataColumn columnItemOption007;

            private global::System.Data.DataColumn columnItemOption008;

            private global::System.Data.DataColumn columnItemOption009;

            private global::System.Data.DataColumn columnItemOption010;

            private global::System.Data.DataColumn columnItemOption011;

            private global::System.Data.DataColumn columnItemOption012;

            private global::System.Data.DataColumn columnItemOption013;

            private global::System.Data.DataColumn columnItemOption014;

            private global::System.Data.DataColumn columnItemOption015;

            private global::System.Data.DataColumn columnItemOptionNum001;

            private global::System.Data.DataColumn columnItemOptionNum002;

            private global::System.Data.DataColumn columnItemOptionNum003;

            private global::System.Data.DataColumn columnItemOptionNum004;

            private global::System.Data.DataColumn columnItemOptionNum005;

            private global::System.Data.DataColumn columnItemOptionNum006;

            private global::System.Data.DataColumn columnItemOptionNum007;

            private global::System.Data.DataColumn columnItemOptionNum008;

            private global::System.Data.DataColumn columnItemOptionNum009;

            private global::System.Data.DataColumn columnItemOptionNum010;

            private global::System.Data.DataColumn columnItemOptionNum011;

            private global::System.Data.DataColumn columnItemOptionNum012;

            private global::System.Data.DataColumn columnItemOptionNum013;

            private global::System.Data.DataColumn columnItemOptionNum014;

            private global::System.Data.DataColumn columnItemOptionNum015;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public DALROTIX.dsCustomerItemMeat.ItemDataRow AddItemDataRow(string CustomerName, string Group, string ItemFullName, double TotalQuantity, double TotalAmount, double TotalDetailOptionNum001, double TotalDetailOptionNum002, double TotalDetailOptionNum003, double TotalDetailOptionNum004, double TotalDetailOptionNum005, double TotalDetailOptionNum006, double TotalDetailOptionNum007, double TotalDetailOptionNum008, double TotalDetailOptionNum009, double TotalDetailOptionNum010, double TotalDetailOptionNum011, double TotalDetailOptionNum012, double TotalDetailOptionNum013, double TotalDetailOptionNum014, double TotalDetailOptionNum015, string ItemType, string ItemName, bool ItemIsActive, string ItemParent, string ItemManPartNumber, string ItemUnitOfMeasure, string ItemSalesTaxCode, string ItemSalesDescription, double ItemSalesPrice, string ItemRateType, string ItemIncomeAccount, string ItemPurchaseDescription, double ItemCost, string ItemCOGSAccount, string ItemPreferredVendor, string ItemAssetAccount, double ItemReorderBuildPoint, double ItemQuantityOnHand, double ItemAverageCost, double ItemQuantityOnOrder, double ItemQuantityOnSalesOrder, string ItemOption001, string ItemOption002, string ItemOption003, string ItemOption004, string ItemOption005, string ItemOption006, string ItemOption007, string ItemOption008, string ItemOption009, string ItemOption010, string ItemOption011, string ItemOption012, string ItemOption013, string ItemOption014, string ItemOption015, double ItemOptionNum001, double ItemOptionNum002, double ItemOptionNum003, double ItemOptionNum004, double ItemOptionNum005, double ItemOptionNum006, double ItemOptionNum007, double ItemOptionNum008, double ItemOptionNum009, double ItemOptionNum010, double ItemOptionNum011, double ItemOptionNum012, double ItemOptionNum013, double ItemOptionNum014, double ItemOptionNum015) {
                DALROTIX.dsCustomerItemMeat.ItemDataRow rowItemDataRow = ((DALROTIX.dsCustomerItemMeat.ItemDataRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        CustomerName,
                        Group,
                        ItemFullName,
                        TotalQuantity,
                        TotalAmount,
                        TotalDetailOptionNum001,
                        TotalDetailOptionNum002,
                        TotalDetailOptionNum003,
                        TotalDetailOptionNum004,
                        TotalDetailOptionNum005,
                        TotalDetailOptionNum006,
                        TotalDetailOptionNum007,
                        TotalDetailOptionNum008,
                        TotalDetailOptionNum009,
                        TotalDetailOptionNum010,
                        TotalDetailOptionNum011,
                        TotalDetailOptionNum012,
                        TotalDetailOptionNum013,
                        TotalDetailOptionNum014,
                        TotalDetailOptionNum015,
                        ItemType,
                        ItemName,
                        ItemIsActive,
                        ItemParent,
                        ItemManPartNumber,
                        ItemUnitOfMeasure,
                        ItemSalesTaxCode,
                        ItemSalesDescription,
                        ItemSalesPrice,
                        ItemRateType,
                        ItemIncomeAccount,
                        ItemPurchaseDescription,
                        ItemCost,
                        ItemCOGSAccount,
                        ItemPreferredVendor,
                        ItemAssetAccount,
                        ItemReorderBuildPoint,
                        ItemQuantityOnHand,
                        ItemAverageCost,
                        ItemQuantityOnOrder,
                        ItemQuantityOnSalesOrder,
                        ItemOption001,
                        ItemOption002,
                        ItemOption003,
                        ItemOption004,
                        ItemOption005,
                        ItemOption006,
                        ItemOption007,
                        ItemOption008,
                        ItemOption009,
                        ItemOption010,
                        ItemOption011,
                        ItemOption012,
                        ItemOption013,
                        ItemOption014,
                        ItemOption015,
                        ItemOptionNum001,
                        ItemOptionNum002,
                        ItemOptionNum003,
                        ItemOptionNum004,
                        ItemOptionNum005,
                        ItemOptionNum006,
                        ItemOptionNum007,
                        ItemOptionNum008,
                        ItemOptionNum009,
                        ItemOptionNum010,
                        ItemOptionNum011,
                        ItemOptionNum012,
                        ItemOptionNum013,
                        ItemOptionNum014,
                        ItemOptionNum015};
                rowItemDataRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowItemDataRow);
                return rowItemDataRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public DALROTIX.dsCustomerItemMeat.ItemDataRow AddItemDataRow(string CustomerName, string Group, string ItemFullName, string ItemType, string ItemName, bool ItemIsActive, string ItemParent, string ItemManPartNumber, string ItemUnitOfMeasure, string ItemSalesTaxCode, string ItemSalesDescription, double ItemSalesPrice, string ItemRateType, string ItemIncomeAccount, string ItemPurchaseDescription, double ItemCost, string ItemCOGSAccount, string ItemPreferredVendor, string ItemAssetAccount, double ItemReorderBuildPoint, double ItemQuantityOnHand, double ItemAverageCost, double ItemQuantityOnOrder, double ItemQuantityOnSalesOrder, string ItemOption001, string ItemOption002, string ItemOption003, string ItemOption004, string ItemOption005, string ItemOption006, string ItemOption007, string ItemOption008, string ItemOption009, string ItemOption010, string ItemOption011, string ItemOption012, string ItemOption013, string ItemOption014, string ItemOption015, double ItemOptionNum001, double ItemOptionNum002, double ItemOptionNum003, double ItemOptionNum004, double ItemOptionNum005, double ItemOptionNum006, double ItemOptionNum007, double ItemOptionNum008, double ItemOptionNum009, double ItemOptionNum010, double ItemOptionNum011, double ItemOptionNum012, double ItemOptionNum013, double ItemOptionNum014, double ItemOptionNum015) {
                DALROTIX.dsCustomerItemMeat.ItemDataRow rowItemDataRow = ((DALROTIX.dsCustomerItemMeat.ItemDataRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        CustomerName,
                        Group,
                        ItemFullName,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        null,
                        ItemType,
                        ItemName,
                        ItemIsActive,
                        ItemParent,
                        ItemManPartNumber,
                        ItemUnitOfMeasure,
                        ItemSalesTaxCode,
                        ItemSalesDescription,
                        ItemSalesPrice,
                        ItemRateType,
                        ItemIncomeAccount,
                        ItemPurchaseDescription,
                        ItemCost,
                        ItemCOGSAccount,
                        ItemPreferredVendor,
                        ItemAssetAccount,
                        ItemReorderBuildPoint,
                        ItemQuantityOnHand,
                        ItemAverageCost,
                        ItemQuantityOnOrder,
                        ItemQuantityOnSalesOrder,
                        ItemOption001,
                        ItemOption002,
                        ItemOption003,
                        ItemOption004,
                        ItemOption005,
                        ItemOption006,
                        ItemOption007,
                        ItemOption008,
                        ItemOption009,
                        ItemOption010,
                        ItemOption011,
                        ItemOption012,
                        ItemOption013,
                        ItemOption014,
                        ItemOption015,
                        ItemOptionNum001,
                        ItemOptionNum002,
                        ItemOptionNum003,
                        ItemOptionNum004,
                        ItemOptionNum005,
                        ItemOptionNum006,
                        ItemOptionNum007,
                        ItemOptionNum008,
                        ItemOptionNum009,
                        ItemOptionNum010,
                        ItemOptionNum011,
                        ItemOptionNum012,
                        ItemOptionNum013,
                        ItemOptionNum014,
                        ItemOptionNum015};
                rowItemDataRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowItemDataRow);
                return rowItemDataRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public DALROTIX.dsCustomerItemMeat.ItemDataRow FindByCustomerNameItemFullNameGroup(string CustomerName, string ItemFullName, string Group) {
                return ((DALROTIX.dsCustomerItemMeat.ItemDataRow)(this.Rows.Find(new object[] {
                            CustomerName,
                            ItemFullName,
                            Group})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                DALROTIX.dsCustomerItemMeat.ItemDataDataTable cln = ((DALROTIX.dsCustomerItemMeat.ItemDataDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ItemDataDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnCustomerName = base.Columns["CustomerName"];
                this.columnGroup = base.Columns["Group"];
                this.columnItemFullName = base.Columns["ItemFullName"];
                this.columnTotalQuantity = base.Columns["TotalQuantity"];
                this.columnTotalAmount = base.Columns["TotalAmount"];
                this.columnTotalDetailOptionNum001 = base.Columns["TotalDetailOptionNum001"];
                this.columnTotalDetailOptionNum002 = base.Columns["TotalDetailOptionNum002"];
                this.columnTotalDetailOptionNum003 = base.Columns["TotalDetailOptionNum003"];
                this.columnTotalDetailOptionNum004 = base.Columns["TotalDetailOptionNum004"];
                this.columnTotalDetailOptionNum005 = base.Columns["TotalDetailOptionNum005"];
                this.columnTotalDetailOptionNum006 = base.Columns["TotalDetailOptionNum006"];
                this.columnTotalDetailOptionNum007 = base.Columns["TotalDetailOptionNum007"];
                this.columnTotalDetailOptionNum008 = base.Columns["TotalDetailOptionNum008"];
                this.columnTotalDetailOptionNum009 = base.Columns["TotalDetailOptionNum009"];
                this.columnTotalDetailOptionNum010 = base.Columns["TotalDetailOptionNum010"];
                this.columnTotalDetailOptionNum011 = base.Columns["TotalDetailOptionNum011"];
                this.columnTotalDetailOptionNum012 = base.Columns["TotalDetailOptionNum012"];
                this.columnTotalDetailOptionNum013 = base.Columns["TotalDetailOptionNum013"];
                this.columnTotalDetailOptionNum014 = base.Columns["TotalDetailOptionNum014"];
                this.columnTotalDetailOptionNum015 = base.Columns["TotalDetailOptionNum015"];
                this.columnItemType = base.Columns["ItemType"];
                this.columnItemName = base.Columns["ItemName"];
                this.columnItemIsActive = base.Columns["ItemIsActive"];
                this.columnItemParent = base.Columns["ItemParent"];
                this.columnItemManPartNumber = base.Columns["ItemManPartNumber"];
                this.columnItemUnitOfMeasure = base.Columns["ItemUnitOfMeasure"];
                this.columnItemSalesTaxCode = base.Columns["ItemSalesTaxCode"];
                this.columnItemSalesDescription = base.Columns["ItemSalesDescription"];
                this.columnItemSalesPrice = base.Columns["ItemSalesPrice"];
                this.columnItemRateType = base.Columns["ItemRateType"];
                this.columnItemIncomeAccount = base.Columns["ItemIncomeAccount"];
                this.columnItemPurchaseDescription = base.Columns["ItemPurchaseDescription"];
                this.columnItemCost = base.Columns["ItemCost"];
                this.columnItemCOGSAccount = base.Columns["ItemCOGSAccount"];
                this.columnItemPreferredVendor = base.Columns["ItemPreferredVendor"];
                this.columnItemAssetAccount = base.Columns["ItemAssetAccount"];
                this.columnItemReorderBuildPoint = base.Columns["ItemReorderBuildPoint"];
                this.columnItemQuantityOnHand = base.Columns["ItemQuantityOnHand"];
                this.columnItemAverageCost = base.Columns["ItemAverageCost"];
                this.columnItemQuantityOnOrder = base.Columns["ItemQuantityOnOrder"];
                this.columnItemQuantityOnSalesOrder = base.Columns["ItemQuantityOnSalesOrder"];
                this.columnItemOption001 = base.Columns["ItemOption001"];
                this.columnItemOption002 = base.Columns["ItemOption002"];
                this.columnItemOption003 = base.Columns["ItemOption003"];
                this.columnItemOption004 = base.Columns["ItemOption004"];
                this.columnItemOption005 = base.Columns["ItemOption005"];
                this.columnItemOption006 = base.Columns["ItemOption006"];
                this.columnItemOption007 = base.Columns["ItemOption007"];
                this.columnItemOption008 = base.Columns["ItemOption008"];
                this.columnItemOption009 = base.Columns["ItemOption009"];
                this.columnItemOption010 = base.Columns["ItemOption010"];
                this.columnItemOption011 = base.Columns["ItemOption011"];
                this.columnItemOption012 = base.Columns["ItemOption012"];
                this.columnItemOption013 = base.Columns["ItemOption013"];
                this.columnItemOption014 = base.Columns["ItemOption014"];
                this.columnItemOption015 = base.Columns["ItemOption015"];
                this.columnItemOptionNum001 = base.Columns["ItemOptionNum001"];
                this.columnItemOptionNum002 = base.Columns["ItemOptionNum002"];
                this.columnItemOptionNum003 = base.Columns["ItemOptionNum003"];
                this.columnItemOptionNum004 = base.Columns["ItemOptionNum004"];
                this.columnItemOptionNum005 = base.Columns["ItemOptionNum005"];
                this.columnItemOptionNum006 = base.Columns["ItemOptionNum006"];
                this.columnItemOptionNum007 = base.Columns["ItemOptionNum007"];
                this.columnItemOptionNum008 = base.Columns["ItemOptionNum008"];
                this.columnItemOptionNum009 = base.Columns["ItemOptionNum009"];
                this.columnItemOptionNum010 = base.Columns["ItemOptionNum010"];
                this.columnItemOptionNum011 = base.Columns["ItemOptionNum011"];
                this.columnItemOptionNum012 = base.Columns["ItemOptionNum012"];
                this.columnItemOptionNum013 = base.Columns["ItemOptionNum013"];
                this.columnItemOptionNum014 = base.Columns["ItemOptionNum014"];
                this.columnItemOptionNum015 = base.Columns["ItemOptionNum015"];
            }
        }
    }
}

#pragma warning restore 1591
