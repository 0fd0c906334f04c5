using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraWaitForm;

namespace DALROTIX
{
    /// <summary>
    /// What all the program's windows share: the icon.
    /// </summary>
    public static class DALROTIXFormControl
    {
        private static Icon formIcon;

        /// <summary>
        /// The icon of the windows opened from now on.
        /// </summary>
        public static void SetIcon(Icon inIcon)
        {
            formIcon = inIcon;
        }

        internal static void ApplyIcon(Form inForm)
        {
            if (formIcon != null) inForm.Icon = formIcon;
        }
    }//end DALROTIXFormControl

    /// <summary>
    /// A small window telling the user what is being done; shown without blocking.
    /// </summary>
    public class Waiting : Form
    {
        public Waiting(string inMessage)
        {
            Text = inMessage;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ControlBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            ClientSize = new Size(260, 60);
            Controls.Add(new Label { Text = inMessage + "...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
        }

        public new void Show()
        {
            base.Show();
            Refresh();
        }
    }//end Waiting

    /// <summary>
    /// The wait form shown while the company is set up.
    /// </summary>
    public class WaitForm1 : WaitForm
    {
        private readonly ProgressPanel progressPanel1 = new ProgressPanel { Dock = DockStyle.Fill };

        public WaitForm1()
        {
            ClientSize = new Size(246, 73);
            Controls.Add(progressPanel1);
        }

        public override void SetCaption(string caption)
        {
            progressPanel1.Caption = caption;
        }

        public override void SetDescription(string description)
        {
            progressPanel1.Description = description;
        }
    }//end WaitForm1
}
