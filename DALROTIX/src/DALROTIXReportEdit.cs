/*
 * Manages the print layouts of one form code. ListLayouts fills the list with "Standard" followed
 * by the saved names, and selecting an item turns the buttons on or off. New, Edit and Delete work
 * on the layout files through the express object. Preview and Print build a fresh report for the
 * selected name, set the company parameters on it, then output the sample data.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DALROTIX.Quick;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;

namespace DALROTIX
{
    /// <summary>
    /// The print layouts of one form code: "Standard" (the built-in report) and the saved
    /// layouts. New saves the built-in report under the name typed; Edit opens a saved layout in
    /// the report designer; Preview and Print use the sample data given.
    /// </summary>
    public class DALROTIXReportEdit : XtraForm
    {
        /// <summary>
        /// The first entry of the list, standing for the built-in report; New refuses this name
        /// because it is always listed.
        /// </summary>
        private const string StandardName = "Standard";

        private readonly string formCode;
        private readonly enReportPrint printType;
        private readonly DataSet sampleData;
        private readonly ZalteViaParmCommon companyParm;
        private readonly DALROTIXReportExpress express;

        private ListBox lstLayouts;
        private LabelControl lblName;
        private TextEdit txtName;
        private SimpleButton btnNew;
        private SimpleButton btnEdit;
        private SimpleButton btnDelete;
        private SimpleButton btnPreview;
        private SimpleButton btnPrint;
        private SimpleButton btnClose;

        public DALROTIXReportEdit(string formCode, enReportPrint printType, DataSet sampleData, ZalteViaParmCommon companyParm, DALROTIXReportExpress express)
        {
            this.formCode = formCode;
            this.printType = printType;
            this.sampleData = sampleData;
            this.companyParm = companyParm;
            this.express = express;
            InitializeComponent();
            Text = "Forms - " + formCode;
            // Selecting an item fires SelectedIndexChanged, which sets the buttons' initial state.
            ListLayouts(StandardName);
        }

        /// <summary>
        /// Leave the country out of the company address the reports print.
        /// </summary>
        public static bool SuppressCompanyAddress { get; set; }

        /// <summary>
        /// The layout picked in the list.
        /// </summary>
        private string Selected
        {
            // Null when nothing is selected.
            get { return (string)lstLayouts.SelectedItem; }
        }

        private void ListLayouts(string select)
        {
            string[] forms;
            // The names come back sorted without case, after the fixed "Standard" entry.
            express.List(out forms);
            lstLayouts.Items.Clear();
            lstLayouts.Items.Add(StandardName);
            lstLayouts.Items.AddRange(forms);
            lstLayouts.SelectedItem = select;
        }

        private void lstLayouts_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only saved layouts have a file to edit or delete, so both stay off for Standard.
            btnEdit.Enabled = btnDelete.Enabled = Selected != null && Selected != StandardName;
            btnPreview.Enabled = btnPrint.Enabled = Selected != null;
        }

        /// <summary>
        /// Saves the built-in report as a new layout of the name typed; a blank name, "Standard"
        /// or a name in use makes none.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            string name = txtName.Text.Trim();
            // For example, "Standard", a name already listed, or "A/B" (which holds a character
            // invalid in file names) each return here without saving.
            if (name.Length == 0 || lstLayouts.Items.Contains(name) || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                return;
            }
            // Saves the built-in report, not the selected layout, as the new layout's starting
            // point.
            express.Standard.SaveLayout(express.LayoutFile(name));
            txtName.Text = "";
            // Reloads the list so the new name shows, and selects it.
            ListLayouts(name);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            string file = express.LayoutFile(Selected);
            using (XRDesignFormEx designer = new XRDesignFormEx())
            {
                // The layout is read from its file each time the designer opens.
                designer.OpenReport(XtraReport.FromFile(file, true));
                designer.FileName = file;
                designer.ShowDialog(this);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            File.Delete(express.LayoutFile(Selected));
            // The deleted name is gone from the list, so the selection returns to Standard.
            ListLayouts(StandardName);
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            // Always previews, whatever print type the form was given.
            Output(enReportPrint.Preview);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            Output(printType);
        }

        /// <summary>
        /// Prints or previews the sample data with the selected layout and the company's details.
        /// </summary>
        private void Output(enReportPrint how)
        {
            // Loads the selected name's file if it exists; otherwise it falls back to the built-in
            // report.
            DALROTIXReportExpress report = new DALROTIXReportExpress(formCode, Selected, companyParm, express.Standard);
            // Must run before Print, because it sets the company parameters on the report being
            // printed.
            report.GetCompanyInfo(companyParm.CurrentSession);
            report.Print(sampleData, how);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Button placement: New sits at y 233 beside the name box. The others start at y 12 and
        /// step down 30 each, and Close drops a further 44 to y 176.
        /// </summary>
        private void InitializeComponent()
        {
            this.lstLayouts = new ListBox();
            this.lblName = new LabelControl();
            this.txtName = new TextEdit();
            this.btnNew = new SimpleButton();
            this.btnEdit = new SimpleButton();
            this.btnDelete = new SimpleButton();
            this.btnPreview = new SimpleButton();
            this.btnPrint = new SimpleButton();
            this.btnClose = new SimpleButton();
            this.SuspendLayout();
            // 
            // lstLayouts
            // 
            this.lstLayouts.Location = new Point(12, 12);
            this.lstLayouts.Name = "lstLayouts";
            this.lstLayouts.Size = new Size(250, 212);
            this.lstLayouts.SelectedIndexChanged += new EventHandler(this.lstLayouts_SelectedIndexChanged);
            // 
            // lblName
            // 
            this.lblName.Location = new Point(12, 238);
            this.lblName.Name = "lblName";
            this.lblName.Text = "New layout";
            // 
            // txtName
            // 
            this.txtName.Location = new Point(90, 235);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(172, 20);
            // 
            // buttons
            // 
            SimpleButton[] buttons = { btnNew, btnEdit, btnDelete, btnPreview, btnPrint, btnClose };
            string[] texts = { "New", "Edit", "Delete", "Preview", "Print", "Close" };
            EventHandler[] clicks = { btnNew_Click, btnEdit_Click, btnDelete_Click, btnPreview_Click, btnPrint_Click, btnClose_Click };
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].Location = new Point(275, i == 0 ? 233 : 12 + 30 * (i - 1) + (i == 5 ? 44 : 0));
                buttons[i].Name = "btn" + texts[i];
                buttons[i].Size = new Size(90, 24);
                buttons[i].Text = texts[i];
                buttons[i].Click += clicks[i];
            }
            // 
            // DALROTIXReportEdit
            // 
            this.AcceptButton = this.btnNew;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(377, 268);
            this.Controls.AddRange(new Control[] { lstLayouts, lblName, txtName, btnNew, btnEdit, btnDelete, btnPreview, btnPrint, btnClose });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DALROTIXReportEdit";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
