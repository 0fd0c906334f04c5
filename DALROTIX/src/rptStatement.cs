/*
 * Statement report whose bands, bindings and parameters InitializeComponent builds.
 */
using System.Windows.Forms;

namespace DALROTIX
{
    public partial class rptStatement : DevExpress.XtraReports.UI.XtraReport
    {
        public rptStatement()
        {
            // Creates the report's bands, labels and parameters before use.
            InitializeComponent();
        }

    }
}
