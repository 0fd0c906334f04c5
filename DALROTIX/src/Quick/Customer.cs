/*
 * Reads QuickBooks customers and jobs into Customer objects and into CustData rows. The base
 * constructor marks the list as having custom fields, so every query goes out as CustomerQueryRq
 * at qbXML 2.0 with the owner 0 custom-field filter. BaseListObject.TransferIn clears the record,
 * reads ListID, Name, FullName and IsActive itself, hands every other child element to
 * TransferField, then reads the custom fields. The static maps set by SetCustomFieldDefinitions
 * are shared by all customers, and DataList fills the Option columns only once they are set.
 */
using System;
using System.Xml;

namespace DALROTIX.Quick
{
    /// <summary>
    /// Customer (and job) list record: names, contacts, terms, tax, balances, addresses and the
    /// QuickBooks custom fields.
    /// </summary>
    public class Customer : BaseListObject
    {
        /// <summary>
        /// Shared by every Customer and null until SetCustomFieldDefinitions runs. While it is
        /// null, DataList leaves the Option columns unset, because UpdateDataRowCustomFields
        /// returns at once on null maps.
        /// </summary>
        private static ParmletQValue[] customerDefinitions;
        private string fldCompanyName;
        private string fldSalutation;
        private string fldFirstName;
        private string fldMiddleName;
        private string fldLastName;
        private string fldContact;
        private string fldPhone;
        private string fldFax;
        private string fldAltPhone;
        private string fldAltContact;
        private string fldEmail;
        private string fldCustomerType;
        private string fldTerms;
        private string fldSalesRep;
        private string fldSalesTaxCode;
        private string fldItemSalesTax;
        private string fldResaleNumber;
        private string fldPriceLevel;
        private string fldAccount;
        private string fldCreditCardNumber;
        private string fldPreferredPaymentMethod;
        private string fldNotes;
        /// <summary>
        /// Set only when a CreditLimit element is read, so a customer with a limit of 0 and one
        /// with no limit can be told apart.
        /// </summary>
        private bool fldHasCreditLimit;
        private double fldCreditLimit;
        private double fldBalance;
        private double fldTotalBalance;
        private Address fldBillAddress;
        private Address fldShipAddress;

        /// <summary>
        /// The base constructor calls Clear, which runs the override below, so a new customer
        /// starts with every text field "", every amount 0 and two empty addresses.
        /// </summary>
        public Customer(Session inSession) : base(inSession, "Customer", enObjectType.Customer, true)
        {
        }

        /// <summary>
        /// Used by DataList to build one customer straight from a returned node.
        /// </summary>
        private Customer(XmlNode inData, Session inSession) : this(inSession)
        {
            TransferIn(inData);
        }

        #region Properties
        public string CompanyName { get { return fldCompanyName; } }
        public string Salutation { get { return fldSalutation; } }
        public string FirstName { get { return fldFirstName; } }
        public string MiddleName { get { return fldMiddleName; } }
        public string LastName { get { return fldLastName; } }
        public string Contact { get { return fldContact; } }
        public string Phone { get { return fldPhone; } }
        public string Fax { get { return fldFax; } }
        public string AltPhone { get { return fldAltPhone; } }
        public string AltContact { get { return fldAltContact; } }
        public string Email { get { return fldEmail; } }
        public string CustomerType { get { return fldCustomerType; } }
        public string Terms { get { return fldTerms; } }
        public string SalesRep { get { return fldSalesRep; } }
        public string SalesTaxCode { get { return fldSalesTaxCode; } }
        public string ItemSalesTax { get { return fldItemSalesTax; } }
        public string ResaleNumber { get { return fldResaleNumber; } }
        public string PriceLevel { get { return fldPriceLevel; } }

        /// <summary>
        /// The customer's account number.
        /// </summary>
        public string Account { get { return fldAccount; } }
        public string PreferredPaymentMethod { get { return fldPreferredPaymentMethod; } }
        public string Notes { get { return fldNotes; } }

        /// <summary>
        /// True when QuickBooks holds a credit limit for the customer.
        /// </summary>
        public bool HasCreditLimit { get { return fldHasCreditLimit; } }
        public double CreditLimit { get { return fldCreditLimit; } }

