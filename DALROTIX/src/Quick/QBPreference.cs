/*
 * Holds one company's preference settings, read from a PreferencesQueryRq response and exposed
 * through read-only getters. TransferIn first resets every parsed field through Clear. It then
 * walks the top-level preference groups and their child elements, turning text into values with
 * xmlToBool, xmlToDouble, xmlToInt or xmlToDateTime. Reference elements are wrapped whole in
 * FullNameListID. Query and PassMinLevel both take their version from MinLevel, so the request
 * version and the minimum-version check stay tied to one value. The fields are the only shared
 * state, and Clear and TransferIn are the only members that write them.
 */
using System;
using System.Xml;
 
namespace DALROTIX.Quick
{
	/// <summary>
	/// Read-only snapshot of company preferences from a PreferencesQueryRq response; every public
	/// member is a getter, so values change only through TransferIn or Clear.
	/// </summary>
	public class QBPreference:BaseFileObject
    {
        /// <summary>
        /// These flags come from the AccountingPreferences group. Each stays false until its
        /// element is read, so false can mean either "off" or "not sent".
        /// </summary>
        private bool _IsUsingAccountNumbers = false;
        private bool _IsRequiringAccounts = false;
        private bool _IsUsingClassTracking = false;
        private bool _IsAssigningJournalEntryNumbers = false;
        /// <summary>
        /// Defaults here match Clear, so a fresh object and one read from an empty response look
        /// alike.
        /// </summary>
        private DateTime _ClosingDate = Filter.OldestDate();
        /// <summary>
        /// The finance charge numbers default to zero. A missing element and an element holding
        /// zero therefore give the same value.
        /// </summary>
        private double _AnnualInterestRate = 0;
        private double _MinFinanceCharge = 0;
        private int _GracePeriod = 0;
        /// <summary>
        /// Each reference field starts as an empty FullNameListID instead of null. The matching
        /// Name getters read FullName from it, so they have an object to read even before any
        /// response is parsed.
        /// </summary>
        private FullNameListID _FinanceChargeAccount = new FullNameListID();
        private bool _IsAssessingForOverDueCharges = false;
        /// <summary>
        /// The text fields start as empty strings, so their getters return "" rather than null when
        /// nothing was read.
        /// </summary>
        private string _CalculateChargesFrom = "";
        private bool _IsMarkedToBePrinted = false;
        private bool _IsUsingEstimates = false;
        private bool _IsUsingProgressInvoicing = false;
        private bool _IsPrintingItemsWithZeroAmounts = false;
        private bool _IsMultiCurrencyOn = false;
        /// <summary>
        /// This is filled only from HomeCurrencyRef inside MultiCurrencyPreferences.
        /// </summary>
        private FullNameListID _HomeCurrency = new FullNameListID();
        private bool _IsUsingInventory = false;
        private int _DaysBillsAreDue = 0;
        private bool _IsAutomaticallyUsingDiscounts = false;
        /// <summary>
        /// The field name is spelled differently from the DefaultDiscountAccountRef element that
        /// fills it, so searching for one spelling will not find the other.
        /// </summary>
        private FullNameListID _DefaultDscountAccount = new FullNameListID();
        private string _AgingReportBasis = "";
        private string _SummaryReportBasis = "";
        private FullNameListID _DefaultShipMethod = new FullNameListID();
        private string _DefaultFOB = "";
        private double _DefaultMarkup = 0;
        private bool _IsTrackingReimbursedExpensesAsIncome = false;
        private bool _IsAutoApplyingPayments = false;
        private bool _IsUsingPriceLevels = false;
        private bool _IsRoundingSalesPriceUp = false;
        /// <summary>
        /// These sales tax references are filled only from the SalesTaxPreferences group.
        /// </summary>
        private FullNameListID _DefaultItemSalesTax = new FullNameListID();
        private string _PaySalesTax = "";
        private FullNameListID _DefaultTaxableSalesTaxCode = new FullNameListID();
        private FullNameListID _DefaultNonTaxableSalesTaxCode = new FullNameListID();
        private bool _IsUsingVendorTaxCode = false;
        private bool _IsUsingCustomerTaxCode = false;
        private bool _IsUsingAmountsIncludeTax = false;
        private string _FirstDayOfWeek = "";
        /// <summary>
        /// The misspelled field backs the correctly spelled public property
        /// IsAutomaticLoginAllowed.
        /// </summary>
        private bool _IsAuthomaticLoginAllowed = false;
        private bool _IsMultiLocationInventoryAvailable = false;
        /// <summary>
        /// This field is read through the public property IsMultiLocaionInventoryEnabled, which
        /// keeps the same spelling.
        /// </summary>
        private bool _IsMultiLocaionInventoryEnabled = false;
        /// <summary>
        /// Left null here, and Clear does not reset it, so it keeps the last parsed value when a
        /// later response omits AutomaticLoginUserName.
        /// </summary>
        private string _AuthomaticLoginUserName;

