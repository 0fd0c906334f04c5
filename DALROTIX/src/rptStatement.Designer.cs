namespace DALROTIX
{
    partial class rptStatement
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code


        private bool alternative;
        private void PanelTotal_PrintOnPage(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
        {
            alternative = true;
        }


        private void PanelSub_PrintOnPage(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
        {
            if (alternative)
            {
                e.Cancel = true;
                alternative = false;
            }
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary5 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary6 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary7 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary8 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary9 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.StatementReportStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.StatementHeaderStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.StatementData = new DALROTIX.dtaStatement();
            this.GroupFooterSub = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.PanelSub = new DevExpress.XtraReports.UI.XRPanel();
            this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DetailInner = new DevExpress.XtraReports.UI.DetailBand();
            this.colBalance = new DevExpress.XtraReports.UI.XRLabel();
            this.colDate = new DevExpress.XtraReports.UI.XRLabel();
            this.colType = new DevExpress.XtraReports.UI.XRLabel();
            this.colTransaction = new DevExpress.XtraReports.UI.XRLabel();
            this.colAmountDue = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooterTotal = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.PanelTotal = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.AgingAmountDue = new DevExpress.XtraReports.UI.XRLabel();
            this.AgingOver = new DevExpress.XtraReports.UI.XRLabel();
            this.Aging90 = new DevExpress.XtraReports.UI.XRLabel();
            this.Aging60 = new DevExpress.XtraReports.UI.XRLabel();
            this.Aging30 = new DevExpress.XtraReports.UI.XRLabel();
            this.Current = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooterAnchor = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.GroupHeaderStatementTop = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.lblType = new DevExpress.XtraReports.UI.XRLabel();
            this.AmountDue = new DevExpress.XtraReports.UI.XRLabel();
            this.CustomerBillAddress = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDate = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTransaction = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblBalance = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAmountDue = new DevExpress.XtraReports.UI.XRLabel();
            this.CompanyNameBlock = new DevExpress.XtraReports.UI.XRLabel();
            this.CompanyName = new DevExpress.XtraReports.Parameters.Parameter();
            this.CompanyAddressBlock = new DevExpress.XtraReports.UI.XRLabel();
            this.CompanyAddress = new DevExpress.XtraReports.Parameters.Parameter();
            this.lblStatementDate = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCustomerNo = new DevExpress.XtraReports.UI.XRLabel();
            this.StatementDatex = new DevExpress.XtraReports.UI.XRLabel();
            this.StatementDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.CustomerNo = new DevExpress.XtraReports.UI.XRLabel();
            this.LegalCompanyName = new DevExpress.XtraReports.Parameters.Parameter();
            this.Phone = new DevExpress.XtraReports.Parameters.Parameter();
            this.Fax = new DevExpress.XtraReports.Parameters.Parameter();
            this.Email = new DevExpress.XtraReports.Parameters.Parameter();
            this.CompanyWebSite = new DevExpress.XtraReports.Parameters.Parameter();
            this.LegalAddress = new DevExpress.XtraReports.Parameters.Parameter();
            this.CompanyAddressForCustomer = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrCrossBandLine1 = new DevExpress.XtraReports.UI.XRCrossBandLine();
            this.xrCrossBandLine2 = new DevExpress.XtraReports.UI.XRCrossBandLine();
            this.xrCrossBandLine3 = new DevExpress.XtraReports.UI.XRCrossBandLine();
            this.xrCrossBandLine4 = new DevExpress.XtraReports.UI.XRCrossBandLine();
            this.xrCrossBandLine5 = new DevExpress.XtraReports.UI.XRCrossBandLine();
            this.xrCrossBandLine6 = new DevExpress.XtraReports.UI.XRCrossBandLine();
            ((System.ComponentModel.ISupportInitialize)(this.StatementData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.HeightF = 3F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.StyleName = "StatementReportStyle";
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 27F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.StyleName = "StatementReportStyle";
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 23F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.StyleName = "StatementReportStyle";
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // StatementReportStyle
            // 
            this.StatementReportStyle.Font = new System.Drawing.Font("Arial", 10.2F);
            this.StatementReportStyle.Name = "StatementReportStyle";
            // 
            // StatementHeaderStyle
            // 
            this.StatementHeaderStyle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.StatementHeaderStyle.Name = "StatementHeaderStyle";
            // 
            // StatementData
            // 
            this.StatementData.DataSetName = "dtaStatement";
            this.StatementData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // GroupFooterSub
            // 
            this.GroupFooterSub.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.PanelSub});
            this.GroupFooterSub.HeightF = 60F;
            this.GroupFooterSub.Name = "GroupFooterSub";
            this.GroupFooterSub.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            this.GroupFooterSub.PrintAtBottom = true;
            this.GroupFooterSub.RepeatEveryPage = true;
            this.GroupFooterSub.StyleName = "StatementReportStyle";
            // 
            // PanelSub
            // 
            this.PanelSub.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            this.PanelSub.Name = "PanelSub";
            this.PanelSub.SizeF = new System.Drawing.SizeF(769.0002F, 56.66667F);
            this.PanelSub.PrintOnPage += new DevExpress.XtraReports.UI.PrintOnPageEventHandler(this.PanelSub_PrintOnPage);
            // 
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailInner,
            this.GroupFooterTotal,
            this.GroupFooterAnchor});
            this.DetailReport.DataMember = "CustData.CustData_StateData";
            this.DetailReport.DataSource = this.StatementData;
            this.DetailReport.Level = 0;
            this.DetailReport.Name = "DetailReport";
            // 
            // DetailInner
            // 
            this.DetailInner.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.colBalance,
            this.colDate,
            this.colType,
            this.colTransaction,
            this.colAmountDue});
            this.DetailInner.HeightF = 26F;
            this.DetailInner.Name = "DetailInner";
            this.DetailInner.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("SortDate", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
            new DevExpress.XtraReports.UI.GroupField("Index", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.DetailInner.StyleName = "StatementReportStyle";
            // 
            // colBalance
            // 
            this.colBalance.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CustData.CustData_StateData.AmountStatement")});
            this.colBalance.LocationFloat = new DevExpress.Utils.PointFloat(672.3333F, 0F);
            this.colBalance.Name = "colBalance";
            this.colBalance.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.colBalance.SizeF = new System.Drawing.SizeF(116.6667F, 25F);
            this.colBalance.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = "{0:#.00}";
            xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.colBalance.Summary = xrSummary1;
            this.colBalance.Text = "colBalance";
            this.colBalance.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // colDate
            // 
            this.colDate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CustData.CustData_StateData.TransDate", "{0:MM/dd/yyyy}")});
            this.colDate.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            this.colDate.Name = "colDate";
            this.colDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.colDate.SizeF = new System.Drawing.SizeF(100F, 25F);
            this.colDate.Text = "colDate";
            // 
            // colType
            // 
            this.colType.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CustData.CustData_StateData.Type")});
            this.colType.LocationFloat = new DevExpress.Utils.PointFloat(110.8333F, 0F);
            this.colType.Name = "colType";
            this.colType.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.colType.SizeF = new System.Drawing.SizeF(100F, 25F);
            // 
            // colTransaction
            // 
            this.colTransaction.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CustData.CustData_StateData.RefNumber")});
            this.colTransaction.LocationFloat = new DevExpress.Utils.PointFloat(210.8333F, 0F);
            this.colTransaction.Name = "colTransaction";
            this.colTransaction.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.colTransaction.SizeF = new System.Drawing.SizeF(332.3333F, 25F);
            // 
            // colAmountDue
            // 
            this.colAmountDue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CustData.CustData_StateData.AmountStatement", "{0:#0.00}")});
            this.colAmountDue.LocationFloat = new DevExpress.Utils.PointFloat(543.1666F, 0F);
            this.colAmountDue.Name = "colAmountDue";
            this.colAmountDue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.colAmountDue.SizeF = new System.Drawing.SizeF(128.3333F, 25F);
            this.colAmountDue.StylePriority.UseTextAlignment = false;
            this.colAmountDue.Text = "colAmountDue";
            this.colAmountDue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // GroupFooterTotal
            // 
            this.GroupFooterTotal.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.PanelTotal});
            this.GroupFooterTotal.HeightF = 72F;
            this.GroupFooterTotal.Level = 1;
            this.GroupFooterTotal.Name = "GroupFooterTotal";
            this.GroupFooterTotal.PrintAtBottom = true;
            this.GroupFooterTotal.StyleName = "StatementReportStyle";
            // 
            // PanelTotal
            // 
            this.PanelTotal.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel9,
            this.xrLabel8,
            this.AgingAmountDue,
            this.AgingOver,
            this.Aging90,
            this.Aging60,
            this.Aging30,
            this.Current,
            this.xrLabel6,
            this.xrLabel5,
            this.xrLabel4,
            this.xrLabel2,
            this.xrLabel1,
            this.xrLabel3});
            this.PanelTotal.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            this.PanelTotal.Name = "PanelTotal";
            this.PanelTotal.SizeF = new System.Drawing.SizeF(779.0001F, 65.66666F);
            this.PanelTotal.PrintOnPage += new DevExpress.XtraReports.UI.PrintOnPageEventHandler(this.PanelTotal_PrintOnPage);
            // 
            // xrLabel9
            // 
            this.xrLabel9.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLabel9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CustData.AgingCredit", "{0:#.00}")});
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(43.49998F, 32.99998F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(103.0001F, 23F);
            this.xrLabel9.StylePriority.UseBorders = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "{0:#.00}";
            this.xrLabel9.Summary = xrSummary2;
            this.xrLabel9.Text = "xrLabel9";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel8
            // 
            this.xrLabel8.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(43.49998F, 10F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(103.0001F, 23F);
            this.xrLabel8.StylePriority.UseBorders = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "Credit";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // AgingAmountDue
            // 
            this.AgingAmountDue.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.AgingAmountDue.LocationFloat = new DevExpress.Utils.PointFloat(666.0001F, 32.99998F);
            this.AgingAmountDue.Name = "AgingAmountDue";
            this.AgingAmountDue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.AgingAmountDue.SizeF = new System.Drawing.SizeF(103.0001F, 23F);
            this.AgingAmountDue.StylePriority.UseBorders = false;
            this.AgingAmountDue.StylePriority.UseTextAlignment = false;
            xrSummary3.FormatString = "{0:#.00}";
            this.AgingAmountDue.Summary = xrSummary3;
            this.AgingAmountDue.Text = "[CustData.Balance!#.00]";
            this.AgingAmountDue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // AgingOver
            // 
            this.AgingOver.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.AgingOver.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CustData.AgingOver", "{0:#.00}")});
            this.AgingOver.LocationFloat = new DevExpress.Utils.PointFloat(558.4999F, 32.99998F);
            this.AgingOver.Name = "AgingOver";
            this.AgingOver.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.AgingOver.SizeF = new System.Drawing.SizeF(107.5002F, 22.99998F);
            this.AgingOver.StylePriority.UseBorders = false;
            this.AgingOver.StylePriority.UseTextAlignment = false;
            xrSummary4.FormatString = "{0:#.00}";
            this.AgingOver.Summary = xrSummary4;
            this.AgingOver.Text = "AgingOver";
            this.AgingOver.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // Aging90
            // 
            this.Aging90.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.Aging90.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CustData.Aging90", "{0:#.00}")});
            this.Aging90.LocationFloat = new DevExpress.Utils.PointFloat(455.5F, 32.99998F);
            this.Aging90.Name = "Aging90";
            this.Aging90.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Aging90.SizeF = new System.Drawing.SizeF(103F, 23F);
            this.Aging90.StylePriority.UseBorders = false;
            this.Aging90.StylePriority.UseTextAlignment = false;
            xrSummary5.FormatString = "{0:#.00}";
            this.Aging90.Summary = xrSummary5;
            this.Aging90.Text = "Aging90";
            this.Aging90.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // Aging60
            // 
            this.Aging60.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.Aging60.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CustData.Aging60", "{0:#.00}")});
            this.Aging60.LocationFloat = new DevExpress.Utils.PointFloat(352.5F, 32.99998F);
            this.Aging60.Name = "Aging60";
            this.Aging60.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Aging60.SizeF = new System.Drawing.SizeF(103F, 23F);
            this.Aging60.StylePriority.UseBorders = false;
            this.Aging60.StylePriority.UseTextAlignment = false;
            xrSummary6.FormatString = "{0:#.00}";
            this.Aging60.Summary = xrSummary6;
            this.Aging60.Text = "Aging60";
            this.Aging60.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // Aging30
            // 
            this.Aging30.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.Aging30.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CustData.Aging30", "{0:#.00}")});
            this.Aging30.LocationFloat = new DevExpress.Utils.PointFloat(249.5F, 32.99998F);
            this.Aging30.Name = "Aging30";
            this.Aging30.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Aging30.SizeF = new System.Drawing.SizeF(103F, 23F);
            this.Aging30.StylePriority.UseBorders = false;
            this.Aging30.StylePriority.UseTextAlignment = false;
            xrSummary7.FormatString = "{0:#.00}";
            this.Aging30.Summary = xrSummary7;
            this.Aging30.Text = "Aging30";
            this.Aging30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // Current
            // 
            this.Current.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.Current.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CustData.AgingCurrent", "{0:#.00}")});
            this.Current.LocationFloat = new DevExpress.Utils.PointFloat(146.5F, 32.99998F);
            this.Current.Name = "Current";
            this.Current.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Current.SizeF = new System.Drawing.SizeF(103F, 23F);
            this.Current.StylePriority.UseBorders = false;
            this.Current.StylePriority.UseTextAlignment = false;
            xrSummary8.FormatString = "{0:#.00}";
            this.Current.Summary = xrSummary8;
            this.Current.Text = "Current";
            this.Current.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel6.CanGrow = false;
            this.xrLabel6.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(558.4999F, 10F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(107.5002F, 22.99998F);
            this.xrLabel6.StylePriority.UseBorders = false;
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "Over 90 Past Due";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(455.5F, 10F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(103F, 23F);
            this.xrLabel5.StylePriority.UseBorders = false;
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "61-90 Past Due";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel4.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(352.5F, 10F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(103F, 23F);
            this.xrLabel4.StylePriority.UseBorders = false;
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "31-60 Past Due";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(249.5F, 10F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(103F, 23F);
            this.xrLabel2.StylePriority.UseBorders = false;
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "1-30 Past Due";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(146.5F, 10F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(103F, 23F);
            this.xrLabel1.StylePriority.UseBorders = false;
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Current";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(666.0001F, 10F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(103F, 23F);
            this.xrLabel3.StylePriority.UseBorders = false;
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "Amount Due";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // GroupFooterAnchor
            // 
            this.GroupFooterAnchor.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine1});
            this.GroupFooterAnchor.HeightF = 23F;
            this.GroupFooterAnchor.Name = "GroupFooterAnchor";
            this.GroupFooterAnchor.PrintAtBottom = true;
            this.GroupFooterAnchor.RepeatEveryPage = true;
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0.4999796F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(769.0002F, 12.5F);
            // 
            // GroupHeaderStatementTop
            // 
            this.GroupHeaderStatementTop.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblType,
            this.AmountDue,
            this.CustomerBillAddress,
            this.lblDate,
            this.lblTransaction,
            this.xrLabel7,
            this.lblBalance,
            this.lblAmountDue,
            this.CompanyNameBlock,
            this.CompanyAddressBlock,
            this.lblStatementDate,
            this.lblCustomerNo,
            this.StatementDatex,
            this.CustomerNo});
            this.GroupHeaderStatementTop.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("CustomerFullName", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeaderStatementTop.HeightF = 300F;
            this.GroupHeaderStatementTop.Name = "GroupHeaderStatementTop";
            this.GroupHeaderStatementTop.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBand;
            this.GroupHeaderStatementTop.RepeatEveryPage = true;
            this.GroupHeaderStatementTop.StyleName = "StatementHeaderStyle";
            this.GroupHeaderStatementTop.StylePriority.UseTextAlignment = false;
            this.GroupHeaderStatementTop.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblType
            // 
            this.lblType.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblType.LocationFloat = new DevExpress.Utils.PointFloat(110F, 275F);
            this.lblType.Name = "lblType";
            this.lblType.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblType.SizeF = new System.Drawing.SizeF(100.8333F, 25F);
            this.lblType.StylePriority.UseBorders = false;
            this.lblType.StylePriority.UseTextAlignment = false;
            this.lblType.Text = "Type";
            this.lblType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // AmountDue
            // 
            this.AmountDue.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.AmountDue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CustData.Balance", "{0:#0.00}")});
            this.AmountDue.LocationFloat = new DevExpress.Utils.PointFloat(672.3333F, 250F);
            this.AmountDue.Name = "AmountDue";
            this.AmountDue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.AmountDue.SizeF = new System.Drawing.SizeF(116.6668F, 25F);
            this.AmountDue.StylePriority.UseBorders = false;
            this.AmountDue.StylePriority.UseTextAlignment = false;
            xrSummary9.FormatString = "{0:#.00}";
            this.AmountDue.Summary = xrSummary9;
            this.AmountDue.Text = "AmountDue";
            this.AmountDue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // CustomerBillAddress
            // 
            this.CustomerBillAddress.CanGrow = false;
            this.CustomerBillAddress.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CustData.BillAddressBlock")});
            this.CustomerBillAddress.LocationFloat = new DevExpress.Utils.PointFloat(63.33331F, 114.1667F);
            this.CustomerBillAddress.Multiline = true;
            this.CustomerBillAddress.Name = "CustomerBillAddress";
            this.CustomerBillAddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CustomerBillAddress.SizeF = new System.Drawing.SizeF(273.3333F, 111.6667F);
            this.CustomerBillAddress.StylePriority.UseTextAlignment = false;
            this.CustomerBillAddress.Text = "CustomerBillAddress";
            this.CustomerBillAddress.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblDate
            // 
            this.lblDate.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblDate.LocationFloat = new DevExpress.Utils.PointFloat(10F, 275F);
            this.lblDate.Name = "lblDate";
            this.lblDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDate.SizeF = new System.Drawing.SizeF(100F, 25F);
            this.lblDate.StylePriority.UseBorders = false;
            this.lblDate.StylePriority.UseTextAlignment = false;
            this.lblDate.Text = "Date";
            this.lblDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblTransaction
            // 
            this.lblTransaction.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblTransaction.LocationFloat = new DevExpress.Utils.PointFloat(210.8333F, 275F);
            this.lblTransaction.Name = "lblTransaction";
            this.lblTransaction.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTransaction.SizeF = new System.Drawing.SizeF(332.3333F, 25F);
            this.lblTransaction.StylePriority.UseBorders = false;
            this.lblTransaction.StylePriority.UseTextAlignment = false;
            this.lblTransaction.Text = "Transaction";
            this.lblTransaction.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(543.1666F, 250F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(128.3334F, 25F);
            this.xrLabel7.StylePriority.UseBorders = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "Amount Due";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblBalance
            // 
            this.lblBalance.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblBalance.LocationFloat = new DevExpress.Utils.PointFloat(672.3333F, 275F);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblBalance.SizeF = new System.Drawing.SizeF(116.6667F, 25F);
            this.lblBalance.StylePriority.UseBorders = false;
            this.lblBalance.StylePriority.UseTextAlignment = false;
            this.lblBalance.Text = "Balance";
            this.lblBalance.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblAmountDue
            // 
            this.lblAmountDue.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblAmountDue.LocationFloat = new DevExpress.Utils.PointFloat(543.9998F, 275F);
            this.lblAmountDue.Name = "lblAmountDue";
            this.lblAmountDue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAmountDue.SizeF = new System.Drawing.SizeF(128.3334F, 25F);
            this.lblAmountDue.StylePriority.UseBorders = false;
            this.lblAmountDue.StylePriority.UseTextAlignment = false;
            this.lblAmountDue.Text = "Amount";
            this.lblAmountDue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // CompanyNameBlock
            // 
            this.CompanyNameBlock.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.CompanyName, "Text", "")});
            this.CompanyNameBlock.LocationFloat = new DevExpress.Utils.PointFloat(10F, 10F);
            this.CompanyNameBlock.Name = "CompanyNameBlock";
            this.CompanyNameBlock.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CompanyNameBlock.SizeF = new System.Drawing.SizeF(326.6666F, 25F);
            this.CompanyNameBlock.StylePriority.UseTextAlignment = false;
            this.CompanyNameBlock.Text = "CompanyNameBlock";
            this.CompanyNameBlock.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // CompanyName
            // 
            this.CompanyName.Description = "Company Name";
            this.CompanyName.Name = "CompanyName";
            this.CompanyName.Value = "";
            // 
            // CompanyAddressBlock
            // 
            this.CompanyAddressBlock.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.CompanyAddress, "Text", "")});
            this.CompanyAddressBlock.LocationFloat = new DevExpress.Utils.PointFloat(10F, 35F);
            this.CompanyAddressBlock.Multiline = true;
            this.CompanyAddressBlock.Name = "CompanyAddressBlock";
            this.CompanyAddressBlock.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CompanyAddressBlock.SizeF = new System.Drawing.SizeF(326.6666F, 69.16666F);
            this.CompanyAddressBlock.StylePriority.UseTextAlignment = false;
            this.CompanyAddressBlock.Text = "CompanyAddressBlock";
            this.CompanyAddressBlock.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // CompanyAddress
            // 
            this.CompanyAddress.Description = "Company Address";
            this.CompanyAddress.Name = "CompanyAddress";
            this.CompanyAddress.Value = "";
            this.CompanyAddress.Visible = false;
            // 
            // lblStatementDate
            // 
            this.lblStatementDate.LocationFloat = new DevExpress.Utils.PointFloat(370.6667F, 10F);
            this.lblStatementDate.Name = "lblStatementDate";
            this.lblStatementDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblStatementDate.SizeF = new System.Drawing.SizeF(135.8333F, 25F);
            this.lblStatementDate.Text = "Statement Date";
            // 
            // lblCustomerNo
            // 
            this.lblCustomerNo.LocationFloat = new DevExpress.Utils.PointFloat(370.6667F, 35F);
            this.lblCustomerNo.Name = "lblCustomerNo";
            this.lblCustomerNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCustomerNo.SizeF = new System.Drawing.SizeF(135.8333F, 25F);
            this.lblCustomerNo.Text = "Customer No.";
            // 
            // StatementDatex
            // 
            this.StatementDatex.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.StatementDate, "Text", "{0:M/d/yyyy}")});
            this.StatementDatex.LocationFloat = new DevExpress.Utils.PointFloat(506.4999F, 10F);
            this.StatementDatex.Name = "StatementDatex";
            this.StatementDatex.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.StatementDatex.SizeF = new System.Drawing.SizeF(122.5F, 25F);
            this.StatementDatex.StylePriority.UseTextAlignment = false;
            this.StatementDatex.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // StatementDate
            // 
            this.StatementDate.Description = "Statement Date";
            this.StatementDate.Name = "StatementDate";
            this.StatementDate.Type = typeof(System.DateTime);
            this.StatementDate.Value = new System.DateTime(1, 1, 1, 0, 0, 0, 0);
            this.StatementDate.Visible = false;
            // 
            // CustomerNo
            // 
            this.CustomerNo.CanGrow = false;
            this.CustomerNo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CustData.CustomerFullName")});
            this.CustomerNo.LocationFloat = new DevExpress.Utils.PointFloat(506.4999F, 35F);
            this.CustomerNo.Name = "CustomerNo";
            this.CustomerNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CustomerNo.SizeF = new System.Drawing.SizeF(282.5001F, 25F);
            this.CustomerNo.StylePriority.UseTextAlignment = false;
            this.CustomerNo.Text = "CustomerNo";
            this.CustomerNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.CustomerNo.WordWrap = false;
            // 
            // LegalCompanyName
            // 
            this.LegalCompanyName.Description = "Legal Company Name";
            this.LegalCompanyName.Name = "LegalCompanyName";
            this.LegalCompanyName.Value = "";
            this.LegalCompanyName.Visible = false;
            // 
            // Phone
            // 
            this.Phone.Description = "Company Phone";
            this.Phone.Name = "Phone";
            this.Phone.Value = "";
            this.Phone.Visible = false;
            // 
            // Fax
            // 
            this.Fax.Description = "Company Fax";
            this.Fax.Name = "Fax";
            this.Fax.Value = "";
            this.Fax.Visible = false;
            // 
            // Email
            // 
            this.Email.Description = "Company Email";
            this.Email.Name = "Email";
            this.Email.Value = "";
            this.Email.Visible = false;
            // 
            // CompanyWebSite
            // 
            this.CompanyWebSite.Description = "Company Website";
            this.CompanyWebSite.Name = "CompanyWebSite";
            this.CompanyWebSite.Value = "";
            this.CompanyWebSite.Visible = false;
            // 
            // LegalAddress
            // 
            this.LegalAddress.Description = "Company Legal Address";
            this.LegalAddress.Name = "LegalAddress";
            this.LegalAddress.Value = "";
            this.LegalAddress.Visible = false;
            // 
            // CompanyAddressForCustomer
            // 
            this.CompanyAddressForCustomer.Description = "Company Ship To Address";
            this.CompanyAddressForCustomer.Name = "CompanyAddressForCustomer";
            this.CompanyAddressForCustomer.Value = "";
            this.CompanyAddressForCustomer.Visible = false;
            // 
            // xrCrossBandLine1
            // 
            this.xrCrossBandLine1.EndBand = this.GroupFooterAnchor;
            this.xrCrossBandLine1.EndPointFloat = new DevExpress.Utils.PointFloat(8.999998F, 7.321404F);
            this.xrCrossBandLine1.LocationFloat = new DevExpress.Utils.PointFloat(8.999998F, 275F);
            this.xrCrossBandLine1.Name = "xrCrossBandLine1";
            this.xrCrossBandLine1.StartBand = this.GroupHeaderStatementTop;
            this.xrCrossBandLine1.StartPointFloat = new DevExpress.Utils.PointFloat(8.999998F, 275F);
            this.xrCrossBandLine1.WidthF = 1.000002F;
            // 
            // xrCrossBandLine2
            // 
            this.xrCrossBandLine2.EndBand = this.GroupFooterAnchor;
            this.xrCrossBandLine2.EndPointFloat = new DevExpress.Utils.PointFloat(109F, 7.142843F);
            this.xrCrossBandLine2.LocationFloat = new DevExpress.Utils.PointFloat(109F, 275.5655F);
            this.xrCrossBandLine2.Name = "xrCrossBandLine2";
            this.xrCrossBandLine2.StartBand = this.GroupHeaderStatementTop;
            this.xrCrossBandLine2.StartPointFloat = new DevExpress.Utils.PointFloat(109F, 275.5655F);
            this.xrCrossBandLine2.WidthF = 1.000015F;
            // 
            // xrCrossBandLine3
            // 
            this.xrCrossBandLine3.EndBand = this.GroupFooterAnchor;
            this.xrCrossBandLine3.EndPointFloat = new DevExpress.Utils.PointFloat(209.8333F, 6.696421F);
            this.xrCrossBandLine3.LocationFloat = new DevExpress.Utils.PointFloat(209.8333F, 274.8214F);
            this.xrCrossBandLine3.Name = "xrCrossBandLine3";
            this.xrCrossBandLine3.StartBand = this.GroupHeaderStatementTop;
            this.xrCrossBandLine3.StartPointFloat = new DevExpress.Utils.PointFloat(209.8333F, 274.8214F);
            this.xrCrossBandLine3.WidthF = 1.000015F;
            // 
            // xrCrossBandLine4
            // 
            this.xrCrossBandLine4.EndBand = this.GroupFooterAnchor;
            this.xrCrossBandLine4.EndPointFloat = new DevExpress.Utils.PointFloat(543.9998F, 6.208344F);
            this.xrCrossBandLine4.LocationFloat = new DevExpress.Utils.PointFloat(543.9998F, 249.9107F);
            this.xrCrossBandLine4.Name = "xrCrossBandLine4";
            this.xrCrossBandLine4.StartBand = this.GroupHeaderStatementTop;
            this.xrCrossBandLine4.StartPointFloat = new DevExpress.Utils.PointFloat(543.9998F, 249.9107F);
            this.xrCrossBandLine4.WidthF = 1.000061F;
            // 
            // xrCrossBandLine5
            // 
            this.xrCrossBandLine5.EndBand = this.GroupFooterAnchor;
            this.xrCrossBandLine5.EndPointFloat = new DevExpress.Utils.PointFloat(670.4999F, 6.62501F);
            this.xrCrossBandLine5.LocationFloat = new DevExpress.Utils.PointFloat(670.4999F, 250.1488F);
            this.xrCrossBandLine5.Name = "xrCrossBandLine5";
            this.xrCrossBandLine5.StartBand = this.GroupHeaderStatementTop;
            this.xrCrossBandLine5.StartPointFloat = new DevExpress.Utils.PointFloat(670.4999F, 250.1488F);
            this.xrCrossBandLine5.WidthF = 1F;
            // 
            // xrCrossBandLine6
            // 
            this.xrCrossBandLine6.EndBand = this.GroupFooterAnchor;
            this.xrCrossBandLine6.EndPointFloat = new DevExpress.Utils.PointFloat(788.0001F, 6.902788F);
            this.xrCrossBandLine6.LocationFloat = new DevExpress.Utils.PointFloat(788.0001F, 250.4266F);
            this.xrCrossBandLine6.Name = "xrCrossBandLine6";
            this.xrCrossBandLine6.StartBand = this.GroupHeaderStatementTop;
            this.xrCrossBandLine6.StartPointFloat = new DevExpress.Utils.PointFloat(788.0001F, 250.4266F);
            this.xrCrossBandLine6.WidthF = 1.000061F;
            // 
            // rptStatement
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.GroupHeaderStatementTop,
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.GroupFooterSub,
            this.DetailReport});
            this.CrossBandControls.AddRange(new DevExpress.XtraReports.UI.XRCrossBandControl[] {
            this.xrCrossBandLine6,
            this.xrCrossBandLine5,
            this.xrCrossBandLine4,
            this.xrCrossBandLine3,
            this.xrCrossBandLine2,
            this.xrCrossBandLine1});
            this.DataMember = "CustData";
            this.DataSource = this.StatementData;
            this.Margins = new System.Drawing.Printing.Margins(23, 28, 27, 23);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.CompanyName,
            this.LegalCompanyName,
            this.Phone,
            this.Fax,
            this.Email,
            this.CompanyWebSite,
            this.CompanyAddress,
            this.LegalAddress,
            this.CompanyAddressForCustomer,
            this.StatementDate});
            this.SnapToGrid = false;
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.StatementReportStyle,
            this.StatementHeaderStyle});
            this.Version = "9.1";
            ((System.ComponentModel.ISupportInitialize)(this.StatementData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRControlStyle StatementReportStyle;
        private DevExpress.XtraReports.UI.XRControlStyle StatementHeaderStyle;
        private dtaStatement StatementData;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooterSub;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailBand DetailInner;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooterTotal;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderStatementTop;
        private DevExpress.XtraReports.UI.XRPanel PanelSub;
        private DevExpress.XtraReports.UI.XRPanel PanelTotal;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooterAnchor;
        private DevExpress.XtraReports.Parameters.Parameter CompanyName;
        private DevExpress.XtraReports.Parameters.Parameter LegalCompanyName;
        private DevExpress.XtraReports.Parameters.Parameter Phone;
        private DevExpress.XtraReports.Parameters.Parameter Fax;
        private DevExpress.XtraReports.Parameters.Parameter Email;
        private DevExpress.XtraReports.Parameters.Parameter CompanyWebSite;
        private DevExpress.XtraReports.Parameters.Parameter CompanyAddress;
        private DevExpress.XtraReports.Parameters.Parameter LegalAddress;
        private DevExpress.XtraReports.Parameters.Parameter CompanyAddressForCustomer;
        private DevExpress.XtraReports.Parameters.Parameter StatementDate;
        private DevExpress.XtraReports.UI.XRLabel CustomerBillAddress;
        private DevExpress.XtraReports.UI.XRLabel lblDate;
        private DevExpress.XtraReports.UI.XRLabel lblTransaction;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel lblBalance;
        private DevExpress.XtraReports.UI.XRLabel AmountDue;
        private DevExpress.XtraReports.UI.XRLabel lblAmountDue;
        private DevExpress.XtraReports.UI.XRLabel lblType;
        private DevExpress.XtraReports.UI.XRLabel CompanyNameBlock;
        private DevExpress.XtraReports.UI.XRLabel CompanyAddressBlock;
        private DevExpress.XtraReports.UI.XRLabel lblStatementDate;
        private DevExpress.XtraReports.UI.XRLabel lblCustomerNo;
        private DevExpress.XtraReports.UI.XRLabel StatementDatex;
        private DevExpress.XtraReports.UI.XRLabel CustomerNo;
        private DevExpress.XtraReports.UI.XRLabel colDate;
        private DevExpress.XtraReports.UI.XRLabel colType;
        private DevExpress.XtraReports.UI.XRLabel colTransaction;
        private DevExpress.XtraReports.UI.XRLabel colAmountDue;
        private DevExpress.XtraReports.UI.XRLabel colBalance;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRCrossBandLine xrCrossBandLine1;
        private DevExpress.XtraReports.UI.XRCrossBandLine xrCrossBandLine2;
        private DevExpress.XtraReports.UI.XRCrossBandLine xrCrossBandLine3;
        private DevExpress.XtraReports.UI.XRCrossBandLine xrCrossBandLine4;
        private DevExpress.XtraReports.UI.XRCrossBandLine xrCrossBandLine5;
        private DevExpress.XtraReports.UI.XRCrossBandLine xrCrossBandLine6;
        private DevExpress.XtraReports.UI.XRLabel Current;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel AgingAmountDue;
        private DevExpress.XtraReports.UI.XRLabel AgingOver;
        private DevExpress.XtraReports.UI.XRLabel Aging90;
        private DevExpress.XtraReports.UI.XRLabel Aging60;
        private DevExpress.XtraReports.UI.XRLabel Aging30;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
    }
}
