/*
 * Reads and writes bar restock records through DBHelper. It lists all records or only those in a
 * time range, inserts one record, sums the open records per product, and marks every open record
 * closed. Pros_addjiluGetzong sees only rows with over = 0, so after Prou_baradd its result is
 * empty.
 */
using System.Collections.Generic;
using static DAL.DBHelper;

namespace DAL
{
    /// <summary>
    /// 吧台进货记录：表 baraddjilu，over = 0 为本班未结的记录
    /// </summary>
    public class baraddjilu
    {
        public List<Model.baraddjilu> Pros_addjiluGetlistAll()
        {
            return Rows<Model.baraddjilu>("select * from baraddjilu order by aid");
        }

        public List<Model.baraddjilu> Pros_addjiluGetlistAll(string x, string y)
        {
            // between includes both ends, so a record stamped exactly at y is returned.
            return Rows<Model.baraddjilu>("select * from baraddjilu where addtime between @x and @y order by aid", Param("x", x), Param("y", y));
        }

        public int Proi_baradd(Model.baraddjilu a)
        {
            return Execute("insert into baraddjilu (addtime, pname, category, pnum, over, bak)"
                + " values (@addtime, @pname, @category, @pnum, @over, @bak)", Params(a));
        }

        /// <summary>
        /// 本班进货合计：每个商品一行，Addnum 为其进货数之和
        /// </summary>
        public List<Model.bartable> Pros_addjiluGetzong()
        {
            // The alias addnum fills Model.bartable.Addnum because Rows matches columns to
            // properties ignoring case.
            return Rows<Model.bartable>("select pname, category, sum(pnum) as addnum from baraddjilu where over = 0 group by pname, category");
        }

        public int Prou_baradd()
        {
            return Execute("update baraddjilu set over = 1 where over = 0");
        }
    }
}
