/*
 * A Windows form for choosing customers and printing the customer item report for them. The
 * constructor keeps the company parameters and both datasets, fills the grid from the customer
 * dataset and subscribes to its refreshes. Load fills the date, order-type and form choices from
 * the company parameters. GetCustomerData rebuilds the grid's view whenever the dataset refreshes
 * or the combine box changes. The two process buttons call Process, which builds one report object
 * from the option boxes, feeds it grid rows and prints it. FormClosed drops the dataset
 * subscription and saves the combine choice.
 */
namespace DALROTIX
{
    using DALROTIX.Quick;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Customer picker and launcher for the customer item report. The grid lists customers;
    /// processing feeds every visible row or only the selected rows into one report object, then
    /// prints it.
    /// </summary>
    public class ReportCustomerItem : BaseIIForm
    {
        private BindingSource bindingSourceCustomer;
        private CheckEdit chkCombine;
        private CheckEdit chkPreferredMeats;
        private CheckEdit chkPreferredMeatsByItem;
        private GridColumn colAccountNumber;
        private GridColumn colAltContact;
        private GridColumn colAltPhone;
        private GridColumn colBalance;
        private GridColumn colBillAddressBlock;
        private GridColumn colCompanyName;
        private GridColumn colContact;
        private GridColumn colCreditCardNumber;
        private GridColumn colCreditLimit;
        private GridColumn colCustomerName;
        private GridColumn colCustomerOption001;
        private GridColumn colCustomerOption002;
        private GridColumn colCustomerOption003;
        private GridColumn colCustomerOption004;
        private GridColumn colCustomerOption005;
        private GridColumn colCustomerOption006;
        private GridColumn colCustomerOption007;
        private GridColumn colCustomerOption008;
        private GridColumn colCustomerOption009;
        private GridColumn colCustomerOption010;
        private GridColumn colCustomerOption011;
        private GridColumn colCustomerOption012;
        private GridColumn colCustomerOptionNum001;
        private GridColumn colCustomerOptionNum002;
        private GridColumn colCustomerOptionNum003;
        private GridColumn colCustomerOptionNum004;
        private GridColumn colCustomerOptionNum005;
        private GridColumn colCustomerOptionNum006;
        private GridColumn colCustomerOptionNum007;
        private GridColumn colCustomerOptionNum008;
        private GridColumn colCustomerOptionNum009;
        private GridColumn colCustomerOptionNum010;
        private GridColumn colCustomerOptionNum011;
        private GridColumn colCustomerOptionNum012;
        private GridColumn colCustomerType;
        private GridColumn colEmail;
        private GridColumn colFax;
        private GridColumn colFirstName;
        private GridColumn colHasCreditLimit;
        private GridColumn colIndex;
        private GridColumn colIsActive;
        private GridColumn colItemSalesTax;
        private GridColumn colLastName;
        private GridColumn colMiddleName;
        private GridColumn colName;
        private GridColumn colNotes;
        private GridColumn colOpenCompanyName;
        private GridColumn colParameterDouble001;
        private GridColumn colParameterDouble002;
        private GridColumn colParameterDouble003;
        private GridColumn colParameterDouble004;
        private GridColumn colParameterDouble005;
        private GridColumn colParameterDouble06;
        private GridColumn colPhone;
        private GridColumn colPreferredPaymentMethod;
        private GridColumn colPriceLevel;
        private GridColumn colResaleNumber;
        private GridColumn colSalesRep;
        private GridColumn colSalesTaxCode;
        private GridColumn colSalutation;
        private GridColumn colShipAddressBlock;
        private GridColumn colTerms;
        private GridColumn colTotalBalance;
        private IContainer components;
        private ComboBoxEdit comboDate;
        private ComboBoxEdit comboOrderForm;
        private ComboBoxEdit comboOrderType;
        /// <summary>
        /// Shared company parameters, read for every default on this form; the combine setting is
        /// also written back to them on close.
        /// </summary>
        private ZalteViaParmCommon companyParm;
        /// <summary>
        /// The view the grid is bound to; GetCustomerData replaces it with a new view each time it
        /// runs.
        /// </summary>
        private DataView selectedCustomer;
        private SimpleButton btnExit;
        private SimpleButton btnProcessAll;
        private SimpleButton btnProcessSelected;
        /// <summary>
        /// The dataset whose refresh event this form subscribes to; the same instance must still be
        /// held on close so the handler can be removed from it.
        /// </summary>
        private DALROTIXDatasetCustomer CustomerData;
        /// <summary>
        /// Only passed on to the report object built in Process.
        /// </summary>
        private DALROTIXDatasetItem ItemData;
        private DateEdit dateBegin;
        private DateEdit dateEnd;
        /// <summary>
        /// Starts as the empty dataset created in InitializeComponent and is replaced by the
        /// refreshed customer data in CustomerDataRefreshing.
        /// </summary>
        private DALROTIXQuickInvoice dsCustomer;
        private GridControl dgCustomer;
        private GridView gridView1;
        private GroupControl groupControl1;
        private GroupControl groupControl2;
        private LabelControl labelControl1;
        private LabelControl labelControl2;

