/*
 * Shows a four-page wizard that loads the company's Jallatia settings from the ZalteViaParmCommon
 * given to the constructor, lets the user map two item and two customer custom fields and enter
 * four type values for each of two totals, and saves them back. The Load handler fills the combos
 * and text boxes from companyParm. The page-changing handler skips both setup pages when the
 * feature checkbox is cleared. The custom-field page checks each pick through companyParm before
 * the user can move on, and the completion page's commit copies the edits into companyParm and
 * calls Save.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DALROTIX.Quick;

namespace DALROTIX {
	/// <summary>
	/// Wizard that turns the Jallatia feature on or off for the company, maps its item and customer
	/// custom fields and lists up to four type values per total. The settings are written to
	/// companyParm only when the completion page is committed.
	/// </summary>
	public class WizJallatia : BaseDialogAdv {
    /// <summary>
    /// Settings object shared by Load, page validation and commit; it is read to fill the editors
    /// and written back when the wizard finishes.
    /// </summary>
    private ZalteViaParmCommon companyParm = null;
    private DevExpress.XtraWizard.WizardControl wizardControl1;
    private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage1;
    private DevExpress.XtraWizard.WizardPage wizardPage1;
    private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage1;
    /// <summary>
    /// Drives navigation: when cleared, the custom-field and Types pages are skipped and commit
    /// writes only the disabled flag.
    /// </summary>
    private DevExpress.XtraEditors.CheckEdit chkEnableJallatia;
    /// <summary>
    /// Type and Sq Ft combos map item fields; Total1 and Total2 map customer fields, as the lists
    /// filled in Load show.
    /// </summary>
    private DevExpress.XtraEditors.ComboBoxEdit comboTotal2;
    private DevExpress.XtraEditors.ComboBoxEdit comboTotal1;
    private DevExpress.XtraEditors.ComboBoxEdit comboSqFt;
    private DevExpress.XtraEditors.ComboBoxEdit comboType;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.LabelControl labelControl5;
    private DevExpress.XtraEditors.LabelControl labelControl4;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.LabelControl labelControl6;
    private DevExpress.XtraWizard.WizardPage wizardPage2;
    private DevExpress.XtraEditors.LabelControl labelControl9;
    /// <summary>
    /// Each total takes up to four type values, A through D; the text is stored exactly as entered,
    /// empty or not.
    /// </summary>
    private DevExpress.XtraEditors.TextEdit txtTotal2D;
    private DevExpress.XtraEditors.TextEdit txtTotal2C;
    private DevExpress.XtraEditors.TextEdit txtTotal2B;
    private DevExpress.XtraEditors.TextEdit txtTotal2A;
    private DevExpress.XtraEditors.LabelControl labelControl8;
    private DevExpress.XtraEditors.TextEdit txtTotal1D;
    private DevExpress.XtraEditors.TextEdit txtTotal1C;
    private DevExpress.XtraEditors.TextEdit txtTotal1B;
    private DevExpress.XtraEditors.TextEdit txtTotal1A;
    private DevExpress.XtraEditors.LabelControl labelControl7;
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
		
    /// <summary>
    /// inParm must be non-null, since Load and commit dereference it without checks.
    /// </summary>
    public WizJallatia(ZalteViaParmCommon inParm) { 
      // Required for Windows Form Designer support
      InitializeComponent();
      companyParm = inParm;
    }

    private void WizJallatia_Load(object sender, System.EventArgs e) {
      // Item names feed the Type and Sq Ft lists, customer names the two Total lists; both come
      // from the application's current session.
      string[] itemNames = DALROTIX.Quick.QuickField.ListItemNames(companyParm.ApplicationParm.CurrentSession);
      string[] customerNames = DALROTIX.Quick.QuickField.ListCustomerNames(companyParm.ApplicationParm.CurrentSession);

      chkEnableJallatia.Checked = companyParm.CustomJallatia.Enabled;

      // Each list is built from the session names, the parm currently mapped and the field count
      // for that object type; the combo then preselects the stored value.
      comboSqFt.Properties.Items.AddRange(CCRQParmCommon.CustomFieldList(itemNames, companyParm.JallatiaSqFt, CCRQParmCommon.NumberOfItemFields));
      comboSqFt.EditValue = companyParm.JallatiaSqFt.ParmValue;

      comboType.Properties.Items.AddRange(CCRQParmCommon.CustomFieldList(itemNames, companyParm.JallatiaType, CCRQParmCommon.NumberOfItemFields));
      comboType.EditValue = companyParm.JallatiaType.ParmValue;

      comboTotal1.Properties.Items.AddRange(CCRQParmCommon.CustomFieldList(customerNames, companyParm.JallatiaTotal1, CCRQParmCommon.NumberOfCustomerFields));
      comboTotal1.EditValue = companyParm.JallatiaTotal1.ParmValue;

      comboTotal2.Properties.Items.AddRange(CCRQParmCommon.CustomFieldList(customerNames, companyParm.JallatiaTotal2, CCRQParmCommon.NumberOfCustomerFields));
      comboTotal2.EditValue = companyParm.JallatiaTotal2.ParmValue;

      // Type values are loaded even when the feature is off, and commit leaves them untouched in
      // that case, so re-enabling shows the earlier entries.
      txtTotal1A.Text = companyParm.JallatiaType1A.ParmValue;
      txtTotal1B.Text = companyParm.JallatiaType1B.ParmValue;
      txtTotal1C.Text = companyParm.JallatiaType1C.ParmValue;
      txtTotal1D.Text = companyParm.JallatiaType1D.ParmValue;

      txtTotal2A.Text = companyParm.JallatiaType2A.ParmValue;
      txtTotal2B.Text = companyParm.JallatiaType2B.ParmValue;
      txtTotal2C.Text = companyParm.JallatiaType2C.ParmValue;
      txtTotal2D.Text = companyParm.JallatiaType2D.ParmValue;
    }

    private void wizardControl1_SelectedPageChanging(object sender, DevExpress.XtraWizard.WizardPageChangingEventArgs e) {
      // Forward from the welcome page with the feature off jumps straight to completion, so
      // wizardPage1's validation never runs and the Types page is skipped.
      if (e.PrevPage == welcomeWizardPage1 && e.Direction == DevExpress.XtraWizard.Direction.Forward && ! chkEnableJallatia.Checked) {
        e.Page = completionWizardPage1;
      }
      // The mirror case: Back from completion returns to the welcome page instead of the skipped
      // Types page.
      if (e.PrevPage == completionWizardPage1 && e.Direction == DevExpress.XtraWizard.Direction.Backward && ! chkEnableJallatia.Checked) {
        e.Page = welcomeWizardPage1;
      }
    }

    /// <summary>
    /// Runs when leaving the custom-field page; checks go in fixed order Type, Sq Ft, Total1,
    /// Total2 and stop at the first failure.
    /// </summary>
    private void wizardPage1_PageValidating(object sender, DevExpress.XtraWizard.WizardPageValidatingEventArgs e) {
      // A false result marks the page invalid with no ErrorText set here. The Enabled test after
      // it reads the parm only once this call has been given the combo value, so the two must stay
      // in this order.
      if (! companyParm.PrefFieldSetting(comboType.EditValue, companyParm.JallatiaType, enObjectType.TxnItemLine)) {
        e.Valid = false;
        return;
      }
      // A passing call that leaves the parm disabled still blocks the page, with a message naming
      // the field.
      if (! companyParm.JallatiaType.Enabled) {
        e.Valid = false;
        e.ErrorText = "Please select a Type field";
        return;
      }
      if (! companyParm.PrefFieldSetting(comboSqFt.EditValue, companyParm.JallatiaSqFt, enObjectType.TxnItemLine)) {
        e.Valid = false;
        return;
      }
      if (! companyParm.JallatiaSqFt.Enabled) {
        e.Valid = false;
        e.ErrorText = "Please select a Sq Ft field";
        return;
      }
      // Total fields are checked as Customer fields, while Type and Sq Ft above are checked as
      // transaction item-line fields.
      if (! companyParm.PrefFieldSetting(comboTotal1.EditValue, companyParm.JallatiaTotal1, enObjectType.Customer)) {
        e.Valid = false;
        return;
      }
      if (! companyParm.JallatiaTotal1.Enabled) {
        e.Valid = false;
        e.ErrorText = "Please select a Total1 field";
        return;
      }
      if (! companyParm.PrefFieldSetting(comboTotal2.EditValue, companyParm.JallatiaTotal2, enObjectType.Customer)) {
        e.Valid = false;
        return;
      }
      if (! companyParm.JallatiaTotal2.Enabled) {
        e.Valid = false;
        e.ErrorText = "Please select a Total2 field";
        return;
      }
    }

    private void completionWizardPage1_PageCommit(object sender, System.EventArgs e) {
      // The flag is stored in every case; with the feature off, the field mappings and type values
      // keep their earlier values.
      companyParm.CustomJallatia.Enabled = chkEnableJallatia.Checked;
      if (companyParm.CustomJallatia.Enabled) {
        // ToString on each EditValue stores the selected field as text.
        companyParm.JallatiaType.Value = comboType.EditValue.ToString();
        companyParm.JallatiaSqFt.Value = comboSqFt.EditValue.ToString();
        companyParm.JallatiaTotal1.Value = comboTotal1.EditValue.ToString();
        companyParm.JallatiaTotal2.Value = comboTotal2.EditValue.ToString();

        companyParm.JallatiaType1A.Value = txtTotal1A.Text;
        companyParm.JallatiaType1B.Value = txtTotal1B.Text;
        companyParm.JallatiaType1C.Value = txtTotal1C.Text;
        companyParm.JallatiaType1D.Value = txtTotal1D.Text;

        companyParm.JallatiaType2A.Value = txtTotal2A.Text;
        companyParm.JallatiaType2B.Value = txtTotal2B.Text;
        companyParm.JallatiaType2C.Value = txtTotal2C.Text;
        companyParm.JallatiaType2D.Value = txtTotal2D.Text;
      }
      // Save runs whether or not the feature is enabled, so turning it off is persisted too.
      companyParm.Save();
    }

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing ) {
      // Only a call with disposing true releases the designer container; the base class is
      // disposed in both paths.
      if( disposing ) {
        if(components != null) {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.wizardControl1 = new DevExpress.XtraWizard.WizardControl();
      this.welcomeWizardPage1 = new DevExpress.XtraWizard.WelcomeWizardPage();
      this.chkEnableJallatia = new DevExpress.XtraEditors.CheckEdit();
      this.wizardPage1 = new DevExpress.XtraWizard.WizardPage();
      this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
      this.comboTotal2 = new DevExpress.XtraEditors.ComboBoxEdit();
      this.comboTotal1 = new DevExpress.XtraEditors.ComboBoxEdit();
      this.comboSqFt = new DevExpress.XtraEditors.ComboBoxEdit();
      this.comboType = new DevExpress.XtraEditors.ComboBoxEdit();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
      this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
      this.wizardPage2 = new DevExpress.XtraWizard.WizardPage();
      this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
      this.txtTotal2D = new DevExpress.XtraEditors.TextEdit();
      this.txtTotal2C = new DevExpress.XtraEditors.TextEdit();
      this.txtTotal2B = new DevExpress.XtraEditors.TextEdit();
      this.txtTotal2A = new DevExpress.XtraEditors.TextEdit();
      this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
      this.txtTotal1D = new DevExpress.XtraEditors.TextEdit();
      this.txtTotal1C = new DevExpress.XtraEditors.TextEdit();
      this.txtTotal1B = new DevExpress.XtraEditors.TextEdit();
      this.txtTotal1A = new DevExpress.XtraEditors.TextEdit();
      this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
      ((System.ComponentModel.ISupportInitialize)(this.BaseFormBarManager)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
      this.wizardControl1.SuspendLayout();
      this.welcomeWizardPage1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.chkEnableJallatia.Properties)).BeginInit();
      this.wizardPage1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.comboTotal2.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboTotal1.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboSqFt.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboType.Properties)).BeginInit();
      this.completionWizardPage1.SuspendLayout();
      this.wizardPage2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtTotal2D.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtTotal2C.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtTotal2B.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtTotal2A.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtTotal1D.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtTotal1C.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtTotal1B.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtTotal1A.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // statusBar
      // 
      this.sbarStatus.OptionsBar.AllowQuickCustomization = false;
      this.sbarStatus.OptionsBar.DrawDragBorder = false;
      this.sbarStatus.OptionsBar.UseWholeRow = true;
      // 
      // wizardControl1
      // 
      this.wizardControl1.Controls.Add(this.welcomeWizardPage1);
      this.wizardControl1.Controls.Add(this.wizardPage1);
      this.wizardControl1.Controls.Add(this.completionWizardPage1);
      this.wizardControl1.Controls.Add(this.wizardPage2);
      this.wizardControl1.Name = "wizardControl1";
      this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage1,
            this.wizardPage1,
            this.wizardPage2,
            this.completionWizardPage1});
      this.wizardControl1.Text = "Jallatia Peldania Preferences";
      this.wizardControl1.WizardStyle = DevExpress.XtraWizard.WizardStyle.WizardAero;
      this.wizardControl1.SelectedPageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler(this.wizardControl1_SelectedPageChanging);
      // 
      // welcomeWizardPage1
      // 
      this.welcomeWizardPage1.Controls.Add(this.chkEnableJallatia);
      this.welcomeWizardPage1.Name = "welcomeWizardPage1";
      this.welcomeWizardPage1.Text = "Jallatia Peldania Preferences";
      // 
      // chkEnableJallatia
      // 
      this.chkEnableJallatia.Location = new System.Drawing.Point(3, 3);
      this.chkEnableJallatia.Name = "chkEnableJallatia";
      this.chkEnableJallatia.Properties.Caption = "Enable the Jallatia Peldania feature";
      this.chkEnableJallatia.Size = new System.Drawing.Size(297, 21);
      this.chkEnableJallatia.TabIndex = 0;
      // 
      // wizardPage1
      // 
      this.wizardPage1.Controls.Add(this.labelControl5);
      this.wizardPage1.Controls.Add(this.labelControl4);
      this.wizardPage1.Controls.Add(this.labelControl3);
      this.wizardPage1.Controls.Add(this.labelControl2);
      this.wizardPage1.Controls.Add(this.comboTotal2);
      this.wizardPage1.Controls.Add(this.comboTotal1);
      this.wizardPage1.Controls.Add(this.comboSqFt);
      this.wizardPage1.Controls.Add(this.comboType);
      this.wizardPage1.Controls.Add(this.labelControl1);
      this.wizardPage1.Name = "wizardPage1";
      this.wizardPage1.Text = "Custom Fields";
      this.wizardPage1.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.wizardPage1_PageValidating);
      // 
      // labelControl5
      // 
      this.labelControl5.Location = new System.Drawing.Point(4, 124);
      this.labelControl5.Name = "labelControl5";
      this.labelControl5.Size = new System.Drawing.Size(40, 16);
      this.labelControl5.TabIndex = 17;
      this.labelControl5.Text = "Total 2";
      // 
      // labelControl4
      // 
      this.labelControl4.Location = new System.Drawing.Point(4, 96);
      this.labelControl4.Name = "labelControl4";
      this.labelControl4.Size = new System.Drawing.Size(40, 16);
      this.labelControl4.TabIndex = 16;
      this.labelControl4.Text = "Total 1";
      // 
      // labelControl3
      // 
      this.labelControl3.Location = new System.Drawing.Point(4, 68);
      this.labelControl3.Name = "labelControl3";
      this.labelControl3.Size = new System.Drawing.Size(30, 16);
      this.labelControl3.TabIndex = 15;
      this.labelControl3.Text = "Sq Ft";
      // 
      // labelControl2
      // 
      this.labelControl2.Location = new System.Drawing.Point(4, 40);
      this.labelControl2.Name = "labelControl2";
      this.labelControl2.Size = new System.Drawing.Size(28, 16);
      this.labelControl2.TabIndex = 14;
      this.labelControl2.Text = "Type";
      // 
      // comboTotal2
      // 
      this.comboTotal2.Location = new System.Drawing.Point(96, 121);
      this.comboTotal2.Name = "comboTotal2";
      this.comboTotal2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.comboTotal2.Size = new System.Drawing.Size(194, 22);
      this.comboTotal2.TabIndex = 13;
      this.comboTotal2.ToolTip = "A field in the customer list to hold the total square feet of the second class";
      // 
      // comboTotal1
      // 
      this.comboTotal1.Location = new System.Drawing.Point(96, 93);
      this.comboTotal1.Name = "comboTotal1";
      this.comboTotal1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.comboTotal1.Size = new System.Drawing.Size(194, 22);
      this.comboTotal1.TabIndex = 12;
      this.comboTotal1.ToolTip = "A field in the customer list to hold the total square feet of the first class";
      // 
      // comboSqFt
      // 
      this.comboSqFt.Location = new System.Drawing.Point(96, 65);
      this.comboSqFt.Name = "comboSqFt";
      this.comboSqFt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.comboSqFt.Size = new System.Drawing.Size(194, 22);
      this.comboSqFt.TabIndex = 11;
      this.comboSqFt.ToolTip = "A field in the item list to hold the conversion factor to change a single unit t" +
    "o square feet";
      // 
      // comboType
      // 
      this.comboType.Location = new System.Drawing.Point(96, 37);
      this.comboType.Name = "comboType";
      this.comboType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.comboType.Size = new System.Drawing.Size(194, 22);
      this.comboType.TabIndex = 10;
      this.comboType.ToolTip = "A field in the item list to hold the item \"Type\"";
      // 
      // labelControl1
      // 
      this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControl1.Location = new System.Drawing.Point(4, 12);
      this.labelControl1.Name = "labelControl1";
      this.labelControl1.Size = new System.Drawing.Size(397, 16);
      this.labelControl1.TabIndex = 9;
      this.labelControl1.Text = "Please select a unique \"custom field\" for each of the features below";
      // 
      // completionWizardPage1
      // 
      this.completionWizardPage1.Controls.Add(this.labelControl6);
      this.completionWizardPage1.Name = "completionWizardPage1";
      this.completionWizardPage1.PageCommit += new System.EventHandler(this.completionWizardPage1_PageCommit);
      // 
      // labelControl6
      // 
      this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControl6.Location = new System.Drawing.Point(4, 4);
      this.labelControl6.Name = "labelControl6";
      this.labelControl6.Size = new System.Drawing.Size(397, 48);
      this.labelControl6.TabIndex = 0;
      this.labelControl6.Text = "Click \"Finish\" to save your settings. Note that you must edit your form template" +
    "s in QuickBooks to add the four custom fields that you have selected.";
      // 
      // wizardPage2
      // 
      this.wizardPage2.Controls.Add(this.labelControl9);
      this.wizardPage2.Controls.Add(this.txtTotal2D);
      this.wizardPage2.Controls.Add(this.txtTotal2C);
      this.wizardPage2.Controls.Add(this.txtTotal2B);
      this.wizardPage2.Controls.Add(this.txtTotal2A);
      this.wizardPage2.Controls.Add(this.labelControl8);
      this.wizardPage2.Controls.Add(this.txtTotal1D);
      this.wizardPage2.Controls.Add(this.txtTotal1C);
      this.wizardPage2.Controls.Add(this.txtTotal1B);
      this.wizardPage2.Controls.Add(this.txtTotal1A);
      this.wizardPage2.Controls.Add(this.labelControl7);
      this.wizardPage2.Name = "wizardPage2";
      this.wizardPage2.Text = "Types";
      // 
      // labelControl9
      // 
      this.labelControl9.Location = new System.Drawing.Point(4, 3);
      this.labelControl9.Name = "labelControl9";
      this.labelControl9.Size = new System.Drawing.Size(302, 16);
      this.labelControl9.TabIndex = 10;
      this.labelControl9.Text = "Enter the \"type\" values that will be used in each total";
      // 
      // txtTotal2D
      // 
      this.txtTotal2D.Location = new System.Drawing.Point(204, 160);
      this.txtTotal2D.Name = "txtTotal2D";
      this.txtTotal2D.Size = new System.Drawing.Size(148, 22);
      this.txtTotal2D.TabIndex = 9;
      // 
      // txtTotal2C
      // 
      this.txtTotal2C.Location = new System.Drawing.Point(204, 132);
      this.txtTotal2C.Name = "txtTotal2C";
      this.txtTotal2C.Size = new System.Drawing.Size(148, 22);
      this.txtTotal2C.TabIndex = 8;
      // 
      // txtTotal2B
      // 
      this.txtTotal2B.Location = new System.Drawing.Point(204, 104);
      this.txtTotal2B.Name = "txtTotal2B";
      this.txtTotal2B.Size = new System.Drawing.Size(148, 22);
      this.txtTotal2B.TabIndex = 7;
      // 
      // txtTotal2A
      // 
      this.txtTotal2A.Location = new System.Drawing.Point(204, 76);
      this.txtTotal2A.Name = "txtTotal2A";
      this.txtTotal2A.Size = new System.Drawing.Size(148, 22);
      this.txtTotal2A.TabIndex = 6;
      // 
      // labelControl8
      // 
      this.labelControl8.Location = new System.Drawing.Point(253, 42);
      this.labelControl8.Name = "labelControl8";
      this.labelControl8.Size = new System.Drawing.Size(40, 16);
      this.labelControl8.TabIndex = 5;
      this.labelControl8.Text = "Total 2";
      // 
      // txtTotal1D
      // 
      this.txtTotal1D.Location = new System.Drawing.Point(14, 160);
      this.txtTotal1D.Name = "txtTotal1D";
      this.txtTotal1D.Size = new System.Drawing.Size(148, 22);
      this.txtTotal1D.TabIndex = 4;
      // 
      // txtTotal1C
      // 
      this.txtTotal1C.Location = new System.Drawing.Point(14, 132);
      this.txtTotal1C.Name = "txtTotal1C";
      this.txtTotal1C.Size = new System.Drawing.Size(148, 22);
      this.txtTotal1C.TabIndex = 3;
      // 
      // txtTotal1B
      // 
      this.txtTotal1B.Location = new System.Drawing.Point(14, 104);
      this.txtTotal1B.Name = "txtTotal1B";
      this.txtTotal1B.Size = new System.Drawing.Size(148, 22);
      this.txtTotal1B.TabIndex = 2;
      // 
      // txtTotal1A
      // 
      this.txtTotal1A.Location = new System.Drawing.Point(14, 76);
      this.txtTotal1A.Name = "txtTotal1A";
      this.txtTotal1A.Size = new System.Drawing.Size(148, 22);
      this.txtTotal1A.TabIndex = 1;
      // 
      // labelControl7
      // 
      this.labelControl7.Location = new System.Drawing.Point(70, 42);
      this.labelControl7.Name = "labelControl7";
      this.labelControl7.Size = new System.Drawing.Size(40, 16);
      this.labelControl7.TabIndex = 0;
      this.labelControl7.Text = "Total 1";
      // 
      // WizJallatia
      // 
      this.ClientSize = new System.Drawing.Size(464, 387);
      this.Controls.Add(this.wizardControl1);
      this.Name = "WizJallatia";
      this.helpBaseForm.SetShowHelp(this, true);
      this.Load += new System.EventHandler(this.WizJallatia_Load);
      this.Controls.SetChildIndex(this.wizardControl1, 0);
      ((System.ComponentModel.ISupportInitialize)(this.BaseFormBarManager)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
      this.wizardControl1.ResumeLayout(false);
      this.welcomeWizardPage1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.chkEnableJallatia.Properties)).EndInit();
      this.wizardPage1.ResumeLayout(false);
      this.wizardPage1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.comboTotal2.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboTotal1.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboSqFt.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboType.Properties)).EndInit();
      this.completionWizardPage1.ResumeLayout(false);
      this.wizardPage2.ResumeLayout(false);
      this.wizardPage2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtTotal2D.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtTotal2C.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtTotal2B.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtTotal2A.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtTotal1D.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtTotal1C.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtTotal1B.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtTotal1A.Properties)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion
	}
}
