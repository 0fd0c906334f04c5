using System;
using System.Data;

namespace DALROTIX
{
    /// <summary>
    /// The estimate lines of the global markup window: DetailData holds one line a row, with the
    /// markup or price to apply and whether it is protected.
    /// </summary>
    public class dtaDetails : DALROTIXTypedDataSet
    {
        public dtaDetails() : base("dtaDetails", new DetailDataDataTable())
        {
        }

        public DetailDataDataTable DetailData
        {
            get { return (DetailDataDataTable)Tables["DetailData"]; }
        }

        /// <summary>
        /// The DetailData table: one estimate line a row.
        /// </summary>
        public class DetailDataDataTable : DALROTIXTypedTable<DetailDataRow>
        {
            public DetailDataDataTable() : base("DetailData", b => new DetailDataRow(b))
            {
                Add(typeof(string), "Item", "Description");
                Add(typeof(int), "Line", "GroupLine");
                Add(typeof(double), "CurrentMarkup", "MarkupToApply", "PriceToApply");
                Add(typeof(bool), "Protect", "CanEdit");
            }

            public DetailDataRow NewDetailDataRow()
            {
                return NewTypedRow();
            }

            public void AddDetailDataRow(DetailDataRow row)
            {
                Rows.Add(row);
            }
        }

        /// <summary>
        /// A row of the DetailData table.
        /// </summary>
        public class DetailDataRow : DALROTIXTypedRow
        {
            internal DetailDataRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string Item { get => Get<string>(); set => Set(value); }
            public string Description { get => Get<string>(); set => Set(value); }
            public int Line { get => Get<int>(); set => Set(value); }
            public int GroupLine { get => Get<int>(); set => Set(value); }
            public double CurrentMarkup { get => Get<double>(); set => Set(value); }
            public double MarkupToApply { get => Get<double>(); set => Set(value); }
            public double PriceToApply { get => Get<double>(); set => Set(value); }
            public bool Protect { get => Get<bool>(); set => Set(value); }
            public bool CanEdit { get => Get<bool>(); set => Set(value); }
        }
    }
}