        /// <summary>
        /// The customer's own open balance, without its jobs.
        /// </summary>
        public double Balance { get { return fldBalance; } }

        /// <summary>
        /// The open balance of the customer and all its jobs.
        /// </summary>
        public double TotalBalance { get { return fldTotalBalance; } }
        public Address BillAddress { get { return fldBillAddress; } }
        public Address ShipAddress { get { return fldShipAddress; } }
        #endregion

        /// <summary>
        /// BaseListObject.TransferIn calls this before each read. Elements missing from a node then
        /// read as "" or 0 instead of keeping the previous record's values.
        /// </summary>
        protected override void Clear()
        {
            base.Clear();
            fldCompanyName = fldSalutation = fldFirstName = fldMiddleName = fldLastName = "";
            fldContact = fldPhone = fldFax = fldAltPhone = fldAltContact = fldEmail = "";
            fldCustomerType = fldTerms = fldSalesRep = fldSalesTaxCode = fldItemSalesTax = "";
            fldResaleNumber = fldPriceLevel = fldAccount = fldCreditCardNumber = "";
            fldPreferredPaymentMethod = fldNotes = "";
            fldHasCreditLimit = false;
            fldCreditLimit = fldBalance = fldTotalBalance = 0;
            // The addresses are never null, so DataList can read Block even when the node has no
            // address element.
            fldBillAddress = new Address();
            fldShipAddress = new Address();
        }

        /// <summary>
        /// Errors thrown here are caught and logged per child by BaseListObject.TransferIn. For
        /// example, a Balance that does not parse leaves Balance at 0 while the other elements are
        /// still read. Element names not listed are ignored.
        /// </summary>
        protected override void TransferField(XmlNode node)
        {
            switch (node.Name)
            {
                case "CompanyName": fldCompanyName = node.InnerText; break;
                case "Salutation": fldSalutation = node.InnerText; break;
                case "FirstName": fldFirstName = node.InnerText; break;
                case "MiddleName": fldMiddleName = node.InnerText; break;
                case "LastName": fldLastName = node.InnerText; break;
                case "Contact": fldContact = node.InnerText; break;
                case "Phone": fldPhone = node.InnerText; break;
                case "Fax": fldFax = node.InnerText; break;
                case "AltPhone": fldAltPhone = node.InnerText; break;
                case "AltContact": fldAltContact = node.InnerText; break;
                case "Email": fldEmail = node.InnerText; break;
                // For each *Ref element only the full name is kept, through RefName; the ListID is
                // not stored.
                case "CustomerTypeRef": fldCustomerType = RefName(node); break;
                case "TermsRef": fldTerms = RefName(node); break;
                case "SalesRepRef": fldSalesRep = RefName(node); break;
                case "SalesTaxCodeRef": fldSalesTaxCode = RefName(node); break;
                case "ItemSalesTaxRef": fldItemSalesTax = RefName(node); break;
                case "ResaleNumber": fldResaleNumber = node.InnerText; break;
                case "PriceLevelRef": fldPriceLevel = RefName(node); break;
                case "AccountNumber": fldAccount = node.InnerText; break;
                case "PreferredPaymentMethodRef": fldPreferredPaymentMethod = RefName(node); break;
                // Only the card number is kept from CreditCardInfo. Without that child the field
                // stays "".
                case "CreditCardInfo":
                    XmlNode number = node.SelectSingleNode("CreditCardNumber");
                    if (number != null) fldCreditCardNumber = number.InnerText;
                    break;
                case "Notes": fldNotes = node.InnerText; break;
                // If the value does not parse, xmlToDouble throws before the flag is set, so
                // HasCreditLimit stays false and CreditLimit stays 0.
                case "CreditLimit":
                    fldCreditLimit = xmlToDouble(node.InnerText);
                    fldHasCreditLimit = true;
                    break;
                case "Balance": fldBalance = xmlToDouble(node.InnerText); break;
                case "TotalBalance": fldTotalBalance = xmlToDouble(node.InnerText); break;
                case "BillAddress": fldBillAddress = new Address(node); break;
                case "ShipAddress": fldShipAddress = new Address(node); break;
            }
        }

