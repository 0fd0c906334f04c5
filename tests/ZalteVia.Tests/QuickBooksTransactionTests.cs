/*
 * Exercises reading and writing QuickBooks transactions through the DALROTIX.Quick classes on a
 * fresh copy of the sample company per test. Each test opens a SampleCompany and uses its Session
 * to Find or list invoices, estimates, sales orders, payments, credit memos and charges by
 * filters. Where a test writes (Add, Update, custom fields, sales order conversion), it checks the
 * result in the company file's XML through company.Record. The static switches
 * OrderDetail.SetItemData and Invoice.CalculateBO are set inside a test and put back before it
 * ends.
 */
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
            // Disposing closes the session and deletes the copied folder, so changes made here
            // stay out of the other tests.
            using (var company = new SampleCompany())
            {
                var invoice = new Invoice(company.Session);

                // Find takes any number of filters: the reference number picks invoice 1001, and
                // the two Include filters ask for its lines and linked transactions, which the
                // checks below read.
                Assert.True(invoice.Find(new Filter(enFilterType.RefNumber, "1001"), new Filter(enFilterType.IncludeLineItems), new Filter(enFilterType.IncludeLinkedTransactions)));
                Assert.Equal("Baker Hardware", invoice.CustomerName);
                // The third argument is the number of decimal places both values are rounded to
                // before comparing, as in the other double checks here.
                Assert.Equal(104.5, invoice.AmountTotal, 6);
                Assert.Equal("Accounts Receivable", invoice.ARAccount.FullName);
                var lines = invoice.DetailLines.Cast<OrderDetail>().ToList();
                // Lines come back in invoice order, with the 75.00 item line first and the 25.00
                // delivery line second.
                Assert.Equal(new[] { "Sugar 25lb", "Delivery" }, lines.Select(l => l.ItemRefName));
                Assert.Equal(new[] { 75.0, 25.0 }, lines.Select(l => l.Amount));
                // A line's custom field is read by name with getField; the weight field holds the
                // text 25.
                Assert.Equal("25", lines[0].getField("weight"));
                // The only linked transaction is a received payment, and no sales order is linked
                // to this invoice.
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
                // MultiList fills the item names and a map from item name to Item.
                items.MultiList(out names, out data);
                // SetItemData hands that map to OrderDetail as shared static data, and the Find
                // below sets each line's LineItemType from it.
                OrderDetail.SetItemData(data);
                var estimate = new Estimate(company.Session);

                Assert.True(estimate.Find(new Filter(enFilterType.RefNumber, "3001"), new Filter(enFilterType.IncludeLineItems)));
                var lines = estimate.DetailLines.Cast<OrderDetail>().ToList();
                // Estimate 3001 holds at least one group line whose own lines are loaded into
                // GroupLines; group lines are left out of the type check.
                Assert.Contains(lines, l => l.IsGroup && l.GroupLines.Count > 0);
                // Each plain line's type equals the ItemType the map holds for its item; an item
                // missing from the map would make the indexer throw.
                Assert.All(lines.Where(l => !l.IsGroup), l => Assert.Equal(data[l.ItemRefName].ItemType, l.LineItemType));
                // Clearing the map also keeps it from reaching later tests; found again without
                // it, the second line reads as kSTDItem.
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
                // Both ends of the date range are 1 December, so the list covers that single day
                // and holds one sales order.
                DALROTIXQuickInvoice listed = Order.DataList(company.Session, enObjectType.ARSalesOrder, new Filter(new DateTime(2026, 12, 1), new DateTime(2026, 12, 1)));
                DALROTIXQuickInvoice.InvoiceDataRow row = listed.InvoiceData.Cast<DALROTIXQuickInvoice.InvoiceDataRow>().Single();
                Assert.Equal(new[] { "2001", "Abercrombie Foods", "Main Street Store" }, new[] { row.RefNumber, row.CustomerName, row.Project });
                // DetailData holds the lines of the listed orders, tied to their header row by
                // OrderID.
                var details = listed.DetailData.Cast<DALROTIXQuickInvoice.DetailDataRow>().ToList();
                Assert.All(details, d => Assert.Equal(row.OrderID, d.OrderID));
                // TaxFlag is expected as T where the matching SalesOrderLineRet has the sales tax
                // code Tax and as empty otherwise, line for line in file order.
                Assert.Equal(company.Record(row.OrderID).Elements("SalesOrderLineRet").Select(l => (string)l.Element("SalesTaxCodeRef").Element("FullName") == "Tax" ? "T" : ""),
                    details.Select(d => d.TaxFlag));
                var order = new SalesOrder(company.Session);
                // The row's OrderID goes into an EntityFullName filter to load that same order
                // with its lines.
                Assert.True(order.Find(new Filter(enFilterType.EntityFullName, row.OrderID), new Filter(enFilterType.IncludeLineItems)));

                Invoice invoice;
                string message;
                // SalesOrderToInvoice returns true with the new invoice in its out parameter; when
                // it fails, message holds the reason and Assert.True shows it.
                Assert.True(Order.SalesOrderToInvoice("Accounts Receivable", new List<SalesOrder> { order }, new DateTime(2026, 12, 10), "", true, false, out invoice, out message), message);

                XElement added = company.Record(invoice.ID);
                Assert.Equal("2026-12-10", (string)added.Element("TxnDate"));
                Assert.Equal(order.ID, (string)added.Element("LinkedTxn").Element("TxnID"));
                // Only lines that are IsRealItem become invoice lines, kept in the order's
                // sequence.
                Assert.Equal(order.DetailLines.Cast<OrderDetail>().Where(l => l.IsRealItem).Select(l => l.ItemRefName),
                    added.Elements("InvoiceLineRet").Select(l => (string)l.Element("ItemRef").Element("FullName")));
                // Converting the whole order marks the sales order record as fully invoiced.
                Assert.Equal("true", (string)company.Record(order.ID).Element("IsFullyInvoiced"));
            }
        }

        [Fact]
        public void SalesOrderLinesOnANewInvoiceLeaveTheRestBackOrdered()
        {
            using (var company = new SampleCompany())
            {
                var order = new SalesOrder(company.Session);
                Assert.True(order.Find(new Filter(enFilterType.RefNumber, "2001"), new Filter(enFilterType.IncludeLineItems)));
                var invoice = new Invoice(company.Session) { CustomerName = order.CustomerName, TxnDate = new DateTime(2026, 12, 10) };
                // Each sales order line is converted on its own and added to an invoice that so
                // far has only customer and date.
                foreach (SalesOrderDetail line in order.DetailLines) invoice.DetailLines.Add(Order.SalesOrderToInvoiceDetail(line, company.Session));
                var first = (OrderDetail)invoice.DetailLines[0];
                // Only 15 of the first line's ordered quantity go on this invoice; Amount is set
                // by hand to 15 times the rate so the line stays consistent.
                first.Quantity = 15;
                first.Amount = 15 * first.Rate;
                string message;
                Assert.True(invoice.Add(null, out message), message);

                // CalculateBO is static, so it is on only around the read and is put back in
                // finally even when an assertion fails.
                Invoice.CalculateBO = true;
                try
                {
                    var read = new Invoice(company.Session);
                    Assert.True(read.Find(new Filter(enFilterType.eq_TxnID_List, invoice.ID), new Filter(enFilterType.IncludeLineItems), new Filter(enFilterType.IncludeLinkedTransactions)));
                    var lines = read.DetailLines.Cast<OrderDetail>().ToList();
                    // First line: 20 ordered, 15 invoiced, leaving 20 − 15 = 5 back-ordered; the
                    // second line went over whole and leaves none.
                    Assert.Equal(new[] { 20.0, 15.0, 5.0 }, new[] { lines[0].QuantityOrdered, lines[0].QuantityInvoiced, lines[0].QuantityBackOrder });
                    Assert.Equal(0, lines[1].QuantityBackOrder);
                    Assert.Equal("2001", read.LinkedSalesOrderList.Single().RefNumber);
                }
                finally
                {
                    Invoice.CalculateBO = false;
                }
                var done = new SalesOrder(company.Session);
                Assert.True(done.Find(new Filter(enFilterType.RefNumber, "2002"), new Filter(enFilterType.IncludeLineItems)));
                // For the first line of order 2002 no invoice detail is made, and null comes back
                // instead.
                Assert.Null(Order.SalesOrderToInvoiceDetail((SalesOrderDetail)done.DetailLines[0], company.Session));
            }
        }

        [Fact]
        public void AnEstimateLineChangedByUpdateIsReadBack()
        {
            using (var company = new SampleCompany())
            {
                var estimate = new Estimate(company.Session);
                Assert.True(estimate.Find(new Filter(enFilterType.RefNumber, "3002"), new Filter(enFilterType.IncludeLineItems)));
                var line = (EstimateDetail)estimate.DetailLines[0];
                // The first line's ID is kept to show that Update changes this line in place.
                string keptID = line.ID;
                line.Quantity = 7;
                // Baking Kit: the rate 35.00 is its cost, the new markup of 20 % is added on.
                line.MarkupRatePercent = 20;
                // NewComment builds a line with the given description, added after the existing
                // lines.
                estimate.DetailLines.Add(estimate.NewComment("Delivered Tuesdays"));

                string message;
                Assert.True(estimate.Update(true, out message), message);

                var again = new Estimate(company.Session);
                Assert.True(again.Find(new Filter(enFilterType.RefNumber, "3002"), new Filter(enFilterType.IncludeLineItems)));
                var lines = again.DetailLines.Cast<OrderDetail>().ToList();
                // Expected amount: 35.00 × 1.20 = 42.00 per unit, and 42.00 × 7 = 294.00, with the
                // line ID unchanged.
                Assert.Equal(new object[] { keptID, 7.0, 294.0 }, new object[] { lines[0].ID, lines[0].Quantity, lines[0].Amount });
                Assert.Equal("Delivered Tuesdays", lines.Last().Description);
                Assert.Equal(estimate.DetailLines.Count, lines.Count);
                // The expected subtotal is 294 × 0.9 + 15 = 279.6.
                Assert.Equal(294 * 0.9 + 15, again.SubTotal, 6);
            }
        }

        [Fact]
        public void SortedLinesAreWrittenAsNewLinesWithTheirGroups()
        {
            using (var company = new SampleCompany())
            {
                var estimate = new Estimate(company.Session);
                Assert.True(estimate.Find(new Filter(enFilterType.RefNumber, "3001"), new Filter(enFilterType.IncludeLineItems)));
                // The top-level lines are reversed and so are the group's own lines, so the saved
                // order can be told apart from the one found.
                var sorted = estimate.DetailLines.Cast<OrderDetail>().Reverse().ToList();
                var group = sorted.Single(l => l.IsGroup);
                group.GroupLines.Reverse();
                // Every ID, group lines included, is set to -1, so Update writes them as new lines
                // in the list's order.
                foreach (OrderDetail line in sorted.Concat(group.GroupLines.Cast<OrderDetail>())) line.SetID("-1");
                // ClearDetails empties the list before the reordered lines go back in, so no line
                // appears twice.
                estimate.ClearDetails();
                estimate.DetailLines.AddRange(sorted);

                string message;
                Assert.True(estimate.Update(true, out message), message);

                XElement saved = company.Record(estimate.ID);
                // Saved elements whose names start with EstimateLine are the plain and group
                // lines; a group names its item under ItemGroupRef instead of ItemRef.
                Assert.Equal(sorted.Select(l => l.ItemRefName), saved.Elements().Where(e => e.Name.LocalName.StartsWith("EstimateLine"))
                    .Select(e => (string)(e.Element("ItemRef") ?? e.Element("ItemGroupRef")).Element("FullName")));
                Assert.Equal(group.GroupLines.Cast<OrderDetail>().Select(l => l.ItemRefName),
                    saved.Element("EstimateLineGroupRet").Elements("EstimateLineRet").Select(e => (string)e.Element("ItemRef").Element("FullName")));
                // The subtotal stays 681.25, since only the order of the lines changed.
                Assert.Equal(681.25, (double)saved.Element("Subtotal"), 6);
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
                // updateLocalField only records the value on the invoice: the Route entry in
                // dataExtensions is marked for Add until AddTrans writes it with the session.
                Assert.True(invoice.updateLocalField("Route", "North", out message));
                var route = invoice.dataExtensions.Cast<DataExtTransaction>().Single(e => e.FullName == "Route");
                Assert.Equal(enUpdateStatus.Add, route.UpdateStatus);
                Assert.True(route.AddTrans(company.Session, out message), message);
                // No AddTrans follows the line's updateField, yet the read-back below finds 30.
                Assert.True(((OrderDetail)invoice.DetailLines[0]).updateField("Weight", "30", out message), message);
                // An empty field name is refused with false.
                Assert.False(invoice.updateLocalField("", "x", out message));

                var again = new Invoice(company.Session);
                Assert.True(again.Find(new Filter(enFilterType.RefNumber, "1001"), new Filter(enFilterType.IncludeLineItems)));
                Assert.Equal("North", again.getField("Route"));
                Assert.Equal(30, ((OrderDetail)again.DetailLines[0]).getFieldDouble("Weight"));
                // A name with no field behind it is refused with false.
                Assert.False(((OrderDetail)again.DetailLines[0]).updateField("No Such Field", "1", out message));
            }
        }

        [Fact]
        public void TxnListTakesTheInvoicesOfTheDateRangeByTxnID()
        {
            using (var company = new SampleCompany())
            {
                // TxnList gives a SortedList keyed by each invoice's TxnID, so the reference
                // numbers are sorted on their own before they are compared.
                SortedList<string, Invoice> november = Invoice.TxnList(company.Session, new Filter(new DateTime(2026, 11, 1), new DateTime(2026, 11, 30)));

                Assert.Equal(new[] { "1004", "1005" }, november.Values.Select(i => i.FullName).OrderBy(n => n));
                Assert.All(november, pair => Assert.Equal(pair.Key, pair.Value.ID));
            }
        }

        [Fact]
        public void StatementTransactionsCarryWhatTheyWereAppliedTo()
        {
            using (var company = new SampleCompany())
            {
                // The customer is given by its full name, a colon-separated path.
                var deli = new Filter(enFilterType.CustomerList, "Abercrombie Foods:Harbor Deli");
                // Single fails the test unless each list holds exactly one transaction.
                PaymentReceipt payment = PaymentReceipt.TxnList(company.Session, deli, new Filter(enFilterType.ne__TxnID_ReceivePayment)).Values.Single();
                CreditMemo credit = CreditMemo.TxnList(company.Session, deli, new Filter(enFilterType.ne__TxnID)).Values.Single();
                Charge charge = Charge.TxnList(company.Session, new Filter(enFilterType.CustomerList, "Baker Hardware")).Values.Single();

                // The TxnID of invoice 1005 is read from the company file to compare with what the
                // payment and credit were applied to.
                string invoice1005 = company.Company.Elements("InvoiceRet").Single(i => (string)i.Element("RefNumber") == "1005").Element("TxnID").Value;
                // The payment's single detail is the invoice it paid: ID is that TxnID, FullName
                // its reference number 1005, and Amount the 100.00 applied.
                Assert.Equal(new object[] { invoice1005, "1005", 100.0 }, new object[] { payment.DetailList.Single().ID, payment.DetailList.Single().FullName, payment.DetailList.Single().Amount });
                Assert.Equal("Accounts Receivable", payment.ARAccount.FullName);
                Assert.Equal(invoice1005, credit.LinkedInvoiceList.Single().TxnID);
                Assert.Equal(new object[] { "SC-2", 45.0 }, new object[] { charge.FullName, charge.Amount });
            }
        }

        [Fact]
        public void AFindThatMatchesNothingLeavesTheOrderEmpty()
        {
            using (var company = new SampleCompany())
            {
                var order = new SalesOrder(company.Session);

                // A filter that matches nothing makes Find return false and leaves the order with
                // an empty FullName and no lines.
                Assert.False(order.Find(new Filter(enFilterType.RefNumber, "9999"), new Filter(enFilterType.IncludeLineItems)));
                Assert.Equal("", order.FullName);
                Assert.Empty(order.DetailLines);
                // TxnList with no match gives an empty list.
                Assert.Empty(Charge.TxnList(company.Session, new Filter(enFilterType.CustomerList, "Dunmore Market")));
            }
        }
    }
}
