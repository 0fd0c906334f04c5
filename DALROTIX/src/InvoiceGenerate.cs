/*
 * Windows form that loads sales orders for a chosen date range into a grid and turns all of them,
 * or only the selected rows, into invoices. The constructor wires saved grid settings and a
 * subscription to item-data refreshes. Load fills the date choices, option boxes and A/R accounts
 * from companyParm. btnLoad replaces dsSalesOrders and rebinds the grid. Either process button
 * calls generateInvoice, which first collects rows into a ZalteViaGenerate and then runs it.
 * Option choices go back to companyParm through Exit, while FormClosing always saves the A/R
 * account and drops the item-data subscription.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DALROTIX.Quick;

using DevExpress.XtraGrid;

namespace DALROTIX
{
	public class InvoiceGenerate : BaseIIForm
	{
		/// <summary>
		/// Company parameters that supply the session, the defaults read in Load, and the targets
		/// written back by Exit and FormClosing.
		/// </summary>
		private DALROTIX.Quick.ZalteViaParmCommon     companyParm;
		/// <summary>
		/// Kept so that FormClosing can unsubscribe from the same dataset the constructor
		/// subscribed to.
		/// </summary>
		private DALROTIXDatasetItem                      ItemData;
		
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraEditors.DateEdit dateEnd;
		private DevExpress.XtraEditors.DateEdit dateBegin;
		private DevExpress.XtraEditors.ComboBoxEdit comboDate;
		private DevExpress.XtraEditors.SimpleButton btnExit;
		private DevExpress.XtraEditors.SimpleButton btnProcessSelected;
		private DevExpress.XtraEditors.SimpleButton btnLoad;
		private DevExpress.XtraEditors.SimpleButton btnProcessAll;
		/// <summary>
		/// Dataset created by the designer and bound to the grid; btnLoad swaps in a new instance
		/// on each successful load.
		/// </summary>
		private DALROTIXQuickInvoice dsSalesOrders;
		private DevExpress.XtraGrid.GridControl dgOrders;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
		private DevExpress.XtraGrid.Columns.GridColumn colProject;
		private DevExpress.XtraGrid.Columns.GridColumn colCustomerFullName;
		private DevExpress.XtraGrid.Columns.GridColumn colRefNumber;
		private DevExpress.XtraGrid.Columns.GridColumn colTransDate;
		private DevExpress.XtraGrid.Columns.GridColumn colIsToBePrinted;
		private DevExpress.XtraGrid.Columns.GridColumn colIsFullyInvoiced;
		private DevExpress.XtraGrid.Columns.GridColumn colShipDate;
		private DevExpress.XtraGrid.Columns.GridColumn colSubtotal;
		private DevExpress.XtraGrid.Columns.GridColumn colSalesTaxTotal;
		private DevExpress.XtraGrid.Columns.GridColumn colAmountTotal;
		private DevExpress.XtraGrid.Columns.GridColumn colClass;
		private DevExpress.XtraGrid.Columns.GridColumn colARAccount;
		private DevExpress.XtraGrid.Columns.GridColumn colTerms;
		private DevExpress.XtraGrid.Columns.GridColumn colSalesRep;
		private DevExpress.XtraGrid.Columns.GridColumn colShipMethod;
		private DevExpress.XtraGrid.Columns.GridColumn colCustomerMsg;
		private DevExpress.XtraGrid.Columns.GridColumn colBillAddress0;
		private DevExpress.XtraGrid.Columns.GridColumn colBillAddress1;
		private DevExpress.XtraGrid.Columns.GridColumn colBillAddress2;
		private DevExpress.XtraGrid.Columns.GridColumn colBillAddress3;
		private DevExpress.XtraGrid.Columns.GridColumn colBillAddress4;
		private DevExpress.XtraGrid.Columns.GridColumn colBillAddress5;
		private DevExpress.XtraGrid.Columns.GridColumn colBillCity;
		private DevExpress.XtraGrid.Columns.GridColumn colBillState;
		private DevExpress.XtraGrid.Columns.GridColumn colBillPostalCode;
		private DevExpress.XtraGrid.Columns.GridColumn colBillCountry;
		private DevExpress.XtraGrid.Columns.GridColumn colShipAddress0;
		private DevExpress.XtraGrid.Columns.GridColumn colShipAddress1;
		private DevExpress.XtraGrid.Columns.GridColumn colShipAddress2;
		private DevExpress.XtraGrid.Columns.GridColumn colShipAddress3;
		private DevExpress.XtraGrid.Columns.GridColumn colShipAddress4;
		private DevExpress.XtraGrid.Columns.GridColumn colShipAddress5;
		private DevExpress.XtraGrid.Columns.GridColumn colShipCity;
		private DevExpress.XtraGrid.Columns.GridColumn colShipState;
		private DevExpress.XtraGrid.Columns.GridColumn colShipPostalCode;
		private DevExpress.XtraGrid.Columns.GridColumn colShipCountry;
		private DevExpress.XtraGrid.Columns.GridColumn colPONumber;
		private DevExpress.XtraGrid.Columns.GridColumn colFOB;
		private DevExpress.XtraGrid.Columns.GridColumn colMemo;
		private DevExpress.XtraGrid.Columns.GridColumn colOther;
		private DevExpress.XtraGrid.Columns.GridColumn colOrderOption001;
		private DevExpress.XtraGrid.Columns.GridColumn colOrderOption002;
		private DevExpress.XtraGrid.Columns.GridColumn colOrderOption003;
		private DevExpress.XtraGrid.Columns.GridColumn colOrderOption004;
		private DevExpress.XtraGrid.Columns.GridColumn colOrderOption005;
		private DevExpress.XtraGrid.Columns.GridColumn colOrderOption006;
		private DevExpress.XtraGrid.Columns.GridColumn colOrderOption007;
		private DevExpress.XtraGrid.Columns.GridColumn colOrderOption008;
		private DevExpress.XtraGrid.Columns.GridColumn colOrderOption009;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		/// <summary>
		/// Hidden by the designer, but its Text still carries the next invoice reference number
		/// between runs of generateInvoice.
		/// </summary>
		private DevExpress.XtraEditors.TextEdit txtStartInvoice;
		private DevExpress.XtraEditors.SimpleButton btnSelectAll;
		private DevExpress.XtraEditors.SimpleButton btnClearSelect;
		/// <summary>
		/// The checked state is copied to ZalteViaGenerate.Combine and saved to
		/// companyParm.GenerateCombine on Exit.
		/// </summary>
		private DevExpress.XtraEditors.CheckEdit chkCombine;
		private DevExpress.XtraGrid.Columns.GridColumn colIsManuallyClosed;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.DateEdit dateInvoiceDate;
		private DevExpress.XtraEditors.CheckEdit chkToBePrinted;
		private DevExpress.XtraEditors.CheckEdit chkToBeEmailed;
		private DevExpress.XtraGrid.Columns.GridColumn colCustomerSalesTaxCode;
		private DevExpress.XtraGrid.Columns.GridColumn colCustomerTaxCode;
		private DevExpress.XtraGrid.Columns.GridColumn colIsToBeEmailed;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		/// <summary>
		/// Text editing is turned off in the designer, so only account names added in Load can be
		/// chosen.
		/// </summary>
		private DevExpress.XtraEditors.ComboBoxEdit comboARAccount;

		/// <summary>
		/// InitializeComponent must run first because the grid parmlet needs dgOrders to exist.
		/// </summary>
		public InvoiceGenerate(DALROTIX.Quick.ZalteViaParmCommon inParm, DALROTIXDatasetItem inItemData)
		{
			InitializeComponent();

			companyParm = inParm;
            // Grid settings are kept under the key "InvoiceGenerate1" for the current application
            // user.
            SetParmlet(new ParmletGrid("InvoiceGenerate1", (DALROTIXParmUser)companyParm.ApplicationParm, dgOrders, this));

			ItemData = inItemData;
			ItemDataRefreshing(new DALROTIXDatasetEventArgs(ItemData));
			// The handler is a delegate to a static method, so the new but equal delegate built in
			// FormClosing removes this subscription.
			ItemData.SubscribeEvent(new DALROTIXDatasetEventHandler(ItemDataRefreshing));
		}

		#region Dispose - Clean up any resources being used.
		/// <summary>
		/// Disposes only the designer components container; companyParm and ItemData belong to the
		/// caller.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion

		#region InitializeComponent - Required method for Designer support - do not modify 
		/// <summary>
		/// Both date pickers share dateBegin_EditValueChanged, and gridView1 is read-only with
		/// MultiSelect on, which the process-selected path relies on; the fixed dates set here are
		/// replaced in Load.
		/// </summary>
		private void InitializeComponent()
		{
			DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceGenerate));
			DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.dateEnd = new DevExpress.XtraEditors.DateEdit();
			this.dateBegin = new DevExpress.XtraEditors.DateEdit();
			this.comboDate = new DevExpress.XtraEditors.ComboBoxEdit();
			this.btnExit = new DevExpress.XtraEditors.SimpleButton();
			this.btnProcessSelected = new DevExpress.XtraEditors.SimpleButton();
			this.btnLoad = new DevExpress.XtraEditors.SimpleButton();
			this.btnProcessAll = new DevExpress.XtraEditors.SimpleButton();
			this.dsSalesOrders = new DALROTIXQuickInvoice();
			this.dgOrders = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colProject = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCustomerFullName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRefNumber = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTransDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIsToBePrinted = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIsFullyInvoiced = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colShipDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSubtotal = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSalesTaxTotal = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAmountTotal = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colClass = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colARAccount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTerms = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSalesRep = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colShipMethod = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCustomerMsg = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBillAddress0 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBillAddress1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBillAddress2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBillAddress3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBillAddress4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBillAddress5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBillCity = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBillState = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBillPostalCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBillCountry = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colShipAddress0 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colShipAddress1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colShipAddress2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colShipAddress3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colShipAddress4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colShipAddress5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colShipCity = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colShipState = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colShipPostalCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colShipCountry = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPONumber = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFOB = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMemo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOther = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOrderOption001 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOrderOption002 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOrderOption003 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOrderOption004 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOrderOption005 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOrderOption006 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOrderOption007 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOrderOption008 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOrderOption009 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIsManuallyClosed = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCustomerSalesTaxCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCustomerTaxCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIsToBeEmailed = new DevExpress.XtraGrid.Columns.GridColumn();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.txtStartInvoice = new DevExpress.XtraEditors.TextEdit();
			this.btnSelectAll = new DevExpress.XtraEditors.SimpleButton();
			this.btnClearSelect = new DevExpress.XtraEditors.SimpleButton();
			this.chkCombine = new DevExpress.XtraEditors.CheckEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.dateInvoiceDate = new DevExpress.XtraEditors.DateEdit();
			this.chkToBePrinted = new DevExpress.XtraEditors.CheckEdit();
			this.chkToBeEmailed = new DevExpress.XtraEditors.CheckEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.comboARAccount = new DevExpress.XtraEditors.ComboBoxEdit();
			((System.ComponentModel.ISupportInitialize)(this.BaseFormBarManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dxErrorProviderBase)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsSalesOrders)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgOrders)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStartInvoice.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkCombine.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateInvoiceDate.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateInvoiceDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkToBePrinted.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkToBeEmailed.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboARAccount.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// sbarStatus
			// 
			this.sbarStatus.OptionsBar.AllowQuickCustomization = false;
			this.sbarStatus.OptionsBar.DrawDragBorder = false;
			this.sbarStatus.OptionsBar.UseWholeRow = true;
			// 
			// groupControl1
			// 
			this.groupControl1.Controls.Add(this.dateEnd);
			this.groupControl1.Controls.Add(this.dateBegin);
			this.groupControl1.Controls.Add(this.comboDate);
			this.groupControl1.Location = new System.Drawing.Point(12, 12);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(185, 107);
			this.groupControl1.TabIndex = 0;
			this.groupControl1.Text = "Date Selection";
			// 
			// dateEnd
			// 
			this.dateEnd.EditValue = new System.DateTime(2006, 11, 27, 10, 36, 1, 0);
			this.dateEnd.Location = new System.Drawing.Point(24, 80);
			this.dateEnd.Name = "dateEnd";
			this.dateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																																new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dateEnd.Size = new System.Drawing.Size(136, 20);
			this.dateEnd.TabIndex = 2;
			this.dateEnd.ToolTip = "Select the ending date (custom)";
			this.dateEnd.EditValueChanged += new System.EventHandler(this.dateBegin_EditValueChanged);
			// 
			// dateBegin
			// 
			this.dateBegin.EditValue = new System.DateTime(2006, 11, 27, 10, 36, 1, 0);
			this.dateBegin.Location = new System.Drawing.Point(24, 52);
			this.dateBegin.Name = "dateBegin";
			this.dateBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateBegin.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																																	new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dateBegin.Size = new System.Drawing.Size(136, 20);
			this.dateBegin.TabIndex = 1;
			this.dateBegin.ToolTip = "Select the beginning date (custom)";
			this.dateBegin.EditValueChanged += new System.EventHandler(this.dateBegin_EditValueChanged);
			// 
			// comboDate
			// 
			this.comboDate.EditValue = "Custom";
			this.comboDate.Location = new System.Drawing.Point(8, 24);
			this.comboDate.Name = "comboDate";
			this.comboDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboDate.Size = new System.Drawing.Size(152, 20);
			this.comboDate.TabIndex = 0;
			this.comboDate.ToolTip = "Select the range of dates for orders to load";
			this.comboDate.SelectedIndexChanged += new System.EventHandler(this.comboDate_SelectedIndexChanged);
			// 
			// btnExit
			// 
			this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnExit.Location = new System.Drawing.Point(114, 125);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(96, 32);
			this.btnExit.TabIndex = 11;
			this.btnExit.Text = "Exit";
			this.btnExit.ToolTip = "Exit this program";
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// btnProcessSelected
			// 
			this.btnProcessSelected.Enabled = false;
			this.btnProcessSelected.Location = new System.Drawing.Point(12, 201);
			this.btnProcessSelected.Name = "btnProcessSelected";
			this.btnProcessSelected.Size = new System.Drawing.Size(97, 32);
			this.btnProcessSelected.TabIndex = 14;
			this.btnProcessSelected.Text = "Process Selected";
			this.btnProcessSelected.ToolTip = "Process only those orders that are selected";
			this.btnProcessSelected.Click += new System.EventHandler(this.btnProcessSelected_Click);
			// 
			// btnLoad
			// 
			this.btnLoad.Location = new System.Drawing.Point(12, 125);
			this.btnLoad.Name = "btnLoad";
			this.btnLoad.Size = new System.Drawing.Size(96, 32);
			this.btnLoad.TabIndex = 10;
			this.btnLoad.Text = "Load Orders";
			this.btnLoad.ToolTip = "Load the selected orders from QuickBooks so you can work with them";
			this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
			// 
			// btnProcessAll
			// 
			this.btnProcessAll.Enabled = false;
			this.btnProcessAll.Location = new System.Drawing.Point(115, 201);
			this.btnProcessAll.Name = "btnProcessAll";
			this.btnProcessAll.Size = new System.Drawing.Size(95, 32);
			this.btnProcessAll.TabIndex = 15;
			this.btnProcessAll.Text = "Process All";
			this.btnProcessAll.ToolTip = "Process ALL of the orders shown";
			this.btnProcessAll.Click += new System.EventHandler(this.btnProcessAll_Click);
			// 
			// dsSalesOrders
			// 
			this.dsSalesOrders.DataSetName = "DALROTIXQuickInvoice";
			this.dsSalesOrders.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// dgOrders
			// 
			this.dgOrders.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.dgOrders.DataMember = "InvoiceData";
			this.dgOrders.DataSource = this.dsSalesOrders;
			this.dgOrders.Location = new System.Drawing.Point(12, 239);
			this.dgOrders.MainView = this.gridView1;
			this.dgOrders.Name = "dgOrders";
			this.dgOrders.Size = new System.Drawing.Size(476, 174);
			this.dgOrders.TabIndex = 16;
			this.dgOrders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																									 this.gridView1});
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																							 this.colCustomerName,
																							 this.colProject,
																							 this.colCustomerFullName,
																							 this.colRefNumber,
																							 this.colTransDate,
																							 this.colIsToBePrinted,
																							 this.colIsFullyInvoiced,
																							 this.colShipDate,
																							 this.colSubtotal,
																							 this.colSalesTaxTotal,
																							 this.colAmountTotal,
																							 this.colClass,
																							 this.colARAccount,
																							 this.colTerms,
																							 this.colSalesRep,
																							 this.colShipMethod,
																							 this.colCustomerMsg,
																							 this.colBillAddress0,
																							 this.colBillAddress1,
																							 this.colBillAddress2,
																							 this.colBillAddress3,
																							 this.colBillAddress4,
																							 this.colBillAddress5,
																							 this.colBillCity,
																							 this.colBillState,
																							 this.colBillPostalCode,
																							 this.colBillCountry,
																							 this.colShipAddress0,
																							 this.colShipAddress1,
																							 this.colShipAddress2,
																							 this.colShipAddress3,
																							 this.colShipAddress4,
																							 this.colShipAddress5,
																							 this.colShipCity,
																							 this.colShipState,
																							 this.colShipPostalCode,
																							 this.colShipCountry,
																							 this.colPONumber,
																							 this.colFOB,
																							 this.colMemo,
																							 this.colOther,
																							 this.colOrderOption001,
																							 this.colOrderOption002,
																							 this.colOrderOption003,
																							 this.colOrderOption004,
																							 this.colOrderOption005,
																							 this.colOrderOption006,
																							 this.colOrderOption007,
																							 this.colOrderOption008,
																							 this.colOrderOption009,
																							 this.colIsManuallyClosed,
																							 this.colCustomerSalesTaxCode,
																							 this.colCustomerTaxCode,
																							 this.colIsToBeEmailed});
			this.gridView1.GridControl = this.dgOrders;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.Editable = false;
			this.gridView1.OptionsSelection.MultiSelect = true;
			// 
			// colCustomerName
			// 
			this.colCustomerName.Caption = "CustomerName";
			this.colCustomerName.FieldName = "CustomerName";
			this.colCustomerName.Name = "colCustomerName";
			// 
			// colProject
			// 
			this.colProject.Caption = "Project";
			this.colProject.FieldName = "Project";
			this.colProject.Name = "colProject";
			// 
			// colCustomerFullName
			// 
			this.colCustomerFullName.Caption = "CustomerFullName";
			this.colCustomerFullName.FieldName = "CustomerFullName";
			this.colCustomerFullName.Name = "colCustomerFullName";
			this.colCustomerFullName.Visible = true;
			this.colCustomerFullName.VisibleIndex = 0;
			// 
			// colRefNumber
			// 
			this.colRefNumber.Caption = "RefNumber";
			this.colRefNumber.FieldName = "RefNumber";
			this.colRefNumber.Name = "colRefNumber";
			this.colRefNumber.Visible = true;
			this.colRefNumber.VisibleIndex = 2;
			// 
			// colTransDate
			// 
			this.colTransDate.Caption = "TransDate";
			this.colTransDate.FieldName = "TransDate";
			this.colTransDate.Name = "colTransDate";
			this.colTransDate.Visible = true;
			this.colTransDate.VisibleIndex = 1;
			// 
			// colIsToBePrinted
			// 
			this.colIsToBePrinted.Caption = "IsToBePrinted";
			this.colIsToBePrinted.FieldName = "IsToBePrinted";
			this.colIsToBePrinted.Name = "colIsToBePrinted";
			// 
			// colIsFullyInvoiced
			// 
			this.colIsFullyInvoiced.Caption = "Invoiced";
			this.colIsFullyInvoiced.FieldName = "IsFullyInvoiced";
			this.colIsFullyInvoiced.Name = "colIsFullyInvoiced";
			// 
			// colShipDate
			// 
			this.colShipDate.Caption = "ShipDate";
			this.colShipDate.FieldName = "ShipDate";
			this.colShipDate.Name = "colShipDate";
			// 
			// colSubtotal
			// 
			this.colSubtotal.Caption = "Subtotal";
			this.colSubtotal.FieldName = "Subtotal";
			this.colSubtotal.Name = "colSubtotal";
			// 
			// colSalesTaxTotal
			// 
			this.colSalesTaxTotal.Caption = "SalesTaxTotal";
			this.colSalesTaxTotal.FieldName = "SalesTaxTotal";
			this.colSalesTaxTotal.Name = "colSalesTaxTotal";
			// 
			// colAmountTotal
			// 
			this.colAmountTotal.Caption = "AmountTotal";
			this.colAmountTotal.FieldName = "AmountTotal";
			this.colAmountTotal.Name = "colAmountTotal";
			// 
			// colClass
			// 
			this.colClass.Caption = "Class";
			this.colClass.FieldName = "Class";
			this.colClass.Name = "colClass";
			// 
			// colARAccount
			// 
			this.colARAccount.Caption = "ARAccount";
			this.colARAccount.FieldName = "ARAccount";
			this.colARAccount.Name = "colARAccount";
			// 
			// colTerms
			// 
			this.colTerms.Caption = "Terms";
			this.colTerms.FieldName = "Terms";
			this.colTerms.Name = "colTerms";
			// 
			// colSalesRep
			// 
			this.colSalesRep.Caption = "SalesRep";
			this.colSalesRep.FieldName = "SalesRep";
			this.colSalesRep.Name = "colSalesRep";
			// 
			// colShipMethod
			// 
			this.colShipMethod.Caption = "ShipMethod";
			this.colShipMethod.FieldName = "ShipMethod";
			this.colShipMethod.Name = "colShipMethod";
			// 
			// colCustomerMsg
			// 
			this.colCustomerMsg.Caption = "CustomerMsg";
			this.colCustomerMsg.FieldName = "CustomerMsg";
			this.colCustomerMsg.Name = "colCustomerMsg";
			// 
			// colBillAddress0
			// 
			this.colBillAddress0.Caption = "BillAddress0";
			this.colBillAddress0.FieldName = "BillAddress0";
			this.colBillAddress0.Name = "colBillAddress0";
			// 
			// colBillAddress1
			// 
			this.colBillAddress1.Caption = "BillAddress1";
			this.colBillAddress1.FieldName = "BillAddress1";
			this.colBillAddress1.Name = "colBillAddress1";
			// 
			// colBillAddress2
			// 
			this.colBillAddress2.Caption = "BillAddress2";
			this.colBillAddress2.FieldName = "BillAddress2";
			this.colBillAddress2.Name = "colBillAddress2";
			// 
			// colBillAddress3
			// 
			this.colBillAddress3.Caption = "BillAddress3";
			this.colBillAddress3.FieldName = "BillAddress3";
			this.colBillAddress3.Name = "colBillAddress3";
			// 
			// colBillAddress4
			// 
			this.colBillAddress4.Caption = "BillAddress4";
			this.colBillAddress4.FieldName = "BillAddress4";
			this.colBillAddress4.Name = "colBillAddress4";
			// 
			// colBillAddress5
			// 
			this.colBillAddress5.Caption = "BillAddress5";
			this.colBillAddress5.FieldName = "BillAddress5";
			this.colBillAddress5.Name = "colBillAddress5";
			// 
			// colBillCity
			// 
			this.colBillCity.Caption = "BillCity";
			this.colBillCity.FieldName = "BillCity";
			this.colBillCity.Name = "colBillCity";
			// 
			// colBillState
			// 
			this.colBillState.Caption = "BillState";
			this.colBillState.FieldName = "BillState";
			this.colBillState.Name = "colBillState";
			// 
			// colBillPostalCode
			// 
			this.colBillPostalCode.Caption = "BillPostalCode";
			this.colBillPostalCode.FieldName = "BillPostalCode";
			this.colBillPostalCode.Name = "colBillPostalCode";
			// 
			// colBillCountry
			// 
			this.colBillCountry.Caption = "BillCountry";
			this.colBillCountry.FieldName = "BillCountry";
			this.colBillCountry.Name = "colBillCountry";
			// 
			// colShipAddress0
			// 
			this.colShipAddress0.Caption = "ShipAddress0";
			this.colShipAddress0.FieldName = "ShipAddress0";
			this.colShipAddress0.Name = "colShipAddress0";
			// 
			// colShipAddress1
			// 
			this.colShipAddress1.Caption = "ShipAddress1";
			this.colShipAddress1.FieldName = "ShipAddress1";
			this.colShipAddress1.Name = "colShipAddress1";
			// 
			// colShipAddress2
			// 
			this.colShipAddress2.Caption = "ShipAddress2";
			this.colShipAddress2.FieldName = "ShipAddress2";
			this.colShipAddress2.Name = "colShipAddress2";
			// 
			// colShipAddress3
			// 
			this.colShipAddress3.Caption = "ShipAddress3";
			this.colShipAddress3.FieldName = "ShipAddress3";
			this.colShipAddress3.Name = "colShipAddress3";
			// 
			// colShipAddress4
			// 
			this.colShipAddress4.Caption = "ShipAddress4";
			this.colShipAddress4.FieldName = "ShipAddress4";
			this.colShipAddress4.Name = "colShipAddress4";
			// 
			// colShipAddress5
			// 
			this.colShipAddress5.Caption = "ShipAddress5";
			this.colShipAddress5.FieldName = "ShipAddress5";
			this.colShipAddress5.Name = "colShipAddress5";
			// 
			// colShipCity
			// 
			this.colShipCity.Caption = "ShipCity";
			this.colShipCity.FieldName = "ShipCity";
			this.colShipCity.Name = "colShipCity";
			// 
			// colShipState
			// 
			this.colShipState.Caption = "ShipState";
			this.colShipState.FieldName = "ShipState";
			this.colShipState.Name = "colShipState";
			// 
			// colShipPostalCode
			// 
			this.colShipPostalCode.Caption = "ShipPostalCode";
			this.colShipPostalCode.FieldName = "ShipPostalCode";
			this.colShipPostalCode.Name = "colShipPostalCode";
			// 
			// colShipCountry
			// 
			this.colShipCountry.Caption = "ShipCountry";
			this.colShipCountry.FieldName = "ShipCountry";
			this.colShipCountry.Name = "colShipCountry";
			// 
			// colPONumber
			// 
			this.colPONumber.Caption = "PONumber";
			this.colPONumber.FieldName = "PONumber";
			this.colPONumber.Name = "colPONumber";
			// 
			// colFOB
			// 
			this.colFOB.Caption = "FOB";
			this.colFOB.FieldName = "FOB";
			this.colFOB.Name = "colFOB";
			// 
			// colMemo
			// 
			this.colMemo.Caption = "Memo";
			this.colMemo.FieldName = "Memo";
			this.colMemo.Name = "colMemo";
			// 
			// colOther
			// 
			this.colOther.Caption = "Other";
			this.colOther.FieldName = "Other";
			this.colOther.Name = "colOther";
			// 
			// colOrderOption001
			// 
			this.colOrderOption001.Caption = "OrderOption001";
			this.colOrderOption001.FieldName = "OrderOption001";
			this.colOrderOption001.Name = "colOrderOption001";
			// 
			// colOrderOption002
			// 
			this.colOrderOption002.Caption = "OrderOption002";
			this.colOrderOption002.FieldName = "OrderOption002";
			this.colOrderOption002.Name = "colOrderOption002";
			// 
			// colOrderOption003
			// 
			this.colOrderOption003.Caption = "OrderOption003";
			this.colOrderOption003.FieldName = "OrderOption003";
			this.colOrderOption003.Name = "colOrderOption003";
			// 
			// colOrderOption004
			// 
			this.colOrderOption004.Caption = "OrderOption004";
			this.colOrderOption004.FieldName = "OrderOption004";
			this.colOrderOption004.Name = "colOrderOption004";
			// 
			// colOrderOption005
			// 
			this.colOrderOption005.Caption = "OrderOption005";
			this.colOrderOption005.FieldName = "OrderOption005";
			this.colOrderOption005.Name = "colOrderOption005";
			// 
			// colOrderOption006
			// 
			this.colOrderOption006.Caption = "OrderOption006";
			this.colOrderOption006.FieldName = "OrderOption006";
			this.colOrderOption006.Name = "colOrderOption006";
			// 
			// colOrderOption007
			// 
			this.colOrderOption007.Caption = "OrderOption007";
			this.colOrderOption007.FieldName = "OrderOption007";
			this.colOrderOption007.Name = "colOrderOption007";
			// 
			// colOrderOption008
			// 
			this.colOrderOption008.Caption = "OrderOption008";
			this.colOrderOption008.FieldName = "OrderOption008";
			this.colOrderOption008.Name = "colOrderOption008";
			// 
			// colOrderOption009
			// 
			this.colOrderOption009.Caption = "OrderOption009";
			this.colOrderOption009.FieldName = "OrderOption009";
			this.colOrderOption009.Name = "colOrderOption009";
			// 
			// colIsManuallyClosed
			// 
			this.colIsManuallyClosed.Caption = "Closed";
			this.colIsManuallyClosed.FieldName = "IsManuallyClosed";
			this.colIsManuallyClosed.Name = "colIsManuallyClosed";
			// 
			// colCustomerSalesTaxCode
			// 
			this.colCustomerSalesTaxCode.FieldName = "CustomerSalesTaxCode";
			this.colCustomerSalesTaxCode.Name = "colCustomerSalesTaxCode";
			// 
			// colCustomerTaxCode
			// 
			this.colCustomerTaxCode.FieldName = "CustomerTaxCode";
			this.colCustomerTaxCode.Name = "colCustomerTaxCode";
			// 
			// colIsToBeEmailed
			// 
			this.colIsToBeEmailed.FieldName = "IsToBeEmailed";
			this.colIsToBeEmailed.Name = "colIsToBeEmailed";
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(226, 12);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(87, 13);
			this.labelControl1.TabIndex = 1;
			this.labelControl1.Text = "Starting Invoice #";
			this.labelControl1.Visible = false;
			// 
			// txtStartInvoice
			// 
			this.txtStartInvoice.Location = new System.Drawing.Point(334, 9);
			this.txtStartInvoice.Name = "txtStartInvoice";
			this.txtStartInvoice.Size = new System.Drawing.Size(130, 20);
			toolTipTitleItem1.Text = "Starting Invoice Number";
			toolTipItem1.LeftIndent = 6;
			toolTipItem1.Text = resources.GetString("toolTipItem1.Text");
			superToolTip1.Items.Add(toolTipTitleItem1);
			superToolTip1.Items.Add(toolTipItem1);
			this.txtStartInvoice.SuperTip = superToolTip1;
			this.txtStartInvoice.TabIndex = 2;
			this.txtStartInvoice.Visible = false;
			// 
			// btnSelectAll
			// 
			this.btnSelectAll.Enabled = false;
			this.btnSelectAll.Location = new System.Drawing.Point(12, 163);
			this.btnSelectAll.Name = "btnSelectAll";
			this.btnSelectAll.Size = new System.Drawing.Size(97, 32);
			this.btnSelectAll.TabIndex = 12;
			this.btnSelectAll.Text = "Select All";
			this.btnSelectAll.ToolTip = "Select all rows in the grid";
			this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
			// 
			// btnClearSelect
			// 
			this.btnClearSelect.Enabled = false;
			this.btnClearSelect.Location = new System.Drawing.Point(115, 163);
			this.btnClearSelect.Name = "btnClearSelect";
			this.btnClearSelect.Size = new System.Drawing.Size(95, 32);
			this.btnClearSelect.TabIndex = 13;
			this.btnClearSelect.Text = "Clear Select";
			this.btnClearSelect.ToolTip = "Clear all selections";
			this.btnClearSelect.Click += new System.EventHandler(this.btnClearSelect_Click);
			// 
			// chkCombine
			// 
			this.chkCombine.EditValue = true;
			this.chkCombine.Location = new System.Drawing.Point(224, 34);
			this.chkCombine.Name = "chkCombine";
			this.chkCombine.Properties.Caption = "Combine Sales Orders";
			this.chkCombine.Size = new System.Drawing.Size(143, 18);
			toolTipTitleItem2.Text = "Combine Sales Orders";
			toolTipItem2.LeftIndent = 6;
			toolTipItem2.Text = "If you check this box then all sales orders for the same customer (or customer:" +
				"job) will be combined in to one invoice";
			superToolTip2.Items.Add(toolTipTitleItem2);
			superToolTip2.Items.Add(toolTipItem2);
			this.chkCombine.SuperTip = superToolTip2;
			this.chkCombine.TabIndex = 3;
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(226, 106);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(61, 13);
			this.labelControl2.TabIndex = 6;
			this.labelControl2.Text = "Invoice Date";
			// 
			// dateInvoiceDate
			// 
			this.dateInvoiceDate.EditValue = null;
			this.dateInvoiceDate.Location = new System.Drawing.Point(334, 103);
			this.dateInvoiceDate.MenuManager = this.BaseFormBarManager;
			this.dateInvoiceDate.Name = "dateInvoiceDate";
			this.dateInvoiceDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateInvoiceDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																																	   new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dateInvoiceDate.Size = new System.Drawing.Size(130, 20);
			toolTipTitleItem3.Text = "Invoice Date";
			toolTipItem3.LeftIndent = 6;
			toolTipItem3.Text = "Use this to set the date of the generated invoices";
			superToolTip3.Items.Add(toolTipTitleItem3);
			superToolTip3.Items.Add(toolTipItem3);
			this.dateInvoiceDate.SuperTip = superToolTip3;
			this.dateInvoiceDate.TabIndex = 7;
			// 
			// chkToBePrinted
			// 
			this.chkToBePrinted.EditValue = true;
			this.chkToBePrinted.Location = new System.Drawing.Point(224, 58);
			this.chkToBePrinted.Name = "chkToBePrinted";
			this.chkToBePrinted.Properties.Caption = "Mark As To Be Printed";
			this.chkToBePrinted.Size = new System.Drawing.Size(143, 18);
			this.chkToBePrinted.TabIndex = 4;
			// 
			// chkToBeEmailed
			// 
			this.chkToBeEmailed.EditValue = true;
			this.chkToBeEmailed.Location = new System.Drawing.Point(224, 82);
			this.chkToBeEmailed.Name = "chkToBeEmailed";
			this.chkToBeEmailed.Properties.Caption = "Mark As To Be Emailed";
			this.chkToBeEmailed.Size = new System.Drawing.Size(143, 18);
			toolTipTitleItem4.Text = "Mark to be Emailed";
			toolTipItem4.LeftIndent = 6;
			toolTipItem4.Text = "Note that if you select this, the customer MUST have a valid email address, or a" +
				"n invoice won\'t be created.";
			superToolTip4.Items.Add(toolTipTitleItem4);
			superToolTip4.Items.Add(toolTipItem4);
			this.chkToBeEmailed.SuperTip = superToolTip4;
			this.chkToBeEmailed.TabIndex = 5;
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(226, 131);
			this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(60, 13);
			this.labelControl3.TabIndex = 8;
			this.labelControl3.Text = "A/R Account";
			// 
			// comboARAccount
			// 
			this.comboARAccount.Location = new System.Drawing.Point(334, 128);
			this.comboARAccount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.comboARAccount.MenuManager = this.BaseFormBarManager;
			this.comboARAccount.Name = "comboARAccount";
			this.comboARAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboARAccount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboARAccount.Size = new System.Drawing.Size(130, 20);
			this.comboARAccount.TabIndex = 9;
			// 
			// InvoiceGenerate
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(500, 449);
			this.Controls.Add(this.labelControl3);
			this.Controls.Add(this.comboARAccount);
			this.Controls.Add(this.chkToBeEmailed);
			this.Controls.Add(this.chkToBePrinted);
			this.Controls.Add(this.dateInvoiceDate);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.chkCombine);
			this.Controls.Add(this.btnClearSelect);
			this.Controls.Add(this.btnSelectAll);
			this.Controls.Add(this.txtStartInvoice);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.dgOrders);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.btnProcessSelected);
			this.Controls.Add(this.btnLoad);
			this.Controls.Add(this.btnProcessAll);
			this.Controls.Add(this.groupControl1);
			this.Name = "InvoiceGenerate";
			this.helpBaseForm.SetShowHelp(this, true);
			this.Text = "Generate Invoices from Sales Orders";
			this.Load += new System.EventHandler(this.InvoiceGenerate_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InvoiceGenerate_FormClosing);
			this.Controls.SetChildIndex(this.groupControl1, 0);
			this.Controls.SetChildIndex(this.btnProcessAll, 0);
			this.Controls.SetChildIndex(this.btnLoad, 0);
			this.Controls.SetChildIndex(this.btnProcessSelected, 0);
			this.Controls.SetChildIndex(this.btnExit, 0);
			this.Controls.SetChildIndex(this.dgOrders, 0);
			this.Controls.SetChildIndex(this.labelControl1, 0);
			this.Controls.SetChildIndex(this.txtStartInvoice, 0);
			this.Controls.SetChildIndex(this.btnSelectAll, 0);
			this.Controls.SetChildIndex(this.btnClearSelect, 0);
			this.Controls.SetChildIndex(this.chkCombine, 0);
			this.Controls.SetChildIndex(this.labelControl2, 0);
			this.Controls.SetChildIndex(this.dateInvoiceDate, 0);
			this.Controls.SetChildIndex(this.chkToBePrinted, 0);
			this.Controls.SetChildIndex(this.chkToBeEmailed, 0);
			this.Controls.SetChildIndex(this.comboARAccount, 0);
			this.Controls.SetChildIndex(this.labelControl3, 0);
			((System.ComponentModel.ISupportInitialize)(this.BaseFormBarManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dxErrorProviderBase)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsSalesOrders)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgOrders)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStartInvoice.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkCombine.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateInvoiceDate.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateInvoiceDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkToBePrinted.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkToBeEmailed.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboARAccount.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void InvoiceGenerate_Load(object sender, System.EventArgs e)
		{
			this.InfoMessage = new string[]{"This screen is used to convert sales orders into invoices."};

			// Items are added before EditValue is set, so the saved default matches an entry in
			// the list.
			this.comboDate.Properties.Items.AddRange(DALROTIXDate.DisplayNames);
			this.comboDate.EditValue = companyParm.DateDefault.ParmValue;
			
			// Both pickers start at today. Their designer defaults are overwritten here before the
			// MinValue rule is applied.
			this.dateEnd.DateTime = this.dateBegin.DateTime = System.DateTime.Today;
			this.dateEnd.Properties.MinValue = dateBegin.DateTime;

			// The pickers are enabled only for a custom range, matching the rule applied when the
			// combo selection changes.
			if(DALROTIXDate.IsCustomDate(this.comboDate.EditValue as string))
				this.dateBegin.Enabled = this.dateEnd.Enabled = true;
			else
				this.dateBegin.Enabled = this.dateEnd.Enabled = false;

			// Because the box is hidden, this placeholder is what the first generateInvoice run
			// passes on.
			txtStartInvoice.Text = "(auto)";

			// These saved settings replace the checked state set in the designer.
			chkCombine.Checked = companyParm.GenerateCombine.Enabled;
			chkToBeEmailed.Checked = companyParm.GenerateToBeEmailed.Enabled;
			chkToBePrinted.Checked = companyParm.GenerateToBePrinted.Enabled;
			// The invoice date resets to today on every load, unlike the saved option boxes.
			dateInvoiceDate.DateTime = System.DateTime.Today;

			// load up the A/R accounts
			Account account = new DALROTIX.Quick.Account(companyParm.CurrentSession);
			// The filter limits the list to Accounts Receivable accounts.
			object[] names = account.NameList(new Filter(DALROTIX.Quick.enQAccountType.AccountsReceivable));

			// With no receivables accounts the combo stays empty, and generateInvoice then stops
			// at the blank-account check.
			if(names.Length > 0)
			{
				this.comboARAccount.Properties.Items.AddRange(names);
				// The saved account is used only if that parameter is enabled; otherwise the first
				// listed account becomes the default.
				if(companyParm.StatementARAccount.Enabled)
					this.comboARAccount.EditValue = companyParm.StatementARAccount.ParmValue;
				else
					this.comboARAccount.EditValue = names[0];
			}
		}

		private void comboDate_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Compares against the literal "Custom", unlike the load handler, which asks
			// DALROTIXDate.IsCustomDate.
			if((string)this.comboDate.EditValue == "Custom")
				this.dateBegin.Enabled = this.dateEnd.Enabled = true;
			else
				this.dateBegin.Enabled = this.dateEnd.Enabled = false;

		}

		private void dateBegin_EditValueChanged(object sender, System.EventArgs e)
		{
			// Both pickers share this handler. Raising the end date to match the start, then
			// setting MinValue, keeps the range from ever running backwards.
			if(this.dateBegin.DateTime > this.dateEnd.DateTime)
				this.dateEnd.DateTime = this.dateBegin.DateTime;

			// Example: begin 5 March and end 1 March moves end to 5 March, and MinValue becomes 5
			// March.
			this.dateEnd.Properties.MinValue = dateBegin.DateTime;
		}

		private void btnLoad_Click(object sender, System.EventArgs e)
		{
			// StatusWait is paired with StatusClose in the outer finally, so the status closes
			// even after the error dialog.
			this.StatusWait("Loading orders...");
			try
			{
				Filter dateRange; 
				try
				{
					// A custom choice filters by the two pickers; any other choice passes the
					// named date macro found by DALROTIXDate.Search.
					if(DALROTIXDate.IsCustomDate(this.comboDate.EditValue as string))
						dateRange = new Filter(dateBegin.DateTime, dateEnd.DateTime);
					else
						dateRange = new Filter(enFilterType.DateMacro, 
												DALROTIXDate.Search(this.comboDate.EditValue.ToString()));
					// Replaces the dataset object, so the grid is rebound to its InvoiceData table
					// below. The designer binding still points at the old instance.
					dsSalesOrders = Order.DataList(companyParm.CurrentSession, enObjectType.ARSalesOrder, dateRange);
					// The processing and selection buttons stay disabled until a load succeeds. On
					// failure only the processing buttons are turned off again.
					btnProcessAll.Enabled = btnProcessSelected.Enabled = true;
					btnSelectAll.Enabled = btnClearSelect.Enabled = true;
					// The grid is bound to the table itself, so no DataMember is needed for the
					// new dataset.
					dgOrders.DataSource = dsSalesOrders.InvoiceData;
				}
				catch(Exception exc)
				{
					// If DataList throws, dsSalesOrders and the grid keep the previous load, and
					// Select All and Clear Select keep their earlier state.
					btnProcessAll.Enabled = btnProcessSelected.Enabled = false;
					using(DALROTIXError error = new DALROTIXError(exc, "Cannot load orders"))
					{
						error.ShowDialog();
					}
					
				}
			}
			finally
			{
				this.StatusClose();
			}
		}

		/// <summary>
		/// The designer gives this button DialogResult Cancel.
		/// </summary>
		private void btnExit_Click(object sender, System.EventArgs e)
		{
			// These option choices are saved only through the Exit button; closing the window any
			// other way keeps the previous values.
			companyParm.GenerateCombine.Enabled = chkCombine.Checked;
			companyParm.GenerateToBePrinted.Enabled = chkToBePrinted.Checked;
			companyParm.GenerateToBeEmailed.Enabled = chkToBeEmailed.Checked;


			// Closing raises FormClosing, which also saves the A/R account and unsubscribes.
			this.Close();
		}

		/// <summary>
		/// Selection lives in the view, and the process-selected path reads it back with
		/// GetSelectedRows.
		/// </summary>
		private void btnSelectAll_Click(object sender, System.EventArgs e)
		{
			gridView1.SelectAll();
		}

		private void btnClearSelect_Click(object sender, System.EventArgs e)
		{
			gridView1.ClearSelection();
		}

		private void btnProcessAll_Click(object sender, System.EventArgs e)
		{
			generateInvoice(true);
		}

		private void btnProcessSelected_Click(object sender, System.EventArgs e)
		{
			generateInvoice(false);
		}

		/// <summary>
		/// Builds the order list from grid rows, then calls Process, so invoices are created only
		/// after every chosen row was handed over. A failure while listing rows shows an error and
		/// returns before any invoice is generated.
		/// </summary>
		private void generateInvoice(bool all)
		{
			// EditValue holds an item that Load added to the list, which is why the value is cast
			// to string.
			string arAccount = (string)this.comboARAccount.EditValue;
			// Checked before any status or progress UI starts, so a blank account stops here with
			// nothing to close.
			if(DALROTIXConvert.IsBlank(arAccount))
			{
				DALROTIXError.Stop("Please select an A/R account");
				return;
			}

			
						
			StatusWait("Locating orders");
			// Collects the processing messages, shown only after Process completes.
			DALROTIXResult result = new DALROTIXResult("Processing Results", "InvoiceGenerate", (DALROTIXParmUser)companyParm.ApplicationParm);
			// Holds every setting and the order list built below; Process uses them later.
			ZalteViaGenerate invoiceGenerate = new ZalteViaGenerate(companyParm, result);
			try
			{
				// The text "(auto)" set on load is passed through unchanged. After processing, the
				// box is refilled from NextInvoiceRefNum, so a second run continues from where the
				// first stopped.
				invoiceGenerate.NextInvoiceRefNum = txtStartInvoice.Text;
				invoiceGenerate.Combine = chkCombine.Checked;
				invoiceGenerate.InvoiceDate = dateInvoiceDate.DateTime;
				invoiceGenerate.MarkIsToBePrinted = this.chkToBePrinted.Checked;
				invoiceGenerate.MarkIsToBeEmailed = this.chkToBeEmailed.Checked;
				invoiceGenerate.ARAccount = (string) this.comboARAccount.EditValue;

				// MainView is gridView1, which the designer assigned.
				DevExpress.XtraGrid.Views.Grid.GridView grid = (GridView)dgOrders.MainView;

				// When all is true, rows are read by data row handle 0..DataRowCount-1 in the view's
				// current order; otherwise by selected row handles. With nothing selected the
				// progress bar starts at zero and the list stays empty.
				if(all)
				{
					// Counts data rows only, so group rows are not in the total.
					ProgBarStart(grid.DataRowCount);

					// process all orders
					for(int i=0; i<grid.DataRowCount; i++)
					{
						ProgBarStep();
						// For data rows, the row handle equals the index, so i is both the handle
						// and the position.
						invoiceGenerate.BuildOrderList(grid.GetDataRow(i), i);
					}
				}
				else
				{
					ProgBarStart(grid.GetSelectedRows().Length);

					// loop through selected orders
					foreach(int handle in grid.GetSelectedRows())
					{
						// The grid's row handle is passed along with the row, as the loop index is
						// in the process-all branch.
						ProgBarStep();
						invoiceGenerate.BuildOrderList(grid.GetDataRow(handle), handle);
					}
				}

				// This changes the open status text; the status stays open until the second
				// finally.
				StatusMessage("Generating invoices");

			}
			catch(Exception e)
			{
				// Closed here because the return skips the later finally, which would otherwise
				// close it.
				StatusClose();
				using(DALROTIXError error = new DALROTIXError("Cannot complete processing", e, helpBaseForm.HelpNamespace))
				{
					error.ShowDialog();
				}
				return;
			}
			finally
			{
				// Runs on both paths, so the progress bar ends before Process starts or after the
				// error dialog.
				ProgBarEnd();
			}

			// No catch here: an exception from Process or Show escapes to the caller, but the
			// finally still closes the status and copies back the next reference number.
			try
			{
				// Runs only when every row was listed without an exception.
				invoiceGenerate.Process();
				result.Show();
			}
			finally
			{
				this.StatusClose();
				this.txtStartInvoice.Text = invoiceGenerate.NextInvoiceRefNum;
			}
		}

		/// <summary>
		/// Static because it only pushes the refreshed item data into OrderDetail. The constructor
		/// calls it once so the data is current before the first event fires.
		/// </summary>
		private static void ItemDataRefreshing(DALROTIXDatasetEventArgs e)
		{
			// The event data is passed into OrderDetail's static setter, so it is shared by
			// everything that uses OrderDetail.
			DALROTIXDatasetItem Data = e.Data as DALROTIXDatasetItem;
			DALROTIX.Quick.OrderDetail.SetItemData(Data.Data);
		}

		/// <summary>
		/// Runs however the form closes, after the Exit handler when Exit is used.
		/// </summary>
		private void InvoiceGenerate_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Runs on every close, including through Exit, so the chosen A/R account becomes the
			// default next time.
			companyParm.StatementARAccount.Value = this.comboARAccount.EditValue as string;


			// Unsubscribe usage of the Item Data event
			ItemData.UnsubscribeEvent(new DALROTIXDatasetEventHandler(ItemDataRefreshing));	
		}

	} // class InvoiceGenerate



} // namespace DALROTIX
