/*
 * Loads the parameter object's optimize choice and show-optimize flag into the radio group and
 * popup check item on load, then writes both back and saves when the completion page commits.
 */
using System;
using System.Windows.Forms;

namespace DALROTIX
{
    public partial class ZalteViaOptWiz : BaseDialogAdv
    {
        private DALROTIX.Quick.ZalteViaParmCommon companyParm;

        public ZalteViaOptWiz(DALROTIX.Quick.ZalteViaParmCommon inParm)
        {
            InitializeComponent();
            this.companyParm = inParm;
        }

        private void ZalteViaOptWiz_Load(object sender, EventArgs e)
        {
            rgOptimize.EditValue = companyParm.Optimize.ParmValue;
            popupShowOptimize.Checked = companyParm.ShowOptimize.Enabled;
        }

        private void completionWizardPage1_PageCommit(object sender, EventArgs e)
        {
            // Item values are the strings "Standard", "Custom", "Delete" and "Print", so this cast
            // holds whenever an item is selected.
            companyParm.Optimize.Value = (string)rgOptimize.EditValue;
            companyParm.ShowOptimize.Enabled = popupShowOptimize.Checked;

            // Runs only after both values are copied back.
            companyParm.Save();
        }
    }
}
