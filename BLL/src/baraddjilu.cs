/*
 * Passes stock-in (进货) record reads and writes through to DAL.baraddjilu and DAL.bartable, and
 * lets any data-layer exception reach the caller unchanged. insertadvoid is the one method that
 * combines both classes. For each incoming record it inserts the record, then reloads, adjusts and
 * saves the matching product row, so the record list and the product counters move together.
 */
using DAL;
using Model;
using System.Collections.Generic;

namespace BLL
{
    public class baraddjilu
    {
        private DAL.baraddjilu dalbaraddjilu = new DAL.baraddjilu();
        private DAL.bartable dalbart = new DAL.bartable();
        /// <summary>
        /// 显示进货记录列表
        /// </summary>
        public List<Model.baraddjilu> selectaddjiluAll()
        {
            try
            {
                return dalbaraddjilu.Pros_addjiluGetlistAll();
            }
            catch
            {
                throw;
            }
        }

        public List<Model.baraddjilu> selectaddjiluAll(string x, string y)
        {
            try
            {
                return dalbaraddjilu.Pros_addjiluGetlistAll(x,y);
            }
            catch
            {
                throw;
            }
        }

        public List<Model.bartable> selectaddzong()
        {
            try
            {
                return dalbaraddjilu.Pros_addjiluGetzong();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 进货添加记录
        /// </summary>
        public bool insertaddjilu(Model.baraddjilu a)
        {
            try
            {

                // Reports success when the data layer returns a count greater than zero; zero or a
                // negative value gives false.
                if (dalbaraddjilu.Proi_baradd(a) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                throw;
            }
        }

        public void insertadvoid(List<Model.baraddjilu> a)
        {
            foreach (var item in a)
            {
                //把进货信息插入数据库
                dalbaraddjilu.Proi_baradd(item);
                //把进货商品向库存表加数据，库存减，总共进货的商品也加
                Model.bartable bt = dalbart.Pros_GoodsGetone(item.Aid);
                // Restocking by Pnum lowers Kucunsom and raises Addnum and Nownum by the same
                // amount, e.g. Pnum 5 on Kucunsom 30, Addnum 0, Nownum 10 gives 25, 5 and 15.
                // Oldnum + Addnum - Nownum, the sold count used in BLL.bartable and BLL.sales, is
                // left unchanged.
                bt.Kucunsom = bt.Kucunsom - item.Pnum;
                bt.Addnum = bt.Addnum + item.Pnum;
                bt.Nownum = bt.Nownum + item.Pnum;
                dalbart.Prou_bartablekucun(bt);

            }
        }

        /// <summary>
        /// 检测是哪个商品进货添加数据表修改
        /// </summary>
        public void upaddjilu()
        {
            try
            {
                dalbaraddjilu.Prou_baradd();
            }
            catch
            {
                throw;
            }
        }
    }
}