        /// <summary>
        /// Builds an instance bound to the session, with an empty string as the base's first
        /// argument. Its values stay at the defaults until TransferIn runs on a response.
        /// </summary>
        public QBPreference(Session inSession)
            : base("", inSession)
        {
            // Sets every field to its default before any query result arrives.
            Clear();
        }

        /// <summary>
        /// Used to wrap one response node; TransferIn calls Clear itself, so no separate Clear is
        /// needed here.
        /// </summary>
        private QBPreference(XmlNode inData, Session inSession)
            : base("", inSession)
        {
            // inData is treated as the parent of the preference group elements. A null node leaves
            // every cleared field at its default.
            TransferIn(inData);
        }

        /// <summary>
        /// Each getter returns whatever the last TransferIn or Clear left in its field. No getter
        /// triggers a query.
        /// </summary>
        public bool IsUsingAccountNumbers { get { return _IsUsingAccountNumbers; } }
        public bool IsRequiringAccounts { get { return _IsRequiringAccounts; } }
        public bool IsUsingClassTracking { get { return _IsUsingClassTracking; } }
        public bool IsAssigningJournalEntryNumbers { get { return _IsAssigningJournalEntryNumbers; } }
        /// <summary>
        /// When no ClosingDate element was read, this returns Filter.OldestDate(), so callers can
        /// compare against that value to tell that no closing date was set.
        /// </summary>
        public DateTime ClosingDate { get { return _ClosingDate; } }
        public double AnnualInterestRate { get { return _AnnualInterestRate; } }
        public double MinFinanceCharge { get { return _MinFinanceCharge; } }
        public int GracePeriod { get { return _GracePeriod; } }
        /// <summary>
        /// Only the FullName part of each stored reference is exposed. With no reference read, the
        /// value comes from a freshly built empty FullNameListID.
        /// </summary>
        public string FinanceChargeAccountName { get { return _FinanceChargeAccount.FullName; } }
        public bool IsAssessingForOverdueCharges { get { return _IsAssessingForOverDueCharges; } }
        public string CalculateChargesFrom { get { return _CalculateChargesFrom; } }
        public bool IsMarkedToBePrinted { get { return _IsMarkedToBePrinted; } }
        public bool IsUsingEstimates { get { return _IsUsingEstimates; } }
        public bool IsUsingProgressInvoicing { get { return _IsUsingProgressInvoicing; } }
        public bool IsPrintingItemsWithZeroAmounts { get { return _IsPrintingItemsWithZeroAmounts; } }
        public bool IsMultiCurrencyOn { get { return _IsMultiCurrencyOn; } }
        public string HomeCurrencyName { get { return _HomeCurrency.FullName; } }
        public bool IsUsingInventory { get { return _IsUsingInventory; } }
        public int DaysBillsAreDue { get { return _DaysBillsAreDue; } }
        public bool IsAutomaticallyUsingDiscounts { get { return _IsAutomaticallyUsingDiscounts; } }
        /// <summary>
        /// The public name keeps the same misspelling as its field, so renaming it changes what
        /// callers compile against.
        /// </summary>
        public string DefaultDscountAccountName { get { return _DefaultDscountAccount.FullName; } }
        public string AgingReportBasis { get { return _AgingReportBasis; } }
        public string SummaryReportBasis { get { return _SummaryReportBasis; } }
        public string DefaultShipMethodName { get { return _DefaultShipMethod.FullName; } }
        public string DefaultFOB { get { return _DefaultFOB; } }
        public double DefaultMarkup { get { return _DefaultMarkup; } }
        public bool IsTrackingReimbursedExpensesAsIncome { get { return _IsTrackingReimbursedExpensesAsIncome; } }
        public bool IsAutoApplyingPayments { get { return _IsAutoApplyingPayments; } }
        public bool IsUsingPriceLevels { get { return _IsUsingPriceLevels; } }
        public bool IsRoundingSalesPriceUp { get { return _IsRoundingSalesPriceUp; } }
        public string DefaultItemSalesTaxName { get { return _DefaultItemSalesTax.FullName; } }
        public string PaySalesTax { get { return _PaySalesTax; } }
        public string DefaultTaxableSalesTaxCodeName { get { return _DefaultTaxableSalesTaxCode.FullName; } }
        public string DefaultNonTaxableSalesTaxCodeName { get { return _DefaultNonTaxableSalesTaxCode.FullName; } }
        public bool IsUsingVendorTaxCode { get { return _IsUsingVendorTaxCode; } }
        public bool IsUsingCustomerTaxCode { get { return _IsUsingCustomerTaxCode; } }
        public bool IsUsingAmountsIncludeTax { get { return _IsUsingAmountsIncludeTax; } }
        public string FirstDayOfWeek { get { return _FirstDayOfWeek; } }
        /// <summary>
        /// This reads the misspelled _IsAuthomaticLoginAllowed field. It is reset by Clear, unlike
        /// the user name below.
        /// </summary>
        public bool IsAutomaticLoginAllowed { get { return _IsAuthomaticLoginAllowed; } }
        public bool IsMultiLocationInventoryAvailable { get { return _IsMultiLocationInventoryAvailable; } }
        /// <summary>
        /// The public property keeps the misspelling of its backing field.
        /// </summary>
        public bool IsMultiLocaionInventoryEnabled { get { return _IsMultiLocaionInventoryEnabled; } }
        /// <summary>
        /// This can return null when no response has ever held AutomaticLoginUserName, because the
        /// field has no initializer and Clear skips it.
        /// </summary>
        public string AutomaticLoginUserName { get { return _AuthomaticLoginUserName; } }

