#pragma warning disable 1591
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
        /// Builds the four tables, their relations and the Child sums.
        /// </summary>
        public dsCustomerItemMeat() {
            this.InitClass();
            this.CustData.InitRelatedExpressions();
            this.GroupData.InitRelatedExpressions();
            this.ItemData.InitRelatedExpressions();
        }

        public CustDataDataTable CustData {
            get { return ((CustDataDataTable)(this.Tables["CustData"])); }
        }

        public GroupDataDataTable GroupData {
            get { return ((GroupDataDataTable)(this.Tables["GroupData"])); }
        }

        public ItemDataDataTable ItemData {
            get { return ((ItemDataDataTable)(this.Tables["ItemData"])); }
        }

        public DetailDataDataTable DetailData {
            get { return ((DetailDataDataTable)(this.Tables["DetailData"])); }
        }

        private void InitClass() {
            this.DataSetName = "dsCustomerItemMeat";
            this.Tables.Add(new CustDataDataTable(false));
            this.Tables.Add(new GroupDataDataTable(false));
            this.Tables.Add(new ItemDataDataTable(false));
            this.Tables.Add(new DetailDataDataTable());
            DALROTIXTypedDataSet.Relate(this, "CustomerGroup", this.CustData, "CustomerName", this.GroupData, "CustomerName");
            DALROTIXTypedDataSet.Relate(this, "GroupItem", this.GroupData, "CustomerName,Group", this.ItemData, "CustomerName,Group");
            DALROTIXTypedDataSet.Relate(this, "ItemDetail", this.ItemData, "CustomerName,ItemFullName,Group", this.DetailData, "CustomerName,ItemKey,Group");
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class CustDataDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnCustomerName;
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
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnCompanyName;
            private global::System.Data.DataColumn columnLastName;
            private global::System.Data.DataColumn columnFirstName;
            private global::System.Data.DataColumn columnEmail;
            private global::System.Data.DataColumn columnAccountNumber;
            private global::System.Data.DataColumn columnPreferredPaymentMethod;
            private global::System.Data.DataColumn columnCreditCardNumber;
            private global::System.Data.DataColumn columnIsActive;
            private global::System.Data.DataColumn columnIndex;
            private global::System.Data.DataColumn columnSalutation;
            private global::System.Data.DataColumn columnMiddleName;
            private global::System.Data.DataColumn columnPhone;
            private global::System.Data.DataColumn columnAltPhone;
            private global::System.Data.DataColumn columnFax;
            private global::System.Data.DataColumn columnContact;
            private global::System.Data.DataColumn columnAltContact;
            private global::System.Data.DataColumn columnCustomerType;
            private global::System.Data.DataColumn columnTerms;
            private global::System.Data.DataColumn columnSalesRep;
            private global::System.Data.DataColumn columnBalance;
            private global::System.Data.DataColumn columnTotalBalance;
            private global::System.Data.DataColumn columnItemSalesTax;
            private global::System.Data.DataColumn columnResaleNumber;
            private global::System.Data.DataColumn columnCreditLimit;
            private global::System.Data.DataColumn columnNotes;
            private global::System.Data.DataColumn columnPriceLevel;
            private global::System.Data.DataColumn columnSalesTaxCode;
            private global::System.Data.DataColumn columnHasCreditLimit;
            private global::System.Data.DataColumn columnCustomerOption001;
            private global::System.Data.DataColumn columnCustomerOption002;
            private global::System.Data.DataColumn columnCustomerOption003;
            private global::System.Data.DataColumn columnCustomerOption004;
            private global::System.Data.DataColumn columnCustomerOption005;
            private global::System.Data.DataColumn columnCustomerOption006;
            private global::System.Data.DataColumn columnCustomerOption007;
            private global::System.Data.DataColumn columnCustomerOption008;
            private global::System.Data.DataColumn columnCustomerOption009;
            private global::System.Data.DataColumn columnCustomerOption010;
            private global::System.Data.DataColumn columnCustomerOption011;
            private global::System.Data.DataColumn columnCustomerOption012;
            private global::System.Data.DataColumn columnCustomerOptionNum001;
            private global::System.Data.DataColumn columnCustomerOptionNum002;
            private global::System.Data.DataColumn columnCustomerOptionNum003;
            private global::System.Data.DataColumn columnCustomerOptionNum004;
            private global::System.Data.DataColumn columnCustomerOptionNum005;
            private global::System.Data.DataColumn columnCustomerOptionNum006;
            private global::System.Data.DataColumn columnCustomerOptionNum007;
            private global::System.Data.DataColumn columnCustomerOptionNum008;
            private global::System.Data.DataColumn columnCustomerOptionNum009;
            private global::System.Data.DataColumn columnCustomerOptionNum010;
            private global::System.Data.DataColumn columnCustomerOptionNum011;
            private global::System.Data.DataColumn columnCustomerOptionNum012;
            private global::System.Data.DataColumn columnParameterDouble001;
            private global::System.Data.DataColumn columnParameterDouble002;
            private global::System.Data.DataColumn columnParameterDouble003;
            private global::System.Data.DataColumn columnParameterDouble004;
            private global::System.Data.DataColumn columnParameterDouble005;
            private global::System.Data.DataColumn columnParameterDouble06;
            private global::System.Data.DataColumn columnBillAddressBlock;
            private global::System.Data.DataColumn columnShipAddressBlock;

            public event CustDataRowChangeEventHandler CustDataRowChanging;
            public event CustDataRowChangeEventHandler CustDataRowChanged;
            public event CustDataRowChangeEventHandler CustDataRowDeleting;
            public event CustDataRowChangeEventHandler CustDataRowDeleted;

            public CustDataDataTable() : this(false) {
            }

            internal CustDataDataTable(bool initExpressions) {
                this.TableName = "CustData";
                this.InitClass();
                if ((initExpressions == true)) {
                    this.InitExpressions();
                }
            }

            /// <summary>
            /// Sets the Child sums once the DataSet holds the relations.
            /// </summary>
            internal void InitRelatedExpressions() {
                this.InitExpressions();
            }

            public global::System.Data.DataColumn TotalQuantityColumn {
                get { return this.columnTotalQuantity; }
            }

            public global::System.Data.DataColumn TotalAmountColumn {
                get { return this.columnTotalAmount; }
            }

            public global::System.Data.DataColumn TotalDetailOptionNum001Column {
                get { return this.columnTotalDetailOptionNum001; }
            }

            public global::System.Data.DataColumn TotalDetailOptionNum002Column {
                get { return this.columnTotalDetailOptionNum002; }
            }

            public global::System.Data.DataColumn TotalDetailOptionNum003Column {
                get { return this.columnTotalDetailOptionNum003; }
            }

            public global::System.Data.DataColumn TotalDetailOptionNum004Column {
                get { return this.columnTotalDetailOptionNum004; }
            }

            public global::System.Data.DataColumn TotalDetailOptionNum005Column {
                get { return this.columnTotalDetailOptionNum005; }
            }

            public global::System.Data.DataColumn TotalDetailOptionNum006Column {
                get { return this.columnTotalDetailOptionNum006; }
            }

            public global::System.Data.DataColumn TotalDetailOptionNum007Column {
                get { return this.columnTotalDetailOptionNum007; }
            }

            public global::System.Data.DataColumn TotalDetailOptionNum008Column {
                get { return this.columnTotalDetailOptionNum008; }
            }

            public global::System.Data.DataColumn TotalDetailOptionNum009Column {
                get { return this.columnTotalDetailOptionNum009; }
            }

            public global::System.Data.DataColumn TotalDetailOptionNum010Column {
                get { return this.columnTotalDetailOptionNum010; }
            }

            public global::System.Data.DataColumn TotalDetailOptionNum011Column {
                get { return this.columnTotalDetailOptionNum011; }
            }

            public global::System.Data.DataColumn TotalDetailOptionNum012Column {
                get { return this.columnTotalDetailOptionNum012; }
            }

            public global::System.Data.DataColumn TotalDetailOptionNum013Column {
                get { return this.columnTotalDetailOptionNum013; }
            }

            public global::System.Data.DataColumn TotalDetailOptionNum014Column {
                get { return this.columnTotalDetailOptionNum014; }
            }

            public global::System.Data.DataColumn TotalDetailOptionNum015Column {
                get { return this.columnTotalDetailOptionNum015; }
            }

            public void AddCustDataRow(CustDataRow row) {
                this.Rows.Add(row);
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }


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

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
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


            public event ItemDataRowChangeEventHandler ItemDataRowChanging;
            public event ItemDataRowChangeEventHandler ItemDataRowChanged;
            public event ItemDataRowChangeEventHandler ItemDataRowDeleting;
            public event ItemDataRowChangeEventHandler ItemDataRowDeleted;

            public ItemDataDataTable() : this(false) {
            }

            internal ItemDataDataTable(bool initExpressions) {
                this.TableName = "ItemData";
                this.InitClass();
                if ((initExpressions == true)) {
                    this.InitExpressions();
                }
            }

            /// <summary>
            /// Sets the Child sums once the DataSet holds the relations.
            /// </summary>
            internal void InitRelatedExpressions() {
                this.InitExpressions();
            }

            public global::System.Data.DataColumn TotalQuantityColumn {
                get { return this.columnTotalQuantity; }
            }

            public global::System.Data.DataColumn TotalAmountColumn {
                get { return this.columnTotalAmount; }
            }

            public global::System.Data.DataColumn TotalDetailOptionNum001Column {
                get { return this.columnTotalDetailOptionNum001; }
            }

            public global::System.Data.DataColumn TotalDetailOptionNum002Column {
                get { return this.columnTotalDetailOptionNum002; }
            }

            public global::System.Data.DataColumn TotalDetailOptionNum003Column {
                get { return this.columnTotalDetailOptionNum003; }
            }

            public global::System.Data.DataColumn TotalDetailOptionNum004Column {
                get { return this.columnTotalDetailOptionNum004; }
            }

            public global::System.Data.DataColumn TotalDetailOptionNum005Column {
                get { return this.columnTotalDetailOptionNum005; }
            }

            public global::System.Data.DataColumn TotalDetailOptionNum006Column {
                get { return this.columnTotalDetailOptionNum006; }
            }

            public global::System.Data.DataColumn TotalDetailOptionNum007Column {
                get { return this.columnTotalDetailOptionNum007; }
            }

            public global::System.Data.DataColumn TotalDetailOptionNum008Column {
                get { return this.columnTotalDetailOptionNum008; }
            }

            public global::System.Data.DataColumn TotalDetailOptionNum009Column {
                get { return this.columnTotalDetailOptionNum009; }
            }

            public global::System.Data.DataColumn TotalDetailOptionNum010Column {
                get { return this.columnTotalDetailOptionNum010; }
            }

            public global::System.Data.DataColumn TotalDetailOptionNum011Column {
                get { return this.columnTotalDetailOptionNum011; }
            }

            public global::System.Data.DataColumn TotalDetailOptionNum012Column {
                get { return this.columnTotalDetailOptionNum012; }
            }

            public global::System.Data.DataColumn TotalDetailOptionNum013Column {
                get { return this.columnTotalDetailOptionNum013; }
            }

            public global::System.Data.DataColumn TotalDetailOptionNum014Column {
                get { return this.columnTotalDetailOptionNum014; }
            }

            public global::System.Data.DataColumn TotalDetailOptionNum015Column {
                get { return this.columnTotalDetailOptionNum015; }
            }

            public void AddItemDataRow(ItemDataRow row) {
                this.Rows.Add(row);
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

            internal GroupDataDataTable(bool initExpressions) {
                this.TableName = "GroupData";
                this.InitClass();
                if ((initExpressions == true)) {
                    this.InitExpressions();
                }
            }

            /// <summary>
            /// Sets the Child sums once the DataSet holds the relations.
            /// </summary>
            internal void InitRelatedExpressions() {
                this.InitExpressions();
            }

            private void InitClass() {
                this.columnCustomerName = new global::System.Data.DataColumn("CustomerName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerName);
                this.columnGroup = new global::System.Data.DataColumn("Group", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroup);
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
                this.columnCustomerName.AllowDBNull = false;
                this.columnGroup.AllowDBNull = false;
                this.columnCustomerName.DefaultValue = "";
                this.columnGroup.DefaultValue = "";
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

            private void InitExpressions() {
                this.columnTotalQuantity.Expression = "Sum(Child.TotalQuantity)";
                this.columnTotalAmount.Expression = "Sum(Child.TotalAmount)";
                this.columnTotalDetailOptionNum001.Expression = "Sum(Child.TotalDetailOptionNum001)";
                this.columnTotalDetailOptionNum002.Expression = "Sum(Child.TotalDetailOptionNum002)";
                this.columnTotalDetailOptionNum003.Expression = "Sum(Child.TotalDetailOptionNum003)";
                this.columnTotalDetailOptionNum004.Expression = "Sum(Child.TotalDetailOptionNum004)";
                this.columnTotalDetailOptionNum005.Expression = "Sum(Child.TotalDetailOptionNum005)";
                this.columnTotalDetailOptionNum006.Expression = "Sum(Child.TotalDetailOptionNum006)";
                this.columnTotalDetailOptionNum007.Expression = "Sum(Child.TotalDetailOptionNum007)";
                this.columnTotalDetailOptionNum008.Expression = "Sum(Child.TotalDetailOptionNum008)";
                this.columnTotalDetailOptionNum009.Expression = "Sum(Child.TotalDetailOptionNum009)";
                this.columnTotalDetailOptionNum010.Expression = "Sum(Child.TotalDetailOptionNum010)";
                this.columnTotalDetailOptionNum011.Expression = "Sum(Child.TotalDetailOptionNum011)";
                this.columnTotalDetailOptionNum012.Expression = "Sum(Child.TotalDetailOptionNum012)";
                this.columnTotalDetailOptionNum013.Expression = "Sum(Child.TotalDetailOptionNum013)";
                this.columnTotalDetailOptionNum014.Expression = "Sum(Child.TotalDetailOptionNum014)";
                this.columnTotalDetailOptionNum015.Expression = "Sum(Child.TotalDetailOptionNum015)";
            }

            public GroupDataRow NewGroupDataRow() {
                return ((GroupDataRow)(this.NewRow()));
            }

            public void AddGroupDataRow(GroupDataRow row) {
                this.Rows.Add(row);
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new GroupDataRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(GroupDataRow);
            }

        }

        /// <summary>
        ///The order lines, one row a line.
        ///</summary>
        public class DetailDataDataTable : DALROTIXCustomerDetailTable<DetailDataRow> {
            public DetailDataDataTable() : base(b => new DetailDataRow(b)) {
                Add(typeof(string), "Group");
            }

            public DetailDataRow NewDetailDataRow() {
                return NewTypedRow();
            }

            public void AddDetailDataRow(DetailDataRow row) {
                Rows.Add(row);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class CustDataRow : DALROTIXCustomerRow {
            internal CustDataRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class GroupDataRow : DALROTIXTypedRow {
            internal GroupDataRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public string CustomerName { get => Get<string>(); set => Set(value); }
            public string Group { get => Get<string>(); set => Set(value); }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class ItemDataRow : DALROTIXCustomerItemRow {
            internal ItemDataRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public string Group { get => Get<string>(); set => Set(value); }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class DetailDataRow : DALROTIXCustomerDetailRow {
            internal DetailDataRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public string Group { get => Get<string>(); set => Set(value); }
        }


        public delegate void CustDataRowChangeEventHandler(object sender, CustDataRowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class CustDataRowChangeEvent : global::System.Data.DataRowChangeEventArgs {
            public CustDataRowChangeEvent(CustDataRow row, global::System.Data.DataRowAction action) : base(row, action) {
            }

            public new CustDataRow Row {
                get { return ((CustDataRow)(base.Row)); }
            }
        }


        public delegate void GroupDataRowChangeEventHandler(object sender, GroupDataRowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class GroupDataRowChangeEvent : global::System.Data.DataRowChangeEventArgs {
            public GroupDataRowChangeEvent(GroupDataRow row, global::System.Data.DataRowAction action) : base(row, action) {
            }

            public new GroupDataRow Row {
                get { return ((GroupDataRow)(base.Row)); }
            }
        }


        public delegate void ItemDataRowChangeEventHandler(object sender, ItemDataRowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class ItemDataRowChangeEvent : global::System.Data.DataRowChangeEventArgs {
            public ItemDataRowChangeEvent(ItemDataRow row, global::System.Data.DataRowAction action) : base(row, action) {
            }

            public new ItemDataRow Row {
                get { return ((ItemDataRow)(base.Row)); }
            }
        }

    }
}
#pragma warning restore 1591
