/*
 * Reads sales tax code list records from the session's XML query responses and returns them as
 * objects, arrays, a sorted map or names. Each list method first checks the session's Canada flag
 * and returns without querying when it is set. Otherwise Query sends the SalesTaxCodeQueryRq
 * request at minimum level 1.0. The private constructor turns each returned node into an object,
 * running TransferIn to copy the child elements into the fields. Nodes that fail to convert are
 * skipped, while any other failure is logged as critical and rethrown as DALROTIXException 3600.
 */
using System;
using System.Xml;

namespace DALROTIX.Quick
{
	public class  SalesTaxCode:BaseFileObject
    {
        private DateTime fldTimeCreated;
        private DateTime fldTimeModified;
        private string fldEditSequence;
        private bool fldIsActive;
        private bool fldIsTaxable ;
        private string fldDescription ;

		public SalesTaxCode(Session inSession):base("",inSession)
		{
			Clear();
		}

		/// <summary>
		/// Used by List and MultiList to build one record straight from a response node.
		/// </summary>
		private SalesTaxCode(XmlNode inData, Session inSession):base("", inSession)
		{
			Clear();
			TransferIn(inData);
		}

        public override string ClassName()
        {
            return "SalesTaxCode";
        }

		public bool IsTaxable
		{
			get{return fldIsTaxable;}
			set{fldIsTaxable=value;}
		}

		public string Description
		{
			get { return fldDescription;}
		    // Values pass through maxString with a limit of 31 before being stored.
		    set { fldDescription=maxString(value,31);}
		}

		public bool IsActive
		{
			get{return fldIsActive;}
			set{fldIsActive=value;}
    	}

        protected override void UpdateCustomFieldDefinitions()
        {
        }

        protected override void Clear()
        {
            base.Clear();
        }

        protected override string QueryRequest()
        {
            return "SalesTaxCodeQueryRq";
        }

        protected override string QueryResponse()
        {
            return "SalesTaxCodeQueryRs";
        }
        public override enObjectType ObjectType()
        {
            return enObjectType.SalesTaxCode;
        }
        protected override enObjectClass ObjectClass()
        {
            return enObjectClass.List;
        }
		
		protected override void TransferIn(XmlNode inData)
		{
			Clear();
            // The node is kept as originalData before the early returns, so it is stored even when
            // it is null or has no children.
            originalData = inData;
			if (inData == null) return;
			if (!inData.HasChildNodes) return;
			// Only the element names below are read and any others are ignored. An exception while
			// reading one element is logged and the loop moves on, so a malformed value leaves
			// that field unchanged and later elements are still read.
			foreach (XmlNode node in inData.ChildNodes)
			{
				try
				{
					if (node.Name.Equals("ListID"))
					{
						SetID(node.InnerText);
					}
                    else if (node.Name.Equals("TimeCreated"))
                    {
                        fldTimeCreated = xmlToDateTime(node.InnerText);
                    }
					else if (node.Name.Equals("TimeModified"))
					{
						fldTimeModified = xmlToDateTime(node.InnerText);
					}
					else if (node.Name.Equals("EditSequence"))
					{
						fldEditSequence = node.InnerText;
					}
					else if (node.Name.Equals("IsActive"))
					{
						fldIsActive = xmlToBool(node.InnerText);
					}
                    else if (node.Name.Equals("Name"))
                    {
                        SetName(node.InnerText);
                    }
                    else if (node.Name.Equals("IsTaxable"))
                    {
                        fldIsTaxable = xmlToBool(node.InnerText);
                    }
                    else if (node.Name.Equals("Desc"))
                    {
                        // Assigned directly, so the limit of 31 used by the Description setter is
                        // not applied to loaded values.
                        fldDescription = node.InnerText;
                    }
                }
				catch(Exception err)
				{
					DALROTIXInfo.CurrentLogger.logError(err.Message);
				}
			}
		}

		public override enQBProduct QBProductRequired()
		{
			return enQBProduct.Pro;
		}

		protected override XmlNodeList Query(params Filter[] inFilter)
		{
            // Canadian sessions get null, the same value the callers test for when no response
            // comes back.
            if (localSession.IsCanada)
            {
                return null;//not used in Canada
            }
			return Query(MinLevel(),inFilter);
		}
        public override bool PassMinLevel()
        {
            return CurrentSession.VersionTest(MinLevel());
        }
        /// <summary>
        /// The minimum version used both by Query and by PassMinLevel.
        /// </summary>
        public static double MinLevel()
        {
            return 1.0;
        }
        public SalesTaxCode[] List(Filter[] inFilter)
        {
            try
            {
                if (localSession.IsCanada)
                {
                    return null;//not used in Canada
                }
                SalesTaxCode[] retObject;
                XmlNodeList result = Query(inFilter);
                if (result != null)
                {
                    // The array has one slot per node, and a node that fails to convert leaves its
                    // slot null; five nodes with one bad record give a five-element array with one
                    // null entry.
                    retObject = new SalesTaxCode[result.Count];
                    for (int i = 0; i < result.Count; i++)
                    {
                        try
                        {
                            retObject[i] = new SalesTaxCode(result[i], localSession);
                        }
                        catch
                        { }//"unusable records are not a problem
                    }
                    return retObject;
                }
                else return null;
            }
            catch (Exception err)
            {
                // Errors outside the per-record conversion, including those from Query, are logged
                // as critical and wrapped with code 3600, keeping the original exception as the
                // inner exception.
                DALROTIXInfo.CurrentLogger.logCritical(err.Message);
                throw new DALROTIXException(3600, "Cannot create a list of SalesTaxCode records", err);
            }
        }

        public void MultiList(out string[] nameListout, out System.Collections.Generic.SortedList<string, SalesTaxCode> sortListout, params Filter[] inFilter)
        {
            try
            {
                // Both outputs are assigned first so every return path leaves them set; for Canada
                // or a null response they end as an empty sorted list and a null name array.
                sortListout=new System.Collections.Generic.SortedList<string,SalesTaxCode>();
                nameListout = null;
                if (localSession.IsCanada)
                {
                    return;//not used in Canada
                }
                XmlNodeList result = Query(inFilter);
                if (result != null)
                {
                    for (int i = 0; i < result.Count; i++)
                    {
                        try
                        {
                            SalesTaxCode code = new SalesTaxCode(result[i], localSession);
                            // Keys are upper-cased full names, so names that differ only by case
                            // collide. SortedList.Add throws on a duplicate key, and the inner
                            // catch swallows it. Only the first record with that key is kept, so
                            // 'Exempt' followed by 'EXEMPT' keeps just the first.
                            sortListout.Add(code.FullName.ToUpper(), code);
                        }
                        catch
                        { }//"unusable records are not a problem
                    }
                    // The name array holds the upper-cased keys in the sorted list's order, not
                    // the original names and not the response order.
                    System.Collections.Generic.IList<string> sortListKeys = sortListout.Keys;
                    nameListout = new string[sortListKeys.Count];
                    sortListKeys.CopyTo(nameListout, 0);
                }
            }
            catch (Exception err)
            {
                DALROTIXInfo.CurrentLogger.logCritical(err.Message);
                throw new DALROTIXException(3600, "Cannot create a list of SalesTaxCode records", err);
            }
        }

        public string[] NameList(params Filter[] inFilter)
        {
            if (localSession.IsCanada)
            {
                return null;//not used in Canada
            }
            // Names come from the Name element through NameListQuery, with null as the second
            // argument.
            return NameListQuery("Name", null, inFilter);
        }

	}//end SalesTaxCode
}
