/*
 * Maintains staff accounts in userinfoyuangong: it lists them by userid, inserts from separate
 * arguments, updates a whole row from a model and deletes by id. Each write returns the number of
 * affected rows, so 0 means no account had that id.
 */
using Model;
using System.Collections.Generic;
using static DAL.DBHelper;

namespace DAL
{
    /// <summary>
    /// 员工账号：表 userinfoyuangong
    /// </summary>
    public class userinfod
    {
        public List<userinfoyuangong> Prosall()
        {
            return Rows<userinfoyuangong>("select * from userinfoyuangong order by userid");
        }

        public int Proiuser(string loginid, string name, string pass, int role, string t, string c)
        {
            // A null c goes in as SQL NULL through Param.
            return Execute("insert into userinfoyuangong (userloginid, username, userpass, userrole, usertype, txtbak)"
                + " values (@loginid, @name, @pass, @role, @t, @c)",
                Param("loginid", loginid), Param("name", name), Param("pass", pass), Param("role", role), Param("t", t), Param("c", c));
        }

        public int Prouuser(userinfoyuangong u)
        {
            // Every listed column is overwritten from u; userid only selects the row.
            return Execute("update userinfoyuangong set userloginid = @userloginid, username = @username, userpass = @userpass,"
                + " userrole = @userrole, usertype = @usertype, txtbak = @txtbak where userid = @userid", Params(u));
        }

        public int Produser(int id)
        {
            return Execute("delete from userinfoyuangong where userid = @id", Param("id", id));
        }
    }
}
