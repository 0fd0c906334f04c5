using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DALROTIX
{
    /// <summary>
    /// A simple dialog closed by its OK button, with the help file.
    /// </summary>
    public class BaseDialog : XtraForm
    {
        protected SimpleButton btnOK;
        protected HelpProvider helpBaseDialog;

        public BaseDialog()
        {
            helpBaseDialog = new HelpProvider();
            // CurrentInfo may be null; the provider then gets no help file instead of a null
            // reference.
            helpBaseDialog.HelpNamespace = DALROTIXInfo.CurrentInfo == null ? null : DALROTIXInfo.CurrentInfo.HelpFile;
            btnOK = new SimpleButton { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK };
            Controls.Add(btnOK);
            // Enter presses OK, and its DialogResult closes the dialog when it is shown modally.
            AcceptButton = btnOK;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            DALROTIXFormControl.ApplyIcon(this);
        }
    }//end BaseDialog
}
