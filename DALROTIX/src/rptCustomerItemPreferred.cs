/*
 * Lays out a printed sales summary as a DevExpress report bound to a dsCustomerItemMeat dataset.
 * Each CustData row starts a new page per customer. Nested detail reports then walk
 * CustData.CustomerGroup, its GroupItem rows and their ItemDetail rows, and each level is grouped
 * and sorted ascending. Footers print kilograms, sales dollars and a dollars-per-kilogram figure
 * taken from calculated fields, while order-line rows are built but hidden. All setup happens
 * once, in the constructor.
 */
namespace DALROTIX
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;

    public class rptCustomerItemPreferred : XtraReport
    {
        private BottomMarginBand BottomMargin;
        /// <summary>
        /// Breaks the page before each customer row, so every customer starts on a new page.
        /// </summary>
        private DetailBand CustomerBand;
        /// <summary>
        /// Divides TotalAmount by TotalQuantity on each CustData row and yields 0 when the quantity
        /// is zero or negative; for example, 250 over 50 prints as $5.00.
        /// </summary>
        private CalculatedField CustomerDollarPerKG;
        private GroupFooterBand CustomerFooter;
        private GroupHeaderBand CustomerHeader;
        private DetailReportBand CustomerGroup;
        private IContainer components;
        /// <summary>
        /// Hidden from the parameter prompt; whatever text the caller assigns appears in the page
        /// footer label.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter DateRange;
        /// <summary>
        /// Hidden, so per-order lines never print and the item footer rows are the finest level
        /// shown.
        /// </summary>
        private DetailBand Detail;
        private GroupFooterBand DetailFooter;
        private GroupHeaderBand DetailHeader;
        private CalculatedField DetailDollarPerKG;
        private dsCustomerItemMeat dsCustomerItemMeat1;
        private DetailBand Group;
        private CalculatedField GroupDollarPerKG;
        private GroupFooterBand GroupFooter;
        private GroupHeaderBand GroupHeader;
        private DetailReportBand GroupItem;
        private XRControlStyle HeadingStyle;
        private DetailBand Item;
        private CalculatedField ItemDollarPerKG;
        private GroupFooterBand ItemFooter;
        private DetailReportBand ItemDetail;
        private GroupHeaderBand ItemHeader;
        private PageFooterBand PageFooter;
        private PageHeaderBand PageHeader;
        private XRControlStyle BodyStyle;
        private TopMarginBand TopMargin;
        private XRLabel xrLabel1;
        private XRLabel xrLabel10;
        private XRLabel xrLabel11;
        private XRLabel xrLabel12;
        private XRLabel xrLabel13;
        private XRLabel xrLabel19;
        private XRLabel xrLabel2;
        private XRLabel xrLabel20;
        private XRLabel xrLabel21;
        private XRLabel xrLabel22;
        private XRLabel xrLabel29;
        private XRLabel xrLabel3;
        private XRLabel xrLabel30;
        private XRLabel xrLabel31;
        private XRLabel xrLabel32;
        private XRLabel xrLabel33;
        private XRLabel xrLabel34;
        private XRLabel xrLabel35;
        private XRLabel xrLabel36;
        private XRLabel xrLabel37;
        private XRLabel xrLabel38;
        private XRLabel xrLabel4;
        private XRLabel xrLabel5;
        private XRLabel xrLabel6;
        private XRLabel xrLabel7;
        private XRLabel xrLabel8;
        private XRLabel xrLabel9;
        private XRPageInfo xrPageInfo1;
        private XRPageInfo xrPageInfo2;

        public rptCustomerItemPreferred()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.CustomerBand = new DetailBand();
            this.xrLabel7 = new XRLabel();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.dsCustomerItemMeat1 = new dsCustomerItemMeat();
            this.PageHeader = new PageHeaderBand();
            this.xrLabel6 = new XRLabel();
            this.xrLabel3 = new XRLabel();
            this.xrLabel10 = new XRLabel();
            this.xrLabel5 = new XRLabel();
            this.xrLabel4 = new XRLabel();
            this.xrLabel2 = new XRLabel();
            this.xrLabel1 = new XRLabel();
            this.HeadingStyle = new XRControlStyle();
            this.BodyStyle = new XRControlStyle();
            this.PageFooter = new PageFooterBand();
            this.xrLabel13 = new XRLabel();
            this.DateRange = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrPageInfo2 = new XRPageInfo();
            this.xrPageInfo1 = new XRPageInfo();
            this.CustomerHeader = new GroupHeaderBand();
            this.CustomerFooter = new GroupFooterBand();
            this.xrLabel11 = new XRLabel();
            this.xrLabel12 = new XRLabel();
            this.xrLabel8 = new XRLabel();
            this.xrLabel9 = new XRLabel();
            this.CustomerGroup = new DetailReportBand();
            this.Group = new DetailBand();
            this.GroupHeader = new GroupHeaderBand();
            this.GroupFooter = new GroupFooterBand();
            this.xrLabel22 = new XRLabel();
            this.xrLabel21 = new XRLabel();
            this.xrLabel20 = new XRLabel();
            this.xrLabel19 = new XRLabel();
            this.GroupItem = new DetailReportBand();
            this.Item = new DetailBand();
            this.ItemHeader = new GroupHeaderBand();
            this.ItemFooter = new GroupFooterBand();
            this.xrLabel38 = new XRLabel();
            this.xrLabel32 = new XRLabel();
            this.xrLabel31 = new XRLabel();
            this.xrLabel30 = new XRLabel();
            this.xrLabel29 = new XRLabel();
            this.ItemDetail = new DetailReportBand();
            this.Detail = new DetailBand();
            this.xrLabel37 = new XRLabel();
            this.xrLabel36 = new XRLabel();
            this.xrLabel35 = new XRLabel();
            this.xrLabel34 = new XRLabel();
            this.xrLabel33 = new XRLabel();
            this.DetailHeader = new GroupHeaderBand();
            this.DetailFooter = new GroupFooterBand();
            this.CustomerDollarPerKG = new CalculatedField();
            this.ItemDollarPerKG = new CalculatedField();
            this.GroupDollarPerKG = new CalculatedField();
            this.DetailDollarPerKG = new CalculatedField();
            ((System.ComponentModel.ISupportInitialize)(this.dsCustomerItemMeat1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            
            // CustomerBand
            this.CustomerBand.Controls.AddRange(new XRControl[] {
            this.xrLabel7});
            this.CustomerBand.HeightF = 24F;
            this.CustomerBand.Name = "CustomerBand";
            this.CustomerBand.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.CustomerBand.PageBreak = PageBreak.BeforeBand;
            this.CustomerBand.StyleName = "BodyStyle";
            this.CustomerBand.TextAlignment = TextAlignment.TopLeft;
            
            // xrLabel7
            this.xrLabel7.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "CustData.CustomerName")});
            this.xrLabel7.Font = new Font("Arial", 12F);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new SizeF(699.9999F, 23F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.Text = "xrLabel7";
            
            // TopMargin
            this.TopMargin.HeightF = 25F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = TextAlignment.TopLeft;
            
            // BottomMargin
            this.BottomMargin.HeightF = 25F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = TextAlignment.TopLeft;
            
            // dsCustomerItemMeat1
            this.dsCustomerItemMeat1.DataSetName = "dsCustomerItemMeat";
            this.dsCustomerItemMeat1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            
            // PageHeader
            this.PageHeader.Controls.AddRange(new XRControl[] {
            this.xrLabel6,
            this.xrLabel3,
            this.xrLabel10,
            this.xrLabel5,
            this.xrLabel4,
            this.xrLabel2,
            this.xrLabel1});
            this.PageHeader.HeightF = 66F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.StyleName = "HeadingStyle";
            
            // xrLabel6
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(600F, 40.20834F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new SizeF(100F, 23F);
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "$ Sales";
            this.xrLabel6.TextAlignment = TextAlignment.TopRight;
            
            // xrLabel3
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(122.9167F, 40.20834F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new SizeF(100F, 23F);
            this.xrLabel3.Text = "Code";
            
            // xrLabel10
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(700F, 40.20834F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new SizeF(100F, 23F);
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "$/KG";
            this.xrLabel10.TextAlignment = TextAlignment.TopRight;
            
            // xrLabel5
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(499.9999F, 40.20834F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new SizeF(100F, 23F);
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "Sales Kgs";
            this.xrLabel5.TextAlignment = TextAlignment.TopRight;
            
            // xrLabel4
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(222.9167F, 40.20834F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new SizeF(277.0833F, 23F);
            this.xrLabel4.Text = "Product";
            
            // xrLabel2
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 40.20834F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new SizeF(122.9167F, 23F);
            this.xrLabel2.Text = "Customer";
            
            // xrLabel1
            this.xrLabel1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1.Font = new Font("Arial", 26F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new SizeF(532.2916F, 40.20834F);
            this.xrLabel1.StylePriority.UseBorders = false;
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "Sales Summary Report";
            
            // HeadingStyle
            this.HeadingStyle.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.HeadingStyle.Name = "HeadingStyle";
            
            // BodyStyle
            this.BodyStyle.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.BodyStyle.Name = "BodyStyle";
            
            // PageFooter
            this.PageFooter.Controls.AddRange(new XRControl[] {
            this.xrLabel13,
            this.xrPageInfo2,
            this.xrPageInfo1});
            this.PageFooter.HeightF = 24F;
            this.PageFooter.Name = "PageFooter";
            
            // xrLabel13
            this.xrLabel13.DataBindings.AddRange(new XRBinding[] {
            new XRBinding(this.DateRange, "Text", "")});
            this.xrLabel13.Font = new Font("Arial Narrow", 10F);
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(252.0833F, 0F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new SizeF(435.4167F, 23F);
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.Text = "xrLabel13";
            
            // DateRange
            this.DateRange.Name = "DateRange";
            this.DateRange.Visible = false;
            
            // xrPageInfo2
            this.xrPageInfo2.Font = new Font("Arial Narrow", 10F);
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo2.PageInfo = PageInfo.DateTime;
            this.xrPageInfo2.SizeF = new SizeF(252.0833F, 23F);
            this.xrPageInfo2.StyleName = "HeadingStyle";
            this.xrPageInfo2.StylePriority.UseFont = false;
            
            // xrPageInfo1
            this.xrPageInfo1.Font = new Font("Arial Narrow", 10F);
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(687.5F, 0F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new SizeF(112.5F, 23F);
            this.xrPageInfo1.StyleName = "HeadingStyle";
            this.xrPageInfo1.StylePriority.UseFont = false;
            
            // CustomerHeader
            this.CustomerHeader.GroupFields.AddRange(new GroupField[] {
            new GroupField("CustomerName", XRColumnSortOrder.Ascending)});
            this.CustomerHeader.HeightF = 2F;
            this.CustomerHeader.Name = "CustomerHeader";
            
            // CustomerFooter
            this.CustomerFooter.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.CustomerFooter.Controls.AddRange(new XRControl[] {
            this.xrLabel11,
            this.xrLabel12,
            this.xrLabel8,
            this.xrLabel9});
            this.CustomerFooter.HeightF = 25F;
            this.CustomerFooter.Name = "CustomerFooter";
            this.CustomerFooter.StylePriority.UseBorders = false;
            
            // xrLabel11
            this.xrLabel11.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "CustData.TotalAmount", "{0:$0.00}")});
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(600F, 0F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new SizeF(100F, 23F);
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.Text = "xrLabel11";
            this.xrLabel11.TextAlignment = TextAlignment.TopRight;
            
            // xrLabel12
            this.xrLabel12.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "CustData.CustomerDollarPerKG", "{0:$0.00}")});
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(700F, 0F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new SizeF(100F, 23F);
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "xrLabel12";
            this.xrLabel12.TextAlignment = TextAlignment.TopRight;
            
            // xrLabel8
            this.xrLabel8.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "CustData.CustomerName", "Total for Customer {0}")});
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(125F, 0F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new SizeF(354.1667F, 23F);
            this.xrLabel8.Text = "xrLabel8";
            
            // xrLabel9
            this.xrLabel9.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "CustData.TotalQuantity", "{0:n1}")});
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(500F, 0F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new SizeF(100F, 23F);
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "xrLabel9";
            this.xrLabel9.TextAlignment = TextAlignment.TopRight;
            
            // CustomerGroup
            this.CustomerGroup.Bands.AddRange(new Band[] {
            this.Group,
            this.GroupHeader,
            this.GroupFooter,
            this.GroupItem});
            this.CustomerGroup.DataMember = "CustData.CustomerGroup";
            this.CustomerGroup.DataSource = this.dsCustomerItemMeat1;
            this.CustomerGroup.Level = 0;
            this.CustomerGroup.Name = "CustomerGroup";
            
            // Group
            this.Group.HeightF = 0F;
            this.Group.Name = "Group";
            
            // GroupHeader
            this.GroupHeader.GroupFields.AddRange(new GroupField[] {
            new GroupField("Group", XRColumnSortOrder.Ascending)});
            this.GroupHeader.HeightF = 1F;
            this.GroupHeader.Name = "GroupHeader";
            
            // GroupFooter
            this.GroupFooter.Controls.AddRange(new XRControl[] {
            this.xrLabel22,
            this.xrLabel21,
            this.xrLabel20,
            this.xrLabel19});
            this.GroupFooter.HeightF = 63F;
            this.GroupFooter.Name = "GroupFooter";
            
            // xrLabel22
            this.xrLabel22.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "CustData.CustomerGroup.Group", "Total for Group {0}")});
            this.xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(200F, 18.00003F);
            this.xrLabel22.Name = "xrLabel22";
            this.xrLabel22.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel22.SizeF = new SizeF(279.1667F, 23F);
            this.xrLabel22.Text = "xrLabel22";
            
            // xrLabel21
            this.xrLabel21.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "CustData.CustomerGroup.TotalQuantity", "{0:n1}")});
            this.xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(500.0001F, 18.00003F);
            this.xrLabel21.Name = "xrLabel21";
            this.xrLabel21.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel21.SizeF = new SizeF(100F, 23F);
            this.xrLabel21.StylePriority.UseTextAlignment = false;
            this.xrLabel21.Text = "xrLabel21";
            this.xrLabel21.TextAlignment = TextAlignment.TopRight;
            
            // xrLabel20
            this.xrLabel20.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "CustData.CustomerGroup.TotalAmount", "{0:$0.00}")});
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(600F, 18.00003F);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel20.SizeF = new SizeF(100F, 23F);
            this.xrLabel20.StylePriority.UseTextAlignment = false;
            this.xrLabel20.Text = "xrLabel20";
            this.xrLabel20.TextAlignment = TextAlignment.TopRight;
            
            // xrLabel19
            this.xrLabel19.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "CustData.CustomerGroup.GroupDollarPerKG", "{0:$0.00}")});
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(700F, 18.00003F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel19.SizeF = new SizeF(100F, 23F);
            this.xrLabel19.StylePriority.UseTextAlignment = false;
            this.xrLabel19.Text = "xrLabel19";
            this.xrLabel19.TextAlignment = TextAlignment.TopRight;
            
            // GroupItem
            this.GroupItem.Bands.AddRange(new Band[] {
            this.Item,
            this.ItemHeader,
            this.ItemFooter,
            this.ItemDetail});
            this.GroupItem.DataMember = "CustData.CustomerGroup.GroupItem";
            this.GroupItem.DataSource = this.dsCustomerItemMeat1;
            this.GroupItem.Level = 0;
            this.GroupItem.Name = "GroupItem";
            
            // Item
            this.Item.HeightF = 0F;
            this.Item.Name = "Item";
            
            // ItemHeader
            this.ItemHeader.GroupFields.AddRange(new GroupField[] {
            new GroupField("ItemFullName", XRColumnSortOrder.Ascending)});
            this.ItemHeader.HeightF = 1F;
            this.ItemHeader.Name = "ItemHeader";
            
            // ItemFooter
            this.ItemFooter.Controls.AddRange(new XRControl[] {
            this.xrLabel38,
            this.xrLabel32,
            this.xrLabel31,
            this.xrLabel30,
            this.xrLabel29});
            this.ItemFooter.HeightF = 25F;
            this.ItemFooter.Name = "ItemFooter";
            
            // xrLabel38
            this.xrLabel38.CanGrow = false;
            this.xrLabel38.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "CustData.CustomerGroup.GroupItem.ItemSalesDescription")});
            this.xrLabel38.LocationFloat = new DevExpress.Utils.PointFloat(222.9167F, 0F);
            this.xrLabel38.Name = "xrLabel38";
            this.xrLabel38.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel38.SizeF = new SizeF(277.0833F, 23F);
            this.xrLabel38.Text = "xrLabel38";
            this.xrLabel38.WordWrap = false;
            
            // xrLabel32
            this.xrLabel32.CanGrow = false;
            this.xrLabel32.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "CustData.CustomerGroup.GroupItem.ItemFullName")});
            this.xrLabel32.LocationFloat = new DevExpress.Utils.PointFloat(122.9167F, 0F);
            this.xrLabel32.Name = "xrLabel32";
            this.xrLabel32.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel32.SizeF = new SizeF(100F, 23F);
            this.xrLabel32.Text = "xrLabel32";
            this.xrLabel32.WordWrap = false;
            
            // xrLabel31
            this.xrLabel31.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "CustData.CustomerGroup.GroupItem.TotalQuantity", "{0:n1}")});
            this.xrLabel31.LocationFloat = new DevExpress.Utils.PointFloat(499.9998F, 0F);
            this.xrLabel31.Name = "xrLabel31";
            this.xrLabel31.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel31.SizeF = new SizeF(100F, 23F);
            this.xrLabel31.StylePriority.UseTextAlignment = false;
            this.xrLabel31.Text = "xrLabel31";
            this.xrLabel31.TextAlignment = TextAlignment.TopRight;
            
            // xrLabel30
            this.xrLabel30.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "CustData.CustomerGroup.GroupItem.TotalAmount", "{0:$0.00}")});
            this.xrLabel30.LocationFloat = new DevExpress.Utils.PointFloat(600F, 0F);
            this.xrLabel30.Name = "xrLabel30";
            this.xrLabel30.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel30.SizeF = new SizeF(100F, 23F);
            this.xrLabel30.StylePriority.UseTextAlignment = false;
            this.xrLabel30.Text = "xrLabel30";
            this.xrLabel30.TextAlignment = TextAlignment.TopRight;
            
            // xrLabel29
            this.xrLabel29.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "CustData.CustomerGroup.GroupItem.ItemDollarPerKG", "{0:$0.00}")});
            this.xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(700F, 0F);
            this.xrLabel29.Name = "xrLabel29";
            this.xrLabel29.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel29.SizeF = new SizeF(100F, 23F);
            this.xrLabel29.StylePriority.UseTextAlignment = false;
            this.xrLabel29.Text = "xrLabel29";
            this.xrLabel29.TextAlignment = TextAlignment.TopRight;
            
            // ItemDetail
            this.ItemDetail.Bands.AddRange(new Band[] {
            this.Detail,
            this.DetailHeader,
            this.DetailFooter});
            this.ItemDetail.DataMember = "CustData.CustomerGroup.GroupItem.ItemDetail";
            this.ItemDetail.DataSource = this.dsCustomerItemMeat1;
            this.ItemDetail.Level = 0;
            this.ItemDetail.Name = "ItemDetail";
            
            // Detail
            this.Detail.Controls.AddRange(new XRControl[] {
            this.xrLabel37,
            this.xrLabel36,
            this.xrLabel35,
            this.xrLabel34,
            this.xrLabel33});
            this.Detail.HeightF = 23F;
            this.Detail.Name = "Detail";
            this.Detail.SortFields.AddRange(new GroupField[] {
            new GroupField("OrderLine", XRColumnSortOrder.Ascending)});
            this.Detail.Visible = false;
            
            // xrLabel37
            this.xrLabel37.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "CustData.CustomerGroup.GroupItem.ItemDetail.Amount")});
            this.xrLabel37.LocationFloat = new DevExpress.Utils.PointFloat(600F, 0F);
            this.xrLabel37.Name = "xrLabel37";
            this.xrLabel37.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel37.SizeF = new SizeF(100F, 23F);
            this.xrLabel37.Text = "xrLabel37";
            
            // xrLabel36
            this.xrLabel36.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "CustData.CustomerGroup.GroupItem.ItemDetail.Quantity")});
            this.xrLabel36.LocationFloat = new DevExpress.Utils.PointFloat(499.9998F, 0F);
            this.xrLabel36.Name = "xrLabel36";
            this.xrLabel36.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel36.SizeF = new SizeF(100F, 23F);
            this.xrLabel36.Text = "xrLabel36";
            
            // xrLabel35
            this.xrLabel35.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "CustData.CustomerGroup.GroupItem.ItemDetail.DetailDollarPerKG")});
            this.xrLabel35.LocationFloat = new DevExpress.Utils.PointFloat(700F, 0F);
            this.xrLabel35.Name = "xrLabel35";
            this.xrLabel35.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel35.SizeF = new SizeF(100F, 23F);
            this.xrLabel35.Text = "xrLabel35";
            
            // xrLabel34
            this.xrLabel34.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "CustData.CustomerGroup.GroupItem.ItemDetail.OrderLine")});
            this.xrLabel34.LocationFloat = new DevExpress.Utils.PointFloat(179.1667F, 0F);
            this.xrLabel34.Name = "xrLabel34";
            this.xrLabel34.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel34.SizeF = new SizeF(100F, 23F);
            this.xrLabel34.Text = "xrLabel34";
            
            // xrLabel33
            this.xrLabel33.CanGrow = false;
            this.xrLabel33.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "CustData.CustomerGroup.GroupItem.ItemDetail.OrderNumber")});
            this.xrLabel33.LocationFloat = new DevExpress.Utils.PointFloat(79.16666F, 0F);
            this.xrLabel33.Name = "xrLabel33";
            this.xrLabel33.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel33.SizeF = new SizeF(100F, 23F);
            this.xrLabel33.Text = "xrLabel33";
            this.xrLabel33.WordWrap = false;
            
            // DetailHeader
            this.DetailHeader.GroupFields.AddRange(new GroupField[] {
            new GroupField("OrderID", XRColumnSortOrder.Ascending)});
            this.DetailHeader.HeightF = 0F;
            this.DetailHeader.Name = "DetailHeader";
            
            // DetailFooter
            this.DetailFooter.HeightF = 0F;
            this.DetailFooter.Name = "DetailFooter";
            
            // CustomerDollarPerKG
            this.CustomerDollarPerKG.DataMember = "CustData";
            this.CustomerDollarPerKG.Expression = "Iif([TotalQuantity] <= 0,0 , ([TotalAmount] / [TotalQuantity]))";
            this.CustomerDollarPerKG.FieldType = DevExpress.XtraReports.UI.FieldType.Double;
            this.CustomerDollarPerKG.Name = "CustomerDollarPerKG";
            
            // ItemDollarPerKG
            this.ItemDollarPerKG.DataMember = "CustData.CustomerGroup.GroupItem";
            this.ItemDollarPerKG.Expression = "Iif([TotalQuantity] <= 0,0 , ([TotalAmount] / [TotalQuantity]))";
            this.ItemDollarPerKG.FieldType = DevExpress.XtraReports.UI.FieldType.Double;
            this.ItemDollarPerKG.Name = "ItemDollarPerKG";
            
            // GroupDollarPerKG
            this.GroupDollarPerKG.DataMember = "CustData.CustomerGroup";
            this.GroupDollarPerKG.Expression = "Iif([TotalQuantity] <= 0,0 , ([TotalAmount] / [TotalQuantity]))";
            this.GroupDollarPerKG.Name = "GroupDollarPerKG";
            
            // DetailDollarPerKG
            this.DetailDollarPerKG.DataMember = "CustData.CustomerGroup.GroupItem.ItemDetail";
            this.DetailDollarPerKG.Expression = "Iif([Quantity] <= 0,0 , ([TotalAmount] / [Quantity]))";
            this.DetailDollarPerKG.FieldType = DevExpress.XtraReports.UI.FieldType.Double;
            this.DetailDollarPerKG.Name = "DetailDollarPerKG";
            
            // Report
            this.Bands.AddRange(new Band[] {
            this.CustomerBand,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.PageFooter,
            this.CustomerHeader,
            this.CustomerFooter,
            this.CustomerGroup});
            this.CalculatedFields.AddRange(new CalculatedField[] {
            this.CustomerDollarPerKG,
            this.ItemDollarPerKG,
            this.GroupDollarPerKG,
            this.DetailDollarPerKG});
            this.DataMember = "CustData";
            this.DataSource = this.dsCustomerItemMeat1;
            this.Margins = new System.Drawing.Printing.Margins(25, 25, 25, 25);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.DateRange});
            this.StyleSheet.AddRange(new XRControlStyle[] {
            this.HeadingStyle,
            this.BodyStyle});
            this.Version = "11.2";
            ((System.ComponentModel.ISupportInitialize)(this.dsCustomerItemMeat1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
