/*
 * Tests the user store: log-ins, password checks, adding, updating, listing and deleting users,
 * the fifteen-character T/F permission string, and per-user options. Each test starts as the
 * administrator with password "admin", as the first log-in shows. Setters fill one loaded record
 * that addNewUser or updateUser then saves, so the order of set, save and seek calls decides which
 * user a check sees.
 */
using System;
using System.Data;
using System.Linq;
using EvviDor;
using Xunit;

namespace LegalDesk.Tests
{
    public class UserTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own main object from
        /// here.
        /// </summary>
        readonly TestMain m_oMain = TestMain.Start();

        CUsers Users
        {
            get { return m_oMain.Users; }
        }

        /// <summary>
        /// Fills each field, then saves with id -1 and a string with T at every third place, and
        /// returns the new row's id. tdAdded is nullable because a DateTime default can't be a
        /// compile-time constant, so null stands for today.
        /// </summary>
        int addClerk(string tsName, int tiLevel = 1, DateTime? tdAdded = null)
        {
            Users.setUserName(tsName);
            Users.setUserPass("clerkpw");
            Users.setUserLevel(tiLevel);
            Users.setUserAdded(tdAdded ?? DateTime.Today);
            Users.setUserModified(DateTime.Today);
            Assert.True(Users.addNewUser(-1, true, "TFFTFFTFFTFFTFF"));
            return Users.getUserId();
        }

        [Fact]
        public void LogInAndPasswords()
        {
            Assert.True(Users.seekCurrentUser("admin", "admin"));
            Assert.False(Users.seekCurrentUser("ADMIN", "wrong"));
            Assert.False(Users.seekCurrentUser("NOBODY", "admin"));
            Assert.True(Users.checkPassword("admin"));
            Assert.False(Users.checkPassword("wrong"));
            // Another user's password is not the current user's.
            addClerk(Modal.Word().ToUpper());
            // addClerk saves the clerk but logs nobody in, so this check still runs against the
            // administrator's password.
            Assert.False(Users.checkPassword("clerkpw"));
            // Given a name, the login info holds it and the administrator's password encoded by
            // Crypto; called without one, the UID comes back empty.
            Users.getRegistryLoginInfo("ADMIN");
            Assert.Equal("ADMIN", Users.getUID());
            Assert.Equal(m_oMain.Crypto.encode("admin"), Users.getPwd());
            Users.getRegistryLoginInfo();
            Assert.Equal("", Users.getUID());
        }

        [Fact]
        public void AddFindUpdateListAndDeleteUsers()
        {
            string lsName = Modal.Word().ToUpper();
            int liCount = Users.getUserCount();
            int liId = addClerk(lsName, 7);
            Assert.True(liId > 1);
            Assert.Equal(liCount + 1, Users.getUserCount());
            // Looking a user up leaves the administrator's own permissions.
            Assert.Equal(liId, Users.seekUserName(lsName));
            Assert.True(Users.getUserPermission("EDITTAXONOMY"));
            // Logging in as the clerk loads the clerk's string, in which the taxonomy edit flag is
            // F.
            Assert.True(Users.seekCurrentUser(lsName, "clerkpw"));
            Assert.Equal("TFFTFFTFFTFFTFF", Users.getPermissions());
            Assert.False(Users.getUserPermission("EDITTAXONOMY"));

            Assert.True(Users.seekUser(liId));
            Assert.Equal(lsName, Users.getUserName());
            // The level changes only in the loaded record until updateUser writes it to row liId.
            Users.setUserLevel(8);
            Assert.True(Users.updateUser(liId));
            Assert.True(Users.seekUser(liId));
            Assert.Equal(8, Users.getUserLevel());
            // An id with no row returns false.
            Assert.False(Users.seekUser(99999));
            // With a level, only users at that nUserLevel are listed, the new clerk among them;
            // without one, every user is listed, matching getUserCount.
            DataTable ldtLevel = Users.getAllUsersManager(8).Tables[0];
            Assert.Contains(lsName, ldtLevel.Rows.Cast<DataRow>().Select(r => r["cUserName"].ToString()));
            Assert.True(ldtLevel.Rows.Cast<DataRow>().All(r => (int)r["nUserLevel"] == 8));
            Assert.True(Users.getAllUsers());
            Assert.Equal(Users.getUserCount(), Users.getAllUsersManager().Tables[0].Rows.Count);

            // The user logged in keeps the password over a save.
            Assert.True(Users.seekCurrentUser(lsName, "clerkpw"));
            Assert.True(Users.updateUser(liId));
            Assert.True(Users.seekCurrentUser(lsName, "clerkpw"));
            // The id given is the row saved, not the user last added.
            string lsOther = Modal.Word().ToUpper();
            int liOther = addClerk(lsOther, 3);
            // These values go over the record that addClerk just loaded for the other user. Saving
            // to liId must still leave liOther with its own name and level 3.
            Users.setUserName(lsName);
            Users.setUserLevel(5);
            Assert.True(Users.updateUser(liId));
            Assert.True(Users.seekUser(liOther));
            Assert.Equal(lsOther, Users.getUserName());
            Assert.Equal(3, Users.getUserLevel());
            // The date added is stored as given, whatever the machine's culture.
            int liDated = 0;
            // en-GB puts the day first, so 5 January 2020 and 1 May 2020 use the same digits in
            // opposite orders; the check fails if May comes back.
            Culture.Run("en-GB", () => liDated = addClerk(Modal.Word().ToUpper(), 1, new DateTime(2020, 1, 5)));
            Assert.True(Users.seekUser(liDated));
            Assert.Equal(new DateTime(2020, 1, 5), Users.getUserAdded());

            // Deleting by name removes the row. An empty name with an unknown id deletes nothing
            // and returns false.
            Assert.True(Users.deleteUser(lsName));
            Assert.False(Users.seekUser(liId));
            Assert.False(Users.deleteUser("", 99999));
        }

