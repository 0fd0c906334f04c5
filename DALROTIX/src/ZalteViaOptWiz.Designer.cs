using DALROTIX.Quick;
namespace DALROTIX
{
    partial class ZalteViaOptWiz
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZalteViaOptWiz));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.wizardControl1 = new DevExpress.XtraWizard.WizardControl();
            this.welcomeWizardPage1 = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.rgOptimize = new DevExpress.XtraEditors.RadioGroup();
            this.popupMenuOpt = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupShowOptimize = new DevExpress.XtraBars.BarCheckItem();
            ((System.ComponentModel.ISupportInitialize)(this.BaseFormBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProviderBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
            this.wizardControl1.SuspendLayout();
            this.welcomeWizardPage1.SuspendLayout();
            this.completionWizardPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgOptimize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuOpt)).BeginInit();
            this.SuspendLayout();
            // 
            // BaseFormBarManager
            // 
            this.BaseFormBarManager.DockControls.Add(this.barDockControlTop);
            this.BaseFormBarManager.DockControls.Add(this.barDockControlBottom);
            this.BaseFormBarManager.DockControls.Add(this.barDockControlLeft);
            this.BaseFormBarManager.DockControls.Add(this.barDockControlRight);
            this.BaseFormBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.popupShowOptimize});
            this.BaseFormBarManager.MaxItemId = 17;
            // 
            // BaseFormSkinnedBar2
            // 
            this.BaseFormSkinnedBar2.DrawDragBorder = true;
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
            this.wizardControl1.Controls.Add(this.completionWizardPage1);
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage1,
            this.completionWizardPage1});
            this.wizardControl1.Text = "ZalteVia Optimization";
            this.wizardControl1.WizardStyle = DevExpress.XtraWizard.WizardStyle.WizardAero;
            // 
            // welcomeWizardPage1
            // 
            this.welcomeWizardPage1.Controls.Add(this.labelControl1);
            this.welcomeWizardPage1.Controls.Add(this.labelControl8);
            this.welcomeWizardPage1.Name = "welcomeWizardPage1";
            this.BaseFormBarManager.SetPopupContextMenu(this.welcomeWizardPage1, this.popupMenuOpt);
            this.welcomeWizardPage1.Size = new System.Drawing.Size(404, 318);
            this.welcomeWizardPage1.Text = "Optimizing ZalteVia Performance";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Location = new System.Drawing.Point(4, 48);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(397, 48);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Use this with caution! You should read the program documentation for a detailed e" +
                "xplanation of the options shown here.";
            // 
            // labelControl8
            // 
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl8.Location = new System.Drawing.Point(3, 3);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(397, 32);
            this.labelControl8.TabIndex = 2;
            this.labelControl8.Text = "This wizard will help you with some choices that may optimize performance of CCRQ" +
                "Invoice.";
            // 
            // completionWizardPage1
            // 
            this.completionWizardPage1.Controls.Add(this.labelControl7);
            this.completionWizardPage1.Controls.Add(this.labelControl6);
            this.completionWizardPage1.Controls.Add(this.labelControl5);
            this.completionWizardPage1.Controls.Add(this.labelControl4);
            this.completionWizardPage1.Controls.Add(this.labelControl3);
            this.completionWizardPage1.Controls.Add(this.rgOptimize);
            this.completionWizardPage1.Name = "completionWizardPage1";
            this.BaseFormBarManager.SetPopupContextMenu(this.completionWizardPage1, this.popupMenuOpt);
            this.completionWizardPage1.Size = new System.Drawing.Size(404, 318);
            this.completionWizardPage1.Text = "Optimizing Sorting";
            this.completionWizardPage1.PageCommit += new System.EventHandler(this.completionWizardPage1_PageCommit);
            // 
            // labelControl7
            // 
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl7.Location = new System.Drawing.Point(3, 176);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(394, 48);
            this.labelControl7.TabIndex = 10;
            this.labelControl7.Text = "\"Add/Delete\" is very fast, but it may have a side effect. It resets your automatic" +
                " order sequence, so the next order you add in QB could have a duplicate number a" +
                "s the default value. Use with caution!";
            // 
            // labelControl6
            // 
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl6.Location = new System.Drawing.Point(3, 240);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(394, 64);
            this.labelControl6.TabIndex = 9;
            this.labelControl6.Text = resources.GetString("labelControl6.Text");
            // 
            // labelControl5
            // 
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl5.Location = new System.Drawing.Point(3, 3);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(394, 16);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "These options only apply if you are SORTING orders";
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl4.Location = new System.Drawing.Point(3, 112);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(394, 48);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "\"Limit Custom Fields\" may improve speed, but you could lose some information. If" +
                " you have \"custom fields\" in your order that are NOT being used by ZalteVia," +
                " they will be dropped when you sort.";
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl3.Location = new System.Drawing.Point(3, 90);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(394, 16);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "\"Standard\" is the safest choice, but not the fastest.";
            // 
            // rgOptimize
            // 
            this.rgOptimize.Location = new System.Drawing.Point(3, 25);
            this.rgOptimize.Name = "rgOptimize";
            this.BaseFormBarManager.SetPopupContextMenu(this.rgOptimize, this.popupMenuOpt);
            this.rgOptimize.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Standard", "Standard"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Custom", "Limit Custom Fields"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Delete", "Add/Delete"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Print", "Print Only")});
            this.rgOptimize.Size = new System.Drawing.Size(352, 59);
            toolTipTitleItem1.Text = "Optimization";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = resources.GetString("toolTipItem1.Text");
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.rgOptimize.SuperTip = superToolTip1;
            this.rgOptimize.TabIndex = 5;
            // 
            // popupMenuOpt
            // 
            this.popupMenuOpt.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.popupShowOptimize)});
            this.popupMenuOpt.Manager = this.BaseFormBarManager;
            this.popupMenuOpt.Name = "popupMenuOpt";
            // 
            // popupShowOptimize
            // 
            this.popupShowOptimize.Caption = "Show Optimize Tab";
            this.popupShowOptimize.Id = 16;
            this.popupShowOptimize.Name = "popupShowOptimize";
            // 
            // ZalteViaOptWiz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.ClientSize = new System.Drawing.Size(464, 517);
            this.Controls.Add(this.wizardControl1);
            this.Name = "ZalteViaOptWiz";
            this.helpBaseForm.SetShowHelp(this, true);
            this.Load += new System.EventHandler(this.ZalteViaOptWiz_Load);
            this.Controls.SetChildIndex(this.wizardControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.BaseFormBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProviderBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
            this.wizardControl1.ResumeLayout(false);
            this.welcomeWizardPage1.ResumeLayout(false);
            this.welcomeWizardPage1.PerformLayout();
            this.completionWizardPage1.ResumeLayout(false);
            this.completionWizardPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgOptimize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuOpt)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraWizard.WizardControl wizardControl1;
        private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage1;
        private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.RadioGroup rgOptimize;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraBars.BarCheckItem popupShowOptimize;
        private DevExpress.XtraBars.PopupMenu popupMenuOpt;
    }
}
