/*
 * Builds sales figures from the product table and stores them as orders through DAL.sales. For
 * each product, every method that reads products computes the sold count as Oldnum + Addnum -
 * Nownum, the subtotal Xiaoji from the retail price and the profit Lirun from the buy price.
 * inordersexe writes one order row with the totals. insorderdetils writes one detail row per
 * product under whatever id selectidmax returns at that moment, so its call order relative to
 * inordersexe decides which order the rows join.
 */
using DAL;
using Model;
using System;
using System.Collections.Generic;
using System.Data;

namespace BLL
{
    public class sales
    {
        private DAL.sales dalsales = new DAL.sales();
        private DAL.bartable dalbartable = new DAL.bartable();

        private List<Model.bartable> brt = new List<Model.bartable>();

        /// <summary>
        /// 销售统计报表展示
        /// </summary>
        public List<Model.sales> salenumallzong(int orderid)
        {
            List<Model.sales> lis = new List<Model.sales>();
            brt = dalbartable.Pros_GoodsGetlistAll();
            foreach (var item in brt)
            {
                Model.sales s = new Model.sales();
                s.Orderid = orderid;
                s.Pname = item.Pname;
                s.Category = item.Category;
                s.Oldnum = item.Oldnum;
                s.Addnum = item.Addnum;
                s.Nownum = item.Nownum;
                s.Salesnum = item.Oldnum + item.Addnum - item.Nownum;
                s.Xiaoji = s.Salesnum * item.Pretailprice;
                // Profit is the subtotal minus cost at Pbuyprice, e.g. 3 sold at retail 4.5 and
                // buy price 3 gives Xiaoji 13.5 and Lirun 13.5 - 9 = 4.5.
                s.Lirun = s.Xiaoji - (s.Salesnum * item.Pbuyprice);
                lis.Add(s);
            }
            return lis;
        }

        /// <summary>
        /// 添加到订单表中
        /// </summary>
        public bool insorders(string d,float f,float l,string r)
        {
            try
            {
                if (dalsales.Proi_orders(d,f,l,r) > 0)
                {
                    return true;
                }
                return false;
            }
            catch
            {
                throw;
            }
        }

        public void inordersexe(string r)
        {
            // Timestamp text is taken from local time in a 24-hour yyyy-MM-dd HH:mm:ss format.
            string date = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            brt = dalbartable.Pros_GoodsGetlistAll();
            float sxiaosum = 0;
            float slirun = 0;
            foreach (var item in brt)
            {
                Model.sales s = new Model.sales();
                s.Oldnum = item.Oldnum;
                s.Addnum = item.Addnum;
                s.Nownum = item.Nownum;
                s.Salesnum = item.Oldnum + item.Addnum - item.Nownum;
                s.Xiaoji = s.Salesnum * item.Pretailprice;
                s.Lirun = s.Xiaoji - (s.Salesnum * item.Pbuyprice);
                // Totals run across every product; with no products both stay 0, and an order with
                // zero totals is still inserted.
                sxiaosum += s.Xiaoji;
                slirun += s.Lirun;
            }
            insorders(date,sxiaosum,slirun,r);
        }

        public void insorderdetils(string u)
        {
            // Read once before the loop, so all detail rows share one Orderid, and likewise one
            // Saledate.
            int id = dalsales.selectidmax();
            string date = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            brt = dalbartable.Pros_GoodsGetlistAll();
            foreach (var item in brt)
            {
                Model.sales s = new Model.sales();
                s.Orderid =id;
                s.Pname = item.Pname;
                s.Category = item.Category;
                s.Oldnum = item.Oldnum;
                s.Addnum = item.Addnum;
                s.Nownum = item.Nownum;
                s.Salesnum = item.Oldnum + item.Addnum - item.Nownum;
                s.Xiaoji = s.Salesnum * item.Pretailprice;
                s.Lirun = s.Xiaoji - (s.Salesnum * item.Pbuyprice);
                s.Saledate = date;
                s.Userdangban = u;
                dalsales.Proi_orderdetils(s);
            }
        }


        public DataTable sqdttable(string x,string y)
        {
            return dalsales.selecttable(x, y);
        }

        /// <summary>
        /// Id overload of the same query, forwarded to selecttable(int).
        /// </summary>
        public DataTable sqdttable(int id)
        {
            return dalsales.selecttable(id);
        }

        public DataTable sqdttableorderall(string x,string y)
        {
            return dalsales.selectordall(x,y);
        }

        /// <summary>
        /// Adds a third filter string, passed unchanged to selectordall.
        /// </summary>
        public DataTable sqdttableorderall(string x, string y,string user5)
        {
            return dalsales.selectordall(x, y,user5);
        }

    }
}
