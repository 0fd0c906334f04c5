/*
 * Presents a five-page wizard for group printing options held in the given ZalteViaParmCommon.
 * GroupWizard_Load copies the options into three check boxes and a radio group when the form
 * loads. The completion page's PageCommit handler copies the control states back to the same
 * object and then calls Save. The radio group holds its choice as the string "Never", "Always" or
 * "Settings". Load derives that string from the enGroupExpandOptions value, and the commit handler
 * writes it back unchanged.
 */
namespace DALROTIX
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DALROTIX.Quick;
    using DevExpress.Utils;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraTab;
    using DevExpress.XtraVerticalGrid;
    using DevExpress.XtraWizard;

    /// <summary>
    /// Wizard that edits group printing options held in a ZalteViaParmCommon and saves them on
    /// completion.
    /// </summary>
    public class GroupWizard : BaseDialogAdv
    {
        private CompletionWizardPage completionWizardPage1;
        private IContainer components;
        private ZalteViaParmCommon companyParm;
        private CheckEdit chkGroupBlankLine;
        private CheckEdit chkGroupDescAtTop;
        private CheckEdit chkGroupSubtotal;
        private enGroupExpandOptions grOptions;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private RadioGroup rgExpand;
        private WelcomeWizardPage welcomeWizardPage1;
        private WizardControl wizardControl1;
        private WizardPage wizardPage1;
        private WizardPage wizardPage2;
        private WizardPage wizardPage3;

        private GroupWizard()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Both the Load handler and the commit handler read companyParm without checking it, so
        /// inParm must not be null.
        /// </summary>
        public GroupWizard(ZalteViaParmCommon inParm)
        {
            this.InitializeComponent();
            this.companyParm = inParm;
        }

        /// <summary>
        /// Runs when the last page is committed. It writes each check box into the matching
        /// option's Enabled flag and the selected radio value into GroupExpand, then persists
        /// everything. This is the only place in the class that calls Save.
        /// </summary>
        private void completionWizardPage1_PageCommit(object sender, EventArgs e)
        {
            this.companyParm.GroupBlankLine.Enabled = this.chkGroupBlankLine.Checked;
            this.companyParm.GroupDescAtTop.Enabled = this.chkGroupDescAtTop.Checked;
            this.companyParm.GroupSubtotal.Enabled = this.chkGroupSubtotal.Checked;
            this.companyParm.GroupExpand.Value = (string) this.rgExpand.EditValue;
            this.companyParm.Save();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void GroupWizard_Load(object sender, EventArgs e)
        {
            this.chkGroupBlankLine.Checked = this.companyParm.GroupBlankLine.Enabled;
            this.chkGroupDescAtTop.Checked = this.companyParm.GroupDescAtTop.Enabled;
            this.chkGroupSubtotal.Checked = this.companyParm.GroupSubtotal.Enabled;
            // When expand mode is off, the stored value defaults to Settings before it is read
            // back. The change stays in memory unless the wizard is later committed.
            if (!this.companyParm.GroupExpand.Enabled)
            {
                this.companyParm.GroupExpand.Value = enGroupExpandOptions.Settings.ToString();
            }
            this.grOptions = Enum<enGroupExpandOptions>.Parse(this.companyParm.GroupExpand.ParmValue);
            // Maps the enum to the radio item whose value has the same name; for example, Always
            // selects the "Always Expand" item. A parsed value outside these three leaves the
            // radio group unselected.
            switch (this.grOptions)
            {
                case enGroupExpandOptions.Never:
                    this.rgExpand.EditValue = "Never";
                    return;

                case enGroupExpandOptions.Settings:
                    this.rgExpand.EditValue = "Settings";
                    return;

                case enGroupExpandOptions.Always:
                    this.rgExpand.EditValue = "Always";
                    break;
            }
        }

        /// <summary>
        /// The Pages list, not the Controls.Add order, sets the navigation sequence: welcome, blank
        /// line, description at top, subtotal, then expand choice. The Load and PageCommit handlers
        /// are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.wizardControl1 = new WizardControl();
            this.welcomeWizardPage1 = new WelcomeWizardPage();
            this.labelControl2 = new LabelControl();
            this.labelControl1 = new LabelControl();
            this.wizardPage1 = new WizardPage();
            this.chkGroupBlankLine = new CheckEdit();
            this.completionWizardPage1 = new CompletionWizardPage();
            this.rgExpand = new RadioGroup();
            this.labelControl3 = new LabelControl();
            this.wizardPage2 = new WizardPage();
            this.chkGroupDescAtTop = new CheckEdit();
            this.wizardPage3 = new WizardPage();
            this.chkGroupSubtotal = new CheckEdit();
            base.BaseFormBarManager.BeginInit();
            base.dxErrorProviderBase.BeginInit();
            this.wizardControl1.BeginInit();
            this.wizardControl1.SuspendLayout();
            this.welcomeWizardPage1.SuspendLayout();
            this.wizardPage1.SuspendLayout();
            this.chkGroupBlankLine.Properties.BeginInit();
            this.completionWizardPage1.SuspendLayout();
            this.rgExpand.Properties.BeginInit();
            this.wizardPage2.SuspendLayout();
            this.chkGroupDescAtTop.Properties.BeginInit();
            this.wizardPage3.SuspendLayout();
            this.chkGroupSubtotal.Properties.BeginInit();
            base.SuspendLayout();
            base.sbarStatus.OptionsBar.AllowQuickCustomization = false;
            base.sbarStatus.OptionsBar.DrawDragBorder = false;
            base.sbarStatus.OptionsBar.UseWholeRow = true;
            this.wizardControl1.Controls.Add(this.welcomeWizardPage1);
            this.wizardControl1.Controls.Add(this.wizardPage1);
            this.wizardControl1.Controls.Add(this.completionWizardPage1);
            this.wizardControl1.Controls.Add(this.wizardPage2);
            this.wizardControl1.Controls.Add(this.wizardPage3);
            this.wizardControl1.Dock = DockStyle.Fill;
            this.wizardControl1.Location = new System.Drawing.Point(0, 0);
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.Pages.AddRange(new BaseWizardPage[] { this.welcomeWizardPage1, this.wizardPage1, this.wizardPage2, this.wizardPage3, this.completionWizardPage1 });
            this.wizardControl1.Size = new Size(0x1d0, 0x188);
            this.wizardControl1.Text = "Group Printing";
            this.wizardControl1.WizardStyle = WizardStyle.WizardAero;
            this.welcomeWizardPage1.Controls.Add(this.labelControl2);
            this.welcomeWizardPage1.Controls.Add(this.labelControl1);
            this.welcomeWizardPage1.Name = "welcomeWizardPage1";
            this.welcomeWizardPage1.Size = new Size(0x194, 230);
            this.welcomeWizardPage1.Text = "Control How Group Items Print";
            this.labelControl2.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.labelControl2.Location = new System.Drawing.Point(4, 0x43);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(0x18d, 0x1a);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "We'll ask you a few questions about how you want Group items to show if you print orders with ZalteVia. Click \"Next\" after each question to continue.";
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.labelControl1.Location = new System.Drawing.Point(3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(0x18e, 0x1a);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "If you print forms using ZalteVia you can control how \"Group Items\" appear.";
            this.wizardPage1.Controls.Add(this.chkGroupBlankLine);
            this.wizardPage1.Name = "wizardPage1";
            this.wizardPage1.Size = new Size(0x194, 230);
            this.wizardPage1.Text = "Insert Blank Line";
            this.chkGroupBlankLine.Location = new System.Drawing.Point(3, 0x3a);
            this.chkGroupBlankLine.MenuManager = base.BaseFormBarManager;
            this.chkGroupBlankLine.Name = "chkGroupBlankLine";
            this.chkGroupBlankLine.Properties.Caption = "Add a blank line after the group?";
            this.chkGroupBlankLine.Size = new Size(0xf6, 0x12);
            this.chkGroupBlankLine.TabIndex = 2;
            this.completionWizardPage1.Controls.Add(this.rgExpand);
            this.completionWizardPage1.Controls.Add(this.labelControl3);
            this.completionWizardPage1.Name = "completionWizardPage1";
            this.completionWizardPage1.Size = new Size(0x194, 230);
            this.completionWizardPage1.Text = "How To Expand Groups";
            this.completionWizardPage1.PageCommit += new EventHandler(this.completionWizardPage1_PageCommit);
            this.rgExpand.Location = new System.Drawing.Point(11, 0x2e);
            this.rgExpand.MenuManager = base.BaseFormBarManager;
            this.rgExpand.Name = "rgExpand";
            this.rgExpand.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem("Never", "Never Expand"), new RadioGroupItem("Always", "Always Expand"), new RadioGroupItem("Settings", "Use Group Settings") });
            this.rgExpand.Size = new Size(0x100, 0x61);
            this.rgExpand.TabIndex = 5;
            this.labelControl3.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.labelControl3.Location = new System.Drawing.Point(0, 3);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(0x18d, 0x1a);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "You can ALWAYS expand the group, NEVER expand the group, or using the SETTINGS in the group item.";
            this.wizardPage2.Controls.Add(this.chkGroupDescAtTop);
            this.wizardPage2.Name = "wizardPage2";
            this.wizardPage2.Size = new Size(0x194, 230);
            this.wizardPage2.Text = "Print Group Description on Top Line";
            this.chkGroupDescAtTop.Location = new System.Drawing.Point(15, 0x16);
            this.chkGroupDescAtTop.MenuManager = base.BaseFormBarManager;
            this.chkGroupDescAtTop.Name = "chkGroupDescAtTop";
            this.chkGroupDescAtTop.Properties.Caption = "Do you want to print the description of the group on the first line?";
            this.chkGroupDescAtTop.Size = new Size(0x177, 0x12);
            this.chkGroupDescAtTop.TabIndex = 0;
            this.wizardPage3.Controls.Add(this.chkGroupSubtotal);
            this.wizardPage3.Name = "wizardPage3";
            this.wizardPage3.Size = new Size(0x194, 230);
            this.wizardPage3.Text = "Print Subtotal at Bottom";
            this.chkGroupSubtotal.Location = new System.Drawing.Point(0x15, 0x19);
            this.chkGroupSubtotal.MenuManager = base.BaseFormBarManager;
            this.chkGroupSubtotal.Name = "chkGroupSubtotal";
            this.chkGroupSubtotal.Properties.Caption = "Do you want to print a subtotal at the bottom of the group?";
            this.chkGroupSubtotal.Size = new Size(0x15c, 0x12);
            this.chkGroupSubtotal.TabIndex = 0;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.ClientSize = new Size(0x1d0, 0x1a2);
            base.Controls.Add(this.wizardControl1);
            base.Name = "GroupWizard";
            base.helpBaseForm.SetShowHelp(this, true);
            base.Load += new EventHandler(this.GroupWizard_Load);
            base.Controls.SetChildIndex(this.wizardControl1, 0);
            base.BaseFormBarManager.EndInit();
            base.dxErrorProviderBase.EndInit();
            this.wizardControl1.EndInit();
            this.wizardControl1.ResumeLayout(false);
            this.welcomeWizardPage1.ResumeLayout(false);
            this.wizardPage1.ResumeLayout(false);
            this.chkGroupBlankLine.Properties.EndInit();
            this.completionWizardPage1.ResumeLayout(false);
            this.rgExpand.Properties.EndInit();
            this.wizardPage2.ResumeLayout(false);
            this.chkGroupDescAtTop.Properties.EndInit();
            this.wizardPage3.ResumeLayout(false);
            this.chkGroupSubtotal.Properties.EndInit();
            base.ResumeLayout(false);
        }
    }
}
