/*
 * Order Processing window: loads orders of one type and date range into a grid, then runs a
 * processor over chosen rows. btnLoad builds a date filter and a record type from the two combos,
 * loads dsOrders and binds it, enabling the run buttons. Changing the order type disables them
 * until the next load. Process builds one processor per run, feeds it each row with a shared print
 * set, prints, shows the result log and saves the window's choices to the settings. The item-data
 * subscription made on construction keeps OrderDetail's item data current until the window closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using DALROTIX;
using DALROTIX.Quick;

namespace DALROTIX
{
    /// <summary>
    /// Order Processing: loads the orders of one type and date range and runs the processor the
    /// settings choose over all or the selected ones, printing the order forms when asked.
    /// </summary>
    public class ZalteViaClassic : BaseIIForm
    {
        private ZalteViaParmCommon companyParm;
        private DALROTIXDatasetItem ItemData;
        private DALROTIXDatasetCustomer customerData;
        private DALROTIXQuickInvoice dsOrders;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.ComboBoxEdit comboOrderType;
        private DevExpress.XtraEditors.ComboBoxEdit comboDate;
        private DevExpress.XtraEditors.DateEdit dateBegin;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private DevExpress.XtraEditors.SimpleButton btnLoad;
        private DevExpress.XtraGrid.GridControl dgOrders;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colRefNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colTransDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerFullName;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colMemo;
        private DevExpress.XtraEditors.SimpleButton btnProcessAll;
        private DevExpress.XtraEditors.SimpleButton btnProcessSelected;
        private DevExpress.XtraEditors.SimpleButton btnSelectAll;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnGlobal;
        private DevExpress.XtraEditors.SimpleButton btnCIS;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraTab.XtraTabControl tabOptions;
        private DevExpress.XtraTab.XtraTabPage tabPrint;
        private DevExpress.XtraTab.XtraTabPage tabOptimize;
        private DevExpress.XtraEditors.CheckEdit chkPrint;
        private DevExpress.XtraEditors.CheckEdit chkSalesTax;
        private DevExpress.XtraEditors.ComboBoxEdit comboOrderForm;
        private DevExpress.XtraEditors.RadioGroup rgOptimize;

        /// <summary>
        /// InitializeComponent must run first, because the grid parmlet below is given dgOrders,
        /// which is null until then.
        /// </summary>
        public ZalteViaClassic(ZalteViaParmCommon inParm, DALROTIXDatasetItem inItemData, DALROTIXDatasetCustomer inCustomerData)
        {
            InitializeComponent();

            companyParm = inParm;
            customerData = inCustomerData;
            // The grid's layout is saved and restored under the key "ZalteViaClassic".
            SetParmlet(new ParmletGrid("ZalteViaClassic", companyParm.ApplicationParm, dgOrders, this));

            ItemData = inItemData;
            // Called once directly, so OrderDetail has the current item data before any refresh
            // event fires.
            ItemDataRefreshing(new DALROTIXDatasetEventArgs(ItemData));
            ItemData.SubscribeEvent(new DALROTIXDatasetEventHandler(ItemDataRefreshing));

            // Shown as the window's help text.
            this.EnableActivity = true;
            this.InfoMessage = new string[] {
                        "Load the orders of a type and date range, then process",
                        " all of them or the selected ones with your settings:",
                        " sorting, totals and calculations, and form printing."
                    };
        }

        #region Dispose - Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }
        #endregion

        private void ZalteViaClassic_Load(object sender, EventArgs e)
        {
            // The date choices come from DALROTIXDate, and the default is the saved setting. Both
            // pickers start at today and are editable only when the choice is a custom date.
            this.comboDate.Properties.Items.AddRange(DALROTIXDate.DisplayNames);
            this.comboDate.EditValue = companyParm.DateDefault.ParmValue;
            this.dateEnd.DateTime = this.dateBegin.DateTime = DateTime.Today;
            this.dateBegin.Enabled = this.dateEnd.Enabled = DALROTIXDate.IsCustomDate(this.comboDate.EditValue as string);

            // The saved order type is selected without reloading; the run buttons stay disabled
            // until Load Orders succeeds.
            this.comboOrderType.EditValue = companyParm.OrderType.ParmValue;

            // Forms: "Standard" first, then the saved forms of the kind the settings print with.
            string[] formList;
            new DALROTIXReportExpress(companyParm.UseSimpleForm.Enabled ? ZalteViaParmCommon.OrderFormSimpleName : ZalteViaParmCommon.OrderFormName,
                companyParm).List(out formList, null);
            this.comboOrderForm.Properties.Items.Add("Standard");
            if (formList != null && formList.Length > 0)
                this.comboOrderForm.Properties.Items.AddRange(formList);
            this.comboOrderForm.EditValue = companyParm.InvoiceForm.ParmValue;
            this.chkPrint.Checked = companyParm.FormPrint.Enabled;
            this.chkSalesTax.Checked = companyParm.FormSalesTax.Enabled;

            // The saved optimize setting is normalised by testOptimize. Its text selects the radio
            // item whose value matches.
            this.rgOptimize.EditValue = ZalteViaParmCommon.testOptimize(companyParm.Optimize.ParmValue).ToString();
            // With the tab removed, NewProcess takes the optimize option from the saved setting
            // instead of the radio group.
            if (!companyParm.ShowOptimize.Enabled)
                this.tabOptions.TabPages.Remove(this.tabOptimize);

            this.btnCIS.Visible = companyParm.CustomCommunityIntegratedServices.Enabled;
        }

        private void comboDate_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.dateBegin.Enabled = this.dateEnd.Enabled = DALROTIXDate.IsCustomDate(this.comboDate.EditValue as string);
        }

        private void comboOrderType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rows of one type must not be looked up as another, so processing waits for a reload.
            btnProcessAll.Enabled = btnProcessSelected.Enabled = btnGlobal.Enabled = btnCIS.Enabled = false;
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            this.StatusWait("Loading orders...");
            try
            {
                Filter dateFilter;
                // A custom choice uses the two pickers as the range. Any other choice is resolved
                // by DALROTIXDate.Search from its display name.
                if (DALROTIXDate.IsCustomDate(this.comboDate.EditValue as string))
                    dateFilter = new Filter(this.dateBegin.DateTime, this.dateEnd.DateTime);
                else
                    dateFilter = new Filter(enFilterType.DateRange, DALROTIXDate.Search(this.comboDate.EditValue.ToString()));

                enObjectType listType;
                // The upper-cased display text picks the record type. For example, "Credit Memo"
                // becomes "CREDIT MEMO", giving CREDITMEMO. "Invoice", a null value or any
                // unmatched text falls back to INVOICE.
                switch ((this.comboOrderType.EditValue as string ?? "").ToUpper())
                {
                    case "SALES ORDER": listType = enObjectType.SALESORDER; break;
                    case "ESTIMATE": listType = enObjectType.ESTIMATE; break;
                    case "CREDIT MEMO": listType = enObjectType.CREDITMEMO; break;
                    default: listType = enObjectType.INVOICE; break;
                }
                Order.SetCustomFieldDefinitions(companyParm);
                dsOrders = Order.DataList(companyParm.CurrentSession, listType, dateFilter);

                // Global Markup is enabled only after loading estimates; CIS and the two Process
                // buttons are enabled for every type.
                this.btnProcessAll.Enabled = this.btnProcessSelected.Enabled = this.btnCIS.Enabled = true;
                this.btnGlobal.Enabled = listType == enObjectType.ESTIMATE;
                // The grid columns bind to RefNumber, TransDate, CustomerFullName, AmountTotal and
                // Memo of InvoiceData.
                dgOrders.DataSource = dsOrders.InvoiceData;
            }
            catch (Exception ex)
            {
                // If DataList throws, dsOrders and the grid keep the previous load. Disabling the
                // buttons stops those earlier rows from being processed under the newly chosen
                // type.
                this.btnProcessAll.Enabled = this.btnProcessSelected.Enabled = this.btnGlobal.Enabled = this.btnCIS.Enabled = false;
                using (DALROTIXError dlog = new DALROTIXError(ex, "Cannot load orders"))
                    dlog.ShowDialog();
            }
            finally
            {
                this.StatusClose();
            }
        }

        private void btnProcessAll_Click(object sender, EventArgs e)
        {
            Process(true);
        }

        private void btnProcessSelected_Click(object sender, EventArgs e)
        {
            Process(false);
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            gridView1.SelectAll();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            gridView1.ClearSelection();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The rows to work on: all grid rows, or the selected ones.
        /// </summary>
        private int[] WorkRows(bool all)
        {
            // Both branches give grid row handles. With all true and 3 rows loaded, this returns
            // 0, 1 and 2 in the grid's current order.
            return all ? Enumerable.Range(0, gridView1.DataRowCount).ToArray() : gridView1.GetSelectedRows();
        }

        /// <summary>
        /// BraveMex or the CIS processor when enabled, else the standard one, set up from the
        /// settings and the window's choices. BraveMex keeps its own print-only choice.
        /// </summary>
        private InvoiceProcessBase NewProcess(string orderType, DALROTIXResult result)
        {
            InvoiceProcessBase proc;
            // BraveMex is checked first, so it wins when both custom processors are enabled.
            if (companyParm.CustomBraveMex.Enabled)
                proc = new InvoiceProcessBraveMex(companyParm, result, orderType);
            else if (companyParm.CustomCommunityIntegratedServices.Enabled)
                proc = new InvoiceProcessCIS(companyParm, result, orderType);
            else
                proc = new InvoiceProcess(companyParm, result, orderType, customerData);
            // Set for every processor, because only the standard one receives customerData through
            // its constructor.
            proc.customerData = customerData;

            proc.DoSort = companyParm.Sort.Enabled;
            proc.SortField = companyParm.Sort.ParmValue;
            proc.SortNumeric = companyParm.NumericSort.Enabled;
            proc.SortDescending = companyParm.DescendingSort.Enabled;
            proc.DoSortInGroup = companyParm.SortInGroup.Enabled;
            proc.DoWeight = companyParm.Weight.Enabled;
            proc.DoQuantity = companyParm.Quantity.Enabled;
            // Rate calculation is on only for the ctMultiply type, while quantity calculation is
            // on for any type other than ctNone.
            proc.DoCalcRate = companyParm.transCalculationType(companyParm.RateCalculation.ParmValue) == enCalculationType.ctMultiply;
            proc.DoCalcQty = companyParm.QtyCalculationType != enCalculationType.ctNone;
            bool customCalc = false, customTotals = false;
            // Five column pairs are checked, and a flag turns on when any one pair has both halves
            // enabled. For example, only pair 2 having a source but no target leaves DoCustomCalc
            // false.
            for (int i = 0; i < 5; i++)
            {
                customCalc |= companyParm.CalcColSource[i].Enabled && companyParm.CalcColTarget[i].Enabled;
                customTotals |= companyParm.TotalCol[i].Enabled && companyParm.TotalFld[i].Enabled;
            }
            proc.DoCustomCalc = customCalc;
            proc.DoCustomTotals = customTotals;
            // This reads proc.OrderType, which the processor's constructor derived from the
            // orderType text.
            proc.DoEstimateSalesPrice = companyParm.EstimateUnitSalesPrice.Enabled && proc.OrderType == enObjectType.ESTIMATE;
            proc.DoCalcBO = companyParm.CalcInvoiceBO.Enabled;
            proc.DoNAFTA = companyParm.Nafta.Enabled;
            proc.AddSalesTaxAsLine = chkSalesTax.Checked;
            proc.UseSimpleForm = companyParm.UseSimpleForm.Enabled;
            // The saved value is parsed only when GroupExpand is enabled; otherwise the Settings
            // option is used.
            proc.GroupExpand = companyParm.GroupExpand.Enabled ? Enum<enGroupExpandOptions>.Parse(companyParm.GroupExpand.ParmValue) : enGroupExpandOptions.Settings;
            if (!companyParm.CustomBraveMex.Enabled)
            {
                proc.DoPrint = chkPrint.Checked;
                // The radio group counts only while the Optimize tab is shown. Otherwise the saved
                // Optimize setting is used.
                proc.ProcessOption = companyParm.ShowOptimize.Enabled ? ZalteViaParmCommon.testOptimize(rgOptimize.EditValue as string)
                    : ZalteViaParmCommon.testOptimize(companyParm.Optimize.ParmValue);
            }

            // the custom fields and the freight settings
            Order.SetCustomFieldDefinitions(companyParm);
            return proc;
        }

        private void Process(bool all)
        {
            // dsOrders stays null until the first successful load.
            if (dsOrders == null)
                return;
            string formName = this.comboOrderForm.EditValue as string;
            // A form is required only when printing. With Print unchecked, an empty form name is
            // still passed on to Print.
            if (chkPrint.Checked && String.IsNullOrEmpty(formName))
            {
                DALROTIXError.Warning("You must select a form to use in printing");
                return;
            }

            // Collects the per-row errors and is shown after the run, even when the run stopped on
            // an exception.
            DALROTIXResult result = new DALROTIXResult("Processing Results", "ZalteViaClassic", (DALROTIXParmUser)companyParm.ApplicationParm);
            InvoiceProcessBase proc = NewProcess(this.comboOrderType.EditValue as string, result);
            // One print set for the whole run, so the forms print together at the end.
            dtaOrderToPrint dsPrint = new dtaOrderToPrint();
            // The rows are fixed before the run starts, so a later selection change does not
            // affect it.
            int[] rows = WorkRows(all);
            try
            {
                this.StatusWait("Processing");
                this.ProgBarStart(rows.Length);
                foreach (int rowIndex in rows)
                {
                    // The bar steps before the row is processed, so rows that fail still count
                    // toward it.
                    this.ProgBarStep();
                    string orderNo, customer;
                    try
                    {
                        proc.Process(gridView1.GetDataRow(rowIndex), out orderNo, out customer, dsPrint);
                        this.StatusMessage(orderNo + " " + proc.TimerAnswer);
                    }
                    catch (Exception ex)
                    {
                        // A row that cannot be read is posted, and the run goes on.
                        result.Post(ENLogRequest.Error, rowIndex.ToString(), enResultStatus.Error, ex.Message);
                    }
                }

                this.StatusMessage("Printing");
                // Runs once after every row has been handled, with the shared print set and the
                // chosen form name.
                proc.Print(formName, dsPrint);
                // The NAFTA form prints directly, and only when the processor produced its
                // dataset.
                if (proc.DoNAFTA && proc.datasetNAFTA != null)
                    new DALROTIXReportExpress(ZalteViaParmCommon.NaftaFormName, companyParm.NaftaForm.ParmValue, companyParm, new rptNAFTA())
                        .Print(proc.datasetNAFTA, enReportPrint.Direct);
            }
            catch (Exception ex)
            {
                using (DALROTIXError dlog = new DALROTIXError(ex, "Cannot process orders"))
                    dlog.ShowDialog();
            }
            finally
            {
                this.ProgBarEnd();
                this.StatusClose();
            }
            // Reached whether or not the run threw, because the outer catch handles errors. The
            // choices below are saved in either case.
            result.Show();

            // save the choices
            companyParm.OrderType.Value = this.comboOrderType.EditValue as string;
            // The form name saved is the one validated above, which is empty when printing was off
            // and none was chosen.
            companyParm.InvoiceForm.Value = formName;
            companyParm.FormPrint.Enabled = chkPrint.Checked;
            companyParm.FormSalesTax.Enabled = chkSalesTax.Checked;
            if (companyParm.ShowOptimize.Enabled)
                companyParm.Optimize.Value = rgOptimize.EditValue as string;
            companyParm.Save();
        }

        /// <summary>
        /// Opens the estimate markup window on the focused estimate. It always works through a
        /// standard processor of type Estimate.
        /// </summary>
        private void btnGlobal_Click(object sender, EventArgs e)
        {
            // The row is null when no data row is focused, for example in an empty grid.
            System.Data.DataRow row = gridView1.GetDataRow(gridView1.FocusedRowHandle);
            if (row == null)
                return;
            // This processor gets no result log, and its type is always "Estimate", whatever the
            // combo shows.
            InvoiceProcess proc = new InvoiceProcess(companyParm, null, "Estimate", customerData);
            using (ZalteViaGlobal form = new ZalteViaGlobal(companyParm))
            {
                // The dialog opens only when setRow accepts the processor and row.
                if (form.setRow(proc, row))
                    form.ShowDialog(this);
            }
        }

        /// <summary>
        /// Prints the CIS summary of the loaded invoices: for the custom dates, else for the span
        /// of the loaded orders, whose last month is the report's month.
        /// </summary>
        private void btnCIS_Click(object sender, EventArgs e)
        {
            if (dsOrders == null)
                return;
            DALROTIXResult result = new DALROTIXResult("CIS Report", "ZalteViaClassic", (DALROTIXParmUser)companyParm.ApplicationParm);
            InvoiceProcessCIS cis = new InvoiceProcessCIS(companyParm, result, this.comboOrderType.EditValue as string);
            // The pickers are the default range. For a non-custom choice with rows, the range runs
            // from the earliest to the latest TransDate in InvoiceData.
            DateTime begin = this.dateBegin.DateTime.Date, end = this.dateEnd.DateTime.Date;
            if (!DALROTIXDate.IsCustomDate(this.comboDate.EditValue as string) && gridView1.RowCount > 0)
            {
                begin = (DateTime)dsOrders.InvoiceData.Compute("Min(TransDate)", "");
                end = (DateTime)dsOrders.InvoiceData.Compute("Max(TransDate)", "");
            }
            // Setup precedes the rows. Every grid row is reported, whatever is selected.
            cis.ReportSetup(begin, end);
            foreach (int rowIndex in WorkRows(true))
                cis.ReportRow(gridView1.GetDataRow(rowIndex));
            try
            {
                // A print failure is shown, and the result log still opens afterwards.
                new DALROTIXReportExpress(CISData.FormName, CISData.FormName, companyParm, new CISrptInvoices())
                    .Print(CISData.ReportData(), enReportPrint.Direct);
            }
            catch (Exception ex)
            {
                using (DALROTIXError dlog = new DALROTIXError(ex, "Cannot print the CIS report"))
                    dlog.ShowDialog();
            }
            result.Show();
        }

        /// <summary>
        /// Pushes refreshed item data into OrderDetail, so the lines read the item's fields.
        /// </summary>
        private static void ItemDataRefreshing(DALROTIXDatasetEventArgs e)
        {
            // Item-data refresh handler. OrderDetail keeps item data statically, so every open
            // window's lines see the refreshed table.
            DALROTIXDatasetItem Data = e.Data as DALROTIXDatasetItem;
            OrderDetail.SetItemData(Data.Data);
        }

        private void ZalteViaClassic_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A new delegate over the same static method is equal to the one subscribed in the
            // constructor.
            ItemData.UnsubscribeEvent(new DALROTIXDatasetEventHandler(ItemDataRefreshing));
        }

        #region InitializeComponent
        /// <summary>
        /// Builds the layout. Grid columns bind by FieldName, and the buttons beside the grid are
        /// placed through SimpleButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.comboOrderType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboDate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dateBegin = new DevExpress.XtraEditors.DateEdit();
            this.dateEnd = new DevExpress.XtraEditors.DateEdit();
            this.btnLoad = new DevExpress.XtraEditors.SimpleButton();
            this.dgOrders = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRefNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmountTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnProcessAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnProcessSelected = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnGlobal = new DevExpress.XtraEditors.SimpleButton();
            this.btnCIS = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.tabOptions = new DevExpress.XtraTab.XtraTabControl();
            this.tabPrint = new DevExpress.XtraTab.XtraTabPage();
            this.tabOptimize = new DevExpress.XtraTab.XtraTabPage();
            this.chkPrint = new DevExpress.XtraEditors.CheckEdit();
            this.chkSalesTax = new DevExpress.XtraEditors.CheckEdit();
            this.comboOrderForm = new DevExpress.XtraEditors.ComboBoxEdit();
            this.rgOptimize = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this.dgOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.AddRange(new Control[] { this.comboOrderType, this.comboDate, this.dateBegin, this.dateEnd, this.btnLoad });
            this.groupControl1.Location = new System.Drawing.Point(12, 32);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(760, 56);
            this.groupControl1.Text = "Orders";
            this.comboOrderType.Location = new System.Drawing.Point(10, 22);
            this.comboOrderType.Name = "comboOrderType";
            this.comboOrderType.Properties.Items.AddRange(new object[] { "Invoice", "Sales Order", "Estimate", "Credit Memo" });
            this.comboOrderType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboOrderType.Size = new System.Drawing.Size(120, 22);
            this.comboOrderType.SelectedIndexChanged += new System.EventHandler(this.comboOrderType_SelectedIndexChanged);
            this.comboDate.Location = new System.Drawing.Point(140, 22);
            this.comboDate.Name = "comboDate";
            this.comboDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboDate.Size = new System.Drawing.Size(170, 22);
            this.comboDate.SelectedIndexChanged += new System.EventHandler(this.comboDate_SelectedIndexChanged);
            this.dateBegin.Location = new System.Drawing.Point(320, 22);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Size = new System.Drawing.Size(130, 22);
            this.dateEnd.Location = new System.Drawing.Point(460, 22);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Size = new System.Drawing.Size(130, 22);
            this.btnLoad.Location = new System.Drawing.Point(620, 21);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(120, 24);
            this.btnLoad.Text = "Load Orders";
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // dgOrders
            // 
            this.dgOrders.Location = new System.Drawing.Point(12, 96);
            this.dgOrders.MainView = this.gridView1;
            this.dgOrders.Name = "dgOrders";
            this.dgOrders.Size = new System.Drawing.Size(620, 330);
            this.dgOrders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colRefNumber, this.colTransDate, this.colCustomerFullName, this.colAmountTotal, this.colMemo });
            this.gridView1.GridControl = this.dgOrders;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.colRefNumber.Caption = "Number";
            this.colRefNumber.FieldName = "RefNumber";
            this.colRefNumber.Name = "colRefNumber";
            this.colRefNumber.Visible = true;
            this.colRefNumber.VisibleIndex = 0;
            this.colTransDate.Caption = "Date";
            this.colTransDate.FieldName = "TransDate";
            this.colTransDate.Name = "colTransDate";
            this.colTransDate.Visible = true;
            this.colTransDate.VisibleIndex = 1;
            this.colCustomerFullName.Caption = "Customer";
            this.colCustomerFullName.FieldName = "CustomerFullName";
            this.colCustomerFullName.Name = "colCustomerFullName";
            this.colCustomerFullName.Visible = true;
            this.colCustomerFullName.VisibleIndex = 2;
            this.colAmountTotal.Caption = "Total";
            this.colAmountTotal.FieldName = "AmountTotal";
            this.colAmountTotal.Name = "colAmountTotal";
            this.colAmountTotal.Visible = true;
            this.colAmountTotal.VisibleIndex = 3;
            this.colMemo.Caption = "Memo";
            this.colMemo.FieldName = "Memo";
            this.colMemo.Name = "colMemo";
            this.colMemo.Visible = true;
            this.colMemo.VisibleIndex = 4;
            // 
            // buttons
            // 
            SimpleButton(this.btnProcessAll, "btnProcessAll", "Process All", 96, this.btnProcessAll_Click, false);
            SimpleButton(this.btnProcessSelected, "btnProcessSelected", "Process Selected", 126, this.btnProcessSelected_Click, false);
            SimpleButton(this.btnSelectAll, "btnSelectAll", "Select All", 166, this.btnSelectAll_Click, true);
            SimpleButton(this.btnClear, "btnClear", "Clear", 196, this.btnClear_Click, true);
            SimpleButton(this.btnGlobal, "btnGlobal", "Global Markup", 236, this.btnGlobal_Click, false);
            SimpleButton(this.btnCIS, "btnCIS", "CIS Report", 266, this.btnCIS_Click, false);
            SimpleButton(this.btnExit, "btnExit", "Exit", 402, this.btnExit_Click, true);
            // 
            // tabOptions
            // 
            this.tabOptions.Location = new System.Drawing.Point(12, 434);
            this.tabOptions.Name = "tabOptions";
            this.tabOptions.Size = new System.Drawing.Size(760, 96);
            this.tabOptions.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.tabPrint, this.tabOptimize });
            this.tabPrint.Controls.AddRange(new Control[] { this.chkPrint, this.chkSalesTax, this.comboOrderForm });
            this.tabPrint.Name = "tabPrint";
            this.tabPrint.Text = "Print";
            this.chkPrint.Location = new System.Drawing.Point(10, 10);
            this.chkPrint.Name = "chkPrint";
            this.chkPrint.Properties.Caption = "Print Forms";
            this.chkPrint.Size = new System.Drawing.Size(150, 20);
            this.chkSalesTax.Location = new System.Drawing.Point(10, 36);
            this.chkSalesTax.Name = "chkSalesTax";
            this.chkSalesTax.Properties.Caption = "Sales Tax as Line";
            this.chkSalesTax.Size = new System.Drawing.Size(150, 20);
            this.comboOrderForm.Location = new System.Drawing.Point(180, 10);
            this.comboOrderForm.Name = "comboOrderForm";
            this.comboOrderForm.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboOrderForm.Size = new System.Drawing.Size(200, 22);
            this.tabOptimize.Controls.Add(this.rgOptimize);
            this.tabOptimize.Name = "tabOptimize";
            this.tabOptimize.Text = "Optimize";
            this.rgOptimize.Location = new System.Drawing.Point(10, 6);
            this.rgOptimize.Name = "rgOptimize";
            this.rgOptimize.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem("Standard", "Standard"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem("Custom", "Custom"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem("Delete", "Delete"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem("Print", "Print")});
            this.rgOptimize.Size = new System.Drawing.Size(400, 56);
            // 
            // ZalteViaClassic
            // 
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.AddRange(new Control[] { this.groupControl1, this.dgOrders, this.btnProcessAll, this.btnProcessSelected,
                this.btnSelectAll, this.btnClear, this.btnGlobal, this.btnCIS, this.btnExit, this.tabOptions });
            this.Name = "ZalteViaClassic";
            this.Text = "Order Processing";
            this.Load += new System.EventHandler(this.ZalteViaClassic_Load);
            this.FormClosing += new FormClosingEventHandler(this.ZalteViaClassic_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Places one of the buttons in the column beside the grid.
        /// </summary>
        private static void SimpleButton(DevExpress.XtraEditors.SimpleButton button, string name, string text, int top, EventHandler click, bool enabled)
        {
            // The x of 644 sits beside the grid, whose left of 12 plus width of 620 ends at 632.
            // Only top differs between buttons.
            button.Location = new System.Drawing.Point(644, top);
            button.Name = name;
            button.Size = new System.Drawing.Size(128, 24);
            button.Text = text;
            // Process All, Process Selected, Global Markup and CIS Report are created disabled, so
            // they stay off until a load succeeds.
            button.Enabled = enabled;
            button.Click += click;
        }
        #endregion
    }
}
