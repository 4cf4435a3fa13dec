/*
 * Keeps the fields of one authority and the current search options, filled through the setters,
 * with storage left to virtual methods whose base versions only report failure: null, -1 or false.
 * The two methods with real queries, checkForExisting and updateTexasWrit, follow one pattern:
 * open the table, which must also set its name, prepare the connection held by the CGeneral
 * object, build a parameterised SqlCommand on that object's shared command field, run it and close
 * the table. They need setGeneral and the matching open function to succeed first; in this base
 * class every open function returns false, so both methods return false.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using EvviDor;

namespace KPCommon
{
    /// <summary>
    /// Holds one authority (citation, parties, dates, synopses) and the search options. The
    /// storage functions are virtual: IxleLia.CAuthorities puts them on SQL Server tables, and
    /// the program creates that class.
    /// </summary>
    public class CAuthorities
    {
        // Supporting objects
        protected CGeneral m_loGeneral;
        protected CUsers m_loUsers;

        // Table names, set by the open functions
        protected string m_gsInfoDB = "";
        /// <summary>
        /// Spliced into the SQL text because a table name cannot be a command parameter; it stays
        /// empty until the matching open function fills it.
        /// </summary>
        protected string m_gsTextDB = "";
        protected string m_gsRawDB = "";
        protected string m_gsWritDB = "";
        protected string m_gsPersonalSynopsisDB = "";

        // The program that opened each table
        protected string m_gsAuthorityInfoProgram = "";
        protected string m_gsTextAuthorityDataProgram = "";
        protected string m_gsRawAuthorityDataProgram = "";
        protected string m_gsTexasWritProgram = "";

        // Search state
        protected int m_giHits = 0;
        protected int m_gnCurrentHits = 0;
        protected int m_gnSearchThreshold = 0;
        protected string m_gsQuery = "";
        protected DataSet csrSearchData = new DataSet();
        protected bool m_glOptAnd = true;
        /// <summary>
        /// Parsed with the thread's current culture each time an instance is created.
        /// </summary>
        protected DateTime m_gdSearchDate = System.Convert.ToDateTime("01-01-1900");
        protected bool m_glSearchBefore = false;
        protected string m_gsSearchCircuit = "";
        protected string m_gsSearchCourt = "";

        // The authority
        protected int m_giAuthId = -1;
        /// <summary>
        /// Written only by checkForExisting, and only when a match is found; otherwise it keeps its
        /// earlier value.
        /// </summary>
        protected int m_giLastId = -1;
        protected int m_giVolume = 0;
        protected string m_gsReporter = "";
        protected int m_giPage = 0;
        protected string m_gsCourt = "";
        protected string m_gsCircuit = "";
        protected DateTime m_gdDecided = DateTime.Today;
        protected string m_gsCause = "";
        protected string m_gsAppellant = "";
        protected string m_gsAppellee = "";
        /// <summary>
        /// m_gsAnt and m_gsEE are matched against cIndexant and cIndexee by checkForExisting.
        /// </summary>
        protected string m_gsAnt = "";
        protected string m_gsEE = "";
        protected string m_gsGlobalSynopsis = "";
        protected string m_gsPersonalSynopsis = "";
        protected DateTime m_gdDateAdded = DateTime.Today;
        protected int m_giType = 0;
        protected string m_gsURL = "";
        protected string m_gsWrit = "";

        /// <summary>
        /// These base versions run no query; callers must handle null, -1 and false as "nothing
        /// done".
        /// </summary>
        public virtual DataSet cmdShep(string tsCitation)
        {
            return null;
        }

        public virtual DataSet searchAuthority(string tsQueryString, bool tbExactMode = true)
        {
            return null;
        }

        public virtual int addAuthorityInfo()
        {
            return -1;
        }

        public virtual bool updateAuthorityInfo(int tiAuthId = -1)
        {
            return false;
        }

        /// <summary>
        /// The citation as volume, reporter and page, e.g. "410 U.S. 113".
        /// </summary>
        public virtual string generateCitation(string tsVolume, string tsReporter, string tsPage)
        {
            // Each part is trimmed and joined by one space, e.g. " 410 ", "U.S.", "113 " gives
            // "410 U.S. 113"; an empty reporter gives "410  113" with two spaces, and a null
            // argument throws.
            return tsVolume.Trim() + " " + tsReporter.Trim() + " " + tsPage.Trim();
        }

        /// <summary>
        /// Looks for a stored authority with the same volume, reporter, page and index names;
        /// m_giLastId gets the lowest such id.
        /// </summary>
        public virtual bool checkForExisting()
        {
            bool lbReturn = false;
            // Because && stops at the first false, the connection is prepared only after the table
            // opened.
            if (openAuthorityInfo("checkForExisting") && m_loGeneral.prepConnection(""))
            {
                string lsQuery = "SELECT nAuthID FROM " + m_gsInfoDB + " WHERE nVolume=@lnVolume AND cReporter=@lsReporter" +
                    " AND nPage=@lnPage AND cIndexant=@lsIndexAnt AND cIndexee=@lsIndexEE ORDER BY nAuthID";
                // A new command replaces the shared one, so no parameter from an earlier query is
                // carried into this one.
                m_loGeneral.m_gCmd = new SqlCommand(lsQuery, m_loGeneral.m_gConn);
                m_loGeneral.m_gCmd.Parameters.Add("@lnVolume", SqlDbType.Int).Value = m_giVolume;
                m_loGeneral.m_gCmd.Parameters.Add("@lsReporter", SqlDbType.VarChar).Value = m_gsReporter;
                m_loGeneral.m_gCmd.Parameters.Add("@lnPage", SqlDbType.Int).Value = m_giPage;
                m_loGeneral.m_gCmd.Parameters.Add("@lsIndexAnt", SqlDbType.VarChar).Value = m_gsAnt;
                m_loGeneral.m_gCmd.Parameters.Add("@lsIndexEE", SqlDbType.VarChar).Value = m_gsEE;
                DataTable ldtFound = m_loGeneral.quickExec(lsQuery);
                // ORDER BY nAuthID puts the lowest id in row 0, so among duplicates the oldest row
                // wins; with no rows the result stays false.
                if (ldtFound.Rows.Count > 0)
                {
                    m_giLastId = Convert.ToInt32(ldtFound.Rows[0]["nAuthID"]);
                    lbReturn = true;
                }
                // Closing happens only on the path where opening succeeded.
                closeAuthorityInfo("checkForExisting");
            }
            return lbReturn;
        }

        /// <summary>
        /// Stores m_gsWrit as the writ of the authority, inserting or updating its row.
        /// </summary>
        public virtual bool updateTexasWrit(int tiAuthId)
        {
            bool lbReturn = false;
            if (openTexasWrit("updateTexasWrit") && m_loGeneral.prepConnection(""))
            {
                string lsQuery = "SELECT cWrit FROM " + m_gsWritDB + " WHERE nAuthID=@lnAuthId";
                m_loGeneral.m_gCmd = new SqlCommand(lsQuery, m_loGeneral.m_gConn);
                m_loGeneral.m_gCmd.Parameters.Add("@lnAuthId", SqlDbType.Int).Value = tiAuthId;
                // The existence check decides the statement: a row for this id is updated,
                // otherwise a new row is inserted, so each id should keep at most one writ row.
                if (m_loGeneral.quickExec(lsQuery).Rows.Count > 0)
                {
                    lsQuery = "UPDATE " + m_gsWritDB + " SET cWrit=@lsWrit WHERE nAuthID=@lnAuthId";
                }
                else
                {
                    lsQuery = "INSERT INTO " + m_gsWritDB + " (nAuthID,cWrit) VALUES (@lnAuthId,@lsWrit)";
                }
                // The same command is reused, so @lnAuthId from the select stays attached and only
                // @lsWrit must be added.
                m_loGeneral.m_gCmd.CommandText = lsQuery;
                m_loGeneral.m_gCmd.Parameters.Add("@lsWrit", SqlDbType.VarChar).Value = m_gsWrit;
                // Success means at least one row was affected.
                lbReturn = m_loGeneral.ExecNonSelectQuery(lsQuery, true, false) > 0;
                closeTexasWrit("updateTexasWrit");
            }
            return lbReturn;
        }

        // Tables
        public virtual bool openAuthorityInfo(string tsProgram)
        {
            return false;
        }
        public virtual void closeAuthorityInfo(string tsProgram)
        {
        }
        public virtual bool openTextAuthority(string tsProgram)
        {
            return false;
        }
        public virtual void closeTextAuthority(string tsProgram)
        {
        }
        public virtual bool openRawAuthority(string tsProgram)
        {
            return false;
        }
        public virtual void closeRawAuthorityData(string tsProgram)
        {
        }
        public virtual bool openTexasWrit(string tsProgram)
        {
            return false;
        }
        public virtual void closeTexasWrit(string tsProgram)
        {
        }
        public virtual bool openSynopsis(string tsProgram)
        {
            return false;
        }
        public virtual void closeSynopsis(string tsProgram)
        {
        }

        // Get & Set
        public virtual void setGeneral(CGeneral toGeneral)
        {
            // Must be set before checkForExisting or updateTexasWrit reach m_loGeneral, which is
            // dereferenced as soon as the open function succeeds.
            m_loGeneral = toGeneral;
        }
        public virtual void setUsers(CUsers toUsers)
        {
            m_loUsers = toUsers;
        }
        public virtual int getAuthId()
        {
            return m_giAuthId;
        }
        public virtual void setAuthId(int tiAuthId)
        {
            m_giAuthId = tiAuthId;
        }
        public virtual int getHits()
        {
            return m_giHits;
        }
        public virtual void setVolume(int tiVolume)
        {
            m_giVolume = tiVolume;
        }
        public virtual void setReporter(string tsReporter)
        {
            m_gsReporter = tsReporter;
        }
        public virtual void setPage(int tiPage)
        {
            m_giPage = tiPage;
        }
        public virtual void setCourt(string tsCourt)
        {
            m_gsCourt = tsCourt;
        }
        public virtual void setCircuit(string tsCircuit)
        {
            m_gsCircuit = tsCircuit;
        }
        public virtual void setDecided(DateTime tdDecided)
        {
            m_gdDecided = tdDecided;
        }
        public virtual DateTime getDecided()
        {
            return m_gdDecided;
        }
        public virtual void setCause(string tsCause)
        {
            m_gsCause = tsCause;
        }
        public virtual void setAppellant(string tsAppellant)
        {
            m_gsAppellant = tsAppellant;
        }
        public virtual string getAppellant()
        {
            return m_gsAppellant;
        }
        public virtual void setAppellee(string tsAppellee)
        {
            m_gsAppellee = tsAppellee;
        }
        public virtual void setGlobalSynopsis(string tsSynopsis)
        {
            m_gsGlobalSynopsis = tsSynopsis;
        }
        public virtual string getGlobalSynopsis()
        {
            return m_gsGlobalSynopsis;
        }
        public virtual void setPersonalSynopsis(string tsSynopsis)
        {
            m_gsPersonalSynopsis = tsSynopsis;
        }
        public virtual string getPersonalSynopsis()
        {
            return m_gsPersonalSynopsis;
        }
        public virtual void setType(int tiType)
        {
            m_giType = tiType;
        }
        public virtual void setURL(string tsURL)
        {
            m_gsURL = tsURL;
        }
        public virtual string getURL()
        {
            return m_gsURL;
        }
        /// <summary>
        /// updateTexasWrit stores this value, so it must be set before that call.
        /// </summary>
        public virtual void setWrit(string tsWrit)
        {
            m_gsWrit = tsWrit;
        }
        public virtual void setOptAnd(bool tbAnd)
        {
            m_glOptAnd = tbAnd;
        }
        public virtual void setSearchDate(DateTime tdDate)
        {
            m_gdSearchDate = tdDate;
        }
        public virtual void setSearchBefore(bool tbBefore)
        {
            m_glSearchBefore = tbBefore;
        }
        public virtual void setSearchCircuit(string tsCircuit)
        {
            m_gsSearchCircuit = tsCircuit;
        }
        public virtual void setSearchCourt(string tsCourt)
        {
            m_gsSearchCourt = tsCourt;
        }
    }
}
