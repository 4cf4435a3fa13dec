using System;
using System.Data;
using System.Data.SqlClient;

namespace IxleLia
{
    /// <summary>
    /// Overrides the storage functions of EvviDor.CGeneral, which are empty there, so that they
    /// run on the SQL Server in the settings through m_gConn and m_gCmd. Every SQL error is kept
    /// in m_goSQLError for getSQLError.
    /// </summary>
    public class CGeneral : EvviDor.CGeneral
    {
        /// <summary>
        /// >>>NOTE<<<
        /// the base returns false; this opens m_gConn on the given database, or the SQL database
        /// </summary>
        public override bool prepConnection(String tsDatabase = "")
        {
            if (tsDatabase.Trim() == "")
            {
                tsDatabase = getSQLDBName().Trim();
            }
            try
            {
                if (m_gConn != null && m_gConn.State == ConnectionState.Open && m_gConn.Database == tsDatabase)
                {
                    return true;
                }
                if (m_gConn != null)
                {
                    m_gConn.Close();
                }
                m_gConn = new SqlConnection(getConnectionString(getServerAddress(), tsDatabase));
                m_gConn.Open();
            }
            catch (SqlException ex)
            {
                m_goSQLError = ex;
            }
            return m_gConn.State == ConnectionState.Open;
        }

        protected virtual String getConnectionString(String tsServer, String tsDatabase)
        {
            SqlConnectionStringBuilder loBuilder = new SqlConnectionStringBuilder();
            loBuilder.DataSource = tsServer;
            loBuilder.InitialCatalog = tsDatabase;
            loBuilder.UserID = getServerUID();
            loBuilder.Password = getServerPWD();
            loBuilder.ConnectTimeout = getConnectTimeout() > 0 ? getConnectTimeout() : 15;
            loBuilder.Encrypt = false;
            return loBuilder.ConnectionString;
        }

        public override bool openSQLConnection(String tsProgram, String tsDB = "")
        {
            bool lbReturn = prepConnection(tsDB);
            if (lbReturn)
            {
                m_openSQLProgram = tsProgram;
            }
            return lbReturn;
        }

        /// <summary>
        /// >>>NOTE<<<
        /// the base closes its ODBC handle; this closes m_gConn
        /// </summary>
        public override void closeSQLConnection(String tsProgram)
        {
            if (tsProgram == m_openSQLProgram && m_gConn != null)
            {
                m_gConn.Close();
            }
        }

        /// <summary>
        /// The command for tsSQL: m_gCmd where a caller filled it with this SQL and its
        /// parameters, else a new one on m_gConn.
        /// </summary>
        protected virtual SqlCommand getCommand(String tsSQL, bool tbUseCmd = false)
        {
            if (m_gCmd != null && (tbUseCmd || m_gCmd.CommandText == tsSQL))
            {
                m_gCmd.Connection = m_gConn;
                return m_gCmd;
            }
            return new SqlCommand(tsSQL, m_gConn);
        }

        /// <summary>
        /// >>>NOTE<<<
        /// the base returns an empty table; this one runs the query, and stays empty on an error
        /// </summary>
        public override DataTable quickExec(String tsSQL)
        {
            DataTable ldtReturn = new DataTable();
            try
            {
                if (prepConnection(getCurrentDB()))
                {
                    new SqlDataAdapter(getCommand(tsSQL)).Fill(ldtReturn);
                }
            }
            catch (SqlException ex)
            {
                m_goSQLError = ex;
            }
            catch (InvalidOperationException)
            {
                // An empty statement (resetLevels asks one first) has nothing to run.
            }
            return ldtReturn;
        }

