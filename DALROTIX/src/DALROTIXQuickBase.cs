/*
 * Declares three enumerations: ways to filter transactions by entity (full name or list ID, each
 * optionally with children, or type), a paid status of either, closed or open, and four statement
 * types.
 */
using DALROTIX.Quick;


namespace DALROTIX
{
    public enum enFilterTransactionEntityType
    {
        TransactionEntityFullName,
        TransactionEntityListID,
        TransactionEntityType,
        TransactionEntityListIDWithChildren,
        TransactionEntityFullNameWithChildren

    }
    public enum enPaidStatus
    {
        Either,
        Closed,
        Open
    }
    public enum enStatementType
    {
        balfwd,
        open,
        original,
        combo
    }
}
