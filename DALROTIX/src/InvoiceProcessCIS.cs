/*
 * Recalculates invoice detail lines whose charge class is ISS and collects detail lines into
 * report data. ProcessDetail works on the inherited workingOrder and raises the updateDetailEXT
 * and updateDetails flags so the changed lines can be written back. The report path needs
 * ReportSetup first, which prepares CISData for a date range and clears DoCalcBO. ReportRow is
 * then called once per row; it loads the order into the same workingOrder field and adds each real
 * detail line to CISData.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DALROTIX;
using DALROTIX.Quick;

namespace DALROTIX
{
    class InvoiceProcessCIS : InvoiceProcessBase
    {
        public InvoiceProcessCIS(DALROTIX.Quick.ZalteViaParmCommon inParm, DALROTIXResult inResult, string inType)
            : base(inParm, inResult, inType)
        {
            DALROTIXInfo.CurrentLogger.logAlways("Processing CIS");
        }

        protected override void ProcessDetail(string RefNumber)
        {
            string chargeClass = "";

            double RatePerHour = 0;
            double HoursPerDay = 0;
            double HoursPerMonth = 0;

            // An order with no detail lines returns here, before updateDetails is set.
            if (workingOrder.DetailLines == null || workingOrder.DetailLines.Count < 1)
                return;

            foreach (DALROTIX.Quick.OrderDetail oneDetail in workingOrder.DetailLines)
            {
                if (oneDetail.IsRealItem)
                {
                    try
                    {
                        // Quantity is read as the number of days worked and also multiplies the
                        // day rate below.
                        double daysWorked = oneDetail.Quantity;
                        //Get the classification
                        chargeClass = oneDetail.getField(companyParm.CommunityChargeClass.mapClassification());

                        // The match ignores case, so "iss" and "Iss" also qualify; lines of any
                        // other class are left unchanged.
                        if (chargeClass.ToUpper() == "ISS")
                        {
                            RatePerHour = oneDetail.getFieldDouble(companyParm.CommunityRatePerHour.mapClassification());
                            HoursPerDay = oneDetail.getFieldDouble(companyParm.CommunityHoursPerDay.mapClassification());
                            // Example: 7.5 hours per day over 20 days gives 150 hours per month.
                            HoursPerMonth = Math.Round(HoursPerDay * daysWorked, 2, MidpointRounding.AwayFromZero);
                            if (companyParm.CommunityHoursPerMonth.Enabled)
                            {
                                // The hours-per-month field is written only when that mapping is
                                // enabled; a failed write is logged and does not stop the rate and
                                // amount updates.
                                if (oneDetail.updateLocalField(companyParm.CommunityHoursPerMonth.mapClassification(), HoursPerMonth.ToString(), out string err))
                                    updateDetailEXT = true;
                                else
                                    ProcessResult.Post(DALROTIX.Quick.ENLogRequest.kLogOnly, this.workingOrder.FullName, DALROTIX.Quick.enResultStatus.kFAIL, $"Hours Per Month not updated: {err}");
                            }

                            // Continuing the example at 25 per hour, 7.5 hours gives a day rate of
                            // 187.50, and 20 days give an amount of 3750.00.
                            oneDetail.Rate = Math.Round(HoursPerDay * RatePerHour, 2, MidpointRounding.AwayFromZero); //calc the day rate and round it
                            oneDetail.Amount = Math.Round(oneDetail.Rate * oneDetail.Quantity, 2, MidpointRounding.AwayFromZero); //calc the amount and round it
                        }
                    }
                    catch (Exception e)
                    {
                        // An error on one line is logged as a crash and the loop goes on with the
                        // next line.
                        ProcessResult.Post(DALROTIX.Quick.ENLogRequest.kLogOnly, this.workingOrder.FullName, DALROTIX.Quick.enResultStatus.kCrash, $"Detail error: {e.Message}");
                    }
                }
            }

            // This is set once at least one detail line exists, even if no line matched ISS.
            updateDetails = true;
        }

        public void ReportSetup(DateTime startDate, DateTime endDate)
        {
            CISData.InitDataList(startDate, endDate);
            // Called once before any ReportRow call.
            DoCalcBO = false;
        }

        public void ReportRow(DataRow workRow)
        {
            string RefNumber = (string)workRow["RefNumber"];
            try
            {
                string OrderID = (string)workRow["OrderID"];
                string chargeClass;
                double HoursWorked;
                if (this.getOrders(OrderID, enFilterType.FullName, out workingOrder))
                {
                    if (workingOrder.DetailLines == null || workingOrder.DetailLines.Count < 1)
                        return;

                    foreach (DALROTIX.Quick.OrderDetail oneDetail in workingOrder.DetailLines)
                    {
                        if (oneDetail.IsRealItem)
                        {
                            try
                            {
                                //Get the classification
                                chargeClass = oneDetail.getField(companyParm.CommunityChargeClass.mapClassification());
                                // This reads the field that ProcessDetail fills only when the
                                // hours-per-month mapping is enabled.
                                HoursWorked= oneDetail.getFieldDouble(companyParm.CommunityHoursPerMonth.mapClassification());

                                // Lines of every charge class are added, not only ISS.
                                CISData.AddData(chargeClass, oneDetail.ItemRefName, oneDetail.Description, HoursWorked, oneDetail.Amount, workingOrder.TxnDate, workingOrder.FullName);
                            }
                            catch (Exception e)
                            {
                                ProcessResult.Post(DALROTIX.Quick.ENLogRequest.kLogOnly, this.workingOrder.FullName, DALROTIX.Quick.enResultStatus.kCrash, $"Detail error: {e.Message}");
                            }
                        }
                    }

                }
                else
                    ProcessResult.Post(DALROTIX.Quick.ENLogRequest.kLogOnly, RefNumber, DALROTIX.Quick.enResultStatus.kFAIL, $"Cannot find this order");
            }
            catch (Exception e)
            {
                ProcessResult.Post(DALROTIX.Quick.ENLogRequest.kLogOnly, RefNumber, DALROTIX.Quick.enResultStatus.kFAIL, $"Cannot process order: {e.Message}");
                // Apart from the log entry, an order-level failure also shows a modal error
                // dialog, which blocks until the user closes it.
                using (DALROTIXError formException = new DALROTIXError(e, "Cannot process order"))
                {
                    formException.ShowDialog();
                }
            }
        }
    }
}
