using System;
using System.Collections.Generic;
using System.Linq;
using DALROTIX.Quick;

namespace DALROTIX
{
    /// <summary>
    /// A company's settings: its node under the application's node in the user's store
    /// (one per company file), and every setting made on it (holdParmlets).
    /// </summary>
    public abstract class CCRQParmCommon : DALROTIXParmBase
    {
        /// <summary>
        /// The list entry that switches a custom-field setting off (lower case).
        /// </summary>
        public const string disableValue = "(none)";

        /// <summary>
        /// Custom fields QuickBooks keeps for items, customers and vendors.
        /// </summary>
        public const int NumberOfItemFields = 15;
        public const int NumberOfCustomerFields = 12;
        public const int NumberOfVendorFields = 12;

        /// <summary>
        /// Longest custom field name QuickBooks accepts.
        /// </summary>
        public const int MaxFieldName = 31;

        /// <summary>
        /// True when the company had no settings yet (first run).
        /// </summary>
        protected bool isNew;
        protected internal List<Parmlet> holdParmlets = new List<Parmlet>();
        private readonly CCRQParmUser applicationParm;

        protected CCRQParmCommon(string appName, CCRQParmUser inParm, string helpFileName)
        {
            applicationParm = inParm;
            Session session = inParm.CurrentSession;
            applicationNode = GetNode(inParm.GetNode(appName), session == null ? String.Empty : session.CompanyFile, out isNew);
        }

        public bool IsNew
        {
            get { return isNew; }
        }

        /// <summary>
        /// The user's store these settings belong to.
        /// </summary>
        public CCRQParmUser ApplicationParm
        {
            get { return applicationParm; }
        }

        public override Session CurrentSession
        {
            get { return applicationParm.CurrentSession; }
            set { applicationParm.CurrentSession = value; }
        }

        /// <summary>
        /// Writes every setting back and saves the settings file.
        /// </summary>
        public override void Save()
        {
            foreach (Parmlet setting in holdParmlets)
            {
                setting.Store();
            }
            applicationParm.Save();
        }

        /// <summary>
        /// The choices for a custom-field setting: the disable entry, the list's field names (at most
        /// count), and the setting's own field when it is not among them.
        /// </summary>
        public static string[] CustomFieldList(string[] names, ParmletQValue current, int count)
        {
            List<string> list = new List<string>();
            list.Add(disableValue);
            if (names != null) list.AddRange(names.Take(count));
            if (current.Enabled && !list.Contains(current.Value)) list.Add(current.Value);
            return list.ToArray();
        }

        /// <summary>
        /// Takes the field chosen for a custom-field setting: blank or the disable entry switches the
        /// setting off. A name the company lacks for the kind of record (items for Item, Col,
        /// TxnItemLine and mtNumber, vendors for Vendor, else customers) is added to QuickBooks. A name
        /// QuickBooks can't take is refused with a message, and false returned.
        /// </summary>
        public bool PrefFieldSetting(object value, ParmletQValue parm, enObjectType kind)
        {
            string name = value == null ? String.Empty : value.ToString().Trim();
            if (name.Length < 1 || name.ToLower() == disableValue)
            {
                parm.Enabled = false;
                return true;
            }
            if (name.Length > MaxFieldName)
            {
                DALROTIXError.Stop(String.Format("\"{0}\" is too long for a QuickBooks custom field name (at most {1} characters).", name, MaxFieldName));
                return false;
            }
            string assignTo = kind == enObjectType.Vendor ? "Vendor" : kind == enObjectType.Item || kind == enObjectType.Col || kind == enObjectType.TxnItemLine || kind == enObjectType.mtNumber ? "Item" : "Customer";
            if (!QuickField.ListNames(CurrentSession, assignTo).Contains(name, StringComparer.OrdinalIgnoreCase))
            {
                try
                {
                    QuickField.AddName(CurrentSession, name, assignTo);
                }
                catch (DALROTIXException err)
                {
                    DALROTIXError.Stop(err.Message);
                    return false;
                }
            }
            parm.Value = name;
            return true;
        }
    }
}
