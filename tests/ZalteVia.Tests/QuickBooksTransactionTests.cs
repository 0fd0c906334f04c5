using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using DALROTIX;
using DALROTIX.Quick;
using Xunit;

namespace ZalteVia.Tests
{
    public class QuickBooksTransactionTests
    {
        [Fact]
        public void AnInvoiceIsFoundWithItsLinesCustomFieldsAndPayment()
        {
            using (var company = new SampleCompany())
            {
                var invoice = new Invoice(company.Session);

                Assert.True(invoice.Find(new Filter(enFilterType.RefNumber, "1001"), new Filter(enFilterType.IncludeLineItems), new Filter(enFilterType.IncludeLinkedTransactions)));
                Assert.Equal("Baker Hardware", invoice.CustomerName);
                Assert.Equal(104.5, invoice.AmountTotal, 6);
                Assert.Equal("Accounts Receivable", invoice.ARAccount.FullName);
                var lines = invoice.DetailLines.Cast<OrderDetail>().ToList();
                Assert.Equal(new[] { "Sugar 25lb", "Delivery" }, lines.Select(l => l.ItemRefName));
                Assert.Equal(new[] { 75.0, 25.0 }, lines.Select(l => l.Amount));
                Assert.Equal("25", lines[0].getField("weight"));
                Assert.Equal(enObjectType.qbTxnType_ReceivePayment, invoice.LinkedOtherTransactionsList.Single().TxnType);
                Assert.Empty(invoice.LinkedSalesOrderList);
            }
        }

        [Fact]
        public void LinesTakeTheirKindFromTheItemData()
        {
            using (var company = new SampleCompany())
            {
                Item items = new Item(company.Session);
                string[] names;
                SortedList<string, Item> data;
                items.MultiList(out names, out data);
                OrderDetail.SetItemData(data);
                var estimate = new Estimate(company.Session);

                Assert.True(estimate.Find(new Filter(enFilterType.RefNumber, "3001"), new Filter(enFilterType.IncludeLineItems)));
                var lines = estimate.DetailLines.Cast<OrderDetail>().ToList();
                Assert.Contains(lines, l => l.IsGroup && l.GroupLines.Count > 0);
                Assert.All(lines.Where(l => !l.IsGroup), l => Assert.Equal(data[l.ItemRefName].ItemType, l.LineItemType));
                OrderDetail.SetItemData(null);
                Assert.True(estimate.Find(new Filter(enFilterType.RefNumber, "3001"), new Filter(enFilterType.IncludeLineItems)));
                Assert.Equal(enObjectType.kSTDItem, ((OrderDetail)estimate.DetailLines[1]).LineItemType);
            }
        }

        [Fact]
        public void ASalesOrderListedForGeneratingBecomesAnInvoice()
        {
            using (var company = new SampleCompany())
            {
                DALROTIXQuickInvoice listed = Order.DataList(company.Session, enObjectType.ARSalesOrder, new Filter(new DateTime(2026, 12, 1), new DateTime(2026, 12, 1)));
                DALROTIXQuickInvoice.InvoiceDataRow row = listed.InvoiceData.Cast<DALROTIXQuickInvoice.InvoiceDataRow>().Single();
                Assert.Equal(new[] { "2001", "Abercrombie Foods", "Main Street Store" }, new[] { row.RefNumber, row.CustomerName, row.Project });
                Assert.Equal(listed.DetailData.Rows.Count, listed.DetailData.Cast<DALROTIXQuickInvoice.DetailDataRow>().Count(d => d.OrderID == row.OrderID));
                var order = new SalesOrder(company.Session);
                Assert.True(order.Find(new Filter(enFilterType.EntityFullName, row.OrderID), new Filter(enFilterType.IncludeLineItems)));

                Invoice invoice;
                string message;
                Assert.True(Order.SalesOrderToInvoice("Accounts Receivable", new List<SalesOrder> { order }, new DateTime(2026, 12, 10), "", true, false, out invoice, out message), message);

                XElement added = company.Record(invoice.ID);
                Assert.Equal("2026-12-10", (string)added.Element("TxnDate"));
                Assert.Equal(order.ID, (string)added.Element("LinkedTxn").Element("TxnID"));
                Assert.Equal(order.DetailLines.Cast<OrderDetail>().Where(l => l.IsRealItem).Select(l => l.ItemRefName),
                    added.Elements("InvoiceLineRet").Select(l => (string)l.Element("ItemRef").Element("FullName")));
                Assert.Equal("true", (string)company.Record(order.ID).Element("IsFullyInvoiced"));
            }
        }

