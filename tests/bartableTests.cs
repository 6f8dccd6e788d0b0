/*
 * Checks BLL.bartable against a freshly loaded database. It covers listing and filtering by
 * category, the name check, lookups by id and code, editing and deleting, the narrow stock writes,
 * single sales, and the shift report and roll-over. Amounts follow from AddProduct's retail price
 * of 10.
 */
using System.Linq;
using Xunit;

namespace Tests
{
    public class bartableTests : DbTest
    {
        [Fact]
        public void ListsAllAndByCategory()
        {
            AddProduct("cola");
            AddProduct("noodles", "food");
            AddProduct("tea");
            Assert.Equal(new[] { "cola", "noodles", "tea" }, goods.selectgoods().Select(p => p.Pname));
            // The category filter drops noodles and keeps pid order.
            Assert.Equal(new[] { "cola", "tea" }, goods.selectgoods("drink").Select(p => p.Pname));
        }

        [Fact]
        public void AddsAProductOnceItsNameIsFree()
        {
            Assert.False(goods.cleckpname("cola"));
            // proiproduct returns 1 for the one row inserted.
            Assert.Equal(1, goods.proiproduct(new Model.bartable { Pname = "cola", Category = "drink", Pretailprice = 3.5f, Kucunsom = 24 }));
            Assert.True(goods.cleckpname("cola"));
            Model.bartable p = goods.selectgoods().Single();
            Assert.Equal(("drink", 3.5f, 24), (p.Category, p.Pretailprice, p.Kucunsom));
        }

        [Fact]
        public void FindsByIdAndCodeAndEdits()
        {
            AddProduct("tea");
            Model.bartable p = AddProduct("cola");
            Assert.Equal("cola", goods.Prosidonem(p.Pid).Pname);
            Assert.Equal(p.Pid, goods.Prosptype("cola-01").Pid);
            // An unknown code gives null, not an exception.
            Assert.Null(goods.Prosptype("none"));

            p.Pname = "cola zero";
            p.Pretailprice = 4;
            Assert.Equal(1, goods.Prouproduct(p));
            Model.bartable edited = goods.Prosidonem(p.Pid);
            Assert.Equal(("cola zero", 4f), (edited.Pname, edited.Pretailprice));
            // Editing cola leaves tea, added first, unchanged and still first in pid order.
            Assert.Equal("tea", goods.selectgoods().First().Pname);
        }

        [Fact]
        public void DeletesAProduct()
        {
            Model.bartable p = AddProduct("cola");
            Assert.Equal(1, goods.Prod_prod(p.Pid));
            Assert.Null(goods.Prosidonem(p.Pid));
            // The second delete finds no row and returns 0.
            Assert.Equal(0, goods.Prod_prod(p.Pid));
        }

        [Fact]
        public void StocktakeAndCountWriteChangeOnlyTheirColumns()
        {
            Model.bartable p = AddProduct("cola", stock: 20, add: 1, now: 2);
            p.Kucunbig = 3;
            p.Kucunsom = 18;
            p.Nownum = 9;
            // updatagkucun writes only kucunbig and kucunsom, so the changed Nownum of 9 is
            // ignored and addnum and nownum stay 1 and 2.
            Assert.True(goods.updatagkucun(p));
            Model.bartable after = goods.Prosidonem(p.Pid);
            Assert.Equal((3, 18, 1, 2), (after.Kucunbig, after.Kucunsom, after.Addnum, after.Nownum));

            p.Kucunsom = 15;
            p.Addnum = 6;
            p.Kucunbig = 7;
            // updatagkucundnum writes kucunsom, addnum and nownum but not kucunbig, so the 7 is
            // ignored and 3 remains.
            Assert.True(goods.updatagkucundnum(p));
            after = goods.Prosidonem(p.Pid);
            Assert.Equal((3, 15, 6, 9), (after.Kucunbig, after.Kucunsom, after.Addnum, after.Nownum));

            p.Pid = 999;
            // With no row at pid 999, both writes report false.
            Assert.False(goods.updatagkucun(p));
            Assert.False(goods.updatagkucundnum(p));
        }

        [Fact]
        public void SellingOneLowersTheCurrentCount()
        {
            Model.bartable p = AddProduct("cola", now: 5);
            // One sale turns nownum 5 into 4.
            goods.upxiaoshou(p.Pid);
            Assert.Equal(4, goods.Prosidonem(p.Pid).Nownum);
        }

        [Fact]
        public void ReportsSalesAndRevenue()
        {
            AddProduct("cola", old: 10, add: 5, now: 12);
            AddProduct("tea", old: 4, add: 0, now: 2);
            // Sold is old + added - now: cola 10 + 5 - 12 = 3 at retail 10 gives 30, and tea 4 + 0
            // - 2 = 2 gives 20.
            Assert.Equal(new[] { (3, 30f), (2, 20f) }, goods.salenumall().Select(s => (s.Salesnum, s.Xiaoji)));
            // Revenue is the sum of both lines, 30 + 20 = 50.
            Assert.Equal(50f, goods.xiaoshouhejijine());
        }

        [Fact]
        public void RollOverStartsTheNextShiftFromNothing()
        {
            Model.bartable p = AddProduct("cola", old: 10, add: 5, now: 12);
            goods.Prouoldnum();
            Model.bartable after = goods.Prosidonem(p.Pid);
            // Roll-over copies nownum 12 into oldnum and zeroes addnum, so sold becomes 12 + 0 -
            // 12 = 0.
            Assert.Equal((12, 0, 12), (after.Oldnum, after.Addnum, after.Nownum));
            Assert.Equal(0, goods.salenumall().Single().Salesnum);
        }
    }
}
