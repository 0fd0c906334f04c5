/*
 * Lays out printable order documents as a DevExpress XtraReport filled from the dtaOrderToPrint
 * data set. Each OrderData row becomes its own group, keyed on Index, and each group starts on a
 * new page. The group carries an address and order-info header, a nested detail report for the
 * OrderData.OrderDetail lines, and a totals block with a barcode on the last page. Two page-count
 * fields link the band events: AfterPrint handlers record the page count, and BeforePrint handlers
 * compare against it. This suppresses the "Not First Page" header on the first page and the
 * "Continued" footer on the totals page.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

#endregion

namespace DALROTIX
{
    /// <summary>
    /// The report binds to the OrderData table, and DetailReport binds to its OrderDetail relation.
    /// Both use dsOrderToPrint as their source.
    /// </summary>
    public class RptOrderForm : XtraReport
    {
        /// <summary>
        /// The company name and address cells are bound to the CompanyName and CompanyAddress
        /// parameters, not to data columns. Every order in one run therefore shows the same values.
        /// </summary>
        private XRTableRow CompanyAddressRow1;
        private XRTableCell CompanyAddressName;
        private XRTableRow CompanyAddressRow2;
        private XRTableCell CompanyAddressBlock;
        private XRTableRow OrderInfoRow1;
        private XRTableCell OrderInfoOrderLabel;
        /// <summary>
        /// Bound to OrderData.OrderNumber, the same column that OrderNumberBarCode encodes.
        /// </summary>
        private XRTableCell OrderInforOrderNum;
        private XRTableRow BillAddressRow1;
        private XRTableCell BillAddressLabel;
        private XRTableRow BillAddressRow2;
        private XRTableCell BillAddressBlock;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// The only data source for both the report and DetailReport. It must be filled before the
        /// document is created, or every group is empty.
        /// </summary>
        private dtaOrderToPrint dsOrderToPrint;
        /// <summary>
        /// Besides its role as the odd-row style, this is the StyleName of DetailSection, a
        /// 1-unit-high band with no controls.
        /// </summary>
        private XRControlStyle DetailStyleOdd;
        /// <summary>
        /// DALROTIXParm0 through DALROTIXParm9 are hidden parameters that default to empty strings.
        /// No control in this layout is bound to them.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter DALROTIXParm0;
        private DevExpress.XtraReports.Parameters.Parameter DALROTIXParm1;
        private DevExpress.XtraReports.Parameters.Parameter DALROTIXParm2;
        private DevExpress.XtraReports.Parameters.Parameter DALROTIXParm3;
        private DevExpress.XtraReports.Parameters.Parameter DALROTIXParm4;
        private DevExpress.XtraReports.Parameters.Parameter DALROTIXParm5;
        private DevExpress.XtraReports.Parameters.Parameter DALROTIXParm6;
        private DevExpress.XtraReports.Parameters.Parameter DALROTIXParm7;
        private DevExpress.XtraReports.Parameters.Parameter DALROTIXParm8;
        private DevExpress.XtraReports.Parameters.Parameter DALROTIXParm9;
        private DevExpress.XtraReports.Parameters.Parameter CompanyAddress;
        private DevExpress.XtraReports.Parameters.Parameter CompanyName;
        /// <summary>
        /// These parameters are hidden and default to empty, and no control in this layout binds
        /// them.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter CompanyAddressForCustomer;
        private DevExpress.XtraReports.Parameters.Parameter CompanyWebSite;
        private DevExpress.XtraReports.Parameters.Parameter Email;
        private DevExpress.XtraReports.Parameters.Parameter Fax;
        private DevExpress.XtraReports.Parameters.Parameter LegalAddress;
        private DevExpress.XtraReports.Parameters.Parameter LegalCompanyName;
        private DevExpress.XtraReports.Parameters.Parameter Phone;
        private XRTableRow ShipAddressRow1;
        private XRTableCell ShipAddressLabel;
        private XRTableRow ShipAddressRow2;
        private XRTableCell ShipAddressBlock;
        private XRTableRow OrderHeaderRow1;
        private XRTableCell PONumberLabel;
        private XRTableCell TermsLabel;
        private XRTableCell RepLabel;
        private XRTableCell ShipDateLabel;
        private XRTableCell ShipViaLabel;
        private XRTableCell ProjectLabel;
        private XRTableRow OrderHeaderRow2;
        private XRTableCell PONumber;
        private XRTableCell Terms;
        private XRTableCell Rep;
        private XRTableCell ShipDate;
        private XRTableCell ShipVia;
        private XRTableCell Project;
        private XRTableRow SubtotalRow;
        private XRTableCell SubtotalLabel;
        private XRTableCell Subtotal;
        private XRTableRow FreightRow;
        private XRTableCell FreightLabel;
        private XRTableCell Freight;
        private XRTableRow TaxRow;
        private XRTableCell SalesTaxlabel;
        /// <summary>
        /// Bound to OrderSalesTaxPercentage without a format string, so the value prints exactly as
        /// stored.
        /// </summary>
        private XRTableCell SalesTaxpct;
        private XRTableCell SalesTax;
        private XRTableRow PaymentRow;
        private XRTableCell PaymentLabel;
        /// <summary>
        /// Payment shows InvoiceAmountApplied and Total shows InvoiceAmountOpen, both formatted as
        /// {0:$0.00}, so 12.5 prints as $12.50. Total is read from the data, not summed from the
        /// rows above it.
        /// </summary>
        private XRTableCell Payment;
        private XRTableRow TotalRow;
        private XRTableCell TotalLabel;
        private XRTableCell Total;
        private XRTableRow TotalSpecialRow1;
        private XRTableCell TotalQuantityLabel;
        /// <summary>
        /// TotalQuantity and TotalWeight show OrderOptionNum001 and OrderOptionNum002 unformatted.
        /// </summary>
        private XRTableCell TotalQuantity;
        private XRTableCell TotalWeightLabel;
        private XRTableCell TotalWeight;
        private XRControlStyle HeaderStyle;
        private XRControlStyle FooterStyle;
        /// <summary>
        /// Gives even detail rows a Gainsboro background, alternating with the white
        /// DetailStyleOdd.
        /// </summary>
        private XRControlStyle DetailStyleEven;
        /// <summary>
        /// Both page markers start at -1, which never equals a document page count, so nothing is
        /// suppressed until the matching band has printed once.
        /// </summary>
        private int FooterPageCount = -1;
        private int HeaderPageCount = -1;
        /// <summary>
        /// Each rule hides its label when the row's ItemType matches. Amount is hidden for Comment.
        /// Rate is hidden for Comment or Subtotal. Quantity is hidden for Comment, SalesTax,
        /// Subtotal, Discount or Payment.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule formattingRuleAmount;
        private DevExpress.XtraReports.UI.FormattingRule formattingRuleQuantity;
        private DevExpress.XtraReports.UI.FormattingRule formattingRuleRate;
        private IContainer components;
        private XRTableRow OrderInfoRow2;
        private XRTableCell OrderInfoDateLabel;
        private XRTableCell OrderInfoDate;
        /// <summary>
        /// Bound to OrderData.OrderType and printed in 18pt bold at the top right of every page of
        /// the order.
        /// </summary>
        protected internal XRLabel OrderType;
        protected internal XRTable CompanyAddressTable;
        protected internal XRTable OrderInfoTable;
        protected internal XRTable BillAddressTable;
        protected internal XRTable ShipAddressTable;
        protected internal XRTable OrderHeaderTable;
        protected internal XRTable FooterTable;
        /// <summary>
        /// Uses the extended Code 39 symbology with no checksum, and ShowText is false, so only
        /// bars print.
        /// </summary>
        protected internal XRBarCode OrderNumberBarCode;
        protected internal XRLabel CustomerMessage;
        protected internal XRTable TotalSpecialTable;
        protected internal XRLabel Continued;
        /// <summary>
        /// xrLabel1 through xrLabel5 are the column captions in DetailHeaderBand. xrLabel6 through
        /// xrLabel11 are the detail values at matching x positions, with xrLabel11 bound to
        /// TaxFlag.
        /// </summary>
        protected internal XRLabel xrLabel5;
        protected internal XRLabel xrLabel4;
        protected internal XRLabel xrLabel3;
        protected internal XRLabel xrLabel2;
        protected internal XRLabel xrLabel1;
        protected internal XRLabel xrLabel11;
        protected internal XRLabel xrLabel10;
        protected internal XRLabel xrLabel9;
        protected internal XRLabel xrLabel8;
        protected internal XRLabel xrLabel7;
        protected internal XRLabel xrLabel6;
        /// <summary>
        /// The box and four lines start in DetailHeaderBand and end in ColumnAnchorBand. They frame
        /// the columns down to that band, which prints at the page bottom on every page.
        /// </summary>
        protected internal XRCrossBandBox xrCrossBandBox1;
        protected internal XRCrossBandLine xrCrossBandLine1;
        protected internal XRCrossBandLine xrCrossBandLine2;
        protected internal XRCrossBandLine xrCrossBandLine3;
        protected internal XRCrossBandLine xrCrossBandLine4;
        protected internal XRLabel xrLabel12;
        protected internal DetailBand DetailSection;
        /// <summary>
        /// Level 2, grouped ascending on Index, with a page break before the band and
        /// RepeatEveryPage. Each order starts a fresh page, and the addresses repeat on its later
        /// pages.
        /// </summary>
        protected internal GroupHeaderBand OrderHeaderEveryPageBand;
        protected internal DetailReportBand DetailReport;
        protected internal DetailBand DetailBand;
        /// <summary>
        /// Level 2 so it sits outside the totals band. It repeats at every page bottom, and its
        /// BeforePrint handler removes it from the totals page.
        /// </summary>
        protected internal GroupFooterBand OrderFooterBand;
        protected internal GroupFooterBand ColumnAnchorBand;
        /// <summary>
        /// Level 1 inside DetailReport, so it prints once per order after all detail lines.
        /// KeepTogether and PrintAtBottom keep the block whole at the page foot, and the following
        /// page break ends the order's page.
        /// </summary>
        protected internal GroupFooterBand OrderLastPageBand;
        /// <summary>
        /// Level 1, so it prints once per order, below the every-page header. Its AfterPrint
        /// records the page that OrderHeaderNotFirstPageBand must skip.
        /// </summary>
        protected internal GroupHeaderBand OrderHeaderFirstPageBand;
        protected internal GroupHeaderBand DetailHeaderBand;
        /// <summary>
        /// No Level is set here. RepeatEveryPage makes it a candidate on every page, and its
        /// BeforePrint decides whether it shows.
        /// </summary>
        protected internal GroupHeaderBand OrderHeaderNotFirstPageBand;

        /// <summary>
        /// The layout is fixed at construction. Parameter values and the dtaOrderToPrint data are
        /// expected to be filled in before the document is created.
        /// </summary>
        public RptOrderForm()
        {
            // Event handlers are attached here, so the page-count logic only works once this has
            // run.
            InitializeComponent();
        }

        /// <summary>
        /// Shows the repeated "Not First Page" header only on pages after the one holding the
        /// first-page order header.
        /// </summary>
        private void OrderHeaderNotFirstPageBand_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // HeaderPageCount is the page count when the first-page header finished printing. If
            // the count is still the same, this band would land on that same page, so it is
            // cancelled.
            if (HeaderPageCount == PrintingSystem.Document.PageCount)
            {
                // For example, the first-page header finishes with a page count of 1, so
                // HeaderPageCount is 1. On page 1, 1 == 1 cancels the band; on page 2 the count is
                // 2 and it prints.
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Prints the repeating "Continued" footer on every page except the one that carries the
        /// totals block.
        /// </summary>
        private void OrderFooterBand_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // This only works if OrderLastPageBand's AfterPrint has already run on this page. If
            // the band order or levels change so that this footer is evaluated first, "Continued"
            // will appear under the totals.
            if (FooterPageCount == PrintingSystem.Document.PageCount)
            {
                // For example, if the totals land on page 3, FooterPageCount becomes 3. Pages 1
                // and 2 show "Continued" and page 3 does not.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Records the page that receives the totals, message and barcode, so OrderFooterBand can
        /// skip that page.
        /// </summary>
        private void OrderLastPageBand_AfterPrint(object sender, EventArgs e)
        {
            // This is set in AfterPrint rather than BeforePrint. KeepTogether and PrintAtBottom
            // can move the band to a new page, which changes the page count it reads.
            FooterPageCount = PrintingSystem.Document.PageCount;
        }
        /// <summary>
        /// This handler is wired to AfterPrint, not BeforePrint. The page count is then read after
        /// the band has been placed, including any page break the band itself caused.
        /// </summary>
        private void OrderHeaderFirstPageBand_AfterPrint(object sender, EventArgs e)
        {
            // The value is overwritten for each order, so the check always compares against the
            // most recent order's header page.
            HeaderPageCount = PrintingSystem.Document.PageCount;
        }
        /// <summary>
        /// Disposes the designer container along with the report. The bands and controls are owned
        /// by the report and are released through base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is created only when the layout adds designer components,
            // so it may be null here.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the band layout. Header and footer levels decide the nesting: level 2 is
        /// outermost, grouped per order on Index, and starts a new page for each order.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraPrinting.BarCode.Code39ExtendedGenerator code39ExtendedGenerator1 = new DevExpress.XtraPrinting.BarCode.Code39ExtendedGenerator();
            this.DetailSection = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.dsOrderToPrint = new DALROTIX.dtaOrderToPrint();
            this.DetailStyleOdd = new DevExpress.XtraReports.UI.XRControlStyle();
            this.OrderHeaderEveryPageBand = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.ShipAddressTable = new DevExpress.XtraReports.UI.XRTable();
            this.ShipAddressRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.ShipAddressLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.ShipAddressRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.ShipAddressBlock = new DevExpress.XtraReports.UI.XRTableCell();
            this.OrderInfoTable = new DevExpress.XtraReports.UI.XRTable();
            this.OrderInfoRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.OrderInfoOrderLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.OrderInforOrderNum = new DevExpress.XtraReports.UI.XRTableCell();
            this.OrderInfoRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.OrderInfoDateLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.OrderInfoDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.BillAddressTable = new DevExpress.XtraReports.UI.XRTable();
            this.BillAddressRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.BillAddressLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.BillAddressRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.BillAddressBlock = new DevExpress.XtraReports.UI.XRTableCell();
            this.CompanyAddressTable = new DevExpress.XtraReports.UI.XRTable();
            this.CompanyAddressRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.CompanyAddressName = new DevExpress.XtraReports.UI.XRTableCell();
            this.CompanyName = new DevExpress.XtraReports.Parameters.Parameter();
            this.CompanyAddressRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.CompanyAddressBlock = new DevExpress.XtraReports.UI.XRTableCell();
            this.CompanyAddress = new DevExpress.XtraReports.Parameters.Parameter();
            this.OrderType = new DevExpress.XtraReports.UI.XRLabel();
            this.OrderHeaderTable = new DevExpress.XtraReports.UI.XRTable();
            this.OrderHeaderRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.PONumberLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.TermsLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.RepLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.ShipDateLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.ShipViaLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.ProjectLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.OrderHeaderRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.PONumber = new DevExpress.XtraReports.UI.XRTableCell();
            this.Terms = new DevExpress.XtraReports.UI.XRTableCell();
            this.Rep = new DevExpress.XtraReports.UI.XRTableCell();
            this.ShipDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.ShipVia = new DevExpress.XtraReports.UI.XRTableCell();
            this.Project = new DevExpress.XtraReports.UI.XRTableCell();
            this.DALROTIXParm0 = new DevExpress.XtraReports.Parameters.Parameter();
            this.DALROTIXParm1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.DALROTIXParm2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.DALROTIXParm3 = new DevExpress.XtraReports.Parameters.Parameter();
            this.DALROTIXParm4 = new DevExpress.XtraReports.Parameters.Parameter();
            this.DALROTIXParm5 = new DevExpress.XtraReports.Parameters.Parameter();
            this.DALROTIXParm6 = new DevExpress.XtraReports.Parameters.Parameter();
            this.DALROTIXParm7 = new DevExpress.XtraReports.Parameters.Parameter();
            this.DALROTIXParm8 = new DevExpress.XtraReports.Parameters.Parameter();
            this.DALROTIXParm9 = new DevExpress.XtraReports.Parameters.Parameter();
            this.CompanyAddressForCustomer = new DevExpress.XtraReports.Parameters.Parameter();
            this.CompanyWebSite = new DevExpress.XtraReports.Parameters.Parameter();
            this.Email = new DevExpress.XtraReports.Parameters.Parameter();
            this.Fax = new DevExpress.XtraReports.Parameters.Parameter();
            this.LegalAddress = new DevExpress.XtraReports.Parameters.Parameter();
            this.LegalCompanyName = new DevExpress.XtraReports.Parameters.Parameter();
            this.Phone = new DevExpress.XtraReports.Parameters.Parameter();
            this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DetailBand = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.formattingRuleAmount = new DevExpress.XtraReports.UI.FormattingRule();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.formattingRuleRate = new DevExpress.XtraReports.UI.FormattingRule();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.formattingRuleQuantity = new DevExpress.XtraReports.UI.FormattingRule();
            this.ColumnAnchorBand = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.OrderLastPageBand = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.CustomerMessage = new DevExpress.XtraReports.UI.XRLabel();
            this.FooterTable = new DevExpress.XtraReports.UI.XRTable();
            this.SubtotalRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.SubtotalLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.Subtotal = new DevExpress.XtraReports.UI.XRTableCell();
            this.FreightRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.FreightLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.Freight = new DevExpress.XtraReports.UI.XRTableCell();
            this.TaxRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.SalesTaxlabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.SalesTaxpct = new DevExpress.XtraReports.UI.XRTableCell();
            this.SalesTax = new DevExpress.XtraReports.UI.XRTableCell();
            this.PaymentRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.PaymentLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.Payment = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.TotalLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.Total = new DevExpress.XtraReports.UI.XRTableCell();
            this.OrderNumberBarCode = new DevExpress.XtraReports.UI.XRBarCode();
            this.TotalSpecialTable = new DevExpress.XtraReports.UI.XRTable();
            this.TotalSpecialRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TotalQuantityLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalQuantity = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalWeightLabel = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalWeight = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailHeaderBand = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.OrderFooterBand = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.Continued = new DevExpress.XtraReports.UI.XRLabel();
            this.HeaderStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.FooterStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.DetailStyleEven = new DevExpress.XtraReports.UI.XRControlStyle();
            this.OrderHeaderFirstPageBand = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrCrossBandBox1 = new DevExpress.XtraReports.UI.XRCrossBandBox();
            this.OrderHeaderNotFirstPageBand = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCrossBandLine1 = new DevExpress.XtraReports.UI.XRCrossBandLine();
            this.xrCrossBandLine2 = new DevExpress.XtraReports.UI.XRCrossBandLine();
            this.xrCrossBandLine3 = new DevExpress.XtraReports.UI.XRCrossBandLine();
            this.xrCrossBandLine4 = new DevExpress.XtraReports.UI.XRCrossBandLine();
            ((System.ComponentModel.ISupportInitialize)(this.dsOrderToPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShipAddressTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderInfoTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BillAddressTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyAddressTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderHeaderTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FooterTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalSpecialTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // DetailSection
            // 
            this.DetailSection.HeightF = 1F;
            this.DetailSection.Name = "DetailSection";
            this.DetailSection.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.DetailSection.StyleName = "DetailStyleOdd";
            this.DetailSection.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 25F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 25F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // dsOrderToPrint
            // 
            this.dsOrderToPrint.DataSetName = "dtaOrderToPrint";
            this.dsOrderToPrint.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // DetailStyleOdd
            // 
            this.DetailStyleOdd.BackColor = System.Drawing.Color.White;
            this.DetailStyleOdd.BorderColor = System.Drawing.Color.Black;
            this.DetailStyleOdd.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.DetailStyleOdd.BorderWidth = 1;
            this.DetailStyleOdd.Font = new System.Drawing.Font("Arial", 9.75F);
            this.DetailStyleOdd.ForeColor = System.Drawing.Color.Black;
            this.DetailStyleOdd.Name = "DetailStyleOdd";
            this.DetailStyleOdd.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.DetailStyleOdd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // OrderHeaderEveryPageBand
            // 
            this.OrderHeaderEveryPageBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.ShipAddressTable,
            this.OrderInfoTable,
            this.BillAddressTable,
            this.CompanyAddressTable,
            this.OrderType});
            this.OrderHeaderEveryPageBand.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("Index", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.OrderHeaderEveryPageBand.HeightF = 266F;
            this.OrderHeaderEveryPageBand.Level = 2;
            this.OrderHeaderEveryPageBand.Name = "OrderHeaderEveryPageBand";
            this.OrderHeaderEveryPageBand.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            this.OrderHeaderEveryPageBand.RepeatEveryPage = true;
            this.OrderHeaderEveryPageBand.StyleName = "HeaderStyle";
            // 
            // ShipAddressTable
            // 
            this.ShipAddressTable.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.ShipAddressTable.LocationFloat = new DevExpress.Utils.PointFloat(458.75F, 131.25F);
            this.ShipAddressTable.Name = "ShipAddressTable";
            this.ShipAddressTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.ShipAddressRow1,
            this.ShipAddressRow2});
            this.ShipAddressTable.SizeF = new System.Drawing.SizeF(331.25F, 126.0417F);
            this.ShipAddressTable.StylePriority.UseBorders = false;
            // 
            // ShipAddressRow1
            // 
            this.ShipAddressRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.ShipAddressLabel});
            this.ShipAddressRow1.Name = "ShipAddressRow1";
            this.ShipAddressRow1.Weight = 1D;
            // 
            // ShipAddressLabel
            // 
            this.ShipAddressLabel.Name = "ShipAddressLabel";
            this.ShipAddressLabel.Text = "Ship To";
            this.ShipAddressLabel.Weight = 3D;
            // 
            // ShipAddressRow2
            // 
            this.ShipAddressRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.ShipAddressBlock});
            this.ShipAddressRow2.Name = "ShipAddressRow2";
            this.ShipAddressRow2.Weight = 4.041666564941407D;
            // 
            // ShipAddressBlock
            // 
            this.ShipAddressBlock.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OrderData.OrderShipAddressBlock")});
            this.ShipAddressBlock.Multiline = true;
            this.ShipAddressBlock.Name = "ShipAddressBlock";
            this.ShipAddressBlock.StylePriority.UseTextAlignment = false;
            this.ShipAddressBlock.Text = "ShipAddressBlock";
            this.ShipAddressBlock.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.ShipAddressBlock.Weight = 3D;
            // 
            // OrderInfoTable
            // 
            this.OrderInfoTable.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.OrderInfoTable.LocationFloat = new DevExpress.Utils.PointFloat(490F, 58.95834F);
            this.OrderInfoTable.Name = "OrderInfoTable";
            this.OrderInfoTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.OrderInfoRow1,
            this.OrderInfoRow2});
            this.OrderInfoTable.SizeF = new System.Drawing.SizeF(300F, 50F);
            this.OrderInfoTable.StylePriority.UseBorders = false;
            // 
            // OrderInfoRow1
            // 
            this.OrderInfoRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.OrderInfoOrderLabel,
            this.OrderInforOrderNum});
            this.OrderInfoRow1.Name = "OrderInfoRow1";
            this.OrderInfoRow1.Weight = 1D;
            // 
            // OrderInfoOrderLabel
            // 
            this.OrderInfoOrderLabel.Name = "OrderInfoOrderLabel";
            this.OrderInfoOrderLabel.StylePriority.UseTextAlignment = false;
            this.OrderInfoOrderLabel.Text = "Order #";
            this.OrderInfoOrderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.OrderInfoOrderLabel.Weight = 1.5312496948242187D;
            // 
            // OrderInforOrderNum
            // 
            this.OrderInforOrderNum.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OrderData.OrderNumber")});
            this.OrderInforOrderNum.Name = "OrderInforOrderNum";
            this.OrderInforOrderNum.StylePriority.UseTextAlignment = false;
            this.OrderInforOrderNum.Text = "OrderInforOrderNum";
            this.OrderInforOrderNum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.OrderInforOrderNum.Weight = 1.4687503051757813D;
            // 
            // OrderInfoRow2
            // 
            this.OrderInfoRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.OrderInfoDateLabel,
            this.OrderInfoDate});
            this.OrderInfoRow2.Name = "OrderInfoRow2";
            this.OrderInfoRow2.Weight = 1D;
            // 
            // OrderInfoDateLabel
            // 
            this.OrderInfoDateLabel.Name = "OrderInfoDateLabel";
            this.OrderInfoDateLabel.StylePriority.UseTextAlignment = false;
            this.OrderInfoDateLabel.Text = "Date";
            this.OrderInfoDateLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.OrderInfoDateLabel.Weight = 1.5312496948242187D;
            // 
            // OrderInfoDate
            // 
            this.OrderInfoDate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OrderData.OrderDate", "{0:M/d/yyyy}")});
            this.OrderInfoDate.Name = "OrderInfoDate";
            this.OrderInfoDate.StylePriority.UseTextAlignment = false;
            this.OrderInfoDate.Text = "OrderInfoDate";
            this.OrderInfoDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.OrderInfoDate.Weight = 1.4687503051757813D;
            // 
            // BillAddressTable
            // 
            this.BillAddressTable.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.BillAddressTable.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 131.25F);
            this.BillAddressTable.Name = "BillAddressTable";
            this.BillAddressTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.BillAddressRow1,
            this.BillAddressRow2});
            this.BillAddressTable.SizeF = new System.Drawing.SizeF(331.25F, 126.0417F);
            this.BillAddressTable.StylePriority.UseBorders = false;
            // 
            // BillAddressRow1
            // 
            this.BillAddressRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.BillAddressLabel});
            this.BillAddressRow1.Name = "BillAddressRow1";
            this.BillAddressRow1.Weight = 1D;
            // 
            // BillAddressLabel
            // 
            this.BillAddressLabel.Name = "BillAddressLabel";
            this.BillAddressLabel.Text = "Bill To";
            this.BillAddressLabel.Weight = 3D;
            // 
            // BillAddressRow2
            // 
            this.BillAddressRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.BillAddressBlock});
            this.BillAddressRow2.Name = "BillAddressRow2";
            this.BillAddressRow2.Weight = 4.041666564941407D;
            // 
            // BillAddressBlock
            // 
            this.BillAddressBlock.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OrderData.OrderBillAddressBlock")});
            this.BillAddressBlock.Multiline = true;
            this.BillAddressBlock.Name = "BillAddressBlock";
            this.BillAddressBlock.StylePriority.UseTextAlignment = false;
            this.BillAddressBlock.Text = "xrTableCell2";
            this.BillAddressBlock.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.BillAddressBlock.Weight = 3D;
            // 
            // CompanyAddressTable
            // 
            this.CompanyAddressTable.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.CompanyAddressTable.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 10.00001F);
            this.CompanyAddressTable.Name = "CompanyAddressTable";
            this.CompanyAddressTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.CompanyAddressRow1,
            this.CompanyAddressRow2});
            this.CompanyAddressTable.SizeF = new System.Drawing.SizeF(331.25F, 98.95834F);
            this.CompanyAddressTable.StylePriority.UseBorders = false;
            // 
            // CompanyAddressRow1
            // 
            this.CompanyAddressRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.CompanyAddressName});
            this.CompanyAddressRow1.Name = "CompanyAddressRow1";
            this.CompanyAddressRow1.Weight = 1D;
            // 
            // CompanyAddressName
            // 
            this.CompanyAddressName.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.CompanyAddressName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.CompanyName, "Text", "")});
            this.CompanyAddressName.Name = "CompanyAddressName";
            this.CompanyAddressName.StylePriority.UseBorders = false;
            this.CompanyAddressName.Text = "CompanyAddressName";
            this.CompanyAddressName.Weight = 3D;
            // 
            // CompanyName
            // 
            this.CompanyName.Name = "CompanyName";
            this.CompanyName.Value = "";
            this.CompanyName.Visible = false;
            // 
            // CompanyAddressRow2
            // 
            this.CompanyAddressRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.CompanyAddressBlock});
            this.CompanyAddressRow2.Name = "CompanyAddressRow2";
            this.CompanyAddressRow2.Weight = 2.958333435058594D;
            // 
            // CompanyAddressBlock
            // 
            this.CompanyAddressBlock.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.CompanyAddressBlock.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.CompanyAddress, "Text", "")});
            this.CompanyAddressBlock.Multiline = true;
            this.CompanyAddressBlock.Name = "CompanyAddressBlock";
            this.CompanyAddressBlock.StylePriority.UseBorders = false;
            this.CompanyAddressBlock.StylePriority.UseTextAlignment = false;
            this.CompanyAddressBlock.Text = "CompanyAddressBlock";
            this.CompanyAddressBlock.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.CompanyAddressBlock.Weight = 3D;
            // 
            // CompanyAddress
            // 
            this.CompanyAddress.Name = "CompanyAddress";
            this.CompanyAddress.Value = "";
            this.CompanyAddress.Visible = false;
            // 
            // OrderType
            // 
            this.OrderType.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OrderData.OrderType")});
            this.OrderType.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.OrderType.LocationFloat = new DevExpress.Utils.PointFloat(550.4167F, 0F);
            this.OrderType.Name = "OrderType";
            this.OrderType.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.OrderType.SizeF = new System.Drawing.SizeF(239.5833F, 35.00001F);
            this.OrderType.StylePriority.UseFont = false;
            this.OrderType.StylePriority.UseTextAlignment = false;
            this.OrderType.Text = "OrderType";
            this.OrderType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // OrderHeaderTable
            // 
            this.OrderHeaderTable.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.OrderHeaderTable.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            this.OrderHeaderTable.Name = "OrderHeaderTable";
            this.OrderHeaderTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.OrderHeaderRow1,
            this.OrderHeaderRow2});
            this.OrderHeaderTable.SizeF = new System.Drawing.SizeF(780F, 50F);
            this.OrderHeaderTable.StylePriority.UseBorders = false;
            this.OrderHeaderTable.StylePriority.UseTextAlignment = false;
            this.OrderHeaderTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // OrderHeaderRow1
            // 
            this.OrderHeaderRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.PONumberLabel,
            this.TermsLabel,
            this.RepLabel,
            this.ShipDateLabel,
            this.ShipViaLabel,
            this.ProjectLabel});
            this.OrderHeaderRow1.Name = "OrderHeaderRow1";
            this.OrderHeaderRow1.Weight = 1D;
            // 
            // PONumberLabel
            // 
            this.PONumberLabel.Name = "PONumberLabel";
            this.PONumberLabel.Text = "PO Number";
            this.PONumberLabel.Weight = 0.5D;
            // 
            // TermsLabel
            // 
            this.TermsLabel.Name = "TermsLabel";
            this.TermsLabel.Text = "Terms";
            this.TermsLabel.Weight = 0.5D;
            // 
            // RepLabel
            // 
            this.RepLabel.Name = "RepLabel";
            this.RepLabel.Text = "Rep";
            this.RepLabel.Weight = 0.5D;
            // 
            // ShipDateLabel
            // 
            this.ShipDateLabel.Name = "ShipDateLabel";
            this.ShipDateLabel.Text = "Ship Date";
            this.ShipDateLabel.Weight = 0.5D;
            // 
            // ShipViaLabel
            // 
            this.ShipViaLabel.Name = "ShipViaLabel";
            this.ShipViaLabel.Text = "Ship Via";
            this.ShipViaLabel.Weight = 0.5D;
            // 
            // ProjectLabel
            // 
            this.ProjectLabel.Name = "ProjectLabel";
            this.ProjectLabel.Text = "Project";
            this.ProjectLabel.Weight = 0.5D;
            // 
            // OrderHeaderRow2
            // 
            this.OrderHeaderRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.PONumber,
            this.Terms,
            this.Rep,
            this.ShipDate,
            this.ShipVia,
            this.Project});
            this.OrderHeaderRow2.Name = "OrderHeaderRow2";
            this.OrderHeaderRow2.Weight = 1D;
            // 
            // PONumber
            // 
            this.PONumber.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OrderData.OrderPONumber")});
            this.PONumber.Name = "PONumber";
            this.PONumber.Text = "PONumber";
            this.PONumber.Weight = 0.5D;
            // 
            // Terms
            // 
            this.Terms.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OrderData.OrderTerms")});
            this.Terms.Name = "Terms";
            this.Terms.Text = "Terms";
            this.Terms.Weight = 0.5D;
            // 
            // Rep
            // 
            this.Rep.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OrderData.OrderRep")});
            this.Rep.Name = "Rep";
            this.Rep.Text = "Rep";
            this.Rep.Weight = 0.5D;
            // 
            // ShipDate
            // 
            this.ShipDate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OrderData.OrderShipDate", "{0:M/d/yyyy}")});
            this.ShipDate.Name = "ShipDate";
            this.ShipDate.Text = "ShipDate";
            this.ShipDate.Weight = 0.5D;
            // 
            // ShipVia
            // 
            this.ShipVia.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OrderData.OrderShipVia")});
            this.ShipVia.Name = "ShipVia";
            this.ShipVia.Text = "ShipVia";
            this.ShipVia.Weight = 0.5D;
            // 
            // Project
            // 
            this.Project.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OrderData.CustomerProject")});
            this.Project.Name = "Project";
            this.Project.Text = "Project";
            this.Project.Weight = 0.5D;
            // 
            // DALROTIXParm0
            // 
            this.DALROTIXParm0.Name = "DALROTIXParm0";
            this.DALROTIXParm0.Value = "";
            this.DALROTIXParm0.Visible = false;
            // 
            // DALROTIXParm1
            // 
            this.DALROTIXParm1.Name = "DALROTIXParm1";
            this.DALROTIXParm1.Value = "";
            this.DALROTIXParm1.Visible = false;
            // 
            // DALROTIXParm2
            // 
            this.DALROTIXParm2.Name = "DALROTIXParm2";
            this.DALROTIXParm2.Value = "";
            this.DALROTIXParm2.Visible = false;
            // 
            // DALROTIXParm3
            // 
            this.DALROTIXParm3.Name = "DALROTIXParm3";
            this.DALROTIXParm3.Value = "";
            this.DALROTIXParm3.Visible = false;
            // 
            // DALROTIXParm4
            // 
            this.DALROTIXParm4.Name = "DALROTIXParm4";
            this.DALROTIXParm4.Value = "";
            this.DALROTIXParm4.Visible = false;
            // 
            // DALROTIXParm5
            // 
            this.DALROTIXParm5.Name = "DALROTIXParm5";
            this.DALROTIXParm5.Value = "";
            this.DALROTIXParm5.Visible = false;
            // 
            // DALROTIXParm6
            // 
            this.DALROTIXParm6.Name = "DALROTIXParm6";
            this.DALROTIXParm6.Value = "";
            this.DALROTIXParm6.Visible = false;
            // 
            // DALROTIXParm7
            // 
            this.DALROTIXParm7.Name = "DALROTIXParm7";
            this.DALROTIXParm7.Value = "";
            this.DALROTIXParm7.Visible = false;
            // 
            // DALROTIXParm8
            // 
            this.DALROTIXParm8.Name = "DALROTIXParm8";
            this.DALROTIXParm8.Value = "";
            this.DALROTIXParm8.Visible = false;
            // 
            // DALROTIXParm9
            // 
            this.DALROTIXParm9.Name = "DALROTIXParm9";
            this.DALROTIXParm9.Value = "";
            this.DALROTIXParm9.Visible = false;
            // 
            // CompanyAddressForCustomer
            // 
            this.CompanyAddressForCustomer.Name = "CompanyAddressForCustomer";
            this.CompanyAddressForCustomer.Value = "";
            this.CompanyAddressForCustomer.Visible = false;
            // 
            // CompanyWebSite
            // 
            this.CompanyWebSite.Name = "CompanyWebSite";
            this.CompanyWebSite.Value = "";
            this.CompanyWebSite.Visible = false;
            // 
            // Email
            // 
            this.Email.Name = "Email";
            this.Email.Value = "";
            this.Email.Visible = false;
            // 
            // Fax
            // 
            this.Fax.Name = "Fax";
            this.Fax.Value = "";
            this.Fax.Visible = false;
            // 
            // LegalAddress
            // 
            this.LegalAddress.Name = "LegalAddress";
            this.LegalAddress.Value = "";
            this.LegalAddress.Visible = false;
            // 
            // LegalCompanyName
            // 
            this.LegalCompanyName.Name = "LegalCompanyName";
            this.LegalCompanyName.Value = "";
            this.LegalCompanyName.Visible = false;
            // 
            // Phone
            // 
            this.Phone.Name = "Phone";
            this.Phone.Value = "";
            this.Phone.Visible = false;
            // 
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailBand,
            this.ColumnAnchorBand,
            this.OrderLastPageBand,
            this.DetailHeaderBand});
            this.DetailReport.DataMember = "OrderData.OrderDetail";
            this.DetailReport.DataSource = this.dsOrderToPrint;
            this.DetailReport.Level = 0;
            this.DetailReport.Name = "DetailReport";
            // 
            // DetailBand
            // 
            this.DetailBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel11,
            this.xrLabel10,
            this.xrLabel9,
            this.xrLabel8,
            this.xrLabel7,
            this.xrLabel6});
            this.DetailBand.EvenStyleName = "DetailStyleEven";
            this.DetailBand.HeightF = 24.00001F;
            this.DetailBand.Name = "DetailBand";
            this.DetailBand.OddStyleName = "DetailStyleOdd";
            // 
            // xrLabel11
            // 
            this.xrLabel11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OrderData.OrderDetail.TaxFlag")});
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(768.3334F, 0F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(19.16672F, 23F);
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.Text = "Amount";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel10
            // 
            this.xrLabel10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OrderData.OrderDetail.Amount", "{0:#0.00}")});
            this.xrLabel10.FormattingRules.Add(this.formattingRuleAmount);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(660F, 0F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(108.3333F, 24.00001F);
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "Amount";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // formattingRuleAmount
            // 
            this.formattingRuleAmount.Condition = "[ItemType] == \'Comment\'\r\n";
            this.formattingRuleAmount.DataMember = "OrderData.OrderDetail";
            this.formattingRuleAmount.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.formattingRuleAmount.Name = "formattingRuleAmount";
            // 
            // xrLabel9
            // 
            this.xrLabel9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OrderData.OrderDetail.Rate", "{0:#0.00}")});
            this.xrLabel9.FormattingRules.Add(this.formattingRuleRate);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(569.855F, 0F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(85.20831F, 23F);
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "Rate";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // formattingRuleRate
            // 
            this.formattingRuleRate.Condition = "([ItemType] == \'Comment\') Or ([ItemType] == \'Subtotal\')\r\n";
            this.formattingRuleRate.DataMember = "OrderData.OrderDetail";
            this.formattingRuleRate.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.formattingRuleRate.Name = "formattingRuleRate";
            // 
            // xrLabel8
            // 
            this.xrLabel8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OrderData.OrderDetail.Description")});
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(221.0415F, 0F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(348.8134F, 23F);
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "Description";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel7
            // 
            this.xrLabel7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OrderData.OrderDetail.ItemFullName")});
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(98.33311F, 0F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(122.7084F, 23F);
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "Item";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrLabel6
            // 
            this.xrLabel6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OrderData.OrderDetail.Quantity", "{0:n0}")});
            this.xrLabel6.FormattingRules.Add(this.formattingRuleQuantity);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(11.04142F, 0F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(84.1669F, 23F);
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "Quantity";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // formattingRuleQuantity
            // 
            this.formattingRuleQuantity.Condition = " ([ItemType] == \'Comment\')  Or ([ItemType]== \'SalesTax\') Or ([ItemType] == \'Subto" +
    "tal\') Or ([ItemType] == \'Discount\') Or ([ItemType] == \'Payment\')\r\n";
            this.formattingRuleQuantity.DataMember = "OrderData.OrderDetail";
            this.formattingRuleQuantity.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.formattingRuleQuantity.Name = "formattingRuleQuantity";
            // 
            // ColumnAnchorBand
            // 
            this.ColumnAnchorBand.HeightF = 12F;
            this.ColumnAnchorBand.Name = "ColumnAnchorBand";
            this.ColumnAnchorBand.PrintAtBottom = true;
            this.ColumnAnchorBand.RepeatEveryPage = true;
            // 
            // OrderLastPageBand
            // 
            this.OrderLastPageBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.CustomerMessage,
            this.FooterTable,
            this.OrderNumberBarCode,
            this.TotalSpecialTable});
            this.OrderLastPageBand.HeightF = 125F;
            this.OrderLastPageBand.KeepTogether = true;
            this.OrderLastPageBand.Level = 1;
            this.OrderLastPageBand.Name = "OrderLastPageBand";
            this.OrderLastPageBand.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBand;
            this.OrderLastPageBand.PrintAtBottom = true;
            this.OrderLastPageBand.StyleName = "FooterStyle";
            this.OrderLastPageBand.AfterPrint += new System.EventHandler(this.OrderLastPageBand_AfterPrint);
            // 
            // CustomerMessage
            // 
            this.CustomerMessage.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OrderData.OrderCustomerMessage")});
            this.CustomerMessage.Font = new System.Drawing.Font("Arial", 8F);
            this.CustomerMessage.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            this.CustomerMessage.Name = "CustomerMessage";
            this.CustomerMessage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CustomerMessage.SizeF = new System.Drawing.SizeF(550.4167F, 43.41666F);
            this.CustomerMessage.StylePriority.UseFont = false;
            this.CustomerMessage.StylePriority.UseTextAlignment = false;
            this.CustomerMessage.Text = "CustomerMessage";
            this.CustomerMessage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // FooterTable
            // 
            this.FooterTable.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.FooterTable.LocationFloat = new DevExpress.Utils.PointFloat(560.4167F, 0F);
            this.FooterTable.Name = "FooterTable";
            this.FooterTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.SubtotalRow,
            this.FreightRow,
            this.TaxRow,
            this.PaymentRow,
            this.TotalRow});
            this.FooterTable.SizeF = new System.Drawing.SizeF(229.5833F, 125F);
            this.FooterTable.StylePriority.UseBorders = false;
            // 
            // SubtotalRow
            // 
            this.SubtotalRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.SubtotalLabel,
            this.Subtotal});
            this.SubtotalRow.Name = "SubtotalRow";
            this.SubtotalRow.Weight = 1D;
            // 
            // SubtotalLabel
            // 
            this.SubtotalLabel.Name = "SubtotalLabel";
            this.SubtotalLabel.Text = "Subtotal";
            this.SubtotalLabel.Weight = 1.377391481475088D;
            // 
            // Subtotal
            // 
            this.Subtotal.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OrderData.OrderAmountSubtotal", "{0:$0.00}")});
            this.Subtotal.Name = "Subtotal";
            this.Subtotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 22, 0, 0, 100F);
            this.Subtotal.StylePriority.UsePadding = false;
            this.Subtotal.StylePriority.UseTextAlignment = false;
            this.Subtotal.Text = "Subtotal";
            this.Subtotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Subtotal.Weight = 1.622608518524912D;
            // 
            // FreightRow
            // 
            this.FreightRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.FreightLabel,
            this.Freight});
            this.FreightRow.Name = "FreightRow";
            this.FreightRow.Weight = 1D;
            // 
            // FreightLabel
            // 
            this.FreightLabel.Name = "FreightLabel";
            this.FreightLabel.Text = "Freight";
            this.FreightLabel.Weight = 1.3773914684064346D;
            // 
            // Freight
            // 
            this.Freight.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OrderData.OrderFreight", "{0:$0.00}")});
            this.Freight.Name = "Freight";
            this.Freight.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 22, 0, 0, 100F);
            this.Freight.StylePriority.UsePadding = false;
            this.Freight.StylePriority.UseTextAlignment = false;
            this.Freight.Text = "Freight";
            this.Freight.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Freight.Weight = 1.6226085315935654D;
            // 
            // TaxRow
            // 
            this.TaxRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.SalesTaxlabel,
            this.SalesTaxpct,
            this.SalesTax});
            this.TaxRow.Name = "TaxRow";
            this.TaxRow.Weight = 1D;
            // 
            // SalesTaxlabel
            // 
            this.SalesTaxlabel.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.SalesTaxlabel.Name = "SalesTaxlabel";
            this.SalesTaxlabel.StylePriority.UseBorders = false;
            this.SalesTaxlabel.Text = "Sales Tax %";
            this.SalesTaxlabel.Weight = 1.1269567134220166D;
            // 
            // SalesTaxpct
            // 
            this.SalesTaxpct.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.SalesTaxpct.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OrderData.OrderSalesTaxPercentage")});
            this.SalesTaxpct.Name = "SalesTaxpct";
            this.SalesTaxpct.StylePriority.UseBorders = false;
            this.SalesTaxpct.Text = "SalesTaxpct";
            this.SalesTaxpct.Weight = 0.2504348117184769D;
            // 
            // SalesTax
            // 
            this.SalesTax.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OrderData.OrderAmountSalesTaxTotal", "{0:$0.00}")});
            this.SalesTax.Name = "SalesTax";
            this.SalesTax.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 22, 0, 0, 100F);
            this.SalesTax.StylePriority.UsePadding = false;
            this.SalesTax.StylePriority.UseTextAlignment = false;
            this.SalesTax.Text = "SalesTax";
            this.SalesTax.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.SalesTax.Weight = 1.622608474859506D;
            // 
            // PaymentRow
            // 
            this.PaymentRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.PaymentLabel,
            this.Payment});
            this.PaymentRow.Name = "PaymentRow";
            this.PaymentRow.Weight = 1D;
            // 
            // PaymentLabel
            // 
            this.PaymentLabel.Name = "PaymentLabel";
            this.PaymentLabel.Text = "Payments";
            this.PaymentLabel.Weight = 1.3773914684063373D;
            // 
            // Payment
            // 
            this.Payment.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OrderData.InvoiceAmountApplied", "{0:$0.00}")});
            this.Payment.Name = "Payment";
            this.Payment.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 22, 0, 0, 100F);
            this.Payment.StylePriority.UsePadding = false;
            this.Payment.StylePriority.UseTextAlignment = false;
            this.Payment.Text = "Payment";
            this.Payment.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Payment.Weight = 1.6226085315936627D;
            // 
            // TotalRow
            // 
            this.TotalRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TotalLabel,
            this.Total});
            this.TotalRow.Name = "TotalRow";
            this.TotalRow.Weight = 1D;
            // 
            // TotalLabel
            // 
            this.TotalLabel.Name = "TotalLabel";
            this.TotalLabel.Text = "Total";
            this.TotalLabel.Weight = 1.3773914814751367D;
            // 
            // Total
            // 
            this.Total.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OrderData.InvoiceAmountOpen", "{0:$0.00}")});
            this.Total.Name = "Total";
            this.Total.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 22, 0, 0, 100F);
            this.Total.StylePriority.UsePadding = false;
            this.Total.StylePriority.UseTextAlignment = false;
            this.Total.Text = "Total";
            this.Total.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Total.Weight = 1.6226085185248633D;
            // 
            // OrderNumberBarCode
            // 
            this.OrderNumberBarCode.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OrderData.OrderNumber")});
            this.OrderNumberBarCode.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 68.41666F);
            this.OrderNumberBarCode.Module = 1F;
            this.OrderNumberBarCode.Name = "OrderNumberBarCode";
            this.OrderNumberBarCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 10, 0, 0, 100F);
            this.OrderNumberBarCode.ShowText = false;
            this.OrderNumberBarCode.SizeF = new System.Drawing.SizeF(550.4167F, 56.58333F);
            code39ExtendedGenerator1.CalcCheckSum = false;
            code39ExtendedGenerator1.WideNarrowRatio = 2.2F;
            this.OrderNumberBarCode.Symbology = code39ExtendedGenerator1;
            this.OrderNumberBarCode.Text = "OrderNumberBarCode";
            // 
            // TotalSpecialTable
            // 
            this.TotalSpecialTable.LocationFloat = new DevExpress.Utils.PointFloat(11.04142F, 43.41666F);
            this.TotalSpecialTable.Name = "TotalSpecialTable";
            this.TotalSpecialTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.TotalSpecialRow1});
            this.TotalSpecialTable.SizeF = new System.Drawing.SizeF(549.3752F, 25F);
            // 
            // TotalSpecialRow1
            // 
            this.TotalSpecialRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TotalQuantityLabel,
            this.TotalQuantity,
            this.TotalWeightLabel,
            this.TotalWeight});
            this.TotalSpecialRow1.Name = "TotalSpecialRow1";
            this.TotalSpecialRow1.Weight = 1D;
            // 
            // TotalQuantityLabel
            // 
            this.TotalQuantityLabel.Name = "TotalQuantityLabel";
            this.TotalQuantityLabel.StylePriority.UseTextAlignment = false;
            this.TotalQuantityLabel.Text = "Total Quantity =";
            this.TotalQuantityLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.TotalQuantityLabel.Weight = 1.375D;
            // 
            // TotalQuantity
            // 
            this.TotalQuantity.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OrderData.OrderOptionNum001")});
            this.TotalQuantity.Name = "TotalQuantity";
            this.TotalQuantity.Text = "TotalQuantity";
            this.TotalQuantity.Weight = 1.375D;
            // 
            // TotalWeightLabel
            // 
            this.TotalWeightLabel.Name = "TotalWeightLabel";
            this.TotalWeightLabel.StylePriority.UseTextAlignment = false;
            this.TotalWeightLabel.Text = "Total Weight =";
            this.TotalWeightLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.TotalWeightLabel.Weight = 1.3770834350585934D;
            // 
            // TotalWeight
            // 
            this.TotalWeight.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OrderData.OrderOptionNum002")});
            this.TotalWeight.Name = "TotalWeight";
            this.TotalWeight.Text = "TotalWeight";
            this.TotalWeight.Weight = 1.3770834350585934D;
            // 
            // DetailHeaderBand
            // 
            this.DetailHeaderBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel2,
            this.xrLabel1,
            this.xrLabel3,
            this.xrLabel4,
            this.xrLabel5});
            this.DetailHeaderBand.HeightF = 28.20833F;
            this.DetailHeaderBand.Name = "DetailHeaderBand";
            this.DetailHeaderBand.RepeatEveryPage = true;
            this.DetailHeaderBand.StyleName = "HeaderStyle";
            // 
            // xrLabel2
            // 
            this.xrLabel2.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(98.33311F, 5.208333F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(122.7084F, 23F);
            this.xrLabel2.StylePriority.UseBorders = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "Item";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 5.208333F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(85.20831F, 23F);
            this.xrLabel1.StylePriority.UseBorders = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Quantity";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(221.0415F, 5.208333F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(348.8134F, 23F);
            this.xrLabel3.StylePriority.UseBorders = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "Description";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(569.8549F, 5.208333F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(85.20837F, 23F);
            this.xrLabel4.StylePriority.UseBorders = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "Price Each";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(660F, 5.208333F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(127.5001F, 23F);
            this.xrLabel5.StylePriority.UseBorders = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "Amount";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // OrderFooterBand
            // 
            this.OrderFooterBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Continued});
            this.OrderFooterBand.HeightF = 22F;
            this.OrderFooterBand.KeepTogether = true;
            this.OrderFooterBand.Level = 2;
            this.OrderFooterBand.Name = "OrderFooterBand";
            this.OrderFooterBand.PrintAtBottom = true;
            this.OrderFooterBand.RepeatEveryPage = true;
            this.OrderFooterBand.StyleName = "FooterStyle";
            this.OrderFooterBand.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.OrderFooterBand_BeforePrint);
            // 
            // Continued
            // 
            this.Continued.Font = new System.Drawing.Font("Arial", 8F);
            this.Continued.LocationFloat = new DevExpress.Utils.PointFloat(343.3333F, 0F);
            this.Continued.Name = "Continued";
            this.Continued.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Continued.SizeF = new System.Drawing.SizeF(100F, 17.79167F);
            this.Continued.StylePriority.UseFont = false;
            this.Continued.StylePriority.UseTextAlignment = false;
            this.Continued.Text = "Continued";
            this.Continued.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // HeaderStyle
            // 
            this.HeaderStyle.BackColor = System.Drawing.Color.White;
            this.HeaderStyle.BorderColor = System.Drawing.Color.Black;
            this.HeaderStyle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.HeaderStyle.BorderWidth = 1;
            this.HeaderStyle.Font = new System.Drawing.Font("Arial", 9.75F);
            this.HeaderStyle.ForeColor = System.Drawing.Color.Black;
            this.HeaderStyle.Name = "HeaderStyle";
            this.HeaderStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.HeaderStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // FooterStyle
            // 
            this.FooterStyle.BackColor = System.Drawing.Color.White;
            this.FooterStyle.BorderColor = System.Drawing.Color.Black;
            this.FooterStyle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.FooterStyle.BorderWidth = 1;
            this.FooterStyle.Font = new System.Drawing.Font("Arial", 9.75F);
            this.FooterStyle.ForeColor = System.Drawing.Color.Black;
            this.FooterStyle.Name = "FooterStyle";
            this.FooterStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.FooterStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // DetailStyleEven
            // 
            this.DetailStyleEven.BackColor = System.Drawing.Color.Gainsboro;
            this.DetailStyleEven.BorderColor = System.Drawing.Color.Black;
            this.DetailStyleEven.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.DetailStyleEven.BorderWidth = 1;
            this.DetailStyleEven.Font = new System.Drawing.Font("Arial", 9.75F);
            this.DetailStyleEven.ForeColor = System.Drawing.Color.Black;
            this.DetailStyleEven.Name = "DetailStyleEven";
            this.DetailStyleEven.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.DetailStyleEven.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // OrderHeaderFirstPageBand
            // 
            this.OrderHeaderFirstPageBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.OrderHeaderTable});
            this.OrderHeaderFirstPageBand.HeightF = 50F;
            this.OrderHeaderFirstPageBand.Level = 1;
            this.OrderHeaderFirstPageBand.Name = "OrderHeaderFirstPageBand";
            this.OrderHeaderFirstPageBand.StyleName = "HeaderStyle";
            this.OrderHeaderFirstPageBand.AfterPrint += new System.EventHandler(this.OrderHeaderFirstPageBand_AfterPrint);
            // 
            // xrCrossBandBox1
            // 
            this.xrCrossBandBox1.BorderWidth = 1;
            this.xrCrossBandBox1.EndBand = this.ColumnAnchorBand;
            this.xrCrossBandBox1.EndPointFloat = new DevExpress.Utils.PointFloat(8.958054F, 3.375F);
            this.xrCrossBandBox1.LocationFloat = new DevExpress.Utils.PointFloat(8.958054F, 4.166667F);
            this.xrCrossBandBox1.Name = "xrCrossBandBox1";
            this.xrCrossBandBox1.StartBand = this.DetailHeaderBand;
            this.xrCrossBandBox1.StartPointFloat = new DevExpress.Utils.PointFloat(8.958054F, 4.166667F);
            this.xrCrossBandBox1.WidthF = 781.0419F;
            // 
            // OrderHeaderNotFirstPageBand
            // 
            this.OrderHeaderNotFirstPageBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel12});
            this.OrderHeaderNotFirstPageBand.HeightF = 23F;
            this.OrderHeaderNotFirstPageBand.Name = "OrderHeaderNotFirstPageBand";
            this.OrderHeaderNotFirstPageBand.RepeatEveryPage = true;
            this.OrderHeaderNotFirstPageBand.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.OrderHeaderNotFirstPageBand_BeforePrint);
            // 
            // xrLabel12
            // 
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(300F, 0F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.xrLabel12.Text = "Not First Page";
            // 
            // xrCrossBandLine1
            // 
            this.xrCrossBandLine1.EndBand = this.ColumnAnchorBand;
            this.xrCrossBandLine1.EndPointFloat = new DevExpress.Utils.PointFloat(95.83334F, 2F);
            this.xrCrossBandLine1.LocationFloat = new DevExpress.Utils.PointFloat(95.83334F, 5.208333F);
            this.xrCrossBandLine1.Name = "xrCrossBandLine1";
            this.xrCrossBandLine1.StartBand = this.DetailHeaderBand;
            this.xrCrossBandLine1.StartPointFloat = new DevExpress.Utils.PointFloat(95.83334F, 5.208333F);
            this.xrCrossBandLine1.WidthF = 1F;
            // 
            // xrCrossBandLine2
            // 
            this.xrCrossBandLine2.EndBand = this.ColumnAnchorBand;
            this.xrCrossBandLine2.EndPointFloat = new DevExpress.Utils.PointFloat(221.0938F, 2.526026F);
            this.xrCrossBandLine2.LocationFloat = new DevExpress.Utils.PointFloat(221.0938F, 4.427075F);
            this.xrCrossBandLine2.Name = "xrCrossBandLine2";
            this.xrCrossBandLine2.StartBand = this.DetailHeaderBand;
            this.xrCrossBandLine2.StartPointFloat = new DevExpress.Utils.PointFloat(221.0938F, 4.427075F);
            this.xrCrossBandLine2.WidthF = 1F;
            // 
            // xrCrossBandLine3
            // 
            this.xrCrossBandLine3.EndBand = this.ColumnAnchorBand;
            this.xrCrossBandLine3.EndPointFloat = new DevExpress.Utils.PointFloat(569.9219F, 3.796865F);
            this.xrCrossBandLine3.LocationFloat = new DevExpress.Utils.PointFloat(569.9219F, 5.078117F);
            this.xrCrossBandLine3.Name = "xrCrossBandLine3";
            this.xrCrossBandLine3.StartBand = this.DetailHeaderBand;
            this.xrCrossBandLine3.StartPointFloat = new DevExpress.Utils.PointFloat(569.9219F, 5.078117F);
            this.xrCrossBandLine3.WidthF = 1F;
            // 
            // xrCrossBandLine4
            // 
            this.xrCrossBandLine4.EndBand = this.ColumnAnchorBand;
            this.xrCrossBandLine4.EndPointFloat = new DevExpress.Utils.PointFloat(656.901F, 3.015608F);
            this.xrCrossBandLine4.LocationFloat = new DevExpress.Utils.PointFloat(656.901F, 4.947901F);
            this.xrCrossBandLine4.Name = "xrCrossBandLine4";
            this.xrCrossBandLine4.StartBand = this.DetailHeaderBand;
            this.xrCrossBandLine4.StartPointFloat = new DevExpress.Utils.PointFloat(656.901F, 4.947901F);
            this.xrCrossBandLine4.WidthF = 1F;
            // 
            // RptOrderForm
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailSection,
            this.TopMargin,
            this.BottomMargin,
            this.OrderHeaderEveryPageBand,
            this.DetailReport,
            this.OrderFooterBand,
            this.OrderHeaderFirstPageBand,
            this.OrderHeaderNotFirstPageBand});
            this.CrossBandControls.AddRange(new DevExpress.XtraReports.UI.XRCrossBandControl[] {
            this.xrCrossBandLine4,
            this.xrCrossBandLine3,
            this.xrCrossBandLine2,
            this.xrCrossBandLine1,
            this.xrCrossBandBox1});
            this.DataMember = "OrderData";
            this.DataSource = this.dsOrderToPrint;
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.formattingRuleAmount,
            this.formattingRuleQuantity,
            this.formattingRuleRate});
            this.Margins = new System.Drawing.Printing.Margins(25, 26, 25, 25);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.DALROTIXParm0,
            this.DALROTIXParm1,
            this.DALROTIXParm2,
            this.DALROTIXParm3,
            this.DALROTIXParm4,
            this.DALROTIXParm5,
            this.DALROTIXParm6,
            this.DALROTIXParm7,
            this.DALROTIXParm8,
            this.DALROTIXParm9,
            this.CompanyAddress,
            this.CompanyAddressForCustomer,
            this.CompanyName,
            this.CompanyWebSite,
            this.Email,
            this.Fax,
            this.LegalAddress,
            this.LegalCompanyName,
            this.Phone});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.DetailStyleOdd,
            this.HeaderStyle,
            this.FooterStyle,
            this.DetailStyleEven});
            this.Version = "10.1";
            ((System.ComponentModel.ISupportInitialize)(this.dsOrderToPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShipAddressTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderInfoTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BillAddressTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyAddressTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderHeaderTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FooterTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalSpecialTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
