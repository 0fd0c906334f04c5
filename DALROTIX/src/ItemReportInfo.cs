namespace DALROTIX
{
    public enum enReportType
    {
        InventoryStockStatus
    }

    /// <summary>
    /// One line of an item report; RepType names the report it came from.
    /// </summary>
    public class ItemReportInfo
    {
        public enReportType RepType { get; set; }
    }
}
