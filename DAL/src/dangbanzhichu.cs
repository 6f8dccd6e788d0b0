/*
 * Reads and writes the per-shift expense rows keyed by zid. updatezhichu resets every row's amount
 * and note at once, while updatezhichu2 overwrites a single row.
 */
using System.Linq;
using static DAL.DBHelper;

namespace DAL
{
    /// <summary>
    /// 本班的四项支出：表 dangbanzhichu，zid 1 到 4
    /// </summary>
    public class dangbanzhichu
    {
        public Model.dangbanzhichu Pros_dz(int zid)
        {
            return Rows<Model.dangbanzhichu>("select * from dangbanzhichu where zid = @zid", Param("zid", zid)).FirstOrDefault();
        }

        public int updatezhichu()
        {
            return Execute("update dangbanzhichu set zhichujine = 0, zhichubak = ''");
        }

        /// <summary>
        /// 金额按整数列存，小数部分舍去
        /// </summary>
        public int updatezhichu2(int i, float je, string s)
        {
            // The (int) cast truncates toward zero, so 12.5 is stored as 12.
            return Execute("update dangbanzhichu set zhichujine = @je, zhichubak = @s where zid = @i", Param("je", (int)je), Param("s", s), Param("i", i));
        }
    }
}
