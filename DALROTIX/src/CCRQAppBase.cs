using System;
using DevExpress.XtraBars;
using DALROTIX.Quick;

namespace DALROTIX
{
    /// <summary>
    /// Base of the program's main window: holds the user's parameter store, opens the company open
    /// in QuickBooks and has it set up by the main window. The company menus stay switched off
    /// (setupOpt1(false)) until the main window sets the company up.
    /// </summary>
    public class CCRQAppBase : BaseIIForm
    {
        /// <summary>
        /// The Refresh menu of the main menu bar; the main window adds its entries and shows it
        /// once a company is set up.
        /// </summary>
        protected BarSubItem mnuRefresh;

        /// <summary>
        /// The user's parameter store (the settings file); it holds the session on the open company.
        /// </summary>
        protected CCRQParmUser parmApplication;

        public CCRQAppBase(string[] args)
        {
            parmApplication = new CCRQParmUser();
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.mnuRefresh = new DevExpress.XtraBars.BarSubItem();
            ((System.ComponentModel.ISupportInitialize)(this.BaseFormBarManager)).BeginInit();
            // 
            // mnuRefresh
            // 
            this.mnuRefresh.Caption = "&Refresh";
            this.mnuRefresh.Id = 50;
            this.mnuRefresh.Name = "mnuRefresh";
            this.mnuRefresh.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // BaseFormSkinnedBar2
            // 
            this.BaseFormSkinnedBar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuRefresh)});
            // 
            // BaseFormBarManager
            // 
            this.BaseFormBarManager.Bars.Add(this.BaseFormSkinnedBar2);
            this.BaseFormBarManager.Items.Add(this.mnuRefresh);
            ((System.ComponentModel.ISupportInitialize)(this.BaseFormBarManager)).EndInit();
        }

        /// <summary>
        /// Switches the company menus off, opens a session on the company open in QuickBooks and has
        /// the main window set it up. A company that cannot be opened is reported and stays closed.
        /// </summary>
        protected void openCompany()
        {
            setupOpt1(false);
            try
            {
                parmApplication.CurrentSession = new Session(DALROTIXInfo.CurrentInfo.ApplicationName);
            }
            catch (Exception ex)
            {
                using (DALROTIXError error = new DALROTIXError("Cannot open the company in QuickBooks", ex))
                {
                    error.ShowDialog();
                }
                return;
            }
            setupCompany();
        }

        /// <summary>
        /// Tells the user that QuickBooks refused an operation to the current user.
        /// </summary>
        public static void displayPermissionError(DALROTIXPermissionException e)
        {
            DALROTIXError.Stop("QuickBooks did not allow this: " + e.Message + Environment.NewLine + "Log in to QuickBooks as a user with the rights it needs, or ask the QuickBooks administrator.");
        }

        /// <summary>
        /// Sets the open company up (settings, lists, menus); the main window does it.
        /// </summary>
        protected virtual void setupCompany()
        {
        }

        /// <summary>
        /// Switches the menus that need a company set up on or off.
        /// </summary>
        protected virtual void setupOpt1(bool value)
        {
        }

        /// <summary>
        /// Runs the setup wizard on a company's new settings.
        /// </summary>
        protected virtual void installationWizardFinal()
        {
        }
    }
}
