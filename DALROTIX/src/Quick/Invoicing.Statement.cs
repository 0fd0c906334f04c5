/*
 * A Windows form that builds customer statements for one receivables account and prints or
 * previews them. Load fills the A/R account list, the report form list and a grid of active
 * customers, and restores saved settings from companyParm. Process then calls doWork once for each
 * chosen grid row. doWork queries invoices, payments, credit memos and charges for the chosen
 * statement style and passes them to StatementProcess in a fixed order. One of the three
 * WorkProcess methods then copies the resulting rows and aging totals into a single statement data
 * set, which goes to a report built from the chosen form. Closing the form writes the current
 * choices back to companyParm.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;

using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;


using DALROTIX;

using FilterTransactionEntityType = DALROTIX.enFilterTransactionEntityType;

#endregion

namespace DALROTIX.Quick
{
    /// <summary>
    /// Statement Processing
    /// </summary>
	public class Statement : BaseIIForm
	{
        #region PeriodTypes

        /// <summary>
        /// The three constants are the values held by the statement type radio items. doWork and
        /// the type-change handler compare the selected value against them. The saved statement
        /// type is loaded straight into the radio, so it must hold one of these strings for any
        /// branch to run.
        /// </summary>
        private const string processPeriod = "Period";
        private const string processOpen = "Open";
        private const string processCombo = "Combo";

        #endregion

        #region Components

        #endregion

        #region Declarations

        /// <summary>
        /// Company settings and session given to the public constructor. Load, Process, doWork and
        /// the closing handler all read it, so the form has to be created through the constructor
        /// that sets it.
        /// </summary>
        private ZalteViaParmCommon companyParm;

        #endregion

        #region Controls

        /// <summary>
        /// Built in Load only to fetch the saved report names for the Form combo. Each Process run
        /// builds its own report object for the actual printing.
        /// </summary>
        private DALROTIXReportExpress statementReport;
        /// <summary>
        /// Diagnostic log for the current run. Process replaces it each time, and doWork and the
        /// WorkProcess methods post a line for each customer and for each row they copy.
        /// </summary>
        private DALROTIXResult StatementDiagnostic;

        #endregion

        #region Constructor

        /// <summary>
        /// View over the loaded customer table that the grid shows. GetCustomerData replaces it
        /// whenever the data or the Combine Jobs setting changes.
        /// </summary>
        private DataView selectedCustomer;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The designer code creates this empty and binds to it. Load then replaces it with the
        /// active-customer list, and the grid shows the new data only after GetCustomerData binds a
        /// view over it.
        /// </summary>
        private DALROTIX.DALROTIXQuickInvoice dsCustomer;
        private DevExpress.XtraGrid.GridControl dgCustomer;
        /// <summary>
        /// The grid view is read-only and multi-select with grouping off. Process reads either all
        /// the rows it shows or only its highlighted rows.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCustomer;
        private System.Windows.Forms.BindingSource bindingSourceCustomer;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colCompanyName;
        private DevExpress.XtraGrid.Columns.GridColumn colPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colContact;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerType;
        private DevExpress.XtraGrid.Columns.GridColumn colSalesRep;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colAltContact;
        private DevExpress.XtraGrid.Columns.GridColumn colAltPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditLimit;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colFax;
        private DevExpress.XtraGrid.Columns.GridColumn colFirstName;
        private DevExpress.XtraGrid.Columns.GridColumn colIsActive;
        private DevExpress.XtraGrid.Columns.GridColumn colLastName;
        private DevExpress.XtraGrid.Columns.GridColumn colMiddleName;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes;
        private DevExpress.XtraGrid.Columns.GridColumn colPreferredPaymentMethod;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel;
        private DevExpress.XtraGrid.Columns.GridColumn colResaleNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colSalesTaxCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSalutation;
        private DevExpress.XtraGrid.Columns.GridColumn colTerms;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalBalance;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dateStatementDate;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit comboARAccount;
        /// <summary>
        /// Holds one of processPeriod, processOpen or processCombo as its value. The value is read
        /// as a string in Process, in the type-change handler and when settings are saved.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rgStatementType;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit comboForm;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnPreview;
        /// <summary>
        /// Its value is a bool rather than an index. Process casts it directly, so the items must
        /// keep true and false as their values.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rgSelection;
        private DevExpress.XtraGrid.Columns.GridColumn colBalance;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.DateEdit dateFrom;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit dateTo;
        /// <summary>
        /// Toggling it rebuilds the customer view. doWork reads it again for every customer to pick
        /// the name grouping, the transaction filter and how duplicates are handled.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkCombine;
        private DevExpress.XtraTab.XtraTabControl tabStatement;
        private DevExpress.XtraTab.XtraTabPage pageOptions;
        private DevExpress.XtraTab.XtraTabPage pageDiagnostic;
        /// <summary>
        /// Read only in the finally block of Process, so it takes effect for the whole run,
        /// including runs that end in an error.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkDiagnostic;

        /// <summary>
        /// Dispose of Resources
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Child components are disposed only on an explicit Dispose, not from a finalizer. The
            // base class is always given the call so it can release its own resources.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Generated Method - Do not modify with editor
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Statement));
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            this.dsCustomer = new DALROTIX.DALROTIXQuickInvoice();
            this.dgCustomer = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceCustomer = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewCustomer = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompanyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalesRep = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAltContact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAltPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditLimit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFirstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsActive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMiddleName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPreferredPaymentMethod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResaleNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalesTaxCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalutation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTerms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dateStatementDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.comboARAccount = new DevExpress.XtraEditors.ComboBoxEdit();
            this.rgStatementType = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.chkCombine = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.dateTo = new DevExpress.XtraEditors.DateEdit();
            this.dateFrom = new DevExpress.XtraEditors.DateEdit();
            this.comboForm = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnPreview = new DevExpress.XtraEditors.SimpleButton();
            this.rgSelection = new DevExpress.XtraEditors.RadioGroup();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.tabStatement = new DevExpress.XtraTab.XtraTabControl();
            this.pageOptions = new DevExpress.XtraTab.XtraTabPage();
            this.pageDiagnostic = new DevExpress.XtraTab.XtraTabPage();
            this.chkDiagnostic = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.BaseFormBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProviderBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStatementDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStatementDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboARAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgStatementType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCombine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboForm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSelection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabStatement)).BeginInit();
            this.tabStatement.SuspendLayout();
            this.pageOptions.SuspendLayout();
            this.pageDiagnostic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDiagnostic.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BaseFormBarManager
            // 
            this.BaseFormBarManager.OptionsPrint.PrintPanelAnimationType = DevExpress.XtraBars.Docking.AnimationType.Slide;
            // 
            // sbarStatus
            // 
            this.sbarStatus.OptionsBar.AllowQuickCustomization = false;
            this.sbarStatus.OptionsBar.DrawDragBorder = false;
            this.sbarStatus.OptionsBar.UseWholeRow = true;
            // 
            // dsCustomer
            // 
            this.dsCustomer.DataSetName = "DALROTIXQuickInvoice";
            this.dsCustomer.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dgCustomer
            // 
            this.dgCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgCustomer.DataSource = this.bindingSourceCustomer;
            // 
            // dgCustomer.EmbeddedNavigator
            // 
            this.dgCustomer.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgCustomer.Location = new System.Drawing.Point(10, 241);
            this.dgCustomer.MainView = this.gridViewCustomer;
            this.dgCustomer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgCustomer.MenuManager = this.BaseFormBarManager;
            this.dgCustomer.Name = "dgCustomer";
            this.dgCustomer.Size = new System.Drawing.Size(447, 173);
            this.dgCustomer.TabIndex = 5;
            this.dgCustomer.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCustomer});
            // 
            // bindingSourceCustomer
            // 
            this.bindingSourceCustomer.DataMember = "CustData";
            this.bindingSourceCustomer.DataSource = this.dsCustomer;
            // 
            // gridViewCustomer
            // 
            this.gridViewCustomer.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCustomerName,
            this.colCompanyName,
            this.colPhone,
            this.colContact,
            this.colCustomerType,
            this.colSalesRep,
            this.colAccountNumber,
            this.colAltContact,
            this.colAltPhone,
            this.colBalance,
            this.colCreditLimit,
            this.colEmail,
            this.colFax,
            this.colFirstName,
            this.colIsActive,
            this.colLastName,
            this.colMiddleName,
            this.colName,
            this.colNotes,
            this.colPreferredPaymentMethod,
            this.colPriceLevel,
            this.colResaleNumber,
            this.colSalesTaxCode,
            this.colSalutation,
            this.colTerms,
            this.colTotalBalance});
            this.gridViewCustomer.GridControl = this.dgCustomer;
            this.gridViewCustomer.Name = "gridViewCustomer";
            this.gridViewCustomer.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewCustomer.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewCustomer.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewCustomer.OptionsBehavior.Editable = false;
            this.gridViewCustomer.OptionsBehavior.ReadOnly = true;
            this.gridViewCustomer.OptionsCustomization.AllowGroup = false;
            this.gridViewCustomer.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewCustomer.OptionsSelection.MultiSelect = true;
            this.gridViewCustomer.OptionsView.ShowGroupPanel = false;
            // 
            // colCustomerName
            // 
            this.colCustomerName.FieldName = "CustomerName";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 0;
            // 
            // colCompanyName
            // 
            this.colCompanyName.FieldName = "CompanyName";
            this.colCompanyName.Name = "colCompanyName";
            this.colCompanyName.Visible = true;
            this.colCompanyName.VisibleIndex = 1;
            // 
            // colPhone
            // 
            this.colPhone.FieldName = "Phone";
            this.colPhone.Name = "colPhone";
            this.colPhone.Visible = true;
            this.colPhone.VisibleIndex = 2;
            // 
            // colContact
            // 
            this.colContact.FieldName = "Contact";
            this.colContact.Name = "colContact";
            // 
            // colCustomerType
            // 
            this.colCustomerType.FieldName = "CustomerType";
            this.colCustomerType.Name = "colCustomerType";
            this.colCustomerType.Visible = true;
            this.colCustomerType.VisibleIndex = 3;
            // 
            // colSalesRep
            // 
            this.colSalesRep.FieldName = "SalesRep";
            this.colSalesRep.Name = "colSalesRep";
            // 
            // colAccountNumber
            // 
            this.colAccountNumber.FieldName = "AccountNumber";
            this.colAccountNumber.Name = "colAccountNumber";
            // 
            // colAltContact
            // 
            this.colAltContact.FieldName = "AltContact";
            this.colAltContact.Name = "colAltContact";
            // 
            // colAltPhone
            // 
            this.colAltPhone.FieldName = "AltPhone";
            this.colAltPhone.Name = "colAltPhone";
            // 
            // colBalance
            // 
            this.colBalance.FieldName = "Balance";
            this.colBalance.Name = "colBalance";
            this.colBalance.Visible = true;
            this.colBalance.VisibleIndex = 5;
            // 
            // colCreditLimit
            // 
            this.colCreditLimit.FieldName = "CreditLimit";
            this.colCreditLimit.Name = "colCreditLimit";
            // 
            // colEmail
            // 
            this.colEmail.FieldName = "Email";
            this.colEmail.Name = "colEmail";
            // 
            // colFax
            // 
            this.colFax.FieldName = "Fax";
            this.colFax.Name = "colFax";
            // 
            // colFirstName
            // 
            this.colFirstName.FieldName = "FirstName";
            this.colFirstName.Name = "colFirstName";
            // 
            // colIsActive
            // 
            this.colIsActive.FieldName = "IsActive";
            this.colIsActive.Name = "colIsActive";
            this.colIsActive.Visible = true;
            this.colIsActive.VisibleIndex = 4;
            // 
            // colLastName
            // 
            this.colLastName.FieldName = "LastName";
            this.colLastName.Name = "colLastName";
            // 
            // colMiddleName
            // 
            this.colMiddleName.FieldName = "MiddleName";
            this.colMiddleName.Name = "colMiddleName";
            // 
            // colName
            // 
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            // 
            // colNotes
            // 
            this.colNotes.FieldName = "Notes";
            this.colNotes.Name = "colNotes";
            // 
            // colPreferredPaymentMethod
            // 
            this.colPreferredPaymentMethod.FieldName = "PreferredPaymentMethod";
            this.colPreferredPaymentMethod.Name = "colPreferredPaymentMethod";
            // 
            // colPriceLevel
            // 
            this.colPriceLevel.FieldName = "PriceLevel";
            this.colPriceLevel.Name = "colPriceLevel";
            // 
            // colResaleNumber
            // 
            this.colResaleNumber.FieldName = "ResaleNumber";
            this.colResaleNumber.Name = "colResaleNumber";
            // 
            // colSalesTaxCode
            // 
            this.colSalesTaxCode.FieldName = "SalesTaxCode";
            this.colSalesTaxCode.Name = "colSalesTaxCode";
            // 
            // colSalutation
            // 
            this.colSalutation.FieldName = "Salutation";
            this.colSalutation.Name = "colSalutation";
            // 
            // colTerms
            // 
            this.colTerms.FieldName = "Terms";
            this.colTerms.Name = "colTerms";
            // 
            // colTotalBalance
            // 
            this.colTotalBalance.FieldName = "TotalBalance";
            this.colTotalBalance.Name = "colTotalBalance";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 5);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(76, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Statement Date";
            // 
            // dateStatementDate
            // 
            this.dateStatementDate.EditValue = null;
            this.dateStatementDate.Location = new System.Drawing.Point(93, 2);
            this.dateStatementDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateStatementDate.MenuManager = this.BaseFormBarManager;
            this.dateStatementDate.Name = "dateStatementDate";
            this.dateStatementDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateStatementDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateStatementDate.Size = new System.Drawing.Size(130, 20);
            this.dateStatementDate.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 28);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "A/R Account";
            // 
            // comboARAccount
            // 
            this.comboARAccount.Location = new System.Drawing.Point(93, 25);
            this.comboARAccount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboARAccount.MenuManager = this.BaseFormBarManager;
            this.comboARAccount.Name = "comboARAccount";
            this.comboARAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboARAccount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboARAccount.Size = new System.Drawing.Size(130, 20);
            this.comboARAccount.TabIndex = 3;
            // 
            // rgStatementType
            // 
            this.rgStatementType.Location = new System.Drawing.Point(95, 48);
            this.rgStatementType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rgStatementType.MenuManager = this.BaseFormBarManager;
            this.rgStatementType.Name = "rgStatementType";
            this.rgStatementType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(processPeriod, "Activity in Period"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(processOpen, "Open Transactions"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(processCombo, "Open + Activity")});
            this.rgStatementType.Size = new System.Drawing.Size(129, 76);
            this.rgStatementType.TabIndex = 5;
            this.rgStatementType.SelectedIndexChanged += new System.EventHandler(this.rgStatementType_SelectedIndexChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 48);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(77, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Statement Type";
            // 
            // chkCombine
            // 
            this.chkCombine.Location = new System.Drawing.Point(287, 24);
            this.chkCombine.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkCombine.MenuManager = this.BaseFormBarManager;
            this.chkCombine.Name = "chkCombine";
            this.chkCombine.Properties.Caption = "Combine Jobs";
            this.chkCombine.Size = new System.Drawing.Size(106, 18);
            toolTipTitleItem1.Text = "Combine Jobs";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = resources.GetString("toolTipItem1.Text");
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.chkCombine.SuperTip = superToolTip1;
            this.chkCombine.TabIndex = 12;
            this.chkCombine.CheckedChanged += new System.EventHandler(this.chkCombine_CheckedChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(238, 76);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(12, 13);
            this.labelControl5.TabIndex = 11;
            this.labelControl5.Text = "To";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(238, 53);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(24, 13);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Text = "From";
            // 
            // dateTo
            // 
            this.dateTo.EditValue = null;
            this.dateTo.Enabled = false;
            this.dateTo.Location = new System.Drawing.Point(289, 73);
            this.dateTo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateTo.MenuManager = this.BaseFormBarManager;
            this.dateTo.Name = "dateTo";
            this.dateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateTo.Size = new System.Drawing.Size(123, 20);
            this.dateTo.TabIndex = 9;
            this.dateTo.EditValueChanged += new System.EventHandler(this.dateFrom_EditValueChanged);
            // 
            // dateFrom
            // 
            this.dateFrom.EditValue = null;
            this.dateFrom.Enabled = false;
            this.dateFrom.Location = new System.Drawing.Point(289, 50);
            this.dateFrom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateFrom.MenuManager = this.BaseFormBarManager;
            this.dateFrom.Name = "dateFrom";
            this.dateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateFrom.Size = new System.Drawing.Size(123, 20);
            this.dateFrom.TabIndex = 8;
            this.dateFrom.EditValueChanged += new System.EventHandler(this.dateFrom_EditValueChanged);
            // 
            // comboForm
            // 
            this.comboForm.Location = new System.Drawing.Point(95, 128);
            this.comboForm.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboForm.MenuManager = this.BaseFormBarManager;
            this.comboForm.Name = "comboForm";
            this.comboForm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboForm.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboForm.Size = new System.Drawing.Size(130, 20);
            this.comboForm.TabIndex = 7;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(14, 131);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(24, 13);
            this.labelControl8.TabIndex = 6;
            this.labelControl8.Text = "Form";
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(14, 195);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(64, 19);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.Location = new System.Drawing.Point(14, 218);
            this.btnPreview.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(64, 19);
            this.btnPreview.TabIndex = 3;
            this.btnPreview.Text = "Preview";
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // rgSelection
            // 
            this.rgSelection.Location = new System.Drawing.Point(88, 195);
            this.rgSelection.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rgSelection.MenuManager = this.BaseFormBarManager;
            this.rgSelection.Name = "rgSelection";
            this.rgSelection.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "All Customers"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Selected Customers")});
            this.rgSelection.Size = new System.Drawing.Size(147, 42);
            toolTipTitleItem2.Text = "All/Selected";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = resources.GetString("toolTipItem2.Text");
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.rgSelection.SuperTip = superToolTip2;
            this.rgSelection.TabIndex = 6;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(249, 195);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(64, 19);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tabStatement
            // 
            this.tabStatement.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabStatement.Location = new System.Drawing.Point(10, 6);
            this.tabStatement.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabStatement.Name = "tabStatement";
            this.tabStatement.SelectedTabPage = this.pageOptions;
            this.tabStatement.Size = new System.Drawing.Size(442, 185);
            this.tabStatement.TabIndex = 8;
            this.tabStatement.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageOptions,
            this.pageDiagnostic});
            // 
            // pageOptions
            // 
            this.pageOptions.Controls.Add(this.chkCombine);
            this.pageOptions.Controls.Add(this.dateStatementDate);
            this.pageOptions.Controls.Add(this.labelControl5);
            this.pageOptions.Controls.Add(this.labelControl2);
            this.pageOptions.Controls.Add(this.labelControl4);
            this.pageOptions.Controls.Add(this.comboARAccount);
            this.pageOptions.Controls.Add(this.dateTo);
            this.pageOptions.Controls.Add(this.labelControl1);
            this.pageOptions.Controls.Add(this.dateFrom);
            this.pageOptions.Controls.Add(this.labelControl3);
            this.pageOptions.Controls.Add(this.comboForm);
            this.pageOptions.Controls.Add(this.rgStatementType);
            this.pageOptions.Controls.Add(this.labelControl8);
            this.pageOptions.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pageOptions.Name = "pageOptions";
            this.pageOptions.Size = new System.Drawing.Size(437, 159);
            this.pageOptions.Text = "Options";
            // 
            // pageDiagnostic
            // 
            this.pageDiagnostic.Controls.Add(this.chkDiagnostic);
            this.pageDiagnostic.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pageDiagnostic.Name = "pageDiagnostic";
            this.pageDiagnostic.Size = new System.Drawing.Size(437, 159);
            this.pageDiagnostic.Text = "Diagnostics";
            // 
            // chkDiagnostic
            // 
            this.chkDiagnostic.Location = new System.Drawing.Point(3, 15);
            this.chkDiagnostic.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkDiagnostic.MenuManager = this.BaseFormBarManager;
            this.chkDiagnostic.Name = "chkDiagnostic";
            this.chkDiagnostic.Properties.Caption = "Diagnostic Report";
            this.chkDiagnostic.Size = new System.Drawing.Size(138, 18);
            toolTipTitleItem3.Text = "Diagnostic Report";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "This will display an internal diagnostic report after statement processing. Chec" +
                "king this will most result in slower processing time. This generally is used onl" +
                "y to aid QuadaRio technical support";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.chkDiagnostic.SuperTip = superToolTip3;
            this.chkDiagnostic.TabIndex = 0;
            // 
            // Statement
            // 
            this.AcceptButton = this.btnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(467, 444);
            this.Controls.Add(this.tabStatement);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.rgSelection);
            this.Controls.Add(this.btnPreview);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.dgCustomer);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "Statement";
            this.helpBaseForm.SetShowHelp(this, true);
            this.Text = "Statements";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Statement_FormClosing);
            this.Load += new System.EventHandler(this.Statement_Load);
            this.Controls.SetChildIndex(this.dgCustomer, 0);
            this.Controls.SetChildIndex(this.btnPrint, 0);
            this.Controls.SetChildIndex(this.btnPreview, 0);
            this.Controls.SetChildIndex(this.rgSelection, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.tabStatement, 0);
            ((System.ComponentModel.ISupportInitialize)(this.BaseFormBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProviderBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStatementDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStatementDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboARAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgStatementType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCombine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboForm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSelection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabStatement)).EndInit();
            this.tabStatement.ResumeLayout(false);
            this.pageOptions.ResumeLayout(false);
            this.pageOptions.PerformLayout();
            this.pageDiagnostic.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkDiagnostic.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Constructor
        /// </summary>
		private Statement() 
		{
            // Leaves companyParm null. Load reads companyParm at once, so a form made through this
            // constructor cannot load.
            InitializeComponent();
		}
        /// <summary>
        /// Constructor
        /// </summary>
        public Statement(ZalteViaParmCommon inParm)
        {
            InitializeComponent();
            // Stored after the controls are built. It is first read in Load, which sets every
            // default from it.
            companyParm = inParm;
        }

        #endregion

        #region Events
        #endregion

        #region EventHandlers

        /// <summary>
        /// Load the form
        /// </summary>
		private void Statement_Load(object sender, System.EventArgs e) 
		{
            // Default Dates
            DateTime LastMonth = DateTime.Today.AddMonths(-1);
            // Worked example: if today falls in March of a leap year, LastMonth is in February,
            // totalDays is 29, the statement date becomes February 29, From becomes February 1 and
            // To becomes February 29. In January, AddMonths moves to December of the previous
            // year, and the Year taken from LastMonth keeps that correct.
            int totalDays = DateTime.DaysInMonth(LastMonth.Year, LastMonth.Month);
            dateStatementDate.DateTime = new DateTime(LastMonth.Year, LastMonth.Month, totalDays);
            // Setting From raises the shared date handler. That handler may move To up and sets
            // To's minimum, so To is assigned after From to end on the statement date.
            dateFrom.DateTime = new DateTime(LastMonth.Year, LastMonth.Month, 1);
            dateTo.DateTime = dateStatementDate.DateTime;

            // AR Account List
            Account account = new Account(companyParm.CurrentSession);
            // Asks for the names of receivables-type accounts only. These names are the values
            // later passed to the transaction account filter in doWork.
            string[] accounts = account.NameList(
                new Filter(enQAccountType.AccountsReceivable));
            // With no receivables accounts the combo stays empty, and Process stops with a prompt.
            if (accounts.Length > 0) 
            {        
                // The combo shows names only with its text editor hidden, so the user can pick but
                // not type an account.
                comboARAccount.Properties.Items.AddRange(accounts);
                // A saved account name is assigned directly as the edit value, even if it is not
                // in the list just loaded.
                if (companyParm.StatementARAccount.Enabled)
                {
                    // The saved account is used only when that setting is enabled. Otherwise the
                    // first account in the list is used.
                    comboARAccount.EditValue = companyParm.StatementARAccount.ParmValue;
                } 
                else 
                {
                    // The first listed receivables account is the default when no saved account
                    // applies.
                    comboARAccount.EditValue = accounts[0];
                }
             }

            // Statement Type
            rgStatementType.EditValue = companyParm.StatementType.ParmValue;

            // Statement Selection
            rgSelection.EditValue = true;

            // Report
            statementReport = new DALROTIXReportExpress(ZalteViaParmCommon.StatementFormName,
                companyParm);
            
            // Form List
            string[] reports;
            // The out array may come back null, which the next check allows for.
            statementReport.List(out reports);
            // "Standard" is always the first choice. Process treats that exact text as the
            // built-in layout, and any other text as a named report.
            comboForm.Properties.Items.Add("Standard");
            // When no saved forms exist, Standard is the only choice.
            if (reports != null && reports.Length > 0) 
            {
                comboForm.Properties.Items.AddRange(reports);
            }
            // The saved form name is restored as the edit value. Process treats any value other
            // than Standard as a named report.
            comboForm.EditValue = companyParm.StatementForm.ParmValue;

            // Paired with StatusMainClose at the end of Load. The customer query in between can
            // take time.
            StatusMainWait("Loading customer list");
            // The customer object uses the company session, as the account and transaction queries
            // do.
            Customer customer = new Customer(companyParm.CurrentSession);
            // Only active customers are listed. The data set is replaced here, so the view is
            // rebuilt after it.
            dsCustomer = customer.DataList(
                new Filter(enActiveStatus.activeOnly));
            // Setting the check may raise the change event, which rebuilds the view. The call
            // after it makes sure the view uses the newly loaded data either way.
            chkCombine.Checked = companyParm.StatementCombine.Enabled;
            // Binds the grid to a view over the newly loaded table and applies the parent-only
            // filter when Combine Jobs is checked.
            GetCustomerData();
            // Ends the wait status started before the customer load. An exception from the load
            // would skip this call, since Load has no try block.
            StatusMainClose();
		}
        /// <summary>
        /// Process PRINT Request
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            // Print and Preview share one path and differ only in the mode handed to the report at
            // the end.
            Process(enReportPrint.Print);
        }
        /// <summary>
        /// Process PREVIEW Request
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void btnPreview_Click(object sender, System.EventArgs e)
        {
            // Same path as Print, with the report shown on screen rather than sent to the printer.
            Process(enReportPrint.Preview);
		}
        /// <summary>
        /// Process statements
        /// </summary>
        /// <param name="printType">enReportPrint</param>
        private void Process(enReportPrint printType)
        {
            // A new diagnostic result is created on every run. It is shown afterwards only if the
            // Diagnostic box is checked, including after an error.
            StatementDiagnostic = new DALROTIXResult("Statement Diagnostic", "StatementDiagnostic",
                companyParm.ApplicationParm);
            // Labels the first two option columns of the diagnostic result before any customer
            // posts to it.
            StatementDiagnostic.Option001Heading = "Statement Comment";
            StatementDiagnostic.Option002Heading = "Statement Date";

            try
            {
                // This status message stays up during the whole run. The finally block closes it
                // on every exit, including the early validation returns.
                StatusWait("Preparing Statement");

                // Statement Data Set
                dtaStatement dsStatement = new dtaStatement();

                // Shared StatementProcess state is reset before any customer is processed, so
                // nothing from the previous run remains.
                StatementProcess.Reset(StatementDiagnostic, companyParm);
                
                // Variables
                string statementType = (string)rgStatementType.EditValue;
                // EditValue is null when the combo has no value. The blank check below stops the
                // run before any customer is touched.
                string ARAccount = (string)comboARAccount.EditValue;
                // The validation returns are inside the try, so the finally block still closes the
                // status bar.
                if (DALROTIXConvert.IsBlank(ARAccount))
                {
                    DALROTIXError.Stop("Please select an A/R account");
                    return;
                }
                string form = (string)comboForm.EditValue;
                // The form is checked before any customer work, so an empty choice stops the run
                // before any data is built.
                if (DALROTIXConvert.IsBlank(form))
                {
                    DALROTIXError.Stop("Please select a statement form");
                    return;
                }
                
                // Get Scope of Work and Execute
                GridView view = (GridView)this.dgCustomer.MainView;
 
                // The selection radio holds a bool. True runs every row visible in the grid, which
                // with Combine Jobs is only parent rows; false runs only the highlighted rows.
                if ((bool)rgSelection.EditValue)
                {
                    // Each index from 0 to RowCount minus 1 is passed to GetDataRow, so every row
                    // the view currently shows is processed once. That includes the effect of the
                    // Combine Jobs row filter and any filter the user set in the grid.
                    for (int i = 0; i < (view.RowCount); i++)
                    {
                        // Each call may add at most one CustData row, plus its StateData rows, to
                        // the shared dsStatement.
                        doWork(view.GetDataRow(i), dsStatement, statementType,
                            ARAccount);
                    }
                }
                else
                {
                    // GetSelectedRows gives the highlighted row handles. With nothing highlighted,
                    // no customer is processed and an empty statement data set still goes to the
                    // report.
                    foreach (int i in view.GetSelectedRows())
                    {
                        doWork(view.GetDataRow(i), dsStatement, statementType,
                            ARAccount);
                    }
                }

                // Show Result
                DALROTIXReportExpress report;
                // The built-in layout is passed as an object. Any other name is loaded by name.
                if (form == "Standard")
                {
                    // The built-in layout object is created here and handed to the report wrapper,
                    // so no saved report file is looked up for it.
                    rptStatement standardReport = new rptStatement();

                    report = new DALROTIXReportExpress(ZalteViaParmCommon.StatementFormName,
                        form, companyParm, standardReport);
                }
                else
                {
                    report = new DALROTIXReportExpress(ZalteViaParmCommon.StatementFormName,
                        form, companyParm);
                }
                // Loads company details into the report through the current session before
                // printing.
                report.GetCompanyInfo(companyParm.CurrentSession);
                // The date is passed as text in the current culture's short date pattern, not as a
                // DateTime.
                report.AddParameters("StatementDate",
                    dateStatementDate.DateTime.ToShortDateString());
                // Sends the whole statement data set, with every processed customer, to the report
                // in the mode chosen by the button.
                report.Print(dsStatement, printType);
            }
            catch (Exception error)
            {
                // Any exception from validation, any doWork call or report output ends the run
                // here, and the error dialog is disposed after it closes.
                using (DALROTIXError errorForm = new DALROTIXError("Statement Error", error))
                {
                    errorForm.ShowDialog();
                }
            }
            finally
            {
                StatusClose();
                // The diagnostic is shown after the status bar closes, so it reflects whatever was
                // posted before the run ended or failed.
                if (chkDiagnostic.Checked)
                {
                    StatementDiagnostic.Show();
                }
            }
        }
        /// <summary>
        /// Process Customers
        /// </summary>
        /// <param name="inRow">Customer Row</param>
        /// <param name="dsStatement">Statement</param>
        /// <param name="processType">Processing Type</param>
        /// <param name="ARAccount">ARAccount Number</param>
        private void doWork(DataRow inRow, dtaStatement dsStatement,
            string processType, string ARAccount)
        {
            // Per-customer scratch sets. dsCurrentTrans receives rows for the activity range, and
            // dsOpenInvoice receives prior or open rows. Both are discarded when doWork returns,
            // and only the rows copied into dsStatement survive.
            dtaStatement dsCurrentTrans = new dtaStatement();
            dtaStatement dsOpenInvoice = new dtaStatement();
            // Becomes true only when an existing statement row is reused, which keeps the final
            // add from inserting the same customer twice.
            bool statementCreated = false;
            // A new row is always built, but it is replaced by the existing row if this customer
            // is already on the statement.
            dtaStatement.CustDataRow CustomerRow = dsStatement.CustData.NewCustDataRow();
            // The balance forward is static on StatementProcess. It is cleared for each customer
            // so one customer's amount does not carry into the next.
            StatementProcess.BalanceForward = 0;

            // The grid row is cast to the typed customer row. Its fields feed both the copied
            // customer data and the transaction filter below.
            DALROTIXQuickInvoice.CustDataRow customerRow = (DALROTIXQuickInvoice.CustDataRow)inRow;
            try
            {
                // The status text uses the grid's full customer name, even when Combine Jobs
                // shortens the name used on the statement.
                StatusWait(string.Format("Preparing statement for {0}", customerRow.CustomerName));
                // The split parts are used in two ways: the first part names the parent under
                // Combine Jobs, and the last part becomes the project when there is more than one
                // part.
                List<string> nameParts = CCRQConvert.NameSplit(customerRow.CustomerName);
                string customername;
                if (chkCombine.Checked)
                {
                    // With Combine Jobs on, only the first part of the split name is used, so
                    // every job is grouped under its parent customer.
                    customername = nameParts[0];
                }
                else
                {
                    customername = customerRow.CustomerName;
                }
                // The name is passed through SearchString before being placed in the quoted Select
                // expression. The same pattern is used later to match rows in the scratch sets.
                string customerSearch = string.Format("CustomerFullName = '{0}'",
                    DALROTIXConvert.SearchString(customername));
                // One diagnostic line is posted per customer before any lookups, keyed by the full
                // grid name.
                StatementDiagnostic.Post(ENLogRequest.ErrorOnly, customerRow.CustomerName, enResultStatus.Todo,
                    string.Format("Working on {0}: {1}", customername, processType));

                // Looks in dsStatement for a row added by an earlier doWork call in this same run.
                dtaStatement.CustDataRow[] customers = 
                    (dtaStatement.CustDataRow[])dsStatement.CustData.Select(customerSearch);
                // A customer already on the statement is skipped when combining, because the
                // parent's first pass fetched its transactions with children. Without combining,
                // the existing row is reused and marked so it is not added twice.
                if (customers.Length > 0)
                {
                    if (chkCombine.Checked)
                    {
                        // Returning here skips all transaction queries, so this row adds nothing
                        // to the statement.
                        return;
                    }
                    statementCreated = true;
                    // Later WorkProcess calls add aging into this reused row, so its totals grow
                    // across calls.
                    CustomerRow = customers[0];
                }
                else
                {
                    // CustomerIndex records the source customer row's index on the statement row.
                    CustomerRow.CustomerIndex = customerRow.Index;
                    CustomerRow.CustomerFullName = customername;
                    // The last part of a split name is stored as the project only when the name
                    // has more than one part.
                    if (nameParts.Count > 1) { CustomerRow.Project = nameParts[nameParts.Count - 1]; }
                    CustomerRow.IsActive = customerRow.IsActive;
                    CustomerRow.Name = customerRow.Name;
                    CustomerRow.AccountNumber = customerRow.AccountNumber;
                    CustomerRow.CompanyName = customerRow.CompanyName;
                    CustomerRow.CreditCardNumber = customerRow.CreditCardNumber;
                    CustomerRow.Email = customerRow.Email;
                    CustomerRow.FirstName = customerRow.FirstName;
                    CustomerRow.LastName = customerRow.LastName;
                    CustomerRow.PreferredPaymentMethod = customerRow.PreferredPaymentMethod;
                    CustomerRow.Salutation = customerRow.Salutation;
                    CustomerRow.MiddleName = customerRow.MiddleName;
                    CustomerRow.Phone = customerRow.Phone;
                    CustomerRow.AltPhone = customerRow.AltPhone;
                    CustomerRow.Fax = customerRow.Fax;
                    CustomerRow.Contact = customerRow.Contact;
                    CustomerRow.AltContact = customerRow.AltContact;
                    CustomerRow.ResaleNumber = customerRow.ResaleNumber;
                    CustomerRow.Notes = customerRow.Notes;
                    CustomerRow.CustomerType = customerRow.CustomerType;
                    CustomerRow.Terms = customerRow.Terms;
                    CustomerRow.SalesRep = customerRow.SalesRep;
                    CustomerRow.ItemSalesTax = customerRow.ItemSalesTax;
                    CustomerRow.SalesTaxCode = customerRow.SalesTaxCode;
                    CustomerRow.PriceLevel = customerRow.PriceLevel;
                    // The balance starts at zero and is set later from the aging buckets. The
                    // source TotalBalance is copied unchanged.
                    CustomerRow.Balance = 0;
                    CustomerRow.TotalBalance = customerRow.TotalBalance;
                    
                    CustomerRow.CreditLimit = customerRow.CreditLimit;
                    CustomerRow.HasCreditLimit = customerRow.HasCreditLimit;
                    CustomerRow.CustomerOption001 = customerRow.CustomerOption001;
                    CustomerRow.CustomerOption002 = customerRow.CustomerOption002;
                    CustomerRow.CustomerOption003 = customerRow.CustomerOption003;
                    CustomerRow.CustomerOption004 = customerRow.CustomerOption004;
                    CustomerRow.CustomerOption005 = customerRow.CustomerOption005;
                    CustomerRow.CustomerOption006 = customerRow.CustomerOption006;
                    CustomerRow.CustomerOption007 = customerRow.CustomerOption007;
                    CustomerRow.CustomerOptionNum001 = customerRow.CustomerOptionNum001;
                    CustomerRow.CustomerOptionNum002 = customerRow.CustomerOptionNum002;
                    CustomerRow.CustomerOptionNum003 = customerRow.CustomerOptionNum003;
                    CustomerRow.CustomerOptionNum004 = customerRow.CustomerOptionNum004;
                    CustomerRow.CustomerOptionNum005 = customerRow.CustomerOptionNum005;
                    CustomerRow.CustomerOptionNum006 = customerRow.CustomerOptionNum006;
                    CustomerRow.CustomerOptionNum007 = customerRow.CustomerOptionNum007;
                    CustomerRow.BillAddressBlock = customerRow.BillAddressBlock;
                    CustomerRow.ShipAddressBlock = customerRow.ShipAddressBlock;
                }
                
            }
            catch (Exception error)
            {
                // A failure while building the customer row is logged and processing continues
                // with whatever fields were set.
                DALROTIXInfo.CurrentLogger.logError(error.Message);
            }
            
            // The filter always uses the grid row's full CustomerName, not the shortened name.
            // With Combine Jobs on, the grid shows only parent rows, so this is the parent's name
            // and the children are reached through the WithChildren type.
            FilterTransactionEntity filterEntity;
            if (chkCombine.Checked)
            {
                // When combining, transactions are fetched with the children of the customer name
                // as well.
                filterEntity = new FilterTransactionEntity(customerRow.CustomerName, 
                    enFilterTransactionEntityType.TransactionEntityFullNameWithChildren);
            }
            else
            {
                filterEntity = new FilterTransactionEntity(customerRow.CustomerName,
                    enFilterTransactionEntityType.TransactionEntityFullName);
            }
            // This account filter is applied to the invoice, credit memo and charge queries in
            // every style.
            FilterTransactionAccount filterAccount = new FilterTransactionAccount(ARAccount, true);
            // This open-only filter is used for the prior or open queries. The activity-range
            // queries use an Either status instead.
            FilterTransactionPaidStatus filterOpenStatus =
                new FilterTransactionPaidStatus(enPaidStatus.Open);


                //Current and Open Transactions
                string search = string.Format("CustomerFullName = '{0}'",
                    DALROTIXConvert.SearchString(CustomerRow.CustomerFullName));
                // Stays false when processType matches none of the three constants, so that
                // customer is left off the statement.
                bool inPeriod = false;

            // Each branch assigns only the lists it reads, so the unused ones stay unassigned.
            List<TransactionQuery> invoiceOpenTrans;
            List<TransactionQuery> paymentOpenTrans;
            List<TransactionQuery> creditmemoOpenTrans;
            List<TransactionQuery> chargeOpenTrans;
            
            List<TransactionQuery> invoicePeriodTrans;
            List<TransactionQuery> paymentPeriodTrans;
            List<TransactionQuery> creditmemoPeriodTrans;
            List<TransactionQuery> chargePeriodTrans;

            List<TransactionQuery> invoiceCurrentTrans;
            List<TransactionQuery> paymentCurrentTrans;
            List<TransactionQuery> creditmemoCurrentTrans;
            List<TransactionQuery> chargeCurrentTrans;

            // Open Transactions
            if (processType == processPeriod)
            {
                // The prior range ends the day before the period starts. For a period starting Feb
                // 1 it ends Jan 31, so no document falls in both the balance forward and the
                // activity.
                FilterTransactionDateRange datePriorFilter =
                    new FilterTransactionDateRange(false, Filter.OldestDate(),
                    dateFrom.DateTime.AddDays(-1));
                // The activity range runs from From to To, the same range the combo style uses for
                // its current documents.
                FilterTransactionDateRange periodFilter =
                    new FilterTransactionDateRange(false, dateFrom.DateTime, dateTo.DateTime);
                FilterTransactionPaidStatus anyPaidStatus =
                    new FilterTransactionPaidStatus(enPaidStatus.Either);
                    
                // The four prior queries differ only in document type. Each one uses the prior
                // range and the open-only filter.
                invoiceOpenTrans = TransactionQuery.List(companyParm.CurrentSession, datePriorFilter,
                    filterEntity, filterAccount, 
                    new FilterTransactionType(enObjectType.EConnectInvoice), filterOpenStatus);

                // Payment queries carry no A/R account filter, unlike the invoice, credit memo and
                // charge queries.
                paymentOpenTrans = TransactionQuery.List(companyParm.CurrentSession, datePriorFilter,
                    filterEntity,
                    new FilterTransactionType(enObjectType.EConnectPayment), filterOpenStatus);

                creditmemoOpenTrans = TransactionQuery.List(companyParm.CurrentSession, datePriorFilter,
                    filterEntity, filterAccount,
                    new FilterTransactionType(enObjectType.EConnectCreditMemo), filterOpenStatus);

                chargeOpenTrans = TransactionQuery.List(companyParm.CurrentSession, datePriorFilter,
                    filterEntity, filterAccount, 
                    new FilterTransactionType(enObjectType.EConnectCharge), filterOpenStatus);

                    // In-period documents are taken whether paid or not, so all activity in the
                    // range appears. Prior documents are taken only while still open.
                    invoicePeriodTrans = TransactionQuery.List(companyParm.CurrentSession, periodFilter,
                        filterEntity, filterAccount,
                        new FilterTransactionType(enObjectType.EConnectInvoice), anyPaidStatus);

                    paymentPeriodTrans = TransactionQuery.List(companyParm.CurrentSession, periodFilter,
                        filterEntity,
                        new FilterTransactionType(enObjectType.EConnectPayment), anyPaidStatus);

                    creditmemoPeriodTrans = TransactionQuery.List(companyParm.CurrentSession, periodFilter,
                        filterEntity, filterAccount,
                        new FilterTransactionType(enObjectType.EConnectCreditMemo), anyPaidStatus);

                    chargePeriodTrans = TransactionQuery.List(companyParm.CurrentSession, periodFilter,
                        filterEntity, filterAccount,
                        new FilterTransactionType(enObjectType.EConnectCharge), anyPaidStatus);


                // The invoice links returned here are passed to the credit memo and payment steps,
                // so invoices must be processed before those two.
                SortedList<string, Invoice> priorInvoiceLink = StatementProcess.ProcessInvoice(invoiceOpenTrans, dsOpenInvoice, dateStatementDate.DateTime, dateFrom.DateTime,
                    companyParm.CurrentSession, chkCombine.Checked, enStatementType.balfwd);

                // Charges take no invoice links and no prior set, so they are added without being
                // matched to anything.
                StatementProcess.ProcessCharge(chargeOpenTrans, dsOpenInvoice, dateStatementDate.DateTime,
                    companyParm.CurrentSession, chkCombine.Checked, enStatementType.balfwd);

                // Null is passed for the prior set in the balance-forward pass, because these
                // documents are the prior items themselves.
                StatementProcess.ProcessCreditMemo(creditmemoOpenTrans, dsOpenInvoice, dateStatementDate.DateTime, dateFrom.DateTime,
                    companyParm.CurrentSession, priorInvoiceLink, null, chkCombine.Checked, enStatementType.balfwd);

                StatementProcess.ProcessPayment(paymentOpenTrans, dsOpenInvoice, dateStatementDate.DateTime, dateFrom.DateTime,
                    companyParm.CurrentSession, priorInvoiceLink, null, chkCombine.Checked, enStatementType.balfwd, ARAccount);

                // The links returned for in-period invoices are discarded. Current credit memos
                // and payments are matched only against the prior links.
                StatementProcess.ProcessInvoice(invoicePeriodTrans, dsCurrentTrans, dateStatementDate.DateTime, dateFrom.DateTime,
                    companyParm.CurrentSession, chkCombine.Checked, enStatementType.original);

                StatementProcess.ProcessCharge(chargePeriodTrans, dsCurrentTrans, dateStatementDate.DateTime,
                    companyParm.CurrentSession, chkCombine.Checked, enStatementType.original);

                // Current-period credit memos and payments also get the prior open set, so they
                // can be applied against items that sit in the balance forward.
                StatementProcess.ProcessCreditMemo(creditmemoPeriodTrans, dsCurrentTrans, dateStatementDate.DateTime, dateFrom.DateTime,
                    companyParm.CurrentSession, priorInvoiceLink, dsOpenInvoice, chkCombine.Checked, enStatementType.original);

                StatementProcess.ProcessPayment(paymentPeriodTrans, dsCurrentTrans, dateStatementDate.DateTime, dateFrom.DateTime,
                    companyParm.CurrentSession, priorInvoiceLink, dsOpenInvoice, chkCombine.Checked, enStatementType.original, ARAccount);

                    // Process
                    inPeriod =
                        WorkProcessPeriod(dsCurrentTrans, dsOpenInvoice,
                            dsStatement, CustomerRow, search, StatementDiagnostic);
                }
                else if (processType == processOpen)
                {
                    // Open Transactions
                    FilterTransactionDateRange docFilterPeriod =
                        new FilterTransactionDateRange(false,
                        Filter.OldestDate(), dateStatementDate.DateTime);

                    // The open style covers every open document dated up to the statement date.
                    // From and To are not part of this filter, though dateFrom is still passed to
                    // the processing calls.
                    invoiceOpenTrans = TransactionQuery.List(companyParm.CurrentSession,
                        docFilterPeriod,
                        filterEntity, filterAccount, 
                        new FilterTransactionType(enObjectType.EConnectInvoice), filterOpenStatus);

                    paymentOpenTrans = TransactionQuery.List(companyParm.CurrentSession,
                        docFilterPeriod,
                        filterEntity,
                        new FilterTransactionType(enObjectType.EConnectPayment), filterOpenStatus);

                    creditmemoOpenTrans = TransactionQuery.List(companyParm.CurrentSession,
                        docFilterPeriod,
                        filterEntity, filterAccount,
                        new FilterTransactionType(enObjectType.EConnectCreditMemo), filterOpenStatus);

                    chargeOpenTrans = TransactionQuery.List(companyParm.CurrentSession,
                        docFilterPeriod,
                        filterEntity, filterAccount, 
                        new FilterTransactionType(enObjectType.EConnectCharge), filterOpenStatus);


                    // Process
                    StatementProcess.ProcessInvoice(invoiceOpenTrans, dsOpenInvoice, dateStatementDate.DateTime, dateFrom.DateTime,
                        companyParm.CurrentSession, chkCombine.Checked, enStatementType.open);

                    // Charges are processed after invoices and before credit memos and payments,
                    // the same order as the period style.
                    StatementProcess.ProcessCharge(chargeOpenTrans, dsOpenInvoice, dateStatementDate.DateTime,
                        companyParm.CurrentSession, chkCombine.Checked, enStatementType.open);

                    // The open style passes no invoice links to credit memos or payments, so
                    // nothing is matched to an invoice here.
                    StatementProcess.ProcessCreditMemo(creditmemoOpenTrans, dsOpenInvoice, dateStatementDate.DateTime, dateFrom.DateTime,
                        companyParm.CurrentSession, null, null, chkCombine.Checked, enStatementType.open);

                    // The open style uses a single scratch set, dsOpenInvoice, which
                    // WorkProcessOpen then reads alone.
                    StatementProcess.ProcessPayment(paymentOpenTrans, dsOpenInvoice, dateStatementDate.DateTime, dateFrom.DateTime,
                        companyParm.CurrentSession,  null, null, chkCombine.Checked, enStatementType.open, ARAccount);

                    // Process
                    inPeriod =
                        WorkProcessOpen(dsOpenInvoice,
                            dsStatement, CustomerRow, search, StatementDiagnostic);
                }
                else if (processType == processCombo)
                {
                    // Period Prior and Open
                    FilterTransactionDateRange datePriorFilter =
                        new FilterTransactionDateRange(false,
                        Filter.OldestDate(), dateFrom.DateTime.AddDays(-1));

                    // Uses the same prior range and open-only filter as the period style.
                    invoiceOpenTrans = TransactionQuery.List(companyParm.CurrentSession,
                        datePriorFilter,
                        filterEntity, filterAccount, 
                        new FilterTransactionType(enObjectType.EConnectInvoice), filterOpenStatus);

                    paymentOpenTrans = TransactionQuery.List(companyParm.CurrentSession,
                        datePriorFilter,
                        filterEntity,
                        new FilterTransactionType(enObjectType.EConnectPayment), filterOpenStatus);

                    creditmemoOpenTrans = TransactionQuery.List(companyParm.CurrentSession,
                        datePriorFilter,
                        filterEntity, filterAccount,
                        new FilterTransactionType(enObjectType.EConnectCreditMemo), filterOpenStatus);

                    chargeOpenTrans = TransactionQuery.List(companyParm.CurrentSession,
                        datePriorFilter,
                        filterEntity, filterAccount, 
                        new FilterTransactionType(enObjectType.EConnectCharge), filterOpenStatus);


                    // Activity Period
                    FilterTransactionDateRange periodFilter =
                        new FilterTransactionDateRange(false,
                        dateFrom.DateTime, dateTo.DateTime);
                    FilterTransactionPaidStatus anyPaidStatus =
                        new FilterTransactionPaidStatus(enPaidStatus.Either);
                        
                    // The current queries take paid and unpaid documents in the range, the same as
                    // the period style's activity queries.
                    invoiceCurrentTrans = TransactionQuery.List(companyParm.CurrentSession,
                        periodFilter,
                        filterEntity, filterAccount,
                        new FilterTransactionType(enObjectType.EConnectInvoice), anyPaidStatus);

                    paymentCurrentTrans = TransactionQuery.List(companyParm.CurrentSession,
                        periodFilter,
                        filterEntity,
                        new FilterTransactionType(enObjectType.EConnectPayment), anyPaidStatus);

                    creditmemoCurrentTrans = TransactionQuery.List(companyParm.CurrentSession,
                        periodFilter,
                        filterEntity, filterAccount,
                        new FilterTransactionType(enObjectType.EConnectCreditMemo), anyPaidStatus);

                    chargeCurrentTrans = TransactionQuery.List(companyParm.CurrentSession,
                        periodFilter,
                        filterEntity, filterAccount, 
                        new FilterTransactionType(enObjectType.EConnectCharge), anyPaidStatus);


                    // Process
                    SortedList<string, Invoice> priorInvoiceLink = 
                        StatementProcess.ProcessInvoice(invoiceOpenTrans, dsOpenInvoice, dateStatementDate.DateTime, dateFrom.DateTime, 
                        companyParm.CurrentSession,  chkCombine.Checked, enStatementType.combo);

                    // Both invoice passes use the combo type and return their links. Only the
                    // current links list is extended with the prior ones below.
                    SortedList<string, Invoice> mergedInvoiceLink =
                        StatementProcess.ProcessInvoice(invoiceCurrentTrans, dsCurrentTrans, dateStatementDate.DateTime, dateFrom.DateTime,
                        companyParm.CurrentSession,  chkCombine.Checked, enStatementType.combo);

                    // Prior charges in the combo style are processed as balance forward, while the
                    // other combo steps use the combo type.
                    StatementProcess.ProcessCharge(chargeOpenTrans, dsOpenInvoice, dateStatementDate.DateTime,
                        companyParm.CurrentSession, chkCombine.Checked, enStatementType.balfwd);

                    StatementProcess.ProcessCharge(chargeCurrentTrans, dsCurrentTrans, dateStatementDate.DateTime,
                         companyParm.CurrentSession,  chkCombine.Checked, enStatementType.combo);

                    // SortedList.Add throws on a key already present. Keys must not repeat between
                    // the two lists, or the exception leaves doWork and ends the run in Process's
                    // catch.
                    foreach (KeyValuePair<string, Invoice> priorLink in priorInvoiceLink)
                    {
                        // The prior-period invoice links are merged into the current-period list
                        // before payments and credit memos are applied, so those can be matched
                        // against invoices from either range.
                        mergedInvoiceLink.Add(priorLink.Key, priorLink.Value);
                    }

                    // In the combo style, payments run before credit memos, unlike the period
                    // style. Both use the merged invoice list.
                    StatementProcess.ProcessPayment(paymentOpenTrans, dsOpenInvoice, dateStatementDate.DateTime, dateFrom.DateTime,
                         companyParm.CurrentSession, mergedInvoiceLink, null, chkCombine.Checked, enStatementType.combo, ARAccount);

                    // Prior credit memos here get the merged links. In the period style they get
                    // only the prior links.
                    StatementProcess.ProcessCreditMemo(creditmemoOpenTrans, dsOpenInvoice, dateStatementDate.DateTime, dateFrom.DateTime,
                         companyParm.CurrentSession, mergedInvoiceLink, null, chkCombine.Checked, enStatementType.combo);

                    // Current credit memos and payments also receive dsOpenInvoice, as they do in
                    // the period style.
                    StatementProcess.ProcessCreditMemo(creditmemoCurrentTrans, dsCurrentTrans, dateStatementDate.DateTime, dateFrom.DateTime,
                         companyParm.CurrentSession, mergedInvoiceLink, dsOpenInvoice, chkCombine.Checked, enStatementType.combo);

                    // Last step before the rows are read, so every pass has written its rows into
                    // the two scratch sets.
                    StatementProcess.ProcessPayment(paymentCurrentTrans, dsCurrentTrans, dateStatementDate.DateTime, dateFrom.DateTime,
                         companyParm.CurrentSession, mergedInvoiceLink, dsOpenInvoice, chkCombine.Checked, enStatementType.combo, ARAccount);


                    // Process
                    inPeriod =
                        WorkProcessCombo(dsCurrentTrans, dsOpenInvoice,
                            dsStatement, CustomerRow, search, StatementDiagnostic);
                }

            // Save to Statement Form
            if (inPeriod && !statementCreated)
            {
                // Example: a customer with no prior open items and no activity leaves inPeriod
                // false and is not added. A reused row is already in the table, so it is not added
                // again.
                dsStatement.CustData.AddCustDataRow(CustomerRow);
            }
            // No value is returned. The only result is the rows added to dsStatement and the
            // totals set on CustomerRow.
            return;
        }
        /// <summary>
        /// Process Customer Information
        /// </summary>
        /// <param name="dsCustomerBalance"></param>
        /// <param name="dsOpenInvoice"></param>
        /// <param name="dsStatement"></param>
        /// <param name="CustomerRow"></param>
        /// <param name="search"></param>
        /// <returns></returns>
        private static bool WorkProcessPeriod(dtaStatement dsCustomerBalance, dtaStatement dsOpenInvoice, dtaStatement dsStatement,
            dtaStatement.CustDataRow CustomerRow, string search, DALROTIXResult StatementDiagnostic)
        {
            // Becomes true when any prior or current row matches this customer, even if the
            // balance-forward row itself is not shown.
            bool inPeriod = false;
            // Tells the later step whether to add to a held row or to add a new row to the
            // statement.
            bool existRow = false;
            // Prior rows are taken from dsOpenInvoice, which in the period style holds only the
            // balance-forward pass output.
            dtaStatement.StateDataRow[] balForwardRows =
                (dtaStatement.StateDataRow[])dsOpenInvoice.StateData.Select(search);
            // With no prior rows, no balance-forward row is made and only current rows count
            // toward the totals.
            if (balForwardRows.Length > 0)
            {
                dtaStatement.StateDataRow balForwardRow;
                // A new balance-forward row is started only when none is held or the held one
                // belongs to another customer. With Combine Jobs on, later jobs under the same
                // parent resolve to the same CustomerFullName, so they add into the one row
                // already on the statement instead of making a second.
                if (StatementProcess.holdBalForwardRow == null || StatementProcess.holdBalForwardRow.CustomerFullName != CustomerRow.CustomerFullName)
                {
                    balForwardRow = dsStatement.StateData.NewStateDataRow();
                    // The row number comes from StatementProcess.Index, so numbering runs across
                    // all customers in one run.
                    balForwardRow.Index = StatementProcess.Index();
                    // The balance-forward type marks this summary row apart from the copied
                    // document rows.
                    balForwardRow.Type = QBReportCustomerBalanceDetail.balfwd;
                    balForwardRow.CustomerFullName = CustomerRow.CustomerFullName;
                    // Given the oldest possible date, so any ordering by SortDate puts it ahead of
                    // every dated row.
                    balForwardRow.SortDate = Filter.OldestDate();
                    existRow = false;
                }
                else
                {
                    existRow = true;
                    // The held row is already in dsStatement.StateData, so changes to it show
                    // directly on the statement.
                    balForwardRow = StatementProcess.holdBalForwardRow;
                }
                // Each prior row feeds both the customer aging totals and the balance-forward row.
                // Open and original amounts go only to the balance-forward row.
                foreach (dtaStatement.StateDataRow stateDataRow in balForwardRows)
                {
                    // Example: two prior rows with AmountOpen 100 and 40 give the balance-forward
                    // row an AmountOpen of 140. Their aging buckets are added both to that row and
                    // to CustomerRow.
                    CustomerRow.AgingCredit += stateDataRow.AgingCredit;
                    balForwardRow.AgingCredit += stateDataRow.AgingCredit;
                    CustomerRow.AgingCurrent += stateDataRow.AgingCurrent;
                    balForwardRow.AgingCurrent += stateDataRow.AgingCurrent;
                    CustomerRow.Aging30 += stateDataRow.Aging30;
                    balForwardRow.Aging30 += stateDataRow.Aging30;
                    CustomerRow.Aging60 += stateDataRow.Aging60;
                    balForwardRow.Aging60 += stateDataRow.Aging60;
                    CustomerRow.Aging90 += stateDataRow.Aging90;
                    balForwardRow.Aging90 += stateDataRow.Aging90;
                    CustomerRow.AgingOver += stateDataRow.AgingOver;
                    balForwardRow.AgingOver += stateDataRow.AgingOver;

                    balForwardRow.AmountOpen += stateDataRow.AmountOpen;
                    balForwardRow.AmountOriginal += stateDataRow.AmountOriginal;

                    // Set on each prior row, so any match counts even if the summed amounts are
                    // zero.
                    inPeriod = true;
                    // Posts the running open amount after each prior row is added.
                    StatementDiagnostic.Post(ENLogRequest.ErrorOnly, balForwardRow.CustomerFullName, enResultStatus.Todo,
                        string.Format("Update Balance Forward: {0}", balForwardRow.AmountOpen));
                }
                if (inPeriod)
                {
                    if (existRow)
                    {
                        // For a reused row the balance forward is added to the amount already
                        // there, so the parent's row ends up carrying the sum across its jobs.
                        balForwardRow.AmountStatement += StatementProcess.BalanceForward;
                    }
                    else
                    {
                        // A new balance-forward row is added to the statement only when the
                        // balance forward is non-zero. Aging from the prior rows still goes into
                        // the customer totals even when no row is shown.
                        if (StatementProcess.BalanceForward != 0)
                        {
                            // AmountStatement comes from StatementProcess.BalanceForward, not from
                            // the AmountOpen total summed above. That value is cleared per
                            // customer in doWork before the processing calls run.
                            balForwardRow.AmountStatement = StatementProcess.BalanceForward;
                            dsStatement.StateData.AddStateDataRow(balForwardRow);
                            // The added row is kept as shared state so the next customer with the
                            // same full name can keep adding into it.
                            StatementProcess.holdBalForwardRow = balForwardRow;
                        }
                    }
                }
            }
            // Current rows are copied into the statement one by one. Only the prior rows are
            // rolled up into a single balance-forward line.
            dtaStatement.StateDataRow[] currentTransRows =
                (dtaStatement.StateDataRow[])dsCustomerBalance.StateData.Select(search);
            // Current rows keep their own amounts. Only their aging buckets are added to the
            // customer totals.
            if (currentTransRows.Length > 0)
            {
                foreach (dtaStatement.StateDataRow stateDataRow in currentTransRows)
                {
                    CustomerRow.AgingCurrent += stateDataRow.AgingCurrent;
                    CustomerRow.AgingCredit += stateDataRow.AgingCredit;
                    CustomerRow.Aging30 += stateDataRow.Aging30;
                    CustomerRow.Aging60 += stateDataRow.Aging60;
                    CustomerRow.Aging90 += stateDataRow.Aging90;
                    CustomerRow.AgingOver += stateDataRow.AgingOver;

                    // ImportRow copies the row's values into the statement table, and the scratch
                    // row stays in its own set.
                    dsStatement.StateData.ImportRow(stateDataRow);
                    inPeriod = true;
                    StatementDiagnostic.Post(ENLogRequest.ErrorOnly, stateDataRow.RefNumber, enResultStatus.Todo,
                        string.Format("Statement {0}", stateDataRow.AmountStatement));
                }
            }
            // The balance here covers both the prior buckets and the current buckets, since both
            // loops add into the same customer fields.
            if (inPeriod)
            {

                // The balance is the sum of the six aging buckets, including credit. For example,
                // credit -20, current 100 and 30-day 50 give 130.
                CustomerRow.Balance = CustomerRow.AgingCredit + CustomerRow.AgingCurrent + CustomerRow.Aging30
                + CustomerRow.Aging60 + CustomerRow.Aging90 + CustomerRow.AgingOver;
            }
                // Tells doWork whether to add CustomerRow to the statement.
                return inPeriod;
            }
        /// <summary>
        /// Process Customer Information
        /// </summary>
        /// <param name="dsOpenInvoice"></param>
        /// <param name="dsStatement"></param>
        /// <param name="CustomerRow"></param>
        /// <param name="search"></param>
        /// <returns></returns>
        private static bool WorkProcessOpen(dtaStatement dsOpenInvoice, dtaStatement dsStatement,
            dtaStatement.CustDataRow CustomerRow, string search, DALROTIXResult StatementDiagnostic)
        {
            // Starts false, so a customer with no open rows is left off the statement.
            bool inPeriod = false;            
            // Every open row is copied as its own line. The balance is set only when at least one
            // row matched.
            dtaStatement.StateDataRow[] openRows = 
                (dtaStatement.StateDataRow[])dsOpenInvoice.StateData.Select(search);
            // The open style has no balance-forward line. Every open document appears as its own
            // row.
            if (openRows.Length > 0)
            {
                foreach (dtaStatement.StateDataRow stateDataRow in openRows)
                {
                    CustomerRow.AgingCredit += stateDataRow.AgingCredit;
                    CustomerRow.AgingCurrent += stateDataRow.AgingCurrent;
                    CustomerRow.Aging30 += stateDataRow.Aging30;
                    CustomerRow.Aging60 += stateDataRow.Aging60;
                    CustomerRow.Aging90 += stateDataRow.Aging90;
                    CustomerRow.AgingOver += stateDataRow.AgingOver;

                    // Each open row is copied into the statement with its own amounts unchanged.
                    dsStatement.StateData.ImportRow(stateDataRow);
                    inPeriod = true;
                    StatementDiagnostic.Post(ENLogRequest.ErrorOnly, stateDataRow.RefNumber, enResultStatus.Todo,
                        string.Format("Statement {0}", stateDataRow.AmountStatement));
                }
                if (inPeriod)
                {
                    CustomerRow.Balance = CustomerRow.AgingCredit + CustomerRow.AgingCurrent + CustomerRow.Aging30
                + CustomerRow.Aging60 + CustomerRow.Aging90 + CustomerRow.AgingOver;

                }
            }
            // True only when at least one open row matched this customer's full name.
            return inPeriod;
        }
        /// <summary>
        /// Process Customer Information
        /// </summary>
        /// <param name="dsCurrentTrans"></param>
        /// <param name="dsOpenInvoice"></param>
        /// <param name="dsStatement"></param>
        /// <param name="CustomerRow"></param>
        /// <param name="search"></param>
        /// <returns></returns>
        private static bool WorkProcessCombo(dtaStatement dsCurrentTrans, dtaStatement dsOpenInvoice, dtaStatement dsStatement, 
            dtaStatement.CustDataRow CustomerRow, string search, DALROTIXResult StatementDiagnostic)
        {
            // Becomes true when any open or current row matches, and decides whether the customer
            // is added.
            bool inPeriod = false;
            
            // The combo style lists the open prior rows individually, unlike the period style, and
            // then the current rows. Both feed the same aging totals.
            dtaStatement.StateDataRow[] openRows = 
                (dtaStatement.StateDataRow[])dsOpenInvoice.StateData.Select(search);
            if (openRows.Length > 0)
            {
                foreach (dtaStatement.StateDataRow stateDataRow in openRows)
                {
                    CustomerRow.AgingCurrent       += stateDataRow.AgingCurrent;
                    CustomerRow.AgingCredit        += stateDataRow.AgingCredit;
                    CustomerRow.Aging30          += stateDataRow.Aging30;
                    CustomerRow.Aging60          += stateDataRow.Aging60;
                    CustomerRow.Aging90          += stateDataRow.Aging90;
                    CustomerRow.AgingOver        += stateDataRow.AgingOver;

                    dsStatement.StateData.ImportRow(stateDataRow);
                    inPeriod = true;
                    StatementDiagnostic.Post(ENLogRequest.ErrorOnly, stateDataRow.RefNumber, enResultStatus.Todo, 
                        string.Format("Statement Open {0}", stateDataRow.AmountStatement));
                }
            }
            // Current rows come from the separate dsCurrentTrans scratch set, so open and current
            // rows are never read from the same table.
            dtaStatement.StateDataRow[] currentRows = 
                (dtaStatement.StateDataRow[])dsCurrentTrans.StateData.Select(search);
            if (currentRows.Length > 0)
            {
                foreach (dtaStatement.StateDataRow stateDataRow in currentRows)
                {
                    CustomerRow.AgingCurrent       += stateDataRow.AgingCurrent;
                    CustomerRow.AgingCredit        += stateDataRow.AgingCredit;
                    CustomerRow.Aging30          += stateDataRow.Aging30;
                    CustomerRow.Aging60          += stateDataRow.Aging60;
                    CustomerRow.Aging90          += stateDataRow.Aging90;
                    CustomerRow.AgingOver        += stateDataRow.AgingOver;

                    dsStatement.StateData.ImportRow(stateDataRow);
                    inPeriod = true;
                    StatementDiagnostic.Post(ENLogRequest.ErrorOnly, stateDataRow.RefNumber, enResultStatus.Todo, 
                        string.Format("Statement Current {0}", stateDataRow.AmountStatement));
                }
            }
            // As in the other styles, the balance is the sum of all six buckets accumulated from
            // both row sets.
            if (inPeriod)
            {
                CustomerRow.Balance = CustomerRow.AgingCredit + CustomerRow.AgingCurrent + CustomerRow.Aging30
            + CustomerRow.Aging60 + CustomerRow.Aging90 + CustomerRow.AgingOver;
            }
            // Tells doWork whether to add CustomerRow to the statement.
            return inPeriod;
        }

        /// <summary>
        /// Close the form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			// Close raises FormClosing, which saves the current choices.
			this.Close();
		}
        /// <summary>
        /// Save settings
        /// </summary>
        private void Statement_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            try
            {
                // The settings are saved on every close. A save failure is only logged, so closing
                // is never blocked.
                companyParm.StatementARAccount.Value = (string)comboARAccount.EditValue;
                companyParm.StatementType.Value = (string)rgStatementType.EditValue;
                companyParm.StatementForm.Value = (string)comboForm.EditValue;
                // Saved through Enabled rather than Value, and Load reads it the same way.
                companyParm.StatementCombine.Enabled = chkCombine.Checked;

                // A single save call writes all four settings together.
                companyParm.Save();
            }
            catch (Exception error)
            {
                // Only the message is logged, and the form still closes.
                DALROTIXInfo.CurrentLogger.logError(error.Message);
            }
        }
        /// <summary>
        /// Selected Statement Type Changed
        /// </summary>
        private void rgStatementType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs when Load restores the saved type and on every user change, so the date editors
            // follow the loaded setting.
            string statementType = (string)rgStatementType.EditValue;
            bool enabled = true;
            // Only the open style disables the period dates. The period and combo styles both use
            // them.
            if (statementType == processOpen)
            {
                // Example: choosing Open Transactions disables From and To, and choosing either of
                // the other two enables them again.
                enabled = false;
            }
            // Both editors are set from the same flag, so they are always enabled or disabled
            // together.
            dateFrom.Enabled = dateTo.Enabled = enabled;
        }
        /// <summary>
        /// Date changed
        /// </summary>
        private void dateFrom_EditValueChanged(object sender, EventArgs e)
        {
            // Both date editors share this handler. To is pushed up to From when needed and can
            // never be set earlier than From.
            if (dateFrom.DateTime > dateTo.DateTime)
            {
                // Example: with To on the 5th, moving From to the 10th also moves To to the 10th.
                dateTo.DateTime = dateFrom.DateTime;
            }
            // The minimum is reset on every change to either editor, so it always follows the
            // current From date.
            dateTo.Properties.MinValue = dateFrom.DateTime;
        }
        /// <summary>
        /// Combine Jobs Changed
        /// </summary>
        private void chkCombine_CheckedChanged(object sender, EventArgs e)
        {
            // The view is rebuilt so the grid switches between all customers and parent rows only.
            GetCustomerData();
        }
        /// <summary>
        /// Set Combined information
        /// </summary>
        private void GetCustomerData()
        {
            // A new view is built each time, so the old filter is dropped and an unchecked box
            // shows every loaded customer.
            selectedCustomer = new DataView(
                dsCustomer.CustData);
            // Bound before it is filtered: binding clears the view's filter under Mono.
            bindingSourceCustomer.DataSource = selectedCustomer;
            if (chkCombine.Checked)
            {
                // With Combine Jobs on, only rows whose CustomerName equals Name are shown, which
                // the combined run uses as its parent rows.
                selectedCustomer.RowFilter = "CustomerName=Name";
            }
        }
        #endregion

    }
}
