using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraWizard;

namespace DALROTIX
{
    public partial class ZalteViaWizard : BaseDialogAdv
    {
        /// <summary>
        /// Wizard page order follows Pages.AddRange, not the Controls.Add order; every column-total
        /// and column-calculation combo starts disabled.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZalteViaWizard));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem18 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem19 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();

            this.wizardControl1 = new DevExpress.XtraWizard.WizardControl();
            this.welcomeWizardPage1 = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.labelMulti = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.wizardPageTotalWeight = new DevExpress.XtraWizard.WizardPage();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.panelTotalWeight = new DevExpress.XtraEditors.PanelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.comboTotal = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboExtended = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboUnit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.rgEnabled = new DevExpress.XtraEditors.RadioGroup();
            this.completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.wizardPageTotalQuantity = new DevExpress.XtraWizard.WizardPage();
            this.panelTotalQty = new DevExpress.XtraEditors.PanelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.comboTotalQty = new DevExpress.XtraEditors.ComboBoxEdit();
            this.rgEnabledQty = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.wizardPageSorting = new DevExpress.XtraWizard.WizardPage();
            this.panelControlSort = new DevExpress.XtraEditors.PanelControl();
            this.chkSortInGroup = new DevExpress.XtraEditors.CheckEdit();
            this.chkSkipSort = new DevExpress.XtraEditors.CheckEdit();
            this.comboSkipSort = new DevExpress.XtraEditors.ComboBoxEdit();
            this.rgAscending = new DevExpress.XtraEditors.RadioGroup();
            this.rgSort = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.comboSort = new DevExpress.XtraEditors.ComboBoxEdit();
            this.rgEnabledSort = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.wizardPageCalcRate = new DevExpress.XtraWizard.WizardPage();
            this.rgTypeCalcRate = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.comboMultiplyBy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.comboCalcRate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.wizardPageCalcQty = new DevExpress.XtraWizard.WizardPage();
            this.rgTypeCalcQty = new DevExpress.XtraEditors.RadioGroup();
            this.panelVolume = new DevExpress.XtraEditors.PanelControl();
            this.txtRoundPref = new DevExpress.XtraEditors.TextEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.txtFactor = new DevExpress.XtraEditors.TextEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.comboRounding = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.comboWidth = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.comboHeight = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboLength = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.panelDifference = new DevExpress.XtraEditors.PanelControl();
            this.comboStart = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboEnd = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.wizardPageDefault = new DevExpress.XtraWizard.WizardPage();
            this.comboDefaultDate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboOrderType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.wizardPageInventory = new DevExpress.XtraWizard.WizardPage();
            this.chkGroup = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.chkOther = new DevExpress.XtraEditors.CheckEdit();
            this.chkService = new DevExpress.XtraEditors.CheckEdit();
            this.chkNonInventory = new DevExpress.XtraEditors.CheckEdit();
            this.chkAssembly = new DevExpress.XtraEditors.CheckEdit();
            this.chkInventory = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.wizardPagePrinting = new DevExpress.XtraWizard.WizardPage();
            this.chkPrintSalesTax = new DevExpress.XtraEditors.CheckEdit();
            this.chkPrint = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.wizardPageColumnTotals = new DevExpress.XtraWizard.WizardPage();
            this.chkSubtotal4 = new DevExpress.XtraEditors.CheckEdit();
            this.chkSubtotal3 = new DevExpress.XtraEditors.CheckEdit();
            this.chkSubtotal2 = new DevExpress.XtraEditors.CheckEdit();
            this.chkSubtotal1 = new DevExpress.XtraEditors.CheckEdit();
            this.chkSubtotal0 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl55 = new DevExpress.XtraEditors.LabelControl();
            this.comboTotal004 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboCol004 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkTotal004 = new DevExpress.XtraEditors.CheckEdit();
            this.comboTotal003 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboCol003 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkTotal003 = new DevExpress.XtraEditors.CheckEdit();
            this.comboTotal002 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboCol002 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkTotal002 = new DevExpress.XtraEditors.CheckEdit();
            this.comboTotal001 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboCol001 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkTotal001 = new DevExpress.XtraEditors.CheckEdit();
            this.comboTotal000 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboCol000 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkTotal000 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl54 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl53 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl52 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl51 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl50 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl49 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl48 = new DevExpress.XtraEditors.LabelControl();
            this.wizardPageMenu = new DevExpress.XtraWizard.WizardPage();
            this.labelControl58 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl57 = new DevExpress.XtraEditors.LabelControl();
            this.rgSelectOption = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl56 = new DevExpress.XtraEditors.LabelControl();
            this.wizardPageCustomColumns = new DevExpress.XtraWizard.WizardPage();
            this.labelControl72 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl71 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl70 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl69 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl68 = new DevExpress.XtraEditors.LabelControl();
            this.comboCalcType4 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboCalcType3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboCalcType2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboCalcType1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboCalcType0 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl59 = new DevExpress.XtraEditors.LabelControl();
            this.comboTarget4 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboSource4 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkColCal4 = new DevExpress.XtraEditors.CheckEdit();
            this.comboTarget3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboSource3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkColCal3 = new DevExpress.XtraEditors.CheckEdit();
            this.comboTarget2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboSource2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkColCal2 = new DevExpress.XtraEditors.CheckEdit();
            this.comboTarget1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboSource1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkColCal1 = new DevExpress.XtraEditors.CheckEdit();
            this.comboTarget0 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboSource0 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkColCal0 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl60 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl61 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl62 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl63 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl64 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl65 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl66 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl67 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.BaseFormBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProviderBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
            this.wizardControl1.SuspendLayout();
            this.welcomeWizardPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.wizardPageTotalWeight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelTotalWeight)).BeginInit();
            this.panelTotalWeight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboExtended.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgEnabled.Properties)).BeginInit();
            this.completionWizardPage1.SuspendLayout();
            this.wizardPageTotalQuantity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelTotalQty)).BeginInit();
            this.panelTotalQty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboTotalQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgEnabledQty.Properties)).BeginInit();
            this.wizardPageSorting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSort)).BeginInit();
            this.panelControlSort.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSortInGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSkipSort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSkipSort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgAscending.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgEnabledSort.Properties)).BeginInit();
            this.wizardPageCalcRate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgTypeCalcRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboMultiplyBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboCalcRate.Properties)).BeginInit();
            this.wizardPageCalcQty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgTypeCalcQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelVolume)).BeginInit();
            this.panelVolume.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRoundPref.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFactor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboRounding.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDifference)).BeginInit();
            this.panelDifference.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboEnd.Properties)).BeginInit();
            this.wizardPageDefault.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboDefaultDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboOrderType.Properties)).BeginInit();
            this.wizardPageInventory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOther.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkService.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNonInventory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAssembly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInventory.Properties)).BeginInit();
            this.wizardPagePrinting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintSalesTax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrint.Properties)).BeginInit();
            this.wizardPageColumnTotals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSubtotal4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSubtotal3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSubtotal2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSubtotal1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSubtotal0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTotal004.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboCol004.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTotal004.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTotal003.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboCol003.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTotal003.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTotal002.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboCol002.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTotal002.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTotal001.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboCol001.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTotal001.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTotal000.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboCol000.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTotal000.Properties)).BeginInit();
            this.wizardPageMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgSelectOption.Properties)).BeginInit();
            this.wizardPageCustomColumns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboCalcType4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboCalcType3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboCalcType2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboCalcType1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboCalcType0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTarget4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSource4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkColCal4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTarget3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSource3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkColCal3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTarget2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSource2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkColCal2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTarget1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSource1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkColCal1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTarget0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSource0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkColCal0.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // sbarStatus
            // 
            this.sbarStatus.OptionsBar.AllowQuickCustomization = false;
            this.sbarStatus.OptionsBar.DrawDragBorder = false;
            this.sbarStatus.OptionsBar.UseWholeRow = true;
            // 
            // wizardControl1
            // 
            this.wizardControl1.Controls.Add(this.welcomeWizardPage1);
            this.wizardControl1.Controls.Add(this.wizardPageTotalWeight);
            this.wizardControl1.Controls.Add(this.completionWizardPage1);
            this.wizardControl1.Controls.Add(this.wizardPageTotalQuantity);
            this.wizardControl1.Controls.Add(this.wizardPageSorting);
            this.wizardControl1.Controls.Add(this.wizardPageCalcRate);
            this.wizardControl1.Controls.Add(this.wizardPageCalcQty);
            this.wizardControl1.Controls.Add(this.wizardPageDefault);
            this.wizardControl1.Controls.Add(this.wizardPageInventory);
            this.wizardControl1.Controls.Add(this.wizardPagePrinting);
            this.wizardControl1.Controls.Add(this.wizardPageColumnTotals);
            this.wizardControl1.Controls.Add(this.wizardPageMenu);
            this.wizardControl1.Controls.Add(this.wizardPageCustomColumns);
            this.wizardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl1.HeaderImage = ((System.Drawing.Image)(resources.GetObject("wizardControl1.HeaderImage")));
            this.wizardControl1.Image = ((System.Drawing.Image)(resources.GetObject("wizardControl1.Image")));
            this.wizardControl1.Location = new System.Drawing.Point(0, 0);
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage1,
            this.wizardPageDefault,
            this.wizardPageInventory,
            this.wizardPageMenu,
            this.wizardPageTotalWeight,
            this.wizardPageTotalQuantity,
            this.wizardPageCustomColumns,
            this.wizardPageColumnTotals,
            this.wizardPageSorting,
            this.wizardPageCalcRate,
            this.wizardPageCalcQty,
            this.wizardPagePrinting,
            this.completionWizardPage1});
            this.wizardControl1.ShowHeaderImage = true;
            this.wizardControl1.Size = new System.Drawing.Size(464, 526);
            this.wizardControl1.Text = "ZalteVia Setup";
            this.wizardControl1.WizardStyle = DevExpress.XtraWizard.WizardStyle.WizardAero;
            this.wizardControl1.SelectedPageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler(this.wizardControl1_SelectedPageChanging);
            // 
            // welcomeWizardPage1
            // 
            this.welcomeWizardPage1.Controls.Add(this.labelMulti);
            this.welcomeWizardPage1.Controls.Add(this.pictureEdit1);
            this.welcomeWizardPage1.Controls.Add(this.labelControl8);
            this.welcomeWizardPage1.Controls.Add(this.labelControl1);
            this.welcomeWizardPage1.Name = "welcomeWizardPage1";
            this.welcomeWizardPage1.Size = new System.Drawing.Size(404, 364);
            this.welcomeWizardPage1.Text = "Welcome to the ZalteVia setup wizard";
            // 
            // labelMulti
            // 
            this.labelMulti.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.labelMulti.Appearance.Options.UseFont = true;
            this.labelMulti.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelMulti.Location = new System.Drawing.Point(3, 87);
            this.labelMulti.Name = "labelMulti";
            this.labelMulti.Size = new System.Drawing.Size(397, 24);
            this.labelMulti.TabIndex = 3;
            this.labelMulti.Text = "You must be in \"single user\" mode in QuickBooks to be able to add new custom fiel" +
                "ds.";
            this.labelMulti.Visible = false;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(4, 125);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.ReadOnly = true;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit1.Size = new System.Drawing.Size(379, 217);
            this.pictureEdit1.TabIndex = 2;
            // 
            // labelControl8
            // 
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl8.Location = new System.Drawing.Point(4, 42);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(397, 26);
            this.labelControl8.TabIndex = 1;
            this.labelControl8.Text = "If you are not certain which you wish to use, you can always change your settings" +
                " in the \"Preferences\" function in the main menu.";
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Location = new System.Drawing.Point(4, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(397, 26);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "ZalteVia has many options, and this wizard will help you select the ones you w" +
                "ant for the current QuickBooks company file.";
            // 
            // wizardPageTotalWeight
            // 
            this.wizardPageTotalWeight.Controls.Add(this.labelControl7);
            this.wizardPageTotalWeight.Controls.Add(this.labelControl3);
            this.wizardPageTotalWeight.Controls.Add(this.labelControl2);
            this.wizardPageTotalWeight.Controls.Add(this.panelTotalWeight);
            this.wizardPageTotalWeight.Controls.Add(this.rgEnabled);
            this.wizardPageTotalWeight.Name = "wizardPageTotalWeight";
            this.wizardPageTotalWeight.Size = new System.Drawing.Size(404, 364);
            this.wizardPageTotalWeight.Tag = "loop";
            this.wizardPageTotalWeight.Text = "Total Weight";
            this.wizardPageTotalWeight.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.wizardPageTotalWeight_PageValidating);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl7.Location = new System.Drawing.Point(3, 3);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(398, 36);
            this.labelControl7.TabIndex = 11;
            this.labelControl7.Text = "This feature will provide you with a total value of the quantity multiplied by a " +
                "value in a custom column. It is typically used to obtain the total weight of item" +
                "s in the order.";
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl3.Location = new System.Drawing.Point(0, 73);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(398, 13);
            this.labelControl3.TabIndex = 10;
            this.labelControl3.Text = "Click \"Enable\" to select this feature.";
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.Location = new System.Drawing.Point(0, 95);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(398, 52);
            this.labelControl2.TabIndex = 9;
            this.labelControl2.Text = resources.GetString("labelControl2.Text");
            // 
            // panelTotalWeight
            // 
            this.panelTotalWeight.Controls.Add(this.labelControl4);
            this.panelTotalWeight.Controls.Add(this.labelControl5);
            this.panelTotalWeight.Controls.Add(this.labelControl6);
            this.panelTotalWeight.Controls.Add(this.comboTotal);
            this.panelTotalWeight.Controls.Add(this.comboExtended);
            this.panelTotalWeight.Controls.Add(this.comboUnit);
            this.panelTotalWeight.Location = new System.Drawing.Point(3, 206);
            this.panelTotalWeight.Name = "panelTotalWeight";
            this.panelTotalWeight.Size = new System.Drawing.Size(324, 131);
            this.panelTotalWeight.TabIndex = 8;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.Location = new System.Drawing.Point(5, 97);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(61, 13);
            this.labelControl4.TabIndex = 22;
            this.labelControl4.Text = "Total Weight";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.Location = new System.Drawing.Point(5, 57);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(83, 13);
            this.labelControl5.TabIndex = 21;
            this.labelControl5.Text = "Extended Weight";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.Location = new System.Drawing.Point(5, 17);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(56, 13);
            this.labelControl6.TabIndex = 20;
            this.labelControl6.Text = "Unit Weight";
            // 
            // comboTotal
            // 
            this.comboTotal.Location = new System.Drawing.Point(115, 94);
            this.comboTotal.Name = "comboTotal";
            this.comboTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboTotal.Size = new System.Drawing.Size(192, 20);
            this.comboTotal.TabIndex = 19;
            this.comboTotal.ToolTipTitle = "This will be used to hold the total weight for an order - it is a custom field in" +
                " the vendor list";
            // 
            // comboExtended
            // 
            this.comboExtended.Location = new System.Drawing.Point(115, 54);
            this.comboExtended.Name = "comboExtended";
            this.comboExtended.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboExtended.Size = new System.Drawing.Size(192, 20);
            this.comboExtended.TabIndex = 18;
            this.comboExtended.ToolTipTitle = "This will be used to hold the calculated weight in a line - it is a custom field" +
                " in the item list";
            // 
            // comboUnit
            // 
            this.comboUnit.Location = new System.Drawing.Point(115, 14);
            this.comboUnit.Name = "comboUnit";
            this.comboUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboUnit.Size = new System.Drawing.Size(192, 20);
            this.comboUnit.TabIndex = 17;
            this.comboUnit.ToolTipTitle = "This is the unit weight for each item - it is a custom field in the item list";
            // 
            // rgEnabled
            // 
            this.rgEnabled.Location = new System.Drawing.Point(3, 165);
            this.rgEnabled.Name = "rgEnabled";
            this.rgEnabled.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Enable"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Disable")});
            this.rgEnabled.Size = new System.Drawing.Size(324, 35);
            this.rgEnabled.TabIndex = 7;
            this.rgEnabled.SelectedIndexChanged += new System.EventHandler(this.rgEnabled_SelectedIndexChanged);
            // 
            // completionWizardPage1
            // 
            this.completionWizardPage1.Controls.Add(this.labelControl10);
            this.completionWizardPage1.Controls.Add(this.labelControl9);
            this.completionWizardPage1.Name = "completionWizardPage1";
            this.completionWizardPage1.Size = new System.Drawing.Size(404, 364);
            this.completionWizardPage1.Text = "Installation Complete";
            this.completionWizardPage1.PageCommit += new System.EventHandler(this.completionWizardPage1_PageCommit);
            // 
            // labelControl10
            // 
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl10.Location = new System.Drawing.Point(6, 318);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(398, 13);
            this.labelControl10.TabIndex = 12;
            this.labelControl10.Text = "Click \"Finish\" to continue.";
            // 
            // labelControl9
            // 
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl9.Location = new System.Drawing.Point(3, 22);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(398, 26);
            this.labelControl9.TabIndex = 11;
            this.labelControl9.Text = "Done!  If you selected any features that use \"custom fields\" remember that you w" +
                "ill need to add them to your form templates in QuickBooks.";
            // 
            // wizardPageTotalQuantity
            // 
            this.wizardPageTotalQuantity.Controls.Add(this.panelTotalQty);
            this.wizardPageTotalQuantity.Controls.Add(this.rgEnabledQty);
            this.wizardPageTotalQuantity.Controls.Add(this.labelControl11);
            this.wizardPageTotalQuantity.Controls.Add(this.labelControl12);
            this.wizardPageTotalQuantity.Controls.Add(this.labelControl13);
            this.wizardPageTotalQuantity.Name = "wizardPageTotalQuantity";
            this.wizardPageTotalQuantity.Size = new System.Drawing.Size(404, 364);
            this.wizardPageTotalQuantity.Tag = "loop";
            this.wizardPageTotalQuantity.Text = "Total Quantity";
            this.wizardPageTotalQuantity.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.wizardPageTotalQuantity_PageValidating);
            // 
            // panelTotalQty
            // 
            this.panelTotalQty.Controls.Add(this.labelControl14);
            this.panelTotalQty.Controls.Add(this.comboTotalQty);
            this.panelTotalQty.Location = new System.Drawing.Point(5, 224);
            this.panelTotalQty.Name = "panelTotalQty";
            this.panelTotalQty.Size = new System.Drawing.Size(324, 51);
            this.panelTotalQty.TabIndex = 16;
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Options.UseTextOptions = true;
            this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl14.Location = new System.Drawing.Point(5, 8);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(69, 13);
            this.labelControl14.TabIndex = 22;
            this.labelControl14.Text = "Total Quantity";
            // 
            // comboTotalQty
            // 
            this.comboTotalQty.Location = new System.Drawing.Point(127, 5);
            this.comboTotalQty.Name = "comboTotalQty";
            this.comboTotalQty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboTotalQty.Size = new System.Drawing.Size(192, 20);
            this.comboTotalQty.TabIndex = 21;
            this.comboTotalQty.ToolTipTitle = "This will be used to hold the total quantity for an order - it is a custom field" +
                " in the vendor list";
            // 
            // rgEnabledQty
            // 
            this.rgEnabledQty.Location = new System.Drawing.Point(6, 144);
            this.rgEnabledQty.Name = "rgEnabledQty";
            this.rgEnabledQty.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Enable"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Disable")});
            this.rgEnabledQty.Size = new System.Drawing.Size(324, 35);
            this.rgEnabledQty.TabIndex = 15;
            this.rgEnabledQty.SelectedIndexChanged += new System.EventHandler(this.rgEnabledQty_SelectedIndexChanged);
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl11.Location = new System.Drawing.Point(6, 3);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(398, 12);
            this.labelControl11.TabIndex = 14;
            this.labelControl11.Text = "This feature will provide you with a total of the \"quantity\" column in the order" +
                ".";
            // 
            // labelControl12
            // 
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl12.Location = new System.Drawing.Point(6, 50);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(398, 13);
            this.labelControl12.TabIndex = 13;
            this.labelControl12.Text = "Click \"Enable\" to select this feature.";
            // 
            // labelControl13
            // 
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl13.Location = new System.Drawing.Point(6, 72);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(398, 26);
            this.labelControl13.TabIndex = 12;
            this.labelControl13.Text = "To calculate total quantity we need one custom field to hold the total quantity. S" +
                "elect the custom field (using existing fields, or enter a new name)";
            // 
            // wizardPageSorting
            // 
            this.wizardPageSorting.Controls.Add(this.panelControlSort);
            this.wizardPageSorting.Controls.Add(this.rgEnabledSort);
            this.wizardPageSorting.Controls.Add(this.labelControl15);
            this.wizardPageSorting.Controls.Add(this.labelControl16);
            this.wizardPageSorting.Controls.Add(this.labelControl17);
            this.wizardPageSorting.Name = "wizardPageSorting";
            this.wizardPageSorting.Size = new System.Drawing.Size(404, 364);
            this.wizardPageSorting.Tag = "loop";
            this.wizardPageSorting.Text = "Sorting";
            this.wizardPageSorting.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.wizardPageSorting_PageValidating);
            // 
            // panelControlSort
            // 
            this.panelControlSort.Controls.Add(this.chkSortInGroup);
            this.panelControlSort.Controls.Add(this.chkSkipSort);
            this.panelControlSort.Controls.Add(this.comboSkipSort);
            this.panelControlSort.Controls.Add(this.rgAscending);
            this.panelControlSort.Controls.Add(this.rgSort);
            this.panelControlSort.Controls.Add(this.labelControl18);
            this.panelControlSort.Controls.Add(this.comboSort);
            this.panelControlSort.Location = new System.Drawing.Point(3, 151);
            this.panelControlSort.Name = "panelControlSort";
            this.panelControlSort.Size = new System.Drawing.Size(398, 174);
            this.panelControlSort.TabIndex = 19;
            // 
            // chkSortInGroup
            // 
            this.chkSortInGroup.Location = new System.Drawing.Point(0, 144);
            this.chkSortInGroup.MenuManager = this.BaseFormBarManager;
            this.chkSortInGroup.Name = "chkSortInGroup";
            this.chkSortInGroup.Properties.Caption = "Sort items IN Group ";
            this.chkSortInGroup.Size = new System.Drawing.Size(168, 18);
            toolTipTitleItem1.Text = "Sort items IN Group";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "If this is checked, then the items IN a group will be sorted, within their group." +
                " Otherwise they will be left in the original order. Either way they stay IN their group.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.chkSortInGroup.SuperTip = superToolTip1;
            this.chkSortInGroup.TabIndex = 34;
            // 
            // chkSkipSort
            // 
            this.chkSkipSort.Location = new System.Drawing.Point(0, 120);
            this.chkSkipSort.Name = "chkSkipSort";
            this.chkSkipSort.Properties.Caption = "Skip sorting if value in this field:";
            this.chkSkipSort.Size = new System.Drawing.Size(171, 18);
            toolTipTitleItem2.Text = "Skip Sort Field";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = resources.GetString("toolTipItem2.Text");
            toolTipTitleItem3.LeftIndent = 6;
            toolTipTitleItem3.Text = "Normally you will not use this feature";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            superToolTip2.Items.Add(toolTipTitleItem3);
            this.chkSkipSort.SuperTip = superToolTip2;
            this.chkSkipSort.TabIndex = 33;
            this.chkSkipSort.CheckedChanged += new System.EventHandler(this.chkSkipSort_CheckedChanged);
            // 
            // comboSkipSort
            // 
            this.comboSkipSort.Location = new System.Drawing.Point(193, 120);
            this.comboSkipSort.Name = "comboSkipSort";
            this.comboSkipSort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboSkipSort.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboSkipSort.Size = new System.Drawing.Size(142, 20);
            toolTipTitleItem4.Text = "Skip Sort Field";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = resources.GetString("toolTipItem3.Text");
            toolTipTitleItem5.LeftIndent = 6;
            toolTipTitleItem5.Text = "Normally you will leave this unchecked.";
            superToolTip3.Items.Add(toolTipTitleItem4);
            superToolTip3.Items.Add(toolTipItem3);
            superToolTip3.Items.Add(toolTipTitleItem5);
            this.comboSkipSort.SuperTip = superToolTip3;
            this.comboSkipSort.TabIndex = 32;
            // 
            // rgAscending
            // 
            this.rgAscending.Location = new System.Drawing.Point(143, 74);
            this.rgAscending.Name = "rgAscending";
            this.rgAscending.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgAscending.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Ascending"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Descending")});
            this.rgAscending.Size = new System.Drawing.Size(192, 32);
            toolTipTitleItem6.Text = "Sort Direction";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Select the direction that you want to sort - Ascending or Descending";
            superToolTip4.Items.Add(toolTipTitleItem6);
            superToolTip4.Items.Add(toolTipItem4);
            this.rgAscending.SuperTip = superToolTip4;
            this.rgAscending.TabIndex = 30;
            // 
            // rgSort
            // 
            this.rgSort.Location = new System.Drawing.Point(143, 36);
            this.rgSort.Name = "rgSort";
            this.rgSort.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgSort.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Alpha"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Numeric")});
            this.rgSort.Size = new System.Drawing.Size(192, 32);
            toolTipTitleItem7.Text = "Sort Type";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "You can treat values as alphanumeric characters or numbers when sorting. ";
            superToolTip5.Items.Add(toolTipTitleItem7);
            superToolTip5.Items.Add(toolTipItem5);
            this.rgSort.SuperTip = superToolTip5;
            this.rgSort.TabIndex = 29;
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Options.UseTextOptions = true;
            this.labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl18.Location = new System.Drawing.Point(5, 8);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(58, 13);
            this.labelControl18.TabIndex = 28;
            this.labelControl18.Text = "Sort Column";
            // 
            // comboSort
            // 
            this.comboSort.Location = new System.Drawing.Point(143, 5);
            this.comboSort.Name = "comboSort";
            this.comboSort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboSort.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboSort.Size = new System.Drawing.Size(192, 20);
            toolTipTitleItem8.Text = "Sort Column";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Select the column sort by - note that you can override this when you process orde" +
                "rs";
            superToolTip6.Items.Add(toolTipTitleItem8);
            superToolTip6.Items.Add(toolTipItem6);
            this.comboSort.SuperTip = superToolTip6;
            this.comboSort.TabIndex = 27;
            // 
            // rgEnabledSort
            // 
            this.rgEnabledSort.Location = new System.Drawing.Point(3, 110);
            this.rgEnabledSort.Name = "rgEnabledSort";
            this.rgEnabledSort.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Enable"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Disable")});
            this.rgEnabledSort.Size = new System.Drawing.Size(398, 35);
            this.rgEnabledSort.TabIndex = 18;
            this.rgEnabledSort.SelectedIndexChanged += new System.EventHandler(this.rgEnabledSort_SelectedIndexChanged);
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl15.Location = new System.Drawing.Point(3, 3);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(398, 24);
            this.labelControl15.TabIndex = 17;
            this.labelControl15.Text = "This feature allows you to sort the order detail lines on ONE field from the list" +
                " below.";
            // 
            // labelControl16
            // 
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl16.Location = new System.Drawing.Point(3, 50);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(398, 13);
            this.labelControl16.TabIndex = 16;
            this.labelControl16.Text = "Click \"Enable\" to select this feature.";
            // 
            // labelControl17
            // 
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl17.Location = new System.Drawing.Point(3, 72);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(398, 13);
            this.labelControl17.TabIndex = 15;
            this.labelControl17.Text = "Please review the documentation for information on restrictions in sorting.";
            // 
            // wizardPageCalcRate
            // 
            this.wizardPageCalcRate.Controls.Add(this.rgTypeCalcRate);
            this.wizardPageCalcRate.Controls.Add(this.labelControl22);
            this.wizardPageCalcRate.Controls.Add(this.comboMultiplyBy);
            this.wizardPageCalcRate.Controls.Add(this.labelControl23);
            this.wizardPageCalcRate.Controls.Add(this.comboCalcRate);
            this.wizardPageCalcRate.Controls.Add(this.labelControl19);
            this.wizardPageCalcRate.Controls.Add(this.labelControl20);
            this.wizardPageCalcRate.Controls.Add(this.labelControl21);
            this.wizardPageCalcRate.Name = "wizardPageCalcRate";
            this.wizardPageCalcRate.Size = new System.Drawing.Size(404, 364);
            this.wizardPageCalcRate.Tag = "loop";
            this.wizardPageCalcRate.Text = "Calculated Rate";
            this.wizardPageCalcRate.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.wizardPageCalcRate_PageValidating);
            // 
            // rgTypeCalcRate
            // 
            this.rgTypeCalcRate.Location = new System.Drawing.Point(3, 160);
            this.rgTypeCalcRate.Name = "rgTypeCalcRate";
            this.rgTypeCalcRate.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Multiply", "Multiply"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Normal", "Normal")});
            this.rgTypeCalcRate.Size = new System.Drawing.Size(326, 41);
            toolTipTitleItem9.Text = "Calculated Rate Types";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "\"Multiply\" will calculate the rate based on the original rate and the value in an" +
                "other custom field.\r\n\r\n\"Normal\" means that the rate will not be altered.";
            superToolTip7.Items.Add(toolTipTitleItem9);
            superToolTip7.Items.Add(toolTipItem7);
            this.rgTypeCalcRate.SuperTip = superToolTip7;
            this.rgTypeCalcRate.TabIndex = 25;
            this.rgTypeCalcRate.SelectedIndexChanged += new System.EventHandler(this.rgTypeCalcRate_SelectedIndexChanged);
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(12, 210);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(51, 13);
            this.labelControl22.TabIndex = 24;
            this.labelControl22.Text = "Multiply by";
            // 
            // comboMultiplyBy
            // 
            this.comboMultiplyBy.Location = new System.Drawing.Point(106, 207);
            this.comboMultiplyBy.Name = "comboMultiplyBy";
            this.comboMultiplyBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboMultiplyBy.Size = new System.Drawing.Size(208, 20);
            this.comboMultiplyBy.TabIndex = 23;
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(12, 238);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(62, 13);
            this.labelControl23.TabIndex = 22;
            this.labelControl23.Text = "Original Rate";
            // 
            // comboCalcRate
            // 
            this.comboCalcRate.Location = new System.Drawing.Point(106, 235);
            this.comboCalcRate.Name = "comboCalcRate";
            this.comboCalcRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboCalcRate.Size = new System.Drawing.Size(208, 20);
            this.comboCalcRate.TabIndex = 21;
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.labelControl19.Appearance.Options.UseFont = true;
            this.labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl19.Location = new System.Drawing.Point(3, 3);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(398, 36);
            this.labelControl19.TabIndex = 20;
            this.labelControl19.Text = "The normal calculation in QuickBooks is \"quantity x rate = amount\". You can expan" +
                "d this to have a \"calculated rate\" based on the original rate and another custo" +
                "m field.";
            // 
            // labelControl20
            // 
            this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl20.Location = new System.Drawing.Point(3, 57);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(398, 13);
            this.labelControl20.TabIndex = 19;
            this.labelControl20.Text = "\"Normal\" is the standard QuickBooks calculation.";
            // 
            // labelControl21
            // 
            this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl21.Location = new System.Drawing.Point(3, 95);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(398, 39);
            this.labelControl21.TabIndex = 18;
            this.labelControl21.Text = "\"Multiply\" will multiply the original rate column by a custom field, such as weig" +
                "ht. Two custom fields are needed; the value to multiply with and a field to hold" +
                " the original rate.";
            // 
            // wizardPageCalcQty
            // 
            this.wizardPageCalcQty.Controls.Add(this.rgTypeCalcQty);
            this.wizardPageCalcQty.Controls.Add(this.panelVolume);
            this.wizardPageCalcQty.Controls.Add(this.panelDifference);
            this.wizardPageCalcQty.Controls.Add(this.labelControl27);
            this.wizardPageCalcQty.Controls.Add(this.labelControl24);
            this.wizardPageCalcQty.Controls.Add(this.labelControl25);
            this.wizardPageCalcQty.Controls.Add(this.labelControl26);
            this.wizardPageCalcQty.Name = "wizardPageCalcQty";
            this.wizardPageCalcQty.Size = new System.Drawing.Size(404, 364);
            this.wizardPageCalcQty.Tag = "loop";
            this.wizardPageCalcQty.Text = "Calculated Quantity";
            this.wizardPageCalcQty.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.wizardPageCalcQty_PageValidating);
            // 
            // rgTypeCalcQty
            // 
            this.rgTypeCalcQty.Location = new System.Drawing.Point(2, 139);
            this.rgTypeCalcQty.Name = "rgTypeCalcQty";
            this.rgTypeCalcQty.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Diff", "Difference"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Volume", "Volume"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Normal", "Normal")});
            this.rgTypeCalcQty.Size = new System.Drawing.Size(326, 41);
            toolTipTitleItem10.Text = "Calculated Quantity Types";
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "\"Difference\" will calculate the quantity based on the difference of the \"Start\" " +
                "and \"End\" custom fields.\r\n\r\n\"None\" means that no quantity calculation will" +
                " occur.";
            superToolTip8.Items.Add(toolTipTitleItem10);
            superToolTip8.Items.Add(toolTipItem8);
            this.rgTypeCalcQty.SuperTip = superToolTip8;
            this.rgTypeCalcQty.TabIndex = 4;
            this.rgTypeCalcQty.SelectedIndexChanged += new System.EventHandler(this.rgTypeCalcQty_SelectedIndexChanged);
            // 
            // panelVolume
            // 
            this.panelVolume.Controls.Add(this.txtRoundPref);
            this.panelVolume.Controls.Add(this.labelControl28);
            this.panelVolume.Controls.Add(this.txtFactor);
            this.panelVolume.Controls.Add(this.labelControl29);
            this.panelVolume.Controls.Add(this.comboRounding);
            this.panelVolume.Controls.Add(this.labelControl30);
            this.panelVolume.Controls.Add(this.comboWidth);
            this.panelVolume.Controls.Add(this.labelControl31);
            this.panelVolume.Controls.Add(this.comboHeight);
            this.panelVolume.Controls.Add(this.comboLength);
            this.panelVolume.Controls.Add(this.labelControl32);
            this.panelVolume.Controls.Add(this.labelControl33);
            this.panelVolume.Location = new System.Drawing.Point(42, 186);
            this.panelVolume.Name = "panelVolume";
            this.panelVolume.Size = new System.Drawing.Size(313, 169);
            this.panelVolume.TabIndex = 6;
            // 
            // txtRoundPref
            // 
            this.txtRoundPref.Location = new System.Drawing.Point(71, 117);
            this.txtRoundPref.Name = "txtRoundPref";
            this.txtRoundPref.Properties.MaxLength = 2;
            this.txtRoundPref.Size = new System.Drawing.Size(41, 20);
            toolTipTitleItem11.Text = "Rounding Preference";
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = resources.GetString("toolTipItem9.Text");
            superToolTip9.Items.Add(toolTipTitleItem11);
            superToolTip9.Items.Add(toolTipItem9);
            this.txtRoundPref.SuperTip = superToolTip9;
            this.txtRoundPref.TabIndex = 9;
            this.txtRoundPref.InvalidValue += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.txtRoundPref_InvalidValue);
            this.txtRoundPref.Validating += new System.ComponentModel.CancelEventHandler(this.txtRoundPref_Validating);
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(10, 120);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(20, 13);
            this.labelControl28.TabIndex = 8;
            this.labelControl28.Text = "Pref";
            // 
            // txtFactor
            // 
            this.txtFactor.Location = new System.Drawing.Point(70, 145);
            this.txtFactor.Name = "txtFactor";
            this.txtFactor.Properties.Mask.EditMask = "n5";
            this.txtFactor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtFactor.Size = new System.Drawing.Size(137, 20);
            toolTipTitleItem12.Text = "Volume Factor";
            toolTipItem10.LeftIndent = 6;
            toolTipItem10.Text = resources.GetString("toolTipItem10.Text");
            superToolTip10.Items.Add(toolTipTitleItem12);
            superToolTip10.Items.Add(toolTipItem10);
            this.txtFactor.SuperTip = superToolTip10;
            this.txtFactor.TabIndex = 11;
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(11, 148);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(31, 13);
            this.labelControl29.TabIndex = 10;
            this.labelControl29.Text = "Factor";
            // 
            // comboRounding
            // 
            this.comboRounding.Location = new System.Drawing.Point(69, 89);
            this.comboRounding.Name = "comboRounding";
            this.comboRounding.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboRounding.Size = new System.Drawing.Size(218, 20);
            toolTipTitleItem13.Text = "Rounding";
            toolTipItem11.LeftIndent = 6;
            toolTipItem11.Text = resources.GetString("toolTipItem11.Text");
            superToolTip11.Items.Add(toolTipTitleItem13);
            superToolTip11.Items.Add(toolTipItem11);
            this.comboRounding.SuperTip = superToolTip11;
            this.comboRounding.TabIndex = 7;
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(10, 92);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(45, 13);
            this.labelControl30.TabIndex = 6;
            this.labelControl30.Text = "Rounding";
            // 
            // comboWidth
            // 
            this.comboWidth.Location = new System.Drawing.Point(70, 61);
            this.comboWidth.Name = "comboWidth";
            this.comboWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboWidth.Size = new System.Drawing.Size(218, 20);
            this.comboWidth.TabIndex = 5;
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(11, 64);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(28, 13);
            this.labelControl31.TabIndex = 4;
            this.labelControl31.Text = "Width";
            // 
            // comboHeight
            // 
            this.comboHeight.Location = new System.Drawing.Point(69, 5);
            this.comboHeight.Name = "comboHeight";
            this.comboHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboHeight.Size = new System.Drawing.Size(218, 20);
            this.comboHeight.TabIndex = 1;
            // 
            // comboLength
            // 
            this.comboLength.Location = new System.Drawing.Point(69, 33);
            this.comboLength.Name = "comboLength";
            this.comboLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboLength.Size = new System.Drawing.Size(218, 20);
            this.comboLength.TabIndex = 3;
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(10, 36);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(33, 13);
            this.labelControl32.TabIndex = 2;
            this.labelControl32.Text = "Length";
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(10, 8);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(31, 13);
            this.labelControl33.TabIndex = 0;
            this.labelControl33.Text = "Height";
            // 
            // panelDifference
            // 
            this.panelDifference.Controls.Add(this.comboStart);
            this.panelDifference.Controls.Add(this.comboEnd);
            this.panelDifference.Controls.Add(this.labelControl34);
            this.panelDifference.Controls.Add(this.labelControl35);
            this.panelDifference.Location = new System.Drawing.Point(3, 202);
            this.panelDifference.Name = "panelDifference";
            this.panelDifference.Size = new System.Drawing.Size(320, 83);
            this.panelDifference.TabIndex = 5;
            // 
            // comboStart
            // 
            this.comboStart.Location = new System.Drawing.Point(71, 5);
            this.comboStart.Name = "comboStart";
            this.comboStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboStart.Size = new System.Drawing.Size(218, 20);
            this.comboStart.TabIndex = 1;
            this.comboStart.ToolTip = "Select the starting field for the Difference calculation";
            // 
            // comboEnd
            // 
            this.comboEnd.Location = new System.Drawing.Point(71, 33);
            this.comboEnd.Name = "comboEnd";
            this.comboEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboEnd.Size = new System.Drawing.Size(218, 20);
            this.comboEnd.TabIndex = 3;
            this.comboEnd.ToolTip = "Select the ending field for the Difference calculation";
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(12, 8);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(24, 13);
            this.labelControl34.TabIndex = 0;
            this.labelControl34.Text = "Start";
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(12, 36);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(18, 13);
            this.labelControl35.TabIndex = 2;
            this.labelControl35.Text = "End";
            // 
            // labelControl27
            // 
            this.labelControl27.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl27.Location = new System.Drawing.Point(0, 117);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(398, 13);
            this.labelControl27.TabIndex = 3;
            this.labelControl27.Text = "\"Volume\" will multiply three custom columns for the quantity.";
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.labelControl24.Appearance.Options.UseFont = true;
            this.labelControl24.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl24.Location = new System.Drawing.Point(3, 3);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(398, 24);
            this.labelControl24.TabIndex = 0;
            this.labelControl24.Text = "The normal calculation in QuickBooks is \"quantity x rate = amount\". You can expan" +
                "d this to have a \"calculated quantity\".";
            // 
            // labelControl25
            // 
            this.labelControl25.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl25.Location = new System.Drawing.Point(3, 57);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(398, 13);
            this.labelControl25.TabIndex = 1;
            this.labelControl25.Text = "\"Normal\" is the standard QuickBooks calculation.";
            // 
            // labelControl26
            // 
            this.labelControl26.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl26.Location = new System.Drawing.Point(0, 79);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(398, 13);
            this.labelControl26.TabIndex = 2;
            this.labelControl26.Text = "\"Difference\" will subtract one custom column from another for the quantity.";
            // 
            // wizardPageDefault
            // 
            this.wizardPageDefault.Controls.Add(this.comboDefaultDate);
            this.wizardPageDefault.Controls.Add(this.comboOrderType);
            this.wizardPageDefault.Controls.Add(this.labelControl40);
            this.wizardPageDefault.Controls.Add(this.labelControl39);
            this.wizardPageDefault.Controls.Add(this.labelControl36);
            this.wizardPageDefault.Controls.Add(this.labelControl37);
            this.wizardPageDefault.Name = "wizardPageDefault";
            this.wizardPageDefault.Size = new System.Drawing.Size(404, 364);
            this.wizardPageDefault.Text = "Order Processing";
            // 
            // comboDefaultDate
            // 
            this.comboDefaultDate.Location = new System.Drawing.Point(126, 109);
            this.comboDefaultDate.Name = "comboDefaultDate";
            this.comboDefaultDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboDefaultDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboDefaultDate.Size = new System.Drawing.Size(247, 20);
            toolTipTitleItem14.Text = "Default Date";
            toolTipItem12.LeftIndent = 6;
            toolTipItem12.Text = resources.GetString("toolTipItem12.Text");
            superToolTip12.Items.Add(toolTipTitleItem14);
            superToolTip12.Items.Add(toolTipItem12);
            this.comboDefaultDate.SuperTip = superToolTip12;
            this.comboDefaultDate.TabIndex = 21;
            // 
            // comboOrderType
            // 
            this.comboOrderType.Location = new System.Drawing.Point(126, 80);
            this.comboOrderType.Name = "comboOrderType";
            this.comboOrderType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboOrderType.Properties.Items.AddRange(new object[] {
            "Invoice",
            "Sales Order",
            "Estimate",
            "Credit Memo"});
            this.comboOrderType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboOrderType.Size = new System.Drawing.Size(247, 20);
            toolTipTitleItem15.Text = "Default Order Type";
            toolTipItem13.LeftIndent = 6;
            toolTipItem13.Text = "You can process any type of order (sales order, estimate or invoice). Choose the" +
                " type that you most often will be using.";
            superToolTip13.Items.Add(toolTipTitleItem15);
            superToolTip13.Items.Add(toolTipItem13);
            this.comboOrderType.SuperTip = superToolTip13;
            this.comboOrderType.TabIndex = 20;
            // 
            // labelControl40
            // 
            this.labelControl40.Location = new System.Drawing.Point(6, 112);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(61, 13);
            this.labelControl40.TabIndex = 19;
            this.labelControl40.Text = "Default Date";
            // 
            // labelControl39
            // 
            this.labelControl39.Location = new System.Drawing.Point(6, 83);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(93, 13);
            this.labelControl39.TabIndex = 18;
            this.labelControl39.Text = "Default Order Type";
            // 
            // labelControl36
            // 
            this.labelControl36.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.labelControl36.Appearance.Options.UseFont = true;
            this.labelControl36.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl36.Location = new System.Drawing.Point(3, 3);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(398, 12);
            this.labelControl36.TabIndex = 17;
            this.labelControl36.Text = "Select the default values for these questions when you process orders.";
            // 
            // labelControl37
            // 
            this.labelControl37.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl37.Location = new System.Drawing.Point(6, 41);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(398, 26);
            this.labelControl37.TabIndex = 16;
            this.labelControl37.Text = "Choose the values that you most often use - you can change these any time you pro" +
                "cess orders";
            // 
            // wizardPageInventory
            // 
            this.wizardPageInventory.Controls.Add(this.chkGroup);
            this.wizardPageInventory.Controls.Add(this.labelControl38);
            this.wizardPageInventory.Controls.Add(this.chkOther);
            this.wizardPageInventory.Controls.Add(this.chkService);
            this.wizardPageInventory.Controls.Add(this.chkNonInventory);
            this.wizardPageInventory.Controls.Add(this.chkAssembly);
            this.wizardPageInventory.Controls.Add(this.chkInventory);
            this.wizardPageInventory.Controls.Add(this.labelControl43);
            this.wizardPageInventory.Controls.Add(this.labelControl45);
            this.wizardPageInventory.Name = "wizardPageInventory";
            this.wizardPageInventory.Size = new System.Drawing.Size(404, 364);
            this.wizardPageInventory.Text = "Order Processing (cont.)";
            // 
            // chkGroup
            // 
            this.chkGroup.Location = new System.Drawing.Point(3, 299);
            this.chkGroup.Name = "chkGroup";
            this.chkGroup.Properties.Caption = "Count Groups as whole";
            this.chkGroup.Size = new System.Drawing.Size(241, 18);
            toolTipTitleItem16.Text = "Count Groups as whole";
            toolTipItem14.LeftIndent = 6;
            toolTipItem14.Text = resources.GetString("toolTipItem14.Text");
            toolTipTitleItem17.LeftIndent = 6;
            toolTipTitleItem17.Text = "This applies to \"Total Quantity\" only";
            superToolTip14.Items.Add(toolTipTitleItem16);
            superToolTip14.Items.Add(toolTipItem14);
            superToolTip14.Items.Add(toolTipTitleItem17);
            this.chkGroup.SuperTip = superToolTip14;
            this.chkGroup.TabIndex = 38;
            // 
            // labelControl38
            // 
            this.labelControl38.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl38.Location = new System.Drawing.Point(3, 213);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(398, 26);
            this.labelControl38.TabIndex = 37;
            this.labelControl38.Text = "When totalling or calculating information in order details, only the items check" +
                "ed above will be processed. Those not checked, or not listed here, will be ignor" +
                "ed.";
            // 
            // chkOther
            // 
            this.chkOther.Location = new System.Drawing.Point(3, 173);
            this.chkOther.Name = "chkOther";
            this.chkOther.Properties.Caption = "Include Other Charge Items";
            this.chkOther.Size = new System.Drawing.Size(241, 18);
            this.chkOther.TabIndex = 36;
            // 
            // chkService
            // 
            this.chkService.Location = new System.Drawing.Point(3, 146);
            this.chkService.Name = "chkService";
            this.chkService.Properties.Caption = "Include Service Items";
            this.chkService.Size = new System.Drawing.Size(241, 18);
            this.chkService.TabIndex = 35;
            // 
            // chkNonInventory
            // 
            this.chkNonInventory.Location = new System.Drawing.Point(3, 119);
            this.chkNonInventory.Name = "chkNonInventory";
            this.chkNonInventory.Properties.Caption = "Include Non-Inventory Items";
            this.chkNonInventory.Size = new System.Drawing.Size(241, 18);
            this.chkNonInventory.TabIndex = 34;
            // 
            // chkAssembly
            // 
            this.chkAssembly.Location = new System.Drawing.Point(3, 92);
            this.chkAssembly.Name = "chkAssembly";
            this.chkAssembly.Properties.Caption = "Include Inventory Assembly Items";
            this.chkAssembly.Size = new System.Drawing.Size(241, 18);
            this.chkAssembly.TabIndex = 33;
            // 
            // chkInventory
            // 
            this.chkInventory.Location = new System.Drawing.Point(3, 65);
            this.chkInventory.Name = "chkInventory";
            this.chkInventory.Properties.Caption = "Include Inventory Part Items";
            this.chkInventory.Size = new System.Drawing.Size(241, 18);
            this.chkInventory.TabIndex = 32;
            // 
            // labelControl43
            // 
            this.labelControl43.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.labelControl43.Appearance.Options.UseFont = true;
            this.labelControl43.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl43.Location = new System.Drawing.Point(3, 3);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(398, 12);
            this.labelControl43.TabIndex = 29;
            this.labelControl43.Text = "These settings affect how orders are processed.";
            // 
            // labelControl45
            // 
            this.labelControl45.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl45.Location = new System.Drawing.Point(3, 25);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(398, 26);
            this.labelControl45.TabIndex = 27;
            this.labelControl45.Text = "Select the Item Types that you want to process if you are going to use one of the" +
                " total or calculation features.";
            // 
            // wizardPagePrinting
            // 
            this.wizardPagePrinting.Controls.Add(this.chkPrintSalesTax);
            this.wizardPagePrinting.Controls.Add(this.chkPrint);
            this.wizardPagePrinting.Controls.Add(this.labelControl46);
            this.wizardPagePrinting.Controls.Add(this.labelControl42);
            this.wizardPagePrinting.Controls.Add(this.labelControl44);
            this.wizardPagePrinting.Name = "wizardPagePrinting";
            this.wizardPagePrinting.Size = new System.Drawing.Size(404, 364);
            this.wizardPagePrinting.Tag = "loop";
            this.wizardPagePrinting.Text = "Printing";
            // 
            // chkPrintSalesTax
            // 
            this.chkPrintSalesTax.Location = new System.Drawing.Point(25, 174);
            this.chkPrintSalesTax.Name = "chkPrintSalesTax";
            this.chkPrintSalesTax.Properties.Caption = "Sales Tax as Line";
            this.chkPrintSalesTax.Size = new System.Drawing.Size(157, 18);
            toolTipTitleItem18.Text = "Sales Tax as Line";
            toolTipItem15.LeftIndent = 6;
            toolTipItem15.Text = "If you print a form with ZalteVia, if you check this box then the sales tax wi" +
                "ll be added as another detail line in the form. This preference sets the default" +
                " value to the check box.";
            superToolTip15.Items.Add(toolTipTitleItem18);
            superToolTip15.Items.Add(toolTipItem15);
            this.chkPrintSalesTax.SuperTip = superToolTip15;
            this.chkPrintSalesTax.TabIndex = 16;
            // 
            // chkPrint
            // 
            this.chkPrint.Location = new System.Drawing.Point(25, 149);
            this.chkPrint.Name = "chkPrint";
            this.chkPrint.Properties.Caption = "Print Forms";
            this.chkPrint.Size = new System.Drawing.Size(128, 18);
            toolTipTitleItem19.Text = "Print Forms";
            toolTipItem16.LeftIndent = 6;
            toolTipItem16.Text = "You can print forms directly from ZalteVia if you have set up a form template." +
                " This preference sets the default answer for the \"Print Forms\" check box on the" +
                " Print tab.";
            superToolTip16.Items.Add(toolTipTitleItem19);
            superToolTip16.Items.Add(toolTipItem16);
            this.chkPrint.SuperTip = superToolTip16;
            this.chkPrint.TabIndex = 15;
            // 
            // labelControl46
            // 
            this.labelControl46.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl46.Location = new System.Drawing.Point(3, 88);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(398, 26);
            this.labelControl46.TabIndex = 14;
            this.labelControl46.Text = "You always have the option to print with ZalteVia, on the \"print\" tab. The pref" +
                "erences below set the default values for the program.";
            // 
            // labelControl42
            // 
            this.labelControl42.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.labelControl42.Appearance.Options.UseFont = true;
            this.labelControl42.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl42.Location = new System.Drawing.Point(3, 3);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(398, 12);
            this.labelControl42.TabIndex = 13;
            this.labelControl42.Text = "You have the option of printing forms from ZalteVia";
            // 
            // labelControl44
            // 
            this.labelControl44.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl44.Location = new System.Drawing.Point(3, 40);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(398, 26);
            this.labelControl44.TabIndex = 12;
            this.labelControl44.Text = "Forms are printed with templates you design in our application, which differ fro" +
                "m the templates in QuickBooks.";
            // 
            // wizardPageColumnTotals
            // 
            this.wizardPageColumnTotals.Controls.Add(this.chkSubtotal4);
            this.wizardPageColumnTotals.Controls.Add(this.chkSubtotal3);
            this.wizardPageColumnTotals.Controls.Add(this.chkSubtotal2);
            this.wizardPageColumnTotals.Controls.Add(this.chkSubtotal1);
            this.wizardPageColumnTotals.Controls.Add(this.chkSubtotal0);
            this.wizardPageColumnTotals.Controls.Add(this.labelControl55);
            this.wizardPageColumnTotals.Controls.Add(this.comboTotal004);
            this.wizardPageColumnTotals.Controls.Add(this.comboCol004);
            this.wizardPageColumnTotals.Controls.Add(this.chkTotal004);
            this.wizardPageColumnTotals.Controls.Add(this.comboTotal003);
            this.wizardPageColumnTotals.Controls.Add(this.comboCol003);
            this.wizardPageColumnTotals.Controls.Add(this.chkTotal003);
            this.wizardPageColumnTotals.Controls.Add(this.comboTotal002);
            this.wizardPageColumnTotals.Controls.Add(this.comboCol002);
            this.wizardPageColumnTotals.Controls.Add(this.chkTotal002);
            this.wizardPageColumnTotals.Controls.Add(this.comboTotal001);
            this.wizardPageColumnTotals.Controls.Add(this.comboCol001);
            this.wizardPageColumnTotals.Controls.Add(this.chkTotal001);
            this.wizardPageColumnTotals.Controls.Add(this.comboTotal000);
            this.wizardPageColumnTotals.Controls.Add(this.comboCol000);
            this.wizardPageColumnTotals.Controls.Add(this.chkTotal000);
            this.wizardPageColumnTotals.Controls.Add(this.labelControl54);
            this.wizardPageColumnTotals.Controls.Add(this.labelControl53);
            this.wizardPageColumnTotals.Controls.Add(this.labelControl52);
            this.wizardPageColumnTotals.Controls.Add(this.labelControl51);
            this.wizardPageColumnTotals.Controls.Add(this.labelControl50);
            this.wizardPageColumnTotals.Controls.Add(this.labelControl49);
            this.wizardPageColumnTotals.Controls.Add(this.labelControl47);
            this.wizardPageColumnTotals.Controls.Add(this.labelControl48);
            this.wizardPageColumnTotals.Name = "wizardPageColumnTotals";
            this.wizardPageColumnTotals.Size = new System.Drawing.Size(404, 364);
            this.wizardPageColumnTotals.Tag = "loop";
            this.wizardPageColumnTotals.Text = "Custom Column Totals";
            this.wizardPageColumnTotals.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.wizardPageColumnTotals_PageValidating);
            // 
            // chkSubtotal4
            // 
            this.chkSubtotal4.Enabled = false;
            this.chkSubtotal4.Location = new System.Drawing.Point(342, 315);
            this.chkSubtotal4.Name = "chkSubtotal4";
            this.chkSubtotal4.Properties.Caption = "";
            this.chkSubtotal4.Size = new System.Drawing.Size(21, 18);
            this.chkSubtotal4.TabIndex = 43;
            this.chkSubtotal4.ToolTip = "Calculate Subtotals for this column";
            // 
            // chkSubtotal3
            // 
            this.chkSubtotal3.Enabled = false;
            this.chkSubtotal3.Location = new System.Drawing.Point(342, 287);
            this.chkSubtotal3.Name = "chkSubtotal3";
            this.chkSubtotal3.Properties.Caption = "";
            this.chkSubtotal3.Size = new System.Drawing.Size(21, 18);
            this.chkSubtotal3.TabIndex = 42;
            this.chkSubtotal3.ToolTip = "Calculate Subtotals for this column";
            // 
            // chkSubtotal2
            // 
            this.chkSubtotal2.Enabled = false;
            this.chkSubtotal2.Location = new System.Drawing.Point(342, 259);
            this.chkSubtotal2.Name = "chkSubtotal2";
            this.chkSubtotal2.Properties.Caption = "";
            this.chkSubtotal2.Size = new System.Drawing.Size(21, 18);
            this.chkSubtotal2.TabIndex = 41;
            this.chkSubtotal2.ToolTip = "Calculate Subtotals for this column";
            // 
            // chkSubtotal1
            // 
            this.chkSubtotal1.Enabled = false;
            this.chkSubtotal1.Location = new System.Drawing.Point(342, 231);
            this.chkSubtotal1.Name = "chkSubtotal1";
            this.chkSubtotal1.Properties.Caption = "";
            this.chkSubtotal1.Size = new System.Drawing.Size(21, 18);
            this.chkSubtotal1.TabIndex = 40;
            this.chkSubtotal1.ToolTip = "Calculate Subtotals for this column";
            // 
            // chkSubtotal0
            // 
            this.chkSubtotal0.Enabled = false;
            this.chkSubtotal0.Location = new System.Drawing.Point(342, 203);
            this.chkSubtotal0.Name = "chkSubtotal0";
            this.chkSubtotal0.Properties.Caption = "";
            this.chkSubtotal0.Size = new System.Drawing.Size(21, 18);
            this.chkSubtotal0.TabIndex = 39;
            this.chkSubtotal0.ToolTip = "Calculate Subtotals for this column";
            // 
            // labelControl55
            // 
            this.labelControl55.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.labelControl55.Appearance.Options.UseFont = true;
            this.labelControl55.Location = new System.Drawing.Point(344, 183);
            this.labelControl55.Name = "labelControl55";
            this.labelControl55.Size = new System.Drawing.Size(41, 12);
            this.labelControl55.TabIndex = 38;
            this.labelControl55.Text = "Subtotal";
            // 
            // comboTotal004
            // 
            this.comboTotal004.Enabled = false;
            this.comboTotal004.Location = new System.Drawing.Point(190, 315);
            this.comboTotal004.Name = "comboTotal004";
            this.comboTotal004.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboTotal004.Size = new System.Drawing.Size(139, 20);
            this.comboTotal004.TabIndex = 37;
            // 
            // comboCol004
            // 
            this.comboCol004.Enabled = false;
            this.comboCol004.Location = new System.Drawing.Point(28, 315);
            this.comboCol004.Name = "comboCol004";
            this.comboCol004.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboCol004.Size = new System.Drawing.Size(139, 20);
            this.comboCol004.TabIndex = 36;
            // 
            // chkTotal004
            // 
            this.chkTotal004.Location = new System.Drawing.Point(1, 315);
            this.chkTotal004.Name = "chkTotal004";
            this.chkTotal004.Properties.Caption = "";
            this.chkTotal004.Size = new System.Drawing.Size(21, 18);
            this.chkTotal004.TabIndex = 35;
            this.chkTotal004.CheckedChanged += new System.EventHandler(this.chkTotal004_CheckedChanged);
            // 
            // comboTotal003
            // 
            this.comboTotal003.Enabled = false;
            this.comboTotal003.Location = new System.Drawing.Point(190, 287);
            this.comboTotal003.Name = "comboTotal003";
            this.comboTotal003.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboTotal003.Size = new System.Drawing.Size(139, 20);
            this.comboTotal003.TabIndex = 34;
            // 
            // comboCol003
            // 
            this.comboCol003.Enabled = false;
            this.comboCol003.Location = new System.Drawing.Point(28, 287);
            this.comboCol003.Name = "comboCol003";
            this.comboCol003.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboCol003.Size = new System.Drawing.Size(139, 20);
            this.comboCol003.TabIndex = 33;
            // 
            // chkTotal003
            // 
            this.chkTotal003.Location = new System.Drawing.Point(1, 287);
            this.chkTotal003.Name = "chkTotal003";
            this.chkTotal003.Properties.Caption = "";
            this.chkTotal003.Size = new System.Drawing.Size(21, 18);
            this.chkTotal003.TabIndex = 32;
            this.chkTotal003.CheckedChanged += new System.EventHandler(this.chkTotal003_CheckedChanged);
            // 
            // comboTotal002
            // 
            this.comboTotal002.Enabled = false;
            this.comboTotal002.Location = new System.Drawing.Point(190, 259);
            this.comboTotal002.Name = "comboTotal002";
            this.comboTotal002.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboTotal002.Size = new System.Drawing.Size(139, 20);
            this.comboTotal002.TabIndex = 31;
            // 
            // comboCol002
            // 
            this.comboCol002.Enabled = false;
            this.comboCol002.Location = new System.Drawing.Point(28, 259);
            this.comboCol002.Name = "comboCol002";
            this.comboCol002.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboCol002.Size = new System.Drawing.Size(139, 20);
            this.comboCol002.TabIndex = 30;
            // 
            // chkTotal002
            // 
            this.chkTotal002.Location = new System.Drawing.Point(1, 259);
            this.chkTotal002.Name = "chkTotal002";
            this.chkTotal002.Properties.Caption = "";
            this.chkTotal002.Size = new System.Drawing.Size(21, 18);
            this.chkTotal002.TabIndex = 29;
            this.chkTotal002.CheckedChanged += new System.EventHandler(this.chkTotal002_CheckedChanged);
            // 
            // comboTotal001
            // 
            this.comboTotal001.Enabled = false;
            this.comboTotal001.Location = new System.Drawing.Point(190, 231);
            this.comboTotal001.Name = "comboTotal001";
            this.comboTotal001.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboTotal001.Size = new System.Drawing.Size(139, 20);
            this.comboTotal001.TabIndex = 28;
            // 
            // comboCol001
            // 
            this.comboCol001.Enabled = false;
            this.comboCol001.Location = new System.Drawing.Point(28, 231);
            this.comboCol001.Name = "comboCol001";
            this.comboCol001.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboCol001.Size = new System.Drawing.Size(139, 20);
            this.comboCol001.TabIndex = 27;
            // 
            // chkTotal001
            // 
            this.chkTotal001.Location = new System.Drawing.Point(1, 231);
            this.chkTotal001.Name = "chkTotal001";
            this.chkTotal001.Properties.Caption = "";
            this.chkTotal001.Size = new System.Drawing.Size(21, 18);
            this.chkTotal001.TabIndex = 26;
            this.chkTotal001.CheckedChanged += new System.EventHandler(this.chkTotal001_CheckedChanged);
            // 
            // comboTotal000
            // 
            this.comboTotal000.Enabled = false;
            this.comboTotal000.Location = new System.Drawing.Point(190, 203);
            this.comboTotal000.Name = "comboTotal000";
            this.comboTotal000.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboTotal000.Size = new System.Drawing.Size(139, 20);
            this.comboTotal000.TabIndex = 25;
            // 
            // comboCol000
            // 
            this.comboCol000.Enabled = false;
            this.comboCol000.Location = new System.Drawing.Point(28, 203);
            this.comboCol000.Name = "comboCol000";
            this.comboCol000.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboCol000.Size = new System.Drawing.Size(139, 20);
            this.comboCol000.TabIndex = 24;
            // 
            // chkTotal000
            // 
            this.chkTotal000.Location = new System.Drawing.Point(1, 203);
            this.chkTotal000.Name = "chkTotal000";
            this.chkTotal000.Properties.Caption = "";
            this.chkTotal000.Size = new System.Drawing.Size(21, 18);
            this.chkTotal000.TabIndex = 23;
            this.chkTotal000.CheckedChanged += new System.EventHandler(this.chktotal000_CheckedChanged);
            // 
            // labelControl54
            // 
            this.labelControl54.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl54.Location = new System.Drawing.Point(28, 63);
            this.labelControl54.Name = "labelControl54";
            this.labelControl54.Size = new System.Drawing.Size(373, 13);
            this.labelControl54.TabIndex = 22;
            this.labelControl54.Text = "1) Put a check in the box next to an empty line below";
            // 
            // labelControl53
            // 
            this.labelControl53.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.labelControl53.Appearance.Options.UseFont = true;
            this.labelControl53.Location = new System.Drawing.Point(190, 183);
            this.labelControl53.Name = "labelControl53";
            this.labelControl53.Size = new System.Drawing.Size(26, 12);
            this.labelControl53.TabIndex = 21;
            this.labelControl53.Text = "Total";
            // 
            // labelControl52
            // 
            this.labelControl52.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.labelControl52.Appearance.Options.UseFont = true;
            this.labelControl52.Location = new System.Drawing.Point(28, 183);
            this.labelControl52.Name = "labelControl52";
            this.labelControl52.Size = new System.Drawing.Size(37, 12);
            this.labelControl52.TabIndex = 20;
            this.labelControl52.Text = "Column";
            // 
            // labelControl51
            // 
            this.labelControl51.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl51.Location = new System.Drawing.Point(28, 129);
            this.labelControl51.Name = "labelControl51";
            this.labelControl51.Size = new System.Drawing.Size(373, 13);
            this.labelControl51.TabIndex = 19;
            this.labelControl51.Text = "4) Modify your order template to add the column and total fields";
            // 
            // labelControl50
            // 
            this.labelControl50.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl50.Location = new System.Drawing.Point(28, 107);
            this.labelControl50.Name = "labelControl50";
            this.labelControl50.Size = new System.Drawing.Size(373, 13);
            this.labelControl50.TabIndex = 18;
            this.labelControl50.Text = "3) Select a custom \"Total\" field for that column";
            // 
            // labelControl49
            // 
            this.labelControl49.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl49.Location = new System.Drawing.Point(28, 85);
            this.labelControl49.Name = "labelControl49";
            this.labelControl49.Size = new System.Drawing.Size(373, 13);
            this.labelControl49.TabIndex = 17;
            this.labelControl49.Text = "2) Select the custom \"Column\" to total";
            // 
            // labelControl47
            // 
            this.labelControl47.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.labelControl47.Appearance.Options.UseFont = true;
            this.labelControl47.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl47.Location = new System.Drawing.Point(3, 3);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new System.Drawing.Size(398, 12);
            this.labelControl47.TabIndex = 16;
            this.labelControl47.Text = "This feature allows you to create a total for any custom column in an order";
            // 
            // labelControl48
            // 
            this.labelControl48.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl48.Location = new System.Drawing.Point(3, 41);
            this.labelControl48.Name = "labelControl48";
            this.labelControl48.Size = new System.Drawing.Size(398, 13);
            this.labelControl48.TabIndex = 15;
            this.labelControl48.Text = "To total a custom column:";
            // 
            // wizardPageMenu
            // 
            this.wizardPageMenu.Controls.Add(this.labelControl58);
            this.wizardPageMenu.Controls.Add(this.labelControl57);
            this.wizardPageMenu.Controls.Add(this.rgSelectOption);
            this.wizardPageMenu.Controls.Add(this.labelControl56);
            this.wizardPageMenu.Name = "wizardPageMenu";
            this.wizardPageMenu.Size = new System.Drawing.Size(404, 364);
            this.wizardPageMenu.Text = "Processing Options";
            // 
            // labelControl58
            // 
            this.labelControl58.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl58.Location = new System.Drawing.Point(14, 41);
            this.labelControl58.Name = "labelControl58";
            this.labelControl58.Size = new System.Drawing.Size(320, 13);
            this.labelControl58.TabIndex = 13;
            this.labelControl58.Text = "\"All Options\" will show you all of the options.";
            // 
            // labelControl57
            // 
            this.labelControl57.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl57.Location = new System.Drawing.Point(14, 22);
            this.labelControl57.Name = "labelControl57";
            this.labelControl57.Size = new System.Drawing.Size(320, 13);
            this.labelControl57.TabIndex = 12;
            this.labelControl57.Text = "When you are done select \"FINISHED\" and click \"Next\".";
            // 
            // rgSelectOption
            // 
            this.rgSelectOption.Location = new System.Drawing.Point(24, 61);
            this.rgSelectOption.Name = "rgSelectOption";
            this.rgSelectOption.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Finished", "FINISHED"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("All", "All Options"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("TotalWeight", "Total Weight"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("TotalQuantity", "Total Quantity"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("CustomColCalc", "Custom Column Calculations"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("TotalCustom", "Total Custom Columns"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Sorting", "Sorting"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("CalculatedRate", "Calculated Rate"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("CalculatedQuantity", "Calculated Quantity"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("FormPrinting", "Form Printing")});
            this.rgSelectOption.Size = new System.Drawing.Size(274, 287);
            this.rgSelectOption.TabIndex = 11;
            // 
            // labelControl56
            // 
            this.labelControl56.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl56.Location = new System.Drawing.Point(14, 3);
            this.labelControl56.Name = "labelControl56";
            this.labelControl56.Size = new System.Drawing.Size(320, 13);
            this.labelControl56.TabIndex = 0;
            this.labelControl56.Text = "Select a Processing Option to review, then click \"Next\".";
            // 
            // wizardPageCustomColumns
            // 
            this.wizardPageCustomColumns.Controls.Add(this.labelControl72);
            this.wizardPageCustomColumns.Controls.Add(this.labelControl71);
            this.wizardPageCustomColumns.Controls.Add(this.labelControl70);
            this.wizardPageCustomColumns.Controls.Add(this.labelControl69);
            this.wizardPageCustomColumns.Controls.Add(this.labelControl68);
            this.wizardPageCustomColumns.Controls.Add(this.comboCalcType4);
            this.wizardPageCustomColumns.Controls.Add(this.comboCalcType3);
            this.wizardPageCustomColumns.Controls.Add(this.comboCalcType2);
            this.wizardPageCustomColumns.Controls.Add(this.comboCalcType1);
            this.wizardPageCustomColumns.Controls.Add(this.comboCalcType0);
            this.wizardPageCustomColumns.Controls.Add(this.labelControl59);
            this.wizardPageCustomColumns.Controls.Add(this.comboTarget4);
            this.wizardPageCustomColumns.Controls.Add(this.comboSource4);
            this.wizardPageCustomColumns.Controls.Add(this.chkColCal4);
            this.wizardPageCustomColumns.Controls.Add(this.comboTarget3);
            this.wizardPageCustomColumns.Controls.Add(this.comboSource3);
            this.wizardPageCustomColumns.Controls.Add(this.chkColCal3);
            this.wizardPageCustomColumns.Controls.Add(this.comboTarget2);
            this.wizardPageCustomColumns.Controls.Add(this.comboSource2);
            this.wizardPageCustomColumns.Controls.Add(this.chkColCal2);
            this.wizardPageCustomColumns.Controls.Add(this.comboTarget1);
            this.wizardPageCustomColumns.Controls.Add(this.comboSource1);
            this.wizardPageCustomColumns.Controls.Add(this.chkColCal1);
            this.wizardPageCustomColumns.Controls.Add(this.comboTarget0);
            this.wizardPageCustomColumns.Controls.Add(this.comboSource0);
            this.wizardPageCustomColumns.Controls.Add(this.chkColCal0);
            this.wizardPageCustomColumns.Controls.Add(this.labelControl60);
            this.wizardPageCustomColumns.Controls.Add(this.labelControl61);
            this.wizardPageCustomColumns.Controls.Add(this.labelControl62);
            this.wizardPageCustomColumns.Controls.Add(this.labelControl63);
            this.wizardPageCustomColumns.Controls.Add(this.labelControl64);
            this.wizardPageCustomColumns.Controls.Add(this.labelControl65);
            this.wizardPageCustomColumns.Controls.Add(this.labelControl66);
            this.wizardPageCustomColumns.Controls.Add(this.labelControl67);
            this.wizardPageCustomColumns.Name = "wizardPageCustomColumns";
            this.wizardPageCustomColumns.Size = new System.Drawing.Size(404, 364);
            this.wizardPageCustomColumns.Tag = "loop";
            this.wizardPageCustomColumns.Text = "Custom Column Calculations";
            this.wizardPageCustomColumns.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.wizardPageCustomColumns_PageValidating);
            // 
            // labelControl72
            // 
            this.labelControl72.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.labelControl72.Appearance.Options.UseFont = true;
            this.labelControl72.Location = new System.Drawing.Point(141, 248);
            this.labelControl72.Name = "labelControl72";
            this.labelControl72.Size = new System.Drawing.Size(64, 12);
            this.labelControl72.TabIndex = 77;
            this.labelControl72.Text = "X Quantity =";
            // 
            // labelControl71
            // 
            this.labelControl71.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.labelControl71.Appearance.Options.UseFont = true;
            this.labelControl71.Location = new System.Drawing.Point(141, 276);
            this.labelControl71.Name = "labelControl71";
            this.labelControl71.Size = new System.Drawing.Size(64, 12);
            this.labelControl71.TabIndex = 76;
            this.labelControl71.Text = "X Quantity =";
            // 
            // labelControl70
            // 
            this.labelControl70.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.labelControl70.Appearance.Options.UseFont = true;
            this.labelControl70.Location = new System.Drawing.Point(141, 304);
            this.labelControl70.Name = "labelControl70";
            this.labelControl70.Size = new System.Drawing.Size(64, 12);
            this.labelControl70.TabIndex = 75;
            this.labelControl70.Text = "X Quantity =";
            // 
            // labelControl69
            // 
            this.labelControl69.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.labelControl69.Appearance.Options.UseFont = true;
            this.labelControl69.Location = new System.Drawing.Point(141, 332);
            this.labelControl69.Name = "labelControl69";
            this.labelControl69.Size = new System.Drawing.Size(64, 12);
            this.labelControl69.TabIndex = 74;
            this.labelControl69.Text = "X Quantity =";
            // 
            // labelControl68
            // 
            this.labelControl68.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.labelControl68.Appearance.Options.UseFont = true;
            this.labelControl68.Location = new System.Drawing.Point(141, 220);
            this.labelControl68.Name = "labelControl68";
            this.labelControl68.Size = new System.Drawing.Size(64, 12);
            this.labelControl68.TabIndex = 73;
            this.labelControl68.Text = "X Quantity =";
            // 
            // comboCalcType4
            // 
            this.comboCalcType4.Enabled = false;
            this.comboCalcType4.Location = new System.Drawing.Point(316, 328);
            this.comboCalcType4.Name = "comboCalcType4";
            this.comboCalcType4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboCalcType4.Size = new System.Drawing.Size(34, 20);
            this.comboCalcType4.TabIndex = 72;
            this.comboCalcType4.Visible = false;
            // 
            // comboCalcType3
            // 
            this.comboCalcType3.Enabled = false;
            this.comboCalcType3.Location = new System.Drawing.Point(316, 300);
            this.comboCalcType3.Name = "comboCalcType3";
            this.comboCalcType3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboCalcType3.Size = new System.Drawing.Size(34, 20);
            this.comboCalcType3.TabIndex = 71;
            this.comboCalcType3.Visible = false;
            // 
            // comboCalcType2
            // 
            this.comboCalcType2.Enabled = false;
            this.comboCalcType2.Location = new System.Drawing.Point(316, 272);
            this.comboCalcType2.Name = "comboCalcType2";
            this.comboCalcType2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboCalcType2.Size = new System.Drawing.Size(34, 20);
            this.comboCalcType2.TabIndex = 70;
            this.comboCalcType2.Visible = false;
            // 
            // comboCalcType1
            // 
            this.comboCalcType1.Enabled = false;
            this.comboCalcType1.Location = new System.Drawing.Point(316, 244);
            this.comboCalcType1.Name = "comboCalcType1";
            this.comboCalcType1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboCalcType1.Size = new System.Drawing.Size(34, 20);
            this.comboCalcType1.TabIndex = 69;
            this.comboCalcType1.Visible = false;
            // 
            // comboCalcType0
            // 
            this.comboCalcType0.Enabled = false;
            this.comboCalcType0.Location = new System.Drawing.Point(316, 216);
            this.comboCalcType0.Name = "comboCalcType0";
            this.comboCalcType0.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboCalcType0.Size = new System.Drawing.Size(34, 20);
            this.comboCalcType0.TabIndex = 68;
            this.comboCalcType0.Visible = false;
            // 
            // labelControl59
            // 
            this.labelControl59.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.labelControl59.Appearance.Options.UseFont = true;
            this.labelControl59.Location = new System.Drawing.Point(316, 196);
            this.labelControl59.Name = "labelControl59";
            this.labelControl59.Size = new System.Drawing.Size(83, 12);
            this.labelControl59.TabIndex = 67;
            this.labelControl59.Text = "Calculation Type";
            this.labelControl59.Visible = false;
            // 
            // comboTarget4
            // 
            this.comboTarget4.Enabled = false;
            this.comboTarget4.Location = new System.Drawing.Point(211, 328);
            this.comboTarget4.Name = "comboTarget4";
            this.comboTarget4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboTarget4.Size = new System.Drawing.Size(101, 20);
            this.comboTarget4.TabIndex = 66;
            // 
            // comboSource4
            // 
            this.comboSource4.Enabled = false;
            this.comboSource4.Location = new System.Drawing.Point(29, 328);
            this.comboSource4.Name = "comboSource4";
            this.comboSource4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboSource4.Size = new System.Drawing.Size(106, 20);
            this.comboSource4.TabIndex = 65;
            // 
            // chkColCal4
            // 
            this.chkColCal4.Location = new System.Drawing.Point(2, 328);
            this.chkColCal4.Name = "chkColCal4";
            this.chkColCal4.Properties.Caption = "";
            this.chkColCal4.Size = new System.Drawing.Size(21, 18);
            this.chkColCal4.TabIndex = 64;
            this.chkColCal4.CheckedChanged += new System.EventHandler(this.chkColCal4_CheckedChanged);
            // 
            // comboTarget3
            // 
            this.comboTarget3.Enabled = false;
            this.comboTarget3.Location = new System.Drawing.Point(211, 300);
            this.comboTarget3.Name = "comboTarget3";
            this.comboTarget3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboTarget3.Size = new System.Drawing.Size(101, 20);
            this.comboTarget3.TabIndex = 63;
            // 
            // comboSource3
            // 
            this.comboSource3.Enabled = false;
            this.comboSource3.Location = new System.Drawing.Point(29, 300);
            this.comboSource3.Name = "comboSource3";
            this.comboSource3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboSource3.Size = new System.Drawing.Size(106, 20);
            this.comboSource3.TabIndex = 62;
            // 
            // chkColCal3
            // 
            this.chkColCal3.Location = new System.Drawing.Point(2, 300);
            this.chkColCal3.Name = "chkColCal3";
            this.chkColCal3.Properties.Caption = "";
            this.chkColCal3.Size = new System.Drawing.Size(21, 18);
            this.chkColCal3.TabIndex = 61;
            this.chkColCal3.CheckedChanged += new System.EventHandler(this.chkColCal3_CheckedChanged);
            // 
            // comboTarget2
            // 
            this.comboTarget2.Enabled = false;
            this.comboTarget2.Location = new System.Drawing.Point(211, 272);
            this.comboTarget2.Name = "comboTarget2";
            this.comboTarget2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboTarget2.Size = new System.Drawing.Size(101, 20);
            this.comboTarget2.TabIndex = 60;
            // 
            // comboSource2
            // 
            this.comboSource2.Enabled = false;
            this.comboSource2.Location = new System.Drawing.Point(29, 272);
            this.comboSource2.Name = "comboSource2";
            this.comboSource2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboSource2.Size = new System.Drawing.Size(106, 20);
            this.comboSource2.TabIndex = 59;
            // 
            // chkColCal2
            // 
            this.chkColCal2.Location = new System.Drawing.Point(2, 272);
            this.chkColCal2.Name = "chkColCal2";
            this.chkColCal2.Properties.Caption = "";
            this.chkColCal2.Size = new System.Drawing.Size(21, 18);
            this.chkColCal2.TabIndex = 58;
            this.chkColCal2.CheckedChanged += new System.EventHandler(this.chkColCal2_CheckedChanged);
            // 
            // comboTarget1
            // 
            this.comboTarget1.Enabled = false;
            this.comboTarget1.Location = new System.Drawing.Point(211, 244);
            this.comboTarget1.Name = "comboTarget1";
            this.comboTarget1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboTarget1.Size = new System.Drawing.Size(101, 20);
            this.comboTarget1.TabIndex = 57;
            // 
            // comboSource1
            // 
            this.comboSource1.Enabled = false;
            this.comboSource1.Location = new System.Drawing.Point(29, 244);
            this.comboSource1.Name = "comboSource1";
            this.comboSource1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboSource1.Size = new System.Drawing.Size(106, 20);
            this.comboSource1.TabIndex = 56;
            // 
            // chkColCal1
            // 
            this.chkColCal1.Location = new System.Drawing.Point(2, 244);
            this.chkColCal1.Name = "chkColCal1";
            this.chkColCal1.Properties.Caption = "";
            this.chkColCal1.Size = new System.Drawing.Size(21, 18);
            this.chkColCal1.TabIndex = 55;
            this.chkColCal1.CheckedChanged += new System.EventHandler(this.chkColCal1_CheckedChanged);
            // 
            // comboTarget0
            // 
            this.comboTarget0.Enabled = false;
            this.comboTarget0.Location = new System.Drawing.Point(211, 216);
            this.comboTarget0.Name = "comboTarget0";
            this.comboTarget0.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboTarget0.Size = new System.Drawing.Size(101, 20);
            this.comboTarget0.TabIndex = 54;
            // 
            // comboSource0
            // 
            this.comboSource0.Enabled = false;
            this.comboSource0.Location = new System.Drawing.Point(29, 216);
            this.comboSource0.Name = "comboSource0";
            this.comboSource0.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboSource0.Size = new System.Drawing.Size(106, 20);
            this.comboSource0.TabIndex = 53;
            // 
            // chkColCal0
            // 
            this.chkColCal0.Location = new System.Drawing.Point(2, 216);
            this.chkColCal0.Name = "chkColCal0";
            this.chkColCal0.Properties.Caption = "";
            this.chkColCal0.Size = new System.Drawing.Size(21, 18);
            this.chkColCal0.TabIndex = 52;
            this.chkColCal0.CheckedChanged += new System.EventHandler(this.chkColCal0_CheckedChanged);
            // 
            // labelControl60
            // 
            this.labelControl60.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl60.Location = new System.Drawing.Point(29, 76);
            this.labelControl60.Name = "labelControl60";
            this.labelControl60.Size = new System.Drawing.Size(373, 13);
            this.labelControl60.TabIndex = 51;
            this.labelControl60.Text = "1) Put a check in the box next to an empty line below";
            // 
            // labelControl61
            // 
            this.labelControl61.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.labelControl61.Appearance.Options.UseFont = true;
            this.labelControl61.Location = new System.Drawing.Point(211, 192);
            this.labelControl61.Name = "labelControl61";
            this.labelControl61.Size = new System.Drawing.Size(74, 12);
            this.labelControl61.TabIndex = 50;
            this.labelControl61.Text = "Target Column";
            // 
            // labelControl62
            // 
            this.labelControl62.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.labelControl62.Appearance.Options.UseFont = true;
            this.labelControl62.Location = new System.Drawing.Point(29, 196);
            this.labelControl62.Name = "labelControl62";
            this.labelControl62.Size = new System.Drawing.Size(74, 12);
            this.labelControl62.TabIndex = 49;
            this.labelControl62.Text = "Source Column";
            // 
            // labelControl63
            // 
            this.labelControl63.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl63.Location = new System.Drawing.Point(29, 142);
            this.labelControl63.Name = "labelControl63";
            this.labelControl63.Size = new System.Drawing.Size(373, 26);
            this.labelControl63.TabIndex = 48;
            this.labelControl63.Text = "You can calculate a total for the Target Column in the Custom Column Total prefer" +
                "ence";
            // 
            // labelControl64
            // 
            this.labelControl64.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl64.Location = new System.Drawing.Point(29, 120);
            this.labelControl64.Name = "labelControl64";
            this.labelControl64.Size = new System.Drawing.Size(373, 13);
            this.labelControl64.TabIndex = 47;
            this.labelControl64.Text = "3) Select a custom \"Target Column\" to hold the result";
            // 
            // labelControl65
            // 
            this.labelControl65.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl65.Location = new System.Drawing.Point(29, 98);
            this.labelControl65.Name = "labelControl65";
            this.labelControl65.Size = new System.Drawing.Size(373, 13);
            this.labelControl65.TabIndex = 46;
            this.labelControl65.Text = "2) Select the custom \"Source Column\" to start with";
            // 
            // labelControl66
            // 
            this.labelControl66.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.labelControl66.Appearance.Options.UseFont = true;
            this.labelControl66.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl66.Location = new System.Drawing.Point(4, 16);
            this.labelControl66.Name = "labelControl66";
            this.labelControl66.Size = new System.Drawing.Size(398, 24);
            this.labelControl66.TabIndex = 45;
            this.labelControl66.Text = "This feature allows create a value in one custom column based on the value in ano" +
                "ther custom column and the quantity field.  Source X Quantity = Target";
            // 
            // labelControl67
            // 
            this.labelControl67.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl67.Location = new System.Drawing.Point(4, 54);
            this.labelControl67.Name = "labelControl67";
            this.labelControl67.Size = new System.Drawing.Size(398, 13);
            this.labelControl67.TabIndex = 44;
            this.labelControl67.Text = "To create a calculated custom column:";
            // 
            // ZalteViaWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(464, 552);
            this.Controls.Add(this.wizardControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ZalteViaWizard";
            this.helpBaseForm.SetShowHelp(this, true);
            this.Load += new System.EventHandler(this.ZalteViaWizard_Load);
            this.Controls.SetChildIndex(this.wizardControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.BaseFormBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProviderBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
            this.wizardControl1.ResumeLayout(false);
            this.welcomeWizardPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.wizardPageTotalWeight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelTotalWeight)).EndInit();
            this.panelTotalWeight.ResumeLayout(false);
            this.panelTotalWeight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboExtended.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgEnabled.Properties)).EndInit();
            this.completionWizardPage1.ResumeLayout(false);
            this.wizardPageTotalQuantity.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelTotalQty)).EndInit();
            this.panelTotalQty.ResumeLayout(false);
            this.panelTotalQty.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboTotalQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgEnabledQty.Properties)).EndInit();
            this.wizardPageSorting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSort)).EndInit();
            this.panelControlSort.ResumeLayout(false);
            this.panelControlSort.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSortInGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSkipSort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSkipSort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgAscending.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgEnabledSort.Properties)).EndInit();
            this.wizardPageCalcRate.ResumeLayout(false);
            this.wizardPageCalcRate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgTypeCalcRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboMultiplyBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboCalcRate.Properties)).EndInit();
            this.wizardPageCalcQty.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgTypeCalcQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelVolume)).EndInit();
            this.panelVolume.ResumeLayout(false);
            this.panelVolume.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRoundPref.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFactor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboRounding.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDifference)).EndInit();
            this.panelDifference.ResumeLayout(false);
            this.panelDifference.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboEnd.Properties)).EndInit();
            this.wizardPageDefault.ResumeLayout(false);
            this.wizardPageDefault.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboDefaultDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboOrderType.Properties)).EndInit();
            this.wizardPageInventory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOther.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkService.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNonInventory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAssembly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInventory.Properties)).EndInit();
            this.wizardPagePrinting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintSalesTax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrint.Properties)).EndInit();
            this.wizardPageColumnTotals.ResumeLayout(false);
            this.wizardPageColumnTotals.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSubtotal4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSubtotal3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSubtotal2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSubtotal1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSubtotal0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTotal004.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboCol004.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTotal004.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTotal003.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboCol003.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTotal003.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTotal002.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboCol002.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTotal002.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTotal001.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboCol001.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTotal001.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTotal000.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboCol000.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTotal000.Properties)).EndInit();
            this.wizardPageMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgSelectOption.Properties)).EndInit();
            this.wizardPageCustomColumns.ResumeLayout(false);
            this.wizardPageCustomColumns.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboCalcType4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboCalcType3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboCalcType2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboCalcType1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboCalcType0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTarget4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSource4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkColCal4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTarget3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSource3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkColCal3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTarget2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSource2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkColCal2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTarget1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSource1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkColCal1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTarget0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSource0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkColCal0.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