        /// <summary>
        /// Designer-only constructor. The form needs the parameters and datasets passed to the
        /// public constructor, so this one is not used to open the screen.
        /// </summary>
        private ReportCustomerItem()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The steps must stay in this order: controls exist after InitializeComponent, companyParm
        /// must be set before the combine box is read from it, and dsCustomer is only real data
        /// after the first CustomerDataRefreshing call.
        /// </summary>
        public ReportCustomerItem(ZalteViaParmCommon inParm, DALROTIXDatasetCustomer inCustomerData, DALROTIXDatasetItem inItemData)
        {
            this.InitializeComponent();
            this.companyParm = inParm;
            // The combine setting is restored from the company parameters before the first load,
            // so the customer list is filtered to match it straight away.
            this.chkCombine.Checked = this.companyParm.CustomerItemCombine.Enabled;
            this.CustomerData = inCustomerData;
            this.CustomerDataRefreshing(new DALROTIXDatasetEventArgs(this.CustomerData));
            // The refresh handler runs once here and is then subscribed, so the grid is filled now
            // and again whenever the customer dataset is refreshed. FormClosed unsubscribes it;
            // without that the dataset would keep this closed form alive and keep calling it.
            this.CustomerData.SubscribeEvent(new DALROTIXDatasetEventHandler(this.CustomerDataRefreshing));
            this.ItemData = inItemData;
            base.SetParmlet(new ParmletGrid[] { new ParmletGrid("ZalteViaReportCustomerItem", this.companyParm.ApplicationParm, this.dgCustomer, this) });
            base.EnableActivity = true;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, so the combine setting is saved and the refresh
            // subscription removed on this path too.
            base.Close();
        }

        private void btnProcessAll_Click(object sender, EventArgs e)
        {
            // True means every row the grid shows is sent.
            this.Process(true);
        }

        private void btnProcessSelected_Click(object sender, EventArgs e)
        {
            // False means only the highlighted rows are sent.
            this.Process(false);
        }

        private void chkCombine_CheckedChanged(object sender, EventArgs e)
        {
            // A new DataView starts with no filter, so unchecking the box brings back every row,
            // and checking it applies the combine filter again.
            this.GetCustomerData();
        }

        private void comboDate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the "Custom" choice allows editing of the begin and end dates. The Load handler
            // makes the same decision through DALROTIXDate.IsCustomDate instead, so both tests must
            // agree on which entry is custom.
            if (((string) this.comboDate.EditValue) == "Custom")
            {
                this.dateBegin.Enabled = this.dateEnd.Enabled = true;
            }
            else
            {
                this.dateBegin.Enabled = this.dateEnd.Enabled = false;
            }
        }

        /// <summary>
        /// e.Data is expected to be a DALROTIXDatasetCustomer; its Data becomes dsCustomer, and the
        /// grid is rebound to the new table with the current combine filter.
        /// </summary>
        private void CustomerDataRefreshing(DALROTIXDatasetEventArgs e)
        {
            DALROTIXDatasetCustomer customer = e.Data as DALROTIXDatasetCustomer;
            this.dsCustomer = customer.Data;
            this.GetCustomerData();
        }

