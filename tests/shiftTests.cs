/*
 * Checks shift closing through BLL.sales. It covers the per-product statement with sales and
 * profit, storing an order with its detail lines, and finding them by date, staff and id. It also
 * covers the summary and expense tables. Retail price 10 and buy price 6 from AddProduct drive
 * every amount.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;

namespace Tests
{
    public class shiftTests : DbTest
    {
        private readonly BLL.sales sales = new BLL.sales();

        [Fact]
        public void StatementGivesEachProductsSalesAndProfit()
        {
            AddProduct("cola", old: 10, add: 5, now: 12);
            AddProduct("tea", old: 4, now: 4);
            // The argument 7 becomes each line's Orderid; cola sells 10 + 5 - 12 = 3, for revenue
            // 3 × 10 = 30 and profit 3 × (10 - 6) = 12.
            Model.sales cola = sales.salenumallzong(7).First();
            Assert.Equal((7, 3, 30f, 12f), (cola.Orderid, cola.Salesnum, cola.Xiaoji, cola.Lirun));
            // tea has old 4 and now 4, so it still gets a line, with 0 sold.
            Assert.Equal(0, sales.salenumallzong(7).Last().Salesnum);
        }

        [Fact]
        public void ClosingStoresTheOrderAndItsDetails()
        {
            AddProduct("cola", old: 10, add: 5, now: 12);
            AddProduct("tea", old: 4, now: 2);
            // The header is written first, then the details, in the same order the example uses.
            sales.inordersexe("amy");
            sales.insorderdetils("amy");

            string x = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"), y = DateTime.Now.AddDays(1).ToString("yyyy-MM-dd");
            DataRow order = sales.sqdttableorderall(x, y).Rows.Cast<DataRow>().Single();
            // The header totals sum the lines: revenue 30 + 20 = 50 and profit 12 + 8 = 20.
            Assert.Equal((50f, 20f), ((float)order["xiaoji"], (float)order["lirun"]));
            Assert.Equal(1, sales.sqdttableorderall(x, y, "amy").Rows.Count);
            Assert.Equal(0, sales.sqdttableorderall(x, y, "bob").Rows.Count);
            // A range in the past finds nothing.
            Assert.Equal(0, sales.sqdttableorderall("2020-01-01", "2020-01-02").Rows.Count);

            Assert.Equal(2, sales.sqdttable(x, y).Rows.Count);
            DataTable details = sales.sqdttable((int)order["orderid"]);
            // The details of this order: cola sold 3 and tea sold 2.
            Assert.Equal(new object[] { 3, 2 }, details.Rows.Cast<DataRow>().Select(r => r["salesnum"]));
            // No order has the next id, so no details come back.
            Assert.Equal(0, sales.sqdttable((int)order["orderid"] + 1).Rows.Count);
        }

        [Fact]
        public void StoresAndFindsTheSummaryByDate()
        {
            BLL.huizongbiao h = new BLL.huizongbiao();
            h.Proihuizong(new Model.huizongbiao { Jiaobandate = "2026-12-01 08:00:00", Shipin = 50, Wangfei = 300, Z1bak = "ice" });
            DataRow row = h.selechuizongfordate("2026-12-01", "2026-12-02").Rows.Cast<DataRow>().Single();
            // The values given are read back; the other fields went in at their defaults.
            Assert.Equal((300f, "ice"), ((float)row["wangfei"], (string)row["z1bak"]));
            Assert.Equal(0, h.selechuizongfordate("2026-12-02", "2026-12-03").Rows.Count);
        }

        [Fact]
        public void WritesAndClearsTheExpenses()
        {
            BLL.dangbanzhichu dz = new BLL.dangbanzhichu();
            dz.Prouzcwrite(2, 12.5f, "ice");
            // The amount 12.5 is stored truncated to 12.
            Assert.Equal((12, "ice"), (dz.selectdz(2).Zhichujine, dz.selectdz(2).Zhichubak));
            Assert.Equal(0, dz.selectdz(1).Zhichujine);
            dz.Prouzcclear();
            Assert.Equal((0, ""), (dz.selectdz(2).Zhichujine, dz.selectdz(2).Zhichubak));
            // Only zid 1 to 4 exist, so zid 5 gives null.
            Assert.Null(dz.selectdz(5));
        }
    }
}
