/*
 * Holds one item's stock status figures for a report; the constructor sets the report type to
 * inventory stock status so every instance is tagged for that report.
 */
using System;
using DALROTIX.Quick;

namespace DALROTIX
{
    public class ItemReportInfoStockStatus: ItemReportInfo
    {
        public double QuantityOnSalesOrder { get; set; }
        
        public double QuantityForAssemblies { get; set; }
        
        public double QuantityAvailable { get; set; }
        
        public double QuantityOnOrder { get; set; }
        
        public DateTime NextDelivery { get; set; }

        public ItemReportInfoStockStatus()
        {
            RepType = enReportType.InventoryStockStatus;
        }
    }
}
