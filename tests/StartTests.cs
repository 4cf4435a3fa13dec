/*
 * Checks that TestMain.Start leaves both databases, their main tables and a logged-in ADMIN user
 * with level 0 and the DELETEOPTION permission. It also checks that running Start again adds no
 * user.
 */
using System;
using Xunit;

namespace LegalDesk.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartLeavesDatabasesTablesAndLoggedInAdministrator()
        {
            TestMain loMain = TestMain.Start();
            EvviDor.CGeneral loGeneral = loMain.getoGeneral();
            Assert.True(loGeneral.checkDatabase("kp_a"));
            Assert.True(loGeneral.checkDatabase("personal"));
            foreach (string lsTable in new[] { "AuthorityInfo", "TextAuthorityData", "TexasWrit", "AppUser" })
            {
                // The table name is passed as the failure message, so a failing check names the
                // missing table.
                Assert.True(loGeneral.SQLUsed(lsTable, "kp_a"), lsTable);
            }
            Assert.True(loGeneral.SQLUsed("PersonalSynopsis", "personal"));
            Assert.Equal("ADMIN", loMain.Users.getUserName());
            Assert.Equal(0, loMain.Users.getUserLevel());
            Assert.True(loMain.Users.getUserPermission("DELETEOPTION"));
            // A second start finds the administrator and adds no other.
            int liUsers = loMain.Users.getUserCount();
            // Start runs again here, and the user count afterwards must equal the count taken
            // before.
            TestMain.Start();
            Assert.Equal(liUsers, loMain.Users.getUserCount());
        }
    }
}
