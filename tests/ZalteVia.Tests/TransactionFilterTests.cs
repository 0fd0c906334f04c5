/*
 * Compares each transaction filter with an oracle read straight from the sample company's XML. Ids
 * runs a TransactionQuery with the filters given. Expected picks the matching top-level records
 * that have a TxnID. Both return sorted IDs, so the lists compare regardless of order. Ref reads a
 * reference's FullName and gives null when the reference is absent.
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
    /// <summary>
    /// Each FilterTransaction* narrows a TransactionQuery on the sample company to the records the
    /// company file holds for it.
    /// </summary>
    public class TransactionFilterTests
    {
        static string[] Ids(SampleCompany company, params Filter[] filters) =>
            TransactionQuery.List(company.Session, filters).Select(t => t.ID).OrderBy(id => id).ToArray();

        static string[] Expected(SampleCompany company, Func<XElement, bool> match) =>
            company.Company.Elements().Where(e => e.Element("TxnID") != null && match(e))
                .Select(e => (string)e.Element("TxnID")).OrderBy(id => id).ToArray();

        static string Ref(XElement record, string name) => (string)record.Element(name)?.Element("FullName");

        [Fact]
        public void EntityFilterTakesTheCustomerAloneOrWithItsJobs()
        {
            using (var company = new SampleCompany())
            {
                // A customer with transactions of its own and of its jobs.
                string customer = company.Company.Elements("CustomerRet").Select(c => Ref(c, "ParentRef"))
                    .First(p => p != null && Expected(company, t => Ref(t, "CustomerRef") == p).Any());
                string[] alone = Expected(company, t => Ref(t, "CustomerRef") == customer);
                // Jobs are matched on the "customer:" prefix. The colon keeps out a different
                // customer whose name merely starts the same way.
                string[] withJobs = Expected(company, t => Ref(t, "CustomerRef") == customer || (Ref(t, "CustomerRef") ?? "").StartsWith(customer + ":"));

                Assert.Equal(alone, Ids(company, new FilterTransactionEntity(customer, enFilterTransactionEntityType.TransactionEntityFullName)));
                // The jobs must add transactions, or the comparison below could not tell the two
                // modes apart.
                Assert.True(withJobs.Length > alone.Length);
                Assert.Equal(withJobs, Ids(company, new FilterTransactionEntity(customer, enFilterTransactionEntityType.TransactionEntityFullNameWithChildren)));
            }
        }

        [Fact]
        public void AccountFilterTakesTheTransactionsOfOneARAccount()
        {
            using (var company = new SampleCompany())
            {
                string account = company.Company.Elements().Select(t => Ref(t, "ARAccountRef")).First(a => a != null);

                string[] found = Ids(company, new FilterTransactionAccount(account, true));

                // NotEmpty keeps the equality from passing on two empty lists.
                Assert.NotEmpty(found);
                Assert.Equal(Expected(company, t => Ref(t, "ARAccountRef") == account), found);
            }
        }

        [Fact]
        public void PaidStatusSplitsTransactionsIntoOpenAndClosed()
        {
            using (var company = new SampleCompany())
            {
                string[] open = Ids(company, new FilterTransactionPaidStatus(enPaidStatus.Open));
                string[] closed = Ids(company, new FilterTransactionPaidStatus(enPaidStatus.Closed));

                Assert.NotEmpty(open);
                Assert.NotEmpty(closed);
                // Comparing with the sorted concatenation also catches a transaction counted as
                // both open and closed, because it would appear twice.
                Assert.Equal(Ids(company, new FilterTransactionPaidStatus(enPaidStatus.Either)), open.Concat(closed).OrderBy(id => id));
            }
        }

        [Fact]
        public void DateRangeTakesTheTransactionsDatedWithinIt()
        {
            using (var company = new SampleCompany())
            {
                DateTime[] dates = company.Company.Elements().Where(t => t.Element("TxnID") != null).Select(t => (DateTime)t.Element("TxnDate")).OrderBy(d => d).ToArray();
                // With n sorted dates, from is the date at index n/3 and to the date at index
                // 2n/3, by integer division; for n = 10 these are indexes 3 and 6. Both end dates
                // count as inside the range.
                DateTime from = dates[dates.Length / 3], to = dates[dates.Length * 2 / 3];

                string[] found = Ids(company, new FilterTransactionDateRange(false, from, to));

                // The range must leave some transactions out, or the match proves nothing.
                Assert.True(found.Length < dates.Length);
                Assert.Equal(Expected(company, t => (DateTime)t.Element("TxnDate") >= from && (DateTime)t.Element("TxnDate") <= to), found);
            }
        }

        [Fact]
        public void StatementTypesReachQuickBooksAsItsTxnTypes()
        {
            using (var company = new SampleCompany())
            {
                var types = new[] { "Invoice", "ReceivePayment", "CreditMemo", "Charge" };

                List<TransactionQuery> found = TransactionQuery.List(company.Session, new FilterTransactionType(enObjectType.EConnectInvoice,
                    enObjectType.EConnectPayment, enObjectType.EConnectCreditMemo, enObjectType.EConnectCharge));

                Assert.Equal(types.OrderBy(t => t), found.Select(t => t.TxnType).Distinct().OrderBy(t => t));
                // The oracle drops "Ret" from element names, so ReceivePaymentRet matches
                // ReceivePayment. The Distinct check above requires all four types to be present
                // in the sample.
                Assert.Equal(Expected(company, t => types.Contains(t.Name.LocalName.Replace("Ret", ""))), found.Select(t => t.ID).OrderBy(id => id));
            }
        }
    }
}
