namespace DALROTIX {
    using System;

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
        public partial class CustDataDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnCustomerName = new global::System.Data.DataColumn("CustomerName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerName);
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
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnCompanyName = new global::System.Data.DataColumn("CompanyName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompanyName);
                this.columnLastName = new global::System.Data.DataColumn("LastName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastName);
                this.columnFirstName = new global::System.Data.DataColumn("FirstName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstName);
                this.columnEmail = new global::System.Data.DataColumn("Email", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmail);
                this.columnAccountNumber = new global::System.Data.DataColumn("AccountNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccountNumber);
                this.columnPreferredPaymentMethod = new global::System.Data.DataColumn("PreferredPaymentMethod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPreferredPaymentMethod);
                this.columnCreditCardNumber = new global::System.Data.DataColumn("CreditCardNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreditCardNumber);
                this.columnIsActive = new global::System.Data.DataColumn("IsActive", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsActive);
                this.columnIndex = new global::System.Data.DataColumn("Index", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIndex);
                this.columnSalutation = new global::System.Data.DataColumn("Salutation", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalutation);
                this.columnMiddleName = new global::System.Data.DataColumn("MiddleName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMiddleName);
                this.columnPhone = new global::System.Data.DataColumn("Phone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPhone);
                this.columnAltPhone = new global::System.Data.DataColumn("AltPhone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAltPhone);
                this.columnFax = new global::System.Data.DataColumn("Fax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFax);
                this.columnContact = new global::System.Data.DataColumn("Contact", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContact);
                this.columnAltContact = new global::System.Data.DataColumn("AltContact", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAltContact);
                this.columnCustomerType = new global::System.Data.DataColumn("CustomerType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerType);
                this.columnTerms = new global::System.Data.DataColumn("Terms", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTerms);
                this.columnSalesRep = new global::System.Data.DataColumn("SalesRep", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalesRep);
                this.columnBalance = new global::System.Data.DataColumn("Balance", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBalance);
                this.columnTotalBalance = new global::System.Data.DataColumn("TotalBalance", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalBalance);
                this.columnItemSalesTax = new global::System.Data.DataColumn("ItemSalesTax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemSalesTax);
                this.columnResaleNumber = new global::System.Data.DataColumn("ResaleNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResaleNumber);
                this.columnCreditLimit = new global::System.Data.DataColumn("CreditLimit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreditLimit);
                this.columnNotes = new global::System.Data.DataColumn("Notes", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNotes);
                this.columnPriceLevel = new global::System.Data.DataColumn("PriceLevel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPriceLevel);
                this.columnSalesTaxCode = new global::System.Data.DataColumn("SalesTaxCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalesTaxCode);
                this.columnHasCreditLimit = new global::System.Data.DataColumn("HasCreditLimit", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHasCreditLimit);
                this.columnCustomerOption001 = new global::System.Data.DataColumn("CustomerOption001", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerOption001);
                this.columnCustomerOption002 = new global::System.Data.DataColumn("CustomerOption002", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerOption002);
                this.columnCustomerOption003 = new global::System.Data.DataColumn("CustomerOption003", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerOption003);
                this.columnCustomerOption004 = new global::System.Data.DataColumn("CustomerOption004", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerOption004);
                this.columnCustomerOption005 = new global::System.Data.DataColumn("CustomerOption005", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerOption005);
                this.columnCustomerOption006 = new global::System.Data.DataColumn("CustomerOption006", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerOption006);
                this.columnCustomerOption007 = new global::System.Data.DataColumn("CustomerOption007", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerOption007);
                this.columnCustomerOption008 = new global::System.Data.DataColumn("CustomerOption008", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerOption008);
                this.columnCustomerOption009 = new global::System.Data.DataColumn("CustomerOption009", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerOption009);
                this.columnCustomerOption010 = new global::System.Data.DataColumn("CustomerOption010", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerOption010);
                this.columnCustomerOption011 = new global::System.Data.DataColumn("CustomerOption011", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerOption011);
                this.columnCustomerOption012 = new global::System.Data.DataColumn("CustomerOption012", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerOption012);
                this.columnCustomerOptionNum001 = new global::System.Data.DataColumn("CustomerOptionNum001", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerOptionNum001);
                this.columnCustomerOptionNum002 = new global::System.Data.DataColumn("CustomerOptionNum002", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerOptionNum002);
                this.columnCustomerOptionNum003 = new global::System.Data.DataColumn("CustomerOptionNum003", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerOptionNum003);
                this.columnCustomerOptionNum004 = new global::System.Data.DataColumn("CustomerOptionNum004", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerOptionNum004);
                this.columnCustomerOptionNum005 = new global::System.Data.DataColumn("CustomerOptionNum005", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerOptionNum005);
                this.columnCustomerOptionNum006 = new global::System.Data.DataColumn("CustomerOptionNum006", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerOptionNum006);
                this.columnCustomerOptionNum007 = new global::System.Data.DataColumn("CustomerOptionNum007", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerOptionNum007);
                this.columnCustomerOptionNum008 = new global::System.Data.DataColumn("CustomerOptionNum008", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerOptionNum008);
                this.columnCustomerOptionNum009 = new global::System.Data.DataColumn("CustomerOptionNum009", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerOptionNum009);
                this.columnCustomerOptionNum010 = new global::System.Data.DataColumn("CustomerOptionNum010", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerOptionNum010);
                this.columnCustomerOptionNum011 = new global::System.Data.DataColumn("CustomerOptionNum011", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerOptionNum011);
                this.columnCustomerOptionNum012 = new global::System.Data.DataColumn("CustomerOptionNum012", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerOptionNum012);
                this.columnParameterDouble001 = new global::System.Data.DataColumn("ParameterDouble001", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParameterDouble001);
                this.columnParameterDouble002 = new global::System.Data.DataColumn("ParameterDouble002", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParameterDouble002);
                this.columnParameterDouble003 = new global::System.Data.DataColumn("ParameterDouble003", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParameterDouble003);
                this.columnParameterDouble004 = new global::System.Data.DataColumn("ParameterDouble004", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParameterDouble004);
                this.columnParameterDouble005 = new global::System.Data.DataColumn("ParameterDouble005", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParameterDouble005);
                this.columnParameterDouble06 = new global::System.Data.DataColumn("ParameterDouble06", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParameterDouble06);
                this.columnBillAddressBlock = new global::System.Data.DataColumn("BillAddressBlock", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBillAddressBlock);
                this.columnShipAddressBlock = new global::System.Data.DataColumn("ShipAddressBlock", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShipAddressBlock);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint12", new global::System.Data.DataColumn[] {
                                this.columnCustomerName}, false));
                this.columnCustomerName.AllowDBNull = false;
                this.columnCustomerName.Unique = true;
                this.columnTotalQuantity.ReadOnly = true;
                this.columnTotalQuantity.DefaultValue = ((double)(0));
                this.columnTotalAmount.ReadOnly = true;
                this.columnTotalAmount.DefaultValue = ((double)(0));
                this.columnTotalDetailOptionNum001.ReadOnly = true;
                this.columnTotalDetailOptionNum001.DefaultValue = ((double)(0));
                this.columnTotalDetailOptionNum002.ReadOnly = true;
                this.columnTotalDetailOptionNum002.DefaultValue = ((double)(0));
                this.columnTotalDetailOptionNum003.ReadOnly = true;
                this.columnTotalDetailOptionNum003.DefaultValue = ((double)(0));
                this.columnTotalDetailOptionNum004.ReadOnly = true;
                this.columnTotalDetailOptionNum004.DefaultValue = ((double)(0));
                this.columnTotalDetailOptionNum005.ReadOnly = true;
                this.columnTotalDetailOptionNum005.DefaultValue = ((double)(0));
                this.columnTotalDetailOptionNum006.ReadOnly = true;
                this.columnTotalDetailOptionNum006.DefaultValue = ((double)(0));
                this.columnTotalDetailOptionNum007.ReadOnly = true;
                this.columnTotalDetailOptionNum007.DefaultValue = ((double)(0));
                this.columnTotalDetailOptionNum008.ReadOnly = true;
                this.columnTotalDetailOptionNum008.DefaultValue = ((double)(0));
                this.columnTotalDetailOptionNum009.ReadOnly = true;
                this.columnTotalDetailOptionNum009.DefaultValue = ((double)(0));
                this.columnTotalDetailOptionNum010.ReadOnly = true;
                this.columnTotalDetailOptionNum010.DefaultValue = ((double)(0));
                this.columnTotalDetailOptionNum011.ReadOnly = true;
                this.columnTotalDetailOptionNum011.DefaultValue = ((double)(0));
                this.columnTotalDetailOptionNum012.ReadOnly = true;
                this.columnTotalDetailOptionNum012.DefaultValue = ((double)(0));
                this.columnTotalDetailOptionNum013.ReadOnly = true;
                this.columnTotalDetailOptionNum013.DefaultValue = ((double)(0));
                this.columnTotalDetailOptionNum014.ReadOnly = true;
                this.columnTotalDetailOptionNum014.DefaultValue = ((double)(0));
                this.columnTotalDetailOptionNum015.ReadOnly = true;
                this.columnTotalDetailOptionNum015.DefaultValue = ((double)(0));
                this.columnName.DefaultValue = "";
                this.columnCompanyName.DefaultValue = "";
                this.columnLastName.DefaultValue = "";
                this.columnFirstName.DefaultValue = "";
                this.columnEmail.DefaultValue = "";
                this.columnAccountNumber.DefaultValue = "";
                this.columnPreferredPaymentMethod.DefaultValue = "";
                this.columnCreditCardNumber.DefaultValue = "";
                this.columnIsActive.DefaultValue = true;
                this.columnIndex.DefaultValue = 0;
                this.columnSalutation.DefaultValue = "";
                this.columnMiddleName.DefaultValue = "";
                this.columnPhone.DefaultValue = "";
                this.columnAltPhone.DefaultValue = "";
                this.columnFax.DefaultValue = "";
                this.columnContact.DefaultValue = "";
                this.columnAltContact.DefaultValue = "";
                this.columnCustomerType.DefaultValue = "";
                this.columnTerms.DefaultValue = "";
                this.columnSalesRep.DefaultValue = "";
                this.columnBalance.DefaultValue = ((double)(0));
                this.columnTotalBalance.DefaultValue = ((double)(0));
                this.columnItemSalesTax.DefaultValue = "";
                this.columnResaleNumber.DefaultValue = "";
                this.columnCreditLimit.DefaultValue = ((double)(0));
                this.columnNotes.DefaultValue = "";
                this.columnPriceLevel.DefaultValue = "";
                this.columnSalesTaxCode.DefaultValue = "";
                this.columnHasCreditLimit.DefaultValue = false;
                this.columnCustomerOption001.DefaultValue = "";
                this.columnCustomerOption002.DefaultValue = "";
                this.columnCustomerOption003.DefaultValue = "";
                this.columnCustomerOption004.DefaultValue = "";
                this.columnCustomerOption005.DefaultValue = "";
                this.columnCustomerOption006.DefaultValue = "";
                this.columnCustomerOption007.DefaultValue = "";
                this.columnCustomerOption008.DefaultValue = "";
                this.columnCustomerOption009.DefaultValue = "";
                this.columnCustomerOption010.DefaultValue = "";
                this.columnCustomerOption011.DefaultValue = "";
                this.columnCustomerOption012.DefaultValue = "";
                this.columnCustomerOptionNum001.DefaultValue = ((double)(0));
                this.columnCustomerOptionNum002.DefaultValue = ((double)(0));
                this.columnCustomerOptionNum003.DefaultValue = ((double)(0));
                this.columnCustomerOptionNum004.DefaultValue = ((double)(0));
                this.columnCustomerOptionNum005.DefaultValue = ((double)(0));
                this.columnCustomerOptionNum006.DefaultValue = ((double)(0));
                this.columnCustomerOptionNum007.DefaultValue = ((double)(0));
                this.columnCustomerOptionNum008.DefaultValue = ((double)(0));
                this.columnCustomerOptionNum009.DefaultValue = ((double)(0));
                this.columnCustomerOptionNum010.DefaultValue = ((double)(0));
                this.columnCustomerOptionNum011.DefaultValue = ((double)(0));
                this.columnCustomerOptionNum012.DefaultValue = ((double)(0));
                this.columnParameterDouble001.DefaultValue = ((double)(0));
                this.columnParameterDouble002.DefaultValue = ((double)(0));
                this.columnParameterDouble003.DefaultValue = ((double)(0));
                this.columnParameterDouble004.DefaultValue = ((double)(0));
                this.columnParameterDouble005.DefaultValue = ((double)(0));
                this.columnParameterDouble06.Caption = "ParameterDouble006";
                this.columnParameterDouble06.DefaultValue = ((double)(0));
                this.columnBillAddressBlock.DefaultValue = "";
                this.columnShipAddressBlock.DefaultValue = "";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public CustDataRow NewCustDataRow() {
                return ((CustDataRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CustDataRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(CustDataRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitExpressions() {
                this.TotalQuantityColumn.Expression = "Sum(Child.TotalQuantity)";
                this.TotalAmountColumn.Expression = "Sum(Child.TotalAmount)";
                this.TotalDetailOptionNum001Column.Expression = "Sum(Child.TotalDetailOptionNum001)";
                this.TotalDetailOptionNum002Column.Expression = "Sum(Child.TotalDetailOptionNum002)";
                this.TotalDetailOptionNum003Column.Expression = "Sum(Child.TotalDetailOptionNum003)";
                this.TotalDetailOptionNum004Column.Expression = "Sum(Child.TotalDetailOptionNum004)";
                this.TotalDetailOptionNum005Column.Expression = "Sum(Child.TotalDetailOptionNum005)";
                this.TotalDetailOptionNum006Column.Expression = "Sum(Child.TotalDetailOptionNum006)";
                this.TotalDetailOptionNum007Column.Expression = "Sum(Child.TotalDetailOptionNum007)";
                this.TotalDetailOptionNum008Column.Expression = "Sum(Child.TotalDetailOptionNum008)";
                this.TotalDetailOptionNum009Column.Expression = "Sum(Child.TotalDetailOptionNum009)";
                this.TotalDetailOptionNum010Column.Expression = "Sum(Child.TotalDetailOptionNum010)";
                this.TotalDetailOptionNum011Column.Expression = "Sum(Child.TotalDetailOptionNum011)";
                this.TotalDetailOptionNum012Column.Expression = "Sum(Child.TotalDetailOptionNum012)";
                this.TotalDetailOptionNum013Column.Expression = "Sum(Child.TotalDetailOptionNum013)";
                this.TotalDetailOptionNum014Column.Expression = "Sum(Child.TotalDetailOptionNum014)";
                this.TotalDetailOptionNum015Column.Expression = "Sum(Child.TotalDetailOptionNum015)";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.CustDataRowChanged != null)) {
                    this.CustDataRowChanged(this, new CustDataRowChangeEvent(((CustDataRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.CustDataRowChanging != null)) {
                    this.CustDataRowChanging(this, new CustDataRowChangeEvent(((CustDataRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.CustDataRowDeleted != null)) {
                    this.CustDataRowDeleted(this, new CustDataRowChangeEvent(((CustDataRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.CustDataRowDeleting != null)) {
                    this.CustDataRowDeleting(this, new CustDataRowChangeEvent(((CustDataRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveCustDataRow(CustDataRow row) {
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
                attribute2.FixedValue = "CustDataDataTable";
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
    }
}
