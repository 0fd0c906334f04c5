/*
 * A dialog that loads invoices, sales orders or estimates for a date range into a grid. It then
 * prints the chosen orders as combined documents, one per customer:job. btnLoad_Click fills
 * dgOrders from Order.DataList. Process reads every grid row or only the selected ones. For each
 * row, ProcessRow fetches the full order again through getOrders, then adds one header row per
 * customer and one or more detail rows to a new dataset. That dataset is printed with the chosen
 * form, and the options are saved to companyParm. The two Index counters are shared by the add
 * methods and are reset by each Process run.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DALROTIX;
using DALROTIX.Quick;

namespace DALROTIX
{
    /// <summary>
    /// A form based on BaseIIForm. Its status, progress bar and parmlet helpers drive the wait
    /// messages shown during loading and printing.
    /// </summary>
    public class Aggregate : BaseIIForm
    {
        /// <summary>
        /// Company settings passed to the public constructor. They supply the session, the default
        /// choices read in Load and the options written back after a successful print. The private
        /// constructor leaves this null, so a form built only through it cannot load or process.
        /// </summary>
        private ZalteViaParmCommon companyParm;
        /// <summary>
        /// Created in Load only to list the saved form names for comboOrderForm. Printing builds
        /// its own reporter for each run.
        /// </summary>
        private DALROTIXReportExpress formReporter;

        /// <summary>
        /// Next Index for a customer header row. addAggregateCustomer increments it once per header
        /// added.
        /// </summary>
        private int orderCounter = 0;
        /// <summary>
        /// Next Index for a detail row. It counts across every customer in a run and is incremented
        /// once per detail row added.
        /// </summary>
        private int detailCounter = 0;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private DevExpress.XtraEditors.DateEdit dateBegin;
        private DevExpress.XtraEditors.ComboBoxEdit comboDate;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit comboOrderType;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.SimpleButton btnProcessSelected;
        private DevExpress.XtraEditors.SimpleButton btnLoad;
        private DevExpress.XtraEditors.SimpleButton btnProcessAll;
        private DevExpress.XtraGrid.GridControl dgOrders;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colRefNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colTransDate;
        private DevExpress.XtraGrid.Columns.GridColumn colTxnNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colIsPending;
        private DevExpress.XtraGrid.Columns.GridColumn colIsToBePrinted;
        private DevExpress.XtraGrid.Columns.GridColumn colDueDate;
        private DevExpress.XtraGrid.Columns.GridColumn colShipDate;
        private DevExpress.XtraGrid.Columns.GridColumn colClass;
        private DevExpress.XtraGrid.Columns.GridColumn colARAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colTemplate;
        private DevExpress.XtraGrid.Columns.GridColumn colTerms;
        private DevExpress.XtraGrid.Columns.GridColumn colSalesRep;
        private DevExpress.XtraGrid.Columns.GridColumn colShipMethod;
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
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colIsActive;
        private DevExpress.XtraGrid.Columns.GridColumn colIsPaid;
        private DevExpress.XtraGrid.Columns.GridColumn colIsManuallyClosed;
        private DevExpress.XtraGrid.Columns.GridColumn colIsFullyInvoiced;
        private DevExpress.XtraGrid.Columns.GridColumn colBalanceRemaining;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerMsg;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderOption001;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderOption002;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderOption003;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderOption004;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderOption005;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderOption006;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderOption007;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderOption008;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderOption009;
        private DevExpress.XtraGrid.Columns.GridColumn colProject;
        private DevExpress.XtraGrid.Columns.GridColumn colSubtotal;
        private DevExpress.XtraGrid.Columns.GridColumn colSalesTaxTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colAppliedAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colOther;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderMessage;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerFullName;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit comboOrderForm;
        private DevExpress.XtraEditors.CheckEdit chkDetails;
        /// <summary>
        /// The dataset bound to the grid. Each successful load replaces it. ProcessRow casts grid
        /// rows back to this type's InvoiceDataRow, so the grid must stay bound to its InvoiceData
        /// table.
        /// </summary>
        private DALROTIXQuickInvoice dsOrders;
        private DevExpress.XtraEditors.CheckEdit chkCombine;


        /// <summary>
        /// The parameterless constructor only builds the controls. Callers use the overload that
        /// supplies the company settings.
        /// </summary>
        private Aggregate()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The constructor callers use. It runs the private constructor first, so the controls
        /// exist before the grid parmlet is given dgOrders.
        /// </summary>
        public Aggregate(ZalteViaParmCommon inParm)
            : this()
        {
            companyParm = inParm;

            // The grid's layout is saved and restored under the key "ZalteViaAggregate".
            ParmletGrid gridParmlet = new ParmletGrid("ZalteViaAggregate", companyParm.ApplicationParm,
                this.dgOrders, this);

            this.SetParmlet(gridParmlet);

            this.EnableActivity = true;
            this.InfoMessage = new string[] {
                        "Use this form to print forms that combine multiple",
                        " orders into one document. All orders for the same",
                        " customer:job will be combined into the same form."
                    };
        }
        private void Statement_Load(object sender, EventArgs e)
        {
            // Date selection
            this.comboDate.Properties.Items.AddRange(DALROTIXDate.DisplayNames);
            // Sets the date choice from the saved default. Editor enabling is checked below with
            // IsCustomDate, because setting EditValue here does not call the handler that reads
            // it.
            this.comboDate.EditValue = companyParm.DateDefault.ParmValue;

            // set the initial dates
            this.dateEnd.DateTime = this.dateBegin.DateTime = DateTime.Today;
            // MinValue keeps the end date from being set before the begin date.
            dateEnd.Properties.MinValue = dateBegin.DateTime;

            // enable/disable based on being custom
            if (DALROTIXDate.IsCustomDate((string)this.comboDate.EditValue))
                this.dateBegin.Enabled = this.dateEnd.Enabled = true;
            else
                this.dateBegin.Enabled = this.dateEnd.Enabled = false;

            // Order Type
            this.comboOrderType.EditValue = companyParm.OrderType.ParmValue;

            // Forms
            this.formReporter = new DALROTIXReportExpress(ZalteViaParmCommon.AggregateFormName, companyParm);
            string[] formList;
            // The names come back through the out array. The code checks for null below, so a
            // missing list still leaves "Standard" available.
            this.formReporter.List(out formList, null);
            // "Standard" is always the first entry. Saved forms follow when the list returns any.
            this.comboOrderForm.Properties.Items.Add("Standard");
            if (formList != null && formList.Length > 0)
                this.comboOrderForm.Properties.Items.AddRange(formList);
            // The saved form name is restored. If it is no longer in the list, the check in
            // Process still requires a non-empty value.
            this.comboOrderForm.EditValue = companyParm.AggregateForm.ParmValue;
            // The two check boxes take their starting state from the saved Enabled flags that
            // Process writes back after printing.
            this.chkDetails.Checked = companyParm.AggregateDetails.Enabled;
            this.chkCombine.Checked = companyParm.AggregateCombine.Enabled;

        }
        /// <summary>
        /// The date editors are enabled only when the text is exactly "Custom". Every other range
        /// is computed at load time, so the editors are not used then.
        /// </summary>
        private void comboDate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((string)this.comboDate.EditValue == "Custom")
                this.dateBegin.Enabled = this.dateEnd.Enabled = true;
            else
                this.dateBegin.Enabled = this.dateEnd.Enabled = false;
        }
        /// <summary>
        /// The end editor is also wired to this handler, so MinValue is refreshed after either date
        /// changes.
        /// </summary>
        private void dateBegin_EditValueChanged(object sender, System.EventArgs e)
        {
            // ending date cannot be less than beginning date
            if (dateBegin.DateTime > dateEnd.DateTime)
                dateEnd.DateTime = dateBegin.DateTime;

            // Raising MinValue after the end date has been moved up keeps the end editor from
            // showing a value below its own minimum. For example, a begin date of the 10th and an
            // end date of the 5th first sets the end to the 10th, then sets MinValue to the 10th.
            dateEnd.Properties.MinValue = dateBegin.DateTime;
        }


        private void comboOrderType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Changing the type disables processing until orders are reloaded. Process re-reads
            // each row as the type in the combo, so grid rows of one type must not be looked up as
            // another.
            btnProcessAll.Enabled = btnProcessSelected.Enabled = false;
        }

        /// <summary>
        /// Closing the form ends it. The button also carries DialogResult.Cancel, so a modal caller
        /// sees Cancel.
        /// </summary>
        private void btnExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void btnLoad_Click(object sender,System.EventArgs e)
        {
            // The wait message is paired with StatusClose in finally, so it is removed whether the
            // load succeeds or throws.
            this.StatusWait("Loading orders...");
            try
            {
                // Setup the filter
                Filter dateFilter;
                // "Custom" uses the two date editors. Any other choice is resolved to a range by
                // DALROTIXDate.Search.
                if ((string)this.comboDate.EditValue == "Custom")
                    dateFilter = new Filter(this.dateBegin.DateTime, this.dateEnd.DateTime);
                else
                    dateFilter = new Filter(enFilterType.DateRange, DALROTIXDate.Search(this.comboDate.EditValue.ToString()));

                // get the orders
                if ((string)this.comboOrderType.EditValue == "Invoice")
                    dsOrders = Order.DataList(companyParm.CurrentSession, enObjectType.INVOICE, dateFilter);
                else if ((string)this.comboOrderType.EditValue == "Sales Order")
                    dsOrders = Order.DataList(companyParm.CurrentSession, enObjectType.SALESORDER, dateFilter);
                else if ((string)this.comboOrderType.EditValue == "Estimate")
                    dsOrders = Order.DataList(companyParm.CurrentSession, enObjectType.ESTIMATE, dateFilter);
                else
                {
                    // An unrecognised type leaves the grid and buttons as they were.
                    this.StatusClose();
                    return;
                }

                // The buttons are enabled before the data is bound, so a successful load always
                // leaves processing available.
                this.btnProcessAll.Enabled = this.btnProcessSelected.Enabled = true;
                // Binding InvoiceData lets the grid columns find their fields by FieldName. For
                // example, Balance Remaining reads the AmountOpen column.
                dgOrders.DataSource = dsOrders.InvoiceData;
            }
            catch (Exception ex)
            {
                // After a failed load, processing stays off, so stale grid rows cannot be printed.
                this.btnProcessAll.Enabled = this.btnProcessSelected.Enabled = false;
                using (DALROTIXError dlog = new DALROTIXError(ex, "Cannot load orders"))
                    dlog.ShowDialog();
            }
            finally
            {
                this.StatusClose();
            }
        }

        private void btnProcessAll_Click(object sender,System.EventArgs e)
        {
            // True processes every row in the view.
            Process(true);
        }
        private void btnProcessSelected_Click(object sender,System.EventArgs e)
        {
            // False processes only the highlighted rows.
            Process(false);
        }

        /// <summary>
        /// Runs one print job in a fixed order. It resolves the order type, requires a form name,
        /// builds a new statement dataset from the grid rows, prints it, and only then saves the
        /// options. An early return at the form check or after a print failure leaves the saved
        /// settings unchanged.
        /// </summary>
        private void Process(bool all)
        {
            enObjectType orderType;

            // based on the order type, see if they want that order type
            if (this.comboOrderType.EditValue == null || (string)this.comboOrderType.EditValue == "")
                orderType = enObjectType.INVOICE;  // this cant happen, but default to Invoice just in case
            else
                switch (this.comboOrderType.EditValue.ToString().ToUpper())
                {
                    case "INVOICE":
                        orderType = enObjectType.INVOICE;
                        break;
                    case "ESTIMATE":
                        orderType = enObjectType.ESTIMATE;
                        break;
                    case "SALES ORDER":
                        orderType = enObjectType.SALESORDER;
                        break;
                    default:
                        // Any other text falls back to INVOICE, the same as an empty value.
                        orderType = enObjectType.INVOICE;
                        break;
                }
            // A form choice is required before any rows are read. Load always offers "Standard",
            // so the list is never empty.
            if (this.comboOrderForm.EditValue == null || (string)this.comboOrderForm.EditValue == "")
            {
                DALROTIXError.Warning("You must select a form to use in printing");
                return;
            }

            // Loop through rows
            DevExpress.XtraGrid.Views.Grid.GridView grid = (DevExpress.XtraGrid.Views.Grid.GridView)this.dgOrders.MainView;
            // Counters are reset on every run so the Index values of a new statement start again
            // at 0.
            this.orderCounter = this.detailCounter = 0;
            // A fresh dataset is built on each run, so nothing from an earlier print carries over.
            DALROTIXQuickInvoice dsStatement = new DALROTIXQuickInvoice();
            try
            {
                this.StatusWait("Processing");
                if (all)
                {
                    this.ProgBarStart(grid.RowCount);
                    // Grouping is turned off in the view, so handles 0 to RowCount-1 are all data
                    // rows. They follow the grid's current sort and filter, so hidden rows are not
                    // printed.
                    for (int i = 0; i < grid.RowCount; i++)
                    {
                        ProcessRow(grid.GetDataRow(i), dsStatement, orderType);
                    }
                }
                else
                {
                    // Only the rows highlighted in the grid are processed. The grid allows
                    // MultiSelect.
                    this.ProgBarStart(grid.GetSelectedRows().Length);
                    // Rows are handled in selection order. Header Index values therefore follow
                    // the order in which each customer is first met among the selected rows.
                    foreach (int rowIndex in grid.GetSelectedRows())
                    {
                        ProcessRow(grid.GetDataRow(rowIndex), dsStatement, orderType);
                    }
                }
            }

            catch (Exception ex)
            {
                // An exception from ProcessRow stops the loop and is shown here. Execution then
                // continues to printing with the rows gathered so far.
                using (DALROTIXError dlog = new DALROTIXError(ex))
                    dlog.ShowDialog();
            }
            finally
            {
                // Runs on both paths, so the progress bar and wait message are always cleared
                // before printing begins.
                this.ProgBarEnd();
                this.StatusClose();
            }

            // setup the report
            string templateName = (string)this.comboOrderForm.EditValue;
            // An exception from reporter construction or Print is reported to the user. In that
            // case the settings save below does not run.
            this.StatusMessage("Printing");
            // Built for each print from the chosen template, unlike formReporter, which only lists
            // names.
            DALROTIXReportExpress reporter;
            try
            {
                // "Standard" passes an rptAggregate instance. Any other name is loaded from the
                // saved form list under AggregateFormName.
                if (templateName == "Standard")        // standard version that allows you to customize the code behind
                {
                    reporter = new DALROTIXReportExpress(ZalteViaParmCommon.AggregateFormName, templateName, companyParm,
                                            new rptAggregate());
                }
                else
                {
                    reporter = new DALROTIXReportExpress(ZalteViaParmCommon.AggregateFormName, templateName, companyParm);
                }
                // Company information is fetched before Print, so the report has it when it
                // renders.
                reporter.GetCompanyInfo(companyParm.CurrentSession);
                reporter.Print(dsStatement, enReportPrint.Print);

            }
            catch (Exception ex)
            {
                using (DALROTIXError dlog = new DALROTIXError(ex))
                    dlog.ShowDialog();
                // Returning here skips the settings save, so a failed print does not change the
                // stored defaults.
                return;
            }
            finally
            {
                // This runs on the error path too, so the status reads "Completed printing" even
                // after a failed print.
                this.StatusMessage("Completed printing");
            }

            // save any options that should be saved
            companyParm.AggregateForm.Value = templateName;
            companyParm.AggregateDetails.Enabled = this.chkDetails.Checked;
            companyParm.AggregateCombine.Enabled = this.chkCombine.Checked;
            companyParm.Save();
        }
        /// <summary>
        /// Handles one grid row: it finds the full order again and appends its header and detail
        /// rows to dsStatement.
        /// </summary>
        private void ProcessRow(System.Data.DataRow workRow,DALROTIXQuickInvoice dsStatement,enObjectType orderType)
        {
            // The cast needs a row from the InvoiceData table. Any other row type throws, and the
            // exception reaches the catch in Process.
            DALROTIXQuickInvoice.InvoiceDataRow activeRow = (DALROTIXQuickInvoice.InvoiceDataRow)workRow;

            // The progress bar is stepped before the lookup, so orders that are not found still
            // advance it. The bar then reaches the count passed to ProgBarStart.
            this.ProgBarStep();

            // Load Order
            Order workingOrder = getOrders(activeRow.OrderID, orderType);
            // A null result means the order did not match the filters in getOrders. The order is
            // skipped with no header and no detail rows.
            if (workingOrder == null)
                return;

            // The header is added before the details. A customer header is still skipped if one
            // already exists or if the customer lookup fails, while its detail rows are added
            // anyway.
            addAggregateCustomer(workingOrder,dsStatement);
            addAggregateDetails(workingOrder, dsStatement);

        }
        /// <summary>
        /// Returns the order of the given type with this ID, or null if Find reports no match. An
        /// unrecognised orderType also returns null.
        /// </summary>
        private Order getOrders(string txnID,enObjectType orderType)
        {
            // Stays null unless one of the Find calls below succeeds.
            Order result = null;

            Invoice invoice = null;
            Estimate estimate = null;
            SalesOrder salesOrder = null;
            // The same four filters are passed in every branch, so invoices, estimates and sales
            // orders are matched in the same way. Only the type created differs.
            switch (orderType)
            {
                case enObjectType.INVOICE:
                    invoice = new Invoice(companyParm.ApplicationParm.CurrentSession);
                    if (invoice.Find(new Filter(enFilterType.CriteriaList, txnID), new Filter(enFilterType.XTIsActive), new Filter(enFilterType.IsManuallyClosed), new Filter(enFilterType.IncludeLineItems)))
                        result = invoice;
                    break;
                case enObjectType.ESTIMATE:
                    estimate = new Estimate(companyParm.ApplicationParm.CurrentSession);
                    if (estimate.Find(new Filter(enFilterType.CriteriaList, txnID), new Filter(enFilterType.XTIsActive), new Filter(enFilterType.IsManuallyClosed), new Filter(enFilterType.IncludeLineItems)))
                        result = estimate;
                    break;
                case enObjectType.SALESORDER:
                    salesOrder = new SalesOrder(companyParm.ApplicationParm.CurrentSession);
                    if (salesOrder.Find(new Filter(enFilterType.CriteriaList, txnID), new Filter(enFilterType.XTIsActive), new Filter(enFilterType.IsManuallyClosed), new Filter(enFilterType.IncludeLineItems)))
                        result = salesOrder;
                    break;
            }

            return result;

        }
        /// <summary>
        /// Adds at most one header row for the order's customer. Any exception is logged and not
        /// shown, so ProcessRow still goes on to add the details.
        /// </summary>
        private void addAggregateCustomer(Order workingOrder,DALROTIXQuickInvoice dsStatement)
        {
            try
            {
                // The converted name is used both to search the existing header rows and as the
                // argument to Customer.Find.
                string orderID = DALROTIXConvert.SearchString(workingOrder.CustomerName);
                // The converted customer name serves both as the Select filter value and as the
                // key for the customer lookup below. A customer that already has a header row in
                // dsStatement returns here, so each customer:job gets exactly one header no matter
                // how many of its orders are processed.
                DALROTIXQuickInvoice.InvoiceDataRow[] invoice = (DALROTIXQuickInvoice.InvoiceDataRow[])dsStatement.InvoiceData.Select(String.Format("OrderID='{0}'", orderID));

                if (invoice.Length > 0)
                    return;

                // A customer that Find does not match returns with no header, and no error is
                // logged.
                Customer customer = new Customer(companyParm.CurrentSession);
                if (!customer.Find(orderID))
                    return;

                DALROTIXQuickInvoice.InvoiceDataRow insertRow = dsStatement.InvoiceData.NewInvoiceDataRow();
                // The header's OrderID is the customer's full name. Detail rows set OrderID to
                // workingOrder.CustomerName, and the report groups details under a header only
                // when the two strings match.
                insertRow.OrderID = customer.FullName;

                string cust, proj;
                // Splits the customer's full name into its customer part and its project part
                // through the two out values. These fill CustomerName and Project on the header.
                CCRQConvert.NameSplitCustomer(customer.FullName, out cust, out proj);
                insertRow.CustomerFullName = customer.FullName;
                // orderCounter is reset at the start of each Process run, so headers are numbered
                // 0, 1, 2 in the order their customers are first met. A customer first seen on the
                // third row, with earlier rows from one other customer, gets Index 1.
                insertRow.Index = orderCounter++;
                insertRow.CustomerName = cust;
                insertRow.Project = proj;
                insertRow.Terms = customer.Terms;
                insertRow.SalesRep = customer.SalesRep;
                // Ship method comes from the order, while terms, rep and addresses come from the
                // customer record. Later orders for the same customer do not change them.
                insertRow.ShipMethod = workingOrder.ShipMethod;
                insertRow.ShipAddressBlock = customer.ShipAddress.Block;
                insertRow.BillAddressBlock = customer.BillAddress.Block;

                // The row is added only after every field is set. An exception partway through
                // leaves no half-filled header in the table.
                dsStatement.InvoiceData.AddInvoiceDataRow(insertRow);
            }
            catch (Exception e)
            {
                // Only the message text is logged. The user sees no dialog for a failed header.
                DALROTIXInfo.CurrentLogger.logError(e.Message);
            }
        }

        /// <summary>
        /// Appends either one summary row per order or one row per non-subtotal line, depending on
        /// chkDetails. chkCombine controls how much order text goes into each Description.
        /// </summary>
        private void addAggregateDetails(Order workingOrder,DALROTIXQuickInvoice dsStatement)
        {
            try
            {
                // With details off, each order becomes one summary line. With details on, each
                // order line becomes one detail row.
                if (!chkDetails.Checked)
                {
                    // Create a detail line with the combined information
                    DALROTIXQuickInvoice.DetailDataRow insertRow = dsStatement.DetailData.NewDetailDataRow();
                    // Detail rows use the order's CustomerName as the key that links them to a
                    // header row.
                    insertRow.OrderID = workingOrder.CustomerName;
                    // detailCounter runs across all customers in a run and keeps detail rows in
                    // processing order. Two orders of 3 and 2 non-subtotal lines give Index 0 to
                    // 4.
                    insertRow.Index = detailCounter++;
                    // TxnID records the order's FullName, so each line can be traced to its source
                    // order.
                    insertRow.TxnID = workingOrder.FullName;
                    // For example, an order with FullName 1001 and Memo "Spring" gives "Inv# 1001
                    // Spring" when combined and "Inv# 1001" otherwise. The "Inv#" prefix is used
                    // for every order type.
                    if (chkCombine.Checked)
                        insertRow.Description = String.Format("Inv# {0} {1}",workingOrder.FullName,workingOrder.Memo);
                    else
                        insertRow.Description = String.Format("Inv# {0}", workingOrder.FullName);
                    // Rate carries the order total and Amount carries the open balance. An order
                    // of 500 with 200 applied prints a Rate of 500 and an Amount of 300.
                    insertRow.Rate = workingOrder.AmountTotal;
                    insertRow.Class = workingOrder.Class;
                    insertRow.Amount = workingOrder.AmountOpen;
                    insertRow.Other1 = workingOrder.Other;
                    insertRow.StateDate = workingOrder.TxnDate;

                    dsStatement.DetailData.AddDetailDataRow(insertRow);
                }
                else
                {
                    // Every line in DetailLines is checked, and each line that is kept gets the
                    // next detailCounter value.
                    foreach (OrderDetail detTemp in workingOrder.DetailLines)
                    {
                        // Subtotal lines are skipped so their amounts are not counted a second
                        // time next to the lines they sum.
                        if (detTemp.LineItemType != enObjectType.SUBTOTAL)
                        {
                            DALROTIXQuickInvoice.DetailDataRow insertRow = dsStatement.DetailData.NewDetailDataRow();
                            insertRow.OrderID = workingOrder.CustomerName;
                            insertRow.Index = detailCounter++;
                            insertRow.TxnID = workingOrder.FullName;
                            insertRow.ItemFullName = detTemp.ItemRefName;  // we use the full name for this because its normally short, and we can get to details
                            // For example, FullName 1001, Memo "Spring" and line description
                            // "Paint" give "Inv# 1001:  Spring:  Paint". Without this option the
                            // line description is used alone.
                            if (chkCombine.Checked)
                                insertRow.Description = String.Format("Inv# {0}:  {1}:  {2}", workingOrder.FullName, workingOrder.Memo, detTemp.Description);
                            else
                                insertRow.Description = detTemp.Description;
                            insertRow.Quantity = detTemp.Quantity;
                            insertRow.Rate = detTemp.Rate;
                            insertRow.RatePercent = detTemp.RatePercent;
                            insertRow.Class = detTemp.Class;
                            insertRow.Amount = detTemp.Amount;
                            // The line type enum is stored as its name text.
                            insertRow.ItemType = detTemp.LineItemType.ToString();
                            insertRow.Other1 = detTemp.Other1;
                            insertRow.Other2 = detTemp.Other2;
                            insertRow.UnitOfMeasure = detTemp.UOM;
                            // TaxFlag is set only when the code is "TAX" in any letter case. Every
                            // other code leaves the field at its default.
                            if (detTemp.SalesTaxCode.ToUpper() == "TAX") insertRow.TaxFlag = "T";
                            insertRow.UOMSet = detTemp.UOMSet;
                            // A zero-tick date, equal to DateTime.MinValue, counts as having no
                            // service date, so the field is left unset.
                            if (detTemp.ServiceDate != new DateTime(0)) insertRow.ServiceDate = detTemp.ServiceDate;
                            // Every line carries the date of its parent order, not a date of its
                            // own.
                            insertRow.StateDate = workingOrder.TxnDate;

                            dsStatement.DetailData.AddDetailDataRow(insertRow);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Rows already added before an exception stay in the dataset. The remaining lines
                // of that order are dropped, and only the message is logged.
                DALROTIXInfo.CurrentLogger.logError(e.Message);
            }

        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container's components before the base form cleans up.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and wires their handlers. Load goes to Statement_Load,
        /// and both date editors use dateBegin_EditValueChanged. Both process buttons start
        /// disabled. The grid allows multi-select, is not editable, and blocks grouping. Only the
        /// Reference, Trans Date, Is To Be Printed and CustomerFullName columns are visible; the
        /// other columns are bound but hidden.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTipCombine = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleCombine = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItemCombine = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipDetails = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleDetails = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItemDetails = new DevExpress.Utils.ToolTipItem();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.dateEnd = new DevExpress.XtraEditors.DateEdit();
            this.dateBegin = new DevExpress.XtraEditors.DateEdit();
            this.comboDate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.comboOrderType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnProcessSelected = new DevExpress.XtraEditors.SimpleButton();
            this.btnLoad = new DevExpress.XtraEditors.SimpleButton();
            this.btnProcessAll = new DevExpress.XtraEditors.SimpleButton();
            this.dgOrders = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRefNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTxnNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsPending = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsToBePrinted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShipDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClass = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colARAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTemplate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTerms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalesRep = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShipMethod = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsActive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsPaid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsManuallyClosed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsFullyInvoiced = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalanceRemaining = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerMsg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderOption001 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderOption002 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderOption003 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderOption004 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderOption005 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderOption006 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderOption007 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderOption008 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderOption009 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProject = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubtotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalesTaxTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAppliedAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmountTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOther = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.chkCombine = new DevExpress.XtraEditors.CheckEdit();
            this.chkDetails = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.comboOrderForm = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dsOrders = new DALROTIXQuickInvoice();
            ((System.ComponentModel.ISupportInitialize)(this.BaseFormBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProviderBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboOrderType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCombine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDetails.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboOrderForm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsOrders)).BeginInit();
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
            this.groupControl1.Location = new System.Drawing.Point(14, 15);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(180, 116);
            this.groupControl1.TabIndex = 9;
            this.groupControl1.Text = "Date Selection";
            // 
            // dateEnd
            // 
            this.dateEnd.EditValue = new System.DateTime(2006, 11, 27, 10, 36, 1, 0);
            this.dateEnd.Location = new System.Drawing.Point(23, 86);
            this.dateEnd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEnd.Size = new System.Drawing.Size(132, 22);
            this.dateEnd.TabIndex = 2;
            this.dateEnd.ToolTip = "Select the ending date (custom)";
            this.dateEnd.EditValueChanged += new System.EventHandler(this.dateBegin_EditValueChanged);
            // 
            // dateBegin
            // 
            this.dateBegin.EditValue = new System.DateTime(2006, 11, 27, 10, 36, 1, 0);
            this.dateBegin.Location = new System.Drawing.Point(23, 57);
            this.dateBegin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateBegin.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateBegin.Size = new System.Drawing.Size(132, 22);
            this.dateBegin.TabIndex = 1;
            this.dateBegin.ToolTip = "Select the beginning date (custom)";
            this.dateBegin.EditValueChanged += new System.EventHandler(this.dateBegin_EditValueChanged);
            // 
            // comboDate
            // 
            this.comboDate.EditValue = "Custom";
            this.comboDate.Location = new System.Drawing.Point(8, 26);
            this.comboDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboDate.Name = "comboDate";
            this.comboDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboDate.Size = new System.Drawing.Size(147, 22);
            this.comboDate.TabIndex = 0;
            this.comboDate.ToolTip = "Select the range of dates for orders to load";
            this.comboDate.SelectedIndexChanged += new System.EventHandler(this.comboDate_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.Location = new System.Drawing.Point(13, 142);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(65, 16);
            this.labelControl1.TabIndex = 22;
            this.labelControl1.Text = "Order Type";
            // 
            // comboOrderType
            // 
            this.comboOrderType.Location = new System.Drawing.Point(103, 138);
            this.comboOrderType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboOrderType.Name = "comboOrderType";
            this.comboOrderType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboOrderType.Properties.Items.AddRange(new object[] {
                "Invoice",
                "Sales Order",
                "Estimate"});
            this.comboOrderType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboOrderType.Size = new System.Drawing.Size(132, 22);
            this.comboOrderType.TabIndex = 21;
            this.comboOrderType.ToolTip = "Specify the type of order to load";
            this.comboOrderType.SelectedIndexChanged += new System.EventHandler(this.comboOrderType_SelectedIndexChanged);
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(13, 213);
            this.btnExit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(93, 34);
            this.btnExit.TabIndex = 26;
            this.btnExit.Text = "Exit";
            this.btnExit.ToolTip = "Exit this program";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnProcessSelected
            // 
            this.btnProcessSelected.Enabled = false;
            this.btnProcessSelected.Location = new System.Drawing.Point(111, 212);
            this.btnProcessSelected.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnProcessSelected.Name = "btnProcessSelected";
            this.btnProcessSelected.Size = new System.Drawing.Size(125, 34);
            this.btnProcessSelected.TabIndex = 25;
            this.btnProcessSelected.Text = "Process Selected";
            this.btnProcessSelected.ToolTip = "Process only those orders that are selected";
            this.btnProcessSelected.Click += new System.EventHandler(this.btnProcessSelected_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.Location = new System.Drawing.Point(13, 170);
            this.btnLoad.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(93, 34);
            this.btnLoad.TabIndex = 24;
            this.btnLoad.Text = "Load Orders";
            this.btnLoad.ToolTip = "Load the selected orders from QuickBooks so you can work with them";
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnProcessAll
            // 
            this.btnProcessAll.Enabled = false;
            this.btnProcessAll.Location = new System.Drawing.Point(112, 170);
            this.btnProcessAll.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnProcessAll.Name = "btnProcessAll";
            this.btnProcessAll.Size = new System.Drawing.Size(125, 34);
            this.btnProcessAll.TabIndex = 23;
            this.btnProcessAll.Text = "Process All";
            this.btnProcessAll.ToolTip = "Process ALL of the orders shown";
            this.btnProcessAll.Click += new System.EventHandler(this.btnProcessAll_Click);
            // 
            // dgOrders
            // 
            this.dgOrders.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgOrders.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgOrders.Location = new System.Drawing.Point(14, 267);
            this.dgOrders.MainView = this.gridView1;
            this.dgOrders.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgOrders.Name = "dgOrders";
            this.dgOrders.Size = new System.Drawing.Size(537, 186);
            this.dgOrders.TabIndex = 27;
            this.dgOrders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colRefNumber,
                this.colTransDate,
                this.colTxnNumber,
                this.colIsPending,
                this.colIsToBePrinted,
                this.colDueDate,
                this.colShipDate,
                this.colClass,
                this.colARAccount,
                this.colTemplate,
                this.colTerms,
                this.colSalesRep,
                this.colShipMethod,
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
                this.colCustomerName,
                this.colIsActive,
                this.colIsPaid,
                this.colIsManuallyClosed,
                this.colIsFullyInvoiced,
                this.colBalanceRemaining,
                this.colCustomerMsg,
                this.colOrderOption001,
                this.colOrderOption002,
                this.colOrderOption003,
                this.colOrderOption004,
                this.colOrderOption005,
                this.colOrderOption006,
                this.colOrderOption007,
                this.colOrderOption008,
                this.colOrderOption009,
                this.colProject,
                this.colSubtotal,
                this.colSalesTaxTotal,
                this.colAppliedAmount,
                this.colAmountTotal,
                this.colOther,
                this.colOrderMessage,
                this.colCustomerFullName});
            this.gridView1.GridControl = this.dgOrders;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            // 
            // colRefNumber
            // 
            this.colRefNumber.Caption = "Reference";
            this.colRefNumber.FieldName = "RefNumber";
            this.colRefNumber.Name = "colRefNumber";
            this.colRefNumber.Visible = true;
            this.colRefNumber.VisibleIndex = 0;
            // 
            // colTransDate
            // 
            this.colTransDate.Caption = "Trans Date";
            this.colTransDate.FieldName = "TransDate";
            this.colTransDate.Name = "colTransDate";
            this.colTransDate.Visible = true;
            this.colTransDate.VisibleIndex = 1;
            // 
            // colTxnNumber
            // 
            this.colTxnNumber.Caption = "Txn Number";
            this.colTxnNumber.FieldName = "TxnNumber";
            this.colTxnNumber.Name = "colTxnNumber";
            // 
            // colIsPending
            // 
            this.colIsPending.Caption = "Is Pending";
            this.colIsPending.FieldName = "IsPending";
            this.colIsPending.Name = "colIsPending";
            // 
            // colIsToBePrinted
            // 
            this.colIsToBePrinted.Caption = "Is To Be Printed";
            this.colIsToBePrinted.FieldName = "IsToBePrinted";
            this.colIsToBePrinted.Name = "colIsToBePrinted";
            this.colIsToBePrinted.Visible = true;
            this.colIsToBePrinted.VisibleIndex = 2;
            // 
            // colDueDate
            // 
            this.colDueDate.Caption = "Due Date";
            this.colDueDate.FieldName = "DueDate";
            this.colDueDate.Name = "colDueDate";
            // 
            // colShipDate
            // 
            this.colShipDate.Caption = "Ship Date";
            this.colShipDate.FieldName = "ShipDate";
            this.colShipDate.Name = "colShipDate";
            // 
            // colClass
            // 
            this.colClass.Caption = "Class";
            this.colClass.FieldName = "Class";
            this.colClass.Name = "colClass";
            // 
            // colARAccount
            // 
            this.colARAccount.Caption = "AR Account";
            this.colARAccount.FieldName = "ARAccount";
            this.colARAccount.Name = "colARAccount";
            // 
            // colTemplate
            // 
            this.colTemplate.Caption = "Template";
            this.colTemplate.FieldName = "Template";
            this.colTemplate.Name = "colTemplate";
            // 
            // colTerms
            // 
            this.colTerms.Caption = "Terms";
            this.colTerms.FieldName = "Terms";
            this.colTerms.Name = "colTerms";
            // 
            // colSalesRep
            // 
            this.colSalesRep.Caption = "Sales Rep";
            this.colSalesRep.FieldName = "SalesRep";
            this.colSalesRep.Name = "colSalesRep";
            // 
            // colShipMethod
            // 
            this.colShipMethod.Caption = "Ship Method";
            this.colShipMethod.FieldName = "ShipMethod";
            this.colShipMethod.Name = "colShipMethod";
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
            this.colPONumber.Caption = "PO Number";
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
            // colCustomerName
            // 
            this.colCustomerName.Caption = "Customer";
            this.colCustomerName.FieldName = "CustomerName";
            this.colCustomerName.Name = "colCustomerName";
            // 
            // colIsActive
            // 
            this.colIsActive.Caption = "Is Active";
            this.colIsActive.FieldName = "IsActive";
            this.colIsActive.Name = "colIsActive";
            // 
            // colIsPaid
            // 
            this.colIsPaid.Caption = "Is Paid";
            this.colIsPaid.FieldName = "IsPaid";
            this.colIsPaid.Name = "colIsPaid";
            // 
            // colIsManuallyClosed
            // 
            this.colIsManuallyClosed.Caption = "Is Manually Closed";
            this.colIsManuallyClosed.FieldName = "IsManuallyClosed";
            this.colIsManuallyClosed.Name = "colIsManuallyClosed";
            // 
            // colIsFullyInvoiced
            // 
            this.colIsFullyInvoiced.Caption = "Is Fully Invoiced";
            this.colIsFullyInvoiced.FieldName = "IsFullyInvoiced";
            this.colIsFullyInvoiced.Name = "colIsFullyInvoiced";
            // 
            // colBalanceRemaining
            // 
            this.colBalanceRemaining.Caption = "Balance Remaining";
            this.colBalanceRemaining.FieldName = "AmountOpen";
            this.colBalanceRemaining.Name = "colBalanceRemaining";
            // 
            // colCustomerMsg
            // 
            this.colCustomerMsg.Caption = "Customer Msg";
            this.colCustomerMsg.FieldName = "CustomerMsg";
            this.colCustomerMsg.Name = "colCustomerMsg";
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
            // colProject
            // 
            this.colProject.Caption = "Project";
            this.colProject.FieldName = "Project";
            this.colProject.Name = "colProject";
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
            // colAppliedAmount
            // 
            this.colAppliedAmount.Caption = "AppliedAmount";
            this.colAppliedAmount.FieldName = "AppliedAmount";
            this.colAppliedAmount.Name = "colAppliedAmount";
            // 
            // colAmountTotal
            // 
            this.colAmountTotal.Caption = "AmountTotal";
            this.colAmountTotal.FieldName = "AmountTotal";
            this.colAmountTotal.Name = "colAmountTotal";
            // 
            // colOther
            // 
            this.colOther.Caption = "Other";
            this.colOther.FieldName = "Other";
            this.colOther.Name = "colOther";
            // 
            // colOrderMessage
            // 
            this.colOrderMessage.Caption = "OrderMessage";
            this.colOrderMessage.FieldName = "OrderMessage";
            this.colOrderMessage.Name = "colOrderMessage";
            // 
            // colCustomerFullName
            // 
            this.colCustomerFullName.Caption = "CustomerFullName";
            this.colCustomerFullName.FieldName = "CustomerFullName";
            this.colCustomerFullName.Name = "colCustomerFullName";
            this.colCustomerFullName.Visible = true;
            this.colCustomerFullName.VisibleIndex = 3;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.chkCombine);
            this.groupControl2.Controls.Add(this.chkDetails);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Controls.Add(this.comboOrderForm);
            this.groupControl2.Location = new System.Drawing.Point(246, 30);
            this.groupControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(303, 218);
            this.groupControl2.TabIndex = 28;
            this.groupControl2.Text = "Operations";
            // 
            // chkCombine
            // 
            this.chkCombine.Location = new System.Drawing.Point(59, 91);
            this.chkCombine.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkCombine.Name = "chkCombine";
            this.chkCombine.Properties.Caption = "Combined Description";
            this.chkCombine.Size = new System.Drawing.Size(182, 21);
            toolTipTitleCombine.Text = "Combined Description";
            toolTipItemCombine.LeftIndent = 6;
            toolTipItemCombine.Text = "The description will include the invoice number and memo. If you print details, it will also include the detail description";
            superToolTipCombine.Items.Add(toolTipTitleCombine);
            superToolTipCombine.Items.Add(toolTipItemCombine);
            this.chkCombine.SuperTip = superToolTipCombine;
            this.chkCombine.TabIndex = 10;
            // 
            // chkDetails
            // 
            this.chkDetails.Location = new System.Drawing.Point(59, 60);
            this.chkDetails.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkDetails.Name = "chkDetails";
            this.chkDetails.Properties.Caption = "Include detail lines";
            this.chkDetails.Size = new System.Drawing.Size(182, 21);
            toolTipTitleDetails.Text = "Include detail lines";
            toolTipItemDetails.LeftIndent = 6;
            toolTipItemDetails.Text = "Print a line for each detail line in the order";
            superToolTipDetails.Items.Add(toolTipTitleDetails);
            superToolTipDetails.Items.Add(toolTipItemDetails);
            this.chkDetails.SuperTip = superToolTipDetails;
            this.chkDetails.TabIndex = 9;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(10, 32);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(30, 16);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Form";
            // 
            // comboOrderForm
            // 
            this.comboOrderForm.Location = new System.Drawing.Point(62, 28);
            this.comboOrderForm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboOrderForm.Name = "comboOrderForm";
            this.comboOrderForm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboOrderForm.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboOrderForm.Size = new System.Drawing.Size(199, 22);
            this.comboOrderForm.TabIndex = 2;
            this.comboOrderForm.ToolTip = "Select the form to print";
            // 
            // dsOrders
            // 
            this.dsOrders.DataSetName = "DALROTIXQuickInvoice";
            this.dsOrders.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsOrders.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Aggregate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.ClientSize = new System.Drawing.Size(565, 492);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.dgOrders);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnProcessSelected);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.btnProcessAll);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.comboOrderType);
            this.Controls.Add(this.groupControl1);
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "Aggregate";
            this.helpBaseForm.SetShowHelp(this, true);
            this.Text = "Aggregate Orders";
            this.Load += new System.EventHandler(this.Statement_Load);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            this.Controls.SetChildIndex(this.comboOrderType, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.btnProcessAll, 0);
            this.Controls.SetChildIndex(this.btnLoad, 0);
            this.Controls.SetChildIndex(this.btnProcessSelected, 0);
            this.Controls.SetChildIndex(this.btnExit, 0);
            this.Controls.SetChildIndex(this.dgOrders, 0);
            this.Controls.SetChildIndex(this.groupControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.BaseFormBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProviderBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboOrderType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCombine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDetails.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboOrderForm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsOrders)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
