/*
 * Product (bartable) logic over DAL.bartable: lookups, inserts, updates and deletes are passed
 * straight through, while sales figures are worked out here from three counters per product. The
 * sold count is computed as Oldnum + Addnum - Nownum, so upxiaoshou raises it by lowering Nownum,
 * and Prouoldnum writes each Nownum back through updatenow. The brt field is reloaded from the
 * full product list at the start of each method that uses it, so no result carries over between
 * calls.
 */
using DAL;
using Model;
using System;
using System.Collections.Generic;

namespace BLL
{
    public class bartable
    {
        public List<Model.bartable> selectgoods(string fenlei)//查询
        {
            try
            {
                return dalbartable.Pros_GoodsGetlist(fenlei);
            }
            catch
            {
                throw;
            }
        }

        public List<Model.bartable> selectgoods()//查询all
        {
            try
            {
                return dalbartable.Pros_GoodsGetlistAll();
            }
            catch
            {
                throw;
            }
        }

        public bool updatagkucun(Model.bartable pdkc)
        {
            try
            {
                // True only when the data layer reports a count above zero; updatagkucundnum below
                // follows the same rule through Prou_bartablekucun.
                if (dalbartable.Prou_bartable(pdkc) > 0)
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

        public bool updatagkucundnum(Model.bartable pdkc)
        {
            try
            {
                if (dalbartable.Prou_bartablekucun(pdkc) > 0)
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

        private DAL.bartable dalbartable = new DAL.bartable();
        /// <summary>
        /// Working list shared by xiaoshouhejijine, salenumall and Prouoldnum; each overwrites it
        /// with a fresh full product list before reading it.
        /// </summary>
        private List<Model.bartable> brt = new List<Model.bartable>();

        public float xiaoshouhejijine()
        {
            brt = dalbartable.Pros_GoodsGetlistAll();
            float a = 0;
            foreach (var item in brt)
            {
                // Sold count times retail price, summed over every product as float; e.g. Oldnum
                // 10, Addnum 5, Nownum 12 and Pretailprice 4.5 add 3 × 4.5 = 13.5. An empty
                // product list returns 0.
                int num = item.Oldnum + item.Addnum - item.Nownum;
                float jiasum = num * item.Pretailprice;
                a += jiasum;
            }
            return a;
        }

        /// <summary>
        /// 销售统计报表展示
        /// </summary>
        public List<Model.sales> salenumall()
        {
            List<Model.sales> lis = new List<Model.sales>();
            brt = dalbartable.Pros_GoodsGetlistAll();
            foreach (var item in brt)
            {
                Model.sales s = new Model.sales();
                s.Pname = item.Pname;
                s.Category = item.Category;
                s.Oldnum = item.Oldnum;
                s.Addnum = item.Addnum;
                s.Nownum = item.Nownum;
                // Same sold-count and subtotal formula as xiaoshouhejijine, giving one row per
                // product, with no profit column.
                s.Salesnum = item.Oldnum+item.Addnum-item.Nownum;
                s.Xiaoji = s.Salesnum * item.Pretailprice;
                lis.Add(s);
            }
            return lis;
        }

        /// <summary>
        /// 出货时修改库存信息
        /// </summary>
        public void Procgkucun(List<cglist> c)
        {
            foreach (var item in c)
            {
                Model.bartable bt = dalbartable.Pros_GoodsGetone(item.Pid);

                // Adds the item's Somnum to the current Kucunsom and writes the total by Pid, e.g.
                // 20 on hand plus 6 gives 26; each item causes its own read and write.
                int sum = bt.Kucunsom + item.Somnum;

                dalbartable.updatacgkucun(item.Pid, sum);
            }
        }

        /// <summary>
        /// 卖出后存老数据
        /// </summary>
        public void Prouoldnum()
        {
            brt = dalbartable.Pros_GoodsGetlistAll();
            foreach (var item in brt)
            {
                dalbartable.updatenow(item.Pid,item.Nownum);
            }
        }

        public int proiproduct(Model.bartable m)
        {
            try
            {
                return dalbartable.insertproduct(m);
            }
            catch
            {
                throw;
            }
        }

        public int Prouproduct(Model.bartable m)
        {
            try
            {
                return dalbartable.updateproduct(m);
            }
            catch
            {
                throw;
            }
        }

        public Model.bartable Prosidonem(int id)
        {
            try
            {
                return dalbartable.Pros_GoodsGetone(id);
            }
            catch
            {
                throw;
            }
        }

        public void upxiaoshou(int id)
        {
            Model.bartable cx = dalbartable.Pros_GoodsGetone(id);
            // Lowers Nownum by one, which raises the computed sold count for that product by one.
            dalbartable.updatenow2(id, cx.Nownum - 1);
        }

        public Model.bartable Prosptype(string bh)
        {
            try
            {
                return dalbartable.Pros_GoodsGetonebh(bh);
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// 检查数据库中商品名称与页面添加的商品名称是否重复
        /// </summary>
        public bool cleckpname(string name)
        {
            List<Model.bartable> lis = dalbartable.Pros_GoodsGetlistAll();
            foreach (Model.bartable item in lis)
            {
                // Exact, case-sensitive match on Pname; the first hit returns true, and an empty
                // product list returns false.
                if (item.Pname.Equals(name))
                {
                    return true;
                }
            }
            return false;
        }

        public int Prod_prod(int id)
        {
            try
            {
                return dalbartable.delprod(id);
            }
            catch
            {
                throw;
            }
        }
    }
}
