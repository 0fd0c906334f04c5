/*
 * Validates two pages of a DevExpress wizard, one with five "total" rows and one with five custom
 * column calculation rows. For each checked row, both combo selections are passed to
 * companyParm.PrefFieldSetting, which receives the matching companyParm slot, and then that slot's
 * Enabled flag is checked. The first failure sets e.Valid to false and returns, so only one
 * problem is reported per attempt, and the wizard will not move past the page while it is invalid.
 * Rows left unchecked are skipped, so their slots are not touched here. Dispose releases the
 * designer's components container before the base dialog cleans up.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraTab;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using DevExpress.XtraWizard;
using DALROTIX.Quick;

namespace DALROTIX
{
    public partial class ZalteViaWizard : BaseDialogAdv
    {

        #region Column Totals Page
 
        /// <summary>
        /// Row n of the totals page pairs comboColNNN with TotalCol[n] as a column
        /// (enObjectType.Col) and comboTotalNNN with TotalFld[n] as a numeric field
        /// (enObjectType.Num). For example, checking chkTotal002 validates comboCol002 into
        /// TotalCol[2] and comboTotal002 into TotalFld[2]. Rows are checked in order from 0 to 4.
        /// </summary>
        private void wizardPageColumnTotals_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {			 
            // A false return from PrefFieldSetting sets no ErrorText in this handler, so the page
            // is rejected without a message from this code.
            if (chkTotal000.Checked)
            {
                // Validate column selected
                if (!companyParm.PrefFieldSetting(comboCol000.EditValue, companyParm.TotalCol[0], enObjectType.Col))
                { e.Valid = false; return; }

                // A true return from PrefFieldSetting is not enough. If the slot's Enabled flag is
                // false, the row counts as having no field and the user sees the "Select a field"
                // text.
                if (!companyParm.TotalCol[0].Enabled)
                { e.Valid = false; e.ErrorText = "Select a field for each line you check"; return; }

                // Validate total field selected
                if (!companyParm.PrefFieldSetting(comboTotal000.EditValue, companyParm.TotalFld[0], enObjectType.Num))
                { e.Valid = false; return; }

                // The column is checked before the numeric field. A checked row with both combos
                // empty therefore fails on the column step and never reaches this check.
                if (!companyParm.TotalFld[0].Enabled)
                { e.Valid = false; e.ErrorText = "Select a field for each line you check"; return; }
            }

            // Same column-then-numeric checks as row 0, with the array index matching the control
            // suffix (1).
            if (chkTotal001.Checked)
            {
                // Validate column selected
                if (!companyParm.PrefFieldSetting(comboCol001.EditValue, companyParm.TotalCol[1], enObjectType.Col))
                { e.Valid = false; return; }

                if (!companyParm.TotalCol[1].Enabled)
                { e.Valid = false; e.ErrorText = "Select a field for each line you check"; return; }

                // Validate total field selected
                if (!companyParm.PrefFieldSetting(comboTotal001.EditValue, companyParm.TotalFld[1], enObjectType.Num))
                { e.Valid = false; return; }

                if (!companyParm.TotalFld[1].Enabled)
                { e.Valid = false; e.ErrorText = "Select a field for each line you check"; return; }
            }

            if (chkTotal002.Checked)
            {
                // Validate column selected
                if (!companyParm.PrefFieldSetting(comboCol002.EditValue, companyParm.TotalCol[2], enObjectType.Col))
                { e.Valid = false; return; }

                if (!companyParm.TotalCol[2].Enabled)
                { e.Valid = false; e.ErrorText = "Select a field for each line you check"; return; }

                // Validate total field selected
                if (!companyParm.PrefFieldSetting(comboTotal002.EditValue, companyParm.TotalFld[2], enObjectType.Num))
                { e.Valid = false; return; }

                if (!companyParm.TotalFld[2].Enabled)
                { e.Valid = false; e.ErrorText = "Select a field for each line you check"; return; }
            }

            // Same pattern for row 3: comboCol003 into TotalCol[3] and comboTotal003 into
            // TotalFld[3].
            if (chkTotal003.Checked)
            {
                // Validate column selected
                if (!companyParm.PrefFieldSetting(comboCol003.EditValue, companyParm.TotalCol[3], enObjectType.Col))
                { e.Valid = false; return; }

                if (!companyParm.TotalCol[3].Enabled)
                { e.Valid = false; e.ErrorText = "Select a field for each line you check"; return; }

                // Validate total field selected
                if (!companyParm.PrefFieldSetting(comboTotal003.EditValue, companyParm.TotalFld[3], enObjectType.Num))
                { e.Valid = false; return; }

                if (!companyParm.TotalFld[3].Enabled)
                { e.Valid = false; e.ErrorText = "Select a field for each line you check"; return; }
            }

            if (chkTotal004.Checked)
            {
                // Validate column selected
                if (!companyParm.PrefFieldSetting(comboCol004.EditValue, companyParm.TotalCol[4], enObjectType.Col))
                { e.Valid = false; return; }

                if (!companyParm.TotalCol[4].Enabled)
                { e.Valid = false; e.ErrorText = "Select a field for each line you check"; return; }

                // Validate total field selected
                if (!companyParm.PrefFieldSetting(comboTotal004.EditValue, companyParm.TotalFld[4], enObjectType.Num))
                { e.Valid = false; return; }

                // The last row needs no return, because nothing follows it. Leaving e.Valid
                // untouched on success keeps whatever value the wizard passed in.
                if (!companyParm.TotalFld[4].Enabled)
                { e.Valid = false; e.ErrorText = "Select a field for each line you check"; }
            }
        }

        #endregion

        #region Custom Columns Calculation Page

        /// <summary>
        /// Custom column rows use single-digit suffixes. Both the source and the target combos are
        /// validated as columns (enObjectType.Col), into CalcColSource[n] and CalcColTarget[n]. The
        /// same stop-at-first-failure order applies, with the source checked before the target.
        /// </summary>
        private void wizardPageCustomColumns_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
			// Row 0 is validated only when chkColCal0 is ticked. An unticked row keeps its earlier
			// CalcColSource/CalcColTarget state.
			if (chkColCal0.Checked)
			{
				// Validate column selected
				if (!companyParm.PrefFieldSetting(comboSource0.EditValue, companyParm.CalcColSource[0], enObjectType.Col))
				{ e.Valid = false; return; }

				// The source slot must end up enabled. Otherwise the row is treated as missing its
				// source and the shared message is shown.
				if (!companyParm.CalcColSource[0].Enabled)
				{ e.Valid = false; e.ErrorText = "Select a field for each line you check"; return; }

				// Validate target field selected
				if (!companyParm.PrefFieldSetting(comboTarget0.EditValue, companyParm.CalcColTarget[0], enObjectType.Col))
				{ e.Valid = false; return; }

				// The target uses the same Enabled test as the source. The error text does not say
				// which of the two combos is empty.
				if (!companyParm.CalcColTarget[0].Enabled)
				{ e.Valid = false; e.ErrorText = "Select a field for each line you check"; return; }
			}

			// Rows 1 to 4 repeat row 0's checks. Index n pairs comboSourceN and comboTargetN with
			// CalcColSource[n] and CalcColTarget[n].
			if (chkColCal1.Checked)
			{
				// Validate column selected
				if (!companyParm.PrefFieldSetting(comboSource1.EditValue, companyParm.CalcColSource[1], enObjectType.Col))
				{ e.Valid = false; return; }

				if (!companyParm.CalcColSource[1].Enabled)
				{ e.Valid = false; e.ErrorText = "Select a field for each line you check"; return; }

				// Validate target field selected
				if (!companyParm.PrefFieldSetting(comboTarget1.EditValue, companyParm.CalcColTarget[1], enObjectType.Col))
				{ e.Valid = false; return; }

				if (!companyParm.CalcColTarget[1].Enabled)
				{ e.Valid = false; e.ErrorText = "Select a field for each line you check"; return; }
			}

			if (chkColCal2.Checked)
			{
				// Validate column selected
				if (!companyParm.PrefFieldSetting(comboSource2.EditValue, companyParm.CalcColSource[2], enObjectType.Col))
				{ e.Valid = false; return; }

				if (!companyParm.CalcColSource[2].Enabled)
				{ e.Valid = false; e.ErrorText = "Select a field for each line you check"; return; }

				// Validate target field selected
				if (!companyParm.PrefFieldSetting(comboTarget2.EditValue, companyParm.CalcColTarget[2], enObjectType.Col))
				{ e.Valid = false; return; }

				if (!companyParm.CalcColTarget[2].Enabled)
				{ e.Valid = false; e.ErrorText = "Select a field for each line you check"; return; }
			}

			if (chkColCal3.Checked)
			{
				// Validate column selected
				if (!companyParm.PrefFieldSetting(comboSource3.EditValue, companyParm.CalcColSource[3], enObjectType.Col))
				{ e.Valid = false; return; }

				if (!companyParm.CalcColSource[3].Enabled)
				{ e.Valid = false; e.ErrorText = "Select a field for each line you check"; return; }

				// Validate target field selected
				if (!companyParm.PrefFieldSetting(comboTarget3.EditValue, companyParm.CalcColTarget[3], enObjectType.Col))
				{ e.Valid = false; return; }

				if (!companyParm.CalcColTarget[3].Enabled)
				{ e.Valid = false; e.ErrorText = "Select a field for each line you check"; return; }
			}

			if (chkColCal4.Checked)
			{
				// Validate column selected
				if (!companyParm.PrefFieldSetting(comboSource4.EditValue, companyParm.CalcColSource[4], enObjectType.Col))
				{ e.Valid = false; return; }

				if (!companyParm.CalcColSource[4].Enabled)
				{ e.Valid = false; e.ErrorText = "Select a field for each line you check"; return; }

				// Validate target field selected
				if (!companyParm.PrefFieldSetting(comboTarget4.EditValue, companyParm.CalcColTarget[4], enObjectType.Col))
				{ e.Valid = false; return; }

				// As on the totals page, the final target check omits return because it is the
				// handler's last statement.
				if (!companyParm.CalcColTarget[4].Enabled)
				{ e.Valid = false; e.ErrorText = "Select a field for each line you check"; }
			}

        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created no container. The guard also skips
            // disposal on the finalizer path, where disposing is false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base dialog is disposed in both paths, after this class has released its own
            // container.
            base.Dispose(disposing);
        }

    }

}
