using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DALROTIX
{
    /// <summary>
    /// The error dialog: what failed, the error's message and its details, and the help file when
    /// one is named. Stop and Warning show plain messages in it.
    /// </summary>
    public class DALROTIXError : XtraForm
    {
        /// <summary>
        /// Shows a dialog modally and gives its answer. Every error dialog and message goes
        /// through it; tests set it to see and answer them.
        /// </summary>
        public static Func<DALROTIXError, DialogResult> ShowDialogHook = dialog => ((Form)dialog).ShowDialog();

        private readonly string helpNamespace;

        #region Constructors

        public DALROTIXError(Exception inException) : this("", inException, null)
        {
        }

        public DALROTIXError(Exception inException, string inTitle) : this(inTitle, inException, null)
        {
        }

        public DALROTIXError(string inTitle, Exception inException) : this(inTitle, inException, null)
        {
        }

        /// <summary>
        /// inHelpNamespace names the help file the Help button opens.
        /// </summary>
        public DALROTIXError(string inTitle, Exception inException, string inHelpNamespace)
            : this(inTitle, inException.Message, inException.ToString(), SystemIcons.Error)
        {
            helpNamespace = inHelpNamespace;
            Controls["btnHelp"].Visible = !DALROTIXConvert.IsBlank(inHelpNamespace);
        }

        private DALROTIXError(string inTitle, string inMessage, string inDetails, Icon inIcon)
        {
            Message = inMessage;
            Text = DALROTIXConvert.IsBlank(inTitle) ? (DALROTIXInfo.CurrentInfo == null ? "ZalteVia" : DALROTIXInfo.CurrentInfo.ApplicationName) : inTitle;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(420, inDetails == null ? 130 : 260);
            PictureBox picture = new PictureBox { Image = inIcon.ToBitmap(), Location = new Point(12, 12), Size = new Size(32, 32) };
            Label label = new Label { Name = "lblMessage", Text = inMessage, Location = new Point(56, 12), Size = new Size(352, 64) };
            SimpleButton ok = new SimpleButton { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK, Location = new Point(333, ClientSize.Height - 36), Size = new Size(75, 26) };
            SimpleButton help = new SimpleButton { Name = "btnHelp", Text = "Help", Visible = false, Location = new Point(252, ok.Top), Size = ok.Size };
            help.Click += (s, e) => Help.ShowHelp(this, helpNamespace);
            Controls.AddRange(new Control[] { picture, label, ok, help });
            if (inDetails != null)
            {
                Controls.Add(new TextBox { Name = "txtDetails", Text = inDetails, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Location = new Point(12, 84), Size = new Size(396, 130) });
            }
            AcceptButton = ok;
            DALROTIXFormControl.ApplyIcon(this);
        }
        #endregion Constructors

        /// <summary>
        /// The message the dialog shows.
        /// </summary>
        public string Message { get; private set; }

        /// <summary>
        /// Shows the dialog through ShowDialogHook.
        /// </summary>
        public new DialogResult ShowDialog()
        {
            return ShowDialogHook(this);
        }

        #region Messages

        /// <summary>
        /// Stops the user: something must be put right first.
        /// </summary>
        public static void Stop(string inMessage)
        {
            ShowMessage("", inMessage, MessageBoxIcon.Stop);
        }

        public static void Warning(string inMessage)
        {
            ShowMessage("", inMessage, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Shows a message with the icon of its kind.
        /// </summary>
        public static void ShowMessage(string inTitle, string inMessage, MessageBoxIcon inKind)
        {
            Icon icon = inKind == MessageBoxIcon.Stop ? SystemIcons.Hand : inKind == MessageBoxIcon.Warning ? SystemIcons.Warning : SystemIcons.Information;
            using (DALROTIXError message = new DALROTIXError(inTitle, inMessage, null, icon))
            {
                message.ShowDialog();
            }
        }
        #endregion Messages
    }//end DALROTIXError

    /// <summary>
    /// Shows the exceptions the UI thread leaves unhandled in the error dialog and logs them.
    /// </summary>
    public class CustomExceptionHandler
    {
        public void OnThreadException(object sender, ThreadExceptionEventArgs t)
        {
            DALROTIXInfo.CurrentLogger.logCritical(t.Exception.ToString());
            using (DALROTIXError dialog = new DALROTIXError(t.Exception, "Unexpected error"))
            {
                dialog.ShowDialog();
            }
        }
    }//end CustomExceptionHandler
}
