// Stand-in for QuickBooks Desktop's company data: adds, mods and deletes of list and transaction
// records, custom fields (DataExt), line amounts, totals, links between transactions and balances.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace Interop.QBXMLRP2
{
    internal partial class QBCompany
    {
        /// <summary>Request elements that Add and Mod handle themselves rather than copy.</summary>
        private static readonly string[] Handled = { "ListID", "TxnID", "TxnLineID", "EditSequence", "LinkToTxnID", "LinkToTxn", "AppliedToTxnAdd", "SetCredit" };

        #region Add and Mod
        /// <summary>XxxAddRq: a new record with its ID, times, edit sequence, defaults, lines and totals.</summary>
        private XElement Add(string kind, XElement add)
        {
            bool txn = IsTxn(kind);
            string now = Now();
            var rec = new XElement(kind + "Ret", new XElement(txn ? "TxnID" : "ListID", NewID()),
                new XElement("TimeCreated", now), new XElement("TimeModified", now), new XElement("EditSequence", Sequence(null)));
            CopyInto(rec, add, kind);
            if (txn)
            {
                TxnDefaults(rec, kind);
            }
            else
            {
                ListDefaults(rec, kind, null);
            }
            foreach (XElement src in add.Elements())
            {
                if (src.Name == kind + "LineAdd")
                {
                    rec.Add(Line(src, kind));
                }
                else if (src.Name == kind + "LineGroupAdd")
                {
                    rec.Add(Group(src, kind));
                }
            }
            if (kind == "Invoice")
            {
                LinkOrders(rec, add);
            }
            if (kind == "ReceivePayment")
            {
                ApplyPayment(rec, add);
            }
            if (txn)
            {
                Amounts(rec, kind);
            }
            XElement last = root.Elements(rec.Name).LastOrDefault();
            if (last != null)
            {
                last.AddAfterSelf(rec);
            }
            else
            {
                root.Add(rec);
            }
            return rec;
        }

        /// <summary>XxxModRq: the record with the given fields replaced; lines given by TxnLineID ("-1" new, others kept, the rest deleted).</summary>
        private XElement Mod(string kind, XElement mod)
        {
            bool txn = IsTxn(kind);
            XElement rec = Find(kind, txn ? "TxnID" : "ListID", (string)mod.Element(txn ? "TxnID" : "ListID"));
            if ((string)mod.Element("EditSequence") != (string)rec.Element("EditSequence"))
            {
                throw new QBError(3200, "The provided edit sequence \"" + (string)mod.Element("EditSequence") + "\" is out-of-date.");
            }
            string oldName = Name(rec);
            CopyInto(rec, mod, kind);
            if (!txn && (mod.Element("Name") != null || mod.Element("ParentRef") != null))
            {
                ListDefaults(rec, kind, oldName);
            }
            var lineMods = mod.Elements().Where(e => e.Name == kind + "LineMod" || e.Name == kind + "LineGroupMod").ToList();
            if (lineMods.Count > 0)
            {
                ReplaceLines(rec, lineMods, kind);
            }
            rec.SetElementValue("TimeModified", Now());
            rec.SetElementValue("EditSequence", Sequence(rec));
            if (txn)
            {
                Amounts(rec, kind);
            }
            return rec;
        }

        /// <summary>Copies the request's fields into the record, replacing fields of the same name; *Ref elements are resolved.</summary>
        private void CopyInto(XElement rec, XElement src, string kind)
        {
            foreach (var group in src.Elements().GroupBy(e => e.Name.LocalName))
            {
                string name = group.Key;
                if (Handled.Contains(name) || name.StartsWith(kind + "Line") && (name.EndsWith("Add") || name.EndsWith("Mod")))
                {
                    continue;
                }
                var values = group.Select(e => name == "DataExt" ? DataExtRet(e) : Converted(e, kind)).ToList();
                XElement first = rec.Element(values[0].Name);
                if (first != null && name != "DataExt")
                {
                    first.AddBeforeSelf(values);
                    rec.Elements(values[0].Name).Skip(values.Count).Remove();
                }
                else
                {
                    rec.Add(values);
                }
            }
        }

        /// <summary>A copy of a request element with every *Ref in it resolved to ListID and FullName.</summary>
        private XElement Converted(XElement e, string kind)
        {
            if (e.Name.LocalName.EndsWith("Ref"))
            {
                return Resolve(e, kind);
            }
            return e.HasElements ? new XElement(e.Name, e.Elements().Select(c => Converted(c, kind))) : new XElement(e);
        }

        /// <summary>The list a *Ref names, or null where the company keeps no such list.</summary>
        private static string RefKind(string refName, string kind)
        {
            switch (refName)
            {
                case "CustomerRef": return "Customer";
                case "ItemRef": case "ItemSalesTaxRef": case "ItemInventoryRef": return "Item";
                case "ItemGroupRef": return "ItemGroup";
                case "SalesTaxCodeRef": case "CustomerSalesTaxCodeRef": return "SalesTaxCode";
                case "TemplateRef": return "Template";
                case "TermsRef": return "Terms";
                case "SalesRepRef": return "SalesRep";
                case "ShipMethodRef": return "ShipMethod";
                case "UnitOfMeasureSetRef": return "UnitOfMeasureSet";
                case "VendorRef": case "PrefVendorRef": case "TaxVendorRef": return "Vendor";
                case "ParentRef": return kind.StartsWith("Item") ? "Item" : kind;
            }
            return refName.EndsWith("AccountRef") ? "Account" : null;
        }

        /// <summary>A *Ref with both ListID and FullName of the record it names; 3140 when there is none.</summary>
        private XElement Resolve(XElement reference, string kind)
        {
            string refKind = RefKind(reference.Name.LocalName, kind);
            if (refKind == null)
            {
                return new XElement(reference);
            }
            XElement target = Target(reference, refKind);
            if (target == null)
            {
                throw new QBError(3140, "There is an invalid reference to QuickBooks " + refKind + " \"" + ((string)reference.Element("FullName") ?? (string)reference.Element("ListID"))
                    + "\" in the " + kind + ". QuickBooks error message: Invalid argument. The specified record does not exist in the list.");
            }
            return new XElement(reference.Name, target.Element("ListID"), new XElement("FullName", Name(target)));
        }

        /// <summary>The list record a *Ref names (by ListID, else FullName), or null.</summary>
        private XElement Target(XElement reference, string refKind)
        {
            if (reference == null)
            {
                return null;
            }
            string id = (string)reference.Element("ListID"), name = (string)reference.Element("FullName");
            return Records(refKind).FirstOrDefault(r => id != null ? (string)r.Element("ListID") == id : Same(Name(r), name));
        }

        /// <summary>The record of a kind with the given ListID/TxnID: 3000 for a malformed ID, 3120 when not found.</summary>
        private XElement Find(string kind, string key, string id)
        {
            if (id == null || !Regex.IsMatch(id, "^[0-9A-Fa-f]+-[0-9]+$"))
            {
                throw new QBError(3000, "The given object ID \"" + id + "\" in the field \"" + key + "\" is invalid.");
            }
            XElement rec = Records(kind).FirstOrDefault(r => (string)r.Element(key) == id);
            if (rec == null)
            {
                throw new QBError(3120, "Object \"" + id + "\" specified in the request cannot be found.");
            }
            return rec;
        }

        /// <summary>Name, FullName (parent's full name + ":" + Name), Sublevel and IsActive of a list record; the name must be free.</summary>
        private void ListDefaults(XElement rec, string kind, string oldName)
        {
            XElement nameElement = rec.Element("Name") ?? rec.Element("Initial");
            if (nameElement == null)
            {
                throw new QBError(3180, "There was an error when saving a " + kind + ". QuickBooks error message: the name is missing.");
            }
            XElement parent = Target(rec.Element("ParentRef"), RefKind("ParentRef", kind));
            string full = (parent == null ? "" : Name(parent) + ":") + nameElement.Value;
            if (!Same(full, oldName) && Records(kind.StartsWith("Item") ? "Item" : kind).Any(r => Same(Name(r), full)))
            {
                throw new QBError(3100, "The name \"" + full + "\" of the list element is already in use.");
            }
            if (rec.Element("IsActive") == null)
            {
                nameElement.AddAfterSelf(new XElement("IsActive", "true"));
            }
            if (nameElement.Name == "Initial")
            {
                return;
            }
            rec.Elements("FullName").Remove();
            rec.Elements("Sublevel").Remove();
            nameElement.AddAfterSelf(new XElement("FullName", full));
            (rec.Element("ParentRef") ?? rec.Element("IsActive")).AddAfterSelf(new XElement("Sublevel", parent == null ? 0 : (int)Num(parent, "Sublevel") + 1));
            if (oldName != null && !Same(full, oldName))
            {
                // The new name reaches the sub-records and every reference to them.
                foreach (XElement r in Records(kind.StartsWith("Item") ? "Item" : kind).Where(r => Name(r).StartsWith(oldName + ":", StringComparison.OrdinalIgnoreCase)).Concat(new[] { rec }))
                {
                    r.SetElementValue("FullName", full + Name(r).Substring(oldName.Length));
                    string id = (string)r.Element("ListID");
                    foreach (XElement reference in root.Descendants().Where(e => e.Name.LocalName.EndsWith("Ref") && (string)e.Element("ListID") == id))
                    {
                        reference.SetElementValue("FullName", Name(r));
                    }
                }
            }
        }

        /// <summary>What QuickBooks fills in on a new transaction: A/R account, date, number, and the customer's addresses, terms, rep and tax.</summary>
        private void TxnDefaults(XElement rec, string kind)
        {
            XElement customer = Target(rec.Element("CustomerRef"), "Customer");
            if (customer == null && kind != "SalesReceipt")
            {
                throw new QBError(3180, "There was an error when saving a " + kind + ". QuickBooks error message: the customer is missing.");
            }
            if (new[] { "Invoice", "CreditMemo", "Charge", "ReceivePayment" }.Contains(kind) && rec.Element("ARAccountRef") == null)
            {
                XElement ar = Records("Account").First(a => (string)a.Element("AccountType") == "AccountsReceivable");
                rec.Add(new XElement("ARAccountRef", ar.Element("ListID"), new XElement("FullName", Name(ar))));
            }
            if (rec.Element("TxnDate") == null)
            {
                rec.Add(new XElement("TxnDate", Day(DateTime.Today)));
            }
            if (rec.Element("RefNumber") == null && kind != "Charge" && kind != "ReceivePayment")
            {
                long next = Records(kind).Select(r => { long n; return long.TryParse((string)r.Element("RefNumber"), out n) ? n : 0; }).DefaultIfEmpty(0).Max() + 1;
                rec.Add(new XElement("RefNumber", next.ToString(IC)));
            }
            if (customer != null && kind != "Charge" && kind != "ReceivePayment")
            {
                foreach (string field in new[] { "BillAddress", "ShipAddress", "TermsRef", "SalesRepRef", "ItemSalesTaxRef" })
                {
                    if (rec.Element(field) == null && customer.Element(field) != null)
                    {
                        rec.Add(new XElement(customer.Element(field)));
                    }
                }
                if (rec.Element("CustomerSalesTaxCodeRef") == null && customer.Element("SalesTaxCodeRef") != null)
                {
                    rec.Add(new XElement("CustomerSalesTaxCodeRef", customer.Element("SalesTaxCodeRef").Elements()));
                }
            }
            if ((kind == "Invoice" || kind == "Charge") && rec.Element("DueDate") == null)
            {
                XElement terms = Target(rec.Element("TermsRef") ?? (customer == null ? null : customer.Element("TermsRef")), "Terms");
                // The due date here is only the transaction date plus the terms' StdDueDays.
                // QuickBooks also has date-driven terms, which set the due date by day of the
                // month, and this stub does not handle them.
                rec.Add(new XElement("DueDate", Day(Date(rec, "TxnDate").AddDays(Num(terms, "StdDueDays")))));
            }
            string[] flags = kind == "Invoice" ? new[] { "IsPending", "IsFinanceCharge", "IsToBePrinted", "IsToBeEmailed" }
                : kind == "SalesOrder" ? new[] { "IsManuallyClosed", "IsFullyInvoiced", "IsToBePrinted", "IsToBeEmailed" } : new string[0];
            foreach (string flag in flags.Where(f => rec.Element(f) == null))
            {
                rec.Add(new XElement(flag, "false"));
            }
            if (kind == "Estimate" && rec.Element("IsActive") == null)
            {
                rec.Add(new XElement("IsActive", "true"));
            }
        }
        #endregion

        #region Lines
        private static bool IsLine(XElement e, string kind)
        {
            return e.Name == kind + "LineRet" || e.Name == kind + "LineGroupRet";
        }

        /// <summary>A new line: its TxnLineID, the request's fields, and the item's description, rate and tax code where not given.</summary>
        private XElement Line(XElement src, string kind)
        {
            var line = new XElement(kind + "LineRet", new XElement("TxnLineID", NewID()));
            CopyInto(line, src, kind);
            XElement item = Target(line.Element("ItemRef"), "Item");
            if (item != null)
            {
                XElement desc = item.Descendants().FirstOrDefault(e => e.Name == "SalesDesc" || e.Name == "Desc" || e.Name == "ItemDesc");
                XElement price = item.Descendants().FirstOrDefault(e => e.Name == "SalesPrice" || e.Name == "Price" || e.Name == "DiscountRate");
                XElement percent = item.Descendants().FirstOrDefault(e => e.Name == "PricePercent" || e.Name == "DiscountRatePercent");
                if (line.Element("Desc") == null && desc != null)
                {
                    line.Element("ItemRef").AddAfterSelf(new XElement("Desc", desc.Value));
                }
                if (line.Element("Rate") == null && line.Element("RatePercent") == null && line.Element("Amount") == null && (price ?? percent) != null)
                {
                    line.Add(new XElement(price != null ? "Rate" : "RatePercent", (price ?? percent).Value));
                }
                if (line.Element("SalesTaxCodeRef") == null && item.Element("SalesTaxCodeRef") != null)
                {
                    line.Add(new XElement(item.Element("SalesTaxCodeRef")));
                }
                // The item's public custom fields come onto the line, as on a sales form.
                line.Add(item.Elements("DataExtRet").Where(d => (string)d.Element("OwnerID") == "0"
                    && !line.Elements("DataExtRet").Any(l => (string)l.Element("DataExtName") == (string)d.Element("DataExtName") && (string)l.Element("OwnerID") == "0")));
            }
            if (kind == "SalesOrder" && line.Element("Invoiced") == null)
            {
                line.Add(new XElement("Invoiced", "0"));
            }
            return line;
        }

        /// <summary>A new line group: the group item's lines times the group quantity (or the lines the request gives).</summary>
        private XElement Group(XElement src, string kind)
        {
            var group = new XElement(kind + "LineGroupRet", new XElement("TxnLineID", NewID()));
            CopyInto(group, src, kind);
            XElement item = Target(group.Element("ItemGroupRef"), "ItemGroup");
            if (item == null)
            {
                throw new QBError(3180, "There was an error when saving a " + kind + ". QuickBooks error message: the group item is missing.");
            }
            double quantity = group.Element("Quantity") == null ? 1 : Num(group, "Quantity");
            if (group.Element("Desc") == null)
            {
                group.Element("ItemGroupRef").AddAfterSelf(new XElement("Desc", (string)item.Element("ItemDesc")));
            }
            group.SetElementValue("Quantity", quantity.ToString(IC));
            group.SetElementValue("IsPrintItemsInGroup", (string)item.Element("IsPrintItemsInGroup") ?? "false");
            var given = src.Elements().Where(e => e.Name == kind + "LineAdd" || e.Name == kind + "LineMod").ToList();
            if (given.Count > 0)
            {
                group.Add(given.Select(e => Line(e, kind)));
            }
            else
            {
                group.Add(item.Elements("ItemGroupLine").Select(g => Line(new XElement("Line", g.Element("ItemRef"),
                    new XElement("Quantity", (Num(g, "Quantity") * quantity).ToString(IC)), g.Element("UnitOfMeasure")), kind)));
            }
            return group;
        }

        /// <summary>Replaces the lines of a record or group by the line mods: "-1" adds, a TxnLineID keeps and changes that line, lines left out go.</summary>
        private void ReplaceLines(XElement container, List<XElement> mods, string kind)
        {
            var old = container.Elements().Where(e => IsLine(e, kind)).ToList();
            var fresh = new List<XElement>();
            foreach (XElement mod in mods)
            {
                bool isGroup = mod.Name == kind + "LineGroupMod";
                string id = (string)mod.Element("TxnLineID");
                if (id == "-1")
                {
                    fresh.Add(isGroup ? Group(mod, kind) : Line(mod, kind));
                    continue;
                }
                XElement line = old.FirstOrDefault(l => (string)l.Element("TxnLineID") == id);
                if (line == null)
                {
                    throw new QBError(3120, "Object \"" + id + "\" specified in the request cannot be found.");
                }
                double oldQuantity = Num(line, "Quantity");
                // A changed markup (a price or a percentage, one replacing the other) works the amount out again.
                bool markup = mod.Elements().Any(e => e.Name.LocalName.StartsWith("MarkupRate") && Num(mod, e.Name.LocalName) != Num(line, e.Name.LocalName));
                if (markup)
                {
                    line.Elements().Where(e => e.Name.LocalName.StartsWith("MarkupRate")).Remove();
                }
                CopyInto(line, mod, kind);
                if (!isGroup && (markup || mod.Element("Amount") == null && mod.Elements().Any(e => e.Name == "Quantity" || e.Name == "Rate" || e.Name == "RatePercent" || e.Name == "ItemRef")))
                {
                    line.Elements("Amount").Remove();
                }
                var inner = mod.Elements(kind + "LineMod").ToList();
                if (isGroup && inner.Count > 0)
                {
                    ReplaceLines(line, inner, kind);
                }
                else if (isGroup && mod.Element("Quantity") != null && oldQuantity != 0)
                {
                    foreach (XElement sub in line.Elements(kind + "LineRet"))
                    {
                        sub.SetElementValue("Quantity", (Num(sub, "Quantity") * Num(line, "Quantity") / oldQuantity).ToString(IC));
                        sub.Elements("Amount").Remove();
                    }
                }
                fresh.Add(line);
            }
            old.ForEach(l => l.Remove());
            container.Add(fresh);
        }

        /// <summary>
        /// Line amounts not given (Quantity x Rate and markup, a percentage of the line before, a subtotal of
        /// the lines since the last subtotal; discounts negative), group totals, Subtotal, sales tax and total.
        /// </summary>
        private void Amounts(XElement rec, string kind)
        {
            if (kind == "Charge")
            {
                if (rec.Element("Amount") == null)
                {
                    rec.Add(new XElement("Amount", Amt(Num(rec, "Rate") * (rec.Element("Quantity") == null ? 1 : Num(rec, "Quantity")))));
                }
                return;
            }
            if (kind == "ReceivePayment")
            {
                return;
            }
            double subtotal = 0, taxable = 0, block = 0, previous = 0;
            foreach (XElement line in rec.Elements().Where(e => IsLine(e, kind)).ToList())
            {
                double amount;
                if (line.Name == kind + "LineGroupRet")
                {
                    double groupPrevious = 0;
                    amount = line.Elements(kind + "LineRet").Sum(l => groupPrevious = LineAmount(l, groupPrevious, ref taxable));
                    line.SetElementValue("TotalAmount", Amt(amount));
                }
                else if (ItemKind(line) == "ItemSubtotal")
                {
                    line.SetElementValue("Amount", Amt(block));
                    previous = block;
                    block = 0;
                    continue;
                }
                else
                {
                    amount = LineAmount(line, previous, ref taxable);
                }
                previous = amount;
                block += amount;
                subtotal += amount;
            }
            XElement code = Target(rec.Element("CustomerSalesTaxCodeRef"), "SalesTaxCode");
            XElement taxItem = Target(rec.Element("ItemSalesTaxRef"), "Item");
            double percent = taxItem == null ? 0 : taxItem.Element("TaxRate") != null ? Num(taxItem, "TaxRate")
                : taxItem.Elements("ItemSalesTaxRef").Sum(r => Num(Target(r, "Item"), "TaxRate"));
            double tax = code != null && !Bool(code, "IsTaxable") ? 0 : Math.Round(taxable * percent / 100, 2, MidpointRounding.AwayFromZero);
            rec.SetElementValue("Subtotal", Amt(subtotal));
            rec.SetElementValue("SalesTaxPercentage", percent.ToString(IC));
            rec.SetElementValue("SalesTaxTotal", Amt(tax));
            if (kind != "Invoice")
            {
                rec.SetElementValue("TotalAmount", Amt(subtotal + tax));
            }
        }

        /// <summary>A line's amount (computed when not given); taxable lines add to the taxable amount.</summary>
        private double LineAmount(XElement line, double previous, ref double taxable)
        {
            bool discount = ItemKind(line) == "ItemDiscount";
            if (line.Element("Amount") == null && (line.Element("ItemRef") != null || line.Element("Rate") != null))
            {
                // An estimate line's rate is its cost: its markup, a price or a percentage, is added on.
                double quantity = line.Element("Quantity") == null ? 1 : Num(line, "Quantity");
                double amount = line.Element("RatePercent") != null ? previous * Num(line, "RatePercent") / 100
                    : discount ? Num(line, "Rate") * quantity
                    : (Num(line, "Rate") * (1 + Num(line, "MarkupRatePercent") / 100) + Num(line, "MarkupRate")) * quantity;
                line.Add(new XElement("Amount", Amt(discount ? -Math.Abs(amount) : amount)));
            }
            else if (line.Element("Amount") != null && Num(line, "Quantity") != 0 && line.Element("Rate") == null && line.Element("RatePercent") == null)
            {
                line.Add(new XElement("Rate", (Num(line, "Amount") / Num(line, "Quantity")).ToString("0.#####", IC)));
            }
            XElement code = Target(line.Element("SalesTaxCodeRef"), "SalesTaxCode");
            if (code != null && Bool(code, "IsTaxable"))
            {
                taxable += Num(line, "Amount");
            }
            return Num(line, "Amount");
        }

        private string ItemKind(XElement line)
        {
            XElement item = Target(line.Element("ItemRef"), "Item");
            return item == null ? null : KindOf(item);
        }
        #endregion

        #region Links and balances
        /// <summary>
        /// InvoiceAdd's LinkToTxnID (whole sales orders or estimates; their open lines come in when the
        /// invoice has none) and line LinkToTxn (one line): quantities invoiced, LinkedTxn on both sides.
        /// </summary>
        private void LinkOrders(XElement invoice, XElement add)
        {
            var linked = new List<XElement>();
            bool ownLines = invoice.Elements().Any(e => IsLine(e, "Invoice"));
            foreach (XElement id in add.Elements("LinkToTxnID"))
            {
                XElement order = OrderOf(id.Value);
                string kind = KindOf(order);
                foreach (XElement line in order.Descendants(kind + "LineRet").Where(l => l.Element("ItemRef") != null))
                {
                    double open = Num(line, "Quantity") - Num(line, "Invoiced");
                    if (!ownLines && (open > 0 || line.Element("Quantity") == null))
                    {
                        var copy = new XElement("Line", line.Elements().Where(e => new[] { "ItemRef", "Desc", "Quantity", "UnitOfMeasure", "Rate", "RatePercent", "ClassRef", "SalesTaxCodeRef", "Other1", "Other2" }.Contains(e.Name.LocalName)));
                        copy.SetElementValue("Quantity", line.Element("Quantity") == null ? null : open.ToString(IC));
                        invoice.Add(Line(copy, "Invoice"));
                    }
                    if (kind == "SalesOrder")
                    {
                        line.SetElementValue("Invoiced", Num(line, "Quantity").ToString(IC));
                    }
                }
                linked.Add(order);
            }
            var sources = add.Elements("InvoiceLineAdd").ToList();
            var lines = invoice.Elements("InvoiceLineRet").Skip(invoice.Elements("InvoiceLineRet").Count() - sources.Count).ToList();
            for (int i = 0; i < sources.Count && i < lines.Count; i++)
            {
                XElement link = sources[i].Element("LinkToTxn");
                if (link == null)
                {
                    continue;
                }
                XElement order = OrderOf((string)link.Element("TxnID"));
                XElement orderLine = order.Descendants().FirstOrDefault(e => e.Name == "TxnLineID" && e.Value == (string)link.Element("TxnLineID"));
                if (orderLine == null)
                {
                    throw new QBError(3120, "Object \"" + (string)link.Element("TxnLineID") + "\" specified in the request cannot be found.");
                }
                orderLine = orderLine.Parent;
                foreach (XElement field in orderLine.Elements().Where(e => new[] { "ItemRef", "Desc", "Rate", "UnitOfMeasure", "ClassRef", "SalesTaxCodeRef" }.Contains(e.Name.LocalName) && lines[i].Element(e.Name) == null))
                {
                    lines[i].Add(new XElement(field));
                }
                if (orderLine.Element("Invoiced") != null)
                {
                    orderLine.SetElementValue("Invoiced", (Num(orderLine, "Invoiced") + Num(lines[i], "Quantity")).ToString(IC));
                }
                if (!linked.Contains(order))
                {
                    linked.Add(order);
                }
            }
            Amounts(invoice, "Invoice");
            foreach (XElement order in linked)
            {
                invoice.Add(LinkOf(order, 0, "QUANTYPE"));
                order.Add(LinkOf(invoice, Num(invoice, "Subtotal") + Num(invoice, "SalesTaxTotal"), "QUANTYPE"));
                order.SetElementValue("TimeModified", Now());
                order.SetElementValue("EditSequence", Sequence(order));
            }
        }

        private XElement OrderOf(string id)
        {
            XElement order = root.Elements().FirstOrDefault(e => (e.Name == "SalesOrderRet" || e.Name == "EstimateRet") && (string)e.Element("TxnID") == id);
            if (order == null)
            {
                throw new QBError(3120, "Object \"" + id + "\" specified in the request cannot be found.");
            }
            return order;
        }

        /// <summary>ReceivePaymentAdd's AppliedToTxnAdd: the payment and the credits (SetCredit) applied to invoices and charges.</summary>
        private void ApplyPayment(XElement payment, XElement add)
        {
            double total = 0;
            foreach (XElement applied in add.Elements("AppliedToTxnAdd"))
            {
                XElement target = Txn((string)applied.Element("TxnID"), "Invoice", "Charge");
                double amount = Num(applied, "PaymentAmount");
                var ret = new XElement("AppliedToTxnRet", target.Element("TxnID"), new XElement("TxnType", KindOf(target)), target.Element("TxnDate"),
                    target.Element("RefNumber"), new XElement("BalanceRemaining", "0.00"), new XElement("Amount", Amt(amount)));
                if (amount != 0)
                {
                    target.Add(LinkOf(payment, -amount, "AMTTYPE"));
                }
                foreach (XElement credit in applied.Elements("SetCredit"))
                {
                    XElement memo = Txn((string)credit.Element("CreditTxnID"), "CreditMemo");
                    double amountCredit = Num(credit, "AppliedAmount");
                    target.Add(LinkOf(memo, -amountCredit, "AMTTYPE"));
                    memo.Add(LinkOf(target, -amountCredit, "AMTTYPE"));
                    ret.Add(LinkOf(memo, -amountCredit, "AMTTYPE"));
                }
                payment.Add(ret);
                total += amount;
            }
            if (payment.Element("TotalAmount") == null)
            {
                payment.Add(new XElement("TotalAmount", Amt(total)));
            }
        }

        private XElement Txn(string id, params string[] kinds)
        {
            XElement t = root.Elements().FirstOrDefault(e => kinds.Contains(KindOf(e)) && (string)e.Element("TxnID") == id);
            if (t == null)
            {
                throw new QBError(3120, "Object \"" + id + "\" specified in the request cannot be found.");
            }
            return t;
        }

        private static XElement LinkOf(XElement t, double amount, string linkType)
        {
            return new XElement("LinkedTxn", t.Element("TxnID"), new XElement("TxnType", KindOf(t)), t.Element("TxnDate"), t.Element("RefNumber"),
                new XElement("LinkType", linkType), new XElement("Amount", Amt(amount)));
        }

        /// <summary>Amount of a transaction as it counts on the customer's account (payments and credits negative).</summary>
        private static double Amount(XElement t)
        {
            switch (KindOf(t))
            {
                case "Invoice": return Num(t, "Subtotal") + Num(t, "SalesTaxTotal");
                case "Charge": return Num(t, "Amount");
                case "CreditMemo": case "ReceivePayment": return -Num(t, "TotalAmount");
            }
            return Num(t, "TotalAmount");
        }

        /// <summary>Open amount as of a date (payments and credits applied by then), signed like Amount.</summary>
        private static double OpenAmount(XElement t, DateTime asOf)
        {
            string kind = KindOf(t);
            if (kind == "SalesReceipt" || kind == "SalesOrder" || kind == "Estimate")
            {
                return IsOpen(t) ? Num(t, "TotalAmount") : 0;
            }
            if (kind == "ReceivePayment")
            {
                return -Num(t, "TotalAmount") + t.Elements("AppliedToTxnRet").Sum(a => Num(a, "Amount"));
            }
            double applied = t.Elements("LinkedTxn").Where(l => (string)l.Element("TxnType") != "SalesOrder" && (string)l.Element("TxnType") != "Estimate"
                && Date(l, "TxnDate") <= asOf).Sum(l => Num(l, "Amount"));
            return Amount(t) + (kind == "CreditMemo" ? -applied : applied);
        }

        private static bool IsOpen(XElement t)
        {
            switch (KindOf(t))
            {
                case "SalesOrder": return !Bool(t, "IsManuallyClosed") && !Bool(t, "IsFullyInvoiced");
                case "Estimate": return Bool(t, "IsActive");
                case "SalesReceipt": return false;
            }
            return Math.Abs(OpenAmount(t, DateTime.MaxValue)) >= 0.005;
        }

        /// <summary>After every change: balances of invoices, charges, credits and payments, sales orders fully invoiced, customer balances.</summary>
        private void Recalculate()
        {
            var txns = root.Elements().Where(e => IsTxn(KindOf(e))).ToList();
            foreach (XElement t in txns)
            {
                double open = OpenAmount(t, DateTime.MaxValue);
                switch (KindOf(t))
                {
                    case "Invoice":
                        t.SetElementValue("AppliedAmount", Amt(open - Amount(t)));
                        t.SetElementValue("BalanceRemaining", Amt(open));
                        t.SetElementValue("IsPaid", Math.Abs(open) < 0.005 ? "true" : "false");
                        break;
                    case "Charge":
                        t.SetElementValue("BalanceRemaining", Amt(open));
                        t.SetElementValue("IsPaid", Math.Abs(open) < 0.005 ? "true" : "false");
                        break;
                    case "CreditMemo":
                        t.SetElementValue("CreditRemaining", Amt(-open));
                        break;
                    case "ReceivePayment":
                        t.SetElementValue("UnusedPayment", Amt(Num(t, "TotalAmount") - t.Elements("AppliedToTxnRet").Sum(a => Num(a, "Amount"))));
                        break;
                    case "SalesOrder":
                        var lines = t.Descendants("SalesOrderLineRet").Where(l => l.Element("Quantity") != null).ToList();
                        t.SetElementValue("IsFullyInvoiced", lines.Count > 0 && lines.All(l => Num(l, "Invoiced") >= Num(l, "Quantity")) ? "true" : "false");
                        break;
                }
            }
            foreach (XElement applied in root.Elements("ReceivePaymentRet").Elements("AppliedToTxnRet"))
            {
                XElement target = txns.FirstOrDefault(t => (string)t.Element("TxnID") == (string)applied.Element("TxnID"));
                applied.SetElementValue("BalanceRemaining", (string)target?.Element("BalanceRemaining") ?? "0.00");
            }
            var balances = txns.Where(t => t.Element("CustomerRef") != null && new[] { "Invoice", "Charge", "CreditMemo", "ReceivePayment" }.Contains(KindOf(t)))
                .GroupBy(t => (string)t.Element("CustomerRef").Element("ListID")).ToDictionary(g => g.Key, g => g.Sum(t => OpenAmount(t, DateTime.MaxValue)));
            var customers = Records("Customer").ToList();
            foreach (XElement c in customers)
            {
                double balance;
                balances.TryGetValue((string)c.Element("ListID"), out balance);
                c.SetElementValue("Balance", Amt(balance));
            }
            foreach (XElement c in customers)
            {
                c.SetElementValue("TotalBalance", Amt(customers.Where(s => Same(Name(s), Name(c)) || Name(s).StartsWith(Name(c) + ":", StringComparison.OrdinalIgnoreCase)).Sum(s => Num(s, "Balance"))));
            }
        }

        /// <summary>TxnDelRq: the transaction goes, and with it every link to it.</summary>
        private List<XElement> TxnDel(string kind, string id)
        {
            if (!IsTxn(kind))
            {
                throw new QBError(3250, "This feature is not enabled or not available in this version of QuickBooks: deleting " + kind + ".");
            }
            XElement t = Find(kind, "TxnID", id);
            foreach (XElement applied in t.Elements("AppliedToTxnRet"))
            {
                // Credits applied through a payment are unapplied with it.
                foreach (XElement credit in applied.Elements("LinkedTxn"))
                {
                    root.Elements().Where(e => (string)e.Element("TxnID") == (string)applied.Element("TxnID")).Elements("LinkedTxn").Where(l => (string)l.Element("TxnID") == (string)credit.Element("TxnID")).Remove();
                    root.Elements().Where(e => (string)e.Element("TxnID") == (string)credit.Element("TxnID")).Elements("LinkedTxn").Where(l => (string)l.Element("TxnID") == (string)applied.Element("TxnID")).Remove();
                }
            }
            root.Elements().Elements().Where(e => (e.Name == "LinkedTxn" || e.Name == "AppliedToTxnRet") && (string)e.Element("TxnID") == id).Remove();
            t.Remove();
            changed = true;
            Recalculate();
            return new List<XElement> { new XElement("TxnDelType", kind), new XElement("TxnID", id), new XElement("TimeDeleted", Now()) };
        }
        #endregion

        #region Custom fields
        /// <summary>DataExtDefAddRq: a new custom field definition for an owner; names are unique per owner. Custom fields (owner 0) only in single-user mode.</summary>
        private XElement DataExtDefAdd(XElement add)
        {
            string owner = (string)add.Element("OwnerID");
            if (owner == "0" && fileMode != "SingleUser")
            {
                throw new QBError(3180, "There was an error when saving a DataExtDef. QuickBooks error message: You must be in single-user mode to add custom fields.");
            }
            var defs = root.Elements("DataExtDefRet").Where(d => (string)d.Element("OwnerID") == owner).ToList();
            if (defs.Any(d => Same((string)d.Element("DataExtName"), (string)add.Element("DataExtName"))))
            {
                throw new QBError(3100, "The name \"" + (string)add.Element("DataExtName") + "\" of the list element is already in use.");
            }
            var def = new XElement("DataExtDefRet", add.Elements());
            def.Element("OwnerID").AddAfterSelf(new XElement("DataExtID", defs.Select(d => (int)Num(d, "DataExtID")).DefaultIfEmpty(0).Max() + 1));
            XElement last = root.Elements("DataExtDefRet").LastOrDefault();
            if (last != null)
            {
                last.AddAfterSelf(def);
            }
            else
            {
                root.Add(def);
            }
            changed = true;
            return def;
        }

        /// <summary>DataExtAddRq/DataExtModRq: sets the value of a defined custom field on a list record, transaction or line.</summary>
        private XElement DataExtSet(XElement request)
        {
            XElement ret = DataExtRet(request);
            XElement target = DataExtTarget(request);
            XElement existing = target.Elements("DataExtRet").FirstOrDefault(d => (string)d.Element("OwnerID") == (string)ret.Element("OwnerID") && Same((string)d.Element("DataExtName"), (string)ret.Element("DataExtName")));
            if (existing != null)
            {
                existing.ReplaceWith(ret);
            }
            else
            {
                target.Add(ret);
            }
            changed = true;
            return new XElement(ret);
        }

        /// <summary>DataExtDelRq: removes a custom field's value.</summary>
        private XElement DataExtDel(XElement request)
        {
            XElement target = DataExtTarget(request);
            XElement existing = target.Elements("DataExtRet").FirstOrDefault(d => (string)d.Element("OwnerID") == (string)request.Element("OwnerID") && Same((string)d.Element("DataExtName"), (string)request.Element("DataExtName")));
            if (existing == null)
            {
                throw new QBError(3120, "Object \"" + (string)request.Element("DataExtName") + "\" specified in the request cannot be found.");
            }
            existing.Remove();
            changed = true;
            return new XElement("DataExtDelRet", request.Elements(), new XElement("TimeDeleted", Now()));
        }

        /// <summary>A DataExtRet from a DataExt/DataExtAdd/DataExtMod element, typed by its definition (3120 when undefined).</summary>
        private XElement DataExtRet(XElement e)
        {
            string owner = (string)e.Element("OwnerID"), name = (string)e.Element("DataExtName");
            XElement def = root.Elements("DataExtDefRet").FirstOrDefault(d => (string)d.Element("OwnerID") == owner && Same((string)d.Element("DataExtName"), name));
            if (def == null)
            {
                throw new QBError(3120, "Object \"" + name + "\" specified in the request cannot be found.");
            }
            return new XElement("DataExtRet", new XElement("OwnerID", owner), def.Element("DataExtName"), def.Element("DataExtType"), new XElement("DataExtValue", (string)e.Element("DataExtValue")));
        }

        /// <summary>The record or line a DataExt request names: ListDataExtType + ListObjRef, TxnDataExtType + TxnID (+ TxnLineID), or OtherDataExtType Company.</summary>
        private XElement DataExtTarget(XElement request)
        {
            if (request.Element("ListDataExtType") != null)
            {
                XElement list = Target(request.Element("ListObjRef"), (string)request.Element("ListDataExtType"));
                if (list == null)
                {
                    throw new QBError(3140, "There is an invalid reference to QuickBooks " + (string)request.Element("ListDataExtType") + " \""
                        + ((string)request.Element("ListObjRef").Element("FullName") ?? (string)request.Element("ListObjRef").Element("ListID")) + "\" in the DataExt. QuickBooks error message: Invalid argument. The specified record does not exist in the list.");
                }
                return list;
            }
            if (request.Element("TxnDataExtType") != null)
            {
                XElement t = Find((string)request.Element("TxnDataExtType"), "TxnID", (string)request.Element("TxnID"));
                string line = (string)request.Element("TxnLineID");
                if (line == null)
                {
                    return t;
                }
                XElement id = t.Descendants("TxnLineID").FirstOrDefault(e => e.Value == line);
                if (id == null)
                {
                    throw new QBError(3120, "Object \"" + line + "\" specified in the request cannot be found.");
                }
                return id.Parent;
            }
            return root.Element("CompanyRet");
        }
        #endregion

        #region IDs and times
        /// <summary>A new ListID/TxnID/TxnLineID: a running hex number and the time.</summary>
        private string NewID()
        {
            if (lastID == 0)
            {
                lastID = root.Descendants().Where(e => e.Name == "ListID" || e.Name == "TxnID" || e.Name == "TxnLineID")
                    .Select(e => { long n; return long.TryParse(e.Value.Split('-')[0], NumberStyles.HexNumber, IC, out n) ? n : 0; }).DefaultIfEmpty(0x10000).Max();
            }
            return (++lastID).ToString("X", IC) + "-" + UnixNow().ToString(IC);
        }

        /// <summary>A new edit sequence, greater than the record's last one.</summary>
        private static string Sequence(XElement rec)
        {
            long old;
            long.TryParse(rec == null ? null : (string)rec.Element("EditSequence"), out old);
            return Math.Max(UnixNow(), old + 1).ToString(IC);
        }

        private static long UnixNow()
        {
            return (long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds;
        }

        private static string Now()
        {
            // TimeCreated and TimeModified come out as local time with no UTC offset in this stub,
            // unlike QuickBooks Desktop, whose qbXML date-times carry an offset such as "-05:00".
            return DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss", IC);
        }
        #endregion
    }
}
