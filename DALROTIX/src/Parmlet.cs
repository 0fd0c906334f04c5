using System;
using System.Collections.Generic;
using System.Xml;
using DALROTIX.Quick;

namespace DALROTIX
{
    /// <summary>
    /// One setting, a switch, stored under its key in its holder's node. It is read when made and
    /// written back by Store (the holder's Save).
    /// </summary>
    public class Parmlet
    {
        protected readonly string key;
        protected readonly XmlElement node;
        protected bool enabled;
        protected string value;

        public Parmlet(string inKey, DALROTIXParmBase owner, XmlElement inNode)
        {
            key = inKey;
            node = inNode;
            value = DALROTIXParmBase.GetValue(node, key, out enabled);
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; }
        }

        /// <summary>
        /// Writes the setting into its node.
        /// </summary>
        public void Store()
        {
            DALROTIXParmBase.SetValue(node, key, enabled, value);
        }
    }

    /// <summary>
    /// A setting holding a text value; a blank value switches it off.
    /// </summary>
    public class ParmletValue : Parmlet
    {
        public ParmletValue(string inKey, DALROTIXParmBase owner, XmlElement inNode) : base(inKey, owner, inNode)
        {
        }

        /// <summary>
        /// The default applies when nothing is stored under the key yet.
        /// </summary>
        public ParmletValue(string inKey, DALROTIXParmBase owner, XmlElement inNode, string defaultValue) : base(inKey, owner, inNode)
        {
            if (value == null) Value = defaultValue;
        }

        /// <summary>
        /// The stored value, kept while the setting is switched off; setting it switches the setting
        /// on unless it is blank.
        /// </summary>
        public string Value
        {
            get { return value ?? String.Empty; }
            set
            {
                this.value = value;
                enabled = !DALROTIXConvert.IsBlank(value);
            }
        }

        /// <summary>
        /// The value in use: the stored value, or empty while the setting is switched off.
        /// </summary>
        public string ParmValue
        {
            get { return enabled ? Value : String.Empty; }
        }
    }

    /// <summary>
    /// A setting naming a QuickBooks custom field, or mapping one to a report column
    /// (OptionType and OptionNumber choose the column, such as ItemOption001).
    /// </summary>
    public class ParmletQValue : ParmletValue
    {
        public ParmletQValue(string inKey, DALROTIXParmBase owner, XmlElement inNode) : base(inKey, owner, inNode)
        {
        }

        public enQParmUserType OptionType { get; set; }
        public int OptionNumber { get; set; }

        /// <summary>
        /// The text column the field's value goes to.
        /// </summary>
        public string OptionValue
        {
            get { return OptionText(true, OptionType); }
        }

        /// <summary>
        /// The numeric column the field's value goes to.
        /// </summary>
        public string OptionValueNumeric
        {
            get { return OptionText(false, OptionType); }
        }

        /// <summary>
        /// The custom field's name, the key the QuickBooks objects read and write it by.
        /// </summary>
        public string mapClassification()
        {
            return ParmValue;
        }

        /// <summary>
        /// The text (ItemOption001) or numeric (ItemOptionNum001) column of this option number for a
        /// kind of table.
        /// </summary>
        public string OptionText(bool textColumn, enQParmUserType type)
        {
            string table;
            switch (type)
            {
                case enQParmUserType.CompanyItemOption: table = "Item"; break;
                case enQParmUserType.OrderHeaderTable: table = "Order"; break;
                case enQParmUserType.OrderLineTable: table = "Detail"; break;
                case enQParmUserType.userCustomerDatabaseField:
                case enQParmUserType.userReportStatementCustomerMapping: table = "Customer"; break;
                default: table = "Parm"; break;
            }
            return String.Format("{0}Option{1}{2:000}", table, textColumn ? "" : "Num", OptionNumber);
        }

        /// <summary>
        /// The switched-on field mappings of the given kinds among a company's settings.
        /// </summary>
        public static List<ParmletQValue> ReportParmList(CCRQOrderParmCommon parm, params enQParmUserType[] types)
        {
            List<ParmletQValue> list = new List<ParmletQValue>();
            foreach (Parmlet setting in parm.holdParmlets)
            {
                ParmletQValue map = setting as ParmletQValue;
                if (map != null && map.Enabled && Array.IndexOf(types, map.OptionType) >= 0) list.Add(map);
            }
            return list;
        }
    }
}
