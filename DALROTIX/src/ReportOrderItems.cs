/*
 * Builds an order-items report: the user picks a date range and an order type, loads the matching
 * orders into a two-table dataset, and then prints either all items or only the selected ones.
 * Loading fetches the orders through the active session and walks every detail line, plus the
 * component lines of group lines. It adds one item row per distinct item key and one detail row
 * per line, linked by ItemKey. The grid shows the item table, with detail lines nested under each
 * item. Printing is reachable only after a successful load, because only that load enables the
 * process buttons and sets dateFilter.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DALROTIX.Quick;

namespace DALROTIX
{
    /// <summary>
    /// Report on Order Items
    /// </summary>
    public class ReportOrderItems : BaseIIForm
    {
        //Globals
        ZalteViaParmCommon companyParm;
        /// <summary>
        /// Item definitions passed in by the caller; AddOrderToDataset looks items up here by
        /// ItemRefName to fill the item row's columns.
        /// </summary>
        DALROTIXDatasetItem ItemData;        //Cached items
        /// <summary>
        /// Built by btnLoad_Click from the date controls and read again by Process for the report's
        /// DateRange parameter, so the report shows the range the data was loaded with.
        /// </summary>
        Filter dateFilter;

        /// <summary>
        /// Form initialization
        /// </summary>
        private ReportOrderItems()
        {
            // Builds only the controls; companyParm and ItemData stay null, so the load and button
            // handlers cannot run on a form made this way.
            InitializeComponent();
        }

        /// <summary>
        /// Sets the parameters
        /// </summary>
        /// <param name="inItemData">Cached item definitions</param>
        /// <param name="inParm">General parameters for QuickBooks</param>
        public ReportOrderItems(DALROTIXDatasetItem inItemData, ZalteViaParmCommon inParm)
        {
            InitializeComponent();
            //Data objects
            this.companyParm = inParm;
            // The grid settings are tied to the user parameters through ParmletGrid and handed to
            // the base form with SetParmlet; the grid must already exist, hence after
            // InitializeComponent.
            this.ItemData = inItemData;
            // The order item grid is registered with the user parameters under
            // "ZalteViaOrderItem".
            ParmletGrid parmletGridOrderItems =
            new ParmletGrid("ZalteViaOrderItem", (DALROTIXParmUser)companyParm.ApplicationParm,
            this.dgOrderItems, (DevExpress.XtraEditors.XtraForm)this);
            SetParmlet(new ParmletWindow[] { parmletGridOrderItems });
            this.EnableActivity = true;
        }

        /// <summary>
        /// Form Load
        /// </summary>
        /// <param name="sender">Standard parameter</param>
        /// <param name="e">Standard parameter</param>
        private void ReportOrderItems_Load(object sender, EventArgs e)
        {
            //Dates
            comboDate.Properties.Items.AddRange(DALROTIXDate.DisplayNames);
            // The default date range comes from the company parameters; the date editors are only
            // enabled when that default is the custom range.
            comboDate.EditValue = companyParm.DateDefault.ParmValue;
            dateBegin.DateTime = dateEnd.DateTime = DateTime.Today;
            // Both dates start at today, and the end editor may not go below the begin date.
            dateEnd.Properties.MinValue = dateBegin.DateTime;
            if (DALROTIXDate.IsCustomDate((String)comboDate.EditValue)) { dateBegin.Enabled = dateEnd.Enabled = true; }
            else { dateBegin.Enabled = dateEnd.Enabled = false; }
            //Order types
            comboOrderType.EditValue = companyParm.OrderType.ParmValue;
            //Set possible forms
            DALROTIXReportExpress allForms = new DALROTIXReportExpress(ZalteViaParmCommon.ReportOrderItemName,
                (DALROTIXParmBase)this.companyParm);
            String[] foundForms;
            // Lists the saved report forms for this report name; "Standard" is always added first,
            // so the combo has at least one entry even when none are found.
            allForms.List(out foundForms, null);
            comboOrderForm.Properties.Items.Add("Standard");
            if (foundForms != null && foundForms.Length > 0) { comboOrderForm.Properties.Items.AddRange(foundForms); }
            // Preselects the form last used, as stored by Process.
            comboOrderForm.EditValue = companyParm.OrderItemForm.ParmValue;
            //Preferred meats
            if (companyParm.CustomPreferredMeats.Enabled) { lblPreferredMeats.Visible = true; }
        }

        /// <summary>
        /// Enables the date editors only for the custom range; named ranges are resolved later in
        /// btnLoad_Click.
        /// </summary>
        private void comboDate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((String)comboDate.EditValue == "Custom") { dateBegin.Enabled = dateEnd.Enabled = true; }
            else { dateBegin.Enabled = dateEnd.Enabled = false; }
        }

        /// <summary>
        /// Wired to both dateBegin and dateEnd. When begin passes end, end is pulled up to match.
        /// For example, begin moved to the 10th while end is the 5th sets end to the 10th, and
        /// MinValue then keeps end from going earlier.
        /// </summary>
        private void dateBegin_EditValueChanged(object sender, EventArgs e)
        {
            if (dateBegin.DateTime > dateEnd.DateTime) { dateEnd.DateTime = dateBegin.DateTime; }
            dateEnd.Properties.MinValue = dateBegin.DateTime;
        }

        /// <summary>
        /// Loaded data belongs to the previous order type, so printing is blocked until the orders
        /// are loaded again.
        /// </summary>
        private void comboOrderType_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnProcessAll.Enabled = btnProcessSelected.Enabled = false;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Rebuilds the dataset from scratch on each click. The process buttons stay disabled if
        /// the order type is unrecognised or any step throws; they are enabled only after the grid
        /// is bound.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            SortedList<String, Order> orderList;
            Invoice tempInvoice;
            SalesOrder tempSalesOrder;
            Estimate tempEstimate;

            StatusWait("Loading orders...");
            try
            {
                // Set from companyParm before any order is fetched, so the custom field
                // definitions are in place when lines and items are read.
                Item.SetCustomFieldDefinitions(companyParm);
                Order.SetCustomFieldDefinitions(companyParm);
                // A fresh dataset replaces the previous load, so item keys from earlier loads
                // cannot merge into this one.
                dsOrderItem = new dtaOrderItem();
                //Disable buttons
                btnProcessAll.Enabled = btnProcessSelected.Enabled = false;
                //Get filters        
                if ((String)comboDate.EditValue == "Custom") { dateFilter = new Filter(dateBegin.DateTime, dateEnd.DateTime); }
                else { dateFilter = new Filter(enFilterType.DateRange, DALROTIXDate.Search(comboDate.EditValue.ToString())); }
                //Get the orders that match
                if ((String)comboOrderType.EditValue == "Invoice")
                {
                    tempInvoice = new Invoice(Session.ActiveSession);
                    // All three order types use the same filters: the date range, a HoldOff filter
                    // and a custom GUID filter, plus the report's header and line parameter list.
                    orderList = tempInvoice.SortedOrderList(ParmletQValue.ReportParmList(companyParm, enQParmUserType.OrderHeaderTable, enQParmUserType.OrderLineTable),
                    dateFilter, new Filter(enFilterType.HoldOff), new Filter(new DALROTIXGuidCustom()));
                }
                else if ((String)comboOrderType.EditValue == "Sales Order")
                {
                    tempSalesOrder = new SalesOrder(Session.ActiveSession);
                    orderList = tempSalesOrder.SortedOrderList(ParmletQValue.ReportParmList(companyParm, enQParmUserType.OrderHeaderTable, enQParmUserType.OrderLineTable), 
                    dateFilter, new Filter(enFilterType.HoldOff), new Filter(new DALROTIXGuidCustom()));
                }
                else if ((String)comboOrderType.EditValue == "Estimate")
                {
                    tempEstimate = new Estimate(Session.ActiveSession);
                    orderList = tempEstimate.SortedOrderList(ParmletQValue.ReportParmList(companyParm, enQParmUserType.OrderHeaderTable, enQParmUserType.OrderLineTable),
                    dateFilter, new Filter(enFilterType.HoldOff), new Filter(new DALROTIXGuidCustom()));
                }
                else { StatusClose(); return; }
                //Add orders to report
                StatusWait("Processing Orders");
                // The progress bar advances once per order, not once per line.
                ProgBarStart(orderList.Count);
                for (int orderCount = 0; orderCount < orderList.Count; orderCount++)
                {
                    // SortedList values come back in key order, so orders are added in that order.
                    Order tempOrder = orderList.Values[orderCount];
                    //Process Lines
                    for (int lineCount = 0; lineCount < tempOrder.DetailLines.Count; lineCount++)
                    {
                        OrderDetail detailItem = (OrderDetail)tempOrder.DetailLines[lineCount];
                        // Each line is added first, then, for a group line, each of its component
                        // lines is added as well, so a group and its parts all get detail rows.
                        this.AddOrderToDataset(tempOrder, detailItem);
                        //Check Groups
                        if (detailItem.IsGroup)
                        {
                            foreach (OrderDetail detailParts in detailItem.GroupLines)
                            {
                                this.AddOrderToDataset(tempOrder, detailParts);
                            }
                        }
                    }
                    ProgBarStep();
                }
                ProgBarEnd();
                //Load data into a grid;
                bindingSourceOrderItems.DataSource = dsOrderItem.ItemData;
                btnProcessAll.Enabled = btnProcessSelected.Enabled = true;
            }
            catch (Exception eLoadOrders)
            {
                // Errors are shown in a dialog instead of being rethrown; the finally block still
                // closes the status display.
                using (DALROTIXError errorDialog = new DALROTIXError(eLoadOrders, "Cannot load orders"))
                {
                    errorDialog.ShowDialog();
                }
            }
            finally { StatusClose(); }
        }

        /// <summary>
        /// Escapes a value for use in a row filter
        /// </summary>
        private static String FilterValue(String value)
        {
            // Doubles single quotes so the value stays one literal inside a DataTable.Select
            // expression, e.g. O'Neil becomes O''Neil. Null stays null, which String.Format then
            // writes as empty text.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Add the orders to the dataset
        /// </summary>
        /// <param name="tempOrder">Object with the Quickbooks data</param>
        private void AddOrderToDataset(Order tempOrder, OrderDetail oDetail)
        {
            // Key that groups lines into item rows. With the option enabled it is the item name
            // followed by the line's value for the classification field mapped by the second item
            // option. For example, item Beef with value Prime gives BeefPrime; with the option
            // disabled it is just Beef.
            String itemKey;
            if (companyParm.CustomPreferredMeats.Enabled)
            {
                itemKey = oDetail.ItemRefName + oDetail.getField(((ParmletQValue)companyParm.ItemOption[1]).mapClassification());
            }
            else { itemKey = oDetail.ItemRefName; }
            //See if the item exists
            String selectCriteria = String.Format("ItemKey='{0}'", FilterValue(itemKey));
            // Only the first line with a given key creates an item row; later lines with the same
            // key add only detail rows.
            dtaOrderItem.ItemDataRow[] foundItems = (dtaOrderItem.ItemDataRow[])
            dsOrderItem.ItemData.Select(selectCriteria);
            //Insert the item
            if (foundItems.Length < 1)
            {
                dtaOrderItem.ItemDataRow newRow = dsOrderItem.ItemData.NewItemDataRow();
                newRow.ItemKey = itemKey;
                newRow.FullName = oDetail.ItemRefName;
                Item foundItem;
                // Items missing from the cache still get a row, holding only ItemKey and FullName.
                if (ItemData.Find(oDetail.ItemRefName, out foundItem))
                {
                    this.newItemRowAdd(newRow, foundItem);
                }
                else { dsOrderItem.ItemData.AddItemDataRow(newRow); }
            }
            //Insert the detail
            this.newDetailRowAdd(tempOrder, oDetail, itemKey);
        }

        /// <summary>
        /// Set the values in the row
        /// </summary>
        /// <param name="newRow">New row to add</param>
        private void newItemRowAdd(dtaOrderItem.ItemDataRow newRow, Item foundItem)
        {
            //Assign values
            newRow.Type = foundItem.ItemType.ToString();
            // Copies the cached item's fields into the row; the row is added to the table only
            // after all values, including custom fields, are set.
            newRow.Name = foundItem.Name;
            newRow.IsActive = foundItem.IsActive;
            newRow.Parent = foundItem.ParentName;
            newRow.ManPartNumber = foundItem.ManufacturersPartNumber;
            newRow.UnitOfMeasure = foundItem.UnitOfMeasure;
            newRow.SalesTaxCode = foundItem.SalesTaxCodeName;
            newRow.SalesDescription = foundItem.Description;
            newRow.SalesPrice = foundItem.SalesPrice;
            newRow.RateType = foundItem.RateType.ToString();
            newRow.IncomeAccount = foundItem.IncomeAccountName;
            newRow.PurchaseDescription = foundItem.PurchaseDescription;
            newRow.ItemCost = foundItem.PurchaseCost;
            newRow.COGSAccount = foundItem.COGSAccountName;
            newRow.PreferredVendor = foundItem.PreferredVendorName;
            newRow.AssetAccount = foundItem.AssetAccountName;
            newRow.ReorderBuildPoint = foundItem.ReorderBuildPoint;
            newRow.QuantityOnHand = foundItem.QuantityOnHand;
            newRow.AverageCost = foundItem.AverageCost;
            newRow.QuantityOnOrder = foundItem.QuantityOnOrder;
            newRow.QuantityOnSalesOrder = foundItem.QuantityOnSaleOrder;
            //Custom Fields
            ParmletQValue[] customFieldMaps = foundItem.GetCustomFieldMaps();
            // Only maps of the CompanyItemOption type are used. Each writes the text into the
            // column named by OptionValue and its numeric conversion into the column named by
            // OptionValueNumeric.
            if (customFieldMaps != null)
            {
                foreach (ParmletQValue customParm in customFieldMaps)
                {
                    // A failing field is logged and skipped, so one bad mapping does not stop the
                    // item row from being added.
                    try
                    {
                        if (customParm.OptionType == enQParmUserType.CompanyItemOption)
                        {
                            String fieldValue = foundItem.getField(customParm.mapClassification());
                            newRow[customParm.OptionValue] = fieldValue;
                            newRow[customParm.OptionValueNumeric] = DALROTIXConvert.Double(fieldValue);
                        }
                    }
                    catch (Exception customFieldExceptn) { DALROTIXInfo.CurrentLogger.logError(customFieldExceptn.Message); }
                }
            }
            //Add row
            dsOrderItem.ItemData.AddItemDataRow(newRow);
        }

        /// <summary>
        /// Add details
        /// </summary>
        private void newDetailRowAdd(Order foundOrder, OrderDetail oDetail, String itemKey)
        {
            // One detail row per order line; ItemKey ties it to the item row created or found in
            // AddOrderToDataset.
            dtaOrderItem.DetailDataRow newRow = dsOrderItem.DetailData.NewDetailDataRow();
            //Assign values
            newRow.ItemKey = itemKey;
            newRow.OrderNumber = foundOrder.FullName;
            newRow.FullName = oDetail.ItemRefName;
            newRow.Description = oDetail.Description;
            newRow.Quantity = oDetail.Quantity;
            newRow.Rate = oDetail.Rate;
            newRow.Amount = oDetail.Amount;
            newRow.SalesTaxCode = oDetail.SalesTaxCode;
            newRow.Other1 = oDetail.Other1;
            newRow.Other2 = oDetail.Other2;
            // Conversion factor taken from the line's unit-of-measure set and unit.
            newRow.UnitOfMeasureConversion = UnitOfMeasure.ConversionFactor(oDetail.UOMSet, oDetail.UOM);
            newRow.UnitOfMeasure = oDetail.UOM;
            newRow.UnitOfMeasureSet = oDetail.UOMSet;
            // TaxFlag is set only for taxable codes and is otherwise left at the column's default.
            if (DALROTIXDatasetSalesTaxCode.Taxable(oDetail.SalesTaxCode)) { newRow.TaxFlag = "T"; }
            newRow.Class = oDetail.Class;
            // A ServiceDate of zero ticks (DateTime.MinValue) is treated as absent and leaves the
            // column unset.
            if (oDetail.ServiceDate != new DateTime(0)) { newRow.ServiceDate = oDetail.ServiceDate; }
            //Custom Fields
            ParmletQValue[] customFieldMaps = oDetail.GetCustomFieldMaps();
            if (customFieldMaps != null)
            {
                foreach (ParmletQValue customParm in customFieldMaps)
                {
                    try
                    {
                        // Same custom-field handling as for items, but only maps of the
                        // OrderLineTable type apply to lines.
                        if (customParm.OptionType == enQParmUserType.OrderLineTable)
                        {
                            String fieldValue = oDetail.getField(customParm.mapClassification());
                            newRow[customParm.OptionValue] = fieldValue;
                            newRow[customParm.OptionValueNumeric] = DALROTIXConvert.Double(fieldValue);
                        }
                    }
                    catch (Exception customFieldExceptn) { DALROTIXInfo.CurrentLogger.logError(customFieldExceptn.Message); }
                }
            }
            //Add row
            dsOrderItem.DetailData.AddDetailDataRow(newRow);
        }

        /// <summary>
        /// Prints every loaded item and detail row.
        /// </summary>
        private void btnProcessAll_Click(object sender, EventArgs e)
        {
            this.Process(true);
        }

        /// <summary>
        /// Processes a selected invoice
        /// </summary>
        /// <param name="sender">Standard parameter</param>
        /// <param name="e">Standard parameter</param>
        private void btnProcessSelected_Click(object sender, EventArgs e)
        {
            // Prints only the item rows selected in the grid, together with their detail rows.
            this.Process(false);
        }

        /// <summary>
        /// Prints all or only the selected items
        /// </summary>
        private void Process(Boolean allofit)
        {
            // For all items the loaded dataset is printed directly; for a selection a new dataset
            // is filled with copies of the chosen rows.
            dtaOrderItem processData;
            //Get details
            if (allofit) { processData = dsOrderItem; }
            else
            {
                processData = new dtaOrderItem();
                // Row handles from the multi-select item view, turned back into data rows.
                int[] selectedRows = OrderItemView.GetSelectedRows();
                foreach (int rowNumber in selectedRows)
                {
                    dtaOrderItem.ItemDataRow itemData = (dtaOrderItem.ItemDataRow)OrderItemView.GetDataRow(rowNumber);
                    processData.ItemData.ImportRow(itemData);
                    //Get Details   
                    String selectCriteria = String.Format("ItemKey='{0}'", FilterValue(itemData.ItemKey));
                    // Detail rows are matched by the same escaped ItemKey filter used when
                    // loading, so each selected item brings along all of its lines.
                    dtaOrderItem.DetailDataRow[] detailRows = (dtaOrderItem.DetailDataRow[])dsOrderItem.DetailData.Select(selectCriteria);
                    if (detailRows.Length > 0)
                    {
                        for (int detailCtr = 0; detailCtr < detailRows.Length; detailCtr++)
                        {
                            dtaOrderItem.DetailDataRow itemDetail = detailRows[detailCtr];
                            processData.DetailData.ImportRow(itemDetail);
                        }
                    }
                }
            }
            //Process Report
            String orderForm = (String)comboOrderForm.EditValue;
            DALROTIXReportExpress reporter;
            // "Standard" prints the built-in report class; any other name is one of the saved
            // forms found by the List call at load.
            if (orderForm == "Standard")
            {
                rptOrderItem report = new rptOrderItem();
                reporter = new DALROTIXReportExpress(ZalteViaParmCommon.ReportOrderItemName, orderForm,
                (DALROTIXParmBase)companyParm, report);
            }
            else
            {
                reporter = new DALROTIXReportExpress(ZalteViaParmCommon.ReportOrderItemName, orderForm,
                (DALROTIXParmBase)companyParm);
            }
            reporter.GetCompanyInfo(this.companyParm.CurrentSession);
            // Uses the filter from the last load, which is set whenever these buttons are enabled.
            reporter.AddParameters("DateRange", this.dateFilter.DateParameter());
            reporter.Print(processData, enReportPrint.Preview);
            //Save Last Form Used
            companyParm.OrderItemForm.Value = orderForm;
            // Stores the form just printed and saves the parameters, so it is preselected next
            // time the form loads.
            this.companyParm.Save();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container, then lets the base form release its own
            // resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components;
        private DALROTIXQuickInvoice dsOrders;
        private System.Windows.Forms.BindingSource bindingSourceOrderItems;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private DevExpress.XtraEditors.DateEdit dateBegin;
        private DevExpress.XtraEditors.ComboBoxEdit comboDate;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.SimpleButton btnProcessSelected;
        private DevExpress.XtraEditors.SimpleButton btnLoad;
        private DevExpress.XtraEditors.SimpleButton btnProcessAll;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit comboOrderType;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit comboOrderForm;
        /// <summary>
        /// Main view is OrderItemView over the item table; ItemDetailView is the child level
        /// reached through the ItemDetail relation.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dgOrderItems;
        /// <summary>
        /// Read-only view with multi-select and grouping turned off; its selected rows drive
        /// Process(false).
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView OrderItemView;
        /// <summary>
        /// Replaced on every load; holds the ItemData table (one row per item key) and the
        /// DetailData table (one row per order line).
        /// </summary>
        private DALROTIX.dtaOrderItem dsOrderItem;
        private DevExpress.XtraGrid.Columns.GridColumn colFullName;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colIsActive;
        private DevExpress.XtraGrid.Columns.GridColumn colAssetAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colAverageCost;
        private DevExpress.XtraGrid.Columns.GridColumn colCOGSAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colIncomeAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colItemCost;
        private DevExpress.XtraGrid.Columns.GridColumn colItemOption001;
        private DevExpress.XtraGrid.Columns.GridColumn colItemOption002;
        private DevExpress.XtraGrid.Columns.GridColumn colItemOption003;
        private DevExpress.XtraGrid.Columns.GridColumn colItemOption004;
        private DevExpress.XtraGrid.Columns.GridColumn colItemOption005;
        private DevExpress.XtraGrid.Columns.GridColumn colManPartNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colParent;
        private DevExpress.XtraGrid.Columns.GridColumn colPreferredVendor;
        private DevExpress.XtraGrid.Columns.GridColumn colPurchaseDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityOnHand;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityOnOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityOnSalesOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colReorderBuildPoint;
        private DevExpress.XtraGrid.Columns.GridColumn colSalesDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colSalesPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colSalesTaxCode;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitOfMeasure;
        /// <summary>
        /// Shows the detail lines under each item row.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView ItemDetailView;
        private DevExpress.XtraGrid.Columns.GridColumn colItemKey;
        private DevExpress.XtraGrid.Columns.GridColumn colFullName1;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderNumber1;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderLine;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colRate;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colClass;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitOfMeasure1;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitOfMeasureConversion;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitOfMeasureSet;
        private DevExpress.XtraGrid.Columns.GridColumn colServiceDate;
        private DevExpress.XtraGrid.Columns.GridColumn colSalesTaxCode1;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxFlag;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailOption001;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailOption002;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailOption003;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailOption004;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailOption005;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailOptionNum001;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailOptionNum002;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailOptionNum003;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailOptionNum004;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailOptionNum005;
        private DevExpress.XtraGrid.Columns.GridColumn colOther1;
        private DevExpress.XtraGrid.Columns.GridColumn colOther2;
        /// <summary>
        /// Hidden by default; shown on load only when the preferred-meats option, which also
        /// changes how item keys are built, is enabled.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblPreferredMeats;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.ItemDetailView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItemKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFullName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderNumber1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderLine = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClass = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitOfMeasure1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitOfMeasureConversion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitOfMeasureSet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServiceDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalesTaxCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxFlag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailOption001 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailOption002 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailOption003 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailOption004 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailOption005 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailOptionNum001 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailOptionNum002 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailOptionNum003 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailOptionNum004 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailOptionNum005 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOther1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOther2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dgOrderItems = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceOrderItems = new System.Windows.Forms.BindingSource(this.components);
            this.dsOrderItem = new DALROTIX.dtaOrderItem();
            this.OrderItemView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsActive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssetAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAverageCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCOGSAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIncomeAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemOption001 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemOption002 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemOption003 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemOption004 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemOption005 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colManPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPreferredVendor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPurchaseDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityOnHand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityOnOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityOnSalesOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReorderBuildPoint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalesDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalesPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalesTaxCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitOfMeasure = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dsOrders = new DALROTIXQuickInvoice();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.dateEnd = new DevExpress.XtraEditors.DateEdit();
            this.dateBegin = new DevExpress.XtraEditors.DateEdit();
            this.comboDate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnProcessSelected = new DevExpress.XtraEditors.SimpleButton();
            this.btnLoad = new DevExpress.XtraEditors.SimpleButton();
            this.btnProcessAll = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.comboOrderType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.lblPreferredMeats = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.comboOrderForm = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.BaseFormBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProviderBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemDetailView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgOrderItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceOrderItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsOrderItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderItemView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboOrderType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboOrderForm.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // sbarStatus
            // 
            this.sbarStatus.OptionsBar.AllowQuickCustomization = false;
            this.sbarStatus.OptionsBar.DrawDragBorder = false;
            this.sbarStatus.OptionsBar.UseWholeRow = true;
            // 
            // ItemDetailView
            // 
            this.ItemDetailView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItemKey,
            this.colFullName1,
            this.colOrderNumber1,
            this.colOrderLine,
            this.colDescription,
            this.colQuantity,
            this.colRate,
            this.colAmount,
            this.colClass,
            this.colUnitOfMeasure1,
            this.colUnitOfMeasureConversion,
            this.colUnitOfMeasureSet,
            this.colServiceDate,
            this.colSalesTaxCode1,
            this.colTaxFlag,
            this.colDetailOption001,
            this.colDetailOption002,
            this.colDetailOption003,
            this.colDetailOption004,
            this.colDetailOption005,
            this.colDetailOptionNum001,
            this.colDetailOptionNum002,
            this.colDetailOptionNum003,
            this.colDetailOptionNum004,
            this.colDetailOptionNum005,
            this.colOther1,
            this.colOther2});
            this.ItemDetailView.GridControl = this.dgOrderItems;
            this.ItemDetailView.Name = "ItemDetailView";
            this.colItemKey.FieldName = "ItemKey";
            this.colItemKey.Name = "colItemKey";
            this.colFullName1.FieldName = "FullName";
            this.colFullName1.Name = "colFullName1";
            this.colFullName1.Visible = true;
            this.colFullName1.VisibleIndex = 0;
            this.colOrderNumber1.FieldName = "OrderNumber";
            this.colOrderNumber1.Name = "colOrderNumber1";
            this.colOrderNumber1.Visible = true;
            this.colOrderNumber1.VisibleIndex = 3;
            this.colOrderLine.FieldName = "OrderLine";
            this.colOrderLine.Name = "colOrderLine";
            this.colOrderLine.Visible = true;
            this.colOrderLine.VisibleIndex = 2;
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 4;
            this.colRate.FieldName = "Rate";
            this.colRate.Name = "colRate";
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colClass.FieldName = "Class";
            this.colClass.Name = "colClass";
            this.colUnitOfMeasure1.FieldName = "UnitOfMeasure";
            this.colUnitOfMeasure1.Name = "colUnitOfMeasure1";
            this.colUnitOfMeasureConversion.FieldName = "UnitOfMeasureConversion";
            this.colUnitOfMeasureConversion.Name = "colUnitOfMeasureConversion";
            this.colUnitOfMeasureSet.FieldName = "UnitOfMeasureSet";
            this.colUnitOfMeasureSet.Name = "colUnitOfMeasureSet";
            this.colServiceDate.FieldName = "ServiceDate";
            this.colServiceDate.Name = "colServiceDate";
            this.colSalesTaxCode1.FieldName = "SalesTaxCode";
            this.colSalesTaxCode1.Name = "colSalesTaxCode1";
            this.colTaxFlag.FieldName = "TaxFlag";
            this.colTaxFlag.Name = "colTaxFlag";
            this.colDetailOption001.FieldName = "DetailOption001";
            this.colDetailOption001.Name = "colDetailOption001";
            this.colDetailOption002.FieldName = "DetailOption002";
            this.colDetailOption002.Name = "colDetailOption002";
            this.colDetailOption003.FieldName = "DetailOption003";
            this.colDetailOption003.Name = "colDetailOption003";
            this.colDetailOption004.FieldName = "DetailOption004";
            this.colDetailOption004.Name = "colDetailOption004";
            this.colDetailOption005.FieldName = "DetailOption005";
            this.colDetailOption005.Name = "colDetailOption005";
            this.colDetailOptionNum001.FieldName = "DetailOptionNum001";
            this.colDetailOptionNum001.Name = "colDetailOptionNum001";
            this.colDetailOptionNum002.FieldName = "DetailOptionNum002";
            this.colDetailOptionNum002.Name = "colDetailOptionNum002";
            this.colDetailOptionNum003.FieldName = "DetailOptionNum003";
            this.colDetailOptionNum003.Name = "colDetailOptionNum003";
            this.colDetailOptionNum004.FieldName = "DetailOptionNum004";
            this.colDetailOptionNum004.Name = "colDetailOptionNum004";
            this.colDetailOptionNum005.FieldName = "DetailOptionNum005";
            this.colDetailOptionNum005.Name = "colDetailOptionNum005";
            this.colOther1.FieldName = "Other1";
            this.colOther1.Name = "colOther1";
            this.colOther2.FieldName = "Other2";
            this.colOther2.Name = "colOther2";
            // 
            // dgOrderItems
            // 
            this.dgOrderItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgOrderItems.DataSource = this.bindingSourceOrderItems;
            gridLevelNode1.LevelTemplate = this.ItemDetailView;
            gridLevelNode1.RelationName = "ItemDetail";
            this.dgOrderItems.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.dgOrderItems.Location = new System.Drawing.Point(12, 220);
            this.dgOrderItems.MainView = this.OrderItemView;
            this.dgOrderItems.Name = "dgOrderItems";
            this.dgOrderItems.Size = new System.Drawing.Size(460, 152);
            this.dgOrderItems.TabIndex = 34;
            this.dgOrderItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.OrderItemView,
            this.ItemDetailView});
            // 
            // bindingSourceOrderItems
            // 
            this.bindingSourceOrderItems.DataMember = "ItemData";
            this.bindingSourceOrderItems.DataSource = this.dsOrderItem;
            // 
            // dsOrderItem
            // 
            this.dsOrderItem.DataSetName = "dtaOrderItem";
            this.dsOrderItem.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // OrderItemView
            // 
            this.OrderItemView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFullName,
            this.colOrderNumber,
            this.colIsActive,
            this.colAssetAccount,
            this.colAverageCost,
            this.colCOGSAccount,
            this.colIncomeAccount,
            this.colItemCost,
            this.colItemOption001,
            this.colItemOption002,
            this.colItemOption003,
            this.colItemOption004,
            this.colItemOption005,
            this.colManPartNumber,
            this.colName,
            this.colParent,
            this.colPreferredVendor,
            this.colPurchaseDescription,
            this.colQuantityOnHand,
            this.colQuantityOnOrder,
            this.colQuantityOnSalesOrder,
            this.colReorderBuildPoint,
            this.colSalesDescription,
            this.colSalesPrice,
            this.colSalesTaxCode,
            this.colType,
            this.colUnitOfMeasure});
            this.OrderItemView.GridControl = this.dgOrderItems;
            this.OrderItemView.Name = "OrderItemView";
            this.OrderItemView.OptionsBehavior.AllowIncrementalSearch = true;
            this.OrderItemView.OptionsBehavior.Editable = false;
            this.OrderItemView.OptionsCustomization.AllowGroup = false;
            this.OrderItemView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.OrderItemView.OptionsSelection.MultiSelect = true;
            this.colFullName.FieldName = "FullName";
            this.colFullName.Name = "colFullName";
            this.colFullName.Visible = true;
            this.colFullName.VisibleIndex = 0;
            this.colOrderNumber.FieldName = "OrderNumber";
            this.colOrderNumber.Name = "colOrderNumber";
            this.colIsActive.FieldName = "IsActive";
            this.colIsActive.Name = "colIsActive";
            this.colAssetAccount.FieldName = "AssetAccount";
            this.colAssetAccount.Name = "colAssetAccount";
            this.colAverageCost.FieldName = "AverageCost";
            this.colAverageCost.Name = "colAverageCost";
            this.colCOGSAccount.FieldName = "COGSAccount";
            this.colCOGSAccount.Name = "colCOGSAccount";
            this.colIncomeAccount.FieldName = "IncomeAccount";
            this.colIncomeAccount.Name = "colIncomeAccount";
            this.colItemCost.FieldName = "ItemCost";
            this.colItemCost.Name = "colItemCost";
            this.colItemOption001.FieldName = "ItemOption001";
            this.colItemOption001.Name = "colItemOption001";
            this.colItemOption002.FieldName = "ItemOption002";
            this.colItemOption002.Name = "colItemOption002";
            this.colItemOption003.FieldName = "ItemOption003";
            this.colItemOption003.Name = "colItemOption003";
            this.colItemOption004.FieldName = "ItemOption004";
            this.colItemOption004.Name = "colItemOption004";
            this.colItemOption005.FieldName = "ItemOption005";
            this.colItemOption005.Name = "colItemOption005";
            this.colManPartNumber.FieldName = "ManPartNumber";
            this.colManPartNumber.Name = "colManPartNumber";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colParent.FieldName = "Parent";
            this.colParent.Name = "colParent";
            this.colPreferredVendor.FieldName = "PreferredVendor";
            this.colPreferredVendor.Name = "colPreferredVendor";
            this.colPurchaseDescription.FieldName = "PurchaseDescription";
            this.colPurchaseDescription.Name = "colPurchaseDescription";
            this.colQuantityOnHand.FieldName = "QuantityOnHand";
            this.colQuantityOnHand.Name = "colQuantityOnHand";
            this.colQuantityOnOrder.FieldName = "QuantityOnOrder";
            this.colQuantityOnOrder.Name = "colQuantityOnOrder";
            this.colQuantityOnSalesOrder.FieldName = "QuantityOnSalesOrder";
            this.colQuantityOnSalesOrder.Name = "colQuantityOnSalesOrder";
            this.colReorderBuildPoint.FieldName = "ReorderBuildPoint";
            this.colReorderBuildPoint.Name = "colReorderBuildPoint";
            this.colSalesDescription.FieldName = "SalesDescription";
            this.colSalesDescription.Name = "colSalesDescription";
            this.colSalesDescription.Visible = true;
            this.colSalesDescription.VisibleIndex = 1;
            this.colSalesPrice.FieldName = "SalesPrice";
            this.colSalesPrice.Name = "colSalesPrice";
            this.colSalesTaxCode.FieldName = "SalesTaxCode";
            this.colSalesTaxCode.Name = "colSalesTaxCode";
            this.colType.FieldName = "Type";
            this.colType.Name = "colType";
            this.colUnitOfMeasure.FieldName = "UnitOfMeasure";
            this.colUnitOfMeasure.Name = "colUnitOfMeasure";
            // 
            // dsOrders
            // 
            this.dsOrders.DataSetName = "DALROTIXQuickInvoice";
            this.dsOrders.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.dateEnd);
            this.groupControl1.Controls.Add(this.dateBegin);
            this.groupControl1.Controls.Add(this.comboDate);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(154, 94);
            this.groupControl1.TabIndex = 10;
            this.groupControl1.Text = "Date Selection";
            // 
            // dateEnd
            // 
            this.dateEnd.EditValue = new System.DateTime(2006, 11, 27, 10, 36, 1, 0);
            this.dateEnd.Location = new System.Drawing.Point(20, 70);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEnd.Size = new System.Drawing.Size(113, 20);
            this.dateEnd.TabIndex = 2;
            this.dateEnd.ToolTip = "Select the ending date (custom)";
            this.dateEnd.EditValueChanged += new System.EventHandler(this.dateBegin_EditValueChanged);
            // 
            // dateBegin
            // 
            this.dateBegin.EditValue = new System.DateTime(2006, 11, 27, 10, 36, 1, 0);
            this.dateBegin.Location = new System.Drawing.Point(20, 46);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateBegin.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateBegin.Size = new System.Drawing.Size(113, 20);
            this.dateBegin.TabIndex = 1;
            this.dateBegin.ToolTip = "Select the beginning date (custom)";
            this.dateBegin.EditValueChanged += new System.EventHandler(this.dateBegin_EditValueChanged);
            // 
            // comboDate
            // 
            this.comboDate.EditValue = "Custom";
            this.comboDate.Location = new System.Drawing.Point(7, 21);
            this.comboDate.Name = "comboDate";
            this.comboDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboDate.Size = new System.Drawing.Size(126, 20);
            this.comboDate.TabIndex = 0;
            this.comboDate.ToolTip = "Select the range of dates for orders to load";
            this.comboDate.SelectedIndexChanged += new System.EventHandler(this.comboDate_SelectedIndexChanged);
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(12, 186);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(80, 28);
            this.btnExit.TabIndex = 32;
            this.btnExit.Text = "Exit";
            this.btnExit.ToolTip = "Exit this program";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnProcessSelected
            // 
            this.btnProcessSelected.Enabled = false;
            this.btnProcessSelected.Location = new System.Drawing.Point(96, 185);
            this.btnProcessSelected.Name = "btnProcessSelected";
            this.btnProcessSelected.Size = new System.Drawing.Size(107, 28);
            this.btnProcessSelected.TabIndex = 31;
            this.btnProcessSelected.Text = "Process Selected";
            this.btnProcessSelected.ToolTip = "Process only those orders that are selected";
            this.btnProcessSelected.Click += new System.EventHandler(this.btnProcessSelected_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.Location = new System.Drawing.Point(12, 151);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(80, 28);
            this.btnLoad.TabIndex = 30;
            this.btnLoad.Text = "Load Orders";
            this.btnLoad.ToolTip = "Load the selected orders from QuickBooks so you can work with them";
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnProcessAll
            // 
            this.btnProcessAll.Enabled = false;
            this.btnProcessAll.Location = new System.Drawing.Point(97, 151);
            this.btnProcessAll.Name = "btnProcessAll";
            this.btnProcessAll.Size = new System.Drawing.Size(107, 28);
            this.btnProcessAll.TabIndex = 29;
            this.btnProcessAll.Text = "Process All";
            this.btnProcessAll.ToolTip = "Process ALL of the orders shown";
            this.btnProcessAll.Click += new System.EventHandler(this.btnProcessAll_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl1.Location = new System.Drawing.Point(12, 128);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(55, 13);
            this.labelControl1.TabIndex = 28;
            this.labelControl1.Text = "Order Type";
            // 
            // comboOrderType
            // 
            this.comboOrderType.Location = new System.Drawing.Point(89, 125);
            this.comboOrderType.Name = "comboOrderType";
            this.comboOrderType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboOrderType.Properties.Items.AddRange(new object[] {
            "Invoice",
            "Sales Order",
            "Estimate"});
            this.comboOrderType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboOrderType.Size = new System.Drawing.Size(113, 20);
            this.comboOrderType.TabIndex = 27;
            this.comboOrderType.ToolTip = "Specify the type of order to load";
            this.comboOrderType.SelectedIndexChanged += new System.EventHandler(this.comboOrderType_SelectedIndexChanged);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.lblPreferredMeats);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Controls.Add(this.comboOrderForm);
            this.groupControl2.Location = new System.Drawing.Point(212, 12);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(260, 177);
            this.groupControl2.TabIndex = 33;
            this.groupControl2.Text = "Operations";
            // 
            // lblPreferredMeats
            // 
            this.lblPreferredMeats.Location = new System.Drawing.Point(53, 73);
            this.lblPreferredMeats.Name = "lblPreferredMeats";
            this.lblPreferredMeats.Size = new System.Drawing.Size(119, 13);
            this.lblPreferredMeats.TabIndex = 4;
            this.lblPreferredMeats.Text = "Preferred Meats Enabled";
            this.lblPreferredMeats.Visible = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(9, 26);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Form";
            // 
            // comboOrderForm
            // 
            this.comboOrderForm.Location = new System.Drawing.Point(53, 23);
            this.comboOrderForm.Name = "comboOrderForm";
            this.comboOrderForm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboOrderForm.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboOrderForm.Size = new System.Drawing.Size(171, 20);
            this.comboOrderForm.TabIndex = 2;
            this.comboOrderForm.ToolTip = "Select the form to print";
            // 
            // ReportOrderItems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(484, 403);
            this.Controls.Add(this.dgOrderItems);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnProcessSelected);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.btnProcessAll);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.comboOrderType);
            this.Controls.Add(this.groupControl1);
            this.Name = "ReportOrderItems";
            this.helpBaseForm.SetShowHelp(this, true);
            this.Text = "Order Items";
            this.Load += new System.EventHandler(this.ReportOrderItems_Load);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            this.Controls.SetChildIndex(this.comboOrderType, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.btnProcessAll, 0);
            this.Controls.SetChildIndex(this.btnLoad, 0);
            this.Controls.SetChildIndex(this.btnProcessSelected, 0);
            this.Controls.SetChildIndex(this.btnExit, 0);
            this.Controls.SetChildIndex(this.groupControl2, 0);
            this.Controls.SetChildIndex(this.dgOrderItems, 0);
            ((System.ComponentModel.ISupportInitialize)(this.BaseFormBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProviderBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemDetailView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgOrderItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceOrderItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsOrderItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderItemView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboOrderType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboOrderForm.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
