/*
 * Loads sales orders for a chosen date period into a grid and turns all of them, or only the
 * selected rows, into invoices. The Load handler fills the date and sort controls from the company
 * settings held in companyParm. btnLoad_Click queries orders into dsSalesOrders and binds the grid
 * to them. generateInvoice then feeds grid rows into a ZalteViaJalvovio order list, sets its sort,
 * numbering and closing options, and calls Process. The process buttons start disabled and are
 * enabled only by a successful load, so orders must be loaded before any invoices can be
 * generated.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DALROTIX.Quick;

namespace DALROTIX
{
    /// <summary>
    /// A screen that turns loaded sales orders into invoices using the company parameters passed to
    /// the constructor.
    /// </summary>
    public class JalvovioInvoiceGenerate : BaseIIForm
    {
        /// <summary>
        /// Company settings given to the constructor. They supply the default date period, the sort
        /// options, the session used for queries and the application settings, and each order list
        /// built in generateInvoice receives them.
        /// </summary>
        private ZalteViaParmCommon companyParm;
        private System.ComponentModel.IContainer components;

        public JalvovioInvoiceGenerate(ZalteViaParmCommon inParm)
        {
            // Creates the controls. This must run before SetParmlet below, which is handed
            // dgOrders.
            InitializeComponent();
            // Stored before SetParmlet, which reads ApplicationParm from it. The cast to
            // DALROTIXParmUser throws if the application settings are of another type.
            companyParm = inParm;

            // Registers the orders grid with the "InvoiceGenerate" settings key, so its layout is
            // handled per application user.
            SetParmlet(new ParmletWindow[] { new ParmletGrid("InvoiceGenerate", 
                (DALROTIXParmUser) companyParm.ApplicationParm, dgOrders, this)});
        }

        private void InvoiceGenerate_Load(object sender, EventArgs e)
        {
            // This text is shown as the screen's help information.
            InfoMessage = new String[]{"This screen is used to convert sales orders into invoices.",
            " It will combine sales orders for the same customer into"," a single invoice."};

            // now set the values on the load event so the application is completely shown
            // and loaded first
            comboDate.Properties.Items.AddRange(DALROTIXDate.DisplayNames);
            // The default date period comes from the company settings. The custom date editors are
            // usable only when that period is the custom one.
            comboDate.EditValue = companyParm.DateDefault.ParmValue;
            // The assignment runs right to left, so the begin date gets today first and the end
            // date then gets the same value.
            dateEnd.DateTime = dateBegin.DateTime = DateTime.Today;
            // Both dates start on today, so this minimum keeps the end date from being set before
            // the begin date until the user changes the begin date.
            dateEnd.Properties.MinValue = dateBegin.DateTime;
            // The same IsCustomDate test chooses the filter kind in btnLoad_Click, so at load the
            // editors are enabled exactly when their dates will be used.
            if (DALROTIXDate.IsCustomDate((String)comboDate.EditValue))
            {
                dateBegin.Enabled = dateEnd.Enabled = true;
            }
            else
            {
                dateBegin.Enabled = dateEnd.Enabled = false;
            }

            // Placeholder text. generateInvoice passes it to the order list unchanged and replaces
            // it after each run.
            txtStartInvoice.Text = "(auto)";

            // The Sort checkbox can be used only when the company settings allow sorting.
            chkSort.Enabled = companyParm.Sort.Enabled;
            // Stays disabled until chkSort_CheckedChanged sees the box checked.
            comboSort.Enabled = false;
            comboSort.EditValue = companyParm.Sort.ParmValue;
            // The radio group's items carry the values false and true, so the stored boolean
            // selects Ascending or Descending directly.
            rgDescending.EditValue = companyParm.DescendingSort.Enabled;

            // The sort choices are limited to item ID and line description. The direction control
            // follows the Sort checkbox, which is unchecked at this point.
            if (companyParm.Sort.Enabled)
            {
                // Clearing first leaves exactly these two choices in the list.
                comboSort.Properties.Items.Clear();
                comboSort.Properties.Items.Add(CCRQOrderParmCommon.SortItemID);
                comboSort.Properties.Items.Add(CCRQOrderParmCommon.SortLineDescription);
                rgDescending.Enabled = chkSort.Checked;
            }
            else
            {
                // With sorting not allowed by the company settings, the checkbox stays unchecked
                // and disabled, so DoSort is always false.
                chkSort.Checked = false;
                rgDescending.Enabled = false;
            }
        }

        private void comboDate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Enables the editors only while the selection's text is exactly "Custom". The filter
            // kind in btnLoad_Click is chosen separately by IsCustomDate.
            if ((String)comboDate.EditValue == "Custom")
            {
                dateBegin.Enabled = dateEnd.Enabled = true;
            }
            else
            {
                dateBegin.Enabled = dateEnd.Enabled = false;
            }
        }

        private void dateBegin_EditValueChanged(object sender, System.EventArgs e)
        {
            // Example: with the end date on the 5th and the begin date changed to the 10th, the
            // end date becomes the 10th and the minimum becomes the 10th.
            if (dateBegin.DateTime > dateEnd.DateTime)
            {
                dateEnd.DateTime = dateBegin.DateTime;
            }

            // The designer wires both date editors to this handler, so it runs whichever date
            // changes. The end date is pulled up to the begin date and then limited to it, so the
            // range never runs backwards.
            dateEnd.Properties.MinValue = dateBegin.DateTime;
        }

        private void btnLoad_Click(object sender, System.EventArgs e)
        {
            // The outer try/finally closes this status even if the error dialog itself throws.
            StatusWait("Loading orders...");

            try
            {
                Filter thisFilter;

                try
                {
                    if (DALROTIXDate.IsCustomDate((String)comboDate.EditValue))
                    {
                        thisFilter = new Filter(dateBegin.DateTime, dateEnd.DateTime);
                    }
                    else
                    {
                        // If nothing is selected, ToString on a null EditValue throws, and the
                        // catch below shows the error instead.
                        thisFilter = new Filter(enFilterType.FinancialDate,
                            DALROTIXDate.Search(comboDate.EditValue.ToString()));
                    }

                    // The filter is a custom begin–end range or a named financial-date period
                    // found by its display name. The result replaces the data set the grid was
                    // bound to in the designer.
                    dsSalesOrders = DALROTIX.Quick.Order.DataList(companyParm.CurrentSession,
                        enObjectType.SalesOrder, new Filter[] { thisFilter });

                    // Reached only after DataList returns, so processing is possible only on
                    // freshly loaded orders.
                    btnProcessAll.Enabled = btnProcessSelected.Enabled = true;
                    btnSelectAll.Enabled = btnClearSelect.Enabled = true;

                    // The grid is bound to the table itself here, not to the data set plus
                    // DataMember as in the designer.
                    dgOrders.DataMember = String.Empty;
                    dgOrders.DataSource = dsSalesOrders.InvoiceData;
                }
                catch (Exception thisException)
                {
                    // Only the process buttons are turned off on failure. Select All and Clear
                    // Select keep their current state.
                    btnProcessAll.Enabled = btnProcessSelected.Enabled = false;

                    // The using block disposes the dialog once it has been closed.
                    using (DALROTIXError thisError = new DALROTIXError(thisException, "Cannot load orders"))
                    {
                        thisError.ShowDialog();
                    }
                }
            }
            finally
            {
                StatusClose();
            }
        }

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            // The designer also gives this button DialogResult Cancel.
            this.Close();
        }

        private void btnSelectAll_Click(object sender, System.EventArgs e)
        {
            // gridView1 is dgOrders.MainView, so generateInvoice reads the selection made here.
            gridView1.SelectAll();
        }

        private void btnClearSelect_Click(object sender, System.EventArgs e)
        {
            gridView1.ClearSelection();
        }

        private void btnProcessAll_Click(object sender, System.EventArgs e)
        {
            // true sends every visible row, and false sends only the selected rows.
            generateInvoice(true);
        }

        private void btnProcessSelected_Click(object sender, System.EventArgs e)
        {
            generateInvoice(false);
        }

        /// <summary>
        /// Collects the grid rows (all, or only the selected ones) into one order list, then
        /// processes it into invoices. The list combines orders for the same customer. Errors while
        /// building stop the run with a message before anything is processed.
        /// </summary>
        private void generateInvoice(Boolean all)
        {
            StatusWait("Locating orders");

            // Collects the results of the run. It is shown only if Process returns normally.
            DALROTIXResult thisResult = new DALROTIXResult("Processing Results", "InvoiceGenerate",
                (DALROTIXParmUser)companyParm.ApplicationParm);
            ZalteViaJalvovio thisOrderList = new ZalteViaJalvovio(companyParm, thisResult);

            // Set unconditionally, so an unchecked box turns sorting off even when the sort field
            // is copied below.
            thisOrderList.DoSort = chkSort.Checked;

            // The sort field and direction are copied only while the Sort checkbox is enabled.
            // Otherwise the order list keeps its own values, and DoSort is false because the box
            // was unchecked at load.
            if (chkSort.Enabled)
            {
                // The radio items carry the values false (Ascending) and true (Descending), so the
                // cast gives the direction directly.
                thisOrderList.SortDescending = (Boolean)rgDescending.EditValue;
                // Null when no sort field has been chosen.
                thisOrderList.SortField = (String)comboSort.EditValue;
            }

            try
            {
                // This must be set before any BuildOrderList call. The "(auto)" text placed at
                // load is passed through as it stands.
                thisOrderList.NextInvoiceRefNum = txtStartInvoice.Text;

                // The designer sets MainView to gridView1.
                GridView thisView = (GridView)dgOrders.MainView;

                if (all)
                {
                    // Sized to the rows that will be walked, and stepped once before each row is
                    // built.
                    ProgBarStart(thisView.DataRowCount);

                    // This walks the rows in the order and filter the view shows them, not the
                    // order of the underlying table. The index is also passed on as the row
                    // identifier.
                    for (int i = 0; i < thisView.DataRowCount; i++)
                    {
                        ProgBarStep();

                        thisOrderList.BuildOrderList(thisView.GetDataRow(i), i);
                    }
                }
                else
                {
                    // The progress bar counts only the selected rows. With no selection, nothing
                    // is built and Process still runs on an empty list.
                    ProgBarStart(thisView.GetSelectedRows().Length);

                    foreach (int selectRow in thisView.GetSelectedRows())
                    {
                        ProgBarStep();

                        // Each selected handle is passed as the row identifier, just as the index
                        // is in the loop above.
                        thisOrderList.BuildOrderList(thisView.GetDataRow(selectRow), selectRow);
                    }
                }

                // Changes the text of the status opened by StatusWait without closing it.
                StatusMessage("Generating invoices");
            }
            catch (Exception thisException)
            {
                // StatusClose is called here because the return below skips the second try block,
                // whose finally would otherwise close the status. ProgBarEnd still runs through
                // the finally of this block.
                StatusClose();

                // This constructor takes the message first, then the exception, plus the form's
                // help namespace.
                DALROTIXError thisError = new DALROTIXError("Cannot complete processing",
                    thisException, helpBaseForm.HelpNamespace);
                thisError.ShowDialog();

                // Returning here skips Process, so no invoices are made and txtStartInvoice keeps
                // its text.
                return;
            }
            finally
            {
                // Runs on success and on failure, before any invoices are processed.
                ProgBarEnd();
            }

            // This block has no catch, so an exception from Process leaves the click handler after
            // the finally has run.
            try
            {
                // This is read only by Process, so it is set after the order list is built. The
                // tooltip warns that closing is slower, and the grid's Closed column changes only
                // after the orders are loaded again.
                thisOrderList.MarkAsClosed = chkMarkClosed.Checked;

                // now process the orders
                thisOrderList.Process();

                // Reached only when Process completes without throwing.
                thisResult.Show();
            }
            finally
            {
                // Closes the status that StatusMessage updated earlier in this method.
                StatusClose();

                // This runs even when Process throws, so the box always shows the next invoice
                // number the order list ended on, and the next run continues from there instead of
                // reusing numbers.
                txtStartInvoice.Text = thisOrderList.NextInvoiceRefNum;
            }
        }

        private void chkSort_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box enables both the field choice and the direction, and unchecking
            // disables both.
            comboSort.Enabled = chkSort.Checked;
            rgDescending.Enabled = chkSort.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the designer container only when called from Dispose and the container exists,
            // then lets the base form release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JalvovioInvoiceGenerate));
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtStartInvoice = new DevExpress.XtraEditors.TextEdit();
            this.btnSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnClearSelect = new DevExpress.XtraEditors.SimpleButton();
            this.chkMarkClosed = new DevExpress.XtraEditors.CheckEdit();
            this.rgDescending = new DevExpress.XtraEditors.RadioGroup();
            this.comboSort = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkSort = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.BaseFormBarManager)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.chkMarkClosed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgDescending.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSort.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // sbarStatus.OptionsBar
            // 
            this.sbarStatus.OptionsBar.AllowQuickCustomization = false;
            this.sbarStatus.OptionsBar.DrawDragBorder = false;
            this.sbarStatus.OptionsBar.UseWholeRow = true;
            // 
            // groupControl1
            // 
            this.groupControl1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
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
            this.dateEnd.EditValue = new DateTime(2006, 11, 27, 10, 36, 1, 0);
            this.dateEnd.Location = new System.Drawing.Point(24, 80);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEnd.Size = new System.Drawing.Size(136, 22);
            this.dateEnd.TabIndex = 2;
            this.dateEnd.ToolTip = "Select the ending date (custom)";
            this.dateEnd.EditValueChanged += new System.EventHandler(this.dateBegin_EditValueChanged);
            // 
            // dateBegin
            // 
            this.dateBegin.EditValue = new DateTime(2006, 11, 27, 10, 36, 1, 0);
            this.dateBegin.Location = new System.Drawing.Point(24, 52);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateBegin.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateBegin.Size = new System.Drawing.Size(136, 22);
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
            this.comboDate.Size = new System.Drawing.Size(152, 22);
            this.comboDate.TabIndex = 0;
            this.comboDate.ToolTip = "Select the range of dates for orders to load";
            this.comboDate.SelectedIndexChanged += new System.EventHandler(this.comboDate_SelectedIndexChanged);
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(209, 52);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(96, 32);
            this.btnExit.TabIndex = 8;
            this.btnExit.Text = "Exit";
            this.btnExit.ToolTip = "Exit this program";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnProcessSelected
            // 
            this.btnProcessSelected.Enabled = false;
            this.btnProcessSelected.Location = new System.Drawing.Point(310, 50);
            this.btnProcessSelected.Name = "btnProcessSelected";
            this.btnProcessSelected.Size = new System.Drawing.Size(128, 32);
            this.btnProcessSelected.TabIndex = 10;
            this.btnProcessSelected.Text = "Process Selected";
            this.btnProcessSelected.ToolTip = "Process only those orders that are selected";
            this.btnProcessSelected.Click += new System.EventHandler(this.btnProcessSelected_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.Location = new System.Drawing.Point(209, 12);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(96, 32);
            this.btnLoad.TabIndex = 7;
            this.btnLoad.Text = "Load Orders";
            this.btnLoad.ToolTip = "Load the selected orders from QuickBooks so you can work with them";
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnProcessAll
            // 
            this.btnProcessAll.Enabled = false;
            this.btnProcessAll.Location = new System.Drawing.Point(311, 12);
            this.btnProcessAll.Name = "btnProcessAll";
            this.btnProcessAll.Size = new System.Drawing.Size(128, 32);
            this.btnProcessAll.TabIndex = 9;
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
            this.dgOrders.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgOrders.DataMember = "InvoiceData";
            this.dgOrders.DataSource = this.dsSalesOrders;
            // 
            // dgOrders.EmbeddedNavigator
            // 
            this.dgOrders.EmbeddedNavigator.Name = "";
            this.dgOrders.FormsUseDefaultLookAndFeel = false;
            this.dgOrders.Location = new System.Drawing.Point(13, 205);
            this.dgOrders.MainView = this.gridView1;
            this.dgOrders.Name = "dgOrders";
            this.dgOrders.Size = new System.Drawing.Size(439, 175);
            this.dgOrders.TabIndex = 13;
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
            this.colIsManuallyClosed});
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
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(212, 98);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(102, 16);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Starting Invoice #";
            // 
            // txtStartInvoice
            // 
            this.txtStartInvoice.Location = new System.Drawing.Point(320, 95);
            this.txtStartInvoice.Name = "txtStartInvoice";
            this.txtStartInvoice.Size = new System.Drawing.Size(118, 22);
            toolTipTitleItem1.Text = "Starting Invoice Number";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = resources.GetString("toolTipItem1.Text");
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.txtStartInvoice.SuperTip = superToolTip1;
            this.txtStartInvoice.TabIndex = 2;
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Enabled = false;
            this.btnSelectAll.Location = new System.Drawing.Point(12, 125);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(84, 32);
            this.btnSelectAll.TabIndex = 11;
            this.btnSelectAll.Text = "Select All";
            this.btnSelectAll.ToolTip = "Select all rows in the grid";
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnClearSelect
            // 
            this.btnClearSelect.Enabled = false;
            this.btnClearSelect.Location = new System.Drawing.Point(102, 125);
            this.btnClearSelect.Name = "btnClearSelect";
            this.btnClearSelect.Size = new System.Drawing.Size(84, 32);
            this.btnClearSelect.TabIndex = 12;
            this.btnClearSelect.Text = "Clear Select";
            this.btnClearSelect.ToolTip = "Clear all selections";
            this.btnClearSelect.Click += new System.EventHandler(this.btnClearSelect_Click);
            // 
            // chkMarkClosed
            // 
            this.chkMarkClosed.EditValue = true;
            this.chkMarkClosed.Location = new System.Drawing.Point(210, 120);
            this.chkMarkClosed.Name = "chkMarkClosed";
            this.chkMarkClosed.Properties.Caption = "Mark As Closed";
            this.chkMarkClosed.Size = new System.Drawing.Size(124, 21);
            toolTipTitleItem2.Text = "Mark As Closed";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "If you check this then every sales order that is processed will be marked as \"closed\". Note that you can filter for this in the grid, but the grid values are only changed when you \"load\" the orders.";
            toolTipTitleItem3.LeftIndent = 6;
            toolTipTitleItem3.Text = "Processing will be slower when this is checked";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem1);
            superToolTip2.Items.Add(toolTipTitleItem3);
            this.chkMarkClosed.SuperTip = superToolTip2;
            this.chkMarkClosed.TabIndex = 3;
            // 
            // rgDescending
            // 
            this.rgDescending.Location = new System.Drawing.Point(227, 170);
            this.rgDescending.Name = "rgDescending";
            this.rgDescending.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgDescending.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Ascending"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Descending")});
            this.rgDescending.Size = new System.Drawing.Size(205, 29);
            this.rgDescending.TabIndex = 6;
            // 
            // comboSort
            // 
            this.comboSort.Location = new System.Drawing.Point(320, 142);
            this.comboSort.Name = "comboSort";
            this.comboSort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboSort.Size = new System.Drawing.Size(112, 22);
            toolTipTitleItem4.Text = "Sort Field";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Select the field that the program will use to sort the detail lines";
            superToolTip3.Items.Add(toolTipTitleItem4);
            superToolTip3.Items.Add(toolTipItem3);
            this.comboSort.SuperTip = superToolTip3;
            this.comboSort.TabIndex = 5;
            // 
            // chkSort
            // 
            this.chkSort.Location = new System.Drawing.Point(210, 143);
            this.chkSort.Name = "chkSort";
            this.chkSort.Properties.Caption = "Sort";
            this.chkSort.Size = new System.Drawing.Size(56, 21);
            toolTipTitleItem5.Text = "Sort";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Check this if you want to sort the order details";
            superToolTip4.Items.Add(toolTipTitleItem5);
            superToolTip4.Items.Add(toolTipItem4);
            this.chkSort.SuperTip = superToolTip4;
            this.chkSort.TabIndex = 4;
            this.chkSort.CheckedChanged += new System.EventHandler(this.chkSort_CheckedChanged);
            // 
            // InvoiceGenerate
            // 
            this.ClientSize = new System.Drawing.Size(464, 416);
            this.Controls.Add(this.rgDescending);
            this.Controls.Add(this.comboSort);
            this.Controls.Add(this.chkSort);
            this.Controls.Add(this.chkMarkClosed);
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
            this.Controls.SetChildIndex(this.chkMarkClosed, 0);
            this.Controls.SetChildIndex(this.chkSort, 0);
            this.Controls.SetChildIndex(this.comboSort, 0);
            this.Controls.SetChildIndex(this.rgDescending, 0);
            ((System.ComponentModel.ISupportInitialize)(this.BaseFormBarManager)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.chkMarkClosed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgDescending.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSort.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private DevExpress.XtraEditors.DateEdit dateBegin;
        private DevExpress.XtraEditors.ComboBoxEdit comboDate;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.SimpleButton btnProcessSelected;
        private DevExpress.XtraEditors.SimpleButton btnLoad;
        private DevExpress.XtraEditors.SimpleButton btnProcessAll;
        /// <summary>
        /// The designer creates this typed data set and binds the grid to it. btnLoad_Click
        /// replaces it with each query result.
        /// </summary>
        private DALROTIXQuickInvoice dsSalesOrders;
        /// <summary>
        /// Orders grid. Its layout is registered under the "InvoiceGenerate" key in the
        /// constructor.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dgOrders;
        /// <summary>
        /// Read-only, multi-select main view of dgOrders. generateInvoice reads rows and selections
        /// from it.
        /// </summary>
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
        /// Carries the next invoice number from one run to the next. It holds "(auto)" until the
        /// first run.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtStartInvoice;
        private DevExpress.XtraEditors.SimpleButton btnSelectAll;
        private DevExpress.XtraEditors.SimpleButton btnClearSelect;
        /// <summary>
        /// Checked by default in the designer. Its value is read just before Process.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkMarkClosed;
        private DevExpress.XtraGrid.Columns.GridColumn colIsManuallyClosed;
        /// <summary>
        /// Sort direction, read only while chkSort is enabled.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rgDescending;
        /// <summary>
        /// Sort field, filled with two choices at load when the company settings allow sorting.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboSort;
        private DevExpress.XtraEditors.CheckEdit chkSort;
	}
}
