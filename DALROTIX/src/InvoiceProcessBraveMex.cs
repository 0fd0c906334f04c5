/*
 * Rewrites an order's detail lines so that subtotal comment lines follow each run of priced items,
 * then writes the new list back onto the order. The constructor turns printing on, and the DoPrint
 * override keeps it on. ProcessDetail walks workingOrder.DetailLines once and copies each line
 * into a new list. A comment line whose text starts with "#" opens a new category, and a change of
 * description among real items opens a new rate group. RatePrint and CategoryPrint append subtotal
 * comments as each group closes, and the invoice totals come last, before the order's details are
 * cleared and refilled.
 */
using System;
using System.Collections;
using DALROTIX.Quick;
using QBaseObject = DALROTIX.Quick.BaseFileObject;

namespace DALROTIX
{
    class InvoiceProcessBraveMex : InvoiceProcessBase
    {
        #region Constructors
        public InvoiceProcessBraveMex(ZalteViaParmCommon inParm, DALROTIXResult inResult, string inType)
            : base(inParm, inResult, inType)
        {
            ((BaseLogger)DALROTIXInfo.CurrentLogger).logAlways("Processing BraveMex");
            // DoPrint ignores the value it is given, so this assignment and any later one leave
            // printing on.
            this.DoPrint = true;
            this.ProcessOption = enOptimize.Print;
        }
        #endregion

        #region Properties
        #region Base Properties
        public override bool DoPrint
        {
            get
            {
                return base.DoPrint;
            }
            set
            {
                // The incoming value is discarded, so every assignment stores true.
                base.DoPrint = true;
            }
        }
        #endregion

        #endregion

        #region Processors
        /// <summary>
        /// RefNumber is not read here. The pass relies on items of one rate being adjacent: if a
        /// description comes back after a different one, it starts a second rate group with its own
        /// subtotal line.
        /// </summary>
        protected override void ProcessDetail(string RefNumber)
        {
            string category = "";
            string rateDescription = "";
            double CategoryRetail = 0;
            double CategoryUnits = 0;
            double CategoryCost = 0;
            double RateRetail = 0;
            double RateUnits = 0;
            double RateCost = 0;
            double TotalRetail = 0;
            double TotalUnits = 0;
            bool hasCategoryValues = false;
            bool hasRateValues = false;

            // With no lines there is nothing to subtotal, so the order's details are left
            // untouched and updateDetails is not set.
            if ((this.workingOrder.DetailLines == null) || (this.workingOrder.DetailLines.Count < 1))
            {
                return;
            }

            ArrayList NewDetailLines = new ArrayList();
            double DetailRetail, DetailUnits, DetailCost, DetailRateCost;
            foreach (OrderDetail detail in this.workingOrder.DetailLines)
            {
                // Category break
                if (detail.LineItemType == enObjectType.Comment)
                {
                    // Order matters here: the open rate group's line is written before the
                    // previous category's totals, and then the category sums reset. Clearing
                    // rateDescription makes the first item of the new category always open a fresh
                    // rate group. On the first "#" line category is still empty, so totals print
                    // here only if real items came before any heading, and they appear under an
                    // empty name.
                    if (detail.Description.StartsWith("#"))
                    {
                        if (hasRateValues == true)
                        {
                            RatePrint(ref RateRetail, ref RateUnits, ref RateCost, ref hasRateValues, NewDetailLines);
                        }
                        CategoryPrint(category, CategoryRetail, CategoryCost, hasCategoryValues, NewDetailLines);
                        category = detail.Description;
                        rateDescription = "";
                        CategoryRetail = 0;
                        CategoryUnits = 0;
                        CategoryCost = 0;
                        hasCategoryValues = false;
                    }
                    // The heading comment itself, like any other comment line, is kept in place,
                    // after the totals it triggered.
                    NewDetailLines.Add(detail);
                    continue;
                }

                // Rate break
                if (detail.IsRealItem)
                {
                    try
                    {
                        // A new description closes the previous rate group. For the first item no
                        // rate values are pending, so RatePrint writes nothing.
                        if (rateDescription != detail.Description)
                        {
                            RatePrint(ref RateRetail, ref RateUnits, ref RateCost, ref hasRateValues, NewDetailLines);
                            rateDescription = detail.Description;
                        }
                        NewDetailLines.Add(detail);

                        // Saw a rate so don't include break comments
                        hasCategoryValues = true;
                        hasRateValues = true;

                        DetailRetail = 0;
                        // The item's description holds its retail price, with or without a leading
                        // "$". Example: description "$2.50", Quantity 4 and Rate 1.75 give
                        // DetailRetail 2.5, DetailCost 10 and DetailRateCost 7, so the rate line
                        // later reads "* 4 UNITS COST $7".
                        if (detail.Description.StartsWith("$"))
                        {
                            DetailRetail = DALROTIXConvert.Double(detail.Description.Substring(1));
                        }
                        else
                        {
                            DetailRetail = DALROTIXConvert.Double(detail.Description);
                        }
                        DetailUnits = detail.Quantity;
                        DetailCost = DetailRetail * detail.Quantity;
                        DetailRateCost = detail.Rate * detail.Quantity;
                        
                        // Retail amounts feed the invoice, category and rate sums. Rate-based cost
                        // feeds only the category and rate sums.
                        TotalRetail += DetailCost;
                        TotalUnits += DetailUnits;
                        CategoryRetail += DetailCost;
                        CategoryUnits += DetailUnits;
                        CategoryCost += DetailRateCost;
                        RateRetail += DetailCost;
                        RateUnits += DetailUnits;
                        RateCost += DetailRateCost;
                    }
                    catch (Exception e)
                    {
                        // If the block throws after the line was added and flagged, its amounts
                        // are not summed. The error is posted against the order and the loop goes
                        // on with the next line.
                        this.ProcessResult.Post(ENLogRequest.SendLog, ((QBaseObject)this.workingOrder).FullName, enResultStatus.NoChangeRequired, "Detail error: " + e.Message);
                    }
                    continue;
                }
                // Lines that are neither comments nor real items pass through unchanged.
                NewDetailLines.Add(detail);
            }

            // This closes the last rate group and category, since no later break line does it.
            RatePrint(ref RateRetail, ref RateUnits, ref RateCost, ref hasRateValues, NewDetailLines);
            CategoryPrint(category, CategoryRetail, CategoryCost, hasCategoryValues, NewDetailLines);

            NewDetailLines.Add(this.workingOrder.NewComment(" "));

            // Units print as the raw summed double, while the retail total is rounded to two
            // places.
            NewDetailLines.Add(this.workingOrder.NewComment(string.Format("* INVOICE TOTAL UNITS {0}", TotalUnits)));
            NewDetailLines.Add(this.workingOrder.NewComment(string.Format("* INVOICE TOTAL RETAIL ${0}", Math.Round(TotalRetail, 2))));
            // Clear the details and enter the new ones in the order
            this.workingOrder.ClearDetails();
            foreach (OrderDetail detail in NewDetailLines)
            {
                this.workingOrder.AddDetail(detail, detail.LineItemType);
            }
            // This is set only after the details are rebuilt; the early return above leaves it
            // unchanged.
            this.updateDetails = true;
        }