        [Fact]
        public void OnlyTheAdministratorReplacesPasswords()
        {
            string lsName = Modal.Word().ToUpper();
            addClerk(lsName);
            // Level 0 with setPermissions given no string lets replaceUserPassword change the
            // password of the user chosen by setCurrentUser.
            Users.setUserLevel(0);
            Users.setPermissions();
            Users.setCurrentUser(lsName);
            Users.replaceUserPassword("newpw");
            Assert.True(Users.seekCurrentUser(lsName, "newpw"));
            // Now the clerk is logged in, and a clerk can't.
            Users.setCurrentUser(lsName);
            Users.replaceUserPassword("otherpw");
            // The first new password still works, so the second replacement was refused.
            Assert.True(Users.seekCurrentUser(lsName, "newpw"));
        }

        [Fact]
        public void PermissionsBothWays()
        {
            Users.setUserLevel(3);
            Users.setPermissions("FTFTFTFTFTFTFTF");
            Assert.Equal("FTFTFTFTFTFTFTF", Users.getPermissions());
            Assert.True(Users.getUserPermission("editTaxonomy"));
            Assert.False(Users.getUserPermission("ADDTAXONOMY"));
            Assert.False(Users.getUserPermission("EDITUSER"));
            // A short string is filled with T.
            Users.setPermissions("F");
            Assert.Equal("FTTTTTTTTTTTTTT", Users.getPermissions());
        }

        [Fact]
        public void OptionsNeedTheirPermissions()
        {
            string lsOption = Modal.Word();
            // An option with no row returns the default passed in.
            Assert.Equal("none", Users.getOption(lsOption, "none"));
            Users.updateOption(lsOption, "first", "c");
            Assert.Equal("first", Users.getOption(lsOption));
            Users.updateOption(lsOption, "second", "c");
            Assert.Equal("second", Users.getOption(lsOption));
            // The type passed as lowercase c is read back as uppercase C.
            Assert.Equal("C", Users.m_dtOptions.Rows[0]["cOptType"].ToString().Trim());
            // getUserURL reports the USERURL option, so updating the option changes it.
            Users.updateOption("USERURL", "http://home.example", "c");
            Assert.Equal("http://home.example", m_oMain.getoGeneral().getUserURL());

            // With every flag F, both updates are ignored. The existing option keeps "second" and
            // the new name gets no row.
            Users.setPermissions(new string('F', 15));
            Users.updateOption(lsOption, "third", "c");
            Users.updateOption(lsOption + "x", "new", "c");
            Assert.Equal("second", Users.getOption(lsOption));
            Assert.Equal("none", Users.getOption(lsOption + "x", "none"));
        }
    }
}
