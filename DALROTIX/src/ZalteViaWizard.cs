/*
 * Fills a multi-page settings wizard from a ZalteViaParmCommon settings object when the dialog
 * loads. The constructor only stores that object. ZalteViaWizard_Load then reads the item, vendor
 * and customer field name lists from the session once and passes them to one setup method per
 * wizard page. Each setup method adds candidate fields to a combo box before setting its stored
 * value, check state or enabled flag from the matching parameter. For the total weight, total
 * quantity and rounding fields, ListType decides whether the vendor or the customer name list and
 * field count are used. CalcRate also records the translated rate calculation type in
 * holdCalculationType.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;

namespace DALROTIX
{
    public partial class ZalteViaWizard : BaseDialogAdv
    {
        /// <summary>
        /// Settings source and target for every page. It is assigned in the constructor and
        /// dereferenced by every setup method during load.
        /// </summary>
        private DALROTIX.Quick.ZalteViaParmCommon companyParm;
        /// <summary>
        /// Translated form of the stored rate calculation type, set once by CalcRate from
        /// companyParm rather than from the radio group, so later clicks on rgTypeCalcRate do not
        /// change it here.
        /// </summary>
        private enCalculationType holdCalculationType;
        private bool loopAll = false;
        /// <summary>
        /// Designer container for components created by InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Designer-created controls follow. There is one WizardPage per settings topic (weight,
        /// quantity, sorting, rate, quantity calculation, defaults, inventory, printing, column
        /// totals, menu, custom columns) between the welcome and completion pages.
        /// </summary>
        private WizardControl wizardControl1;
        private WelcomeWizardPage welcomeWizardPage1;
        private WizardPage wizardPageTotalWeight;
        private CompletionWizardPage completionWizardPage1;
        private LabelControl labelControl1;
        private RadioGroup rgEnabled;
        private PanelControl panelTotalWeight;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private ComboBoxEdit comboTotal;
        private ComboBoxEdit comboExtended;
        private ComboBoxEdit comboUnit;
        private LabelControl labelControl2;
        private LabelControl labelControl7;
        private LabelControl labelControl3;
        private LabelControl labelControl8;
        private LabelControl labelControl10;
        private LabelControl labelControl9;
        private WizardPage wizardPageTotalQuantity;
        private LabelControl labelControl11;
        private LabelControl labelControl12;
        private LabelControl labelControl13;
        private PanelControl panelTotalQty;
        private LabelControl labelControl14;
        private ComboBoxEdit comboTotalQty;
        private RadioGroup rgEnabledQty;
        private PictureEdit pictureEdit1;
        private WizardPage wizardPageSorting;
        private WizardPage wizardPageCalcRate;
        private WizardPage wizardPageCalcQty;
        private LabelControl labelControl15;
        private LabelControl labelControl16;
        private LabelControl labelControl17;
        private PanelControl panelControlSort;
        private RadioGroup rgAscending;
        private RadioGroup rgSort;
        private LabelControl labelControl18;
        private ComboBoxEdit comboSort;
        private RadioGroup rgEnabledSort;
        private LabelControl labelControl19;
        private LabelControl labelControl20;
        private LabelControl labelControl21;
        private RadioGroup rgTypeCalcRate;
        private LabelControl labelControl22;
        private ComboBoxEdit comboMultiplyBy;
        private LabelControl labelControl23;
        private ComboBoxEdit comboCalcRate;
        private LabelControl labelControl24;
        private LabelControl labelControl25;
        private LabelControl labelControl26;
        private LabelControl labelControl27;
        private RadioGroup rgTypeCalcQty;
        private PanelControl panelVolume;
        private TextEdit txtRoundPref;
        private LabelControl labelControl28;
        private TextEdit txtFactor;
        private LabelControl labelControl29;
        private ComboBoxEdit comboRounding;
        private LabelControl labelControl30;
        private ComboBoxEdit comboWidth;
        private LabelControl labelControl31;
        private ComboBoxEdit comboHeight;
        private ComboBoxEdit comboLength;
        private LabelControl labelControl32;
        private LabelControl labelControl33;
        private PanelControl panelDifference;
        private ComboBoxEdit comboStart;
        private ComboBoxEdit comboEnd;
        private LabelControl labelControl34;
        private LabelControl labelControl35;
        private LabelControl labelMulti;
        private WizardPage wizardPageDefault;
        private ComboBoxEdit comboDefaultDate;
        private ComboBoxEdit comboOrderType;
        private LabelControl labelControl40;
        private LabelControl labelControl39;
        private LabelControl labelControl36;
        private LabelControl labelControl37;
        private WizardPage wizardPageInventory;
        private CheckEdit chkOther;
        private CheckEdit chkService;
        private CheckEdit chkNonInventory;
        private CheckEdit chkAssembly;
        private CheckEdit chkInventory;
        private LabelControl labelControl43;
        private LabelControl labelControl45;
        private CheckEdit chkGroup;
        private LabelControl labelControl38;
        private ComboBoxEdit comboSkipSort;
        private WizardPage wizardPagePrinting;
        private CheckEdit chkPrintSalesTax;
        private CheckEdit chkPrint;
        private LabelControl labelControl46;
        private LabelControl labelControl42;
        private LabelControl labelControl44;
        private CheckEdit chkSkipSort;
        private WizardPage wizardPageColumnTotals;
        private LabelControl labelControl47;
        private LabelControl labelControl48;
        private LabelControl labelControl51;
        private LabelControl labelControl50;
        private LabelControl labelControl49;
        private LabelControl labelControl54;
        private LabelControl labelControl53;
        private LabelControl labelControl52;
        /// <summary>
        /// Column totals page controls come in five rows, indexed 000 to 004. Each row has an
        /// enable check, a column combo, a total field combo and a subtotal check, and all of them
        /// line up with TotalCol, TotalFld and TotalSub at the same index.
        /// </summary>
        private ComboBoxEdit comboTotal004;
        private ComboBoxEdit comboCol004;
        private CheckEdit chkTotal004;
        private ComboBoxEdit comboTotal003;
        private ComboBoxEdit comboCol003;
        private CheckEdit chkTotal003;
        private ComboBoxEdit comboTotal002;
        private ComboBoxEdit comboCol002;
        private CheckEdit chkTotal002;
        private ComboBoxEdit comboTotal001;
        private ComboBoxEdit comboCol001;
        private CheckEdit chkTotal001;
        private ComboBoxEdit comboTotal000;
        private ComboBoxEdit comboCol000;
        private CheckEdit chkTotal000;
        private LabelControl labelControl55;
        private CheckEdit chkSubtotal0;
        private CheckEdit chkSubtotal4;
        private CheckEdit chkSubtotal3;
        private CheckEdit chkSubtotal2;
        private CheckEdit chkSubtotal1;
        private WizardPage wizardPageMenu;
        private LabelControl labelControl56;
        private RadioGroup rgSelectOption;
        private LabelControl labelControl58;
        private LabelControl labelControl57;
        private WizardPage wizardPageCustomColumns;
        private LabelControl labelControl59;
        /// <summary>
        /// Custom column calculation controls form five rows, indexed 0 to 4. Each row has an
        /// enable check, source and target combos and a calc type combo, matching CalcColSource,
        /// CalcColTarget and CalcColType at the same index.
        /// </summary>
        private ComboBoxEdit comboTarget4;
        private ComboBoxEdit comboSource4;
        private CheckEdit chkColCal4;
        private ComboBoxEdit comboTarget3;
        private ComboBoxEdit comboSource3;
        private CheckEdit chkColCal3;
        private ComboBoxEdit comboTarget2;
        private ComboBoxEdit comboSource2;
        private CheckEdit chkColCal2;
        private ComboBoxEdit comboTarget1;
        private ComboBoxEdit comboSource1;
        private CheckEdit chkColCal1;
        private ComboBoxEdit comboTarget0;
        private ComboBoxEdit comboSource0;
        private CheckEdit chkColCal0;
        private LabelControl labelControl60;
        private LabelControl labelControl61;
        private LabelControl labelControl62;
        private LabelControl labelControl63;
        private LabelControl labelControl64;
        private LabelControl labelControl65;
        private LabelControl labelControl66;
        private LabelControl labelControl67;
        private ComboBoxEdit comboCalcType4;
        private ComboBoxEdit comboCalcType3;
        private ComboBoxEdit comboCalcType2;
        private ComboBoxEdit comboCalcType1;
        private ComboBoxEdit comboCalcType0;
        private LabelControl labelControl72;
        private LabelControl labelControl71;
        private LabelControl labelControl70;
        private LabelControl labelControl69;
        private LabelControl labelControl68;
        private CheckEdit chkSortInGroup;

        /// <summary>
        /// InitializeComponent must run first so the control fields exist. The settings object is
        /// only stored here, and no control is filled until the load handler runs, so a null parm
        /// fails at load rather than at construction.
        /// </summary>
        public ZalteViaWizard(DALROTIX.Quick.ZalteViaParmCommon inParm)
        {
            InitializeComponent();
            companyParm = inParm;
        }

        /// <summary>
        /// Each name list is read from the session once and shared by the page setup methods, and
        /// each method receives only the lists it needs. The printing checkboxes are set inline
        /// because they have no setup method of their own.
        /// </summary>
        private void ZalteViaWizard_Load(object sender, EventArgs e)
        {
            string[] itemNames = DALROTIX.Quick.QuickField.ListItemNames(companyParm.ApplicationParm.CurrentSession);
            string[] vendorNames = DALROTIX.Quick.QuickField.ListVendorNames(companyParm.ApplicationParm.CurrentSession);
            string[] customerNames = DALROTIX.Quick.QuickField.ListCustomerNames(companyParm.ApplicationParm.CurrentSession);

            // The multi-file notice is only ever switched on here. In single-file mode labelMulti
            // keeps whatever visibility the designer gave it.
            if (!companyParm.CurrentSession.FileModeSingle)
            {
                labelMulti.Visible = true;
            }

            DefaultSettings();
            chkPrintSalesTax.Checked = companyParm.FormSalesTax.Enabled;
            chkPrint.Checked = companyParm.FormPrint.Enabled;

            // The page setup methods write to separate controls and only read companyParm, so
            // their order here does not matter to one another. CalcQuantity calls setPanels
            // partway through its own work.
            TotalWeight(itemNames, vendorNames, customerNames);
            TotalQuantity(vendorNames, customerNames);
            ColumnTotals(itemNames, customerNames);
            ColumnCalc(itemNames);
            Sort(customerNames);
            CalcRate(itemNames);
            CalcQuantity(itemNames, vendorNames, customerNames);
            // The menu page choice is reset to "Finished" on every load, whatever was chosen
            // before.
            rgSelectOption.EditValue = "Finished";
        }

        /// <summary>
        /// Fills the default and inventory pages. The date combo gets its items from
        /// DALROTIXDate.DisplayNames before its value is set. comboOrderType receives only a value
        /// here, so its item list is not built by this method.
        /// </summary>
        private void DefaultSettings()
        {
            comboOrderType.EditValue = companyParm.OrderType.ParmValue;
            comboDefaultDate.Properties.Items.AddRange(DALROTIX.Quick.DALROTIXDate.DisplayNames);
            comboDefaultDate.EditValue = companyParm.DateDefault.ParmValue;
            chkAssembly.Checked = companyParm.IncludeAssembly.Enabled;
            chkNonInventory.Checked = companyParm.IncludeNonPart.Enabled;
            chkOther.Checked = companyParm.IncludeOther.Enabled;
            chkInventory.Checked = companyParm.IncludePart.Enabled;
            chkService.Checked = companyParm.IncludeService.Enabled;
            chkGroup.Checked = companyParm.GroupCount.Enabled;
        }

        /// <summary>
        /// Each of the five rows always gets itemNames as both source and target items. The check,
        /// the enabling and the values are set only when CalcColSource at that index is enabled,
        /// and otherwise the row keeps its designer state. Rows 0 to 4 are read from all three
        /// arrays, so CalcColSource, CalcColTarget and CalcColType each need at least five entries
        /// or an index exception is thrown.
        /// </summary>
        private void ColumnCalc(string[] itemNames)
        {
            comboSource0.Properties.Items.AddRange(itemNames);
            comboTarget0.Properties.Items.AddRange(itemNames);
            if (companyParm.CalcColSource[0].Enabled)
            {
                chkColCal0.Checked = true;
                comboSource0.Enabled = true;
                comboTarget0.Enabled = true;
                comboSource0.EditValue = companyParm.CalcColSource[0].ParmValue;
                comboTarget0.EditValue = companyParm.CalcColTarget[0].ParmValue;
                // The calc type combo gets a value but no items and no explicit enabling here,
                // unlike the source and target combos.
                comboCalcType0.EditValue = companyParm.CalcColType[0].ParmValue;
            }
            comboSource1.Properties.Items.AddRange(itemNames);
            comboTarget1.Properties.Items.AddRange(itemNames);
            if (companyParm.CalcColSource[1].Enabled)
            {
                chkColCal1.Checked = true;
                comboSource1.Enabled = true;
                comboTarget1.Enabled = true;
                comboSource1.EditValue = companyParm.CalcColSource[1].ParmValue;
                comboTarget1.EditValue = companyParm.CalcColTarget[1].ParmValue;
                comboCalcType1.EditValue = companyParm.CalcColType[1].ParmValue;
            }
            comboSource2.Properties.Items.AddRange(itemNames);
            comboTarget2.Properties.Items.AddRange(itemNames);
            if (companyParm.CalcColSource[2].Enabled)
            {
                chkColCal2.Checked = true;
                comboSource2.Enabled = true;
                comboTarget2.Enabled = true;
                comboSource2.EditValue = companyParm.CalcColSource[2].ParmValue;
                comboTarget2.EditValue = companyParm.CalcColTarget[2].ParmValue;
                comboCalcType2.EditValue = companyParm.CalcColType[2].ParmValue;
            }
            comboSource3.Properties.Items.AddRange(itemNames);
            comboTarget3.Properties.Items.AddRange(itemNames);
            if (companyParm.CalcColSource[3].Enabled)
            {
                chkColCal3.Checked = true;
                comboSource3.Enabled = true;
                comboTarget3.Enabled = true;
                comboSource3.EditValue = companyParm.CalcColSource[3].ParmValue;
                comboTarget3.EditValue = companyParm.CalcColTarget[3].ParmValue;
                comboCalcType3.EditValue = companyParm.CalcColType[3].ParmValue;
            }
            comboSource4.Properties.Items.AddRange(itemNames);
            comboTarget4.Properties.Items.AddRange(itemNames);
            if (companyParm.CalcColSource[4].Enabled)
            {
                chkColCal4.Checked = true;
                comboSource4.Enabled = true;
                comboTarget4.Enabled = true;
                comboSource4.EditValue = companyParm.CalcColSource[4].ParmValue;
                comboTarget4.EditValue = companyParm.CalcColTarget[4].ParmValue;
                comboCalcType4.EditValue = companyParm.CalcColType[4].ParmValue;
            }
        }

        /// <summary>
        /// Works like ColumnCalc, but here a row's enabled flag comes from TotalCol. The column
        /// combos list item fields and the total combos list customer fields, with no ListType
        /// check, so vendor lists are offered customer names here as well. TotalCol, TotalFld and
        /// TotalSub are all indexed 0 to 4.
        /// </summary>
        private void ColumnTotals(string[] itemNames, string[] customerNames)
        {
            comboCol000.Properties.Items.AddRange(itemNames);
            comboTotal000.Properties.Items.AddRange(customerNames);
            if (companyParm.TotalCol[0].Enabled)
            {
                chkTotal000.Checked = true;
                comboTotal000.Enabled = true;
                comboCol000.Enabled = true;
                comboTotal000.EditValue = companyParm.TotalFld[0].ParmValue;
                comboCol000.EditValue = companyParm.TotalCol[0].ParmValue;
                // The subtotal check copies TotalSub only for enabled rows. A disabled row's
                // subtotal check is left untouched even if TotalSub is set.
                chkSubtotal0.Checked = companyParm.TotalSub[0].Enabled;
            }
            comboCol001.Properties.Items.AddRange(itemNames);
            comboTotal001.Properties.Items.AddRange(customerNames);
            if (companyParm.TotalCol[1].Enabled)
            {
                chkTotal001.Checked = true;
                comboTotal001.Enabled = true;
                comboCol001.Enabled = true;
                comboTotal001.EditValue = companyParm.TotalFld[1].ParmValue;
                comboCol001.EditValue = companyParm.TotalCol[1].ParmValue;
                chkSubtotal1.Checked = companyParm.TotalSub[1].Enabled;
            }
            comboCol002.Properties.Items.AddRange(itemNames);
            comboTotal002.Properties.Items.AddRange(customerNames);
            if (companyParm.TotalCol[2].Enabled)
            {
                chkTotal002.Checked = true;
                comboTotal002.Enabled = true;
                comboCol002.Enabled = true;
                comboTotal002.EditValue = companyParm.TotalFld[2].ParmValue;
                comboCol002.EditValue = companyParm.TotalCol[2].ParmValue;
                chkSubtotal2.Checked = companyParm.TotalSub[2].Enabled;
            }
            comboCol003.Properties.Items.AddRange(itemNames);
            comboTotal003.Properties.Items.AddRange(customerNames);
            if (companyParm.TotalCol[3].Enabled)
            {
                chkTotal003.Checked = true;
                comboTotal003.Enabled = true;
                comboCol003.Enabled = true;
                comboTotal003.EditValue = companyParm.TotalFld[3].ParmValue;
                comboCol003.EditValue = companyParm.TotalCol[3].ParmValue;
                chkSubtotal3.Checked = companyParm.TotalSub[3].Enabled;
            }
            comboCol004.Properties.Items.AddRange(itemNames);
            comboTotal004.Properties.Items.AddRange(customerNames);
            if (companyParm.TotalCol[4].Enabled)
            {
                chkTotal004.Checked = true;
                comboTotal004.Enabled = true;
                comboCol004.Enabled = true;
                comboTotal004.EditValue = companyParm.TotalFld[4].ParmValue;
                comboCol004.EditValue = companyParm.TotalCol[4].ParmValue;
                chkSubtotal4.Checked = companyParm.TotalSub[4].Enabled;
            }
        }

        /// <summary>
        /// Fills the quantity calculation page. Start and end fields and the three dimension fields
        /// are chosen from item fields. Rounding is chosen from vendor or customer fields according
        /// to ListType. Every combo has its items added before its stored value is set.
        /// </summary>
        private void CalcQuantity(string[] itemNames, string[] vendorNames, string[] customerNames)
        {
            comboStart.Properties.Items.AddRange(CCRQParmCommon.CustomFieldList(itemNames, companyParm.QtyCalcStart, CCRQParmCommon.NumberOfItemFields));
            comboStart.EditValue = companyParm.QtyCalcStart.ParmValue;
            comboEnd.Properties.Items.AddRange(CCRQParmCommon.CustomFieldList(itemNames, companyParm.QtyCalcEnd, CCRQParmCommon.NumberOfItemFields));
            comboEnd.EditValue = companyParm.QtyCalcEnd.ParmValue;
            rgTypeCalcQty.EditValue = companyParm.QtyCalculation.Value;
            // The string cast throws InvalidCastException if the radio group holds a non-string
            // value, and passes null through. setPanels runs before the height, length and width
            // combos have items.
            setPanels((string)rgTypeCalcQty.EditValue);
            comboHeight.Properties.Items.AddRange(CCRQParmCommon.CustomFieldList(itemNames, companyParm.RateHeightField, CCRQParmCommon.NumberOfItemFields));
            comboHeight.EditValue = companyParm.RateHeightField.ParmValue;
            comboLength.Properties.Items.AddRange(CCRQParmCommon.CustomFieldList(itemNames, companyParm.RateLengthField, CCRQParmCommon.NumberOfItemFields));
            comboLength.EditValue = companyParm.RateLengthField.ParmValue;
            comboWidth.Properties.Items.AddRange(CCRQParmCommon.CustomFieldList(itemNames, companyParm.RateWidthField, CCRQParmCommon.NumberOfItemFields));
            comboWidth.EditValue = companyParm.RateWidthField.ParmValue;
            if (companyParm.ListType() == DALROTIX.Quick.enObjectType.Vendor)
            {
                comboRounding.Properties.Items.AddRange(CCRQParmCommon.CustomFieldList(vendorNames, companyParm.RateRoundingField, CCRQParmCommon.NumberOfVendorFields));
            }
            else
            {
                comboRounding.Properties.Items.AddRange(CCRQParmCommon.CustomFieldList(customerNames, companyParm.RateRoundingField, CCRQParmCommon.NumberOfCustomerFields));
            }
            // The rounding value is set after whichever branch ran, so it is applied against the
            // vendor or customer list that matches ListType.
            comboRounding.EditValue = companyParm.RateRoundingField.ParmValue;
            // The rounding preference and conversion factor are copied into the text boxes as raw
            // strings, with no parsing or format check at load.
            txtRoundPref.Text = companyParm.RateRoundingPreference.ParmValue;
            txtFactor.Text = companyParm.RateConversionFactor.ParmValue;
        }

        /// <summary>
        /// Fills the rate calculation page. The original rate field and the multiply-by field both
        /// come from item fields, each filled with items before its value is set.
        /// </summary>
        private void CalcRate(string[] itemNames)
        {
            comboCalcRate.Properties.Items.AddRange(CCRQParmCommon.CustomFieldList(itemNames, companyParm.RateOriginal, CCRQParmCommon.NumberOfItemFields));
            comboCalcRate.EditValue = companyParm.RateOriginal.ParmValue;
            comboMultiplyBy.Properties.Items.AddRange(CCRQParmCommon.CustomFieldList(itemNames, companyParm.RateCalculationField, CCRQParmCommon.NumberOfItemFields));
            comboMultiplyBy.EditValue = companyParm.RateCalculationField.ParmValue;
            // The rate calculation type is set after both field pickers are filled. Unlike the
            // quantity type, it triggers no panel update here. The commit keeps it unless the page
            // is validated again.
            rgTypeCalcRate.EditValue = companyParm.RateCalculation.Value;
            holdCalculationType = companyParm.transCalculationType(companyParm.RateCalculation.Value);
        }

        /// <summary>
        /// Sort field choices come from SortFieldList rather than from the session name arrays, so
        /// customerNames is used only for the skip-sort combo.
        /// </summary>
        private void Sort(string[] customerNames)
        {
            comboSort.Properties.Items.AddRange(companyParm.SortFieldList());
            comboSort.EditValue = companyParm.Sort.ParmValue;
            rgAscending.EditValue = companyParm.DescendingSort.Enabled;
            rgSort.EditValue = companyParm.NumericSort.Enabled;
            // The panel's enabled state and rgEnabledSort both mirror Sort.Enabled. The sort
            // field, direction and numeric options are still loaded when sorting is off, so they
            // show up if it is turned on.
            panelControlSort.Enabled = companyParm.Sort.Enabled;
            rgEnabledSort.EditValue = companyParm.Sort.Enabled;
            // The skip-sort value is loaded even when the feature is off. The combo is merely
            // disabled, and it stays in step with its checkbox.
            comboSkipSort.Properties.Items.AddRange(CCRQParmCommon.CustomFieldList(customerNames, companyParm.SkipCustomerSort, CCRQParmCommon.NumberOfCustomerFields));
            chkSkipSort.Checked = companyParm.SkipCustomerSort.Enabled;
            comboSkipSort.Enabled = companyParm.SkipCustomerSort.Enabled;
            comboSkipSort.EditValue = companyParm.SkipCustomerSort.ParmValue;
            // Sorting within groups is stored as a separate flag, loaded without regard to
            // Sort.Enabled.
            chkSortInGroup.Checked = companyParm.SortInGroup.Enabled;
        }

        private void TotalQuantity(string[] vendorNames, string[] customerNames)
        {
            // Same split as in TotalWeight and CalcQuantity: only Vendor uses vendor fields, every
            // other list type uses customer fields.
            if (companyParm.ListType() != DALROTIX.Quick.enObjectType.Vendor)
            {
                comboTotalQty.Properties.Items.AddRange(CCRQParmCommon.CustomFieldList(customerNames, companyParm.TotalQuantity, CCRQParmCommon.NumberOfCustomerFields));
            }
            else
            {
                comboTotalQty.Properties.Items.AddRange(CCRQParmCommon.CustomFieldList(vendorNames, companyParm.TotalQuantity, CCRQParmCommon.NumberOfVendorFields));
            }
            // The stored field is loaded whether or not the feature is on. The panel's enabled
            // state and the radio group both follow companyParm.Quantity.Enabled, which is a
            // different parameter from TotalQuantity.
            comboTotalQty.EditValue = companyParm.TotalQuantity.ParmValue;
            panelTotalQty.Enabled = companyParm.Quantity.Enabled;
            rgEnabledQty.EditValue = companyParm.Quantity.Enabled;
        }

        /// <summary>
        /// Fills the total weight page. Unit and extended weight come from item fields. The total
        /// weight field comes from vendor fields for vendor lists and from customer fields for any
        /// other list type.
        /// </summary>
        private void TotalWeight(string[] itemNames, string[] vendorNames, string[] customerNames)
        {
            comboUnit.Properties.Items.AddRange(CCRQParmCommon.CustomFieldList(itemNames, companyParm.UnitWeight, CCRQParmCommon.NumberOfItemFields));
            comboUnit.EditValue = companyParm.UnitWeight.ParmValue;
            comboExtended.Properties.Items.AddRange(CCRQParmCommon.CustomFieldList(itemNames, companyParm.ExtWeight, CCRQParmCommon.NumberOfItemFields));
            comboExtended.EditValue = companyParm.ExtWeight.ParmValue;
            if (companyParm.ListType() == DALROTIX.Quick.enObjectType.Vendor)
            {
                comboTotal.Properties.Items.AddRange(CCRQParmCommon.CustomFieldList(vendorNames, companyParm.TotalWeight, CCRQParmCommon.NumberOfVendorFields));
            }
            else 
            {
                comboTotal.Properties.Items.AddRange(CCRQParmCommon.CustomFieldList(customerNames, companyParm.TotalWeight, CCRQParmCommon.NumberOfCustomerFields));
            }
            // As on the quantity page, the value is always loaded. Only the panel is disabled when
            // Weight is off, so the stored selections remain visible if the user turns the feature
            // on.
            comboTotal.EditValue = companyParm.TotalWeight.ParmValue;
            panelTotalWeight.Enabled = companyParm.Weight.Enabled;
            rgEnabled.EditValue = companyParm.Weight.Enabled;
        }
    }

}