        /// <summary>
        /// The sums are passed by reference so that, after writing the group's line, it can zero
        /// the caller's rate state and clear the flag. RateRetail is reset but not printed; only
        /// units and the rounded rate cost appear.
        /// </summary>
        private void RatePrint(ref double RateRetail, ref double RateUnits, ref double RateCost, ref bool hasRateValues, ArrayList NewDetailLines)
        {
            double RateC = Math.Round(RateCost, 2);
            if (hasRateValues == false)
            {
                return;
            }
            NewDetailLines.Add(this.workingOrder.NewComment(string.Format("* {0} UNITS COST ${1}", RateUnits, RateC)));
            RateRetail = 0;
            RateUnits = 0;
            RateCost = 0;
            hasRateValues = false;
        }
        /// <summary>
        /// Takes values rather than references, so it resets nothing; the caller zeros the category
        /// sums after a "#" break. Example: category "#FOOD" with cost 7 and retail 10 adds "*
        /// TOTAL COST #FOOD $7" and then "* TOTAL RETAIL #FOOD $10".
        /// </summary>
        private void CategoryPrint(string category, double CategoryRetail, double CategoryCost, bool hasCategoryValues, ArrayList TheDetailLines)
        {
            if (hasCategoryValues == true)
            {
                TheDetailLines.Add(this.workingOrder.NewComment(string.Format("* TOTAL COST {0} ${1}", category, Math.Round(CategoryCost, 2))));
                TheDetailLines.Add(this.workingOrder.NewComment(string.Format("* TOTAL RETAIL {0} ${1}", category, Math.Round(CategoryRetail, 2))));
            }
        }
        #endregion

    }
}