        /// <summary>
        /// Preferences have no custom fields, so there is nothing to refresh.
        /// </summary>
        protected override void UpdateCustomFieldDefinitions()
        {
        }

        /// <summary>
        /// Marks these preferences as needing the Pro product level.
        /// </summary>
        public override DALROTIX.Quick.enQBProduct QBProductRequired()
        {
            return enQBProduct.Pro;
        }
        /// <summary>
        /// The request element name here and the response element name in QueryResponse must form a
        /// matching pair.
        /// </summary>
        protected override string QueryRequest()
        {
            return "PreferencesQueryRq";
        }

        protected override string QueryResponse()
        {
            return "PreferencesQueryRs";
        }
        /// <summary>
        /// The object type is Preferences, while ClassName reports "Company".
        /// </summary>
        public override DALROTIX.Quick.enObjectType ObjectType()
        {
            return DALROTIX.Quick.enObjectType.Preferences;
        }
        /// <summary>
        /// Preferences are classed as a List object, like the list records.
        /// </summary>
        protected override DALROTIX.Quick.enObjectClass ObjectClass()
        {
            return DALROTIX.Quick.enObjectClass.List;
        }

        /// <summary>
        /// Matching on element names is case-sensitive and ignores order; unknown groups and
        /// elements are skipped, and a missing element keeps the default set by Clear.
        /// </summary>
        protected override void TransferIn(XmlNode inData)
        {
            // Clear must run before the null and empty checks so that a missing response never
            // leaves values from an earlier read.
            Clear();
            // The raw node is kept even when it is null or empty.
            originalData = inData;
            // A null node returns right after Clear, leaving every field at its default and
            // originalData null.
            if (inData == null) return;
            // An element with no children keeps the defaults. A node with only text or whitespace
            // children passes this check, but those children are named "#text" and match no group
            // below.
            if (!inData.HasChildNodes) return;
            // Each child is one preference group, and the groups may come in any order. If a group
            // appears twice, the later copy overwrites the values set by the earlier one.
            foreach (XmlNode node in inData.ChildNodes)
            {
                // The try covers one whole group, so one bad value drops the rest of that group
                // and parsing goes on with the next group.
                try
                {
                    // XmlNode.Name includes any namespace prefix, so a prefixed group element
                    // would not match and would be skipped.
                    if (node.Name.Equals("AccountingPreferences"))
                    {
                        if (node.HasChildNodes)
                        {
                            foreach(XmlNode subNode in node.ChildNodes)
                            {
                                if (subNode.Name.Equals("IsUsingAccountNumbers"))
                                {
                                    // If a conversion throws here, the catch ends the
                                    // AccountingPreferences group. Elements after this one in the
                                    // same group, such as ClosingDate, then keep their defaults.
                                    _IsUsingAccountNumbers = xmlToBool(subNode.InnerText);
                                }
                                else if (subNode.Name.Equals("IsRequiringAccounts"))
                                {
                                    _IsRequiringAccounts = xmlToBool(subNode.InnerText);
                                }
                                else if (subNode.Name.Equals("IsUsingClassTracking"))
                                {
                                    _IsUsingClassTracking = xmlToBool(subNode.InnerText);
                                }
                                else if (subNode.Name.Equals("IsAssigningJournalEntryNumbers"))
                                {
                                    _IsAssigningJournalEntryNumbers = xmlToBool(subNode.InnerText);
                                }
                                else if (subNode.Name.Equals("ClosingDate"))
                                {
                                    // The closing date replaces the OldestDate default only when
                                    // this element is present and parses.
                                    _ClosingDate = xmlToDateTime(subNode.InnerText);
                                }
                            }
                        }
                    }
                    else if (node.Name.Equals("FinanceChargePreferences"))
                    {
                        if (node.HasChildNodes)
                        {
                            foreach (XmlNode subNode in node.ChildNodes)
                            {
                                if (subNode.Name.Equals("AnnualInterestRate"))
                                {
                                    // The rate is stored exactly as parsed, with no scaling, so a
                                    // value sent as 18 stays 18.
                                    _AnnualInterestRate = xmlToDouble(subNode.InnerText);
                                }
                                else if (subNode.Name.Equals("MinFinanceCharge"))
                                {
                                    _MinFinanceCharge = xmlToDouble(subNode.InnerText);
                                }
                                else if (subNode.Name.Equals("GracePeriod"))
                                {
                                    // A GracePeriod that xmlToInt cannot convert ends the whole
                                    // finance charge group. Any later account reference or flags
                                    // in that group stay at their defaults.
                                    _GracePeriod =  xmlToInt(subNode.InnerText);
                                }
                                else if (subNode.Name.Equals("FinanceChargeAccountRef"))
                                {
                                    // The reference element is passed whole so that FullNameListID
                                    // can read its own children.
                                    _FinanceChargeAccount = new FullNameListID(subNode);
                                }
                                else if (subNode.Name.Equals("IsAssessingForOverdueCharges"))
                                {
                                    _IsAssessingForOverDueCharges = xmlToBool(subNode.InnerText);
                                }
                                else if (subNode.Name.Equals("CalculateChargesFrom"))
                                {
                                    // Enumerated text values are stored as sent, with no check
                                    // against a list of allowed values.
                                    _CalculateChargesFrom = subNode.InnerText;
                                }
                                else if (subNode.Name.Equals("IsMarkedToBePrinted"))
                                {
                                    _IsMarkedToBePrinted = xmlToBool(subNode.InnerText);
                                }
                            }
                        }
                    }
                    else if (node.Name.Equals("JobsAndEstimatesPreferences"))
                    {
                        if (node.HasChildNodes)
                        {
                            foreach (XmlNode subNode in node.ChildNodes)
                            {
                                if (subNode.Name.Equals("IsUsingEstimates"))
                                {
                                    _IsUsingEstimates = xmlToBool(subNode.InnerText);
                                }
                                else if (subNode.Name.Equals("IsUsingProgressInvoicing"))
                                {
                                    _IsUsingProgressInvoicing = xmlToBool(subNode.InnerText);
                                }
                                else if (subNode.Name.Equals("IsPrintingItemsWithZeroAmounts"))
                                {
                                    _IsPrintingItemsWithZeroAmounts = xmlToBool(subNode.InnerText);
                                }
                            }
                        }
                    }
                    else if (node.Name.Equals("MultiCurrencyPreferences"))
                    {
                        if (node.HasChildNodes)
                        {
                            foreach (XmlNode subNode in node.ChildNodes)
                            {
                                if (subNode.Name.Equals("IsMultiCurrencyOn"))
                                {
                                    _IsMultiCurrencyOn = xmlToBool(subNode.InnerText);
                                }
                                else if (subNode.Name.Equals("HomeCurrencyRef"))
                                {
                                    // The currency reference is wrapped like every other Ref
                                    // element, and only its FullName is exposed through
                                    // HomeCurrencyName.
                                    _HomeCurrency = new FullNameListID(subNode);
                                }
                            }
                        }
                    }
                    else if (node.Name.Equals("MultiLocationInventoryPreferences"))
                    {
                        if (node.HasChildNodes)
                        {
                            foreach (XmlNode subNode in node.ChildNodes)
                            {
                                if (subNode.Name.Equals("IsMultiLocationInventoryAvailable"))
                                {
                                    _IsMultiLocationInventoryAvailable = xmlToBool(subNode.InnerText);
                                }
                                else if (subNode.Name.Equals("IsMultiLocationInventoryEnabled"))
                                {
                                    // Maps the correctly spelled XML element onto the field whose
                                    // name is misspelled.
                                    _IsMultiLocaionInventoryEnabled = xmlToBool(subNode.InnerText);
                                }
                            }
                        }
                    }
                    else if (node.Name.Equals("PurchasesAndVendorsPreferences"))
                    {
                        if (node.HasChildNodes)
                        {
                            foreach (XmlNode subNode in node.ChildNodes)
                            {
                                if (subNode.Name.Equals("IsUsingInventory"))
                                {
                                    _IsUsingInventory = xmlToBool(subNode.InnerText);
                                }
                                else if (subNode.Name.Equals("DaysBillsAreDue"))
                                {
                                    // DaysBillsAreDue is kept as an int. Zero means either a zero
                                    // value or no element.
                                    _DaysBillsAreDue = xmlToInt(subNode.InnerText);
                                }
                                else if (subNode.Name.Equals("IsAutomaticallyUsingDiscounts"))
                                {
                                    _IsAutomaticallyUsingDiscounts = xmlToBool(subNode.InnerText);
                                }
                                else if (subNode.Name.Equals("DefaultDiscountAccountRef"))
                                {
                                    // This element is DefaultDiscountAccountRef and is stored in
                                    // the differently spelled _DefaultDscountAccount field.
                                    _DefaultDscountAccount = new FullNameListID(subNode);
                                }
                            }
                        }
                    }
                    else if (node.Name.Equals("ReportsPreferences"))
                    {
                        if (node.HasChildNodes)
                        {
                            foreach (XmlNode subNode in node.ChildNodes)
                            {
                                if (subNode.Name.Equals("AgingReportBasis"))
                                {
                                    // Both report basis values are kept as raw text from the
                                    // response.
                                    _AgingReportBasis = subNode.InnerText;
                                }
                                else if (subNode.Name.Equals("SummaryReportBasis"))
                                {
                                    _SummaryReportBasis = subNode.InnerText;
                                }
                            }
                        }
                    }
                    else if (node.Name.Equals("SalesAndCustomersPreferences"))
                    {
                        if (node.HasChildNodes)
                        {
                            foreach (XmlNode subNode in node.ChildNodes)
                            {
                                if (subNode.Name.Equals("DefaultShipMethodRef"))
                                {
                                    // The ship method reference is the first element handled in
                                    // the sales group, but because element order is ignored, it
                                    // can appear anywhere among its siblings.
                                    _DefaultShipMethod = new FullNameListID(subNode);
                                }
                                else if (subNode.Name.Equals("DefaultFOB"))
                                {
                                    _DefaultFOB = subNode.InnerText;
                                }
                                else if (subNode.Name.Equals("DefaultMarkup"))
                                {
                                    // Markup is kept as a double, exactly as returned by
                                    // xmlToDouble.
                                    _DefaultMarkup = xmlToDouble(subNode.InnerText);
                                }
                                else if (subNode.Name.Equals("IsTrackingReimbursedExpensesAsIncome"))
                                {
                                    _IsTrackingReimbursedExpensesAsIncome = xmlToBool(subNode.InnerText);
                                }
                                else if (subNode.Name.Equals("IsAutoApplyingPayments"))
                                {
                                    _IsAutoApplyingPayments = xmlToBool(subNode.InnerText);
                                }
                                else if (subNode.Name.Equals("PriceLevels"))
                                {
                                    // IsUsingPriceLevels and IsRoundingSalesPriceUp sit one level
                                    // deeper, inside PriceLevels, not directly under
                                    // SalesAndCustomersPreferences.
                                    if (subNode.HasChildNodes)
                                    {
                                        // A failure here is still inside the group's single try.
                                        // For example, a bad IsUsingPriceLevels value ends all of
                                        // SalesAndCustomersPreferences, so IsRoundingSalesPriceUp
                                        // and any siblings after PriceLevels keep their defaults.
                                        foreach (XmlNode priceNode in subNode.ChildNodes)
                                        {
                                            if (priceNode.Name.Equals("IsUsingPriceLevels"))
                                            {
                                                _IsUsingPriceLevels = xmlToBool(priceNode.InnerText);
                                            }
                                            else if (priceNode.Name.Equals("IsRoundingSalesPriceUp"))
                                            {
                                                _IsRoundingSalesPriceUp = xmlToBool(priceNode.InnerText);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else if (node.Name.Equals("SalesTaxPreferences"))
                    {
                        if (node.HasChildNodes)
                        {
                            foreach (XmlNode subNode in node.ChildNodes)
                            {
                                if (subNode.Name.Equals("DefaultItemSalesTaxRef"))
                                {
                                    // Each of the three tax references gets a new FullNameListID
                                    // built from its own element. The defaults created by Clear
                                    // are replaced only when the element is present.
                                    _DefaultItemSalesTax = new FullNameListID(subNode);
                                }
                                else if (subNode.Name.Equals("PaySalesTax"))
                                {
                                    _PaySalesTax = subNode.InnerText;
                                }
                                else if (subNode.Name.Equals("DefaultTaxableSalesTaxCodeRef"))
                                {
                                    _DefaultTaxableSalesTaxCode = new FullNameListID(subNode);
                                }
                                else if (subNode.Name.Equals("DefaultNonTaxableSalesTaxCodeRef"))
                                {
                                    _DefaultNonTaxableSalesTaxCode = new FullNameListID(subNode);
                                }
                                else if (subNode.Name.Equals("IsUsingVendorTaxCode"))
                                {
                                    _IsUsingVendorTaxCode = xmlToBool(subNode.InnerText);
                                }
                                else if (subNode.Name.Equals("IsUsingCustomerTaxCode"))
                                {
                                    _IsUsingCustomerTaxCode = xmlToBool(subNode.InnerText);
                                }
                                else if (subNode.Name.Equals("IsUsingAmountsIncludeTax"))
                                {
                                    _IsUsingAmountsIncludeTax = xmlToBool(subNode.InnerText);
                                }
                            }
                        }
                    }
                    else if (node.Name.Equals("TimeTrackingPreferences"))
                    {
                        if (node.HasChildNodes)
                        {
                            foreach (XmlNode subNode in node.ChildNodes)
                            {
                                if (subNode.Name.Equals("FirstDayOfWeek"))
                                {
                                    // The first day of the week is kept as text and is not
                                    // converted to a DayOfWeek value.
                                    _FirstDayOfWeek = subNode.InnerText;
                                }
                            }
                        }
                    }
                    else if (node.Name.Equals("CurrentAppAccessRights"))
                    {
                        if (node.HasChildNodes)
                        {
                            foreach (XmlNode subNode in node.ChildNodes)
                            {
                                if (subNode.Name.Equals("IsAutomaticLoginAllowed"))
                                {
                                    // The allowed flag is reset by Clear on every read, so it can
                                    // be false while an older user name is still held.
                                    _IsAuthomaticLoginAllowed = xmlToBool(subNode.InnerText);
                                }
                                else if (subNode.Name.Equals("AutomaticLoginUserName"))
                                {
                                    // An empty element stores "", which differs from the null left
                                    // when the element has never been read.
                                    _AuthomaticLoginUserName = subNode.InnerText;
                                }
                            }
                        }
                    }
                }
                catch (Exception err)
                {
                    // Only the message is logged and the exception is dropped, so callers cannot
                    // tell a partial read from a full one.
                    DALROTIXInfo.CurrentLogger.logError(err.Message);
                }
            }
        }

        /// <summary>
        /// Resets every parsed field except _AuthomaticLoginUserName.
        /// </summary>
        protected void Clear()
        {
            // The base state is reset first, and then every preference field is set back to the
            // same value its initializer gives it.
            base.Clear ();
            _IsUsingAccountNumbers = false;
            _IsRequiringAccounts = false;
            _IsUsingClassTracking = false;
            _IsAssigningJournalEntryNumbers = false;
            // OldestDate is used here to match the field initializer. Fresh and cleared objects
            // then report the same closing date.
            _ClosingDate = Filter.OldestDate();
            _AnnualInterestRate = 0;
            _MinFinanceCharge = 0;
            _GracePeriod = 0;
            // Clear must list every field that TransferIn sets. A field added to parsing but not
            // reset here would carry a value from an earlier read into a response that omits it.
            _FinanceChargeAccount = new FullNameListID();
            _IsAssessingForOverDueCharges = false;
            _CalculateChargesFrom = "";
            _IsMarkedToBePrinted = false;
            _IsUsingEstimates = false;
            _IsUsingProgressInvoicing = false;
            _IsPrintingItemsWithZeroAmounts = false;
            _IsMultiCurrencyOn = false;
            _HomeCurrency = new FullNameListID();
            _IsUsingInventory = false;
            _DaysBillsAreDue = 0;
            _IsAutomaticallyUsingDiscounts = false;
            _DefaultDscountAccount = new FullNameListID();
            _AgingReportBasis = "";
            _SummaryReportBasis = "";
            _DefaultShipMethod =new  FullNameListID();
            _DefaultFOB = "";
            _DefaultMarkup = 0;
            _IsTrackingReimbursedExpensesAsIncome = false;
            _IsAutoApplyingPayments = false;
            _IsUsingPriceLevels = false;
            _IsRoundingSalesPriceUp = false;
            _DefaultItemSalesTax = new FullNameListID();
            _PaySalesTax = "";
            _DefaultTaxableSalesTaxCode = new FullNameListID();
            _DefaultNonTaxableSalesTaxCode = new FullNameListID();
            _IsUsingVendorTaxCode = false;
            _IsUsingCustomerTaxCode = false;
            _IsUsingAmountsIncludeTax = false;
            _FirstDayOfWeek = "";
            _IsAuthomaticLoginAllowed = false;
            _IsMultiLocationInventoryAvailable = false;
            _IsMultiLocaionInventoryEnabled = false;
        }

        /// <summary>
        /// Every preferences query uses MinLevel as the request version.
        /// </summary>
        protected override XmlNodeList Query(params Filter[] inFilter)
        {
            // This passes MinLevel as the version to the base Query overload along with the
            // caller's filters.
            return Query(MinLevel(), inFilter);
        }

        public override bool PassMinLevel()
        {
            // Asks the session to test MinLevel. The result tells whether a preferences query
            // should be attempted.
            return CurrentSession.VersionTest(MinLevel());
        }

        /// <summary>
        /// This is the lowest version the session must support; PassMinLevel and Query both use it.
        /// </summary>
        public static double MinLevel()
        {
            // Changing this value changes both the version sent by Query and the check made by
            // PassMinLevel.
            return 1.1;
        }

        /// <summary>
        /// ClassName reports "Company" while ObjectType reports Preferences, so code keyed on
        /// either one sees a different label.
        /// </summary>
        public override string ClassName()
        {
            // The class name is "Company", not "Preferences".
            return "Company";
        }
	}
}
