using System;
using System.Data;

namespace DALROTIX
{
    /// <summary>
    /// The CIS report: tblCIS holds the hours and amounts of each item for the month and the year,
    /// or the invoices behind them in the audit.
    /// </summary>
    public class CISdtaReport : DALROTIXTypedDataSet
    {
        /// <summary>
        /// The set holds the single table tblCIS.
        /// </summary>
        public CISdtaReport() : base("CISdtaReport", new tblCISDataTable())
        {
        }

        public tblCISDataTable tblCIS
        {
            // The cast holds because the constructor adds a tblCISDataTable under this name.
            get { return (tblCISDataTable)Tables["tblCIS"]; }
        }

        /// <summary>
        /// The tblCIS table: one item or invoice a row.
        /// </summary>
        public class tblCISDataTable : DALROTIXTypedTable<tblCISRow>
        {
            public tblCISDataTable() : base("tblCIS", b => new tblCISRow(b))
            {
                // Text columns default to blank and the amounts to 0.
                Add(typeof(string), "Item", "Description", "InvoiceRef", "Class");
                Add(typeof(double), "HoursMonth", "HoursYear", "ISSMonth", "ISSYear", "AdminMonth",
                    "AdminYear", "TotalMonth", "TotalYear", "LodgeMonth", "LodgeYear");
                // InvoiceDate has no default, so it reads as DBNull until set and its property
                // throws before then.
                Add(typeof(DateTime), "InvoiceDate");
            }

            /// <summary>
            /// The row is detached; it joins the table only through AddtblCISRow.
            /// </summary>
            public tblCISRow NewtblCISRow()
            {
                return NewTypedRow();
            }

            public void AddtblCISRow(tblCISRow row)
            {
                Rows.Add(row);
            }
        }

        /// <summary>
        /// A row of the tblCIS table.
        /// </summary>
        public class tblCISRow : DALROTIXTypedRow
        {
            internal tblCISRow(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>
            /// Each property reads the column of its own name, so renaming one breaks the link to
            /// its column.
            /// </summary>
            public string Item { get => Get<string>(); set => Set(value); }
            public string Description { get => Get<string>(); set => Set(value); }
            public string InvoiceRef { get => Get<string>(); set => Set(value); }
            public string Class { get => Get<string>(); set => Set(value); }
            public double HoursMonth { get => Get<double>(); set => Set(value); }
            public double HoursYear { get => Get<double>(); set => Set(value); }
            public double ISSMonth { get => Get<double>(); set => Set(value); }
            public double ISSYear { get => Get<double>(); set => Set(value); }
            public double AdminMonth { get => Get<double>(); set => Set(value); }
            public double AdminYear { get => Get<double>(); set => Set(value); }
            public double TotalMonth { get => Get<double>(); set => Set(value); }
            public double TotalYear { get => Get<double>(); set => Set(value); }
            public double LodgeMonth { get => Get<double>(); set => Set(value); }
            public double LodgeYear { get => Get<double>(); set => Set(value); }
            public DateTime InvoiceDate { get => Get<DateTime>(); set => Set(value); }
        }
    }
}