        #region Custom fields
        /// <summary>
        /// Keeps the switched-on customer field maps (userCustomerDatabaseField) of the settings.
        /// </summary>
        public static void SetCustomFieldDefinitions(CCRQOrderParmCommon parm)
        {
            // Replaces the maps for all Customer instances. It keeps only the switched-on maps of
            // type userCustomerDatabaseField.
            customerDefinitions = CustomFieldDefinitions(parm, enQParmUserType.userCustomerDatabaseField);
        }

        public static ParmletQValue[] GetCustomFieldDefinitions()
        {
            return customerDefinitions;
        }
        #endregion

        /// <summary>
        /// The customers found, one CustData row each in the order QuickBooks returns them:
        /// CustomerName is the full name, Index the row's position, OpenCompanyName the company
        /// open in QuickBooks, CustomerOption001.. the custom fields the settings map.
        /// </summary>
        public DALROTIXQuickInvoice DataList(params Filter[] inFilter)
        {
            // Any failure, from the query or from any row, is logged as critical and raised as
            // DALROTIXException 3600 with the cause inside, so no partly filled table is returned.
            try
            {
                DALROTIXQuickInvoice retData = new DALROTIXQuickInvoice();
                XmlNodeList result = Query(inFilter);
                // Query yields null when the response has no CustomerQueryRs node; the caller then
                // gets an empty table rather than null.
                if (result == null) return retData;
                // Read once, so every row of this call carries the same company name.
                string openCompany = localSession.CompanyName;
                for (int i = 0; i < result.Count; i++)
                {
                    // A fresh Customer per node keeps values from carrying over between rows. For
                    // example, the third node gives Index 2.
                    Customer work = new Customer(result[i], localSession);
                    DALROTIXQuickInvoice.CustDataRow row = retData.CustData.NewCustDataRow();
                    row.Index = i;
                    row.CustomerName = work.FullName;
                    row.Name = work.Name;
                    row.OpenCompanyName = openCompany;
                    row.IsActive = work.IsActive;
                    row.CompanyName = work.CompanyName;
                    row.Salutation = work.Salutation;
                    row.FirstName = work.FirstName;
                    row.MiddleName = work.MiddleName;
                    row.LastName = work.LastName;
                    row.Contact = work.Contact;
                    row.Phone = work.Phone;
                    row.Fax = work.Fax;
                    row.AltPhone = work.AltPhone;
                    row.AltContact = work.AltContact;
                    row.Email = work.Email;
                    row.CustomerType = work.CustomerType;
                    row.Terms = work.Terms;
                    row.SalesRep = work.SalesRep;
                    row.SalesTaxCode = work.SalesTaxCode;
                    row.ItemSalesTax = work.ItemSalesTax;
                    row.ResaleNumber = work.ResaleNumber;
                    row.PriceLevel = work.PriceLevel;
                    row.AccountNumber = work.Account;
                    // The card number has no public property. DataList can read the private field
                    // of another instance because it is in the same class.
                    row.CreditCardNumber = work.fldCreditCardNumber;
                    row.PreferredPaymentMethod = work.PreferredPaymentMethod;
                    row.Notes = work.Notes;
                    row.HasCreditLimit = work.HasCreditLimit;
                    row.CreditLimit = work.CreditLimit;
                    row.Balance = work.Balance;
                    row.TotalBalance = work.TotalBalance;
                    row.BillAddressBlock = work.BillAddress.Block;
                    row.ShipAddressBlock = work.ShipAddress.Block;
                    // Each map's mapClassification names a custom field of this customer. Its text
                    // goes to the map's text column and its DALROTIXConvert.Double form to the
                    // numeric column, each only where the CustData table has that column.
                    work.UpdateDataRowCustomFields(row, customerDefinitions, enQParmUserType.userCustomerDatabaseField);
                    // The row joins the table only after all its columns are set.
                    retData.CustData.AddCustDataRow(row);
                }
                return retData;
            }
            catch (Exception err)
            {
                DALROTIXInfo.CurrentLogger.logCritical(err.Message);
                // The logged message and the original exception are both kept; callers see code
                // 3600 for any failure in building the list.
                throw new DALROTIXException(3600, "Cannot create a list of Customer records", err);
            }
        }
    }
}
