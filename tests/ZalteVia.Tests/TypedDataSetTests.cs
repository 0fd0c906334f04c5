/*
 * Checks typed dataset behaviour that report code relies on: adding child rows before their
 * parent, amounts that start at zero, access to unset columns, and relation-based sum columns.
 */
using System;
using DALROTIX;
using Xunit;

namespace ZalteVia.Tests
{
    public class TypedDataSetTests
    {
        // The statement adds transactions before their customer and sums into new rows with +=.
        [Fact]
        public void StatementTakesTransactionsBeforeTheirCustomerAndStartsAmountsAtZero()
        {
            var ds = new dtaStatement();
            dtaStatement.StateDataRow line = ds.StateData.NewStateDataRow();
            line.CustomerFullName = "Smith";
            // Using += on a new row gives 40, so AmountOpen starts at 0 and not DBNull, which
            // would throw.
            line.AmountOpen += 40;
            ds.StateData.AddStateDataRow(line);
            dtaStatement.CustDataRow customer = ds.CustData.NewCustDataRow();
            customer.CustomerFullName = "Smith";
            customer.AgingCurrent += line.AmountOpen;
            ds.CustData.AddCustDataRow(customer);

            // A column with no default stays DBNull, and its typed getter throws
            // InvalidCastException.
            Assert.Throws<InvalidCastException>(() => line.DueDate);
            Assert.Equal(40, customer.AgingCurrent);
            // CustData_StateData links the rows by CustomerFullName, so the line added before its
            // customer becomes that customer's child without a constraint error.
            Assert.Same(line, customer.GetChildRows("CustData_StateData")[0]);
            // The array cast works only if Select hands back rows of the typed row class.
            Assert.Single((dtaStatement.StateDataRow[])ds.StateData.Select("CustomerFullName = 'Smith'"));
        }

        // The preferred meats report prints the Child sums of its relations at each level.
        [Fact]
        public void CustomerItemMeatSumsTheLinesUpToTheCustomer()
        {
            var ds = new dsCustomerItemMeat();
            dsCustomerItemMeat.GroupDataRow group = ds.GroupData.NewGroupDataRow();
            group.CustomerName = "Smith";
            group.Group = "B";
            ds.GroupData.AddGroupDataRow(group);
            dsCustomerItemMeat.ItemDataRow item = ds.ItemData.NewItemDataRow();
            item.CustomerName = "Smith";
            item.Group = "B";
            item.ItemFullName = "Beef";
            ds.ItemData.AddItemDataRow(item);
            for (int i = 1; i <= 2; i++)
            {
                dsCustomerItemMeat.DetailDataRow line = ds.DetailData.NewDetailDataRow();
                line.CustomerName = "Smith";
                line.Group = "B";
                line.ItemKey = "Beef";
                line.Quantity = i;
                line.Amount = 10 * i;
                ds.DetailData.AddDetailDataRow(line);
            }
            dsCustomerItemMeat.CustDataRow customer = ds.CustData.NewCustDataRow();
            customer.CustomerName = "Smith";
            ds.CustData.AddCustDataRow(customer);

            // The expression columns sum over the relations: quantities 1 + 2 = 3 on the item, and
            // amounts 10 + 20 = 30 on both the group and the customer, which was added last. The
            // values are doubles, hence 3.0.
            Assert.Equal(3.0, item["TotalQuantity"]);
            Assert.Equal(30.0, group["TotalAmount"]);
            Assert.Equal(30.0, customer["TotalAmount"]);
        }
    }
}
