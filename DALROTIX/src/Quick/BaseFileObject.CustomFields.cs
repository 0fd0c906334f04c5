using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Xml;

namespace DALROTIX.Quick
{
    /// <summary>
    /// The custom fields (QuickBooks data extensions) of a record or line: read with the record,
    /// changed locally (updateLocalField, written later by DataExtTransaction.AddTrans/UpdateTrans)
    /// or at once (updateField), and copied into the Option columns of a DataRow.
    /// </summary>
    public abstract partial class BaseFileObject
    {
        /// <summary>
        /// The owner of the QuickBooks custom fields the settings map.
        /// </summary>
        public const string CustomFieldOwner = "0";

        private ArrayList fldDataExtensions = new ArrayList();
        private ParmletQValue[] customFieldMaps;

        /// <summary>
        /// The record's custom fields, as DataExtTransaction.
        /// </summary>
        public ArrayList dataExtensions
        {
            get { return fldDataExtensions; }
        }

        /// <summary>
        /// The switched-on setting maps of one kind (e.g. OrderLineTable for lines), the custom
        /// fields a class copies into report columns.
        /// </summary>
        protected static ParmletQValue[] CustomFieldDefinitions(CCRQOrderParmCommon parm, params enQParmUserType[] types)
        {
            return ParmletQValue.ReportParmList(parm, types).ToArray();
        }

        /// <summary>
        /// The filters followed by the request for the QuickBooks custom fields (owner 0).
        /// </summary>
        protected static Filter[] WithCustomFields(Filter[] inFilter)
        {
            return (inFilter ?? new Filter[0]).Concat(new[] { new Filter(enFilterType.OwnerID, CustomFieldOwner) }).ToArray();
        }

        /// <summary>
        /// The field maps UpdateDataRowCustomFields and the reports use for this record.
        /// </summary>
        public void SetCustomFieldMaps(ParmletQValue[] inMaps)
        {
            customFieldMaps = inMaps;
        }

        public ParmletQValue[] GetCustomFieldMaps()
        {
            return customFieldMaps;
        }

        /// <summary>
        /// The data extension type: the record kind of the query ("Invoice", "Customer", "Item").
        /// </summary>
        protected virtual string DataExtType()
        {
            return QueryRequest().Replace("QueryRq", "");
        }

        /// <summary>
        /// The TxnID or ListID a custom field of this object is written on.
        /// </summary>
        protected virtual string DataExtParentID()
        {
            return ID;
        }

        /// <summary>
        /// The TxnLineID a custom field of this object is written on ("" for the record itself).
        /// </summary>
        protected virtual string DataExtLineID()
        {
            return "";
        }

        /// <summary>
        /// Reads the DataExtRet children of a *Ret node.
        /// </summary>
        protected void TransferInDataExt(XmlNode inData)
        {
            fldDataExtensions = new ArrayList();
            foreach (XmlNode node in inData.SelectNodes("DataExtRet"))
            {
                XmlNode value = node.SelectSingleNode("DataExtValue");
                fldDataExtensions.Add(NewDataExt(node.SelectSingleNode("DataExtName").InnerText, value == null ? "" : value.InnerText));
            }
        }

        private DataExtTransaction NewDataExt(string name, string value)
        {
            DataExtTransaction ext = new DataExtTransaction(DataExtType(), ObjectClass() == enObjectClass.List, name, value);
            ext.parentTransactionID = DataExtParentID();
            ext.transactionID = DataExtLineID();
            return ext;
        }

        private DataExtTransaction findDataExt(string key)
        {
            return fldDataExtensions.Cast<DataExtTransaction>().FirstOrDefault(e => String.Equals(e.FullName, key, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// The custom field's value, "" when the record has none.
        /// </summary>
        public string getField(string key)
        {
            DataExtTransaction ext = findDataExt(key);
            return ext == null ? "" : ext.Value;
        }

        public double getFieldDouble(string key)
        {
            return DALROTIXConvert.Double(getField(key));
        }

        /// <summary>
        /// Sets the custom field's value here only; it is marked Add (new) or Update (changed) for
        /// the caller to write. False with a message when no field is named.
        /// </summary>
        public bool updateLocalField(string key, string value, out string errMessage)
        {
            errMessage = "";
            if (DALROTIXConvert.IsBlank(key))
            {
                errMessage = "No custom field is named";
                return false;
            }
            DataExtTransaction ext = findDataExt(key);
            if (ext == null)
            {
                ext = NewDataExt(key, value);
                ext.UpdateStatus = enUpdateStatus.Add;
                fldDataExtensions.Add(ext);
            }
            else if (ext.Value != value)
            {
                ext.Value = value;
                if (ext.UpdateStatus != enUpdateStatus.Add) ext.UpdateStatus = enUpdateStatus.Update;
            }
            return true;
        }

        /// <summary>
        /// Sets the custom field's value and writes it to QuickBooks at once.
        /// </summary>
        public bool updateField(string key, string value, out string errMessage)
        {
            if (!updateLocalField(key, value, out errMessage)) return false;
            DataExtTransaction ext = findDataExt(key);
            if (ext.UpdateStatus == enUpdateStatus.Add) return ext.AddTrans(localSession, out errMessage);
            if (ext.UpdateStatus == enUpdateStatus.Update) return ext.UpdateTrans(localSession, out errMessage);
            return true;
        }

        /// <summary>
        /// Marks how a custom field was used (e.g. Used: read by a calculation).
        /// </summary>
        public void statusLocalField(string key, enUpdateStatus status)
        {
            DataExtTransaction ext = findDataExt(key);
            if (ext != null) ext.UpdateStatus = status;
        }

        /// <summary>
        /// Copies the custom fields the maps of this kind name (all kinds for All) into the row's
        /// text and numeric Option columns, where the row has them.
        /// </summary>
        public void UpdateDataRowCustomFields(DataRow inRow, ParmletQValue[] inMaps, enQParmUserType inType)
        {
            if (inMaps == null) return;
            foreach (ParmletQValue map in inMaps)
            {
                if (inType != enQParmUserType.All && map.OptionType != inType) continue;
                string value = getField(map.mapClassification());
                if (inRow.Table.Columns.Contains(map.OptionValue)) inRow[map.OptionValue] = value;
                if (inRow.Table.Columns.Contains(map.OptionValueNumeric)) inRow[map.OptionValueNumeric] = DALROTIXConvert.Double(value);
            }
        }
    }
}