        [Fact]
        public void AnEstimateLineChangedByUpdateIsReadBack()
        {
            using (var company = new SampleCompany())
            {
                var estimate = new Estimate(company.Session);
                Assert.True(estimate.Find(new Filter(enFilterType.RefNumber, "3002"), new Filter(enFilterType.IncludeLineItems)));
                var line = (OrderDetail)estimate.DetailLines[0];
                string keptID = line.ID;
                line.Quantity = 7;
                line.Amount = line.Rate * 7;
                estimate.DetailLines.Add(estimate.NewComment("Delivered Tuesdays"));

                string message;
                Assert.True(estimate.Update(true, out message), message);

                var again = new Estimate(company.Session);
                Assert.True(again.Find(new Filter(enFilterType.RefNumber, "3002"), new Filter(enFilterType.IncludeLineItems)));
                var lines = again.DetailLines.Cast<OrderDetail>().ToList();
                Assert.Equal(new object[] { keptID, 7.0, line.Rate * 7 }, new object[] { lines[0].ID, lines[0].Quantity, lines[0].Amount });
                Assert.Equal("Delivered Tuesdays", lines.Last().Description);
                Assert.Equal(estimate.DetailLines.Count, lines.Count);
                Assert.Equal(7 * 55 * 0.9 + 15, again.SubTotal, 6);
            }
        }

        [Fact]
        public void CustomFieldsAreWrittenNowOrAfterwardsAndReadBack()
        {
            using (var company = new SampleCompany())
            {
                var invoice = new Invoice(company.Session);
                Assert.True(invoice.Find(new Filter(enFilterType.RefNumber, "1001"), new Filter(enFilterType.IncludeLineItems)));
                string message;
                Assert.True(invoice.updateLocalField("Route", "North", out message));
                var route = invoice.dataExtensions.Cast<DataExtTransaction>().Single(e => e.FullName == "Route");
                Assert.Equal(enUpdateStatus.Add, route.UpdateStatus);
                Assert.True(route.AddTrans(company.Session, out message), message);
                Assert.True(((OrderDetail)invoice.DetailLines[0]).updateField("Weight", "30", out message), message);
                Assert.False(invoice.updateLocalField("", "x", out message));

                var again = new Invoice(company.Session);
                Assert.True(again.Find(new Filter(enFilterType.RefNumber, "1001"), new Filter(enFilterType.IncludeLineItems)));
                Assert.Equal("North", again.getField("Route"));
                Assert.Equal(30, ((OrderDetail)again.DetailLines[0]).getFieldDouble("Weight"));
                Assert.False(((OrderDetail)again.DetailLines[0]).updateField("No Such Field", "1", out message));
            }
        }

        [Fact]
        public void TxnListTakesTheInvoicesOfTheDateRangeByTxnID()
        {
            using (var company = new SampleCompany())
            {
                SortedList<string, Invoice> november = Invoice.TxnList(company.Session, new Filter(new DateTime(2026, 11, 1), new DateTime(2026, 11, 30)));

                Assert.Equal(new[] { "1004", "1005" }, november.Values.Select(i => i.FullName).OrderBy(n => n));
                Assert.All(november, pair => Assert.Equal(pair.Key, pair.Value.ID));
            }
        }

        [Fact]
        public void AFindThatMatchesNothingLeavesTheOrderEmpty()
        {
            using (var company = new SampleCompany())
            {
                var order = new SalesOrder(company.Session);

                Assert.False(order.Find(new Filter(enFilterType.RefNumber, "9999"), new Filter(enFilterType.IncludeLineItems)));
                Assert.Equal("", order.FullName);
                Assert.Empty(order.DetailLines);
                Assert.Empty(Charge.TxnList(company.Session, new Filter(enFilterType.CustomerList, "Dunmore Market")));
            }
        }
    }
}
