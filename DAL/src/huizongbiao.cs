/*
 * Inserts one shift-summary row built from every property of a Model.huizongbiao, and lists the
 * summaries whose jiaobandate falls in a range, ordered by cid.
 */
using System.Data;
using static DAL.DBHelper;

namespace DAL
{
    /// <summary>
    /// 交班汇总：表 huizongbiao
    /// </summary>
    public class huizongbiao
    {
        public int inserthuizong(Model.huizongbiao h)
        {
            return Execute("insert into huizongbiao (jiaobandate, shipin, wangfei, qitashouru1, qitashouru2, zhichu1, zhichu2, zhichu3, zhichu4,"
                + " hejiyingshou, zfb, weixin, shishou, chae, zongbak, z1bak, z2bak, z3bak, z4bak, bak)"
                + " values (@jiaobandate, @shipin, @wangfei, @qitashouru1, @qitashouru2, @zhichu1, @zhichu2, @zhichu3, @zhichu4,"
                + " @hejiyingshou, @zfb, @weixin, @shishou, @chae, @zongbak, @z1bak, @z2bak, @z3bak, @z4bak, @bak)", Params(h));
        }

        public DataTable selhuizongbiao(string x, string y)
        {
            // Both bounds are inclusive; with date-only bounds such as 2026-12-01 and 2026-12-02,
            // a row at 2026-12-01 08:00:00 is found.
            return Table("select * from huizongbiao where jiaobandate between @x and @y order by cid", Param("x", x), Param("y", y));
        }
    }
}
