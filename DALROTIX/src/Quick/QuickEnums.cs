namespace DALROTIX.Quick
{
    /// <summary>
    /// QuickBooks record kinds, line kinds and list groups; members spelt two ways are aliases.
    /// </summary>
    public enum enObjectType
    {
        None,
        UNDEFINED,
        INVOICE,
        Invoice = INVOICE,
        ESTIMATE,
        Estimate = ESTIMATE,
        SALESORDER,
        SalesOrder = SALESORDER,
        ARSalesOrder = SALESORDER,
        CREDITMEMO,
        SALESRECEIPT,
        RentalAgreement,
        SALESTAXCODE,
        SalesTaxCode = SALESTAXCODE,
        Preferences,
        Customer,
        Vendor,
        Item,
        Account,
        Template,
        ShipMethod,
        SalesTax,
        SalesTaxGroup,
        UnitOfMeasureSet,
        TxnItemLine,
        InvoiceList,
        PartList,
        INVENTORYPART = PartList,
        AssemblyList,
        NonPartList,
        PARTS = NonPartList,
        ServiceList,
        SERVICE = ServiceList,
        OtherList,
        OTHERCHARGE = OtherList,
        kSTDItem,
        LABOR,
        GROUP,
        Group = GROUP,
        OrderDetailGroup = GROUP,
        SUBTOTAL,
        SubTotal = SUBTOTAL,
        SalesOrderSubtotalLine = SUBTOTAL,
        DESCRIPTIONONLY,
        COMMENT = DESCRIPTIONONLY,
        Comment = DESCRIPTIONONLY,
        mtNumber,
        Col,
        Num,
        EConnectInvoice,
        EConnectPayment,
        EConnectCreditMemo,
        EConnectCharge,
        qbTxnType_ReceivePayment,
        qbTxnType_CreditMemo
    }

    /// <summary>
    /// Transaction kinds, named as qbXML's TxnDelType values.
    /// </summary>
    public enum enTransactionType
    {
        Invoice,
        SalesOrder,
        Estimate,
        CreditMemo,
        SalesReceipt
    }

    public enum enObjectClass
    {
        List,
        Transaction
    }

    public enum enQBProduct
    {
        Pro
    }

    /// <summary>
    /// Record kinds a query selects by the key it was given.
    /// </summary>
    public enum enFilterType
    {
        FullName,
        FullNameInclSpaces,
        EntityFullName,
        RefNumber,
        kRefNumber,
        eq_TxnID_List,
        CriteriaList,
        ne__TxnID,
        ne__TxnID_ReceivePayment,
        IncludeLineItems,
        IncludeLinkedTransactions,
        IncludeAssembly,
        CustomerList,
        CustomerCategoryList,
        Date,
        DateRange,
        DateMacro,
        FinancialDate,
        invoiceBySystemModifiedDate,
        TransactionAccount,
        TransactionEntity,
        TransactionTypeFilter,
        bxTransactionPaidStatus,
        Estimate,
        Detail,
        HoldOff,
        XTIsActive,
        IsManuallyClosed,
        ActiveStatus,
        AccountType,
        TemplateType,
        IncludeColumn,
        OwnerID
    }

    public enum enActiveStatus
    {
        activeOnly,
        inactiveOnly,
        All
    }

    /// <summary>
    /// Report columns; each is sent as the qbXML IncludeColumn value Filter names for it.
    /// </summary>
    public enum enIncludeColumn
    {
        TransactionType,
        TransactionDate,
        ReferenceNumber,
        ARAccount,
        AmountOriginal,
        AmountOpen,
        DueDate
    }

    public enum enQAccountType
    {
        AccountsReceivable
    }

    public enum enTemplateType
    {
        Invoice
    }

    /// <summary>
    /// None, an explicit DateRange, or a period named exactly as the qbXML DateMacro values.
    /// </summary>
    public enum enDateOption
    {
        None,
        DateRange,
        All,
        Today,
        ThisWeek,
        ThisWeekToDate,
        ThisMonth,
        ThisMonthToDate,
        ThisCalendarQuarter,
        ThisCalendarQuarterToDate,
        ThisCalendarYear,
        ThisCalendarYearToDate,
        ThisFiscalYear,
        ThisFiscalYearToDate,
        Yesterday,
        LastWeek,
        LastWeekToDate,
        LastMonth,
        LastMonthToDate,
        LastCalendarQuarter,
        LastCalendarQuarterToDate,
        LastCalendarYear,
        LastCalendarYearToDate,
        LastFiscalYear,
        LastFiscalYearToDate,
        NextWeek,
        NextFourWeeks,
        NextMonth,
        NextCalendarQuarter,
        NextCalendarYear
    }

    public enum enFieldType
    {
        String
    }
}

namespace DALROTIX.Quick
{
    /// <summary>
    /// What a custom field needs written: nothing, an add, a change; Used when a calculation read it.
    /// </summary>
    public enum enUpdateStatus
    {
        None,
        Add,
        Update,
        Used
    }

    /// <summary>
    /// What processing does with an order: nothing yet, add it again, or update it.
    /// </summary>
    public enum enAction
    {
        None,
        Add,
        Update
    }

    /// <summary>
    /// How a line's rate is given: an amount per unit, or a percentage (RatePercent).
    /// </summary>
    public enum enOrderRate
    {
        Rate,
        RatePercent,
        PERCENT = RatePercent,
        PriceLevel
    }
}