        /// <summary>
        /// >>>NOTE<<<
        /// the base returns the data set untouched; this one fills it (at most tiLimit rows when
        /// tiLimit is above 0), or returns null on an error
        /// </summary>
        public override DataSet ExecSQL(String tsSQL, DataSet tsDS, int tiLimit = 0)
        {
            try
            {
                if (!prepConnection(getCurrentDB()))
                {
                    return null;
                }
                // The set holds this query's result only, also where a caller passes it again.
                tsDS = tsDS ?? new DataSet();
                tsDS.Reset();
                SqlDataAdapter loAdapter = new SqlDataAdapter(getCommand(tsSQL));
                if (tiLimit > 0)
                {
                    loAdapter.Fill(tsDS, 0, tiLimit, "Table");
                }
                else
                {
                    loAdapter.Fill(tsDS);
                }
            }
            catch (SqlException ex)
            {
                m_goSQLError = ex;
                tsDS = null;
            }
            return tsDS;
        }

        /// <summary>
        /// >>>NOTE<<<
        /// the base returns 0; this one runs the statement (m_gCmd with tbUseCmd) and returns the
        /// new key with tbGetInsertId where a row was inserted, the rows affected otherwise, and -1
        /// on an error
        /// </summary>
        public override int ExecNonSelectQuery(String tsSQL, bool tbUseCmd = false, bool tbGetInsertId = true, String tsDatabase = "", bool tbKeepOpen = false)
        {
            int liReturn = -1;
            try
            {
                if (!prepConnection(tsDatabase == "" ? getCurrentDB() : tsDatabase))
                {
                    return -1;
                }
                SqlCommand loCmd = getCommand(tsSQL, tbUseCmd);
                if (tbGetInsertId)
                {
                    string lsSQL = loCmd.CommandText;
                    loCmd.CommandText = lsSQL + ";SELECT @@ROWCOUNT AS nRows, SCOPE_IDENTITY() AS nId";
                    DataTable ldtResult = new DataTable();
                    try
                    {
                        new SqlDataAdapter(loCmd).Fill(ldtResult);
                    }
                    finally
                    {
                        loCmd.CommandText = lsSQL;
                    }
                    DataRow ldrResult = ldtResult.Rows[ldtResult.Rows.Count - 1];
                    liReturn = ldrResult["nId"] == DBNull.Value ? Convert.ToInt32(ldrResult["nRows"]) : Convert.ToInt32(ldrResult["nId"]);
                }
                else
                {
                    liReturn = loCmd.ExecuteNonQuery();
                }
            }
            catch (SqlException ex)
            {
                m_goSQLError = ex;
                liReturn = -1;
            }
            return liReturn;
        }

        /// <summary>
        /// >>>NOTE<<<
        /// the base leaves m_gaDatabases alone; this one fills it from the server
        /// </summary>
        public override bool getDatabases(bool tbMySQL = true)
        {
            DataTable ldtDatabases = quickExec("SELECT name FROM sys.databases");
            m_gaDatabases = new String[ldtDatabases.Rows.Count];
            for (int i = 0; i < m_gaDatabases.Length; i++)
            {
                m_gaDatabases[i] = ldtDatabases.Rows[i]["name"].ToString().Trim();
            }
            return m_gaDatabases.Length > 0;
        }

        /// <summary>
        /// >>>NOTE<<<
        /// the base returns 0; this fills m_gaTables with the database's tables, which SQLUsed reads
        /// </summary>
        public override int getSQLTables(String tsDatabase, bool tbMYSQL = true)
        {
            DataTable ldtTables = quickExec("SELECT TABLE_NAME FROM " + tsDatabase.Trim() + ".INFORMATION_SCHEMA.TABLES");
            m_gaTables = new String[ldtTables.Rows.Count];
            for (int i = 0; i < m_gaTables.Length; i++)
            {
                m_gaTables[i] = ldtTables.Rows[i]["TABLE_NAME"].ToString();
            }
            return m_gaTables.Length;
        }

