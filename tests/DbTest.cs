/*
 * Base class for the database tests. Each test's instance reruns bar.sql, and parallel runs are
 * turned off so that tests never share the database while it is in use. AddProduct inserts one
 * product with ptype name-01, buy price 6 and retail price 10, then reads it back.
 */
using DAL;
using System;
using System.IO;
using System.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Reloads bar.sql into the BAR_DB database before each test, so each starts from empty tables.
    /// </summary>
    public abstract class DbTest
    {
        protected readonly BLL.bartable goods = new BLL.bartable();

        protected DbTest()
        {
            DBHelper.Execute(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "bar.sql")));
        }

        protected Model.bartable AddProduct(string name, string category = "drink", int stock = 20, int old = 0, int add = 0, int now = 0)
        {
            goods.proiproduct(new Model.bartable { Pname = name, Category = category, Ptype = name + "-01", Pbuyprice = 6, Pretailprice = 10, Kucunsom = stock, Oldnum = old, Addnum = add, Nownum = now });
            // selectgoods orders by pid, so Last is the product just inserted.
            return goods.selectgoods().Last();
        }
    }
}
