using System.Collections.Generic;
using DALROTIX.Quick;

namespace DALROTIX
{
    /// <summary>
    /// Handles the refresh of a dataset.
    /// </summary>
    public delegate void DALROTIXDatasetEventHandler(DALROTIXDatasetEventArgs e);

    /// <summary>
    /// Data from QuickBooks shared by the windows: loaded when first asked for (LoadMsg shows
    /// on the form's status meanwhile) and again on Refresh, which tells the subscribers.
    /// </summary>
    public abstract class DALROTIXDataset
    {
        #region Variables

        private readonly BaseIIForm form;
        private bool loaded;
        private event DALROTIXDatasetEventHandler refreshed;
        protected object data;
        protected string[] _nameList;
        #endregion Variables

        protected DALROTIXDataset(BaseIIForm inForm)
        {
            form = inForm;
        }

        protected abstract string LoadMsg { get; }

        /// <summary>
        /// Reads the data and the name list from QuickBooks.
        /// </summary>
        protected abstract void LoadData();

        /// <summary>
        /// The names of the records, as QuickBooks lists them.
        /// </summary>
        public string[] NameList
        {
            get { Load(); return _nameList; }
        }

        /// <summary>
        /// Loads the data again and raises the event.
        /// </summary>
        public void Refresh()
        {
            loaded = false;
            Load();
            if (refreshed != null) refreshed(new DALROTIXDatasetEventArgs(this));
        }

        public void SubscribeEvent(DALROTIXDatasetEventHandler inHandler)
        {
            refreshed += inHandler;
        }

        public void UnsubscribeEvent(DALROTIXDatasetEventHandler inHandler)
        {
            refreshed -= inHandler;
        }

        protected void Load()
        {
            if (loaded) return;
            if (form != null) form.StatusMainWait(LoadMsg);
            try
            {
                LoadData();
                loaded = true;
            }
            finally
            {
                if (form != null) form.StatusMainClose();
            }
        }
    }//end DALROTIXDataset

    /// <summary>
    /// The items, keyed by full name, with the filters added before loading; the lines of the
    /// orders read afterwards take their kind and item data from them.
    /// </summary>
    public class DALROTIXDatasetItem : DALROTIXDataset
    {
        private readonly List<Filter> filters = new List<Filter>();

        public DALROTIXDatasetItem(BaseIIForm inForm) : base(inForm)
        {
        }

        protected override string LoadMsg
        {
            get { return "Loading item data"; }
        }

        protected override void LoadData()
        {
            SortedList<string, Item> items;
            new Item(Session.ActiveSession).MultiList(out _nameList, out items, filters.ToArray());
            data = items;
            OrderDetail.SetItemData(items);
        }

        public SortedList<string, Item> Data
        {
            get { Load(); return (SortedList<string, Item>)data; }
        }

        public void AddFilter(Filter inFilter)
        {
            filters.Add(inFilter);
        }

        /// <summary>
        /// The item with this full name; false when there is none.
        /// </summary>
        public bool Find(string inName, out Item outItem)
        {
            return Data.TryGetValue(inName ?? "", out outItem);
        }
    }//end DALROTIXDatasetItem

    /// <summary>
    /// The customers, one CustData row each.
    /// </summary>
    public class DALROTIXDatasetCustomer : DALROTIXDataset
    {
        public DALROTIXDatasetCustomer(BaseIIForm inForm) : base(inForm)
        {
        }

        protected override string LoadMsg
        {
            get { return "Loading customer data"; }
        }

        protected override void LoadData()
        {
            DALROTIXQuickInvoice customers = new Customer(Session.ActiveSession).DataList();
            _nameList = new string[customers.CustData.Rows.Count];
            for (int i = 0; i < _nameList.Length; i++) _nameList[i] = (string)customers.CustData.Rows[i]["CustomerName"];
            data = customers;
        }

        public DALROTIXQuickInvoice Data
        {
            get { Load(); return (DALROTIXQuickInvoice)data; }
        }

        /// <summary>
        /// The listed customer with this full name, read from QuickBooks; null when none is listed.
        /// </summary>
        public Customer ListFind(string inName)
        {
            Customer found = new Customer(Session.ActiveSession);
            return System.Array.IndexOf(NameList, inName) >= 0 && found.Find(inName) ? found : null;
        }
    }//end DALROTIXDatasetCustomer

    /// <summary>
    /// The sales tax codes of the open company, keyed by upper-cased name.
    /// </summary>
    public class DALROTIXDatasetSalesTaxCode : DALROTIXDataset
    {
        private static DALROTIXDatasetSalesTaxCode current;
        private readonly Session session = Session.ActiveSession;

        public DALROTIXDatasetSalesTaxCode(BaseIIForm inForm) : base(inForm)
        {
        }

        protected override string LoadMsg
        {
            get { return "Loading sales tax codes"; }
        }

        protected override void LoadData()
        {
            SortedList<string, SalesTaxCode> codes;
            new SalesTaxCode(session).MultiList(out _nameList, out codes);
            data = codes;
        }

        /// <summary>
        /// Whether the code of the open company is a taxable one.
        /// </summary>
        public static bool Taxable(string inCode)
        {
            if (current == null || current.session != Session.ActiveSession) current = new DALROTIXDatasetSalesTaxCode(null);
            current.Load();
            SalesTaxCode code;
            return inCode != null && ((SortedList<string, SalesTaxCode>)current.data).TryGetValue(inCode.ToUpper(), out code) && code.IsTaxable;
        }
    }//end DALROTIXDatasetSalesTaxCode
}
