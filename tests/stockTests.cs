/*
 * Checks the two ways stock moves. A bar restock takes units from stock, adds them to the shift's
 * added and current counts and records the move. A purchase order adds its line quantities to
 * stock and ties each line to its header.
 */
using Model;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Xunit;

namespace Tests
{
    public class stockTests : DbTest
    {
        [Fact]
        public void RestockMovesStockToTheBarAndRecordsIt()
        {
            Model.bartable cola = AddProduct("cola", stock: 20, add: 1, now: 2);
            Model.bartable tea = AddProduct("tea", stock: 8);
            BLL.baraddjilu add = new BLL.baraddjilu();
            add.insertadvoid(new List<Model.baraddjilu>
            {
                new Model.baraddjilu { Aid = cola.Pid, Pname = "cola", Category = "drink", Pnum = 5, Addtime = "2026-12-01 09:00:00" },
                new Model.baraddjilu { Aid = tea.Pid, Pname = "tea", Category = "drink", Pnum = 3, Addtime = "2026-12-01 10:00:00" },
            });

            Model.bartable after = goods.Prosidonem(cola.Pid);
            // cola: stock 20 - 5 = 15, added 1 + 5 = 6, current 2 + 5 = 7.
            Assert.Equal((15, 6, 7), (after.Kucunsom, after.Addnum, after.Nownum));
            // tea: stock 8 - 3 = 5.
            Assert.Equal(5, goods.Prosidonem(tea.Pid).Kucunsom);
            Assert.Equal(new[] { "cola", "tea" }, add.selectaddjiluAll().Select(a => a.Pname));
            // Both bounds are inclusive: 09:30 to 10:00 excludes cola at 09:00 but keeps tea at
            // exactly 10:00.
            Assert.Equal("tea", add.selectaddjiluAll("2026-12-01 09:30:00", "2026-12-01 10:00:00").Single().Pname);
            Assert.Empty(add.selectaddjiluAll("2026-12-02", "2026-12-03"));

            // A second cola restock with no Addtime still counts in the open total.
            add.insertadvoid(new List<Model.baraddjilu> { new Model.baraddjilu { Aid = cola.Pid, Pname = "cola", Category = "drink", Pnum = 2 } });
            // The open totals sum the records per product, cola 5 + 2 = 7 and tea 3, sorted here
            // because the grouping sets no order.
            Assert.Equal(new[] { ("cola", 7), ("tea", 3) }, add.selectaddzong().Select(z => (z.Pname, z.Addnum)).OrderBy(z => z));
            add.upaddjilu();
            // Closing marks every open record done, so the open total is empty.
            Assert.Empty(add.selectaddzong());
        }

        [Fact]
        public void PurchaseOrderAddsToStock()
        {
            Model.bartable cola = AddProduct("cola", stock: 20);
            Model.bartable tea = AddProduct("tea", stock: 0);
            BLL.cgzong cg = new BLL.cgzong();
            // The header amount 168 is the sum of the line amounts, 120 + 48.
            Assert.True(cg.inscgzong("2026-12-01 08:00:00", 168, "li", ""));
            List<cglist> lines = new List<cglist>
            {
                new cglist { Pid = cola.Pid, Pname = "cola", Somnum = 24, Pjine = 120 },
                new cglist { Pid = tea.Pid, Pname = "tea", Somnum = 12, Pjine = 48 },
            };
            cg.Proicglist(lines);
            goods.Procgkucun(lines);

            DataTable order = cg.sqcgzong("2026-12-01", "2026-12-02");
            int id = (int)order.Rows.Cast<DataRow>().Single()["pid"];
            // Proicglist stamps every line with the new header's pid.
            Assert.All(lines, l => Assert.Equal(id, l.Cgid));
            // Stock grows by the line quantities: 20 + 24 = 44 and 0 + 12 = 12.
            Assert.Equal((44, 12), (goods.Prosidonem(cola.Pid).Kucunsom, goods.Prosidonem(tea.Pid).Kucunsom));
            Assert.Equal(2, cg.sqcglis(id).Rows.Count);
            Assert.Equal(0, cg.sqcgzong("2026-12-02", "2026-12-03").Rows.Count);
        }
    }
}
