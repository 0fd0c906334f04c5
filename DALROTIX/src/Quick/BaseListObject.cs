using System;
using System.Linq;
using System.Xml;

namespace DALROTIX.Quick
{
    /// <summary>
    /// Base of the list records (customers, items, accounts, ...): ListID, Name, FullName and
    /// IsActive, the lookup by full name and the list of names.
    /// </summary>
    public abstract class BaseListObject : BaseFileObject
    {
        private readonly string listKind;
        private readonly enObjectType listType;
        private readonly bool customFields;
        private string fldName;
        private bool fldIsActive;

        /// <summary>
        /// inKind names the qbXML query (Account for AccountQueryRq); records with custom fields
        /// are asked for them.
        /// </summary>
        protected BaseListObject(Session inSession, string inKind, enObjectType inType, bool inCustomFields = false) : base("", inSession)
        {
            listKind = inKind;
            listType = inType;
            customFields = inCustomFields;
            Clear();
        }

        /// <summary>
        /// The record's own name, without its parents.
        /// </summary>
        public string Name
        {
            get { return fldName; }
        }

        public bool IsActive
        {
            get { return fldIsActive; }
        }

        protected override string QueryRequest()
        {
            return listKind + "QueryRq";
        }

        protected override string QueryResponse()
        {
            return listKind + "QueryRs";
        }

        public override enObjectType ObjectType()
        {
            return listType;
        }

        /// <summary>
        /// Custom fields are asked for with qbXML 2.0.
        /// </summary>
        protected override XmlNodeList Query(params Filter[] inFilter)
        {
            return customFields ? Query(2.0, WithCustomFields(inFilter)) : base.Query(inFilter);
        }

        protected override enObjectClass ObjectClass()
        {
            return enObjectClass.List;
        }

        protected override void UpdateCustomFieldDefinitions()
        {
        }

        protected override void Clear()
        {
            base.Clear();
            fldName = "";
            fldIsActive = false;
        }

        /// <summary>
        /// Reads an element of the record other than ListID, Name, FullName and IsActive.
        /// </summary>
        protected virtual void TransferField(XmlNode node)
        {
        }

        /// <summary>
        /// One try per child, so a bad value skips only that element. A record without a FullName
        /// (ship methods, templates) is named by its Name.
        /// </summary>
        protected override void TransferIn(XmlNode inData)
        {
            Clear();
            originalData = inData;
            if (inData == null) return;
            foreach (XmlNode node in inData.ChildNodes)
            {
                try
                {
                    if (node.Name.Equals("ListID")) SetID(node.InnerText);
                    else if (node.Name.Equals("Name")) fldName = node.InnerText;
                    else if (node.Name.Equals("FullName")) SetName(node.InnerText);
                    else if (node.Name.Equals("IsActive")) fldIsActive = xmlToBool(node.InnerText);
                    else TransferField(node);
                }
                catch (Exception err)
                {
                    DALROTIXInfo.CurrentLogger.logError(err.Message);
                }
            }
            if (FullName.Length == 0) SetName(fldName);
            TransferInDataExt(inData);
        }

        /// <summary>
        /// The full name of a *Ref element.
        /// </summary>
        protected static string RefName(XmlNode node)
        {
            return new FullNameListID(node).FullName;
        }

        /// <summary>
        /// Reads the record with this full name; false when there is none.
        /// </summary>
        public bool Find(string inFullName)
        {
            return Find(new Filter(enFilterType.FullName, inFullName));
        }

        /// <summary>
        /// The full names (or names, where the list has no full names) of the records found; null
        /// when the query returns nothing.
        /// </summary>
        public string[] NameList(params Filter[] inFilter)
        {
            XmlNodeList result = Query(inFilter);
            if (result == null) return null;
            return result.Cast<XmlNode>().Select(node => node["FullName"] ?? node["Name"])
                .Where(node => node != null).Select(node => node.InnerText).ToArray();
        }
    }
}
