/*
 * Runs the per-order calculation steps on the shared workingOrder and its detail lines.
 * ProcessDetail calls sorting, then ProcessCalculate, then ProcessCustom; flags and company
 * parameters switch each step on, and most steps walk the line list recursively into group lines.
 * Results go onto the order or its lines, either into mapped local fields through updateLocalField
 * or straight into Quantity, Rate and Amount. The updateOrderEXT, updateDetailEXT and
 * updateDetails flags are raised to record that something changed, and failures are posted to
 * ProcessResult or the logger line by line instead of stopping the order.
 */
using System;
using System.Collections;
using System.Data;
using DALROTIX.Quick;

namespace DALROTIX {
    /// <summary>
    /// Main Invoice generation class.
    /// </summary>
    public class InvoiceProcess : InvoiceProcessBase {
        /// <summary>
        /// Keeps the customer data set for the processing; the other constructor does not set
        /// customerData here.
        /// </summary>
        public InvoiceProcess(ZalteViaParmCommon inParm, DALROTIXResult inResult, string inType, DALROTIXDatasetCustomer inCustomerData)
            : base(inParm, inResult, inType) {
            customerData = inCustomerData;
        }
        public InvoiceProcess(ZalteViaParmCommon inParm, DALROTIXResult inResult, string inType)
            : base(inParm, inResult, inType) {
        }
        /// <summary>
        /// Calculation runs before ProcessCustom, so the print values, estimate prices and NAFTA
        /// rows are built from the calculated quantities and rates.
        /// </summary>
        protected override void ProcessDetail(string RefNumber) {
            ProcessSort(RefNumber);
            ProcessCalculate(RefNumber);
            ProcessCustom(RefNumber);
        }
        /// <summary>
        /// Quantity calculation comes first because the weight total (Quantity × unit weight), the
        /// quantity total, the rate step's Amount and the custom columns all read Quantity. A
        /// failed order-level update posts an Error, but the remaining steps still run.
        /// </summary>
        private void ProcessCalculate(string RefNumber) {
            if (doCalcQty) {
                calculateQuantity(RefNumber, workingOrder.DetailLines);
            }
            string errMessage;

            if (doWeight) {
                double totalWeight = totalLinesWeight(RefNumber, workingOrder.DetailLines);
                // The total is stored as text in the mapped order field, and updateOrderEXT is
                // raised only when that write succeeds.
                if (workingOrder.updateLocalField(companyParm.TotalWeight.mapClassification(), totalWeight.ToString(), out errMessage)) {
                    updateOrderEXT = true;
                }
                else {
                    ProcessResult.Post(ENLogRequest.Process, RefNumber, enResultStatus.Error, string.Format("Weight not updated: {0}", errMessage));
                }
            }
            if (doQuantity) {
                double totalQuantity = totalLinesQuantity(RefNumber, workingOrder.DetailLines);
                if (workingOrder.updateLocalField(companyParm.TotalQuantity.mapClassification(), totalQuantity.ToString(), out errMessage)) {
                    updateOrderEXT = true;
                }
                else {
                    ProcessResult.Post(ENLogRequest.Process, RefNumber, enResultStatus.Error, string.Format("Order quantity not updated: {0}", errMessage));
                }
            }
            // precalcRate must run first. It saves the current Rate into the RateOriginal field
            // before calculateRate overwrites Rate, and calculateRate then multiplies from that
            // saved value, so running the order again does not multiply an already multiplied
            // rate.
            if (doCalcRate) {
                precalcRate(RefNumber, workingOrder.DetailLines);
                calculateRate(RefNumber, workingOrder.DetailLines);
            }
            if (doCustomCalc) {
                CustomCalculations(workingOrder, workingOrder.DetailLines);
            }
            // Runs after CustomCalculations, so a total column that is also a calculation target
            // is summed from the freshly written values.
            if (doCustomTotals) {
                CustomTotals(workingOrder, workingOrder.DetailLines);
            }
        }
        private void ProcessCustom(string RefNumber) {
            ProcessPrintValues(RefNumber);
            if (doEstimateSalesPrice) {
                priceEstimateLines(RefNumber, workingOrder.DetailLines);
            }
            if (DoNAFTA) {
                // dsNAFTA is created once and is not cleared here, so the rows added by each call
                // collect in the same data set. sortCount is passed on as the outer loop count for
                // the order row.
                if (dsNAFTA == null) {
                    dsNAFTA = new DALROTIXQuickInvoice();
                }
                NaftaProcess(workingOrder, dsNAFTA, sortCount);
            }
            if (companyParm.CustomJallatia.Enabled) {
                // Added to any update set earlier, so the weight and quantity totals are kept.
                updateOrderEXT |= jallatia.Process(workingOrder);
            }
        }
        /// <summary>
        /// Only the zenvirio step runs here, and only when its company parameter is enabled; it
        /// sets each line's DetailParameter.
        /// </summary>
        protected override void ProcessPrintValues(string RefNumber) {
            if (companyParm.CustomZenvirio.Enabled) {
                zenvirio(RefNumber, workingOrder.DetailLines);
            }
        }
        /// <summary>
        /// Calculates total weight of order.
        /// Optional: based upon order detail Type.
        /// Greatfully recursive.
        /// </summary>
        protected double totalLinesWeight(string orderno, ArrayList workingDetails) {
            string errMessage = "";

            double returnVal = 0.0;

            // Approved lines weigh Quantity × unit weight, for example 3 × 2.5 = 7.5, and group
            // lines weigh the recursive total of their children. ApproveItem is checked first, so
            // a group line recurses only when its own type is not approved; lines of any other
            // type add nothing and are left unchanged.
            if (workingDetails == null || workingDetails.Count < 1) {
                return 0;
            }

            double unitWeight;
            double lineWeight;
            bool processed;

            foreach (OrderDetail orderDetail in workingDetails) {
                try {
                    processed = false;
                    lineWeight = 0.0;

                    if (companyParm.ApproveItem(orderDetail.LineItemType)) {
                        unitWeight = orderDetail.getFieldDouble(companyParm.UnitWeight.mapClassification());
                        // The source field is marked Used only when sorting with the Custom
                        // optimize option.
                        if (doSort && ProcessOption == DALROTIX.Quick.enOptimize.Custom) {
                            orderDetail.statusLocalField(companyParm.UnitWeight.mapClassification(), enUpdateStatus.Used);
                        }
                        lineWeight = orderDetail.Quantity * unitWeight;
                        processed = true;
                        DALROTIXInfo.CurrentLogger.logInfo(string.Format("{0}: qty ({1}) *unit ({2}) = {3}", orderDetail.ItemRefName, orderDetail.Quantity, unitWeight, lineWeight));
                    } else if (orderDetail.LineItemType == enObjectType.OrderDetailGroup) {
                        if (orderDetail.GroupLines != null && orderDetail.GroupLines.Count > 0) {
                            lineWeight = totalLinesWeight(orderno, orderDetail.GroupLines);
                        }
                        processed = true;
                    }
                    // Each weighed line, groups included, gets its weight in the ExtWeight field
                    // and adds it to the sum. A negative weight, as from a negative quantity, is
                    // stored and added as 0, so neither a stored line weight nor the returned
                    // total is ever negative.
                    if (processed) {
                        if (lineWeight < 0) {
                            lineWeight = 0.0;
                        }
                        orderDetail.updateLocalField(companyParm.ExtWeight.mapClassification(), lineWeight.ToString(), out errMessage);
                        returnVal += lineWeight;
                        updateDetailEXT = true;
                    }
                }
                catch (Exception ex) {
                    // An error on one line is posted as PartialError and that line adds nothing;
                    // the loop goes on with the next line.
                    ProcessResult.Post(ENLogRequest.Process, orderDetail.OrderID, enResultStatus.PartialError, string.Format("Total Weight error: {0}", ex.Message));
                }
            }
            return returnVal;
        }
        protected void CustomCalculations(Order workingOrder, ArrayList workingDetails) {
            // For each line and each of the five slots whose source and target are both enabled,
            // the target field gets source × Quantity, for example 4.5 × 2 = 9. A group line
            // recurses from inside the slot loop, and each recursive call handles all five slots
            // of the group's lines. Errors are caught per line and per slot, so one bad field does
            // not stop the rest.
            if (workingDetails == null || workingDetails.Count < 1) {
                return;
            }
            string errMessage;

            double calculatedValue;

            foreach (OrderDetail orderDetail in workingDetails) {
                for (int index = 0; index < 5; index++) {
                    try {
                        if (companyParm.CalcColTarget[index].Enabled && companyParm.CalcColSource[index].Enabled) {
                            if (companyParm.ApproveItem(orderDetail.LineItemType)) {

                                calculatedValue = orderDetail.getFieldDouble(companyParm.CalcColSource[index].mapClassification()) * orderDetail.Quantity;

                                if (orderDetail.updateLocalField(companyParm.CalcColTarget[index].mapClassification(), calculatedValue.ToString(), out errMessage)) {
                                    updateDetailEXT = true;
                                }
                                else {
                                    ProcessResult.Post(ENLogRequest.Process, workingOrder.FullName, enResultStatus.Error, string.Format("Custom column not updated: {0}", errMessage));
                                }
                            }
                            else if (orderDetail.LineItemType == enObjectType.OrderDetailGroup) {
                                if (orderDetail.GroupLines != null && orderDetail.GroupLines.Count > 0) {
                                    CustomCalculations(workingOrder, orderDetail.GroupLines);
                                }
                            }
                        }
                    }
                    catch (Exception ex) {
                        ProcessResult.Post(ENLogRequest.Process, workingOrder.FullName, enResultStatus.PartialError, string.Format("Custom Column Calculation error: {0}", ex.Message));
                    }
                }
            }
        }
        protected double[] CustomTotals(Order workingOrder, ArrayList workingDetails) {
            // Returns one total per column. An empty or null list returns all zeros and writes
            // nothing to the order.
            double[] orderTotal = new double[5];
            double[] subTotal = new double[5];
            double[] subTotalSum = new double[5];

            double fieldDouble;

            string errMessage;

            // lastTot marks a subtotal line that follows a non-subtotal line; lastSub marks a
            // subtotal line that directly follows another subtotal line.
            bool lastSub = false;

            bool lastTot = false;

            if (workingDetails == null || workingDetails.Count < 1) {
                return orderTotal;
            }
            int index;

            for (index = 0; index < 5; index++) {
                orderTotal[index] = 0.0;
                subTotal[index] = 0.0;
                subTotalSum[index] = 0.0;
            }
            lastSub = lastTot = false;
            double useSub;

            // orderTotal sums every counted line of this list, and subTotal sums the lines since
            // the last subtotal line. subTotalSum adds up each section's subtotal as subtotal
            // lines are reached.
            foreach (OrderDetail orderDetail in workingDetails) {

                if (orderDetail.LineItemType == enObjectType.SalesOrderSubtotalLine) {
                    if (lastTot) {
                        lastSub = true;
                    }
                    else {
                        lastTot = true;
                    }
                }
                else {
                    lastTot = lastSub = false;
                }
                for (index = 0; index < 5; index++) {
                    try {
                        if (companyParm.TotalCol[index].Enabled) {
                            if (orderDetail.LineItemType == enObjectType.SalesOrderSubtotalLine) {

                                subTotalSum[index] += subTotal[index];
                                if (lastSub) {
                                    useSub = subTotalSum[index];
                                }
                                else {
                                    useSub = subTotal[index];
                                }
                                if (companyParm.TotalSub[index].Enabled) {
                                    if (orderDetail.updateLocalField(companyParm.TotalCol[index].mapClassification(), useSub.ToString(), out errMessage)) {
                                        updateDetailEXT = true;
                                    }
                                    else {
                                        ProcessResult.Post(ENLogRequest.Process, workingOrder.FullName, enResultStatus.Error, string.Format("Subtotal not updated: {0}", errMessage));
                                    }
                                }
                                subTotal[index] = 0.0;
                                continue;
                            }
                            // The recursive call runs once per enabled column and also writes the
                            // group's own totals into the order's TotalFld fields. The outermost
                            // call writes its totals last, so its values are the ones that remain.
                            // A group with no lines adds nothing.
                            if (orderDetail.LineItemType == enObjectType.OrderDetailGroup) {
                                if (orderDetail.GroupLines != null && orderDetail.GroupLines.Count > 0) {
                                    // A group is totaled on its own through the recursive call
                                    // with fresh arrays, and its total adds to this level's order
                                    // and section totals.
                                    fieldDouble = CustomTotals(workingOrder, orderDetail.GroupLines)[index];
                                    orderTotal[index] += fieldDouble;
                                    subTotal[index] += fieldDouble;
                                    continue;
                                }
                                else continue;
                            }
                            // Plain lines add their mapped column value to both running sums.
                            // ApproveItem is not checked here, so every line that is neither a
                            // subtotal nor a group counts.
                            fieldDouble = orderDetail.getFieldDouble(companyParm.TotalCol[index].mapClassification());
                            orderTotal[index] += fieldDouble;
                            subTotal[index] += fieldDouble;
                        }
                    }
                    catch (Exception ex) {
                        ProcessResult.Post(ENLogRequest.Process, workingOrder.FullName, enResultStatus.PartialError, string.Format("Custom Total error: {0}", ex.Message));
                    }
                }
            }

            // TotalCol gates the summing and TotalFld gates the writing, so an enabled TotalFld
            // whose TotalCol is disabled receives 0.
            for (index = 0; index < 5; index++) {
                if (companyParm.TotalFld[index].Enabled) {
                    if (workingOrder.updateLocalField(companyParm.TotalFld[index].mapClassification(), orderTotal[index].ToString(), out errMessage)) {
                        updateOrderEXT = true;
                    }
                    else {
                        ProcessResult.Post(ENLogRequest.Process, workingOrder.FullName, enResultStatus.Error, string.Format("Order column not totaled: {0}", errMessage));
                    }
                }
            }
            return orderTotal;
        }
        /// <summary>
        /// Calculates total quantity of order.
        /// Optional: based upon order detail Type.
        /// Greatfully recursive.
        /// </summary>
        protected double totalLinesQuantity(string orderno, ArrayList workingDetails) {
            double returnVal = 0.0;

            if (workingDetails == null || workingDetails.Count < 1) {
                return 0.0;
            }
            double quantity;

            foreach (OrderDetail orderDetail in workingDetails) {
                if (companyParm.ApproveItem(orderDetail.LineItemType) || (orderDetail.LineItemType == enObjectType.OrderDetailGroup && companyParm.GroupCount.Enabled)) {
                    // When useShip is set on an Invoice order, the invoiced quantity is used. The
                    // cast expects every counted line to be a SalesOrderDetail, and this method
                    // has no catch, so a failed cast ends the whole total.
                    if (orderType == Quick.enObjectType.Invoice && useShip) {
                        SalesOrderDetail sodetail = (SalesOrderDetail)orderDetail;
                        quantity = sodetail.QuantityInvoiced;
                    }
                    else {
                        quantity = orderDetail.Quantity;
                    }
                    // Zero and negative quantities are logged but not added.
                    if (quantity > 0) {
                        returnVal += quantity;
                    }
                    DALROTIXInfo.CurrentLogger.logInfo(string.Format("{0}: qty ({1}) total ({2})", orderDetail.ItemRefName, quantity, returnVal));
                }
                else {
                    if (orderDetail.LineItemType == enObjectType.OrderDetailGroup) {
                        if (orderDetail.GroupLines != null && orderDetail.GroupLines.Count > 0) {
                            returnVal += totalLinesQuantity(orderno, orderDetail.GroupLines);
                        }
                    }
                }
            }
            return returnVal;
        }
        /// <summary>
        /// Stores the unit sales price of estimate lines.
        /// Greatfully recursive.
        /// </summary>
        public void priceEstimateLines(string orderno, ArrayList workingDetails) {
            // Groups recurse for any order type, while other lines are priced only on Estimate
            // orders and only when IsRealItem is true. The unit price is Amount / Quantity
            // formatted by CCRQConvert.Amount, for example 25 / 4 = 6.25. A zero quantity stores
            // "0.00" instead of dividing.
            if (workingDetails == null || workingDetails.Count < 1) {
                return;
            }
            string errMessage;
            string unitPrice;
            foreach (OrderDetail orderDetail in workingDetails) {
                if (orderDetail.LineItemType == enObjectType.OrderDetailGroup) {
                    if (orderDetail.GroupLines != null && orderDetail.GroupLines.Count > 0) {
                        priceEstimateLines(orderno, orderDetail.GroupLines);
                    }
                }
                else if (orderType == enObjectType.Estimate && orderDetail.IsRealItem) {
                    if (orderDetail.Quantity == 0) {
                        unitPrice = "0.00";
                    }
                    else {
                        unitPrice = CCRQConvert.Amount(orderDetail.Amount / orderDetail.Quantity);
                    }
                    if (!orderDetail.updateLocalField(companyParm.EstimateUnitSalesPrice.mapClassification(), unitPrice, out errMessage)) {
                        ProcessResult.Post(ENLogRequest.Process, orderno, enResultStatus.PartialError, string.Format("Detail price not updated for item {0}: {1}", orderDetail.ItemRefName, errMessage));
                    }
                }
            }
            // Raised once for any non-empty list, whether or not a line was written.
            updateDetailEXT = true;
        }
        /// <summary>
        /// Calculates item quantities.
        /// Optional: via field subtraction (Start Qty - End Qty = Qty, never negative).
        /// Optional: via length math (Height x Length x Width / Conversion Factor = Qty).
        /// </summary>
        protected void calculateQuantity(string orderno, ArrayList workingDetails) {
            // Each approved line gets a new Quantity and Amount = Rate × Quantity; groups recurse
            // and other lines are left alone. This sets updateDetails rather than updateDetailEXT,
            // since the values go to the Quantity and Amount properties, not to mapped local
            // fields.
            if (workingDetails == null || workingDetails.Count < 1) {
                return;
            }
            double startQty;
            double endQty;
            double height;
            double length;
            double width;
            double factor;
            double result;
            string roundHow;

            foreach (Quick.OrderDetail orderDetail in workingDetails) {
                if (companyParm.ApproveItem(orderDetail.LineItemType)) {

                    // The continue statements in this switch move on to the next line of the
                    // foreach.
                    switch (companyParm.QtyCalculationType) {
                        case enCalculationType.Subtraction:
                            startQty = orderDetail.getFieldDouble(companyParm.QtyCalcStart.mapClassification());
                            if (doSort && ProcessOption == DALROTIX.Quick.enOptimize.Custom) {
                                orderDetail.statusLocalField(companyParm.QtyCalcStart.mapClassification(), enUpdateStatus.Used);
                            }
                            endQty = orderDetail.getFieldDouble(companyParm.QtyCalcEnd.mapClassification());
                            if (doSort && ProcessOption == DALROTIX.Quick.enOptimize.Custom) {
                                orderDetail.statusLocalField(companyParm.QtyCalcEnd.mapClassification(), enUpdateStatus.Used);
                            }
                            // Start 120 and end 45 give 75, and equal values give 0. An end above
                            // the start posts an Error and leaves Quantity and Amount unchanged.
                            // Unlike the Length case, this case has no catch, so an exception here
                            // leaves the method.
                            if (startQty >= endQty) {
                                orderDetail.Quantity = startQty - endQty;
                                orderDetail.Amount = orderDetail.Rate * orderDetail.Quantity;
                                DALROTIXInfo.CurrentLogger.logInfo(string.Format("startQty ({0})- endQty ({1})= {2}", startQty, endQty, orderDetail.Quantity));
                                updateDetails = true;
                            }
                            else {
                                ProcessResult.Post(ENLogRequest.Process, orderno, enResultStatus.Error, string.Format("Calculated quantity cannot be negative, not adjusted for item {0}", orderDetail.ItemRefName));
                            }
                            continue;
                        case enCalculationType.Length:
                            // Height, length, width and the conversion factor must all be above
                            // zero. The first one that is not skips the line silently, after any
                            // earlier fields have already been marked Used.
                            try {
                                height = orderDetail.getFieldDouble(companyParm.RateHeightField.mapClassification());
                                if (height <= 0) {
                                    continue;
                                }
                                if (doSort && ProcessOption == enOptimize.Custom) {
                                    orderDetail.statusLocalField(companyParm.RateHeightField.mapClassification(), enUpdateStatus.Used);
                                }

                                length = orderDetail.getFieldDouble(companyParm.RateLengthField.mapClassification());
                                if (length <= 0) {
                                    continue;
                                }
                                if (doSort && ProcessOption == enOptimize.Custom) {
                                    orderDetail.statusLocalField(companyParm.RateLengthField.mapClassification(), enUpdateStatus.Used);
                                }

                                width = orderDetail.getFieldDouble(companyParm.RateWidthField.mapClassification());
                                if (width <= 0) {
                                    continue;
                                }
                                if (doSort && ProcessOption == enOptimize.Custom) {
                                    orderDetail.statusLocalField(companyParm.RateWidthField.mapClassification(), enUpdateStatus.Used);
                                }

                                factor = DALROTIXConvert.Double(companyParm.RateConversionFactor.ParmValue);
                                if (factor <= 0) {
                                    continue;
                                }
                                // For example 10 × 20 × 30 / 1000 = 6. The result is then rounded
                                // by companyParm.Rounding using the value of the order's rounding
                                // field, so every line of the order rounds the same way.
                                result = (height * length * width) / factor;
                                roundHow = workingOrder.getField(companyParm.RateRoundingField.mapClassification());

                                orderDetail.Quantity = companyParm.Rounding(roundHow, result);
                                orderDetail.Amount = orderDetail.Rate * orderDetail.Quantity;
                                DALROTIXInfo.CurrentLogger.logInfo(string.Format("height ({0}) *length ({1}) *width ({2}) /factor ({3}) = {4} with rounding of {5}", height, length, width, factor, orderDetail.Quantity, roundHow));

                                updateDetails = true;
                            }
                            catch (Exception ex) {
                                ProcessResult.Post(ENLogRequest.Process, orderno, enResultStatus.PartialError, ex.Message);
                            }
                            continue;
                        default:
                            // Logged once per approved line when the calculation type matches
                            // neither case.
                            DALROTIXInfo.CurrentLogger.logError("Incorrect QtyCalculationType");
                            continue;
                    }
                }
                else if (orderDetail.LineItemType == enObjectType.OrderDetailGroup) {
                    calculateQuantity(orderno, orderDetail.GroupLines);
                }
            }
        }
        /// <summary>
        /// Calculate rate based upon a field to multiply the rate with.
        /// Greatfully recursive.
        /// </summary>
        protected void calculateRate(string orderno, ArrayList workingDetails) {
            // calcField and baseRate are reassigned for every approved line, so their starting
            // values do not carry over between lines.
            double calcField = 1;

            double baseRate = 1;

            if (workingDetails == null || workingDetails.Count < 1) {
                return;
            }
            // Rate becomes base rate × calculation field. The base comes from the RateOriginal
            // field when that is enabled, or from the current Rate otherwise, and a zero in either
            // factor is replaced by 1. A saved rate of 12 and a field of 1.5 give Rate 18 and
            // Amount 18 × Quantity; a field of 0 leaves Rate at 12, and a base of 0 makes Rate
            // equal the field value.
            foreach (OrderDetail orderDetail in workingDetails) {
                if (companyParm.ApproveItem(orderDetail.LineItemType)) {

                    calcField = orderDetail.getFieldDouble(companyParm.RateCalculationField.mapClassification());
                    if (doSort && ProcessOption == DALROTIX.Quick.enOptimize.Custom) {
                        orderDetail.statusLocalField(companyParm.RateCalculationField.mapClassification(), enUpdateStatus.Used);
                    }
                    if (calcField == 0) {
                        calcField = 1;
                    }
                    if (companyParm.RateOriginal.Enabled) {
                        baseRate = orderDetail.getFieldDouble(companyParm.RateOriginal.mapClassification());
                        if (doSort && ProcessOption == DALROTIX.Quick.enOptimize.Custom) {
                            orderDetail.statusLocalField(companyParm.RateOriginal.mapClassification(), enUpdateStatus.Used);
                        }
                    }
                    else {
                        baseRate = orderDetail.Rate;
                    }
                    if (baseRate == 0) {
                        baseRate = 1;
                    }
                    orderDetail.Rate = baseRate * calcField;
                    orderDetail.Amount = orderDetail.Rate * orderDetail.Quantity;

                    DALROTIXInfo.CurrentLogger.logInfo(string.Format("{0}: Original ({1}) *calc ({2}) = {3}", orderDetail.ItemRefName, baseRate, calcField, orderDetail.Rate));
                }
                else if (orderDetail.LineItemType == enObjectType.OrderDetailGroup) {
                    calculateRate(orderno, orderDetail.GroupLines);
                }
            }
            updateDetails = true;
        }
        /// <summary>
        /// Save original rate in a separate field.
        /// Greatfully recursive.
        /// </summary>
        protected void precalcRate(string orderno, ArrayList workingDetails) {
            // Does nothing unless RateOriginal is enabled, since calculateRate reads the saved
            // value only in that case.
            if (!companyParm.RateOriginal.Enabled) {
                return;
            }
            if (workingDetails == null || workingDetails.Count < 1) {
                return;
            }
            updateDetailEXT = true;
            string errMessage;

            string chkValue;

            foreach (OrderDetail orderDetail in workingDetails) {
                if (companyParm.ApproveItem(orderDetail.LineItemType)) {
                    chkValue = orderDetail.getField(companyParm.RateOriginal.mapClassification());
                    // The current Rate is saved only when the field is empty or holds zero. A rate
                    // saved on an earlier run is therefore kept, and later rate calculations start
                    // from it.
                    if (chkValue.Length < 1 || DALROTIXConvert.Double(chkValue) == 0) {
                        if (!orderDetail.updateLocalField(companyParm.RateOriginal.mapClassification(), orderDetail.Rate.ToString(), out errMessage)) {
                            ProcessResult.Post(ENLogRequest.Process, orderno, enResultStatus.Error, string.Format("Order: {0}. Display rate not saved for item {1}: {2}", orderno, orderDetail.ItemRefName, errMessage));
                        }
                    }
                }
                else if (orderDetail.LineItemType == enObjectType.OrderDetailGroup && orderDetail.GroupLines != null && orderDetail.GroupLines.Count > 0) {
                    precalcRate(orderno, orderDetail.GroupLines);
                }

            }
        }
        /// <summary>
        /// Build the NAFTA order and its US detail lines into the invoice data set for printing.
        /// </summary>
        protected void NaftaProcess(Order prmOrder, DALROTIXQuickInvoice dsOrder, int outerloop) {
            if (dsOrder == null) {
                return;
            }
            // The country and tariff fields become the custom field maps. They are set on
            // workingOrder and then copied from prmOrder to each line; the two are the same object
            // because ProcessCustom passes workingOrder.
            workingOrder.SetCustomFieldMaps(new ParmletQValue[] { companyParm.NaftaCountry, companyParm.NaftaTariff });
            
            // The order row is added before any detail and stays even if the detail loop fails.
            DALROTIXQuickInvoice.InvoiceDataRow invoiceRow = prmOrder.OrderRow(dsOrder, outerloop);
            dsOrder.InvoiceData.Rows.Add(invoiceRow);
            int index = 0;
            try {
                if (prmOrder.DetailLines.Count > 0) {
                    index = 0;
                    for (; index < prmOrder.DetailLines.Count; index++) {
                        OrderDetail prmDetail = (OrderDetail)prmOrder.DetailLines[index];
                        prmDetail.FormatDataSetForPrinting = prmOrder.FormatDataSetForPrinting;
                        prmDetail.SetCustomFieldMaps(prmOrder.GetCustomFieldMaps());
                        // Each line takes the print formatting and field maps of the order, and
                        // carries the same OrderID as the order row.
                        prmDetail.OrderID = invoiceRow.OrderID;
                        
                        DALROTIXQuickInvoice.DetailDataRow detailRow = prmDetail.DetailRow(dsOrder, index);
                        if (detailRow != null) {
                            // Only rows whose value in the column named by
                            // NaftaCountry.OptionValue is "USA" or "US", in any letter case, are
                            // added; the other built rows are dropped.
                            string country = ((DataRow)detailRow)[companyParm.NaftaCountry.OptionValue].ToString();
                            if (country.ToUpper() == "USA" || country.ToUpper() == "US") {
                                dsOrder.DetailData.Rows.Add(detailRow);
                            }
                        }
                    }
                }
            }
            catch (Exception ex) {
                // An exception stops the remaining lines and is only logged; rows already added
                // stay in the data set.
                DALROTIXInfo.CurrentLogger.logError(ex.Message);
            }
        }
        /// <summary>
        /// For Zenvirio does contain order.
        /// </summary>
        protected void zenvirio(string orderno, ArrayList workingDetails) {
            string eaNumber;
            string detailParm = "";

            string paddedOrder = "";

            // Gives each line a DetailParameter built from four zero-padded parts: the order
            // number (8), the value of the field mapped by ItemOption[1] (9), the item name (8)
            // and the quantity without decimals (8). Shorter parts are padded on the left with '0'
            // and longer ones are cut to their first characters, so order "1234" becomes
            // "00001234" and quantity 12 becomes "00000012".
            if (workingDetails == null || workingDetails.Count < 1) {
                return;
            }
            string paddedEA;

            string paddedItem;

            string paddedQuantity;

            foreach (OrderDetail orderDetail in workingDetails) {
                if (orderDetail.LineItemType == enObjectType.OrderDetailGroup) {
                    if (orderDetail.GroupLines != null && orderDetail.GroupLines.Count > 0) {
                        zenvirio(orderno, orderDetail.GroupLines);
                    }
                }
                else {
                    if (orderno.Length < 8) {
                        paddedOrder = orderno.PadLeft(8, '0');
                    }
                    else {
                        paddedOrder = orderno.Substring(0, 8);
                    }
                    eaNumber = orderDetail.getField(((ParmletQValue)companyParm.ItemOption[1]).mapClassification());
                    if (eaNumber.Length < 9) {
                        paddedEA = eaNumber.PadLeft(9, '0');
                    }
                    else {
                        paddedEA = eaNumber.Substring(0, 9);
                    }
                    if (orderDetail.ItemRefName.Length < 8) {
                        paddedItem = orderDetail.ItemRefName.PadLeft(8, '0');
                    }
                    else {
                        paddedItem = orderDetail.ItemRefName.Substring(0, 8);
                    }
                    // The F0 format rounds the quantity to a whole number before padding, so 2.6
                    // becomes "3".
                    eaNumber = string.Format("{0:F0}", orderDetail.Quantity);
                    if (eaNumber.Length < 8) {
                        paddedQuantity = eaNumber.PadLeft(8, '0');
                    }
                    else {
                        paddedQuantity = eaNumber.Substring(0, 8);
                    }
                    detailParm = paddedOrder + paddedEA + paddedItem + paddedQuantity;
                }
                // This also runs for group lines. A group gets the string of the last non-group
                // line processed before it in this call, or an empty string if there is none.
                orderDetail.DetailParameter = detailParm;
            }
        }
    }
}
