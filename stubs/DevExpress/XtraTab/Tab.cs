// Stand-in for DevExpress.XtraTab (XtraTabControl and its pages): a WinForms tab control.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    /// <summary>
    /// A tab control; SelectedTabPage may be set before the page is added.
    /// </summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage pending;

        public void BeginInit() { }
        public void EndInit() { }

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { pending = value; if (TabPages.Contains(value)) SelectedTab = value; }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control == pending) SelectedTab = pending;
        }
    }

    public class XtraTabPage : TabPage { }
}
