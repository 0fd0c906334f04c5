global using ENLogRequest = DALROTIX.Quick.ENLogRequest;
global using enResultStatus = DALROTIX.Quick.enResultStatus;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DALROTIX.Quick
{
    /// <summary>
    /// Whether a posted result is also written to the log; members spelt two ways are aliases.
    /// </summary>
    public enum ENLogRequest
    {
        /// <summary>Shown in the results only.</summary>
        logIgnore,
        Error = logIgnore,
        stVerbose = logIgnore,
        /// <summary>Logged when it is a warning or a failure.</summary>
        logIfWarningOrError,
        ErrorInfo = logIfWarningOrError,
        ErrorOnly = logIfWarningOrError,
        /// <summary>Always logged.</summary>
        logAll,
        Info = logAll,
        Process = logAll,
        RecordAndPost = logAll,
        SendLog = logAll,
        kLogOnly = logAll,
    }

    /// <summary>
    /// How one step of a run ended; members spelt two ways are aliases.
    /// </summary>
    public enum enResultStatus
    {
        success,
        OK = success,
        Ok = success,
        info,
        Todo = info,
        Skip = info,
        Skipped = info,
        NoChangeRequired = info,
        warning,
        Warning = warning,
        PartialError = warning,
        fail,
        Failed = fail,
        Failure = fail,
        Error = fail,
        CannotAccess = fail,
        CannotUpdate = fail,
        kFAIL = fail,
        kCrash = fail,
    }
}

namespace DALROTIX
{
    /// <summary>
    /// The results of a run: each step posts what it did, and Show lists the posts in a window
    /// whose grid layout is kept in the user's store under the result's key.
    /// </summary>
    public class DALROTIXResult : BaseIIForm
    {
        private static readonly string[] statusText = { "OK", "Info", "Warning", "Failed" };
        private readonly DataTable results = new DataTable("Results");
        private readonly GridControl dgResults = new GridControl();
        private readonly GridView gridResults = new GridView();
        private readonly GridColumn colOption001;
        private readonly GridColumn colOption002;

        public DALROTIXResult(string inTitle, string inKey, DALROTIXParmUser inParm)
        {
            Text = inTitle;
            ClientSize = new Size(620, 360);
            results.Columns.Add("Key");
            results.Columns.Add("Status");
            results.Columns.Add("Message");
            results.Columns.Add("Option001");
            results.Columns.Add("Option002");
            gridResults.OptionsBehavior.Editable = false;
            gridResults.Columns.AddRange(new GridColumn[] {
                new GridColumn { Name = "colKey", FieldName = "Key", Caption = "Key", VisibleIndex = 0, Width = 140 },
                new GridColumn { Name = "colStatus", FieldName = "Status", Caption = "Status", VisibleIndex = 1, Width = 70 },
                new GridColumn { Name = "colMessage", FieldName = "Message", Caption = "Message", VisibleIndex = 2, Width = 260 },
                colOption001 = new GridColumn { Name = "colOption001", FieldName = "Option001" },
                colOption002 = new GridColumn { Name = "colOption002", FieldName = "Option002" } });
            dgResults.Name = "dgResults";
            dgResults.Dock = DockStyle.Fill;
            dgResults.MainView = gridResults;
            dgResults.DataSource = results;
            Controls.Add(dgResults);
            Controls.SetChildIndex(dgResults, 0);
            SetParmlet(new ParmletGrid(inKey, inParm, dgResults, this));
        }

        /// <summary>
        /// The heading of the first extra column, which shows once it has one.
        /// </summary>
        public string Option001Heading
        {
            set { colOption001.Caption = value; colOption001.Visible = true; }
        }

        public string Option002Heading
        {
            set { colOption002.Caption = value; colOption002.Visible = true; }
        }

        public void Post(ENLogRequest inLog, string inKey, enResultStatus inStatus, string inMessage)
        {
            Post(inLog, inKey, inStatus, inMessage, null, null);
        }

        public void Post(ENLogRequest inLog, string inKey, enResultStatus inStatus, string inMessage, string inOption001)
        {
            Post(inLog, inKey, inStatus, inMessage, inOption001, null);
        }

        /// <summary>
        /// Adds a line to the results, and to the log as inLog asks.
        /// </summary>
        public void Post(ENLogRequest inLog, string inKey, enResultStatus inStatus, string inMessage, string inOption001, string inOption002)
        {
            results.Rows.Add(inKey, statusText[(int)inStatus], inMessage, inOption001, inOption002);
            if (inLog == ENLogRequest.logAll || (inLog == ENLogRequest.logIfWarningOrError && inStatus >= enResultStatus.warning))
            {
                DALROTIXInfo.CurrentLogger.logInfo(String.Format("{0}: {1} {2} {3}", Text, inKey, statusText[(int)inStatus], inMessage));
            }
        }
    }//end DALROTIXResult
}
