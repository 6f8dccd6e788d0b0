/*
 * Stores purchase orders as a header row in cgzong and line rows in cglist that point to it by
 * cgid, and returns them by date range or by header id as DataTables. selectidmax returns the
 * highest header pid, or 0 on an empty table.
 */
using System;
using System.Data;
using static DAL.DBHelper;

namespace DAL
{
    /// <summary>
    /// 采购单：表 cgzong（单头）与 cglist（明细，cgid 为单头的 pid）
    /// </summary>
    public class cgzong
    {
        public int Proi_cgzongadd(string d, float f, string r, string b)
        {
            return Execute("insert into cgzong (pdatetime, pjine, pren, bak) values (@d, @f, @r, @b)", Param("d", d), Param("f", f), Param("r", r), Param("b", b));
        }

        public int selectidmax()
        {
            return Convert.ToInt32(Scalar("select coalesce(max(pid), 0) from cgzong"));
        }

        public int Proi_cgone(Model.cglist item)
        {
            // cgid must already be set on item, because nothing here fills it from the header.
            return Execute("insert into cglist (pid, cgid, pname, pcategory, guige, bignum, somnum, pbuyprice, pjine, bak)"
                + " values (@pid, @cgid, @pname, @pcategory, @guige, @bignum, @somnum, @pbuyprice, @pjine, @bak)", Params(item));
        }

        public DataTable selcgzong(string x, string y)
        {
            return Table("select * from cgzong where pdatetime between @x and @y order by pid", Param("x", x), Param("y", y));
        }

        public DataTable selcglistlist(int id)
        {
            return Table("select * from cglist where cgid = @id", Param("id", id));
        }
    }
}
