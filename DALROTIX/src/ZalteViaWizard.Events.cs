/*
 * Event handlers for a multi-page settings wizard. They switch editors and panels on and off as
 * options change, and they check each page's choices through companyParm.PrefFieldSetting. They
 * also redirect navigation from a menu page, and on the completion page they copy every control
 * into companyParm and call Save. Three pieces of state are shared: companyParm holds the
 * settings, holdCalculationType is set while the rate page is validated and read at commit, and
 * loopAll is set by the menu step and decides whether pages tagged "loop" return to the menu.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using DALROTIX.Quick;

namespace DALROTIX
{
	/// <summary>
	/// Invoice Extend Sales Wizard
	/// </summary>
	public partial class ZalteViaWizard : BaseDialogAdv
	{
		#region Wizard 
		/// <summary>
		/// Runs when the completion page commits and is the only place here that writes control
		/// values into companyParm before saving. Each option's Enabled flag is always written, but
		/// its Value is written only when the option is on. A switched-off setting therefore keeps
		/// its earlier Value while being marked disabled.
		/// </summary>
		private void completionWizardPage1_PageCommit(object sender, System.EventArgs e)
		{
			// The cast unboxes the radio group's EditValue as a bool, so each of these groups must
			// hold boolean item values; a string or null here throws.
			companyParm.Weight.Enabled = (bool)rgEnabled.EditValue;
			companyParm.Quantity.Enabled = (bool)rgEnabledQty.EditValue;
			companyParm.Sort.Enabled = (bool)rgEnabledSort.EditValue;
			companyParm.SkipCustomerSort.Enabled = chkSkipSort.Checked;
			companyParm.SortInGroup.Enabled = chkSortInGroup.Checked;

			// Sort details are copied only when sorting is on; with sorting off, Sort.Value and
			// the numeric and descending flags keep what companyParm already held.
			if (companyParm.Sort.Enabled == true)
			{
				// ToString throws if the combo's EditValue is null, so this relies on the sorting
				// page having rejected a blank choice while sorting was enabled.
				companyParm.Sort.Value = comboSort.EditValue.ToString();
				companyParm.NumericSort.Enabled = (bool)rgSort.EditValue;
				companyParm.DescendingSort.Enabled = (bool)rgAscending.EditValue;
				companyParm.SkipCustomerSort.Enabled = chkSkipSort.Checked;

				// The skip value is stored only when both sorting and skip-sort are on.
				if (companyParm.SkipCustomerSort.Enabled == true)
				{
					companyParm.SkipCustomerSort.Value = comboSkipSort.EditValue.ToString();
				}
			}

			// The rate type comes from holdCalculationType, which
			// wizardPageCalcRate_PageValidating sets, not from rgTypeCalcRate directly. It is saved
			// as the radio value, which Load reads back.
			companyParm.RateCalculation.Value = holdCalculationType == enCalculationType.ctMultiply ? "Multiply" : "Normal";
			// The rounding text is saved as typed; txtRoundPref_Validating has checked only its
			// first two characters.
			companyParm.RateRoundingPreference.Value = txtRoundPref.Text;
			companyParm.RateConversionFactor.Value = txtFactor.Text;

			// The raw radio string is stored, such as "Diff" or "Volume" as used by setPanels;
			// validation turns it into an enCalculationType through transCalculationType.
			companyParm.QtyCalculation.Value = (string)rgTypeCalcQty.EditValue;
			companyParm.OrderType.Value = comboOrderType.EditValue.ToString();
			companyParm.DateDefault.Value = comboDefaultDate.EditValue.ToString();

			companyParm.IncludeAssembly.Enabled = chkAssembly.Checked;
			companyParm.IncludeNonPart.Enabled = chkNonInventory.Checked;
			companyParm.IncludeOther.Enabled = chkOther.Checked;
			companyParm.IncludePart.Enabled = chkInventory.Checked;
			companyParm.IncludeService.Enabled = chkService.Checked;

			companyParm.GroupCount.Enabled = chkGroup.Checked;
			companyParm.FormSalesTax.Enabled = chkPrintSalesTax.Checked;
			companyParm.FormPrint.Enabled = chkPrint.Checked;

			// The chained assignment sets the Type, Target and Source flags of slot 0 to the
			// checkbox state. Slots 0 to 4 pair with chkColCal0 to chkColCal4 in the same way.
			companyParm.CalcColType[0].Enabled = companyParm.CalcColTarget[0].Enabled = companyParm.CalcColSource[0].Enabled = chkColCal0.Checked;
			if (chkColCal0.Checked == true)
			{
				companyParm.CalcColSource[0].Value = comboSource0.EditValue.ToString();
				companyParm.CalcColTarget[0].Value = comboTarget0.EditValue.ToString();
				companyParm.CalcColType[0].Value = comboCalcType0.EditValue.ToString();

			}

			// Slot 1: when chkColCal1 is cleared, all three flags become false and the source,
			// target and type values stay as they were.
			companyParm.CalcColType[1].Enabled = companyParm.CalcColTarget[1].Enabled = companyParm.CalcColSource[1].Enabled = chkColCal1.Checked;
			if (chkColCal1.Checked == true)
			{
				companyParm.CalcColSource[1].Value = comboSource1.EditValue.ToString();
				companyParm.CalcColTarget[1].Value = comboTarget1.EditValue.ToString();
				companyParm.CalcColType[1].Value = comboCalcType1.EditValue.ToString();
			}

			// Slot 2, same rule as the slots above.
			companyParm.CalcColType[2].Enabled = companyParm.CalcColTarget[2].Enabled = companyParm.CalcColSource[2].Enabled = chkColCal2.Checked;
			if (chkColCal2.Checked == true)
			{
				companyParm.CalcColSource[2].Value = comboSource2.EditValue.ToString();
				companyParm.CalcColTarget[2].Value = comboTarget2.EditValue.ToString();
				companyParm.CalcColType[2].Value = comboCalcType2.EditValue.ToString();
			}

			// Slot 3, same rule as the slots above.
			companyParm.CalcColType[3].Enabled = companyParm.CalcColTarget[3].Enabled = companyParm.CalcColSource[3].Enabled = chkColCal3.Checked;
			if (chkColCal3.Checked == true)
			{
				companyParm.CalcColSource[3].Value = comboSource3.EditValue.ToString();
				companyParm.CalcColTarget[3].Value = comboTarget3.EditValue.ToString();
				companyParm.CalcColType[3].Value = comboCalcType3.EditValue.ToString();
			}

			// Slot 4, the last of the five calculated-column slots.
			companyParm.CalcColType[4].Enabled = companyParm.CalcColTarget[4].Enabled = companyParm.CalcColSource[4].Enabled = chkColCal4.Checked;
			if (chkColCal4.Checked == true)
			{
				companyParm.CalcColSource[4].Value = comboSource4.EditValue.ToString();
				companyParm.CalcColTarget[4].Value = comboTarget4.EditValue.ToString();
				companyParm.CalcColType[4].Value = comboCalcType4.EditValue.ToString();
			}

			// Total slot 0 couples the column and field flags to chkTotal000.
			companyParm.TotalCol[0].Enabled = companyParm.TotalFld[0].Enabled = chkTotal000.Checked;
			if (chkTotal000.Checked == true)
			{
				companyParm.TotalFld[0].Value = comboTotal000.EditValue.ToString();
				companyParm.TotalCol[0].Value = comboCol000.EditValue.ToString();
				// TotalSub is written only inside this branch. When the total is unchecked, its
				// subtotal flag keeps whatever companyParm already held.
				companyParm.TotalSub[0].Enabled = chkSubtotal0.Checked;
			}

			// Total slot 1, same pattern; the slots run 0 to 4 against chkTotal000 to chkTotal004.
			companyParm.TotalCol[1].Enabled = companyParm.TotalFld[1].Enabled = chkTotal001.Checked;
			if (chkTotal001.Checked == true)
			{
				companyParm.TotalFld[1].Value = comboTotal001.EditValue.ToString();
				companyParm.TotalCol[1].Value = comboCol001.EditValue.ToString();
				companyParm.TotalSub[1].Enabled = chkSubtotal1.Checked;
			}

			// Total slot 2, same pattern.
			companyParm.TotalCol[2].Enabled = companyParm.TotalFld[2].Enabled = chkTotal002.Checked;
			if (chkTotal002.Checked == true)
			{
				companyParm.TotalFld[2].Value = comboTotal002.EditValue.ToString();
				companyParm.TotalCol[2].Value = comboCol002.EditValue.ToString();
				companyParm.TotalSub[2].Enabled = chkSubtotal2.Checked;
			}

			// Total slot 3, same pattern.
			companyParm.TotalCol[3].Enabled = companyParm.TotalFld[3].Enabled = chkTotal003.Checked;
			if (chkTotal003.Checked == true)
			{
				companyParm.TotalFld[3].Value = comboTotal003.EditValue.ToString();
				companyParm.TotalCol[3].Value = comboCol003.EditValue.ToString();
				companyParm.TotalSub[3].Enabled = chkSubtotal3.Checked;
			}

			// Total slot 4; after this block every control has been copied and the settings are
			// saved.
			companyParm.TotalCol[4].Enabled = companyParm.TotalFld[4].Enabled = chkTotal004.Checked;
			if (chkTotal004.Checked == true)
			{
				companyParm.TotalFld[4].Value = comboTotal004.EditValue.ToString();
				companyParm.TotalCol[4].Value = comboCol004.EditValue.ToString();
				companyParm.TotalSub[4].Enabled = chkSubtotal4.Checked;
			}

			// Save the data
			companyParm.Save();

		}

		/// <summary>
		/// Only enables or disables the weight panel; commit and page validation read rgEnabled
		/// itself, not the panel state.
		/// </summary>
		private void rgEnabled_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			panelTotalWeight.Enabled = (bool)rgEnabled.EditValue;
		}

		/// <summary>
		/// Same for the quantity panel, driven by rgEnabledQty.
		/// </summary>
		private void rgEnabledQty_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			panelTotalQty.Enabled = (bool)rgEnabledQty.EditValue;
		}

		/// <summary>
		/// Same for the sort panel, driven by rgEnabledSort.
		/// </summary>
		private void rgEnabledSort_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			panelControlSort.Enabled = (bool)rgEnabledSort.EditValue;
		}

		/// <summary>
		/// Only the exact string "Multiply" enables the two rate combos.
		/// wizardPageCalcRate_PageValidating checks those combos under the same condition.
		/// </summary>
		private void rgTypeCalcRate_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (((string)rgTypeCalcRate.EditValue) == "Multiply")
			{

				comboMultiplyBy.Enabled = true;
				comboCalcRate.Enabled = true;

			} 
			else
			{
				comboMultiplyBy.Enabled = false;
				comboCalcRate.Enabled = false;
			}
		}

		/// <summary>
		/// The comparisons are exact and case-sensitive. "Diff" shows the difference panel,
		/// "Volume" shows the volume panel, and any other value, null included, hides both.
		/// </summary>
		private void setPanels(string setting)
		{
			if (setting == "Diff")
			{
				panelDifference.Visible = true;
				panelVolume.Visible = false;
			} 
			else if (setting == "Volume")
			{
				panelDifference.Visible = false;
				panelVolume.Visible = true;
			}
			else
			{
				panelVolume.Visible = false;
				panelDifference.Visible = false;
			}
		}
		/// <summary>
		/// Keeps the visible panel in step with the quantity calculation type whenever the radio
		/// selection changes.
		/// </summary>
		private void rgTypeCalcQty_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			setPanels((string)rgTypeCalcQty.EditValue);
		}
		// the rounding factor needs to be +,-,* and optionally a single digit
		private void txtRoundPref_InvalidValue(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
		{
			// Supplies the message the editor shows when txtRoundPref_Validating cancels.
			e.ErrorText = "You must have a + or - sign, and optionally a single digit to specify rounding precision. +2 would represent rounding up to two places, for example";
		}

		/// <summary>
		/// Blank text passes. Otherwise the first character must be +, - or *, and if there is a
		/// second character it must be numeric; later characters are not examined. Traced: "+2"
		/// passes, "*" passes, "+23" passes, "2" fails on the first test, and "+x" fails on the
		/// second.
		/// </summary>
		private void txtRoundPref_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// If nothing there, not a problem since there is a default.
			if (DALROTIXConvert.IsBlank(txtRoundPref.Text) == true)
			{
				// Substring(0,1) below needs at least one character, so this early exit must stay
				// ahead of it.
				return;
			}

			// If the first character is not + - or *, then doesn't work
			string firstChar = txtRoundPref.Text.Substring(0,1);
			if ((firstChar != "+") && (firstChar != "-") && (firstChar != "*") )
			{
				// Nothing returns here, so the second-character test still runs, but it can only
				// set Cancel to true again.
				e.Cancel = true;
			} 

			// if it contains a 2nd, then it must be an integer
			if (txtRoundPref.Text.Length > 1)
			{
				// Only the single character at index 1 goes to IsNumeric, so "-5" passes while
				// "-.5" fails.
				if (DALROTIXConvert.IsNumeric(txtRoundPref.Text.Substring(1,1)) == false)
				{
					e.Cancel = true;
				}

			}
		}

		/// <summary>
		/// Commit reads comboSkipSort only when chkSkipSort is checked, which is when this enables
		/// it.
		/// </summary>
		private void chkSkipSort_CheckedChanged(object sender, System.EventArgs e)
		{
			comboSkipSort.Enabled = chkSkipSort.Checked;
		}

		/// <summary>
		/// Chained assignment enables or disables the two combos and the subtotal box together. The
		/// clearing below runs only when they become enabled, so re-checking a total discards
		/// earlier picks. If nothing is chosen afterwards, commit saves the empty string for that
		/// slot.
		/// </summary>
		private void chktotal000_CheckedChanged(object sender, System.EventArgs e)
		{
			comboTotal000.Enabled = comboCol000.Enabled = chkSubtotal0.Enabled = chkTotal000.Checked;
			if (comboCol000.Enabled == true)
				comboCol000.EditValue = "";
			if (comboTotal000.Enabled == true)
				comboTotal000.EditValue = "";
			if (chkSubtotal0.Enabled == true)
				chkSubtotal0.EditValue = false;
		}

		/// <summary>
		/// Slot 1 version of the same toggle-and-clear rule.
		/// </summary>
		private void chkTotal001_CheckedChanged(object sender, System.EventArgs e)
		{
			comboTotal001.Enabled = comboCol001.Enabled = chkSubtotal1.Enabled = chkTotal001.Checked;
			if (comboCol001.Enabled == true)
				comboCol001.EditValue = "";
			if (comboTotal001.Enabled == true)
				comboTotal001.EditValue = "";
			if (chkSubtotal1.Enabled == true)
				chkSubtotal1.EditValue = false;
		}

		/// <summary>
		/// Slot 2 version of the same rule.
		/// </summary>
		private void chkTotal002_CheckedChanged(object sender, System.EventArgs e)
		{
			comboTotal002.Enabled = comboCol002.Enabled = chkSubtotal2.Enabled = chkTotal002.Checked;
			if (comboCol002.Enabled == true)
				comboCol002.EditValue = "";
			if (comboTotal002.Enabled == true)
				comboTotal002.EditValue = "";
			if (chkSubtotal2.Enabled == true)
				chkSubtotal2.EditValue = false;
		}

		/// <summary>
		/// Slot 3 version of the same rule.
		/// </summary>
		private void chkTotal003_CheckedChanged(object sender, System.EventArgs e)
		{
			comboTotal003.Enabled = comboCol003.Enabled = chkSubtotal3.Enabled = chkTotal003.Checked;
			if (comboCol003.Enabled == true)
				comboCol003.EditValue = "";
			if (comboTotal003.Enabled == true)
				comboTotal003.EditValue = "";
			if (chkSubtotal3.Enabled == true)
				chkSubtotal3.EditValue = false;
		}

		/// <summary>
		/// Slot 4 version of the same rule.
		/// </summary>
		private void chkTotal004_CheckedChanged(object sender, System.EventArgs e)
		{
			comboTotal004.Enabled = comboCol004.Enabled = chkSubtotal4.Enabled = chkTotal004.Checked;
			if (comboCol004.Enabled == true)
				comboCol004.EditValue = "";
			if (comboTotal004.Enabled == true)
				comboTotal004.EditValue = "";
			if (chkSubtotal4.Enabled == true)
				chkSubtotal4.EditValue = false;
		}

		/// <summary>
		/// Checking a calculated-column slot enables its target, source and type combos and blanks
		/// them. Unchecking only disables them, so their old values stay in the editors.
		/// </summary>
		private void chkColCal0_CheckedChanged(object sender, System.EventArgs e)
		{
			comboTarget0.Enabled = comboSource0.Enabled = comboCalcType0.Enabled = chkColCal0.Checked;
			if (comboTarget0.Enabled == true)
				comboTarget0.EditValue = "";
			if (comboSource0.Enabled == true)
				comboSource0.EditValue = "";
			if (comboCalcType0.Enabled == true)
				comboCalcType0.EditValue = "";

		}

		/// <summary>
		/// Slot 1 version of the same rule.
		/// </summary>
		private void chkColCal1_CheckedChanged(object sender, System.EventArgs e)
		{
			comboTarget1.Enabled = comboSource1.Enabled = comboCalcType1.Enabled = chkColCal1.Checked;
			if (comboTarget1.Enabled == true)
				comboTarget1.EditValue = "";
			if (comboSource1.Enabled == true)
				comboSource1.EditValue = "";
			if (comboCalcType1.Enabled == true)
				comboCalcType1.EditValue = "";
		}

		/// <summary>
		/// Slot 2 version of the same rule.
		/// </summary>
		private void chkColCal2_CheckedChanged(object sender, System.EventArgs e)
		{
			comboTarget2.Enabled = comboSource2.Enabled = comboCalcType2.Enabled = chkColCal2.Checked;
			if (comboTarget2.Enabled == true)
				comboTarget2.EditValue = "";
			if (comboSource2.Enabled == true)
				comboSource2.EditValue = "";
			if (comboCalcType2.Enabled == true)
				comboCalcType2.EditValue = "";
		}

		/// <summary>
		/// Slot 3 version of the same rule.
		/// </summary>
		private void chkColCal3_CheckedChanged(object sender, System.EventArgs e)
		{
			comboTarget3.Enabled = comboSource3.Enabled = comboCalcType3.Enabled = chkColCal3.Checked;
			if (comboTarget3.Enabled == true)
				comboTarget3.EditValue = "";
			if (comboSource3.Enabled == true)
				comboSource3.EditValue = "";
			if (comboCalcType3.Enabled == true)
				comboCalcType3.EditValue = "";
		}

		/// <summary>
		/// Slot 4 version of the same rule.
		/// </summary>
		private void chkColCal4_CheckedChanged(object sender, System.EventArgs e)
		{
			comboTarget4.Enabled = comboSource4.Enabled = comboCalcType4.Enabled = chkColCal4.Checked;
			if (comboTarget4.Enabled == true)
				comboTarget4.EditValue = "";
			if (comboSource4.Enabled == true)
				comboSource4.EditValue = "";
			if (comboCalcType4.Enabled == true)
				comboCalcType4.EditValue = "";
		}
		/// <summary>
		/// Used to select the page where the data is to be edited. This allows administrator to pick the corresponding page
		/// where something is wrong.
		/// </summary>
		private void wizardControl1_SelectedPageChanging(object sender, DevExpress.XtraWizard.WizardPageChangingEventArgs e)
		{

			// Moving forward from the menu picks the destination from rgSelectOption. "All" leaves
			// e.Page at the wizard's default next page and sets loopAll, so pages then run in
			// order. The other options jump straight to one page, and a value not listed also
			// leaves e.Page unchanged.
			if ((e.PrevPage == wizardPageMenu) && (e.Direction == Direction.Forward))
			{ 

				// jump to the page to make up for the change  
				
				// change the _all flag, too
				try
					{
					// set the default to whatever was picked.... changed or not

						loopAll = false;

					// The string cast throws if EditValue is not a string; the empty catch then
					// swallows it, with loopAll already false and e.Page unchanged.
					switch((string)rgSelectOption.EditValue)
					{
						case "All":
							loopAll = true;
							break;
						case "Finished":
							e.Page = completionWizardPage1;
							break;
						case "TotalWeight":
							e.Page = wizardPageTotalWeight;
							break;
						case "TotalQuantity":
							e.Page = wizardPageTotalQuantity;
							break;
						case "TotalCustom":
							e.Page = wizardPageColumnTotals;
							break;
						case "Sorting":
							e.Page = wizardPageSorting;
							break;
						case "CalculatedRate":
							e.Page = wizardPageCalcRate;
							break;
						case "CalculatedQuantity":
							e.Page = wizardPageCalcQty;
							break;
						case "FormPrinting":
							e.Page = wizardPagePrinting;
							break;
						case "CustomColCalc":
							e.Page = wizardPageCustomColumns;
							break;
					}

					// Resetting to "Finished" means the next pass through the menu goes to the
					// completion page unless the user picks again.
					rgSelectOption.EditValue = "Finished";

					}
				catch     
					{                  
					}
	    
			}
			else if ((e.PrevPage != wizardPageMenu) && (e.Direction == Direction.Forward) && (((string)e.PrevPage.Tag) == "loop") && (loopAll == false) )
			{
				// With loopAll false, pressing Next on any page whose Tag is the string "loop"
				// returns to the menu instead of the next page. Traced: choose "Sorting", then
				// Next on the sorting page returns to the menu, now preset to "Finished".
				e.Page = wizardPageMenu;
			}
		}

		#endregion 

		
		#region validation
		#region Page Validatation 
		/// <summary>
		/// Runs only when weight totals are enabled. Each field goes through PrefFieldSetting, and
		/// failure there sets no ErrorText here. The target's Enabled flag is checked after each
		/// call, so a call that returns true but leaves the setting disabled still fails with the
		/// "please select" message. Unit and extended weight are typed mtNumber, while the total
		/// uses companyParm.ListType().
		/// </summary>
		private void wizardPageTotalWeight_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
		{

			// The same boolean radio that commit copies into Weight.Enabled.
			bool _enabled = (bool)rgEnabled.EditValue;

			// if it is enabled, then the fields must be filled in
			if (_enabled == true)
			{		
				// Validate if feature is enabled

				if (companyParm.PrefFieldSetting(comboUnit.EditValue, companyParm.UnitWeight, enObjectType.mtNumber) == false)
				{
					e.Valid = false;
					return;
				}
			
				if (companyParm.UnitWeight.Enabled == false)
				{
					e.Valid = false;
					e.ErrorText = "If you enable this feature, please select the field";
					return;
				}


				if (companyParm.PrefFieldSetting(comboExtended.EditValue, companyParm.ExtWeight, enObjectType.mtNumber) == false)
				{
					e.Valid = false;
					return;
				}

				if (companyParm.ExtWeight.Enabled == false)
				{
					e.Valid = false;
					e.ErrorText = "If you enable this feature, please select the field";
					return;
				}

				// The first failing field returns at once, so later combos are not examined until
				// it is corrected.
				if (companyParm.PrefFieldSetting(comboTotal.EditValue, companyParm.TotalWeight, companyParm.ListType()) == false)
				{
					e.Valid = false;
					return;
				}

				if (companyParm.TotalWeight.Enabled == false)
				{
					e.Valid = false;
					e.ErrorText = "If you enable this feature, please select the field";
					return;
				}
			}
		}

		/// <summary>
		/// Applies the same two-step check as the weight page to the single quantity-total field.
		/// </summary>
		private void wizardPageTotalQuantity_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
		{
			bool _enabled = (bool)rgEnabledQty.EditValue;

			// if it is enabled, then the fields must be filled in
			if (_enabled == true)
			{		
				// Quantity to Total
				if (companyParm.PrefFieldSetting(comboTotalQty.EditValue, companyParm.TotalQuantity, companyParm.ListType()) == false)
				{
					e.Valid = false;
					return;
				}

				if (companyParm.TotalQuantity.Enabled == false)
				{
					e.Valid = false;
					e.ErrorText = "If you enable this feature, please select the field";
					return;
				}
			}

		}

		/// <summary>
		/// Sorting only requires a non-blank choice. That lets commit call ToString on comboSort
		/// when sorting is enabled.
		/// </summary>
		private void wizardPageSorting_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
		{
			bool _enabled = (bool)rgEnabledSort.EditValue;

			// if it is enabled, then the fields must be filled in
			if (_enabled == true)
			{		
				// Validate if feature is enabled
				string _sortBy = (string)comboSort.EditValue;
				if (DALROTIXConvert.IsBlank(_sortBy) == true)
				{
					e.Valid = false;
					e.ErrorText = "If you enable this feature, please select the field";
					return;
				}
			}

		}

		/// <summary>
		/// Besides validating, this sets holdCalculationType, which commit turns into "Multiply" or
		/// "Normal". If this page is never validated, commit uses whatever value the field already
		/// held.
		/// </summary>
		private void wizardPageCalcRate_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
		{
			if (((string)rgTypeCalcRate.EditValue) == "Multiply")
			{
				// The multiplier and the original rate must both pass as numeric fields; only
				// RateCalculationField's Enabled flag is then checked.
				if (companyParm.PrefFieldSetting(comboMultiplyBy.EditValue, companyParm.RateCalculationField, enObjectType.mtNumber) == false)
				{
					e.Valid = false;
					return;
				}

				if (companyParm.PrefFieldSetting(comboCalcRate.EditValue, companyParm.RateOriginal, enObjectType.mtNumber) == false)
				{
					e.Valid = false;
					return;
				}

				if (companyParm.RateCalculationField.Enabled == false)
				{
					e.Valid = false;
					e.ErrorText = "If you enable this feature, please select the field";
					return;
				}

				holdCalculationType = enCalculationType.ctMultiply;
			} 
			else 
			{
				// Any selection other than "Multiply" is stored as ctNone, which commit saves as
				// "Normal".
				holdCalculationType = enCalculationType.ctNone;
			}

		}

		/// <summary>
		/// Validation depends on the translated calculation type. Difference needs numeric Start
		/// and End fields. Volume needs numeric Height, Length and Width plus a Rounding field of
		/// ListType. Any other type passes unchecked.
		/// </summary>
		private void wizardPageCalcQty_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e)
		{
			// Validate the options
			switch(companyParm.transCalculationType((string)rgTypeCalcQty.EditValue))
			{
				// Both PrefFieldSetting calls run before either Enabled check, so a missing End is
				// reported before a missing Start.
				case enCalculationType.ctDifference:
					// both must be selected
					if (companyParm.PrefFieldSetting(comboStart.EditValue, companyParm.QtyCalcStart, enObjectType.mtNumber) == false)
					{
						e.Valid = false;
						return;
					}

					if (companyParm.PrefFieldSetting(comboEnd.EditValue, companyParm.QtyCalcEnd , enObjectType.mtNumber) == false)
					{
						e.Valid = false;
						return;
					}

					// for blank, too
					if (companyParm.QtyCalcEnd .Enabled == false)
					{
						e.Valid = false;
						e.ErrorText = "If you enable this feature, please select an End field";
						return;
					}

					if (companyParm.QtyCalcStart .Enabled == false)
					{
						e.Valid = false;
						e.ErrorText = "If you enable this feature, please select a Start field";
						return;
					}

					break;
				// The four Volume fields are checked in the order Height, Length, Width, Rounding,
				// each stopping at its first failure.
				case enCalculationType.ctVolume:

					if (companyParm.PrefFieldSetting(comboHeight.EditValue, companyParm.RateHeightField, enObjectType.mtNumber) == false)
						{
					e.Valid = false;
						return;
					}

				// for blank, too
					if (companyParm.RateHeightField.Enabled == false)
						{
					e.Valid = false;
					e.ErrorText = "If you enable this feature, please select a Height field";
					return;
						}

					if (companyParm.PrefFieldSetting(comboLength.EditValue, companyParm.RateLengthField, enObjectType.mtNumber) == false)
							{
					e.Valid = false;
					return;
					}

						// for blank, too
					if (companyParm.RateLengthField.Enabled == false)
							{
						e.Valid = false;
						e.ErrorText = "If you enable this feature, please select a Length field";
						return;
						}

					if (companyParm.PrefFieldSetting(comboWidth.EditValue, companyParm.RateWidthField, enObjectType.mtNumber) == false)
						{
					e.Valid = false;
					return;
				}

					// for blank, too
					if (companyParm.RateWidthField.Enabled == false)
					{
					e.Valid = false;
						e.ErrorText = "If you enable this feature, please select a Width field";
						return;
					}

						// Rounding uses companyParm.ListType() rather than mtNumber, unlike the
						// three dimensions.
						if (companyParm.PrefFieldSetting(comboRounding.EditValue, companyParm.RateRoundingField, companyParm.ListType()) == false)
							{
						e.Valid = false;
						return;
							}

						// for blank, too
						if (companyParm.RateRoundingField.Enabled == false)
							{
						e.Valid = false;
						e.ErrorText = "If you enable this feature, please select a Rounding field";
						return;
					}

					break;
				// Types other than Difference and Volume, including the translation of an
				// unrecognised string, leave e.Valid as it was.
				default:
					break;
			}
		}
		#endregion
		#endregion

	}
}
