/*
 * Thin pass-through to DAL.huizongbiao: it inserts a summary record and queries summary rows by
 * two strings x and y.
 */
using DAL;
using Model;
using System.Data;

namespace BLL
{
    public class huizongbiao
    {
        private DAL.huizongbiao dalh = new DAL.huizongbiao();

        public void Proihuizong(Model.huizongbiao h)
        {
            dalh.inserthuizong(h);
        }

        public DataTable selechuizongfordate(string x,string y)
        {
            return dalh.selhuizongbiao(x, y);
        }
    }
}