        private void CustomerItemReport_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A new delegate is passed here, but delegates compare equal when they have the same
            // target and method, so it matches the one subscribed in the constructor.
            this.CustomerData.UnsubscribeEvent(new DALROTIXDatasetEventHandler(this.CustomerDataRefreshing));
            // The combine choice is written back to the company parameters on close, so the next
            // time the report opens it starts with the same setting.
            this.companyParm.CustomerItemCombine.Enabled = this.chkCombine.Checked;
        }

        private void CustomerItemReport_Load(object sender, EventArgs e)
        {
            // The preferred-meats checkboxes start hidden in the designer and are shown only when
            // this option is enabled for the company.
            if (this.companyParm.CustomPreferredMeats.Enabled)
            {
                foreach (Control control in new Control[] { this.chkPreferredMeats, this.chkPreferredMeatsByItem })
                {
                    control.Visible = true;
                }
            }
            // The preferred-meats checkbox starts checked whenever the option is enabled for the
            // company, so the preferred-meats report is the default in that case.
            this.chkPreferredMeats.Checked = this.companyParm.CustomPreferredMeats.Enabled;
            // The date choices come from DALROTIXDate, and the saved default is then picked from
            // them by its display name.
            string[] displayNames = DALROTIXDate.DisplayNames;
            this.comboDate.Properties.Items.AddRange(displayNames);
            this.comboDate.EditValue = this.companyParm.DateDefault.ParmValue;
            // Setting these dates runs dateBegin_EditValueChanged, but with equal dates it changes
            // nothing.
            this.dateBegin.DateTime = this.dateEnd.DateTime = DateTime.Today;
            // Both dates start at today, and the end date cannot be set earlier than the begin
            // date.
            this.dateEnd.Properties.MinValue = this.dateBegin.DateTime;
            // The date editors are enabled or disabled here as well as in the combo handler,
            // because this code does not call that handler after setting the saved default.
            if (DALROTIXDate.IsCustomDate((string) this.comboDate.EditValue))
            {
                this.dateBegin.Enabled = this.dateEnd.Enabled = true;
            }
            else
            {
                this.dateBegin.Enabled = this.dateEnd.Enabled = false;
            }
            // The order type list is fixed in InitializeComponent as Invoice, Sales Order and
            // Estimate; the saved parameter value is selected from it.
            this.comboOrderType.EditValue = this.companyParm.OrderType.ParmValue;
            // The custom forms for this report are listed through DALROTIXReportExpress under the
            // report's name.
            DALROTIXReportExpress express = new DALROTIXReportExpress(ZalteViaParmCommon.ReportCustomerItemName, this.companyParm);
            string[] forms = null;
            express.List(out forms, null);
            // "Standard" is always the first form, so the list is never empty even when no custom
            // forms are found.
            this.comboOrderForm.Properties.Items.Add("Standard");
            // The out array may come back null or empty; in both cases only "Standard" stays in
            // the list.
            if ((forms != null) && (forms.Length > 0))
            {
                this.comboOrderForm.Properties.Items.AddRange(forms);
            }
            // The saved form name is set as the value even if it is not in the list, because the
            // text editor is disabled but EditValue is not checked against the items.
            this.comboOrderForm.EditValue = this.companyParm.CustomerItemForm.ParmValue;
        }

        /// <summary>
        /// This handler is attached to both date editors. It moves the end date forward when the
        /// begin date passes it, then raises the end date's minimum; for example, if the begin date
        /// becomes the 10th while the end date is the 5th, the end date becomes the 10th.
        /// </summary>
        private void dateBegin_EditValueChanged(object sender, EventArgs e)
        {
            if (this.dateBegin.DateTime > this.dateEnd.DateTime)
            {
                this.dateEnd.DateTime = this.dateBegin.DateTime;
            }
            // The minimum is raised only after the end date has been moved. In the example above,
            // raising it first would leave the end date on the 5th below a minimum of the 10th.
            this.dateEnd.Properties.MinValue = this.dateBegin.DateTime;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                // components owns the binding source created with it, so disposing it also
                // releases that binding source.
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a new view over the customer table every time, so the grid binding follows the
        /// current dataset after a refresh.
        /// </summary>
        private void GetCustomerData()
        {
            // dsCustomer must already hold a CustData table here; the new view starts unfiltered
            // and unsorted.
            this.selectedCustomer = new DataView(this.dsCustomer.CustData);
            // Bound before it is filtered: binding clears the view's filter under Mono.
            this.bindingSourceCustomer.DataSource = this.selectedCustomer;
            if (this.chkCombine.Checked)
            {
                // With combine on, only rows whose CustomerName equals Name are kept, which leaves
                // one row per top-level customer instead of one per job.
                this.selectedCustomer.RowFilter = "CustomerName=Name";
            }
        }

        /// <summary>
        /// Builds the layout and wires every handler: the combine box, both date editors to one
        /// handler, the date combo, the three buttons, Load and FormClosed. The grid is read-only
        /// and allows multiple selection. At first it shows only CustomerName, Name, CompanyName
        /// and AccountNumber, and it is bound to the CustData table of a placeholder dataset. The
        /// date combo starts on "Custom" until Load sets the saved default.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.dgCustomer = new GridControl();
            this.bindingSourceCustomer = new BindingSource(this.components);
            this.dsCustomer = new DALROTIXQuickInvoice();
            this.gridView1 = new GridView();
            this.colCustomerName = new GridColumn();
            this.colName = new GridColumn();
            this.colCompanyName = new GridColumn();
            this.colLastName = new GridColumn();
            this.colFirstName = new GridColumn();
            this.colEmail = new GridColumn();
            this.colAccountNumber = new GridColumn();
            this.colPreferredPaymentMethod = new GridColumn();
            this.colCreditCardNumber = new GridColumn();
            this.colIsActive = new GridColumn();
            this.colIndex = new GridColumn();
            this.colSalutation = new GridColumn();
            this.colMiddleName = new GridColumn();
            this.colPhone = new GridColumn();
            this.colAltPhone = new GridColumn();
            this.colFax = new GridColumn();
            this.colContact = new GridColumn();
            this.colAltContact = new GridColumn();
            this.colCustomerType = new GridColumn();
            this.colTerms = new GridColumn();
            this.colSalesRep = new GridColumn();
            this.colBalance = new GridColumn();
            this.colTotalBalance = new GridColumn();
            this.colItemSalesTax = new GridColumn();
            this.colResaleNumber = new GridColumn();
            this.colCreditLimit = new GridColumn();
            this.colNotes = new GridColumn();
            this.colPriceLevel = new GridColumn();
            this.colSalesTaxCode = new GridColumn();
            this.colOpenCompanyName = new GridColumn();
            this.colHasCreditLimit = new GridColumn();
            this.colCustomerOption001 = new GridColumn();
            this.colCustomerOption002 = new GridColumn();
            this.colCustomerOption003 = new GridColumn();
            this.colCustomerOption004 = new GridColumn();
            this.colCustomerOption005 = new GridColumn();
            this.colCustomerOption006 = new GridColumn();
            this.colCustomerOption007 = new GridColumn();
            this.colCustomerOption008 = new GridColumn();
            this.colCustomerOption009 = new GridColumn();
            this.colCustomerOption010 = new GridColumn();
            this.colCustomerOption011 = new GridColumn();
            this.colCustomerOption012 = new GridColumn();
            this.colCustomerOptionNum001 = new GridColumn();
            this.colCustomerOptionNum002 = new GridColumn();
            this.colCustomerOptionNum003 = new GridColumn();
            this.colCustomerOptionNum004 = new GridColumn();
            this.colCustomerOptionNum005 = new GridColumn();
            this.colCustomerOptionNum006 = new GridColumn();
            this.colCustomerOptionNum007 = new GridColumn();
            this.colCustomerOptionNum008 = new GridColumn();
            this.colCustomerOptionNum009 = new GridColumn();
            this.colCustomerOptionNum010 = new GridColumn();
            this.colCustomerOptionNum011 = new GridColumn();
            this.colCustomerOptionNum012 = new GridColumn();
            this.colParameterDouble001 = new GridColumn();
            this.colParameterDouble002 = new GridColumn();
            this.colParameterDouble003 = new GridColumn();
            this.colParameterDouble004 = new GridColumn();
            this.colParameterDouble005 = new GridColumn();
            this.colParameterDouble06 = new GridColumn();
            this.colBillAddressBlock = new GridColumn();
            this.colShipAddressBlock = new GridColumn();
            this.chkCombine = new CheckEdit();
            this.groupControl1 = new GroupControl();
            this.dateEnd = new DateEdit();
            this.dateBegin = new DateEdit();
            this.comboDate = new ComboBoxEdit();
            this.groupControl2 = new GroupControl();
            this.chkPreferredMeats = new CheckEdit();
            this.labelControl2 = new LabelControl();
            this.comboOrderForm = new ComboBoxEdit();
            this.btnExit = new SimpleButton();
            this.btnProcessSelected = new SimpleButton();
            this.btnProcessAll = new SimpleButton();
            this.labelControl1 = new LabelControl();
            this.comboOrderType = new ComboBoxEdit();
            this.chkPreferredMeatsByItem = new CheckEdit();
            base.BaseFormBarManager.BeginInit();
            ((ISupportInitialize) this.dxErrorProviderBase).BeginInit();
            ((ISupportInitialize) this.dgCustomer).BeginInit();
            ((ISupportInitialize) this.bindingSourceCustomer).BeginInit();
            this.dsCustomer.BeginInit();
            ((ISupportInitialize) this.gridView1).BeginInit();
            this.chkCombine.Properties.BeginInit();
            ((ISupportInitialize) this.groupControl1).BeginInit();
            this.groupControl1.SuspendLayout();
            this.dateEnd.Properties.VistaTimeProperties.BeginInit();
            this.dateEnd.Properties.BeginInit();
            this.dateBegin.Properties.VistaTimeProperties.BeginInit();
            this.dateBegin.Properties.BeginInit();
            this.comboDate.Properties.BeginInit();
            ((ISupportInitialize) this.groupControl2).BeginInit();
            this.groupControl2.SuspendLayout();
            this.chkPreferredMeats.Properties.BeginInit();
            this.comboOrderForm.Properties.BeginInit();
            this.comboOrderType.Properties.BeginInit();
            this.chkPreferredMeatsByItem.Properties.BeginInit();
            base.SuspendLayout();
            this.sbarStatus.OptionsBar.AllowQuickCustomization = false;
            this.sbarStatus.OptionsBar.DrawDragBorder = false;
            this.sbarStatus.OptionsBar.UseWholeRow = true;
            this.dgCustomer.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right;
            this.dgCustomer.DataSource = this.bindingSourceCustomer;
            this.dgCustomer.Location = new Point(12, 0xc9);
            this.dgCustomer.MainView = this.gridView1;
            this.dgCustomer.MenuManager = base.BaseFormBarManager;
            this.dgCustomer.Name = "dgCustomer";
            this.dgCustomer.Size = new Size(0x1c1, 0xb6);
            this.dgCustomer.TabIndex = 4;
            this.dgCustomer.ViewCollection.AddRange(new BaseView[] { this.gridView1 });
            this.bindingSourceCustomer.DataMember = "CustData";
            this.bindingSourceCustomer.DataSource = this.dsCustomer;
            this.dsCustomer.DataSetName = "DALROTIXQuickInvoice";
            this.dsCustomer.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            GridColumn[] columnArray1 = new GridColumn[] { this.colCustomerName, this.colName, this.colCompanyName, this.colLastName, this.colFirstName, this.colEmail, this.colAccountNumber, this.colPreferredPaymentMethod, this.colCreditCardNumber, this.colIsActive, this.colIndex, this.colSalutation, this.colMiddleName, 
                this.colPhone, this.colAltPhone, this.colFax, this.colContact, this.colAltContact, this.colCustomerType, this.colTerms, this.colSalesRep, this.colBalance, this.colTotalBalance, this.colItemSalesTax, this.colResaleNumber, this.colCreditLimit, 
                this.colNotes, this.colPriceLevel, this.colSalesTaxCode, this.colOpenCompanyName, this.colHasCreditLimit, this.colCustomerOption001, this.colCustomerOption002, this.colCustomerOption003, this.colCustomerOption004, this.colCustomerOption005, this.colCustomerOption006, this.colCustomerOption007, 
                this.colCustomerOption008, this.colCustomerOption009, this.colCustomerOption010, this.colCustomerOption011, this.colCustomerOption012, this.colCustomerOptionNum001, this.colCustomerOptionNum002, this.colCustomerOptionNum003, this.colCustomerOptionNum004, this.colCustomerOptionNum005, this.colCustomerOptionNum006, this.colCustomerOptionNum007, this.colCustomerOptionNum008, this.colCustomerOptionNum009, 
                this.colCustomerOptionNum010, this.colCustomerOptionNum011, this.colCustomerOptionNum012, this.colParameterDouble001, this.colParameterDouble002, this.colParameterDouble003, this.colParameterDouble004, this.colParameterDouble005, this.colParameterDouble06, this.colBillAddressBlock, this.colShipAddressBlock
             };
            this.gridView1.Columns.AddRange(columnArray1);
            this.gridView1.GridControl = this.dgCustomer;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.colCustomerName.FieldName = "CustomerName";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 0;
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colCompanyName.FieldName = "CompanyName";
            this.colCompanyName.Name = "colCompanyName";
            this.colCompanyName.Visible = true;
            this.colCompanyName.VisibleIndex = 2;
            this.colLastName.FieldName = "LastName";
            this.colLastName.Name = "colLastName";
            this.colFirstName.FieldName = "FirstName";
            this.colFirstName.Name = "colFirstName";
            this.colEmail.FieldName = "Email";
            this.colEmail.Name = "colEmail";
            this.colAccountNumber.FieldName = "AccountNumber";
            this.colAccountNumber.Name = "colAccountNumber";
            this.colAccountNumber.Visible = true;
            this.colAccountNumber.VisibleIndex = 3;
            this.colPreferredPaymentMethod.FieldName = "PreferredPaymentMethod";
            this.colPreferredPaymentMethod.Name = "colPreferredPaymentMethod";
            this.colCreditCardNumber.FieldName = "CreditCardNumber";
            this.colCreditCardNumber.Name = "colCreditCardNumber";
            this.colIsActive.FieldName = "IsActive";
            this.colIsActive.Name = "colIsActive";
            this.colIndex.FieldName = "Index";
            this.colIndex.Name = "colIndex";
            this.colSalutation.FieldName = "Salutation";
            this.colSalutation.Name = "colSalutation";
            this.colMiddleName.FieldName = "MiddleName";
            this.colMiddleName.Name = "colMiddleName";
            this.colPhone.FieldName = "Phone";
            this.colPhone.Name = "colPhone";
            this.colAltPhone.FieldName = "AltPhone";
            this.colAltPhone.Name = "colAltPhone";
            this.colFax.FieldName = "Fax";
            this.colFax.Name = "colFax";
            this.colContact.FieldName = "Contact";
            this.colContact.Name = "colContact";
            this.colAltContact.FieldName = "AltContact";
            this.colAltContact.Name = "colAltContact";
            this.colCustomerType.FieldName = "CustomerType";
            this.colCustomerType.Name = "colCustomerType";
            this.colTerms.FieldName = "Terms";
            this.colTerms.Name = "colTerms";
            this.colSalesRep.FieldName = "SalesRep";
            this.colSalesRep.Name = "colSalesRep";
            this.colBalance.FieldName = "Balance";
            this.colBalance.Name = "colBalance";
            this.colTotalBalance.FieldName = "TotalBalance";
            this.colTotalBalance.Name = "colTotalBalance";
            this.colItemSalesTax.FieldName = "ItemSalesTax";
            this.colItemSalesTax.Name = "colItemSalesTax";
            this.colResaleNumber.FieldName = "ResaleNumber";
            this.colResaleNumber.Name = "colResaleNumber";
            this.colCreditLimit.FieldName = "CreditLimit";
            this.colCreditLimit.Name = "colCreditLimit";
            this.colNotes.FieldName = "Notes";
            this.colNotes.Name = "colNotes";
            this.colPriceLevel.FieldName = "PriceLevel";
            this.colPriceLevel.Name = "colPriceLevel";
            this.colSalesTaxCode.FieldName = "SalesTaxCode";
            this.colSalesTaxCode.Name = "colSalesTaxCode";
            this.colOpenCompanyName.FieldName = "OpenCompanyName";
            this.colOpenCompanyName.Name = "colOpenCompanyName";
            this.colHasCreditLimit.FieldName = "HasCreditLimit";
            this.colHasCreditLimit.Name = "colHasCreditLimit";
            this.colCustomerOption001.FieldName = "CustomerOption001";
            this.colCustomerOption001.Name = "colCustomerOption001";
            this.colCustomerOption002.FieldName = "CustomerOption002";
            this.colCustomerOption002.Name = "colCustomerOption002";
            this.colCustomerOption003.FieldName = "CustomerOption003";
            this.colCustomerOption003.Name = "colCustomerOption003";
            this.colCustomerOption004.FieldName = "CustomerOption004";
            this.colCustomerOption004.Name = "colCustomerOption004";
            this.colCustomerOption005.FieldName = "CustomerOption005";
            this.colCustomerOption005.Name = "colCustomerOption005";
            this.colCustomerOption006.FieldName = "CustomerOption006";
            this.colCustomerOption006.Name = "colCustomerOption006";
            this.colCustomerOption007.FieldName = "CustomerOption007";
            this.colCustomerOption007.Name = "colCustomerOption007";
            this.colCustomerOption008.FieldName = "CustomerOption008";
            this.colCustomerOption008.Name = "colCustomerOption008";
            this.colCustomerOption009.FieldName = "CustomerOption009";
            this.colCustomerOption009.Name = "colCustomerOption009";
            this.colCustomerOption010.FieldName = "CustomerOption010";
            this.colCustomerOption010.Name = "colCustomerOption010";
            this.colCustomerOption011.FieldName = "CustomerOption011";
            this.colCustomerOption011.Name = "colCustomerOption011";
            this.colCustomerOption012.FieldName = "CustomerOption012";
            this.colCustomerOption012.Name = "colCustomerOption012";
            this.colCustomerOptionNum001.FieldName = "CustomerOptionNum001";
            this.colCustomerOptionNum001.Name = "colCustomerOptionNum001";
            this.colCustomerOptionNum002.FieldName = "CustomerOptionNum002";
            this.colCustomerOptionNum002.Name = "colCustomerOptionNum002";
            this.colCustomerOptionNum003.FieldName = "CustomerOptionNum003";
            this.colCustomerOptionNum003.Name = "colCustomerOptionNum003";
            this.colCustomerOptionNum004.FieldName = "CustomerOptionNum004";
            this.colCustomerOptionNum004.Name = "colCustomerOptionNum004";
            this.colCustomerOptionNum005.FieldName = "CustomerOptionNum005";
            this.colCustomerOptionNum005.Name = "colCustomerOptionNum005";
            this.colCustomerOptionNum006.FieldName = "CustomerOptionNum006";
            this.colCustomerOptionNum006.Name = "colCustomerOptionNum006";
            this.colCustomerOptionNum007.FieldName = "CustomerOptionNum007";
            this.colCustomerOptionNum007.Name = "colCustomerOptionNum007";
            this.colCustomerOptionNum008.FieldName = "CustomerOptionNum008";
            this.colCustomerOptionNum008.Name = "colCustomerOptionNum008";
            this.colCustomerOptionNum009.FieldName = "CustomerOptionNum009";
            this.colCustomerOptionNum009.Name = "colCustomerOptionNum009";
            this.colCustomerOptionNum010.FieldName = "CustomerOptionNum010";
            this.colCustomerOptionNum010.Name = "colCustomerOptionNum010";
            this.colCustomerOptionNum011.FieldName = "CustomerOptionNum011";
            this.colCustomerOptionNum011.Name = "colCustomerOptionNum011";
            this.colCustomerOptionNum012.FieldName = "CustomerOptionNum012";
            this.colCustomerOptionNum012.Name = "colCustomerOptionNum012";
            this.colParameterDouble001.FieldName = "ParameterDouble001";
            this.colParameterDouble001.Name = "colParameterDouble001";
            this.colParameterDouble002.FieldName = "ParameterDouble002";
            this.colParameterDouble002.Name = "colParameterDouble002";
            this.colParameterDouble003.FieldName = "ParameterDouble003";
            this.colParameterDouble003.Name = "colParameterDouble003";
            this.colParameterDouble004.FieldName = "ParameterDouble004";
            this.colParameterDouble004.Name = "colParameterDouble004";
            this.colParameterDouble005.FieldName = "ParameterDouble005";
            this.colParameterDouble005.Name = "colParameterDouble005";
            this.colParameterDouble06.FieldName = "ParameterDouble06";
            this.colParameterDouble06.Name = "colParameterDouble06";
            this.colBillAddressBlock.FieldName = "BillAddressBlock";
            this.colBillAddressBlock.Name = "colBillAddressBlock";
            this.colShipAddressBlock.FieldName = "ShipAddressBlock";
            this.colShipAddressBlock.Name = "colShipAddressBlock";
            this.chkCombine.Location = new Point(0x34, 0x2f);
            this.chkCombine.MenuManager = base.BaseFormBarManager;
            this.chkCombine.Name = "chkCombine";
            this.chkCombine.Properties.Caption = "Combine Jobs";
            this.chkCombine.Size = new Size(120, 0x12);
            this.chkCombine.TabIndex = 5;
            this.chkCombine.CheckedChanged += new EventHandler(this.chkCombine_CheckedChanged);
            this.groupControl1.Controls.Add(this.dateEnd);
            this.groupControl1.Controls.Add(this.dateBegin);
            this.groupControl1.Controls.Add(this.comboDate);
            this.groupControl1.Location = new Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(0x9a, 0x5e);
            this.groupControl1.TabIndex = 11;
            this.groupControl1.Text = "Date Selection";
            this.dateEnd.EditValue = new DateTime(0x7d6, 11, 0x1b, 10, 0x24, 1, 0);
            this.dateEnd.Location = new Point(20, 70);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dateEnd.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.dateEnd.Size = new Size(0x71, 20);
            this.dateEnd.TabIndex = 2;
            this.dateEnd.ToolTip = "Select the ending date (custom)";
            this.dateEnd.EditValueChanged += new EventHandler(this.dateBegin_EditValueChanged);
            this.dateBegin.EditValue = new DateTime(0x7d6, 11, 0x1b, 10, 0x24, 1, 0);
            this.dateBegin.Location = new Point(20, 0x2e);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dateBegin.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.dateBegin.Size = new Size(0x71, 20);
            this.dateBegin.TabIndex = 1;
            this.dateBegin.ToolTip = "Select the beginning date (custom)";
            this.dateBegin.EditValueChanged += new EventHandler(this.dateBegin_EditValueChanged);
            this.comboDate.EditValue = "Custom";
            this.comboDate.Location = new Point(7, 0x15);
            this.comboDate.Name = "comboDate";
            this.comboDate.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.comboDate.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.comboDate.Size = new Size(0x7e, 20);
            this.comboDate.TabIndex = 0;
            this.comboDate.ToolTip = "Select the range of dates for orders to load";
            this.comboDate.SelectedIndexChanged += new EventHandler(this.comboDate_SelectedIndexChanged);
            this.groupControl2.Controls.Add(this.chkPreferredMeatsByItem);
            this.groupControl2.Controls.Add(this.chkPreferredMeats);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Controls.Add(this.chkCombine);
            this.groupControl2.Controls.Add(this.comboOrderForm);
            this.groupControl2.Location = new Point(0xac, 12);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new Size(260, 0x73);
            this.groupControl2.TabIndex = 0x22;
            this.groupControl2.Text = "Operations";
            this.chkPreferredMeats.Location = new Point(0x33, 70);
            this.chkPreferredMeats.MenuManager = base.BaseFormBarManager;
            this.chkPreferredMeats.Name = "chkPreferredMeats";
            this.chkPreferredMeats.Properties.Caption = "Preferred Meats Report";
            this.chkPreferredMeats.Size = new Size(0x93, 0x12);
            this.chkPreferredMeats.TabIndex = 6;
            this.chkPreferredMeats.Visible = false;
            this.labelControl2.Location = new Point(9, 0x1a);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(0x18, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Form";
            this.comboOrderForm.Location = new Point(0x35, 0x17);
            this.comboOrderForm.Name = "comboOrderForm";
            this.comboOrderForm.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.comboOrderForm.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.comboOrderForm.Size = new Size(0xab, 20);
            this.comboOrderForm.TabIndex = 2;
            this.comboOrderForm.ToolTip = "Select the form to print";
            this.btnExit.DialogResult = DialogResult.Cancel;
            this.btnExit.Location = new Point(0xd3, 0xa7);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(80, 0x1c);
            this.btnExit.TabIndex = 40;
            this.btnExit.Text = "Exit";
            this.btnExit.ToolTip = "Exit this program";
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            this.btnProcessSelected.Location = new Point(0x145, 0x85);
            this.btnProcessSelected.Name = "btnProcessSelected";
            this.btnProcessSelected.Size = new Size(0x6b, 0x1c);
            this.btnProcessSelected.TabIndex = 0x27;
            this.btnProcessSelected.Text = "Process Selected";
            this.btnProcessSelected.ToolTip = "Process only those orders that are selected";
            this.btnProcessSelected.Click += new EventHandler(this.btnProcessSelected_Click);
            this.btnProcessAll.Location = new Point(0xd3, 0x85);
            this.btnProcessAll.Name = "btnProcessAll";
            this.btnProcessAll.Size = new Size(0x6b, 0x1c);
            this.btnProcessAll.TabIndex = 0x25;
            this.btnProcessAll.Text = "Process All";
            this.btnProcessAll.ToolTip = "Process ALL of the orders shown";
            this.btnProcessAll.Click += new EventHandler(this.btnProcessAll_Click);
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.labelControl1.Location = new Point(0x13, 140);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(0x37, 13);
            this.labelControl1.TabIndex = 0x24;
            this.labelControl1.Text = "Order Type";
            this.comboOrderType.Location = new Point(0x5c, 0x89);
            this.comboOrderType.Name = "comboOrderType";
            this.comboOrderType.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.comboOrderType.Properties.Items.AddRange(new object[] { "Invoice", "Sales Order", "Estimate" });
            this.comboOrderType.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.comboOrderType.Size = new Size(0x71, 20);
            this.comboOrderType.TabIndex = 0x23;
            this.comboOrderType.ToolTip = "Specify the type of order to load";
            this.chkPreferredMeatsByItem.Location = new Point(0x33, 94);
            this.chkPreferredMeatsByItem.MenuManager = base.BaseFormBarManager;
            this.chkPreferredMeatsByItem.Name = "chkPreferredMeatsByItem";
            this.chkPreferredMeatsByItem.Properties.Caption = "Report by Item Only";
            this.chkPreferredMeatsByItem.Size = new Size(0x93, 0x12);
            this.chkPreferredMeatsByItem.TabIndex = 7;
            this.chkPreferredMeatsByItem.Visible = false;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.ClientSize = new Size(0x1d9, 0x19e);
            base.Controls.Add(this.btnExit);
            base.Controls.Add(this.btnProcessSelected);
            base.Controls.Add(this.btnProcessAll);
            base.Controls.Add(this.labelControl1);
            base.Controls.Add(this.comboOrderType);
            base.Controls.Add(this.groupControl2);
            base.Controls.Add(this.groupControl1);
            base.Controls.Add(this.dgCustomer);
            base.Name = "ReportCustomerItem";
            base.helpBaseForm.SetShowHelp(this, true);
            this.Text = "Customer Item Report";
            base.FormClosed += new FormClosedEventHandler(this.CustomerItemReport_FormClosed);
            base.Load += new EventHandler(this.CustomerItemReport_Load);
            base.Controls.SetChildIndex(this.dgCustomer, 0);
            base.Controls.SetChildIndex(this.groupControl1, 0);
            base.Controls.SetChildIndex(this.groupControl2, 0);
            base.Controls.SetChildIndex(this.comboOrderType, 0);
            base.Controls.SetChildIndex(this.labelControl1, 0);
            base.Controls.SetChildIndex(this.btnProcessAll, 0);
            base.Controls.SetChildIndex(this.btnProcessSelected, 0);
            base.Controls.SetChildIndex(this.btnExit, 0);
            base.BaseFormBarManager.EndInit();
            ((ISupportInitialize) this.dxErrorProviderBase).EndInit();
            ((ISupportInitialize) this.dgCustomer).EndInit();
            ((ISupportInitialize) this.bindingSourceCustomer).EndInit();
            this.dsCustomer.EndInit();
            ((ISupportInitialize) this.gridView1).EndInit();
            this.chkCombine.Properties.EndInit();
            ((ISupportInitialize) this.groupControl1).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.dateEnd.Properties.VistaTimeProperties.EndInit();
            this.dateEnd.Properties.EndInit();
            this.dateBegin.Properties.VistaTimeProperties.EndInit();
            this.dateBegin.Properties.EndInit();
            this.comboDate.Properties.EndInit();
            ((ISupportInitialize) this.groupControl2).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            this.chkPreferredMeats.Properties.EndInit();
            this.comboOrderForm.Properties.EndInit();
            this.comboOrderType.Properties.EndInit();
            this.chkPreferredMeatsByItem.Properties.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// allofit true sends every row the grid currently shows, in grid order; false sends only
        /// the highlighted rows. Only one report object is built, and it collects all rows before
        /// Print runs once.
        /// </summary>
        private void Process(bool allofit)
        {
            int[] rows;
            // The report object is kept in a one-element array; only element 0 is ever used.
            CustomerItemProcess[] processArray = new CustomerItemProcess[1];
            // The by-item-only variant is used only when both preferred-meats boxes are checked;
            // otherwise the by-item box has no effect.
            if (this.chkPreferredMeats.Checked)
            {
                if (this.chkPreferredMeatsByItem.Checked)
                {
                    processArray[0] = new CustomerItemProcessPreferredMeatItemOnly(this.companyParm, this.ItemData);
                }
                else
                {
                    processArray[0] = new CustomerItemProcessPreferredMeat(this.companyParm, this.ItemData);
                }
            }
            else
            {
                processArray[0] = new CustomerItemProcess(this.companyParm, this.ItemData);
            }
            // These settings must be copied before any customer rows are added, because the report
            // object is built once and only printed at the end.
            processArray[0].combine = this.chkCombine.Checked;
            processArray[0].orderType = (string) this.comboOrderType.EditValue;
            processArray[0].formToUse = (string) this.comboOrderForm.EditValue;
            // A custom range uses the two date editors as given. Any other choice is turned into a
            // date filter by DALROTIXDate.Search from its display name.
            if (DALROTIXDate.IsCustomDate((string) this.comboDate.EditValue))
            {
                // Both DateTime values are taken as the editors show them, and the end date is
                // kept on or after the begin date by the editor handler.
                processArray[0].dateFilter = new Filter(this.dateBegin.DateTime, this.dateEnd.DateTime);
            }
            else
            {
                processArray[0].dateFilter = new Filter(enFilterType.Date, DALROTIXDate.Search(this.comboDate.EditValue.ToString()));
            }
            // MainView is cast to GridView. Row handles are read from this view, so they follow
            // the grid's current filtering and sorting.
            GridView view = (GridView) this.dgCustomer.MainView;
            if (allofit)
            {
                // The progress bar is sized to the visible row count. For example, 25 visible rows
                // give 25 steps, one for each call below.
                base.ProgBarStart(view.DataRowCount);
                int rowHandle = 0;
                // Row handles 0 through DataRowCount-1 are the data rows after filtering and
                // sorting, so a combined or filtered list sends only what the user sees.
                while (rowHandle < view.DataRowCount)
                {
                    base.ProgBarStep();
                    // Each call passes the DataRow and its visible row handle, so the report gets
                    // rows in the order the grid shows them.
                    processArray[0].SelectCustomerData(view.GetDataRow(rowHandle), rowHandle);
                    rowHandle++;
                }
            }
            else
            {
                // If nothing is selected, the progress bar starts at zero and Print still runs
                // with no customer rows added.
                base.ProgBarStart(view.GetSelectedRows().Length);
                // GetSelectedRows returns row handles of the highlighted rows. Each handle is
                // turned back into its DataRow the same way as in the branch above.
                rows = view.GetSelectedRows();
                for (int i = 0; i < rows.Length; i++)
                {
                    int row = rows[i];
                    base.ProgBarStep();
                    processArray[0].SelectCustomerData(view.GetDataRow(row), row);
                }
            }
            // The progress bar ends before printing, so it counts only the customer rows that were
            // added, not the print itself.
            base.ProgBarEnd();
            // Print runs once, after every chosen row has been given to the single report object.
            processArray[0].Print();
        }
    }
}
