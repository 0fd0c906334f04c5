// Stand-in for DevExpress.XtraSplashScreen and DevExpress.XtraWaitForm (SplashScreenManager, the
// wait form it shows while work runs, and its progress panel).
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraWaitForm;

namespace DevExpress.XtraSplashScreen
{
    /// <summary>
    /// Shows a wait form of the given type over the parent form and closes it again.
    /// </summary>
    public class SplashScreenManager : System.ComponentModel.Component
    {
        private readonly Type waitFormType;
        private Form shown;

        public SplashScreenManager(Form parentForm, Type waitFormType, bool useFadeIn, bool useFadeOut)
        {
            this.waitFormType = waitFormType;
        }

        public bool IsSplashFormVisible { get { return shown != null; } }

        public void ShowWaitForm()
        {
            if (shown != null) return;
            shown = (Form)Activator.CreateInstance(waitFormType);
            shown.StartPosition = FormStartPosition.CenterScreen;
            shown.TopMost = true;
            shown.Show();
            shown.Refresh();
        }

        public void CloseWaitForm()
        {
            if (shown == null) return;
            shown.Close();
            shown.Dispose();
            shown = null;
        }

        public void SetWaitFormCaption(string caption) { WaitForm form = shown as WaitForm; if (form != null) { form.SetCaption(caption); form.Refresh(); } }
        public void SetWaitFormDescription(string description) { WaitForm form = shown as WaitForm; if (form != null) { form.SetDescription(description); form.Refresh(); } }
    }
}

namespace DevExpress.XtraWaitForm
{
    /// <summary>
    /// A small borderless form shown while work runs.
    /// </summary>
    public class WaitForm : XtraForm
    {
        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
        }

        public virtual void SetCaption(string caption) { }
        public virtual void SetDescription(string description) { }
        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }

    /// <summary>
    /// A caption over a description.
    /// </summary>
    public class ProgressPanel : Label
    {
        private string caption = "Please Wait", description = "Loading ...";

        public ProgressPanel() { TextAlign = ContentAlignment.MiddleCenter; Show(); }

        public string Caption { get { return caption; } set { caption = value; Show(); } }
        public string Description { get { return description; } set { description = value; Show(); } }

        private new void Show() { Text = caption + Environment.NewLine + description; }
    }
}
