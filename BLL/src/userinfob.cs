/*
 * Employee account operations delegated to userinfod: list all, delete by id, insert from separate
 * fields and update from a userinfoyuangong object. Any data-layer exception is rethrown
 * unchanged.
 */
using DAL;
using Model;
using System.Collections.Generic;

namespace BLL
{
    public class userinfob
    {
        private userinfod du = new userinfod();
        public List<userinfoyuangong> suyuangongAll()
        {
            try
            {
                return du.Prosall();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the data layer's int result as is, without turning it into a bool as other BLL
        /// classes do.
        /// </summary>
        public int Prod_user(int id)
        {
            try
            {
                return du.Produser(id);
            }
            catch
            {
                throw;
            }
        } 

        public int proi_user(string loginid, string name, string pass, int role, string t, string c)
        {
            try
            {
                return du.Proiuser(loginid,name,pass,role,t,c);
            }
            catch
            {
                throw;
            }
        }

        public int prou_user(userinfoyuangong u)
        {
            try
            {
                return du.Prouuser(u);
            }
            catch
            {
                throw;
            }
        }
    }
}