        /// <summary>
        /// >>>NOTE<<<
        /// the base returns false; this asks the server, and creates the database with tbCreate
        /// </summary>
        public override bool checkDatabase(String tsDBName, bool tbCreate = false, bool tbMySQL = true)
        {
            tsDBName = tsDBName.Trim();
            bool lbReturn = false;
            if (prepConnection("master"))
            {
                m_gCmd = new SqlCommand("SELECT name FROM sys.databases WHERE name=@lsName", m_gConn);
                m_gCmd.Parameters.Add("@lsName", SqlDbType.VarChar).Value = tsDBName;
                lbReturn = quickExec(m_gCmd.CommandText).Rows.Count > 0;
                // A database name can't be a parameter; only letters, digits and _ are taken.
                if (!lbReturn && tbCreate && System.Text.RegularExpressions.Regex.IsMatch(tsDBName, "^\\w+$"))
                {
                    ExecNonSelectQuery("CREATE DATABASE " + tsDBName, false, false, "master");
                    lbReturn = checkDatabase(tsDBName);
                }
            }
            return lbReturn;
        }

        /// <summary>
        /// >>>NOTE<<<
        /// the base returns false; this creates the table with its indexes and full-text script
        /// where it is missing, and returns whether it exists
        /// </summary>
        public override bool checkSQLTable(String tsTable, String tsCreate, String tsDB = "", bool tbCreate = false)
        {
            if (tsDB.Trim() == "")
            {
                tsDB = getSQLDBName();
            }
            tsDB = tsDB.Trim();
            checkDatabase(tsDB, tbCreate);
            bool lbReturn = SQLUsed(tsTable, tsDB);
            if (!lbReturn)
            {
                ExecNonSelectQuery("CREATE TABLE " + tsDB + getDBO() + "." + tsTable + tsCreate, false, false, tsDB);
                lbReturn = SQLUsed(tsTable, tsDB);
                if (lbReturn)
                {
                    // A failed index or full-text statement leaves the table usable.
                    foreach (String lsStatement in (m_gsIndexString + ";" + m_gsFullText).Split(';'))
                    {
                        if (lsStatement.Trim() != "")
                        {
                            ExecNonSelectQuery(lsStatement, false, false, tsDB);
                        }
                    }
                }
            }
            return lbReturn;
        }

        /// <summary>
        /// >>>NOTE<<<
        /// the base posts the message and answers "Not yet implemented."; this returns the last
        /// SQL error's message
        /// </summary>
        public override String getSQLError(String tsMessage = "")
        {
            base.getSQLError(tsMessage);
            return m_goSQLError == null ? "" : m_goSQLError.Message;
        }

        /// <summary>
        /// >>>NOTE<<<
        /// the base returns false; this opens a connection to the server, the configured one
        /// when tsSQLServer is empty
        /// </summary>
        public override bool testSQLConnection(String tsSQLServer = "", bool tbShowError = false)
        {
            bool lbReturn = false;
            if (tsSQLServer == "")
            {
                tsSQLServer = getServerAddress();
            }
            try
            {
                using (SqlConnection loConn = new SqlConnection(getConnectionString(tsSQLServer, "master")))
                {
                    loConn.Open();
                    lbReturn = true;
                }
            }
            catch (SqlException ex)
            {
                m_goSQLError = ex;
                if (tbShowError)
                {
                    postError(ex.Message);
                }
            }
            return lbReturn;
        }

        /// <summary>
        /// >>>NOTE<<<
        /// empty in the base; m_gCmd gets the SQL with the authority's raw and formatted text
        /// </summary>
        public override void prepCommand(String tsSQL, String tsText, String tsTextAuthority)
        {
            prepConnection(getCurrentDB());
            m_gCmd = new SqlCommand(tsSQL, m_gConn);
            m_gCmd.Parameters.Add("@mRawAuthority", SqlDbType.Text).Value = tsText;
            m_gCmd.Parameters.Add("@mTextAuthority", SqlDbType.Text).Value = tsTextAuthority;
        }

        /// <summary>
        /// >>>NOTE<<<
        /// empty in the base; m_gCmd gets the SQL with the overview and summary
        /// </summary>
        public override void prepSummaryCommand(String tsSQL, String tsOverview, String tsSummary)
        {
            prepConnection(getCurrentDB());
            m_gCmd = new SqlCommand(tsSQL, m_gConn);
            m_gCmd.Parameters.Add("@mOverview", SqlDbType.Text).Value = tsOverview;
            m_gCmd.Parameters.Add("@mSummary", SqlDbType.Text).Value = tsSummary;
        }
    }
}
