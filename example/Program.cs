// 示例：通过 BLL 走完一个班次，数据库见 README
using Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

// One timestamp is shared by the purchase order, the restock records and the shift summary, so all
// of them land on today's date.
string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
BLL.bartable goods = new BLL.bartable();

// 添加两个商品，名称已有的跳过
foreach (string name in new[] { "cola", "tea" })
{
    // cleckpname is true when a product already has this name, so the existing product is kept.
    if (goods.cleckpname(name))
    {
        Console.WriteLine($"product {name}: name taken, skipped");
        continue;
    }
    goods.proiproduct(new Model.bartable { Pname = name, Category = "drink", Ptype = name + "-01", Pbuyprice = 2, Pretailprice = 3 });
    Console.WriteLine($"product {name}: added");
}
// Filtering by name keeps only these two products even if drink holds others; products[0] and [1]
// are used below, so both must exist.
List<Model.bartable> products = goods.selectgoods("drink").Where(p => p.Pname == "cola" || p.Pname == "tea").ToList();

// 采购入库
BLL.cgzong cg = new BLL.cgzong();
// Each line buys 24 units at the product's buy price, for example 24 × 2 = 48 for a product added
// above.
List<cglist> lines = products.Select(p => new cglist { Pid = p.Pid, Pname = p.Pname, Pcategory = p.Category, Somnum = 24, Pbuyprice = p.Pbuyprice, Pjine = 24 * p.Pbuyprice }).ToList();
// The header goes in before the lines, so Proicglist can stamp them with its id, which
// lines[0].Cgid later prints.
cg.inscgzong(now, lines.Sum(l => l.Pjine), "boss", "");
cg.Proicglist(lines);
goods.Procgkucun(lines);
Console.WriteLine($"purchase order {lines[0].Cgid}: 24 of each into stock");

// 从库存补到吧台
BLL.baraddjilu add = new BLL.baraddjilu();
// Aid carries the product id that the restock is applied to; each product moves 10 units from
// stock to the bar.
add.insertadvoid(products.Select(p => new Model.baraddjilu { Aid = p.Pid, Addtime = now, Pname = p.Pname, Category = p.Category, Pnum = 10 }).ToList());
foreach (Model.bartable z in add.selectaddzong())
{
    Console.WriteLine($"restocked {z.Pname}: {z.Addnum}, stock left {goods.Prosptype(z.Pname + "-01").Kucunsom}");
}

// 卖出
foreach (int sold in new[] { products[0].Pid, products[0].Pid, products[0].Pid, products[1].Pid })
{
    // Each call sells one unit: three of the first product and one of the second.
    goods.upxiaoshou(sold);
}

// 本班销售报表
foreach (Model.sales s in goods.salenumall())
{
    Console.WriteLine($"statement {s.Pname}: old {s.Oldnum} + added {s.Addnum} - now {s.Nownum} = sold {s.Salesnum}, {s.Xiaoji:0.00}");
}
float total = goods.xiaoshouhejijine();
Console.WriteLine($"revenue: {total:0.00}");

// 交班
BLL.sales sales = new BLL.sales();
// The order and its details are written before Prouoldnum, because rolling over sets sold counts
// back to 0.
sales.inordersexe("amy");
sales.insorderdetils("amy");
goods.Prouoldnum();
add.upaddjilu();
new BLL.huizongbiao().Proihuizong(new huizongbiao { Jiaobandate = now, Shipin = total, Hejiyingshou = total, Shishou = total });
new BLL.dangbanzhichu().Prouzcclear();

// Lists orders from midnight today to midnight tomorrow.
foreach (DataRow o in sales.sqdttableorderall(DateTime.Now.ToString("yyyy-MM-dd"), DateTime.Now.AddDays(1).ToString("yyyy-MM-dd")).Rows)
{
    Console.WriteLine($"order {o["orderid"]} at {o["saledate"]} by {o["userdangban"]}: revenue {o["xiaoji"]}, profit {o["lirun"]}");
}
