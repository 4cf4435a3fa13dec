using System;
using System.Data;
using System.Data.SqlClient;

namespace IxleLia
{
    /// <summary>
    /// Overrides the table functions of EvviDor.CUsers, which answer false there, so that the
    /// users and options live in SQL Server tables: AppUser in the SQL database and Options in
    /// the personal database.
    /// </summary>
    public class CUsers : EvviDor.CUsers
    {
        /// <summary>
        /// >>>NOTE<<<
        /// the base clears the table name and answers false; this checks the AppUser table
        /// </summary>
        public override bool openAppUser(string tsProgram = "", string tsDB = "")
        {
            m_lsUserTable = m_loGeneral.getSQLDBName().Trim() + m_loGeneral.getDBO() + ".AppUser";
            m_gsRegistryDB = m_lsUserTable;
            string lsFields = "(nUser INT NOT NULL IDENTITY(1, 1) PRIMARY KEY, cUserName VARCHAR(50) NOT NULL DEFAULT ' ', " +
                "nUserLevel INT NOT NULL DEFAULT 0, cUserPass VARCHAR(100) NOT NULL DEFAULT ' ', " +
                "cLocalUserName VARCHAR(50) NOT NULL DEFAULT ' ', cUserSQLDB VARCHAR(50) NOT NULL DEFAULT ' ', " +
                "mUserOpts TEXT NULL, mUserFave TEXT NULL, mUserNotes TEXT NULL, " +
                "cPermissions VARCHAR(100) NOT NULL DEFAULT ' ', dUserAdded DATE NULL, dUserModified DATE NULL)";
            m_loGeneral.setIndexString("CREATE UNIQUE INDEX cUserName ON " + m_lsUserTable + "(cUserName)");
            return m_loGeneral.checkSQLTable("AppUser", lsFields, m_loGeneral.getSQLDBName().Trim(), true);
        }

        /// <summary>
        /// >>>NOTE<<<
        /// the base answers false; this checks the Options table of the personal database
        /// </summary>
        public override bool openOptions(string tsProgram)
        {
            m_lsOptionsTable = m_loGeneral.getPersonalDBName().Trim() + m_loGeneral.getDBO() + ".Options";
            string lsFields = "(cOptName VARCHAR(50) NOT NULL, cOptType VARCHAR(10) NOT NULL DEFAULT ' ', cOptValue TEXT NULL)";
            m_loGeneral.setIndexString("CREATE UNIQUE INDEX cOptName ON " + m_lsOptionsTable + "(cOptName)");
            bool lbReturn = m_loGeneral.checkSQLTable("Options", lsFields, m_loGeneral.getPersonalDBName().Trim(), true);
            if (lbReturn)
            {
                m_lsOptionOpened = tsProgram;
            }
            return lbReturn;
        }

        /// <summary>
        /// >>>NOTE<<<
        /// the base answers false; this loads the user with that id, as seekUserName does
        /// </summary>
        public override bool seekUser(int tiUserId, string tsDB = "")
        {
            bool lbFound = false;
            if (openAppUser("seekUser") && m_loGeneral.prepConnection(""))
            {
                string lsQuery = "SELECT * FROM " + m_lsUserTable + " WHERE nUser=@lnUser";
                m_loGeneral.m_gCmd = new SqlCommand(lsQuery, m_loGeneral.m_gConn);
                m_loGeneral.m_gCmd.Parameters.Add("@lnUser", SqlDbType.Int).Value = tiUserId;
                DataTable ltUser = m_loGeneral.quickExec(lsQuery);
                if (ltUser.Rows.Count > 0)
                {
                    DataRow ldrUser = ltUser.Rows[0];
                    m_giUserID = Convert.ToInt32(ldrUser["nUser"]);
                    m_gsUserName = ldrUser["cUserName"].ToString().Trim();
                    m_giUserLevel = Convert.ToInt16(ldrUser["nUserLevel"]);
                    m_gsLocalUserName = ldrUser["cLocalUserName"].ToString();
                    m_gsLocalUserPW = m_loCrypto.decode(ldrUser["cUserPass"].ToString());
                    m_gsUserSQLDB = ldrUser["cUserSQLDB"].ToString();
                    if (ldrUser["dUserAdded"] != DBNull.Value)
                    {
                        m_gdUserAdded = Convert.ToDateTime(ldrUser["dUserAdded"]);
                    }
                    if (ldrUser["dUserModified"] != DBNull.Value)
                    {
                        m_gdUserModified = Convert.ToDateTime(ldrUser["dUserModified"]);
                    }
                    m_gsPermissions = m_loCrypto.decode(ldrUser["cPermissions"].ToString());
                    setPermissions(m_gsPermissions);
                    lbFound = true;
                }
            }
            return lbFound;
        }

        /// <summary>
        /// >>>NOTE<<<
        /// the base answers false; this fills m_dtUsers and m_gaUsers with the users of the
        /// level, all of them where it is -1
        /// </summary>
        public override bool getAllUsers(int tiLevel = -1, string tsDB = "")
        {
            m_dtUsers = getAllUsersManager(tiLevel, tsDB).Tables[0];
            m_gaUsers = new String[m_dtUsers.Rows.Count];
            for (int i = 0; i < m_gaUsers.Length; i++)
            {
                m_gaUsers[i] = m_dtUsers.Rows[i]["cUserName"].ToString().Trim();
            }
            return m_gaUsers.Length > 0;
        }

        /// <summary>
        /// >>>NOTE<<<
        /// the base returns an empty set; this returns the users of the level, all where it is -1
        /// </summary>
        public override DataSet getAllUsersManager(int tiLevel = -1, string tsDB = "")
        {
            DataSet ldsUsers = new DataSet();
            ldsUsers.Tables.Add();
            if (openAppUser("getAllUsersManager") && m_loGeneral.prepConnection(""))
            {
                string lsQuery = "SELECT * FROM " + m_lsUserTable + (tiLevel == -1 ? "" : " WHERE nUserLevel=@lnLevel") + " ORDER BY cUserName";
                m_loGeneral.m_gCmd = new SqlCommand(lsQuery, m_loGeneral.m_gConn);
                m_loGeneral.m_gCmd.Parameters.Add("@lnLevel", SqlDbType.Int).Value = tiLevel;
                ldsUsers = m_loGeneral.ExecSQL(lsQuery, new DataSet(), 0) ?? ldsUsers;
            }
            return ldsUsers;
        }
    }
}
