namespace DALROTIX.Quick
{
    /// <summary>
    /// What a custom-field setting maps to: a setting of its own (ParmOption) or a kind of report
    /// column. Names spelt two ways for one table are aliases.
    /// </summary>
    public enum enQParmUserType
    {
        ParmOption,
        CompanyItemOption,
        Item = CompanyItemOption,
        ITEM = CompanyItemOption,
        OrderHeaderTable,
        Order = OrderHeaderTable,
        OrderLineTable,
        OrderItem = OrderLineTable,
        OrderDetail = OrderLineTable,
        INVOICE_ITEM = OrderLineTable,
        userCustomerDatabaseField,
        userReportStatementCustomerMapping,
        All
    }
}
