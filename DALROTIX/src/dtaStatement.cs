/*
 * Defines the typed DataSet for customer statements. CustData holds one customer with its aging
 * totals and StateData the transactions listed for it, linked by the CustData_StateData relation
 * on the string column CustomerFullName. CustData builds on DALROTIXCustomerTable and
 * DALROTIXCustomerRow, while StateData uses the plain typed table and row. Rows come from the New
 * methods, are filled through the typed properties and go in with the matching Add methods.
 */
using System;
using System.Data;

namespace DALROTIX
{
    /// <summary>
    /// The statements: CustData holds one customer a row with its aging totals, StateData the
    /// transactions shown, joined by CustData_StateData on CustomerFullName. Amounts start at 0 and
    /// the due date stays null until set; the relation makes no constraint, so transactions may be
    /// added before their customer.
    /// </summary>
    public class dtaStatement : DALROTIXTypedDataSet
    {
        /// <summary>
        /// The CustData and StateData arguments on the next line are read back from Tables, so they
        /// resolve only once the base holds both tables.
        /// </summary>
        public dtaStatement() : base("dtaStatement", new CustDataDataTable(), new StateDataDataTable())
        {
            // A transaction goes with the customer row whose CustomerFullName is equal. Project is
            // a separate column in both tables and plays no part in the match.
            Relate(this, "CustData_StateData", CustData, "CustomerFullName", StateData, "CustomerFullName");
        }

        public CustDataDataTable CustData
        {
            get { return (CustDataDataTable)Tables["CustData"]; }
        }

        public StateDataDataTable StateData
        {
            get { return (StateDataDataTable)Tables["StateData"]; }
        }

        /// <summary>
        /// The CustData table: one customer a row.
        /// </summary>
        public class CustDataDataTable : DALROTIXCustomerTable<CustDataRow>
        {
            /// <summary>
            /// No table name is passed here, yet the CustData property looks the table up as
            /// CustData, so the name DALROTIXCustomerTable gives it has to be exactly that.
            /// </summary>
            public CustDataDataTable() : base(b => new CustDataRow(b))
            {
                Add(typeof(int), "CustomerIndex");
                Add(typeof(string), "CustomerFullName", "Project");
                // The six aging buckets are plain double columns. Nothing in this table sums the
                // StateData aging into them, so the code filling a row sets them itself.
                Add(typeof(double), "AgingCredit", "AgingCurrent", "Aging30", "Aging60", "Aging90",
                    "AgingOver");
            }

            public CustDataRow NewCustDataRow()
            {
                return NewTypedRow();
            }

            public void AddCustDataRow(CustDataRow row)
            {
                // Rows.Add throws ArgumentException for a row that already belongs to a table, so
                // add each new row once.
                Rows.Add(row);
            }
        }

        /// <summary>
        /// A row of the CustData table.
        /// </summary>
        public class CustDataRow : DALROTIXCustomerRow
        {
            internal CustDataRow(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>
            /// Each property pairs with a column of the same name and type added above.
            /// CustomerFullName is the parent side of CustData_StateData.
            /// </summary>
            public int CustomerIndex { get => Get<int>(); set => Set(value); }
            public string CustomerFullName { get => Get<string>(); set => Set(value); }
            public string Project { get => Get<string>(); set => Set(value); }
            public double AgingCredit { get => Get<double>(); set => Set(value); }
            public double AgingCurrent { get => Get<double>(); set => Set(value); }
            public double Aging30 { get => Get<double>(); set => Set(value); }
            public double Aging60 { get => Get<double>(); set => Set(value); }
            public double Aging90 { get => Get<double>(); set => Set(value); }
            public double AgingOver { get => Get<double>(); set => Set(value); }
        }

        /// <summary>
        /// The StateData table: the transactions on the statements.
        /// </summary>
        public class StateDataDataTable : DALROTIXTypedTable<StateDataRow>
        {
            public StateDataDataTable() : base("StateData", b => new StateDataRow(b))
            {
                Add(typeof(string), "Type", "CustomerFullName", "CustomerName", "Project", "RefNumber",
                    "Comment", "ShipMethod", "ARAccount");
                // Age is an int stored per transaction beside DueDate and the aging buckets, and
                // nothing here derives one from another.
                Add(typeof(int), "Index", "Age");
                Add(typeof(double), "AmountOpen", "AmountOriginal", "AmountStatement", "AgingCredit",
                    "AgingCurrent", "Aging30", "Aging60", "Aging90", "AgingOver");
                // SortDate is its own column, separate from TransDate, and nothing in this file
                // sets either from the other.
                Add(typeof(DateTime), "SortDate", "TransDate", "DueDate", "ShipDate");
            }

            public StateDataRow NewStateDataRow()
            {
                return NewTypedRow();
            }

            public void AddStateDataRow(StateDataRow row)
            {
                Rows.Add(row);
            }
        }

        /// <summary>
        /// A row of the StateData table.
        /// </summary>
        public class StateDataRow : DALROTIXTypedRow
        {
            internal StateDataRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string Type { get => Get<string>(); set => Set(value); }
            /// <summary>
            /// This is the child side of CustData_StateData, so it must equal the customer row's
            /// CustomerFullName for the transaction to go with it.
            /// </summary>
            public string CustomerFullName { get => Get<string>(); set => Set(value); }
            public string CustomerName { get => Get<string>(); set => Set(value); }
            public string Project { get => Get<string>(); set => Set(value); }
            public string RefNumber { get => Get<string>(); set => Set(value); }
            public string Comment { get => Get<string>(); set => Set(value); }
            public string ShipMethod { get => Get<string>(); set => Set(value); }
            public string ARAccount { get => Get<string>(); set => Set(value); }
            public int Index { get => Get<int>(); set => Set(value); }
            public int Age { get => Get<int>(); set => Set(value); }
            public double AmountOpen { get => Get<double>(); set => Set(value); }
            public double AmountOriginal { get => Get<double>(); set => Set(value); }
            public double AmountStatement { get => Get<double>(); set => Set(value); }
            public double AgingCredit { get => Get<double>(); set => Set(value); }
            public double AgingCurrent { get => Get<double>(); set => Set(value); }
            public double Aging30 { get => Get<double>(); set => Set(value); }
            public double Aging60 { get => Get<double>(); set => Set(value); }
            public double Aging90 { get => Get<double>(); set => Set(value); }
            public double AgingOver { get => Get<double>(); set => Set(value); }
            public DateTime SortDate { get => Get<DateTime>(); set => Set(value); }
            public DateTime TransDate { get => Get<DateTime>(); set => Set(value); }
            public DateTime DueDate { get => Get<DateTime>(); set => Set(value); }
            public DateTime ShipDate { get => Get<DateTime>(); set => Set(value); }
        }
    }
}
