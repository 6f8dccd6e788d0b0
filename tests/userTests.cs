/*
 * Runs one staff account through add, list, change and delete in BLL.userinfob, checking that
 * every field survives the round trip and that a repeated delete reports no row.
 */
using Model;
using System;
using System.Linq;
using Xunit;

namespace Tests
{
    public class userTests : DbTest
    {
        [Fact]
        public void AddsListsChangesAndDeletesAccounts()
        {
            BLL.userinfob users = new BLL.userinfob();
            Assert.Equal(1, users.proi_user("amy", "Amy", "pw1", 1, "staff", "day"));
            // A null note is stored as NULL and later read back as null, because Rows leaves NULL
            // columns at the property's default.
            Assert.Equal(1, users.proi_user("bob", "Bob", "pw2", 2, "admin", null));
            userinfoyuangong amy = users.suyuangongAll().First();
            Assert.Equal(("amy", "Amy", "pw1", 1, "staff", "day"), (amy.UserloginId, amy.UserName, amy.UserPass, amy.UserRole, amy.UserType, amy.TxtBak));
            // ZhuceDate is never passed in, so the database fills it, and the test only checks
            // that it is recent.
            Assert.True(amy.ZhuceDate > DateTime.Now.AddDays(-1));
            Assert.Null(users.suyuangongAll().Last().TxtBak);

            amy.UserPass = "new";
            amy.UserRole = 3;
            Assert.Equal(1, users.prou_user(amy));
            Assert.Equal(("new", 3), (users.suyuangongAll().First().UserPass, users.suyuangongAll().First().UserRole));

            Assert.Equal(1, users.Prod_user(amy.UserId));
            Assert.Equal("bob", users.suyuangongAll().Single().UserloginId);
            // Deleting an id that is already gone returns 0.
            Assert.Equal(0, users.Prod_user(amy.UserId));
        }
    }
}
