/*
 * Purchase-order logic over DAL.cgzong. inscgzong saves a header and reports whether the data
 * layer counted more than zero rows. Proicglist saves the line items, and the two DataTable
 * methods pass queries through.
 */
using DAL;
using Model;
using System.Collections.Generic;
using System.Data;

namespace BLL
{
    public class cgzong
    {
        private DAL.cgzong dalcg = new DAL.cgzong();

        public bool inscgzong(string d,float f,string r,string b)
        {
            try
            {
                if (dalcg.Proi_cgzongadd(d,f,r,b)>0)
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

        public void Proicglist(List<cglist> l)
        {
            // The id is read once, so every item in the list gets the same Cgid.
            int i = dalcg.selectidmax();
            foreach (var item in l)
            {
                item.Cgid = i;
                dalcg.Proi_cgone(item);
            }
        }

        public DataTable sqcgzong(string x,string y)
        {
            return dalcg.selcgzong(x,y);
        }

        public DataTable sqcglis(int id)
        {
            return dalcg.selcglistlist(id);
        }
    }
}
