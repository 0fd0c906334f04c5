using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DALROTIX.Quick;

namespace DALROTIX
{
	/// <summary>
	/// NAFTA form setup: turns the NAFTA form on or off and names its layout and the item custom
	/// fields that hold each line's country of origin and tariff number. The settings are written
	/// to companyParm and saved only when the dialog is closed with OK.
	/// </summary>
	public class CCRQInstallNafta : BaseDialog
	{
		private ZalteViaParmCommon companyParm;
		private CheckEdit chkNafta;
		private LabelControl labelForm;
		private TextEdit txtForm;
		private LabelControl labelCountry;
		private ComboBoxEdit comboCountry;
		private LabelControl labelTariff;
		private ComboBoxEdit comboTariff;

		public CCRQInstallNafta(ZalteViaParmCommon inParm)
		{
			InitializeComponent();
			companyParm = inParm;
		}

		#region InitializeComponent

		private void InitializeComponent()
		{
			this.chkNafta = new DevExpress.XtraEditors.CheckEdit();
			this.labelForm = new DevExpress.XtraEditors.LabelControl();
			this.txtForm = new DevExpress.XtraEditors.TextEdit();
			this.labelCountry = new DevExpress.XtraEditors.LabelControl();
			this.comboCountry = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelTariff = new DevExpress.XtraEditors.LabelControl();
			this.comboTariff = new DevExpress.XtraEditors.ComboBoxEdit();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(113, 130);
			this.btnOK.Size = new System.Drawing.Size(74, 28);
			// 
			// chkNafta
			// 
			this.chkNafta.Location = new System.Drawing.Point(10, 10);
			this.chkNafta.Name = "chkNafta";
			this.chkNafta.Properties.Caption = "Enable NAFTA Form";
			this.chkNafta.Size = new System.Drawing.Size(280, 18);
			this.chkNafta.TabIndex = 0;
			// 
			// labelForm
			// 
			this.labelForm.Location = new System.Drawing.Point(12, 42);
			this.labelForm.Name = "labelForm";
			this.labelForm.Text = "Form Layout";
			// 
			// txtForm
			// 
			this.txtForm.Location = new System.Drawing.Point(100, 39);
			this.txtForm.Name = "txtForm";
			this.txtForm.Size = new System.Drawing.Size(190, 20);
			this.txtForm.TabIndex = 1;
			// 
			// labelCountry
			// 
			this.labelCountry.Location = new System.Drawing.Point(12, 70);
			this.labelCountry.Name = "labelCountry";
			this.labelCountry.Text = "Country Field";
			// 
			// comboCountry
			// 
			this.comboCountry.Location = new System.Drawing.Point(100, 67);
			this.comboCountry.Name = "comboCountry";
			this.comboCountry.Size = new System.Drawing.Size(190, 20);
			this.comboCountry.TabIndex = 2;
			// 
			// labelTariff
			// 
			this.labelTariff.Location = new System.Drawing.Point(12, 98);
			this.labelTariff.Name = "labelTariff";
			this.labelTariff.Text = "Tariff Field";
			// 
			// comboTariff
			// 
			this.comboTariff.Location = new System.Drawing.Point(100, 95);
			this.comboTariff.Name = "comboTariff";
			this.comboTariff.Size = new System.Drawing.Size(190, 20);
			this.comboTariff.TabIndex = 3;
			// 
			// CCRQInstallNafta
			// 
			this.ClientSize = new System.Drawing.Size(300, 170);
			this.Controls.Add(this.chkNafta);
			this.Controls.Add(this.labelForm);
			this.Controls.Add(this.txtForm);
			this.Controls.Add(this.labelCountry);
			this.Controls.Add(this.comboCountry);
			this.Controls.Add(this.labelTariff);
			this.Controls.Add(this.comboTariff);
			this.Name = "CCRQInstallNafta";
			this.helpBaseDialog.SetShowHelp(this, true);
			this.Text = "NAFTA Form";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.CCRQInstallNafta_Closing);
			this.Load += new System.EventHandler(this.CCRQInstallNafta_Load);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Both field pickers list the item custom fields, since a line carries its item's fields.
		/// </summary>
		private void CCRQInstallNafta_Load(object sender, EventArgs e)
		{
			string[] itemNames = QuickField.ListItemNames(companyParm.CurrentSession);
			chkNafta.Checked = companyParm.Nafta.Enabled;
			txtForm.Text = companyParm.NaftaForm.ParmValue;
			comboCountry.Properties.Items.AddRange(CCRQParmCommon.CustomFieldList(itemNames, companyParm.NaftaCountry, CCRQParmCommon.NumberOfItemFields));
			comboCountry.EditValue = companyParm.NaftaCountry.ParmValue;
			comboTariff.Properties.Items.AddRange(CCRQParmCommon.CustomFieldList(itemNames, companyParm.NaftaTariff, CCRQParmCommon.NumberOfItemFields));
			comboTariff.EditValue = companyParm.NaftaTariff.ParmValue;
		}

		/// <summary>
		/// With the form enabled, the layout and both fields must be given; a refusal keeps the
		/// dialog open. With it disabled, only the switch changes and the fields are kept.
		/// </summary>
		private void CCRQInstallNafta_Closing(object sender, CancelEventArgs e)
		{
			if (DialogResult != DialogResult.OK)
			{
				return;
			}
			if (chkNafta.Checked)
			{
				if (DALROTIXConvert.IsBlank(txtForm.Text))
				{
					refuse("Please enter the form layout", e);
					return;
				}
				// A false result means PrefFieldSetting has already shown why.
				if (!companyParm.PrefFieldSetting(comboCountry.EditValue, companyParm.NaftaCountry, enObjectType.Item))
				{
					e.Cancel = true;
					return;
				}
				if (!companyParm.NaftaCountry.Enabled)
				{
					refuse("Please select a Country field", e);
					return;
				}
				if (!companyParm.PrefFieldSetting(comboTariff.EditValue, companyParm.NaftaTariff, enObjectType.Item))
				{
					e.Cancel = true;
					return;
				}
				if (!companyParm.NaftaTariff.Enabled)
				{
					refuse("Please select a Tariff field", e);
					return;
				}
				companyParm.NaftaForm.Value = txtForm.Text.Trim();
			}
			companyParm.Nafta.Enabled = chkNafta.Checked;
			companyParm.Save();
		}

		/// <summary>
		/// Shows why the input is refused and keeps the dialog open.
		/// </summary>
		private static void refuse(string message, CancelEventArgs e)
		{
			DALROTIXError.Stop(message);
			e.Cancel = true;
		}
	}
}
