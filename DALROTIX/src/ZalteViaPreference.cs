/*
 * A preferences dialog edits a shared ZalteViaParmCommon through a DevExpress vertical grid in
 * single-record view, with each value held on its row's Properties.Value instead of a bound data
 * source. The constructor stores the parm after InitializeComponent has built every row and
 * editor. Load fills the combo lists from the company session (invoice templates, custom field
 * names, other charges and items), then copies the parms into the rows. Closing reads the rows
 * back in a fixed order and runs PrefFieldSetting checks that can cancel the close. It calls Save
 * only when all of those checks pass. Button rows open modal wizards on the same parm object, and
 * the loadFailed flag set by Load's error path tells Closing not to write anything back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DeployLX.Licensing.v5;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraEditors.Controls;

using DALROTIX.Quick;

namespace DALROTIX
{
	/// <summary>
	/// Preferences dialog over a ZalteViaParmCommon. Load copies each parm into a grid row, and
	/// Closing writes the rows back and saves. Rows and parms pair one-to-one by name, so a new
	/// preference needs a line in both handlers.
	/// </summary>
	public class ZalteViaPreference : BaseDialog
	{
		/// <summary>
		/// The grid has no data source. Load writes each preference into a row's Properties.Value,
		/// and Closing reads the values back from those rows.
		/// </summary>
		private DevExpress.XtraVerticalGrid.VGridControl VGPreference;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow catGeneral;
        private RepositoryItemCheckEdit checkboxEdit;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow catCustom;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow edrowEstimateSales;
        private RepositoryItemComboBox comboEstimateSales;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow edrowGlobalUpdate;
        private RepositoryItemComboBox comboGlobalUpdate;
        private RepositoryItemButtonEdit repositoryItemButtonEditCalcRate;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow edrowCalcRate;
        private RepositoryItemComboBox comboInvoiceTemplate;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow edrowJalvovioInvoiceTemplate;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow edrowJalvovioGenerate;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow catEstimate;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow catJalvovio;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow edrowNafta;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow edrowJalvovioGenSeparate;
        private RepositoryItemButtonEdit repositoryItemButtonEditNAFTA;
        private RepositoryItemButtonEdit repositoryItemButtonEditWiz;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow edrowWiz;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow edrowOptimize;
        private RepositoryItemButtonEdit repositoryItemButtonEditOptimize;
        private RepositoryItemButtonEdit repositoryItemButtonEditJallatia;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow edrowJallatia;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow edrowZenvirio;
        private RepositoryItemComboBox comboItem;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow edrowJalvovioArt;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow edrowJalvovioFreight;
        private RepositoryItemComboBox comboFreight;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow catFreight;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow edrowFreightEnable;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow edrowFreightItem;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow catCommunity;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow edrowCommunityHrsPerMonth;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow edrowCommunityChargeClass;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow edrowCommunityRatePerHour;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow edrowCommunityHrsPerDay;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow edrowCommunity;
        private RepositoryItemComboBox repositoryItemComboBox1;
        private RepositoryItemComboBox comboCommChargeClass;
        private RepositoryItemComboBox comboCommRatePerHour;
        private RepositoryItemComboBox comboCommHrsPerDay;
        private RepositoryItemComboBox comboCommHrsPerMonth;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow edrowFreightAsLine;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow edrowBraveMex;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow catGenerate;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow edrowGenerate;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow edrowGenerateInvoiceTemplate;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow edrowIncludeInactive;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow edrowGenerateServiceDate;
        private RepositoryItemComboBox ComboGenerateField;
        private EditorRow edRowSuppressCountry;
        private EditorRow edrowDorreMex;
        private EditorRow edrowGroupMaterialLabor;
        private RepositoryItemButtonEdit repositoryItemButtonEditGroup;
        private EditorRow edrowgroupWiz;

        /// <summary>
        /// This same instance is handed to every wizard opened from this dialog, and Closing later
        /// writes the grid values into it and saves it.
        /// </summary>
        private ZalteViaParmCommon companyParm;

        /// <summary>
        /// Set only in Load's catch block. Closing tests it first, so rows that Load never reached
        /// are neither cast back into the parm nor saved.
        /// </summary>
        private bool loadFailed;

		/// <summary>
		/// InitializeComponent must run first so the rows and editors exist. The parm is only
		/// stored here, and nothing is read from it until Load.
		/// </summary>
		public ZalteViaPreference(ZalteViaParmCommon inParm)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.companyParm = inParm;
		}

		/// <summary>
		/// The base Dispose always runs last. Controls added to the form, such as VGPreference, are
		/// released there by the standard WinForms form disposal.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components is checked for null before it is disposed, because
				// InitializeComponent never assigns it.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        #region InitializeComponent

		/// <summary>
		/// All checkbox rows share checkboxEdit. Each button row has its own button editor because
		/// the Click handler belongs to the repository item.
		/// </summary>
		private void InitializeComponent()
        {
			this.VGPreference = new DevExpress.XtraVerticalGrid.VGridControl();
			this.checkboxEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.comboEstimateSales = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.comboGlobalUpdate = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.repositoryItemButtonEditCalcRate = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.comboInvoiceTemplate = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.repositoryItemButtonEditNAFTA = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEditWiz = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.repositoryItemButtonEditOptimize = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEditJallatia = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.comboItem = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.comboFreight = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.comboCommChargeClass = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.comboCommRatePerHour = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.comboCommHrsPerDay = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.comboCommHrsPerMonth = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.ComboGenerateField = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.catGeneral = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
			this.edrowWiz = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.edrowOptimize = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.edrowIncludeInactive = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.edRowSuppressCountry = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.edrowGroupMaterialLabor = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.catFreight = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
			this.edrowFreightEnable = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.edrowFreightItem = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.edrowFreightAsLine = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.catGenerate = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
			this.edrowGenerate = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.edrowGenerateInvoiceTemplate = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.edrowGenerateServiceDate = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.catCustom = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
			this.catEstimate = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
			this.edrowEstimateSales = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.edrowGlobalUpdate = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.catJalvovio = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
			this.edrowJalvovioInvoiceTemplate = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.edrowJalvovioGenerate = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.edrowJalvovioGenSeparate = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.edrowJalvovioArt = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.edrowJalvovioFreight = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.catCommunity = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
			this.edrowCommunity = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.edrowCommunityChargeClass = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.edrowCommunityRatePerHour = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.edrowCommunityHrsPerDay = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.edrowCommunityHrsPerMonth = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.edrowNafta = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.edrowJallatia = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.edrowZenvirio = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.edrowBraveMex = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.edrowDorreMex = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.edrowCalcRate = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.edrowgroupWiz = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.repositoryItemButtonEditGroup = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			((System.ComponentModel.ISupportInitialize)(this.VGPreference)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkboxEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboEstimateSales)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboGlobalUpdate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditCalcRate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboInvoiceTemplate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditNAFTA)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditWiz)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditOptimize)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditJallatia)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboFreight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboCommChargeClass)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboCommRatePerHour)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboCommHrsPerDay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboCommHrsPerMonth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ComboGenerateField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditGroup)).BeginInit();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(161, 226);
			this.btnOK.Size = new System.Drawing.Size(74, 28);
			// 
			// VGPreference
			// 
			this.VGPreference.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.VGPreference.LayoutStyle = DevExpress.XtraVerticalGrid.LayoutViewStyle.SingleRecordView;
			this.VGPreference.Location = new System.Drawing.Point(7, 7);
			this.VGPreference.Name = "VGPreference";
			this.VGPreference.RecordWidth = 75;
			this.VGPreference.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.checkboxEdit,
            this.comboEstimateSales,
            this.comboGlobalUpdate,
            this.repositoryItemButtonEditCalcRate,
            this.comboInvoiceTemplate,
            this.repositoryItemButtonEditNAFTA,
            this.repositoryItemButtonEditWiz,
            this.repositoryItemButtonEditOptimize,
            this.repositoryItemButtonEditJallatia,
            this.comboItem,
            this.comboFreight,
            this.repositoryItemComboBox1,
            this.comboCommChargeClass,
            this.comboCommRatePerHour,
            this.comboCommHrsPerDay,
            this.comboCommHrsPerMonth,
            this.ComboGenerateField,
            this.repositoryItemButtonEditGroup});
			this.VGPreference.RowHeaderWidth = 125;
			this.VGPreference.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.catGeneral,
            this.catCustom});
			this.VGPreference.Size = new System.Drawing.Size(391, 215);
			this.VGPreference.TabIndex = 2;
			// 
			// checkboxEdit
			// 
			this.checkboxEdit.AutoHeight = false;
			this.checkboxEdit.Name = "checkboxEdit";
			// 
			// comboEstimateSales
			// 
			this.comboEstimateSales.AutoHeight = false;
			this.comboEstimateSales.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboEstimateSales.Name = "comboEstimateSales";
			// 
			// comboGlobalUpdate
			// 
			this.comboGlobalUpdate.AutoHeight = false;
			this.comboGlobalUpdate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboGlobalUpdate.Name = "comboGlobalUpdate";
			// 
			// repositoryItemButtonEditCalcRate
			// 
			this.repositoryItemButtonEditCalcRate.AutoHeight = false;
			this.repositoryItemButtonEditCalcRate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryItemButtonEditCalcRate.Name = "repositoryItemButtonEditCalcRate";
			this.repositoryItemButtonEditCalcRate.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			// 
			// comboInvoiceTemplate
			// 
			this.comboInvoiceTemplate.AutoHeight = false;
			this.comboInvoiceTemplate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboInvoiceTemplate.Name = "comboInvoiceTemplate";
			this.comboInvoiceTemplate.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			// 
			// repositoryItemButtonEditNAFTA
			// 
			this.repositoryItemButtonEditNAFTA.AutoHeight = false;
			this.repositoryItemButtonEditNAFTA.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryItemButtonEditNAFTA.Name = "repositoryItemButtonEditNAFTA";
			this.repositoryItemButtonEditNAFTA.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.repositoryItemButtonEditNAFTA.Click += new System.EventHandler(this.repositoryItemButtonEditNAFTA_Click);
			// 
			// repositoryItemButtonEditWiz
			// 
			this.repositoryItemButtonEditWiz.AutoHeight = false;
			this.repositoryItemButtonEditWiz.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryItemButtonEditWiz.Name = "repositoryItemButtonEditWiz";
			this.repositoryItemButtonEditWiz.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.repositoryItemButtonEditWiz.Click += new System.EventHandler(this.repositoryItemButtonEditWiz_Click);
			// 
			// repositoryItemButtonEditOptimize
			// 
			this.repositoryItemButtonEditOptimize.AutoHeight = false;
			this.repositoryItemButtonEditOptimize.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryItemButtonEditOptimize.Name = "repositoryItemButtonEditOptimize";
			this.repositoryItemButtonEditOptimize.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.repositoryItemButtonEditOptimize.Click += new System.EventHandler(this.repositoryItemButtonEditOptimize_Click);
            // 
			// repositoryItemButtonEditJallatia
			// 
			this.repositoryItemButtonEditJallatia.AutoHeight = false;
            this.repositoryItemButtonEditJallatia.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryItemButtonEditJallatia.Name = "repositoryItemButtonEditJallatia";
			this.repositoryItemButtonEditJallatia.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.repositoryItemButtonEditJallatia.Click += new System.EventHandler(this.repositoryItemButtonEditJallatia_Click);
			// 
			// comboItem
			// 
			this.comboItem.AutoHeight = false;
			this.comboItem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboItem.Name = "comboItem";
			this.comboItem.Sorted = true;
			this.comboItem.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			// 
			// comboFreight
			// 
			this.comboFreight.AutoHeight = false;
			this.comboFreight.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboFreight.Name = "comboFreight";
			this.comboFreight.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			// 
			// repositoryItemComboBox1
			// 
			this.repositoryItemComboBox1.AutoHeight = false;
			this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
			// 
			// comboCommChargeClass
			// 
			this.comboCommChargeClass.AutoHeight = false;
			this.comboCommChargeClass.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboCommChargeClass.Name = "comboCommChargeClass";
			// 
			// comboCommRatePerHour
			// 
			this.comboCommRatePerHour.AutoHeight = false;
			this.comboCommRatePerHour.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboCommRatePerHour.Name = "comboCommRatePerHour";
			// 
			// comboCommHrsPerDay
			// 
			this.comboCommHrsPerDay.AutoHeight = false;
			this.comboCommHrsPerDay.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboCommHrsPerDay.Name = "comboCommHrsPerDay";
			// 
			// comboCommHrsPerMonth
			// 
			this.comboCommHrsPerMonth.AutoHeight = false;
			this.comboCommHrsPerMonth.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboCommHrsPerMonth.Name = "comboCommHrsPerMonth";
			// 
			// ComboGenerateField
			// 
			this.ComboGenerateField.AutoHeight = false;
			this.ComboGenerateField.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.ComboGenerateField.Name = "ComboGenerateField";
			this.ComboGenerateField.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			// 
			// catGeneral
			// 
			this.catGeneral.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.edrowWiz,
            this.edrowOptimize,
            this.edrowIncludeInactive,
            this.edRowSuppressCountry,
            this.edrowgroupWiz,
            this.edrowGroupMaterialLabor,
            this.catFreight,
            this.catGenerate});
			this.catGeneral.Height = 19;
			this.catGeneral.Name = "catGeneral";
			this.catGeneral.Properties.Caption = "General";
			// 
			// edrowWiz
			// 
			this.edrowWiz.Name = "edrowWiz";
			this.edrowWiz.Properties.Caption = "Parameter Wizard";
			this.edrowWiz.Properties.RowEdit = this.repositoryItemButtonEditWiz;
			// 
			// edrowOptimize
			// 
			this.edrowOptimize.Name = "edrowOptimize";
			this.edrowOptimize.Properties.Caption = "Optimization Wizard";
			this.edrowOptimize.Properties.RowEdit = this.repositoryItemButtonEditOptimize;
			// 
			// edrowIncludeInactive
			// 
			this.edrowIncludeInactive.Name = "edrowIncludeInactive";
			this.edrowIncludeInactive.Properties.Caption = "Include Inactive Items";
			this.edrowIncludeInactive.Properties.RowEdit = this.checkboxEdit;
			// 
			// edRowSuppressCountry
			// 
			this.edRowSuppressCountry.Name = "edRowSuppressCountry";
			this.edRowSuppressCountry.Properties.Caption = "Suppress Country in Company Address";
			this.edRowSuppressCountry.Properties.RowEdit = this.checkboxEdit;
            // 
			// edrowGroupMaterialLabor
			// 
			this.edrowGroupMaterialLabor.Name = "edrowGroupMaterialLabor";
			this.edrowGroupMaterialLabor.Properties.Caption = "Combine Group Material/Labor";
			this.edrowGroupMaterialLabor.Properties.RowEdit = this.checkboxEdit;
			// 
			// catFreight
			// 
			this.catFreight.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.edrowFreightEnable,
            this.edrowFreightItem,
            this.edrowFreightAsLine});
			this.catFreight.Expanded = false;
			this.catFreight.Name = "catFreight";
			this.catFreight.Properties.Caption = "Freight";
			// 
			// edrowFreightEnable
			// 
			this.edrowFreightEnable.Name = "edrowFreightEnable";
			this.edrowFreightEnable.Properties.Caption = "Freight in Footer";
			this.edrowFreightEnable.Properties.RowEdit = this.checkboxEdit;
			// 
			// edrowFreightItem
			// 
			this.edrowFreightItem.Name = "edrowFreightItem";
			this.edrowFreightItem.Properties.Caption = "Freight Item";
			this.edrowFreightItem.Properties.RowEdit = this.comboFreight;
            // 
			// edrowFreightAsLine
			// 
			this.edrowFreightAsLine.Name = "edrowFreightAsLine";
			this.edrowFreightAsLine.Properties.Caption = "Save Freight in prior line";
			this.edrowFreightAsLine.Properties.RowEdit = this.checkboxEdit;
			// 
			// catGenerate
			// 
			this.catGenerate.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.edrowGenerate,
            this.edrowGenerateInvoiceTemplate,
            this.edrowGenerateServiceDate});
			this.catGenerate.Expanded = false;
			this.catGenerate.Name = "catGenerate";
			this.catGenerate.Properties.Caption = "Generate Invoice";
			// 
			// edrowGenerate
			// 
			this.edrowGenerate.Name = "edrowGenerate";
			this.edrowGenerate.Properties.Caption = "Enable Generate";
			this.edrowGenerate.Properties.RowEdit = this.checkboxEdit;
			// 
			// edrowGenerateInvoiceTemplate
			// 
			this.edrowGenerateInvoiceTemplate.Name = "edrowGenerateInvoiceTemplate";
			this.edrowGenerateInvoiceTemplate.Properties.Caption = "Invoice Template";
			this.edrowGenerateInvoiceTemplate.Properties.RowEdit = this.comboInvoiceTemplate;
			// 
			// edrowGenerateServiceDate
			// 
			this.edrowGenerateServiceDate.Name = "edrowGenerateServiceDate";
			this.edrowGenerateServiceDate.Properties.Caption = "Save SO Date to Custom Field";
			this.edrowGenerateServiceDate.Properties.RowEdit = this.ComboGenerateField;
            // 
			// catCustom
			// 
			this.catCustom.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.catEstimate,
            this.catJalvovio,
            this.catCommunity,
            this.edrowNafta,
            this.edrowJallatia,
            this.edrowZenvirio,
            this.edrowBraveMex,
            this.edrowDorreMex});
			this.catCustom.Expanded = false;
			this.catCustom.Name = "catCustom";
			this.catCustom.Properties.Caption = "Custom Features";
			// 
			// catEstimate
			// 
			this.catEstimate.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.edrowEstimateSales,
            this.edrowGlobalUpdate});
			this.catEstimate.Expanded = false;
			this.catEstimate.Name = "catEstimate";
			this.catEstimate.Properties.Caption = "Estimate/Update";
			// 
			// edrowEstimateSales
			// 
			this.edrowEstimateSales.Name = "edrowEstimateSales";
			this.edrowEstimateSales.Properties.Caption = "Estimate Unit Sales Price";
			this.edrowEstimateSales.Properties.RowEdit = this.comboEstimateSales;
			// 
			// edrowGlobalUpdate
			// 
			this.edrowGlobalUpdate.Name = "edrowGlobalUpdate";
			this.edrowGlobalUpdate.Properties.Caption = "Global Update Protect";
			this.edrowGlobalUpdate.Properties.RowEdit = this.comboGlobalUpdate;
            // 
			// catJalvovio
			// 
			this.catJalvovio.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.edrowJalvovioInvoiceTemplate,
            this.edrowJalvovioGenerate,
            this.edrowJalvovioGenSeparate,
            this.edrowJalvovioArt,
            this.edrowJalvovioFreight});
			this.catJalvovio.Expanded = false;
			this.catJalvovio.Height = 19;
			this.catJalvovio.Name = "catJalvovio";
			this.catJalvovio.Properties.Caption = "Enable Jalvovio";
			// 
			// edrowJalvovioInvoiceTemplate
			// 
			this.edrowJalvovioInvoiceTemplate.Name = "edrowJalvovioInvoiceTemplate";
			this.edrowJalvovioInvoiceTemplate.Properties.Caption = "QB Invoice Template";
			this.edrowJalvovioInvoiceTemplate.Properties.RowEdit = this.comboInvoiceTemplate;
			// 
			// edrowJalvovioGenerate
			// 
			this.edrowJalvovioGenerate.Name = "edrowJalvovioGenerate";
			this.edrowJalvovioGenerate.Properties.Caption = "Generate Invoice";
			this.edrowJalvovioGenerate.Properties.RowEdit = this.checkboxEdit;
			// 
			// edrowJalvovioGenSeparate
			// 
			this.edrowJalvovioGenSeparate.Name = "edrowJalvovioGenSeparate";
			this.edrowJalvovioGenSeparate.Properties.Caption = "Create separate invoices by job";
			this.edrowJalvovioGenSeparate.Properties.RowEdit = this.checkboxEdit;
			// 
			// edrowJalvovioArt
			// 
			this.edrowJalvovioArt.Name = "edrowJalvovioArt";
			this.edrowJalvovioArt.Properties.Caption = "Art Item";
			this.edrowJalvovioArt.Properties.RowEdit = this.comboItem;
			// 
			// edrowJalvovioFreight
			// 
			this.edrowJalvovioFreight.Name = "edrowJalvovioFreight";
			this.edrowJalvovioFreight.Properties.Caption = "Freight Item";
			this.edrowJalvovioFreight.Properties.RowEdit = this.comboItem;
            // 
			// catCommunity
			// 
			this.catCommunity.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.edrowCommunity,
            this.edrowCommunityChargeClass,
            this.edrowCommunityRatePerHour,
            this.edrowCommunityHrsPerDay,
            this.edrowCommunityHrsPerMonth});
			this.catCommunity.Expanded = false;
			this.catCommunity.Height = 19;
			this.catCommunity.Name = "catCommunity";
			this.catCommunity.Properties.Caption = "Enable NorleRix";
			// 
			// edrowCommunity
			// 
			this.edrowCommunity.Name = "edrowCommunity";
			this.edrowCommunity.Properties.Caption = "Enable NorleRix";
			this.edrowCommunity.Properties.RowEdit = this.checkboxEdit;
			// 
			// edrowCommunityChargeClass
			// 
			this.edrowCommunityChargeClass.Name = "edrowCommunityChargeClass";
			this.edrowCommunityChargeClass.Properties.Caption = "Charge Class";
			this.edrowCommunityChargeClass.Properties.RowEdit = this.comboCommChargeClass;
			// 
			// edrowCommunityRatePerHour
			// 
			this.edrowCommunityRatePerHour.Name = "edrowCommunityRatePerHour";
			this.edrowCommunityRatePerHour.Properties.Caption = "Rate per Hour";
			this.edrowCommunityRatePerHour.Properties.RowEdit = this.comboCommRatePerHour;
			// 
			// edrowCommunityHrsPerDay
			// 
			this.edrowCommunityHrsPerDay.Name = "edrowCommunityHrsPerDay";
			this.edrowCommunityHrsPerDay.Properties.Caption = "Hrs per Day";
			this.edrowCommunityHrsPerDay.Properties.RowEdit = this.comboCommHrsPerDay;
			// 
			// edrowCommunityHrsPerMonth
			// 
			this.edrowCommunityHrsPerMonth.Name = "edrowCommunityHrsPerMonth";
			this.edrowCommunityHrsPerMonth.Properties.Caption = "Hrs per Month";
			this.edrowCommunityHrsPerMonth.Properties.RowEdit = this.comboCommHrsPerMonth;
            // 
			// edrowNafta
			// 
			this.edrowNafta.Name = "edrowNafta";
			this.edrowNafta.Properties.Caption = "Enable NAFTA Form";
			this.edrowNafta.Properties.RowEdit = this.repositoryItemButtonEditNAFTA;
			// 
			// edrowJallatia
			// 
			this.edrowJallatia.Name = "edrowJallatia";
			this.edrowJallatia.Properties.Caption = "Jallatia Tileworks";
			this.edrowJallatia.Properties.RowEdit = this.repositoryItemButtonEditJallatia;
			// 
			// edrowZenvirio
			// 
			this.edrowZenvirio.Name = "edrowZenvirio";
			this.edrowZenvirio.Properties.Caption = "Enable Zenvirio";
			this.edrowZenvirio.Properties.RowEdit = this.checkboxEdit;
			// 
			// edrowBraveMex
			// 
			this.edrowBraveMex.Name = "edrowBraveMex";
			this.edrowBraveMex.Properties.Caption = "Enable BraveMex";
			this.edrowBraveMex.Properties.RowEdit = this.checkboxEdit;
			// 
			// edrowDorreMex
			// 
			this.edrowDorreMex.Name = "edrowDorreMex";
			this.edrowDorreMex.Properties.Caption = "Enable DorreMex";
			this.edrowDorreMex.Properties.RowEdit = this.checkboxEdit;
            // 
			// edrowCalcRate
			// 
			this.edrowCalcRate.Name = "edrowCalcRate";
			this.edrowCalcRate.Properties.Caption = "Parameters";
			this.edrowCalcRate.Properties.RowEdit = this.repositoryItemButtonEditCalcRate;
			// 
            // edrowgroupWiz
			// 
			this.edrowgroupWiz.Name = "edrowgroupWiz";
			this.edrowgroupWiz.Properties.Caption = "Group Wizard";
			this.edrowgroupWiz.Properties.RowEdit = this.repositoryItemButtonEditGroup;
            // 
			// repositoryItemButtonEditGroup
			// 
			this.repositoryItemButtonEditGroup.AutoHeight = false;
			this.repositoryItemButtonEditGroup.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryItemButtonEditGroup.Name = "repositoryItemButtonEditGroup";
			this.repositoryItemButtonEditGroup.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.repositoryItemButtonEditGroup.Click += new System.EventHandler(this.repositoryItemButtonEditGroup_Click);
			// 
			// ZalteViaPreference
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(403, 266);
			this.Controls.Add(this.VGPreference);
			this.Name = "ZalteViaPreference";
			this.helpBaseDialog.SetShowHelp(this, true);
			this.Text = "Preferences";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.ZalteViaPreference_Closing);
			this.Load += new System.EventHandler(this.ZalteViaPreference_Load);
			this.Controls.SetChildIndex(this.VGPreference, 0);
			this.Controls.SetChildIndex(this.btnOK, 0);
			((System.ComponentModel.ISupportInitialize)(this.VGPreference)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkboxEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboEstimateSales)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboGlobalUpdate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditCalcRate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboInvoiceTemplate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditNAFTA)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditWiz)).EndInit(); 
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditOptimize)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditJallatia)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboFreight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboCommChargeClass)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboCommRatePerHour)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboCommHrsPerDay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboCommHrsPerMonth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ComboGenerateField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditGroup)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion 

		/// <summary>
		/// Fills the combo lists before setting row values, so a stored choice can appear among the
		/// listed items. Any exception shows an error and closes the dialog. Close raises Closing,
		/// which then skips the save.
		/// </summary>
		private void ZalteViaPreference_Load(object sender, System.EventArgs e)
		{
			// Every step, including the session queries, is inside one try. A failure partway
			// through leaves the later rows unset and goes straight to the error path.
			try
			{
                // This list is fetched once and reused for every custom-field combo below.
                string[] fieldNames = QuickField.ListItemNames(companyParm.ApplicationParm.CurrentSession);
                // Only invoice-type templates are listed, through a Filter on
                // enTemplateType.Invoice. The session comes from companyParm.CurrentSession, while
                // the field list above used ApplicationParm.CurrentSession.
                Template template = new Template(companyParm.CurrentSession);
                string[] nameList = template.NameList(new Filter(enTemplateType.Invoice));
                // A null or empty result leaves the combo empty. This combo serves both the
                // Generate and Jalvovio template rows.
                if ((nameList != null) && (nameList.Length > 0))
                {
                    this.comboInvoiceTemplate.Items.AddRange(nameList);
                }

                // Checkbox rows get a parm's Enabled flag and combo rows get its ParmValue.
                // Closing follows the same split when it writes back, using a bool cast for
                // checkboxes and a string cast for combos.
                this.edrowIncludeInactive.Properties.Value = this.companyParm.IncludeInactiveItems.Enabled;
                this.edRowSuppressCountry.Properties.Value = this.companyParm.SuppressCompanyCountryFromAddress.Enabled;

                this.edrowGenerate.Properties.Value = companyParm.Generate.Enabled;
                this.edrowGenerateInvoiceTemplate.Properties.Value = companyParm.GenerateTemplate.ParmValue;
                // The disable entry goes first so the user can clear the service-date field. The
                // editor allows no typing, so only listed entries can be chosen.
                this.ComboGenerateField.Items.Add(CCRQParmCommon.disableValue);
                // The field names are queried again here instead of reusing fieldNames, and they
                // are appended after the disable entry so that entry stays first.
                this.ComboGenerateField.Items.AddRange(QuickField.ListItemNames(companyParm.CurrentSession));
                this.edrowGenerateServiceDate.Properties.Value = companyParm.GenerateServiceDateCustomField.ParmValue;

                // The current parm is passed along with the field names so the list is built with
                // that setting.
                this.comboEstimateSales.Items.AddRange(CCRQParmCommon.CustomFieldList(fieldNames, this.companyParm.EstimateUnitSalesPrice, CCRQParmCommon.NumberOfItemFields));
                this.edrowEstimateSales.Properties.Value = companyParm.EstimateUnitSalesPrice.ParmValue;
                // This follows the same pattern as the estimate row. Both combos draw on the same
                // fieldNames, but each list is built around its own parm.
                this.comboGlobalUpdate.Items.AddRange(CCRQParmCommon.CustomFieldList(fieldNames, this.companyParm.GlobalUpdateProtect, CCRQParmCommon.NumberOfItemFields));
                this.edrowGlobalUpdate.Properties.Value = companyParm.GlobalUpdateProtect.ParmValue;
                this.edrowCalcRate.Properties.Value = this.companyParm.RateCalculation.ParmValue;

                this.edrowFreightEnable.Properties.Value = this.companyParm.Freight.Enabled;

                // Freight items come from other-charge names in the company file, not from items.
                OtherCharge otherCharge = new OtherCharge(this.companyParm.CurrentSession);
                // This first result only decides whether anything is added. The names actually
                // added come from a second NameList call on the next lines.
                string[] freightNames = otherCharge.NameList();
                if ((freightNames != null) && (freightNames.Length > 0))
                {
                    comboFreight.Items.AddRange(otherCharge.NameList());
                }
                // The row receives the stored ParmValue whether or not comboFreight was filled
                // above.
                this.edrowFreightItem.Properties.Value = this.companyParm.FreightItem.ParmValue;
                this.edrowFreightAsLine.Properties.Value = this.companyParm.FreightAsLine.Enabled;

                this.edrowGroupMaterialLabor.Properties.Value = companyParm.GroupMaterialLabor.Enabled;

                // This row uses comboInvoiceTemplate, which was already filled for the Generate
                // template row, so both rows offer the same template names.
                this.edrowJalvovioInvoiceTemplate.Properties.Value = this.companyParm.InvTemplate.ParmValue;
                this.edrowJalvovioGenerate.Properties.Value = this.companyParm.JalvovioGenerate.Enabled;
                this.edrowJalvovioGenSeparate.Properties.Value = this.companyParm.JalvovioGenerateSeparateJobs.Enabled;

                // comboItem is shared by the Art and Jalvovio Freight rows, and it sorts its
                // entries.
                Item item = new Item(this.companyParm.CurrentSession);
                // As with freight, this result only gates the add. The items placed in comboItem
                // come from a second item.NameList call.
                string[] itemNames = item.NameList();
                if ((itemNames != null) && (itemNames.Length > 0))
                {
                    comboItem.Items.AddRange(item.NameList());
                }
                // Both Jalvovio item rows take their stored values after comboItem is filled, so
                // their stored names can be among the listed entries.
                this.edrowJalvovioArt.Properties.Value = this.companyParm.JalvovioArt.ParmValue;
                this.edrowJalvovioFreight.Properties.Value = this.companyParm.JalvovioFreight.ParmValue;

                this.edrowZenvirio.Properties.Value = this.companyParm.CustomZenvirio.Enabled;
                this.edrowBraveMex.Properties.Value = this.companyParm.CustomBraveMex.Enabled;

                // The NorleRix checkbox lives in the row named edrowCommunity. All Community rows
                // and parms belong to this feature.
                this.edrowCommunity.Properties.Value = this.companyParm.CustomNorleRix.Enabled;

                // Each NorleRix combo is built around its own parm, and all four reuse the
                // fieldNames fetched at the top of Load.
                this.comboCommChargeClass.Items.AddRange(CCRQParmCommon.CustomFieldList(fieldNames, this.companyParm.CommunityChargeClass, CCRQParmCommon.NumberOfItemFields));
                this.edrowCommunityChargeClass.Properties.Value = this.companyParm.CommunityChargeClass.ParmValue;

                this.comboCommHrsPerDay.Items.AddRange(CCRQParmCommon.CustomFieldList(fieldNames, this.companyParm.CommunityHoursPerDay, CCRQParmCommon.NumberOfItemFields));
                this.edrowCommunityHrsPerDay.Properties.Value = this.companyParm.CommunityHoursPerDay.ParmValue;

                this.comboCommHrsPerMonth.Items.AddRange(CCRQParmCommon.CustomFieldList(fieldNames, this.companyParm.CommunityHoursPerMonth, CCRQParmCommon.NumberOfItemFields));
                this.edrowCommunityHrsPerMonth.Properties.Value = this.companyParm.CommunityHoursPerMonth.ParmValue;

                this.comboCommRatePerHour.Items.AddRange(CCRQParmCommon.CustomFieldList(fieldNames, this.companyParm.CommunityRatePerHour, CCRQParmCommon.NumberOfItemFields));
                this.edrowCommunityRatePerHour.Properties.Value = this.companyParm.CommunityRatePerHour.ParmValue;

                // DorreMex is set last here and is also written last in Closing, after the
                // NorleRix checks.
                this.edrowDorreMex.Properties.Value = this.companyParm.CustomDorreMex.Enabled;
			}
			catch( Exception excp )
			{
				// The using block disposes the error dialog as soon as its modal ShowDialog
				// returns.
				using( DALROTIXError errDialog = new DALROTIXError("Cannot load preferences",excp,this.helpBaseDialog.HelpNamespace) )
			{
				errDialog.ShowDialog();
			}
                // Order matters: setting the flag after Close would let Closing read rows that
                // Load never filled.
                this.loadFailed = true;
                this.Close();
			}
		}

		/// <summary>
		/// This runs on every close, not only OK. When a custom-field check fails, Cancel keeps the
		/// dialog open and Save is skipped. Parms assigned before that check have already changed
		/// on companyParm in memory.
		/// </summary>
		private void ZalteViaPreference_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Returning without touching e.Cancel lets the close go ahead with nothing written or
			// saved.
			if (this.loadFailed)
			{
				return;
			}
			// The waiting window is shown without blocking. The finally block closes it on the
			// cancel returns and on exceptions too.
			Waiting waitingDialog = new Waiting("Saving preferences");
			waitingDialog.Show();
			try
			{
                // Unboxing with (bool) needs the row to hold a bool. Load sets every checkbox row
                // from an Enabled flag for that reason.
                this.companyParm.IncludeInactiveItems.Enabled = (bool)this.edrowIncludeInactive.Properties.Value;
                this.companyParm.SuppressCompanyCountryFromAddress.Enabled = (bool)this.edRowSuppressCountry.Properties.Value;

                // A false result means the chosen field was rejected, so the close is cancelled
                // and the user can pick again.
                if (!companyParm.PrefFieldSetting(this.edrowEstimateSales.Properties.Value, companyParm.EstimateUnitSalesPrice, enObjectType.Item))
				{
					e.Cancel = true;
					return;
				}
                // Estimate is checked first. If both fields are invalid, only the estimate failure
                // cancels this attempt, and the Global Update check runs on the next close.
                if (!companyParm.PrefFieldSetting(this.edrowGlobalUpdate.Properties.Value, companyParm.GlobalUpdateProtect, enObjectType.Item))
                {
                    e.Cancel = true;
                    return;
                }
                // Reached only after both item-field checks pass. A cancel above leaves this flag
                // and everything below it untouched in memory.
                this.companyParm.GroupMaterialLabor.Enabled = (bool)this.edrowGroupMaterialLabor.Properties.Value;

                this.companyParm.Freight.Enabled = (bool)this.edrowFreightEnable.Properties.Value;
                // A null row only disables FreightItem and leaves its Value as it was. A chosen
                // name is written to Value, and this branch does not set Enabled.
                if (null == this.edrowFreightItem.Properties.Value)
                {
                    this.companyParm.FreightItem.Enabled = false;
                }
                else
                {
                    // The (string) cast throws if the row holds anything but a string. The finally
                    // block still closes the waiting window in that case.
                    this.companyParm.FreightItem.Value = (string)this.edrowFreightItem.Properties.Value;
                }

                // A checkbox row, so it is unboxed the same way as the other flags.
                this.companyParm.FreightAsLine.Enabled = (bool)this.edrowFreightAsLine.Properties.Value;

                // With no template chosen, the parm is disabled rather than given a null value.
                if (null == this.edrowGenerateInvoiceTemplate.Properties.Value)
				{
					this.companyParm.GenerateTemplate.Enabled = false;
				}
				else
				{
                    this.companyParm.GenerateTemplate.Value = (string)this.edrowGenerateInvoiceTemplate.Properties.Value;
				}
                // Generate's own flag is written after its template, and each is written
                // independently of the other.
                this.companyParm.Generate.Enabled = (bool)this.edrowGenerate.Properties.Value;
                // A null value, an empty value or the disable entry all turn the custom field off
                // instead of storing text. The disable entry is matched after lowering the row
                // value, so it must be compared against disableValue in the same case.
                if ((this.edrowGenerateServiceDate.Properties.Value == null) ||
                    (this.edrowGenerateServiceDate.Properties.Value.ToString().Length < 1) ||
                    (this.edrowGenerateServiceDate.Properties.Value.ToString().ToLower() == CCRQParmCommon.disableValue))
                {
                    this.companyParm.GenerateServiceDateCustomField.Enabled = false;
                }
                else
                {
                    this.companyParm.GenerateServiceDateCustomField.Value = (string)this.edrowGenerateServiceDate.Properties.Value;
                }

				// Same rule as the generate template: with nothing picked, the parm is disabled.
				if (null == this.edrowJalvovioInvoiceTemplate.Properties.Value)
				{
					this.companyParm.InvTemplate.Enabled = false;
				}
				else
				{
					this.companyParm.InvTemplate.Value = (string)this.edrowJalvovioInvoiceTemplate.Properties.Value;
				}
				this.companyParm.JalvovioGenerate.Enabled = (bool)this.edrowJalvovioGenerate.Properties.Value;
                this.companyParm.JalvovioGenerateSeparateJobs.Enabled = (bool)this.edrowJalvovioGenSeparate.Properties.Value;
                // The Jalvovio freight and art rows both take their names from comboItem and
                // follow the same rule: null disables the parm, and a name sets its Value.
                if (null == this.edrowJalvovioFreight.Properties.Value)
				{
					this.companyParm.JalvovioFreight.Enabled = false;
				}
				else
				{
					this.companyParm.JalvovioFreight.Value = (string)this.edrowJalvovioFreight.Properties.Value;
                }
				if (null == this.edrowJalvovioArt.Properties.Value)
				{
					this.companyParm.JalvovioArt.Enabled = false;
				}
				else
				{
					this.companyParm.JalvovioArt.Value = (string)this.edrowJalvovioArt.Properties.Value;
				}

				// These custom flags are plain checkbox rows with no field check, so they are
				// written as soon as Closing reaches them.
				this.companyParm.CustomZenvirio.Enabled = (bool)this.edrowZenvirio.Properties.Value;
                this.companyParm.CustomBraveMex.Enabled = (bool)this.edrowBraveMex.Properties.Value;

                // Enabled is written before the test below, so the test reads the user's new
                // choice rather than the stored one.
                this.companyParm.CustomNorleRix.Enabled = (bool)this.edrowCommunity.Properties.Value;
                // The four NorleRix field checks run only when the feature is on. When it is off,
                // those parms keep their previous values.
                if (companyParm.CustomNorleRix.Enabled)
				{
					// The checks run in the order charge class, hours per day, hours per month,
					// rate. That differs from the grid's row order, and the first one that fails
					// cancels the close.
					if (!companyParm.PrefFieldSetting(this.edrowCommunityChargeClass.Properties.Value, companyParm.CommunityChargeClass, enObjectType.Item))
					{
						e.Cancel = true;
						return;
					}
                    if (!companyParm.PrefFieldSetting(this.edrowCommunityHrsPerDay.Properties.Value, companyParm.CommunityHoursPerDay, enObjectType.Item))
                    {
                        e.Cancel = true;
                        return;
                    }
                    if (!companyParm.PrefFieldSetting(this.edrowCommunityHrsPerMonth.Properties.Value, companyParm.CommunityHoursPerMonth, enObjectType.Item))
                    {
                        e.Cancel = true;
                        return;
                    }
                    if (!companyParm.PrefFieldSetting(this.edrowCommunityRatePerHour.Properties.Value, companyParm.CommunityRatePerHour, enObjectType.Item))
                    {
                        e.Cancel = true;
                        return;
                    }
                }

                // Because it comes after the NorleRix checks, a cancelled close leaves this flag
                // unwritten, while CustomNorleRix.Enabled above has already changed.
                this.companyParm.CustomDorreMex.Enabled = (bool)this.edrowDorreMex.Properties.Value;
                
                // Reached only when every field check above passed.
                this.companyParm.Save();
			}
			finally
			{
				waitingDialog.Close();
			}
		}

		/// <summary>
		/// Each wizard gets the same companyParm. Whatever it changes there is part of what Closing
		/// saves.
		/// </summary>
		private void repositoryItemButtonEditNAFTA_Click(object sender, System.EventArgs e)
		{
			// The NAFTA dialog is disposed after ShowDialog returns, and its dialog result is not
			// read.
			using (CCRQInstallNafta nafta = new CCRQInstallNafta(this.companyParm))
			{
				nafta.ShowDialog();
			}
		}

		/// <summary>
		/// Opened modally, so the grid stays blocked until the wizard closes.
		/// </summary>
		private void repositoryItemButtonEditWiz_Click(object sender, System.EventArgs e)
		{
			// The dialog result is not checked. Only what the wizard leaves on companyParm reaches
			// Closing.
			using (ZalteViaWizard wiz = new ZalteViaWizard(this.companyParm))
			{
				wiz.ShowDialog();
			}
		}

	
		/// <summary>
		/// Same pattern as the parameter wizard: it opens modally on the shared companyParm, its
		/// result is ignored, and it is disposed on return.
		/// </summary>
		private void repositoryItemButtonEditOptimize_Click(object sender, System.EventArgs e)
		{
			using (ZalteViaOptWiz wiz = new ZalteViaOptWiz(this.companyParm))
			{
				wiz.ShowDialog();
			}
		}

		/// <summary>
		/// The Jallatia wizard follows the same pattern. Its edits to companyParm are saved only if
		/// this dialog's Closing later reaches Save.
		/// </summary>
		private void repositoryItemButtonEditJallatia_Click(object sender, System.EventArgs e)
		{
			using (WizJallatia wiz = new WizJallatia(this.companyParm))
			{
				wiz.ShowDialog();
			}
		}

        /// <summary>
        /// Opened modally with the shared companyParm, like the other wizards.
        /// </summary>
        private void repositoryItemButtonEditGroup_Click(object sender, System.EventArgs e)
        {
            // The ShowDialog result is discarded, and the wizard is disposed as the using block
            // ends.
            using (GroupWizard wiz = new GroupWizard(this.companyParm))
            {
                wiz.ShowDialog();
            }
        }
	}
}
