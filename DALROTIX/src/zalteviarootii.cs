/*
 * Main window of the add-on. When setupCompany gets a successful licence check, it builds the
 * company parameter set, runs the setup wizard the first time, switches the settings-dependent
 * menu entries on, shows or hides the optional ones, and creates one item dataset and one customer
 * dataset. Those datasets and the parameter set are then handed to every window the menu opens.
 * Some menu entries open a modal template editor built from a sample dataset, a report template
 * and a DALROTIXReportExpress under one form name. The others open modeless working windows. The
 * handlers read companyParm, so setupOpt1 enables them only after it exists.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;

using DALROTIX;
using DALROTIX.Quick;

namespace DALROTIX
{
	/// <summary>
	/// Main window of the add-on. It checks the licence, loads company settings and lists, and
	/// opens the order, report, statement and form-editing windows from its menu bar.
	/// </summary>
	public class ZalteViaRootII : CCRQAppBase
	{
		private System.ComponentModel.IContainer components;
		private BarButtonItem mnuRefreshItem;
		private DevExpress.XtraBars.BarButtonItem mnuRefreshCustomer;
		private BarButtonItem mnuPreferences;
		private BarSubItem mnuForms;
		private BarButtonItem mnuFormsOrder;
		private BarButtonItem mnuFormsNafta;
		private BarButtonItem mnuFormsAggregate;
		private BarButtonItem mnuFormsCIS;
		private BarButtonItem mnuFormsStatement;
		private BarButtonItem mnuOrderProcessing;
		private BarButtonItem mnuJalvovio;
		private BarButtonItem mnuGenerate;
		private BarSubItem mnuReports;
		private BarButtonItem mnuReportsAggregate;
		private BarButtonItem mnuStatement;
		private DevExpress.XtraBars.Bar mnuBarInvoice;
		private BarButtonItem mnuReportsOrderItems;
		private DevExpress.XtraBars.BarButtonItem mnuFormsOrderItem;
		private DevExpress.XtraBars.BarButtonItem mnuReportsCustomerItems;
		private DevExpress.XtraBars.BarSubItem mnuEditOrderMenu;
		private DevExpress.XtraBars.BarButtonItem mnuOrderFormSimple;
		private BarButtonItem barButtonItem1;
		private BarButtonItem mnuFormsCustomerItem;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
		/// <summary>
		/// Company settings built in setupCompany after a successful licence check and left null
		/// otherwise. MenuActivate, the preferences dialog and every opened window read it.
		/// </summary>
		private ZalteViaParmCommon companyParm;
		/// <summary>
		/// Shared item dataset, built once in setupCompany and handed to the order processing,
		/// generate and report windows.
		/// </summary>
		private DALROTIXDatasetItem companyItemData;
		/// <summary>
		/// Shared customer dataset, built once in setupCompany and handed to the order processing
		/// and customer item windows.
		/// </summary>
		private DALROTIXDatasetCustomer companyCustomerData;
        /// <summary>
        /// Disposes the designer components, then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		/// <summary>
		/// Builds the menu items and links them into the refresh submenu, the Forms and Reports
		/// submenus and the Invoice bar, then wires each click to its handler. MaxItemId is 76, one
		/// above the highest item Id used here (75).
		/// </summary>
		private void InitializeComponent()
		{
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm1), true, true);
            this.mnuRefreshItem = new DevExpress.XtraBars.BarButtonItem();
            this.mnuRefreshCustomer = new DevExpress.XtraBars.BarButtonItem();
            this.mnuPreferences = new DevExpress.XtraBars.BarButtonItem();
            this.mnuForms = new DevExpress.XtraBars.BarSubItem();
            this.mnuEditOrderMenu = new DevExpress.XtraBars.BarSubItem();
            this.mnuFormsOrder = new DevExpress.XtraBars.BarButtonItem();
            this.mnuOrderFormSimple = new DevExpress.XtraBars.BarButtonItem();
            this.mnuFormsNafta = new DevExpress.XtraBars.BarButtonItem();
            this.mnuFormsAggregate = new DevExpress.XtraBars.BarButtonItem();
            this.mnuFormsCIS = new DevExpress.XtraBars.BarButtonItem();
            this.mnuFormsStatement = new DevExpress.XtraBars.BarButtonItem();
            this.mnuFormsOrderItem = new DevExpress.XtraBars.BarButtonItem();
            this.mnuFormsCustomerItem = new DevExpress.XtraBars.BarButtonItem();
            this.mnuOrderProcessing = new DevExpress.XtraBars.BarButtonItem();
            this.mnuJalvovio = new DevExpress.XtraBars.BarButtonItem();
            this.mnuGenerate = new DevExpress.XtraBars.BarButtonItem();
            this.mnuReports = new DevExpress.XtraBars.BarSubItem();
            this.mnuReportsAggregate = new DevExpress.XtraBars.BarButtonItem();
            this.mnuReportsOrderItems = new DevExpress.XtraBars.BarButtonItem();
            this.mnuReportsCustomerItems = new DevExpress.XtraBars.BarButtonItem();
            this.mnuStatement = new DevExpress.XtraBars.BarButtonItem();
            this.mnuBarInvoice = new DevExpress.XtraBars.Bar();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.BaseFormBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProviderBase)).BeginInit();
            this.SuspendLayout();
            // 
            // mnuRefresh
            // 
            this.mnuRefresh.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuRefreshItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuRefreshCustomer)});
            // 
            // BaseFormBarManager
            // 
            this.BaseFormBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.mnuBarInvoice});
            this.BaseFormBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.mnuRefreshItem,
            this.mnuRefreshCustomer,
            this.mnuPreferences,
            this.mnuForms,
            this.mnuFormsOrder,
            this.mnuFormsNafta,
            this.mnuFormsAggregate,
            this.mnuFormsCIS,
            this.mnuFormsStatement,
            this.mnuOrderProcessing,
            this.mnuJalvovio,
            this.mnuGenerate,
            this.mnuReports,
            this.mnuReportsAggregate,
            this.mnuStatement,
            this.mnuReportsOrderItems,
            this.mnuFormsOrderItem,
            this.mnuReportsCustomerItems,
            this.barButtonItem1,
            this.mnuEditOrderMenu,
            this.mnuOrderFormSimple,
            this.mnuFormsCustomerItem});
            this.BaseFormBarManager.MaxItemId = 76;
            // 
            // sbarStatus
            // 
            this.sbarStatus.OptionsBar.AllowQuickCustomization = false;
            this.sbarStatus.OptionsBar.DrawDragBorder = false;
            this.sbarStatus.OptionsBar.UseWholeRow = true;
            // 
            // mnuRefreshItem
            // 
            this.mnuRefreshItem.Caption = "Item List";
            this.mnuRefreshItem.Id = 54;
            this.mnuRefreshItem.Name = "mnuRefreshItem";
            this.mnuRefreshItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuRefreshItem_ItemClick);
            // 
            // mnuRefreshCustomer
            // 
            this.mnuRefreshCustomer.Caption = "Customer List";
            this.mnuRefreshCustomer.Id = 55;
            this.mnuRefreshCustomer.Name = "mnuRefreshCustomer";
            this.mnuRefreshCustomer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuRefreshCustomer_ItemClick);
            // 
            // mnuPreferences
            // 
            this.mnuPreferences.Caption = "&Preferences";
            this.mnuPreferences.Id = 56;
            this.mnuPreferences.Name = "mnuPreferences";
            this.mnuPreferences.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuPreferences_ItemClick);
            // 
            // mnuForms
            // 
            this.mnuForms.Caption = "Forms";
            this.mnuForms.Id = 57;
            this.mnuForms.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuEditOrderMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFormsNafta),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFormsAggregate),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFormsCIS),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFormsStatement),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFormsOrderItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFormsCustomerItem)});
            this.mnuForms.Name = "mnuForms";
            // 
            // mnuEditOrderMenu
            // 
            this.mnuEditOrderMenu.Caption = "Order Forms";
            this.mnuEditOrderMenu.Id = 73;
            this.mnuEditOrderMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuFormsOrder),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuOrderFormSimple)});
            this.mnuEditOrderMenu.Name = "mnuEditOrderMenu";
            // 
            // mnuFormsOrder
            // 
            this.mnuFormsOrder.Caption = "Edit Order Forms";
            this.mnuFormsOrder.Id = 58;
            this.mnuFormsOrder.Name = "mnuFormsOrder";
            this.mnuFormsOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuFormsOrder_ItemClick);
            // 
            // mnuOrderFormSimple
            // 
            this.mnuOrderFormSimple.Caption = "Edit Simple Order Forms";
            this.mnuOrderFormSimple.Id = 74;
            this.mnuOrderFormSimple.Name = "mnuOrderFormSimple";
            this.mnuOrderFormSimple.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuOrderFormSimple_ItemClick);
            // 
            // mnuFormsNafta
            // 
            this.mnuFormsNafta.Caption = "Edit NAFTA Forms";
            this.mnuFormsNafta.Id = 59;
            this.mnuFormsNafta.Name = "mnuFormsNafta";
            this.mnuFormsNafta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuFormsNafta_ItemClick);
            // 
            // mnuFormsAggregate
            // 
            this.mnuFormsAggregate.Caption = "Edit Aggregate Report";
            this.mnuFormsAggregate.Id = 60;
            this.mnuFormsAggregate.Name = "mnuFormsAggregate";
            this.mnuFormsAggregate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuFormsAggregate_ItemClick);
            // 
            // mnuFormsCIS
            // 
            this.mnuFormsCIS.Caption = "Edit CIS Forms";
            this.mnuFormsCIS.Id = 61;
            this.mnuFormsCIS.Name = "mnuFormsCIS";
            this.mnuFormsCIS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuFormsCIS_ItemClick);
            // 
            // mnuFormsStatement
            // 
            this.mnuFormsStatement.Caption = "Edit Statement Forms";
            this.mnuFormsStatement.Id = 62;
            this.mnuFormsStatement.Name = "mnuFormsStatement";
            this.mnuFormsStatement.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuFormsStatement_ItemClick);
            // 
            // mnuFormsOrderItem
            // 
            this.mnuFormsOrderItem.Caption = "Edit OrderItem Report";
            this.mnuFormsOrderItem.Id = 70;
            this.mnuFormsOrderItem.Name = "mnuFormsOrderItem";
            this.mnuFormsOrderItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuFormsOrderItem_ItemClick);
            // 
            // mnuFormsCustomerItem
            // 
            this.mnuFormsCustomerItem.Caption = "Edit CustomerItem Report";
            this.mnuFormsCustomerItem.Id = 75;
            this.mnuFormsCustomerItem.Name = "mnuFormsCustomerItem";
            this.mnuFormsCustomerItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuFormsCustomerItem_ItemClick);
            // 
            // mnuOrderProcessing
            // 
            this.mnuOrderProcessing.Caption = "&Order Processing";
            this.mnuOrderProcessing.Id = 63;
            this.mnuOrderProcessing.Name = "mnuOrderProcessing";
            this.mnuOrderProcessing.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuOrderProcessing_ItemClick);
            // 
            // mnuJalvovio
            // 
            this.mnuJalvovio.Caption = "Jalvovio";
            this.mnuJalvovio.Id = 64;
            this.mnuJalvovio.Name = "mnuJalvovio";
            this.mnuJalvovio.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuJalvovio_ItemClick);
            // 
            // mnuGenerate
            // 
            this.mnuGenerate.Caption = "&Generate";
            this.mnuGenerate.Id = 65;
            this.mnuGenerate.Name = "mnuGenerate";
            this.mnuGenerate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuGenerate_ItemClick);
            // 
            // mnuReports
            // 
            this.mnuReports.Caption = "&Reports";
            this.mnuReports.Id = 66;
            this.mnuReports.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuReportsAggregate),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuReportsOrderItems),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuReportsCustomerItems)});
            this.mnuReports.Name = "mnuReports";
            // 
            // mnuReportsAggregate
            // 
            this.mnuReportsAggregate.Caption = "Aggregate Order";
            this.mnuReportsAggregate.Id = 67;
            this.mnuReportsAggregate.Name = "mnuReportsAggregate";
            this.mnuReportsAggregate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuAggregateOrder_ItemClick);
            // 
            // mnuReportsOrderItems
            // 
            this.mnuReportsOrderItems.Caption = "Order Items";
            this.mnuReportsOrderItems.Id = 69;
            this.mnuReportsOrderItems.Name = "mnuReportsOrderItems";
            this.mnuReportsOrderItems.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuReportsOrderItems_ItemClick);
            // 
            // mnuReportsCustomerItems
            // 
            this.mnuReportsCustomerItems.Caption = "Customer Items";
            this.mnuReportsCustomerItems.Id = 71;
            this.mnuReportsCustomerItems.Name = "mnuReportsCustomerItems";
            this.mnuReportsCustomerItems.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuReportsCustomerItems_ItemClick);
            // 
            // mnuStatement
            // 
            this.mnuStatement.Caption = "Statements";
            this.mnuStatement.Id = 68;
            this.mnuStatement.Name = "mnuStatement";
            this.mnuStatement.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuStatement_ItemClick);
            // 
            // mnuBarInvoice
            // 
            this.mnuBarInvoice.BarName = "Invoice";
            this.mnuBarInvoice.DockCol = 1;
            this.mnuBarInvoice.DockRow = 0;
            this.mnuBarInvoice.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.mnuBarInvoice.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuPreferences),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuForms),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuOrderProcessing),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuReports),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuStatement),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuGenerate),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuJalvovio)});
            this.mnuBarInvoice.Offset = 258;
            this.mnuBarInvoice.OptionsBar.MultiLine = true;
            this.mnuBarInvoice.Text = "Custom 4";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 72;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // ZalteViaRootII
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(677, 560);
            this.Name = "ZalteViaRootII";
            this.helpBaseForm.SetShowHelp(this, true);
            this.Load += new System.EventHandler(this.ZalteViaRootII_Load);
            ((System.ComponentModel.ISupportInitialize)(this.BaseFormBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProviderBase)).EndInit();
            this.ResumeLayout(false);

		}

		/// <summary>
		/// The arguments are passed to the base form, and the designer items are created before the
		/// icon is read.
		/// </summary>
		public ZalteViaRootII (string[] args)
		: base(args)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// The icon is read from this form's own resources and handed to DALROTIXFormControl, so
			// other forms can use it.
			System.Resources.ResourceManager res = new System.Resources.ResourceManager(typeof(ZalteViaRootII));
			System.Drawing.Icon ico = ((System.Drawing.Icon)(res.GetObject("$this.Icon")));
			DALROTIXFormControl.SetIcon(ico);
		}

		protected override void setupCompany()
		{
            try
            {
                // The wait form and status text come up before the licence check and are closed in
                // the finally block. They close on success, in trial mode, after a permission
                // error, and when any other exception passes through.
                splashScreenManager1.ShowWaitForm();
                StatusMainWait("Setting things up...");

                LicenseHelper license = new LicenseHelper();
				license.Required();
				// Only a successful check sets up the company; a failed check or a
				// NoLicenseException below leaves companyParm and both datasets null, and
				// setupOpt1 is never called from this method in that case.
				if (license.Check(false))
				{
					// actual mode
					DALROTIXInfo.CurrentInfo.LicenseSetup(license.Username, license.Organization, license.Serialnumber);

					// companyParm is rebuilt each time this branch runs, while the datasets below
					// are kept. Windows opened afterwards get the new parameter set together with
					// the old datasets.
					companyParm = new ZalteViaParmCommon(DALROTIXInfo.CurrentInfo.ApplicationName, parmApplication, helpBaseForm.HelpNamespace);
					if (companyParm.IsNew)
					{
						// A new parameter set is saved before the wizard runs, so the wizard edits
						// settings that already exist and it is not shown again on the next start.
						companyParm.Save();
						installationWizardFinal();
					}
					// Menus are enabled and shown only after companyParm exists, because
					// MenuActivate and every menu handler read it.
					setupOpt1(true);
					MenuActivate();

					// The unit-of-measure list is loaded before the item dataset is built, and the
					// item-list refresh reloads it too, so both stay in step.
					UnitOfMeasure.GetUOMList();

					// The datasets are created only once; if setupCompany runs again, the existing
					// instances are kept and shared with the forms opened later.
					if (companyItemData == null)
					{
						companyItemData = new DALROTIXDatasetItem(this);
						// This flag is read only when the item dataset is first built. No code
						// here applies the inactive-items filter again after preferences change.
						if (companyParm.IncludeInactiveItems.Enabled)
						{
							companyItemData.AddFilter(new DALROTIX.Quick.Filter(enActiveStatus.All));
						}
						// Loaded now, so order lines know their items in every window.
						OrderDetail.SetItemData(companyItemData.Data);
					}

					if (companyCustomerData == null)
					{
						// Unlike the item dataset, the customer dataset gets no filter from
						// company settings here.
						companyCustomerData = new DALROTIXDatasetCustomer(this);
					}
				}
				else
				{
					// trial mode
					DALROTIXInfo.CurrentLogger.logAlways("Trial mode");
				}
			}
            catch (DeployLX.Licensing.v5.NoLicenseException)
            {
				// trial mode
				DALROTIXInfo.CurrentLogger.logAlways("Trial mode");
			}
            catch (DALROTIXPermissionException e1)
            {
                // Permission failures are reported and the method returns normally, so company
                // setup stays partly done.
                CCRQAppBase.displayPermissionError(e1);
            }
            finally
            {
                StatusMainClose();
                splashScreenManager1.CloseWaitForm();
            }
		}

		/// <summary>
		/// Switches the menu entries that need company settings on or off together.
		/// </summary>
		protected override void setupOpt1(bool value)
		{
			// The Reports submenu itself stays enabled, while its three entries follow value. The
			// Forms and refresh submenus are switched as a whole, so all their children follow
			// them.
			mnuPreferences.Enabled = value;
			mnuOrderProcessing.Enabled = value;
			mnuForms.Enabled = value;
			mnuReportsAggregate.Enabled = value;
			mnuRefresh.Enabled = value;
			mnuGenerate.Enabled = value;
			mnuReportsOrderItems.Enabled = value;
			mnuReportsCustomerItems.Enabled = value;
			mnuStatement.Enabled = value;
			mnuJalvovio.Enabled = value;
		}

		/// <summary>
		/// Modal, so setupCompany continues only after the wizard has closed.
		/// </summary>
		protected override void installationWizardFinal()
		{
			// The wizard edits the same companyParm instance that setupCompany goes on to use for
			// setupOpt1 and MenuActivate.
			using (ZalteViaWizard form = new ZalteViaWizard(companyParm))
			{
				form.ShowDialog();
			}
		}

		/// <summary>
		/// openCompany runs before the parameter window and help text are set, so the company is
		/// set up before the window is first shown.
		/// </summary>
		private void ZalteViaRootII_Load(object sender, System.EventArgs e)
		{
			openCompany();
			List<ParmletWindow> wins = new List<ParmletWindow>();
			// The explicit cast means parmApplication must be a DALROTIXParmUser here, or the cast
			// throws.
			wins.Add(new ParmletWindow("ZalteViaRoot", (DALROTIXParmUser)parmApplication, this));
			SetParmlet(wins.ToArray());
			InfoMessage =
				new string[] 
				{
					"ZalteVia provides a variety of features that will assist you",
					" with processing invoices, sales orders and estimates in QuickBooks. ",
					" Select the option that you want from the menu at the top.",
					"Order Processing can be used to calculate totals, process column",
					" information, and print orders.",
					"Generate is used to create invoices from multiple sales orders.",
					"Form is used to edit the form templates used to print orders.",
				};
		}

		/// <summary>
		/// Shows or hides the optional menu entries to match the current company settings, and
		/// registers custom field definitions for orders, items and customers. It must run again
		/// after preferences change.
		/// </summary>
		private void MenuActivate()
		{
			// SuppressCompanyAddress is a static member of DALROTIXReportEdit, so it applies to
			// every report editor opened after this call, not just to this window.
			DALROTIXReportEdit.SuppressCompanyAddress = companyParm.SuppressCompanyCountryFromAddress.Enabled;
			// The refresh submenu is always shown, whatever the settings. Only the four entries
			// below depend on flags.
			mnuRefresh.Visibility = BarItemVisibility.Always;
			// Each optional entry is shown with Always or hidden with Never according to its flag.
			// For example, with Generate off, mnuGenerate is hidden even though setupOpt1 left it
			// enabled.
			if (companyParm.Generate.Enabled)
			{
				mnuGenerate.Visibility = BarItemVisibility.Always;
			}
			else
			{
				mnuGenerate.Visibility = BarItemVisibility.Never;
			}
			if (companyParm.Nafta.Enabled)
			{
				mnuFormsNafta.Visibility = BarItemVisibility.Always;
			}
			else
			{
				mnuFormsNafta.Visibility = BarItemVisibility.Never;
			}
			if (companyParm.CustomCommunityIntegratedServices.Enabled)
			{
				mnuFormsCIS.Visibility = BarItemVisibility.Always;
			}
			else
			{
				mnuFormsCIS.Visibility = BarItemVisibility.Never;
			}
			if (companyParm.JalvovioGenerate.Enabled)
			{
				mnuJalvovio.Visibility = BarItemVisibility.Always;
			}
			else
			{
				mnuJalvovio.Visibility = BarItemVisibility.Never;
			}

			// The definitions are registered through static methods on Order, Item and Customer.
			// Running this again after preferences change registers them anew from the current
			// companyParm.
			Order.SetCustomFieldDefinitions(companyParm);
			Item.SetCustomFieldDefinitions(companyParm);
			Customer.SetCustomFieldDefinitions(companyParm);
		}

		private void mnuRefreshItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			// The item dataset is null in trial mode or before setup, so the refresh is skipped
			// then. The UOM list is still reloaded.
			if (companyItemData!=null)
				companyItemData.Refresh();
			// also reload UOM list
			UnitOfMeasure.GetUOMList();
		}

		private void mnuRefreshCustomer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Skipped when the customer dataset was never created.
			if (companyCustomerData!=null)
			{
				companyCustomerData.Refresh();
			}
		}

		private void mnuPreferences_ItemClick(object sender, ItemClickEventArgs e)
		{
			// The dialog result is ignored, so MenuActivate runs whether the user confirmed or
			// cancelled.
			using (ZalteViaPreference form = new ZalteViaPreference(companyParm))
			{
				form.ShowDialog();
			}
			// Reapplied after the preferences dialog closes so that visibility changes take effect
			// without a restart.
			MenuActivate();
		}

		/// <summary>
		/// Each form-editing handler follows the same pattern: a sample dataset, a report template
		/// and a DALROTIXReportExpress keyed by the form name, edited in a modal DALROTIXReportEdit.
		/// The using blocks dispose the dataset and report once the editor closes.
		/// </summary>
		private void mnuFormsOrder_ItemClick(object sender, ItemClickEventArgs e)
		{
			using (DALROTIXQuickInvoice dta = new DALROTIXQuickInvoice())
			{
				using (RptOrderForm rpt = new RptOrderForm())
				{
					DALROTIXReportExpress express = new DALROTIXReportExpress(ZalteViaParmCommon.OrderFormName, "Standard", companyParm, rpt);

					using (DALROTIXReportEdit form = new DALROTIXReportEdit(
						ZalteViaParmCommon.OrderFormName, enReportPrint.Copies, dta, companyParm, express))
					{
						form.ShowDialog();
					}
				}
			}
		}

		/// <summary>
		/// Same steps as the full order form, but the simple template is stored under
		/// OrderFormSimpleName.
		/// </summary>
		private void mnuOrderFormSimple_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
{
			using (DALROTIXQuickInvoice dta = new DALROTIXQuickInvoice())
			{
				using (rptOrderFormSimple rpt = new rptOrderFormSimple())
				{
					DALROTIXReportExpress express = new DALROTIXReportExpress(ZalteViaParmCommon.OrderFormSimpleName, "Standard", companyParm, rpt);

					using (DALROTIXReportEdit form = new DALROTIXReportEdit(
							  ZalteViaParmCommon.OrderFormSimpleName, enReportPrint.Copies, dta, companyParm, express))
					{
						form.ShowDialog();
					}
				}
			}
		}

		private void mnuFormsNafta_ItemClick(object sender, ItemClickEventArgs e)
		{
			using (DALROTIXQuickInvoice dta = new DALROTIXQuickInvoice())
			{
				using (rptNAFTA rpt = new rptNAFTA())
				{
					// The NAFTA form passes its form name as the second argument as well, where
					// other forms pass "Standard".
					DALROTIXReportExpress express = new DALROTIXReportExpress(ZalteViaParmCommon.NaftaFormName, ZalteViaParmCommon.NaftaFormName, companyParm, rpt);

					using (DALROTIXReportEdit form = new DALROTIXReportEdit(
							  ZalteViaParmCommon.NaftaFormName, enReportPrint.Copies, dta, companyParm, express))
					{
						form.ShowDialog();
					}
				}
			}
		}

		private void mnuFormsAggregate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			using (DALROTIXQuickInvoice dta = new DALROTIXQuickInvoice())
			{
				using (rptAggregate rpt = new rptAggregate())
				{
					// The aggregate form uses "Statement" as the second argument instead of
					// "Standard".
					DALROTIXReportExpress express = new DALROTIXReportExpress(ZalteViaParmCommon.AggregateFormName, "Statement", companyParm, rpt);

					using (DALROTIXReportEdit form = new DALROTIXReportEdit(
						ZalteViaParmCommon.AggregateFormName, enReportPrint.Copies, dta, companyParm, express))
					{
						form.ShowDialog();
					}
				}
			}
		}

		/// <summary>
		/// The CIS form uses its own sample dataset and template, and passes CISData.FormName as
		/// both name arguments, like the NAFTA form.
		/// </summary>
		private void mnuFormsCIS_ItemClick(object sender, ItemClickEventArgs e)
		{
			using (CISdtaReport dta = new CISdtaReport())
			{
				using (CISrptInvoices rpt = new CISrptInvoices())
				{
					DALROTIXReportExpress express = new DALROTIXReportExpress(CISData.FormName, CISData.FormName, companyParm, rpt);

					using (DALROTIXReportEdit form = new DALROTIXReportEdit(
						CISData.FormName, enReportPrint.Copies, dta, companyParm, express))
					{
						form.ShowDialog();
					}
				}
			}
		}

		private void mnuFormsStatement_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			using (dtaStatement dta = new dtaStatement())
			{
				using (rptStatement rpt = new rptStatement())
				{
					// The aggregate form passes "Statement" as the second argument, while this
					// statement form passes "Standard".
					DALROTIXReportExpress express = new DALROTIXReportExpress(ZalteViaParmCommon.StatementFormName, "Standard", companyParm, rpt);

					using (DALROTIXReportEdit form = new DALROTIXReportEdit(
						ZalteViaParmCommon.StatementFormName, enReportPrint.Copies, dta, companyParm, express))
					{
						form.ShowDialog();
					}
				}
			}
		}

		/// <summary>
		/// Opened modeless and not disposed here, so several processing windows can be open at
		/// once. They share the same item and customer datasets.
		/// </summary>
		private void mnuOrderProcessing_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ZalteViaClassic form = new ZalteViaClassic(companyParm, companyItemData, companyCustomerData);
			form.Show();
		}

		private void mnuJalvovio_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// This window gets only companyParm and no shared dataset.
			JalvovioInvoiceGenerate form = new JalvovioInvoiceGenerate(companyParm);
			form.Show();
		}

		private void mnuGenerate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// This window gets the shared item dataset but not the customer dataset.
			InvoiceGenerate form = new InvoiceGenerate(companyParm, companyItemData);
			form.Show();
		}

		private void mnuAggregateOrder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Opened from Reports > Aggregate Order, not from the Forms menu. The window is
			// modeless and gets only companyParm.
			Aggregate form = new Aggregate(companyParm);
			form.Show();
		}

		private void mnuStatement_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// The type is fully qualified to the DALROTIX.Quick namespace. The window is modeless
			// and built from companyParm alone.
			DALROTIX.Quick.Statement form = new DALROTIX.Quick.Statement(companyParm);
			form.Show();
		}

		private void mnuReportsOrderItems_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// The item dataset comes first here and companyParm second, the reverse of the
			// ReportCustomerItem call below.
			ReportOrderItems form = new ReportOrderItems(companyItemData, companyParm);
			form.Show();
		}

		private void mnuFormsOrderItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			using (dtaOrderItem dta = new dtaOrderItem())
			{
				using (rptOrderItem rpt = new rptOrderItem())
				{
					// The order item template is edited against a dtaOrderItem sample and saved
					// under ReportOrderItemName.
					DALROTIXReportExpress express = new DALROTIXReportExpress(ZalteViaParmCommon.ReportOrderItemName, "Standard", companyParm, rpt);

					using (DALROTIXReportEdit form = new DALROTIXReportEdit(
									  ZalteViaParmCommon.ReportOrderItemName, enReportPrint.Copies, dta, companyParm, express))
					{
						form.ShowDialog();
					}
				}
			}
		}

		private void mnuReportsCustomerItems_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// companyParm comes first, then the customer dataset, then the item dataset.
			ReportCustomerItem form = new ReportCustomerItem(companyParm, companyCustomerData, companyItemData);
			form.Show();
		}

		private void mnuFormsCustomerItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Both branches save under ReportCustomerItemName, so the preferred-meats setting
			// picks which dataset and template are edited for the same form name.
			if (companyParm.CustomPreferredMeats.Enabled)
			{
				// The meat variant pairs dsCustomerItemMeat with rptCustomerItemPreferred.
				using (dsCustomerItemMeat dta = new dsCustomerItemMeat())
				{
					using (rptCustomerItemPreferred rpt = new rptCustomerItemPreferred())
					{
						DALROTIXReportExpress express = new DALROTIXReportExpress(ZalteViaParmCommon.ReportCustomerItemName, "Standard", companyParm, rpt);

						using (DALROTIXReportEdit form = new DALROTIXReportEdit(
										  ZalteViaParmCommon.ReportCustomerItemName, enReportPrint.Copies, dta, companyParm, express))
						{
							form.ShowDialog();
						}
					}
				}
			}
			else
			{
				// This default pair, dsCustomerItem with rptCustomerItem, is used when
				// CustomPreferredMeats is off.
				using (dsCustomerItem dta = new dsCustomerItem())
				{
					using (rptCustomerItem rpt = new rptCustomerItem())
					{
						DALROTIXReportExpress express = new DALROTIXReportExpress(ZalteViaParmCommon.ReportCustomerItemName, "Standard", companyParm, rpt);

						using (DALROTIXReportEdit form = new DALROTIXReportEdit(
										  ZalteViaParmCommon.ReportCustomerItemName, enReportPrint.Copies, dta, companyParm, express))
						{
							form.ShowDialog();
						}
					}
				}
			}
		}
	}
}
