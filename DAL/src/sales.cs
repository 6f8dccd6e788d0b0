/*
 * Records closed shifts. Proi_orders writes one header with revenue, profit and the staff name,
 * and Proi_orderdetils writes one line per product from a Model.sales. The queries return
 * DataTables by date range, by order id or by staff. selectidmax returns the newest orderid, or 0
 * when orders is empty.
 */
using System;
using System.Data;
using static DAL.DBHelper;

namespace DAL
{
    /// <summary>
    /// 交班订单：表 orders（每班一行）与 orderdetils（每班每个商品一行）
    /// </summary>
    public class sales
    {
        public int Proi_orders(string d, float f, float l, string r)
        {
            // f goes into xiaoji (revenue) and l into lirun (profit).
            return Execute("insert into orders (saledate, xiaoji, lirun, userdangban) values (@d, @f, @l, @r)", Param("d", d), Param("f", f), Param("l", l), Param("r", r));
        }

        public int selectidmax()
        {
            return Convert.ToInt32(Scalar("select coalesce(max(orderid), 0) from orders"));
        }

        public int Proi_orderdetils(Model.sales s)
        {
            return Execute("insert into orderdetils (orderid, pname, category, oldnum, addnum, nownum, salesnum, xiaoji, lirun, saledate, userdangban)"
                + " values (@orderid, @pname, @category, @oldnum, @addnum, @nownum, @salesnum, @xiaoji, @lirun, @saledate, @userdangban)", Params(s));
        }

        public DataTable selecttable(string x, string y)
        {
            // Unlike the orders queries, this one has no order by, so row order is left to the
            // database.
            return Table("select * from orderdetils where saledate between @x and @y", Param("x", x), Param("y", y));
        }

        public DataTable selecttable(int id)
        {
            return Table("select * from orderdetils where orderid = @id", Param("id", id));
        }

        public DataTable selectordall(string x, string y)
        {
            return Table("select * from orders where saledate between @x and @y order by orderid", Param("x", x), Param("y", y));
        }

        public DataTable selectordall(string x, string y, string user)
        {
            // The staff filter is an exact string match on userdangban.
            return Table("select * from orders where saledate between @x and @y and userdangban = @user order by orderid", Param("x", x), Param("y", y), Param("user", user));
        }
    }
}
