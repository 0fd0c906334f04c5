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

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ItemDataDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnCustomerName = new global::System.Data.DataColumn("CustomerName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerName);
                this.columnGroup = new global::System.Data.DataColumn("Group", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroup);
                this.columnItemFullName = new global::System.Data.DataColumn("ItemFullName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemFullName);
                this.columnTotalQuantity = new global::System.Data.DataColumn("TotalQuantity", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalQuantity);
                this.columnTotalAmount = new global::System.Data.DataColumn("TotalAmount", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalAmount);
                this.columnTotalDetailOptionNum001 = new global::System.Data.DataColumn("TotalDetailOptionNum001", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalDetailOptionNum001);
                this.columnTotalDetailOptionNum002 = new global::System.Data.DataColumn("TotalDetailOptionNum002", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalDetailOptionNum002);
                this.columnTotalDetailOptionNum003 = new global::System.Data.DataColumn("TotalDetailOptionNum003", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalDetailOptionNum003);
                this.columnTotalDetailOptionNum004 = new global::System.Data.DataColumn("TotalDetailOptionNum004", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalDetailOptionNum004);
                this.columnTotalDetailOptionNum005 = new global::System.Data.DataColumn("TotalDetailOptionNum005", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalDetailOptionNum005);
                this.columnTotalDetailOptionNum006 = new global::System.Data.DataColumn("TotalDetailOptionNum006", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalDetailOptionNum006);
                this.columnTotalDetailOptionNum007 = new global::System.Data.DataColumn("TotalDetailOptionNum007", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalDetailOptionNum007);
                this.columnTotalDetailOptionNum008 = new global::System.Data.DataColumn("TotalDetailOptionNum008", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalDetailOptionNum008);
                this.columnTotalDetailOptionNum009 = new global::System.Data.DataColumn("TotalDetailOptionNum009", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalDetailOptionNum009);
                this.columnTotalDetailOptionNum010 = new global::System.Data.DataColumn("TotalDetailOptionNum010", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalDetailOptionNum010);
                this.columnTotalDetailOptionNum011 = new global::System.Data.DataColumn("TotalDetailOptionNum011", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalDetailOptionNum011);
                this.columnTotalDetailOptionNum012 = new global::System.Data.DataColumn("TotalDetailOptionNum012", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalDetailOptionNum012);
                this.columnTotalDetailOptionNum013 = new global::System.Data.DataColumn("TotalDetailOptionNum013", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalDetailOptionNum013);
                this.columnTotalDetailOptionNum014 = new global::System.Data.DataColumn("TotalDetailOptionNum014", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalDetailOptionNum014);
                this.columnTotalDetailOptionNum015 = new global::System.Data.DataColumn("TotalDetailOptionNum015", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalDetailOptionNum015);
                this.columnItemType = new global::System.Data.DataColumn("ItemType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemType);
                this.columnItemName = new global::System.Data.DataColumn("ItemName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemName);
                this.columnItemIsActive = new global::System.Data.DataColumn("ItemIsActive", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemIsActive);
                this.columnItemParent = new global::System.Data.DataColumn("ItemParent", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemParent);
                this.columnItemManPartNumber = new global::System.Data.DataColumn("ItemManPartNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemManPartNumber);
                this.columnItemUnitOfMeasure = new global::System.Data.DataColumn("ItemUnitOfMeasure", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemUnitOfMeasure);
                this.columnItemSalesTaxCode = new global::System.Data.DataColumn("ItemSalesTaxCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemSalesTaxCode);
                this.columnItemSalesDescription = new global::System.Data.DataColumn("ItemSalesDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemSalesDescription);
                this.columnItemSalesPrice = new global::System.Data.DataColumn("ItemSalesPrice", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemSalesPrice);
                this.columnItemRateType = new global::System.Data.DataColumn("ItemRateType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemRateType);
                this.columnItemIncomeAccount = new global::System.Data.DataColumn("ItemIncomeAccount", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemIncomeAccount);
                this.columnItemPurchaseDescription = new global::System.Data.DataColumn("ItemPurchaseDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemPurchaseDescription);
                this.columnItemCost = new global::System.Data.DataColumn("ItemCost", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemCost);
                this.columnItemCOGSAccount = new global::System.Data.DataColumn("ItemCOGSAccount", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemCOGSAccount);
                this.columnItemPreferredVendor = new global::System.Data.DataColumn("ItemPreferredVendor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemPreferredVendor);
                this.columnItemAssetAccount = new global::System.Data.DataColumn("ItemAssetAccount", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemAssetAccount);
                this.columnItemReorderBuildPoint = new global::System.Data.DataColumn("ItemReorderBuildPoint", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemReorderBuildPoint);
                this.columnItemQuantityOnHand = new global::System.Data.DataColumn("ItemQuantityOnHand", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemQuantityOnHand);
                this.columnItemAverageCost = new global::System.Data.DataColumn("ItemAverageCost", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemAverageCost);
                this.columnItemQuantityOnOrder = new global::System.Data.DataColumn("ItemQuantityOnOrder", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemQuantityOnOrder);
                this.columnItemQuantityOnSalesOrder = new global::System.Data.DataColumn("ItemQuantityOnSalesOrder", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemQuantityOnSalesOrder);
                this.columnItemOption001 = new global::System.Data.DataColumn("ItemOption001", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemOption001);
                this.columnItemOption002 = new global::System.Data.DataColumn("ItemOption002", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemOption002);
                this.columnItemOption003 = new global::System.Data.DataColumn("ItemOption003", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemOption003);
                this.columnItemOption004 = new global::System.Data.DataColumn("ItemOption004", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemOption004);
                this.columnItemOption005 = new global::System.Data.DataColumn("ItemOption005", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemOption005);
                this.columnItemOption006 = new global::System.Data.DataColumn("ItemOption006", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemOption006);
                this.columnItemOption007 = new global::System.Data.DataColumn("ItemOption007", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemOption007);
                this.columnItemOption008 = new global::System.Data.DataColumn("ItemOption008", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemOption008);
                this.columnItemOption009 = new global::System.Data.DataColumn("ItemOption009", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemOption009);
                this.columnItemOption010 = new global::System.Data.DataColumn("ItemOption010", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemOption010);
                this.columnItemOption011 = new global::System.Data.DataColumn("ItemOption011", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemOption011);
                this.columnItemOption012 = new global::System.Data.DataColumn("ItemOption012", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemOption012);
                this.columnItemOption013 = new global::System.Data.DataColumn("ItemOption013", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemOption013);
                this.columnItemOption014 = new global::System.Data.DataColumn("ItemOption014", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemOption014);
                this.columnItemOption015 = new global::System.Data.DataColumn("ItemOption015", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemOption015);
                this.columnItemOptionNum001 = new global::System.Data.DataColumn("ItemOptionNum001", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemOptionNum001);
                this.columnItemOptionNum002 = new global::System.Data.DataColumn("ItemOptionNum002", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemOptionNum002);
                this.columnItemOptionNum003 = new global::System.Data.DataColumn("ItemOptionNum003", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemOptionNum003);
                this.columnItemOptionNum004 = new global::System.Data.DataColumn("ItemOptionNum004", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemOptionNum004);
                this.columnItemOptionNum005 = new global::System.Data.DataColumn("ItemOptionNum005", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemOptionNum005);
                this.columnItemOptionNum006 = new global::System.Data.DataColumn("ItemOptionNum006", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemOptionNum006);
                this.columnItemOptionNum007 = new global::System.Data.DataColumn("ItemOptionNum007", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemOptionNum007);
                this.columnItemOptionNum008 = new global::System.Data.DataColumn("ItemOptionNum008", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemOptionNum008);
                this.columnItemOptionNum009 = new global::System.Data.DataColumn("ItemOptionNum009", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemOptionNum009);
                this.columnItemOptionNum010 = new global::System.Data.DataColumn("ItemOptionNum010", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemOptionNum010);
                this.columnItemOptionNum011 = new global::System.Data.DataColumn("ItemOptionNum011", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemOptionNum011);
                this.columnItemOptionNum012 = new global::System.Data.DataColumn("ItemOptionNum012", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemOptionNum012);
                this.columnItemOptionNum013 = new global::System.Data.DataColumn("ItemOptionNum013", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemOptionNum013);
                this.columnItemOptionNum014 = new global::System.Data.DataColumn("ItemOptionNum014", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemOptionNum014);
                this.columnItemOptionNum015 = new global::System.Data.DataColumn("ItemOptionNum015", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemOptionNum015);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnCustomerName,
                                this.columnItemFullName,
                                this.columnGroup}, true));
                this.columnCustomerName.AllowDBNull = false;
                this.columnGroup.AllowDBNull = false;
                this.columnItemFullName.AllowDBNull = false;
                this.columnItemFullName.DefaultValue = "";
                this.columnTotalQuantity.ReadOnly = true;
                this.columnTotalQuantity.DefaultValue = 0D;
                this.columnTotalAmount.ReadOnly = true;
                this.columnTotalAmount.DefaultValue = 0D;
                this.columnTotalDetailOptionNum001.ReadOnly = true;
                this.columnTotalDetailOptionNum001.DefaultValue = 0D;
                this.columnTotalDetailOptionNum002.ReadOnly = true;
                this.columnTotalDetailOptionNum002.DefaultValue = 0D;
                this.columnTotalDetailOptionNum003.ReadOnly = true;
                this.columnTotalDetailOptionNum003.DefaultValue = 0D;
                this.columnTotalDetailOptionNum004.ReadOnly = true;
                this.columnTotalDetailOptionNum004.DefaultValue = 0D;
                this.columnTotalDetailOptionNum005.ReadOnly = true;
                this.columnTotalDetailOptionNum005.DefaultValue = 0D;
                this.columnTotalDetailOptionNum006.ReadOnly = true;
                this.columnTotalDetailOptionNum006.DefaultValue = 0D;
                this.columnTotalDetailOptionNum007.ReadOnly = true;
                this.columnTotalDetailOptionNum007.DefaultValue = 0D;
                this.columnTotalDetailOptionNum008.ReadOnly = true;
                this.columnTotalDetailOptionNum008.DefaultValue = 0D;
                this.columnTotalDetailOptionNum009.ReadOnly = true;
                this.columnTotalDetailOptionNum009.DefaultValue = 0D;
                this.columnTotalDetailOptionNum010.ReadOnly = true;
                this.columnTotalDetailOptionNum010.DefaultValue = 0D;
                this.columnTotalDetailOptionNum011.ReadOnly = true;
                this.columnTotalDetailOptionNum011.DefaultValue = 0D;
                this.columnTotalDetailOptionNum012.ReadOnly = true;
                this.columnTotalDetailOptionNum012.DefaultValue = 0D;
                this.columnTotalDetailOptionNum013.ReadOnly = true;
                this.columnTotalDetailOptionNum013.DefaultValue = 0D;
                this.columnTotalDetailOptionNum014.ReadOnly = true;
                this.columnTotalDetailOptionNum014.DefaultValue = 0D;
                this.columnTotalDetailOptionNum015.ReadOnly = true;
                this.columnTotalDetailOptionNum015.DefaultValue = 0D;
                this.columnItemType.DefaultValue = "";
                this.columnItemName.DefaultValue = "";
                this.columnItemIsActive.DefaultValue = true;
                this.columnItemParent.DefaultValue = "";
                this.columnItemManPartNumber.DefaultValue = "";
                this.columnItemManPartNumber.MaxLength = 31;
                this.columnItemUnitOfMeasure.DefaultValue = "";
                this.columnItemUnitOfMeasure.MaxLength = 31;
                this.columnItemSalesTaxCode.DefaultValue = "";
                this.columnItemSalesDescription.DefaultValue = "";
                this.columnItemSalesPrice.DefaultValue = 0D;
                this.columnItemRateType.Caption = "Item Rate Type";
                this.columnItemRateType.DefaultValue = "";
                this.columnItemIncomeAccount.DefaultValue = "";
                this.columnItemPurchaseDescription.DefaultValue = "";
                this.columnItemCost.DefaultValue = 0D;
                this.columnItemCOGSAccount.DefaultValue = "";
                this.columnItemPreferredVendor.DefaultValue = "";
                this.columnItemAssetAccount.DefaultValue = "";
                this.columnItemReorderBuildPoint.DefaultValue = 0D;
                this.columnItemQuantityOnHand.DefaultValue = 0D;
                this.columnItemAverageCost.DefaultValue = 0D;
                this.columnItemQuantityOnOrder.DefaultValue = 0D;
                this.columnItemQuantityOnSalesOrder.DefaultValue = 0D;
                this.columnItemOption001.DefaultValue = "";
                this.columnItemOption002.DefaultValue = "";
                this.columnItemOption003.DefaultValue = "";
                this.columnItemOption004.DefaultValue = "";
                this.columnItemOption005.DefaultValue = "";
                this.columnItemOption006.DefaultValue = "";
                this.columnItemOption007.DefaultValue = "";
                this.columnItemOption008.DefaultValue = "";
                this.columnItemOption009.DefaultValue = "";
                this.columnItemOption010.DefaultValue = "";
                this.columnItemOption011.DefaultValue = "";
                this.columnItemOption012.DefaultValue = "";
                this.columnItemOption013.DefaultValue = "";
                this.columnItemOption014.DefaultValue = "";
                this.columnItemOption015.DefaultValue = "";
                this.columnItemOptionNum001.DefaultValue = 0D;
                this.columnItemOptionNum002.DefaultValue = 0D;
                this.columnItemOptionNum003.DefaultValue = 0D;
                this.columnItemOptionNum004.DefaultValue = 0D;
                this.columnItemOptionNum005.DefaultValue = 0D;
                this.columnItemOptionNum006.DefaultValue = 0D;
                this.columnItemOptionNum007.DefaultValue = 0D;
                this.columnItemOptionNum008.DefaultValue = 0D;
                this.columnItemOptionNum009.DefaultValue = 0D;
                this.columnItemOptionNum010.DefaultValue = 0D;
                this.columnItemOptionNum011.DefaultValue = 0D;
                this.columnItemOptionNum012.DefaultValue = 0D;
                this.columnItemOptionNum013.DefaultValue = 0D;
                this.columnItemOptionNum014.DefaultValue = 0D;
                this.columnItemOptionNum015.DefaultValue = 0D;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ItemDataRow NewItemDataRow() {
                return ((ItemDataRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ItemDataRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(ItemDataRow);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitExpressions() {
                this.TotalQuantityColumn.Expression = "sum(Child.Quantity)";
                this.TotalAmountColumn.Expression = "Sum(Child.Amount)";
                this.TotalDetailOptionNum001Column.Expression = "Sum(Child.DetailOptionNum001)";
                this.TotalDetailOptionNum002Column.Expression = "Sum(Child.DetailOptionNum002)";
                this.TotalDetailOptionNum003Column.Expression = "Sum(Child.DetailOptionNum003)";
                this.TotalDetailOptionNum004Column.Expression = "Sum(Child.DetailOptionNum004)";
                this.TotalDetailOptionNum005Column.Expression = "Sum(Child.DetailOptionNum005)";
                this.TotalDetailOptionNum006Column.Expression = "Sum(Child.DetailOptionNum006)";
                this.TotalDetailOptionNum007Column.Expression = "Sum(Child.DetailOptionNum007)";
                this.TotalDetailOptionNum008Column.Expression = "Sum(Child.DetailOptionNum008)";
                this.TotalDetailOptionNum009Column.Expression = "Sum(Child.DetailOptionNum009)";
                this.TotalDetailOptionNum010Column.Expression = "Sum(Child.DetailOptionNum010)";
                this.TotalDetailOptionNum011Column.Expression = "Sum(Child.DetailOptionNum011)";
                this.TotalDetailOptionNum012Column.Expression = "Sum(Child.DetailOptionNum012)";
                this.TotalDetailOptionNum013Column.Expression = "Sum(Child.DetailOptionNum013)";
                this.TotalDetailOptionNum014Column.Expression = "Sum(Child.DetailOptionNum014)";
                this.TotalDetailOptionNum015Column.Expression = "Sum(Child.DetailOptionNum015)";
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ItemDataRowChanged != null)) {
                    this.ItemDataRowChanged(this, new ItemDataRowChangeEvent(((ItemDataRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ItemDataRowChanging != null)) {
                    this.ItemDataRowChanging(this, new ItemDataRowChangeEvent(((ItemDataRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ItemDataRowDeleted != null)) {
                    this.ItemDataRowDeleted(this, new ItemDataRowChangeEvent(((ItemDataRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ItemDataRowDeleting != null)) {
                    this.ItemDataRowDeleting(this, new ItemDataRowChangeEvent(((ItemDataRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveItemDataRow(ItemDataRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                dsCustomerItemMeat ds = new dsCustomerItemMeat();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "ItemDataDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }

                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class GroupDataDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
    
            private global::System.Data.DataColumn columnCustomerName;

            private global::System.Data.DataColumn columnGroup;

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

            private GroupDataRowChangeEventHandler GroupDataRowChanging;

            private GroupDataRowChangeEventHandler GroupDataRowChanged;

            private GroupDataRowChangeEventHandler GroupDataRowDeleting;

            private GroupDataRowChangeEventHandler GroupDataRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public GroupDataDataTable() : this(false) {
            }
        }
    }
}
#pragma warning restore 1591
