/*
 * Forwards shift expense (支出) calls to DAL.dangbanzhichu: a lookup by id that rethrows any
 * exception unchanged, a clear with no arguments, and a write taking an int, a float and a string.
 */
using DAL;
using Model;

namespace BLL
{
    public class dangbanzhichu
    {
        #region 调用存储过程
        //调用存储过程的方法
        private DAL.dangbanzhichu daldz = new DAL.dangbanzhichu();
        public Model.dangbanzhichu selectdz(int zidbl)//查询
        {
            try
            {
                return daldz.Pros_dz(zidbl);
            }
            catch
            {
                throw;
            }
        }
        public void Prouzcclear()
        {
            daldz.updatezhichu();
        }
        public void Prouzcwrite(int i,float je,string s)
        {
            daldz.updatezhichu2(i, je,s);
        }
        #endregion

    }
}
