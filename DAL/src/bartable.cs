/*
 * Reads and writes the product table, each call one statement through DBHelper. Lookups by id or
 * by ptype return the first matching row, or null when none match, and list queries order by pid.
 * Each narrow update sets only the columns it names, so stocktake, restock and purchase writes
 * leave the other counts as they were. updatenow rolls a shift over by writing the given count
 * into oldnum and zeroing addnum.
 */
using System.Collections.Generic;
using System.Linq;
using static DAL.DBHelper;

namespace DAL
{
    /// <summary>
    /// 商品及其库存：表 bartable
    /// </summary>
    public class bartable
    {
        public List<Model.bartable> Pros_GoodsGetlistAll()
        {
            return Rows<Model.bartable>("select * from bartable order by pid");
        }

        public List<Model.bartable> Pros_GoodsGetlist(string fenlei)
        {
            return Rows<Model.bartable>("select * from bartable where category = @fenlei order by pid", Param("fenlei", fenlei));
        }

        public Model.bartable Pros_GoodsGetone(int id)
        {
            // FirstOrDefault gives null when no row has this pid, which callers read as a missing
            // product.
            return Rows<Model.bartable>("select * from bartable where pid = @id", Param("id", id)).FirstOrDefault();
        }

        public Model.bartable Pros_GoodsGetonebh(string bh)
        {
            // ptype is not constrained unique here, so if several rows match, the one with the
            // lowest pid is returned.
            return Rows<Model.bartable>("select * from bartable where ptype = @bh order by pid", Param("bh", bh)).FirstOrDefault();
        }

        public int insertproduct(Model.bartable m)
        {
            return Execute("insert into bartable (category, snumber, pname, ptype, pbuyprice, pretailprice, over, categorynum,"
                + " kucunbig, kucunsom, red, oldnum, addnum, nownum, prompt, barred, bak)"
                + " values (@category, @snumber, @pname, @ptype, @pbuyprice, @pretailprice, @over, @categorynum,"
                + " @kucunbig, @kucunsom, @red, @oldnum, @addnum, @nownum, @prompt, @barred, @bak)", Params(m));
        }

        public int updateproduct(Model.bartable m)
        {
            // Params(m) supplies every column from m, so a property left at its default overwrites
            // the stored value; pid only picks the row.
            return Execute("update bartable set category = @category, snumber = @snumber, pname = @pname, ptype = @ptype,"
                + " pbuyprice = @pbuyprice, pretailprice = @pretailprice, over = @over, categorynum = @categorynum,"
                + " kucunbig = @kucunbig, kucunsom = @kucunsom, red = @red, oldnum = @oldnum, addnum = @addnum,"
                + " nownum = @nownum, prompt = @prompt, barred = @barred, bak = @bak where pid = @pid", Params(m));
        }

        public int delprod(int id)
        {
            // Returns 0 when no row had this pid, for example on a second delete of the same id.
            return Execute("delete from bartable where pid = @id", Param("id", id));
        }

        /// <summary>
        /// 盘点：写大、小库存
        /// </summary>
        public int Prou_bartable(Model.bartable m)
        {
            return Execute("update bartable set kucunbig = @kucunbig, kucunsom = @kucunsom where pid = @pid", Params(m));
        }

        /// <summary>
        /// 吧台进货：写库存、本班进货数和现有数
        /// </summary>
        public int Prou_bartablekucun(Model.bartable m)
        {
            return Execute("update bartable set kucunsom = @kucunsom, addnum = @addnum, nownum = @nownum where pid = @pid", Params(m));
        }

        /// <summary>
        /// kucunsom is replaced by sum, not added to, so the caller must already have added the old
        /// stock into sum.
        /// </summary>
        public int updatacgkucun(int pid, int sum)
        {
            return Execute("update bartable set kucunsom = @sum where pid = @pid", Param("sum", sum), Param("pid", pid));
        }

        public int updatenow2(int id, int n)
        {
            return Execute("update bartable set nownum = @n where pid = @id", Param("n", n), Param("id", id));
        }

        /// <summary>
        /// 交班：现有数成为下一班的原有数，进货数归零
        /// </summary>
        public int updatenow(int pid, int now)
        {
            // now is written as given; nownum itself is not read or changed by this statement.
            return Execute("update bartable set oldnum = @now, addnum = 0 where pid = @pid", Param("now", now), Param("pid", pid));
        }
    }
}
