/*
 * Keeps a database table that maps each court and case reporter to a circuit, a state code, a text
 * sort key, a jurisdiction and a district flag, and answers two kinds of lookup against it.
 * openCourts builds the qualified table name from CGeneral, has CGeneral check the table and its
 * index script, and then calls initTable. initTable inserts the built-in list from initArray, or
 * lines read from a file, but only while the table has no rows. getCircuitInfo reopens the table
 * on every call and copies the first matching row into private fields that the getters return;
 * getCircuits returns a DataTable of distinct rows for one reporter. Every query goes through the
 * CGeneral passed to setGeneral, so that call must come first, and getCircuits also needs
 * openCourts to have set the table name.
 */
using System;
using System.IO;
using System.Data;
using EvviDor;
using System.Data.SqlClient;
using System.Collections;

namespace KPCourts
{
    /// <summary>
    /// Wraps the Courts table, which maps each court and case reporter to its circuit, state, sort
    /// key, jurisdiction and district flag. A CGeneral must be attached through setGeneral before
    /// any method that touches the database is called.
    /// </summary>
    public class cKPCourts
    {
        #region INSTANCE VARIABLES
        /// <summary>
        /// Fully qualified table name: database name, then whatever getDBO returns, then ".Courts".
        /// It stays empty until openCourts has run, and every SQL string in the class is built from
        /// it.
        /// </summary>
        protected string m_gsCourtsDB =string.Empty;
        /// <summary>
        /// The CGeneral given to setGeneral. Every method that runs SQL, and openCourts when it
        /// builds the table name, dereferences it without a null check. Calling any of them before
        /// setGeneral therefore throws a NullReferenceException.
        /// </summary>
        protected CGeneral m_loGeneral;
        protected bool m_lbGetCourtsFromFile = false;
        /// <summary>
        /// The fields from here to m_lbIsDistrictCourt hold the row last found by getCircuitInfo. A
        /// lookup that finds no row leaves the earlier values in place.
        /// </summary>
        private string m_lsCircuitName = string.Empty;
        /// <summary>
        /// Holds cCourt from the matched row. For appellate, Supreme Court and many state top-level
        /// rows this is an empty string, because their seed lines leave the third field blank.
        /// </summary>
        private string m_lsCourtName = string.Empty;
        private string m_lsCourt = string.Empty;
        /// <summary>
        /// Holds the cName column, which is the second seed field. It is a short name such as
        /// "Penn." or "Ida." rather than a long title, and getFormalName returns it unchanged.
        /// </summary>
        private string m_lsFormalName = string.Empty;
        
        private string m_lsReporter = string.Empty;
        /// <summary>
        /// Holds cState. Federal district rows store a circuit-and-state code such as "05TX",
        /// circuit rows store the circuit number such as "5", and state rows store a full state
        /// name such as "Texas".
        /// </summary>
        private string m_lsState = string.Empty;
        /// <summary>
        /// Holds cOrder, the text key that getCircuits sorts by. It is a digit for the 1st to 9th
        /// Circuits, a letter from "A" to "D" for the later federal groups, and the short name for
        /// state rows.
        /// </summary>
        private string m_lsOrder = string.Empty;
        /// <summary>
        /// Holds cJurisdict, which in the seed data is always either "Federal" or "State".
        /// </summary>
        private string m_lsJurisdiction = string.Empty;
        /// <summary>
        /// Seed lines for an empty table, one comma-separated record each. They come from a text
        /// file in initTable or from initArray.
        /// </summary>
        protected ArrayList lsCourts;
        /// <summary>
        /// Public and writable, so callers can change it without a lookup. getIsDistrictCourt
        /// returns whatever value it holds.
        /// </summary>
        public bool m_lbIsDistrictCourt = false;

        #endregion INSTANCE VARIABLES
        #region FUNCTIONS

        /// <summary>
        /// Returns the distinct circuit rows that carry a given reporter, sorted by cOrder. When
        /// tbState is true the second column is cState; when it is false it is cName. The DISTINCT
        /// covers all three selected columns.
        /// </summary>
        public virtual System.Data.DataTable getCircuits(string tsReporter, bool tbState = true)
        {
            // The statement is built by concatenation in three steps: the fixed start, then the
            // second column chosen by tbState, then the FROM, WHERE and ORDER BY clauses.
            String lcSQL;

            // Worked example of the ordering: for reporter "F." the seed rows carry cOrder keys
            // "1" to "9", then "A", "B", "C" and "D". Digits sort before letters, so the rows come
            // back as the 1st to 9th Circuits, then the 10th, the 11th, D.C. and the Federal
            // Circuit. Rows that share a key, such as several district codes under one circuit,
            // have no further order.
            lcSQL = "SELECT DISTINCT cCircuit,";
            // Worked example: getCircuits("WL", true) returns two rows against the seed data, ("",
            // "", "WL") and ("", "13", "WL"), because the two WL lines differ in cState. With
            // tbState false both of those rows have an empty cName, so DISTINCT leaves a single
            // row.
            if (tbState)
            {
                // cState gives each distinct district code its own row. For example, with "F.
                // Supp." the 2d Circuit yields 02Conn, 02NY and 02Vt, and its four New York
                // districts collapse into the single 02NY row.
                lcSQL = lcSQL + "cState";
            }
            else
            {
                // cName holds the second seed field. For federal rows that field repeats the
                // circuit text, such as "5th Cir.", so this branch mostly shows the circuit name
                // twice per row. The D.C. rows are the exception, since their cName is written
                // "D.C.Cir.".
                lcSQL = lcSQL + "cName";
            }

            // The reporter is trimmed, and each single quote is doubled so it can sit inside the
            // quoted SQL literal. For example, O'Neil becomes O''Neil.
            lcSQL = lcSQL + ",cOrder FROM " + m_gsCourtsDB + " WHERE " + m_gsCourtsDB +
            ".cReporter='" + tsReporter.Trim().Replace("'", "''") + 
            "' ORDER BY " + m_gsCourtsDB + ".cOrder";
            // This method does not call openCourts, so it relies on an earlier openCourts or
            // getCircuitInfo call having set m_gsCourtsDB. While that field is still empty, the
            // statement has no table name after FROM. Nothing here trims the returned values, so
            // the caller receives them exactly as quickExec delivers them.
            return m_loGeneral.quickExec(lcSQL);

        }

        public virtual void getCourtData(int tiIndex)
        {
        }

        /// <summary>
        /// Loads the first row that matches both circuit and court into the instance fields. Call
        /// the getters afterwards to read it. The lookup is an exact, case-as-stored match on
        /// trimmed inputs.
        /// </summary>
        public virtual void getCircuitInfo(String tsCircuit, String tsCourt)
        {
            String lcSQL;
            // A new table is fetched on each lookup; nothing is cached between calls.
            System.Data.DataTable ldtCourts;

            // openCourts runs on every lookup. It resolves the table name, makes sure the table
            // exists and seeds it if it is empty. If it returns false, no query runs and the
            // fields keep their earlier values.
            if (openCourts())
            {
                // Both inputs have their quotes doubled, as in getCircuits. An empty tsCourt
                // matches the appellate and Supreme Court rows, whose cCourt field is empty in the
                // seed data.
                lcSQL = "SELECT * FROM " + m_gsCourtsDB +
                " WHERE " + m_gsCourtsDB + ".cCircuit='" + tsCircuit.Trim().Replace("'", "''") + 
                "' AND " + m_gsCourtsDB + ".cCourt='" + tsCourt.Trim().Replace("'", "''") + "'";
                // The query has no ORDER BY, so when several rows match, the database decides
                // which one is row 0. Worked example: circuit "10th Cir." with an empty court
                // matches four seed rows. Three carry lIsDistric 1 and one carries 0, so the
                // district flag the caller sees depends on that order.
                ldtCourts = m_loGeneral.quickExec(lcSQL);
                // A query that returns no rows changes nothing. Only the first row is used when
                // there are duplicates, and the seed data has many.
                if (ldtCourts.Rows.Count > 0)
                {
                    // The columns are fixed-width CHAR, so values come back padded with spaces.
                    // Each value is trimmed before it is stored, so comparisons and display see
                    // "Ala." rather than "Ala." followed by padding.
                    m_lsCircuitName = ldtCourts.Rows[0]["cCircuit"].ToString().Trim();
                    // For an appellate lookup such as ("1st Cir.", "") this stores the empty
                    // string, because the matched rows have no court value.
                    m_lsCourtName = ldtCourts.Rows[0]["cCourt"].ToString().Trim();
                    // Worked example: ("Pa.", "Pa.") matches rows whose cName is "Penn.", so
                    // getFormalName returns "Penn." rather than the "Pa." that was looked up.
                    m_lsFormalName = ldtCourts.Rows[0]["cName"].ToString().Trim();
                    // Worked example: ("Fed. Cir.", "") stores "Federal", while ("Fla.", "Fla.")
                    // stores "State".
                    m_lsJurisdiction = ldtCourts.Rows[0]["cJurisdict"].ToString().Trim();
                    // Worked example: ("11th Cir.", "S.D. Fla.") stores "B", the 11th Circuit's
                    // letter key, not a number.
                    m_lsOrder = ldtCourts.Rows[0]["cOrder"].ToString().Trim();
                    // Worked example: ("11th Cir.", "S.D. Fla.") stores "11FL", while ("Fla.",
                    // "Fla.") stores "Florida". The same field therefore holds two kinds of value,
                    // depending on whether the row is federal or state.
                    m_lsState = ldtCourts.Rows[0]["cState"].ToString().Trim();
                    // lIsDistric is declared NOT NULL, so a DBNull never reaches Convert here. Any
                    // nonzero value counts as true.
                    m_lbIsDistrictCourt = (Convert.ToInt16(ldtCourts.Rows[0]["lIsDistric"]) == 0 ? false : true);
                }

            }
        }



	    /// <summary>
	    /// Resolves the table name, asks CGeneral to create the Courts table and its indexes if
	    /// they are missing, and then seeds the table when it is empty. It returns the result of
	    /// checkSQLTable. tbMySQL only changes how the key column is declared.
	    /// </summary>
	    public virtual bool openCourts(bool tbMySQL = false)
        {
            Boolean llReturn = true;

            // This is recomputed on every call, so a change to the database name in CGeneral takes
            // effect on the next open.
            m_gsCourtsDB = m_loGeneral.getSQLDBName().Trim() + m_loGeneral.getDBO() + ".Courts";

            llReturn = false;
            // lcSQL is only a parenthesised column list, with no CREATE keyword and no table name.
            // checkSQLTable receives the bare table name separately below.
            String lcSQL;
            if (tbMySQL)
            {
                // MySQL syntax for an auto-numbered key.
                lcSQL = "(nOrder INT NOT NULL AUTO_INCREMENT PRIMARY KEY,";
            }
            else
            {
                // SQL Server syntax for an auto-numbered key. In both cases nOrder is generated by
                // the database. That is why the INSERT in initTable supplies only the eight
                // remaining columns.
                lcSQL = "(nOrder INT NOT NULL IDENTITY(1,1) PRIMARY KEY,";
            }

            // Column order matters. initTable inserts positionally in this order: cCircuit, cName,
            // cCourt, cReporter, cState, cOrder, cJurisdict, lIsDistric. Reordering or adding
            // columns here breaks the seed INSERT.
            lcSQL = lcSQL + "cCircuit CHAR(20) NULL DEFAULT '',cName " +
            "CHAR(20) NOT NULL DEFAULT '',cCourt CHAR(30) NOT NULL DEFAULT '',cReporter CHAR(20) NOT NULL DEFAULT '',cState CHAR(30) NOT NULL DEFAULT '',cOrder CHAR(20) NOT NULL DEFAULT '',cJurisdict " +
            "CHAR(10) NOT NULL DEFAULT '',lIsDistric BIT NOT NULL DEFAULT '\\0')";

            // The index script is handed to CGeneral before the table check, presumably so it is
            // available if the table has to be created. The statements are separated by
            // semicolons. nOrder gets a unique index; the other columns get plain, non-unique
            // indexes, because duplicate values are expected in them.
            m_loGeneral.setIndexString("CREATE UNIQUE INDEX nOrder ON " + m_gsCourtsDB +
                    "(nOrder);CREATE INDEX cCourt " +
            "ON " + m_gsCourtsDB + 
            "(cCourt);CREATE INDEX cCircuit ON " + m_gsCourtsDB +
            "(cCircuit);CREATE INDEX cName ON " +
            m_gsCourtsDB + "(cName);CREATE INDEX cReporter ON " + m_gsCourtsDB + "(cReporter);CREATE "
            + "INDEX cJurisdict ON " + m_gsCourtsDB + "(cJurisdict);CREATE INDEX cState ON " + m_gsCourtsDB + "(cState)");
            // The bare name "Courts" and the database name are passed separately here, while the
            // qualified name goes into the column script. The final true is passed through to
            // CGeneral unchanged.
            llReturn = m_loGeneral.checkSQLTable("Courts", lcSQL, m_loGeneral.getSQLDBName().Trim(), true);
            // Seeding is attempted only when checkSQLTable reports success. A false result skips
            // initTable and is passed back to the caller, and getCircuitInfo then runs no query at
            // all.
            if (llReturn)
            {
                // Always uses the built-in list. A file is used only when a caller invokes
                // initTable with a path. Rows are seeded only when the table has no rows, so an
                // existing table is never refreshed from the list.
                initTable("");
            }

	    // The result of initTable is not used. True here means only that checkSQLTable succeeded,
	    // whether or not any rows were inserted on this call.
	    return llReturn;
        }

        /// <summary>
        /// Fills the table only when it has no rows. If tsCourtTableName is non-empty, it is read
        /// as a path to a text file with one record per line, in the same format as initArray. If
        /// it is empty, the built-in list is used. Returns true when it seeded the table.
        /// </summary>
        public virtual bool initTable(String tsCourtTableName = "")
        {
            // Stays false unless the table was empty, a connection was prepared, and the loop ran
            // to the end without an exception.
            Boolean llReturn = false;

            // This uses the m_gsCourtsDB value that openCourts set. Calling initTable directly
            // before any openCourts leaves the table name empty in this statement and in the
            // INSERT below.
            String lsCmdText = "SELECT * FROM " + m_gsCourtsDB;
            // Reads every row just to count them. Any row at all, even one left by a failed
            // earlier seed, stops the seeding.
            System.Data.DataTable ldtCourts = m_loGeneral.quickExec(lsCmdText);
            // A table holding even one row skips the whole block. In that case neither the file
            // nor initArray is read.
            if (ldtCourts.Rows.Count < 1)             // new, empty table - fill it                 
            {
                // This Split overload takes a string array. A single comma is the only delimiter,
                // and StringSplitOptions.None keeps empty fields between adjacent commas.
                String[] separator = { "," };
                
                // Each seeding run starts with a fresh list, so nothing from an earlier run is
                // carried over. On the built-in path, initArray replaces this list again with its
                // own.
                lsCourts = new ArrayList();
                // Each file line is kept as it is and trimmed later. A blank line is skipped; a line
                // with fewer than eight comma-separated fields throws an IndexOutOfRangeException
                // when the fields are read.
                if (tsCourtTableName !=String.Empty)
                {
                    // A missing or unreadable file throws here, before any row is inserted.
                    StreamReader readFile = new StreamReader(tsCourtTableName);
                    // Every line, including blank ones, goes into the list in file order, and that
                    // order becomes the insertion order.
                    String lcBuffer = String.Empty;
                    // ReadLine returns null at end of file, which ends the loop. An empty file
                    // leaves the list empty; nothing is then inserted, yet the method still
                    // returns true when a connection is available.
                    while ((lcBuffer = readFile.ReadLine()) != null)
                        lsCourts.Add(lcBuffer);
                    // The file is closed after its last line is read and before any database work
                    // starts, so it is not held open during the inserts.
                    readFile.Close();
                }
                else
                    initArray();

                // Rows are inserted only when CGeneral reports a usable connection. Otherwise the
                // table stays empty, and the next openCourts tries again.
                if (m_loGeneral.prepConnection()) {        // DB connection
                // Cleared here and rebuilt for every row below. Only the parameter values change
                // between rows, so the same INSERT text results each time.
                lsCmdText = string.Empty;
                // Rows are inserted in list order, one for each non-blank line, so the identity
                // values in nOrder rise in the same order as the list. With the built-in list, the
                // first state-jurisdiction WL line is inserted first.
                for (int liRow = 0; liRow < lsCourts.Count; liRow++)
                {
                        // Trim applies to the whole line, not to each field. For example, "a, b"
                        // still yields " b", with its leading space, as the second field. ToString
                        // is needed because ArrayList stores object.
                        String lcBuffer = lsCourts[liRow].ToString().Trim();
                        // A line that holds only spaces also trims to empty and is skipped, so it
                        // adds no row.
                        if (lcBuffer == String.Empty)
                            continue;
                        // A plain split on commas, with no quoting. A field that itself contains a
                        // comma would shift every later column. Empty fields are kept, so
                        // ",,,WL,..." yields empty circuit, name and court values.
                        String[] lsRecords = lcBuffer.Split(separator, StringSplitOptions.None);
                    // A positional INSERT with no column list. It relies on nOrder being the only
                    // column left for the database to generate, and on the other columns being in
                    // the order defined in openCourts.
                    lsCmdText = "INSERT INTO " + m_gsCourtsDB + " VALUES(@lcCircuit,@lcName,@lcCourt,@lcReporter,@lcState,@lcOrder,@lcJurisdict,@llIsDistric);";
                    // A new command is created for each row and stored on CGeneral's shared
                    // command field, replacing the one from the previous row.
                    m_loGeneral.m_gCmd = new SqlCommand(lsCmdText, m_loGeneral.m_gConn);
                    // Text values are sent as VarChar parameters. The columns are CHAR with the
                    // widths set in openCourts: 20 for circuit, name, reporter and order, 30 for
                    // court and state, and 10 for jurisdiction. Every value in the built-in list
                    // fits within those widths.
                    m_loGeneral.m_gCmd.Parameters.Add("@lcCircuit", SqlDbType.VarChar);
                    m_loGeneral.m_gCmd.Parameters.Add("@lcName", SqlDbType.VarChar);
                    m_loGeneral.m_gCmd.Parameters.Add("@lcCourt", SqlDbType.VarChar);
                    // The parameters are named, and the INSERT refers to them by name. Their order
                    // of addition here is therefore independent of the placeholder order in the
                    // statement.
                    m_loGeneral.m_gCmd.Parameters.Add("@lcReporter", SqlDbType.VarChar);
                    m_loGeneral.m_gCmd.Parameters.Add("@lcState", SqlDbType.VarChar);
                    m_loGeneral.m_gCmd.Parameters.Add("@lcOrder", SqlDbType.VarChar);
                    m_loGeneral.m_gCmd.Parameters.Add("@lcJurisdict", SqlDbType.VarChar);
                    // The flag parameter is typed Bit to match the lIsDistric BIT column.
                    m_loGeneral.m_gCmd.Parameters.Add("@llIsDistric", SqlDbType.Bit);

                    // Field positions are 0 circuit, 1 short name, 2 court, 3 reporter, 4 state or
                    // circuit code, 5 order key, 6 jurisdiction, 7 district flag.
                    m_loGeneral.m_gCmd.Parameters["@lcCircuit"].Value = lsRecords[0];
                    // Worked example with the line "2d Cir.,2d Cir.,D. Vt.,F.
                    // Supp.,02Vt,2,Federal,0": circuit and name are both "2d Cir.", court is "D.
                    // Vt.", reporter "F. Supp.", state "02Vt", order "2", jurisdiction "Federal"
                    // and flag 0.
                    m_loGeneral.m_gCmd.Parameters["@lcName"].Value = lsRecords[1];
                    // For appellate and Supreme Court lines this field is empty, so an empty
                    // string is stored. That empty value is what getCircuitInfo matches when it is
                    // called with an empty court.
                    m_loGeneral.m_gCmd.Parameters["@lcCourt"].Value = lsRecords[2];
                    m_loGeneral.m_gCmd.Parameters["@lcReporter"].Value = lsRecords[3];
                    // For state lines this is a full state name such as "Texas", which fits within
                    // the 30-character column.
                    m_loGeneral.m_gCmd.Parameters["@lcState"].Value = lsRecords[4];
                    // Stored as text, so keys like "A" and "B" for the 10th and 11th Circuits sort
                    // by string comparison, not by number.
                    m_loGeneral.m_gCmd.Parameters["@lcOrder"].Value = lsRecords[5];
                    // Only the first eight fields are read. A ninth or later field is split off
                    // but never used, so a line with extra commas after the flag still inserts
                    // normally.
                    m_loGeneral.m_gCmd.Parameters["@lcJurisdict"].Value = lsRecords[6];
                    // The eighth field must be an integer string. "0" becomes false and "1"
                    // becomes true; anything non-numeric throws a FormatException partway through
                    // the seeding.
                    m_loGeneral.m_gCmd.Parameters["@llIsDistric"].Value = Convert.ToInt16(lsRecords[7]);
                    // Each row is executed separately. If the run fails partway, the rows already
                    // inserted stay, and because the table is no longer empty, later opens will
                    // not seed it again.
                    m_loGeneral.ExecNonSelectQuery(lsCmdText, true, false, m_loGeneral.getSQLDBName().Trim());
                }
                // Reached only if the loop finishes. That includes the case where every line was
                // blank and nothing was inserted.
                llReturn = true;
                // The connection is closed only after the loop ends normally. An exception inside
                // the loop skips this call.
                m_loGeneral.closeSQLConnection("this");
                }
            } // if (ldtCourts.Rows.Count < 1)

	    // Returns false both when the table already had rows and when prepConnection reported no
	    // connection, so a caller cannot tell those two cases apart from this value.
	    return llReturn;

        }
        /// <summary>
        /// Replaces lsCourts with the built-in seed list. Each entry must hold exactly the eight
        /// fields that initTable reads, in its order. Duplicate lines are kept and become duplicate
        /// rows.
        /// </summary>
        protected internal void initArray()
        {
            
            
            // List order below is the insertion order. It decides the nOrder values but not the
            // order of getCircuits results, which follow cOrder. Entries are grouped by circuit
            // and then by district, and the 2d to 9th Circuit appellate rows come later, after the
            // 11th Circuit and two extra federal lines.
            lsCourts = new ArrayList();
            // Entries with empty circuit and court fields, such as the WL and claims rows, match
            // only lookups made with empty inputs.
            lsCourts.Add(",,,WL,,WL,State,0");
            // This claims line has jurisdiction "Federal" and empty circuit, court, state and
            // order values. A getCircuits call for its reporter returns one row with all three
            // columns empty.
            lsCourts.Add(",,Fed.Cl.,U.S. Claims LEXIS,,,Federal,0");
            // Supreme Court and circuit-level rows leave the court field empty and put 1 in the
            // last field, which is stored as lIsDistric.
            lsCourts.Add("Supreme Court,Supreme Court,,U.S.,0,0,Federal,1");
            // The three Supreme Court lines have cState and cOrder set to "0". That key sorts
            // before every other digit or letter key, and each of these reporters appears only on
            // Supreme Court lines.
            lsCourts.Add("Supreme Court,Supreme Court,,S.Ct.,0,0,Federal,1");
            lsCourts.Add("Supreme Court,Supreme Court,,U.S. LEXIS,0,0,Federal,1");
            // District rows use a state code built from the two-digit circuit plus a state
            // abbreviation, for example "01Mass", with the circuit's sort key in field 6.
            lsCourts.Add("1st Cir.,1st Cir.,D. Mass.,F. Supp.,01Mass,1,Federal,0");
            // Each district has four reporters, and the last of them is listed three times. Worked
            // example: getCircuitInfo("1st Cir.", "D. Mass.") matches all six D. Mass. rows. They
            // all carry the same state, order, jurisdiction and flag, so it does not matter which
            // row comes first.
            lsCourts.Add("1st Cir.,1st Cir.,D. Mass.,F. Supp. 2d,01Mass,1,Federal,0");
            lsCourts.Add("1st Cir.,1st Cir.,D. Mass.,F. Supp. 3d,01Mass,1,Federal,0");
            // These three identical lines insert three rows that differ only in nOrder. A
            // getCircuits call with this reporter and tbState true still returns 01Mass once,
            // because of DISTINCT.
            lsCourts.Add("1st Cir.,1st Cir.,D. Mass.,U.S. Dist. LEXIS,01Mass,1,Federal,0");
            lsCourts.Add("1st Cir.,1st Cir.,D. Mass.,U.S. Dist. LEXIS,01Mass,1,Federal,0");
            lsCourts.Add("1st Cir.,1st Cir.,D. Mass.,U.S. Dist. LEXIS,01Mass,1,Federal,0");
            // D. Me. follows the same six-line pattern with the state code 01Me, stored with the
            // mixed case exactly as written.
            lsCourts.Add("1st Cir.,1st Cir.,D. Me.,F. Supp.,01Me,1,Federal,0");
            lsCourts.Add("1st Cir.,1st Cir.,D. Me.,F. Supp. 2d,01Me,1,Federal,0");
            lsCourts.Add("1st Cir.,1st Cir.,D. Me.,F. Supp. 3d,01Me,1,Federal,0");
            lsCourts.Add("1st Cir.,1st Cir.,D. Me.,U.S. Dist. LEXIS,01Me,1,Federal,0");
            lsCourts.Add("1st Cir.,1st Cir.,D. Me.,U.S. Dist. LEXIS,01Me,1,Federal,0");
            lsCourts.Add("1st Cir.,1st Cir.,D. Me.,U.S. Dist. LEXIS,01Me,1,Federal,0");
            // Court names such as "D.N.H." have no space after the "D.", unlike "D. Mass.". A
            // lookup must match the stored spelling exactly, apart from the surrounding spaces
            // that getCircuitInfo trims.
            lsCourts.Add("1st Cir.,1st Cir.,D.N.H.,F. Supp.,01NH,1,Federal,0");
            lsCourts.Add("1st Cir.,1st Cir.,D.N.H.,F. Supp. 2d,01NH,1,Federal,0");
            lsCourts.Add("1st Cir.,1st Cir.,D.N.H.,F. Supp. 3d,01NH,1,Federal,0");
            lsCourts.Add("1st Cir.,1st Cir.,D.N.H.,U.S. Dist. LEXIS,01NH,1,Federal,0");
            lsCourts.Add("1st Cir.,1st Cir.,D.N.H.,U.S. Dist. LEXIS,01NH,1,Federal,0");
            lsCourts.Add("1st Cir.,1st Cir.,D.N.H.,U.S. Dist. LEXIS,01NH,1,Federal,0");
            // D.P.R. is grouped under the 1st Circuit with state code 01PR and sort key "1", like
            // the other districts in this circuit.
            lsCourts.Add("1st Cir.,1st Cir.,D.P.R.,F. Supp.,01PR,1,Federal,0");
            lsCourts.Add("1st Cir.,1st Cir.,D.P.R.,F. Supp. 2d,01PR,1,Federal,0");
            lsCourts.Add("1st Cir.,1st Cir.,D.P.R.,F. Supp. 3d,01PR,1,Federal,0");
            lsCourts.Add("1st Cir.,1st Cir.,D.P.R.,U.S. Dist. LEXIS,01PR,1,Federal,0");
            lsCourts.Add("1st Cir.,1st Cir.,D.P.R.,U.S. Dist. LEXIS,01PR,1,Federal,0");
            lsCourts.Add("1st Cir.,1st Cir.,D.P.R.,U.S. Dist. LEXIS,01PR,1,Federal,0");
            lsCourts.Add("1st Cir.,1st Cir.,D.R.I.,F. Supp.,01RI,1,Federal,0");
            lsCourts.Add("1st Cir.,1st Cir.,D.R.I.,F. Supp. 2d,01RI,1,Federal,0");
            lsCourts.Add("1st Cir.,1st Cir.,D.R.I.,F. Supp. 3d,01RI,1,Federal,0");
            lsCourts.Add("1st Cir.,1st Cir.,D.R.I.,U.S. Dist. LEXIS,01RI,1,Federal,0");
            lsCourts.Add("1st Cir.,1st Cir.,D.R.I.,U.S. Dist. LEXIS,01RI,1,Federal,0");
            lsCourts.Add("1st Cir.,1st Cir.,D.R.I.,U.S. Dist. LEXIS,01RI,1,Federal,0");
            // The 2d Circuit groups use the circuit text "2d Cir." and the sort key "2". A lookup
            // with any other spelling of the circuit, for example "2nd Cir.", matches none of
            // them.
            lsCourts.Add("2d Cir.,2d Cir.,D. Conn.,F. Supp.,02Conn,2,Federal,0");
            lsCourts.Add("2d Cir.,2d Cir.,D. Conn.,F. Supp. 2d,02Conn,2,Federal,0");
            lsCourts.Add("2d Cir.,2d Cir.,D. Conn.,F. Supp. 3d,02Conn,2,Federal,0");
            lsCourts.Add("2d Cir.,2d Cir.,D. Conn.,U.S. Dist. LEXIS,02Conn,2,Federal,0");
            lsCourts.Add("2d Cir.,2d Cir.,D. Conn.,U.S. Dist. LEXIS,02Conn,2,Federal,0");
            lsCourts.Add("2d Cir.,2d Cir.,D. Conn.,U.S. Dist. LEXIS,02Conn,2,Federal,0");
            // Four New York districts share the state code 02NY. With tbState true, getCircuits
            // collapses them to one row per circuit, while getCircuitInfo still tells them apart
            // by court value.
            lsCourts.Add("2d Cir.,2d Cir.,E.D.N.Y.,F. Supp.,02NY,2,Federal,0");
            lsCourts.Add("2d Cir.,2d Cir.,E.D.N.Y.,F. Supp. 2d,02NY,2,Federal,0");
            lsCourts.Add("2d Cir.,2d Cir.,E.D.N.Y.,F. Supp. 3d,02NY,2,Federal,0");
            lsCourts.Add("2d Cir.,2d Cir.,E.D.N.Y.,U.S. Dist. LEXIS,02NY,2,Federal,0");
            lsCourts.Add("2d Cir.,2d Cir.,E.D.N.Y.,U.S. Dist. LEXIS,02NY,2,Federal,0");
            lsCourts.Add("2d Cir.,2d Cir.,E.D.N.Y.,U.S. Dist. LEXIS,02NY,2,Federal,0");
            lsCourts.Add("2d Cir.,2d Cir.,N.D.N.Y.,F. Supp.,02NY,2,Federal,0");
            lsCourts.Add("2d Cir.,2d Cir.,N.D.N.Y.,F. Supp. 2d,02NY,2,Federal,0");
            lsCourts.Add("2d Cir.,2d Cir.,N.D.N.Y.,F. Supp. 3d,02NY,2,Federal,0");
            lsCourts.Add("2d Cir.,2d Cir.,N.D.N.Y.,U.S. Dist. LEXIS,02NY,2,Federal,0");
            lsCourts.Add("2d Cir.,2d Cir.,N.D.N.Y.,U.S. Dist. LEXIS,02NY,2,Federal,0");
            lsCourts.Add("2d Cir.,2d Cir.,N.D.N.Y.,U.S. Dist. LEXIS,02NY,2,Federal,0");
            lsCourts.Add("2d Cir.,2d Cir.,S.D.N.Y.,F. Supp.,02NY,2,Federal,0");
            lsCourts.Add("2d Cir.,2d Cir.,S.D.N.Y.,F. Supp. 2d,02NY,2,Federal,0");
            lsCourts.Add("2d Cir.,2d Cir.,S.D.N.Y.,F. Supp. 3d,02NY,2,Federal,0");
            lsCourts.Add("2d Cir.,2d Cir.,S.D.N.Y.,U.S. Dist. LEXIS,02NY,2,Federal,0");
            lsCourts.Add("2d Cir.,2d Cir.,S.D.N.Y.,U.S. Dist. LEXIS,02NY,2,Federal,0");
            lsCourts.Add("2d Cir.,2d Cir.,S.D.N.Y.,U.S. Dist. LEXIS,02NY,2,Federal,0");
            lsCourts.Add("2d Cir.,2d Cir.,W.D.N.Y.,F. Supp.,02NY,2,Federal,0");
            lsCourts.Add("2d Cir.,2d Cir.,W.D.N.Y.,F. Supp. 2d,02NY,2,Federal,0");
            lsCourts.Add("2d Cir.,2d Cir.,W.D.N.Y.,F. Supp. 3d,02NY,2,Federal,0");
            lsCourts.Add("2d Cir.,2d Cir.,W.D.N.Y.,U.S. Dist. LEXIS,02NY,2,Federal,0");
            lsCourts.Add("2d Cir.,2d Cir.,W.D.N.Y.,U.S. Dist. LEXIS,02NY,2,Federal,0");
            lsCourts.Add("2d Cir.,2d Cir.,W.D.N.Y.,U.S. Dist. LEXIS,02NY,2,Federal,0");
            lsCourts.Add("2d Cir.,2d Cir.,D. Vt.,F. Supp.,02Vt,2,Federal,0");
            lsCourts.Add("2d Cir.,2d Cir.,D. Vt.,F. Supp. 2d,02Vt,2,Federal,0");
            lsCourts.Add("2d Cir.,2d Cir.,D. Vt.,F. Supp. 3d,02Vt,2,Federal,0");
            lsCourts.Add("2d Cir.,2d Cir.,D. Vt.,U.S. Dist. LEXIS,02Vt,2,Federal,0");
            lsCourts.Add("2d Cir.,2d Cir.,D. Vt.,U.S. Dist. LEXIS,02Vt,2,Federal,0");
            lsCourts.Add("2d Cir.,2d Cir.,D. Vt.,U.S. Dist. LEXIS,02Vt,2,Federal,0");
            // 3d Circuit rows use the key "3". Here the court text is "D. De." and the code is
            // "03De".
            lsCourts.Add("3d Cir.,3d Cir.,D. De.,F. Supp.,03De,3,Federal,0");
            lsCourts.Add("3d Cir.,3d Cir.,D. De.,F. Supp. 2d,03De,3,Federal,0");
            lsCourts.Add("3d Cir.,3d Cir.,D. De.,F. Supp. 3d,03De,3,Federal,0");
            lsCourts.Add("3d Cir.,3d Cir.,D. De.,U.S. Dist. LEXIS,03De,3,Federal,0");
            lsCourts.Add("3d Cir.,3d Cir.,D. De.,U.S. Dist. LEXIS,03De,3,Federal,0");
            lsCourts.Add("3d Cir.,3d Cir.,D. De.,U.S. Dist. LEXIS,03De,3,Federal,0");
            lsCourts.Add("3d Cir.,3d Cir.,D.N.J.,F. Supp.,03NJ,3,Federal,0");
            lsCourts.Add("3d Cir.,3d Cir.,D.N.J.,F. Supp. 2d,03NJ,3,Federal,0");
            lsCourts.Add("3d Cir.,3d Cir.,D.N.J.,F. Supp. 3d,03NJ,3,Federal,0");
            lsCourts.Add("3d Cir.,3d Cir.,D.N.J.,U.S. Dist. LEXIS,03NJ,3,Federal,0");
            lsCourts.Add("3d Cir.,3d Cir.,D.N.J.,U.S. Dist. LEXIS,03NJ,3,Federal,0");
            lsCourts.Add("3d Cir.,3d Cir.,D.N.J.,U.S. Dist. LEXIS,03NJ,3,Federal,0");
            // The three Pennsylvania districts share the code 03PA, written in capitals, unlike
            // 03De above.
            lsCourts.Add("3d Cir.,3d Cir.,E.D. Pa.,F. Supp.,03PA,3,Federal,0");
            lsCourts.Add("3d Cir.,3d Cir.,E.D. Pa.,F. Supp. 2d,03PA,3,Federal,0");
            lsCourts.Add("3d Cir.,3d Cir.,E.D. Pa.,F. Supp. 3d,03PA,3,Federal,0");
            lsCourts.Add("3d Cir.,3d Cir.,E.D. Pa.,U.S. Dist. LEXIS,03PA,3,Federal,0");
            lsCourts.Add("3d Cir.,3d Cir.,E.D. Pa.,U.S. Dist. LEXIS,03PA,3,Federal,0");
            lsCourts.Add("3d Cir.,3d Cir.,E.D. Pa.,U.S. Dist. LEXIS,03PA,3,Federal,0");
            lsCourts.Add("3d Cir.,3d Cir.,M.D. Pa.,F. Supp.,03PA,3,Federal,0");
            lsCourts.Add("3d Cir.,3d Cir.,M.D. Pa.,F. Supp. 2d,03PA,3,Federal,0");
            lsCourts.Add("3d Cir.,3d Cir.,M.D. Pa.,F. Supp. 3d,03PA,3,Federal,0");
            lsCourts.Add("3d Cir.,3d Cir.,M.D. Pa.,U.S. Dist. LEXIS,03PA,3,Federal,0");
            lsCourts.Add("3d Cir.,3d Cir.,M.D. Pa.,U.S. Dist. LEXIS,03PA,3,Federal,0");
            lsCourts.Add("3d Cir.,3d Cir.,M.D. Pa.,U.S. Dist. LEXIS,03PA,3,Federal,0");
            lsCourts.Add("3d Cir.,3d Cir.,W.D. Pa.,F. Supp.,03PA,3,Federal,0");
            lsCourts.Add("3d Cir.,3d Cir.,W.D. Pa.,F. Supp. 2d,03PA,3,Federal,0");
            lsCourts.Add("3d Cir.,3d Cir.,W.D. Pa.,F. Supp. 3d,03PA,3,Federal,0");
            lsCourts.Add("3d Cir.,3d Cir.,W.D. Pa.,U.S. Dist. LEXIS,03PA,3,Federal,0");
            lsCourts.Add("3d Cir.,3d Cir.,W.D. Pa.,U.S. Dist. LEXIS,03PA,3,Federal,0");
            lsCourts.Add("3d Cir.,3d Cir.,W.D. Pa.,U.S. Dist. LEXIS,03PA,3,Federal,0");
            // D.V.I. rows carry the code 03VI and stay under key "3" with the other 3d Circuit
            // districts.
            lsCourts.Add("3d Cir.,3d Cir.,D.V.I.,F. Supp.,03VI,3,Federal,0");
            lsCourts.Add("3d Cir.,3d Cir.,D.V.I.,F. Supp. 2d,03VI,3,Federal,0");
            lsCourts.Add("3d Cir.,3d Cir.,D.V.I.,F. Supp. 3d,03VI,3,Federal,0");
            lsCourts.Add("3d Cir.,3d Cir.,D.V.I.,U.S. Dist. LEXIS,03VI,3,Federal,0");
            lsCourts.Add("3d Cir.,3d Cir.,D.V.I.,U.S. Dist. LEXIS,03VI,3,Federal,0");
            lsCourts.Add("3d Cir.,3d Cir.,D.V.I.,U.S. Dist. LEXIS,03VI,3,Federal,0");
            // 4th Circuit rows use key "4". From this circuit on, district codes use two capital
            // letters after the circuit digits, as in 04MD.
            lsCourts.Add("4th Cir.,4th Cir.,D. Md.,F. Supp.,04MD,4,Federal,0");
            lsCourts.Add("4th Cir.,4th Cir.,D. Md.,F. Supp. 2d,04MD,4,Federal,0");
            lsCourts.Add("4th Cir.,4th Cir.,D. Md.,F. Supp. 3d,04MD,4,Federal,0");
            lsCourts.Add("4th Cir.,4th Cir.,D. Md.,U.S. Dist. LEXIS,04MD,4,Federal,0");
            lsCourts.Add("4th Cir.,4th Cir.,D. Md.,U.S. Dist. LEXIS,04MD,4,Federal,0");
            lsCourts.Add("4th Cir.,4th Cir.,D. Md.,U.S. Dist. LEXIS,04MD,4,Federal,0");
            // The three North Carolina districts all map to 04NC, so getCircuits shows them as one
            // row for each reporter.
            lsCourts.Add("4th Cir.,4th Cir.,E.D.N.C.,F. Supp.,04NC,4,Federal,0");
            lsCourts.Add("4th Cir.,4th Cir.,E.D.N.C.,F. Supp. 2d,04NC,4,Federal,0");
            lsCourts.Add("4th Cir.,4th Cir.,E.D.N.C.,F. Supp. 3d,04NC,4,Federal,0");
            lsCourts.Add("4th Cir.,4th Cir.,E.D.N.C.,U.S. Dist. LEXIS,04NC,4,Federal,0");
            lsCourts.Add("4th Cir.,4th Cir.,E.D.N.C.,U.S. Dist. LEXIS,04NC,4,Federal,0");
            lsCourts.Add("4th Cir.,4th Cir.,E.D.N.C.,U.S. Dist. LEXIS,04NC,4,Federal,0");
            lsCourts.Add("4th Cir.,4th Cir.,M.D.N.C.,F. Supp.,04NC,4,Federal,0");
            lsCourts.Add("4th Cir.,4th Cir.,M.D.N.C.,F. Supp. 2d,04NC,4,Federal,0");
            lsCourts.Add("4th Cir.,4th Cir.,M.D.N.C.,F. Supp. 3d,04NC,4,Federal,0");
            lsCourts.Add("4th Cir.,4th Cir.,M.D.N.C.,U.S. Dist. LEXIS,04NC,4,Federal,0");
            lsCourts.Add("4th Cir.,4th Cir.,M.D.N.C.,U.S. Dist. LEXIS,04NC,4,Federal,0");
            lsCourts.Add("4th Cir.,4th Cir.,M.D.N.C.,U.S. Dist. LEXIS,04NC,4,Federal,0");
            lsCourts.Add("4th Cir.,4th Cir.,W.D.N.C.,F. Supp.,04NC,4,Federal,0");
            lsCourts.Add("4th Cir.,4th Cir.,W.D.N.C.,F. Supp. 2d,04NC,4,Federal,0");
            lsCourts.Add("4th Cir.,4th Cir.,W.D.N.C.,F. Supp. 3d,04NC,4,Federal,0");
            lsCourts.Add("4th Cir.,4th Cir.,W.D.N.C.,U.S. Dist. LEXIS,04NC,4,Federal,0");
            lsCourts.Add("4th Cir.,4th Cir.,W.D.N.C.,U.S. Dist. LEXIS,04NC,4,Federal,0");
            lsCourts.Add("4th Cir.,4th Cir.,W.D.N.C.,U.S. Dist. LEXIS,04NC,4,Federal,0");
            lsCourts.Add("4th Cir.,4th Cir.,D.S.C.,F. Supp.,04SC,4,Federal,0");
            lsCourts.Add("4th Cir.,4th Cir.,D.S.C.,F. Supp. 2d,04SC,4,Federal,0");
            lsCourts.Add("4th Cir.,4th Cir.,D.S.C.,F. Supp. 3d,04SC,4,Federal,0");
            lsCourts.Add("4th Cir.,4th Cir.,D.S.C.,U.S. Dist. LEXIS,04SC,4,Federal,0");
            lsCourts.Add("4th Cir.,4th Cir.,D.S.C.,U.S. Dist. LEXIS,04SC,4,Federal,0");
            lsCourts.Add("4th Cir.,4th Cir.,D.S.C.,U.S. Dist. LEXIS,04SC,4,Federal,0");
            lsCourts.Add("4th Cir.,4th Cir.,E.D. Va.,F. Supp.,04VA,4,Federal,0");
            lsCourts.Add("4th Cir.,4th Cir.,E.D. Va.,F. Supp. 2d,04VA,4,Federal,0");
            lsCourts.Add("4th Cir.,4th Cir.,E.D. Va.,F. Supp. 3d,04VA,4,Federal,0");
            lsCourts.Add("4th Cir.,4th Cir.,E.D. Va.,U.S. Dist. LEXIS,04VA,4,Federal,0");
            lsCourts.Add("4th Cir.,4th Cir.,E.D. Va.,U.S. Dist. LEXIS,04VA,4,Federal,0");
            lsCourts.Add("4th Cir.,4th Cir.,E.D. Va.,U.S. Dist. LEXIS,04VA,4,Federal,0");
            lsCourts.Add("4th Cir.,4th Cir.,W.D. Va.,F. Supp.,04VA,4,Federal,0");
            lsCourts.Add("4th Cir.,4th Cir.,W.D. Va.,F. Supp. 2d,04VA,4,Federal,0");
            lsCourts.Add("4th Cir.,4th Cir.,W.D. Va.,F. Supp. 3d,04VA,4,Federal,0");
            lsCourts.Add("4th Cir.,4th Cir.,W.D. Va.,U.S. Dist. LEXIS,04VA,4,Federal,0");
            lsCourts.Add("4th Cir.,4th Cir.,W.D. Va.,U.S. Dist. LEXIS,04VA,4,Federal,0");
            lsCourts.Add("4th Cir.,4th Cir.,W.D. Va.,U.S. Dist. LEXIS,04VA,4,Federal,0");
            // The two West Virginia courts are stored with different spellings: "N.D. W.Va." ends
            // with a period and "S.D. W.Va" does not. getCircuitInfo matches each one only by its
            // exact text.
            lsCourts.Add("4th Cir.,4th Cir.,N.D. W.Va.,F. Supp.,04WV,4,Federal,0");
            lsCourts.Add("4th Cir.,4th Cir.,N.D. W.Va.,F. Supp. 2d,04WV,4,Federal,0");
            lsCourts.Add("4th Cir.,4th Cir.,N.D. W.Va.,F. Supp. 3d,04WV,4,Federal,0");
            lsCourts.Add("4th Cir.,4th Cir.,N.D. W.Va.,U.S. Dist. LEXIS,04WV,4,Federal,0");
            lsCourts.Add("4th Cir.,4th Cir.,N.D. W.Va.,U.S. Dist. LEXIS,04WV,4,Federal,0");
            lsCourts.Add("4th Cir.,4th Cir.,N.D. W.Va.,U.S. Dist. LEXIS,04WV,4,Federal,0");
            lsCourts.Add("4th Cir.,4th Cir.,S.D. W.Va,F. Supp.,04WV,4,Federal,0");
            lsCourts.Add("4th Cir.,4th Cir.,S.D. W.Va,F. Supp. 2d,04WV,4,Federal,0");
            lsCourts.Add("4th Cir.,4th Cir.,S.D. W.Va,F. Supp. 3d,04WV,4,Federal,0");
            lsCourts.Add("4th Cir.,4th Cir.,S.D. W.Va,U.S. Dist. LEXIS,04WV,4,Federal,0");
            lsCourts.Add("4th Cir.,4th Cir.,S.D. W.Va,U.S. Dist. LEXIS,04WV,4,Federal,0");
            lsCourts.Add("4th Cir.,4th Cir.,S.D. W.Va,U.S. Dist. LEXIS,04WV,4,Federal,0");
            // 5th Circuit rows use key "5". The Louisiana, Mississippi and Texas districts map to
            // 05LA, 05MS and 05TX.
            lsCourts.Add("5th Cir.,5th Cir.,E.D. La.,F. Supp.,05LA,5,Federal,0");
            lsCourts.Add("5th Cir.,5th Cir.,E.D. La.,F. Supp. 2d,05LA,5,Federal,0");
            lsCourts.Add("5th Cir.,5th Cir.,E.D. La.,F. Supp. 3d,05LA,5,Federal,0");
            lsCourts.Add("5th Cir.,5th Cir.,E.D. La.,U.S. Dist. LEXIS,05LA,5,Federal,0");
            lsCourts.Add("5th Cir.,5th Cir.,E.D. La.,U.S. Dist. LEXIS,05LA,5,Federal,0");
            lsCourts.Add("5th Cir.,5th Cir.,E.D. La.,U.S. Dist. LEXIS,05LA,5,Federal,0");
            lsCourts.Add("5th Cir.,5th Cir.,M.D. La.,F. Supp.,05LA,5,Federal,0");
            lsCourts.Add("5th Cir.,5th Cir.,M.D. La.,F. Supp. 2d,05LA,5,Federal,0");
            lsCourts.Add("5th Cir.,5th Cir.,M.D. La.,F. Supp. 3d,05LA,5,Federal,0");
            lsCourts.Add("5th Cir.,5th Cir.,M.D. La.,U.S. Dist. LEXIS,05LA,5,Federal,0");
            lsCourts.Add("5th Cir.,5th Cir.,M.D. La.,U.S. Dist. LEXIS,05LA,5,Federal,0");
            lsCourts.Add("5th Cir.,5th Cir.,M.D. La.,U.S. Dist. LEXIS,05LA,5,Federal,0");
            lsCourts.Add("5th Cir.,5th Cir.,W.D. La.,F. Supp.,05LA,5,Federal,0");
            lsCourts.Add("5th Cir.,5th Cir.,W.D. La.,F. Supp. 2d,05LA,5,Federal,0");
            lsCourts.Add("5th Cir.,5th Cir.,W.D. La.,F. Supp. 3d,05LA,5,Federal,0");
            lsCourts.Add("5th Cir.,5th Cir.,W.D. La.,U.S. Dist. LEXIS,05LA,5,Federal,0");
            lsCourts.Add("5th Cir.,5th Cir.,W.D. La.,U.S. Dist. LEXIS,05LA,5,Federal,0");
            lsCourts.Add("5th Cir.,5th Cir.,W.D. La.,U.S. Dist. LEXIS,05LA,5,Federal,0");
            lsCourts.Add("5th Cir.,5th Cir.,N.D. Miss.,F. Supp.,05MS,5,Federal,0");
            lsCourts.Add("5th Cir.,5th Cir.,N.D. Miss.,F. Supp. 2d,05MS,5,Federal,0");
            lsCourts.Add("5th Cir.,5th Cir.,N.D. Miss.,F. Supp. 3d,05MS,5,Federal,0");
            lsCourts.Add("5th Cir.,5th Cir.,N.D. Miss.,U.S. Dist. LEXIS,05MS,5,Federal,0");
            lsCourts.Add("5th Cir.,5th Cir.,N.D. Miss.,U.S. Dist. LEXIS,05MS,5,Federal,0");
            lsCourts.Add("5th Cir.,5th Cir.,N.D. Miss.,U.S. Dist. LEXIS,05MS,5,Federal,0");
            lsCourts.Add("5th Cir.,5th Cir.,S.D. Miss.,F. Supp.,05MS,5,Federal,0");
            lsCourts.Add("5th Cir.,5th Cir.,S.D. Miss.,F. Supp. 2d,05MS,5,Federal,0");
            lsCourts.Add("5th Cir.,5th Cir.,S.D. Miss.,F. Supp. 3d,05MS,5,Federal,0");
            lsCourts.Add("5th Cir.,5th Cir.,S.D. Miss.,U.S. Dist. LEXIS,05MS,5,Federal,0");
            lsCourts.Add("5th Cir.,5th Cir.,S.D. Miss.,U.S. Dist. LEXIS,05MS,5,Federal,0");
            lsCourts.Add("5th Cir.,5th Cir.,S.D. Miss.,U.S. Dist. LEXIS,05MS,5,Federal,0");
            // Texas has four district courts here. getCircuitInfo("5th Cir.", "W.D. Tex.") and the
            // other three Texas lookups return the same state 05TX and key "5", differing only in
            // the stored court name.
            lsCourts.Add("5th Cir.,5th Cir.,E.D. Tex.,F. Supp.,05TX,5,Federal,0");
            lsCourts.Add("5th Cir.,5th Cir.,E.D. Tex.,F. Supp. 2d,05TX,5,Federal,0");
            lsCourts.Add("5th Cir.,5th Cir.,E.D. Tex.,F. Supp. 3d,05TX,5,Federal,0");
            lsCourts.Add("5th Cir.,5th Cir.,E.D. Tex.,U.S. Dist. LEXIS,05TX,5,Federal,0");
            lsCourts.Add("5th Cir.,5th Cir.,E.D. Tex.,U.S. Dist. LEXIS,05TX,5,Federal,0");
            lsCourts.Add("5th Cir.,5th Cir.,E.D. Tex.,U.S. Dist. LEXIS,05TX,5,Federal,0");
            lsCourts.Add("5th Cir.,5th Cir.,N.D. Tex.,F. Supp.,05TX,5,Federal,0");
            lsCourts.Add("5th Cir.,5th Cir.,N.D. Tex.,F. Supp. 2d,05TX,5,Federal,0");
            lsCourts.Add("5th Cir.,5th Cir.,N.D. Tex.,F. Supp. 3d,05TX,5,Federal,0");
            lsCourts.Add("5th Cir.,5th Cir.,N.D. Tex.,U.S. Dist. LEXIS,05TX,5,Federal,0");
            lsCourts.Add("5th Cir.,5th Cir.,N.D. Tex.,U.S. Dist. LEXIS,05TX,5,Federal,0");
            lsCourts.Add("5th Cir.,5th Cir.,N.D. Tex.,U.S. Dist. LEXIS,05TX,5,Federal,0");
            lsCourts.Add("5th Cir.,5th Cir.,S.D. Tex.,F. Supp.,05TX,5,Federal,0");
            lsCourts.Add("5th Cir.,5th Cir.,S.D. Tex.,F. Supp. 2d,05TX,5,Federal,0");
            lsCourts.Add("5th Cir.,5th Cir.,S.D. Tex.,F. Supp. 3d,05TX,5,Federal,0");
            lsCourts.Add("5th Cir.,5th Cir.,S.D. Tex.,U.S. Dist. LEXIS,05TX,5,Federal,0");
            lsCourts.Add("5th Cir.,5th Cir.,S.D. Tex.,U.S. Dist. LEXIS,05TX,5,Federal,0");
            lsCourts.Add("5th Cir.,5th Cir.,S.D. Tex.,U.S. Dist. LEXIS,05TX,5,Federal,0");
            lsCourts.Add("5th Cir.,5th Cir.,W.D. Tex.,F. Supp.,05TX,5,Federal,0");
            lsCourts.Add("5th Cir.,5th Cir.,W.D. Tex.,F. Supp. 2d,05TX,5,Federal,0");
            lsCourts.Add("5th Cir.,5th Cir.,W.D. Tex.,F. Supp. 3d,05TX,5,Federal,0");
            lsCourts.Add("5th Cir.,5th Cir.,W.D. Tex.,U.S. Dist. LEXIS,05TX,5,Federal,0");
            lsCourts.Add("5th Cir.,5th Cir.,W.D. Tex.,U.S. Dist. LEXIS,05TX,5,Federal,0");
            lsCourts.Add("5th Cir.,5th Cir.,W.D. Tex.,U.S. Dist. LEXIS,05TX,5,Federal,0");
            // 6th Circuit rows use key "6" and codes that begin with 06.
            lsCourts.Add("6th Cir.,6th Cir.,E.D. Ky.,F. Supp.,06KY,6,Federal,0");
            lsCourts.Add("6th Cir.,6th Cir.,E.D. Ky.,F. Supp. 2d,06KY,6,Federal,0");
            lsCourts.Add("6th Cir.,6th Cir.,E.D. Ky.,F. Supp. 3d,06KY,6,Federal,0");
            lsCourts.Add("6th Cir.,6th Cir.,E.D. Ky.,U.S. Dist. LEXIS,06KY,6,Federal,0");
            lsCourts.Add("6th Cir.,6th Cir.,E.D. Ky.,U.S. Dist. LEXIS,06KY,6,Federal,0");
            lsCourts.Add("6th Cir.,6th Cir.,E.D. Ky.,U.S. Dist. LEXIS,06KY,6,Federal,0");
            lsCourts.Add("6th Cir.,6th Cir.,W.D. Ky.,F. Supp.,06KY,6,Federal,0");
            lsCourts.Add("6th Cir.,6th Cir.,W.D. Ky.,F. Supp. 2d,06KY,6,Federal,0");
            lsCourts.Add("6th Cir.,6th Cir.,W.D. Ky.,F. Supp. 3d,06KY,6,Federal,0");
            lsCourts.Add("6th Cir.,6th Cir.,W.D. Ky.,U.S. Dist. LEXIS,06KY,6,Federal,0");
            lsCourts.Add("6th Cir.,6th Cir.,W.D. Ky.,U.S. Dist. LEXIS,06KY,6,Federal,0");
            lsCourts.Add("6th Cir.,6th Cir.,W.D. Ky.,U.S. Dist. LEXIS,06KY,6,Federal,0");
            // The Michigan districts have only three lines each instead of six, and none for the
            // "F. Supp. 3d" reporter. A getCircuits call for that reporter therefore returns no
            // Michigan row.
            lsCourts.Add("6th Cir.,6th Cir.,E.D. Mich.,F. Supp.,06MI,6,Federal,0");
            lsCourts.Add("6th Cir.,6th Cir.,E.D. Mich.,F. Supp. 2d,06MI,6,Federal,0");
            // This line's state value is "06Mi", while the neighbouring Michigan lines use "06MI".
            // Whether getCircuits treats them as one distinct value depends on the column's
            // collation.
            lsCourts.Add("6th Cir.,6th Cir.,E.D. Mich.,U.S. Dist. LEXIS,06Mi,6,Federal,0");
            lsCourts.Add("6th Cir.,6th Cir.,W.D. Mich.,F. Supp.,06MI,6,Federal,0");
            lsCourts.Add("6th Cir.,6th Cir.,W.D. Mich.,F. Supp. 2d,06MI,6,Federal,0");
            lsCourts.Add("6th Cir.,6th Cir.,W.D. Mich.,U.S. Dist. LEXIS,06MI,6,Federal,0");
            lsCourts.Add("6th Cir.,6th Cir.,N.D. Ohio,F. Supp.,06OH,6,Federal,0");
            lsCourts.Add("6th Cir.,6th Cir.,N.D. Ohio,F. Supp. 2d,06OH,6,Federal,0");
            lsCourts.Add("6th Cir.,6th Cir.,N.D. Ohio,F. Supp. 3d,06OH,6,Federal,0");
            lsCourts.Add("6th Cir.,6th Cir.,N.D. Ohio,U.S. Dist. LEXIS,06OH,6,Federal,0");
            lsCourts.Add("6th Cir.,6th Cir.,N.D. Ohio,U.S. Dist. LEXIS,06OH,6,Federal,0");
            lsCourts.Add("6th Cir.,6th Cir.,N.D. Ohio,U.S. Dist. LEXIS,06OH,6,Federal,0");
            lsCourts.Add("6th Cir.,6th Cir.,S.D. Ohio,F. Supp.,06OH,6,Federal,0");
            lsCourts.Add("6th Cir.,6th Cir.,S.D. Ohio,F. Supp. 2d,06OH,6,Federal,0");
            lsCourts.Add("6th Cir.,6th Cir.,S.D. Ohio,F. Supp. 3d,06OH,6,Federal,0");
            lsCourts.Add("6th Cir.,6th Cir.,S.D. Ohio,U.S. Dist. LEXIS,06OH,6,Federal,0");
            lsCourts.Add("6th Cir.,6th Cir.,S.D. Ohio,U.S. Dist. LEXIS,06OH,6,Federal,0");
            lsCourts.Add("6th Cir.,6th Cir.,S.D. Ohio,U.S. Dist. LEXIS,06OH,6,Federal,0");
            lsCourts.Add("6th Cir.,6th Cir.,E.D. Tenn.,F. Supp.,06TN,6,Federal,0");
            lsCourts.Add("6th Cir.,6th Cir.,E.D. Tenn.,F. Supp. 2d,06TN,6,Federal,0");
            lsCourts.Add("6th Cir.,6th Cir.,E.D. Tenn.,F. Supp. 3d,06TN,6,Federal,0");
            lsCourts.Add("6th Cir.,6th Cir.,E.D. Tenn.,U.S. Dist. LEXIS,06TN,6,Federal,0");
            lsCourts.Add("6th Cir.,6th Cir.,E.D. Tenn.,U.S. Dist. LEXIS,06TN,6,Federal,0");
            lsCourts.Add("6th Cir.,6th Cir.,E.D. Tenn.,U.S. Dist. LEXIS,06TN,6,Federal,0");
            lsCourts.Add("6th Cir.,6th Cir.,M.D. Tenn.,F. Supp.,06TN,6,Federal,0");
            lsCourts.Add("6th Cir.,6th Cir.,M.D. Tenn.,F. Supp. 2d,06TN,6,Federal,0");
            lsCourts.Add("6th Cir.,6th Cir.,M.D. Tenn.,F. Supp. 3d,06TN,6,Federal,0");
            lsCourts.Add("6th Cir.,6th Cir.,M.D. Tenn.,U.S. Dist. LEXIS,06TN,6,Federal,0");
            lsCourts.Add("6th Cir.,6th Cir.,M.D. Tenn.,U.S. Dist. LEXIS,06TN,6,Federal,0");
            lsCourts.Add("6th Cir.,6th Cir.,M.D. Tenn.,U.S. Dist. LEXIS,06TN,6,Federal,0");
            lsCourts.Add("6th Cir.,6th Cir.,W.D. Tenn.,F. Supp.,06TN,6,Federal,0");
            lsCourts.Add("6th Cir.,6th Cir.,W.D. Tenn.,F. Supp. 2d,06TN,6,Federal,0");
            lsCourts.Add("6th Cir.,6th Cir.,W.D. Tenn.,F. Supp. 3d,06TN,6,Federal,0");
            lsCourts.Add("6th Cir.,6th Cir.,W.D. Tenn.,U.S. Dist. LEXIS,06TN,6,Federal,0");
            lsCourts.Add("6th Cir.,6th Cir.,W.D. Tenn.,U.S. Dist. LEXIS,06TN,6,Federal,0");
            lsCourts.Add("6th Cir.,6th Cir.,W.D. Tenn.,U.S. Dist. LEXIS,06TN,6,Federal,0");
            // These 6th Circuit rows name their courts "E.D. Wi." and "W.D. Wi." with code 06WI.
            // The 7th Circuit rows below use "E.D. Wisc." and code 07WS. Each lookup returns only
            // the group whose exact circuit and court it names.
            lsCourts.Add("6th Cir.,6th Cir.,E.D. Wi.,F. Supp.,06WI,6,Federal,0");
            lsCourts.Add("6th Cir.,6th Cir.,E.D. Wi.,F. Supp. 2d,06WI,6,Federal,0");
            lsCourts.Add("6th Cir.,6th Cir.,E.D. Wi.,F. Supp. 3d,06WI,6,Federal,0");
            lsCourts.Add("6th Cir.,6th Cir.,E.D. Wi.,U.S. Dist. LEXIS,06WI,6,Federal,0");
            lsCourts.Add("6th Cir.,6th Cir.,E.D. Wi.,U.S. Dist. LEXIS,06WI,6,Federal,0");
            lsCourts.Add("6th Cir.,6th Cir.,E.D. Wi.,U.S. Dist. LEXIS,06WI,6,Federal,0");
            lsCourts.Add("6th Cir.,6th Cir.,W.D. Wi.,F. Supp.,06WI,6,Federal,0");
            lsCourts.Add("6th Cir.,6th Cir.,W.D. Wi.,F. Supp. 2d,06WI,6,Federal,0");
            lsCourts.Add("6th Cir.,6th Cir.,W.D. Wi.,F. Supp. 3d,06WI,6,Federal,0");
            lsCourts.Add("6th Cir.,6th Cir.,W.D. Wi.,U.S. Dist. LEXIS,06WI,6,Federal,0");
            lsCourts.Add("6th Cir.,6th Cir.,W.D. Wi.,U.S. Dist. LEXIS,06WI,6,Federal,0");
            lsCourts.Add("6th Cir.,6th Cir.,W.D. Wi.,U.S. Dist. LEXIS,06WI,6,Federal,0");
            // 7th Circuit rows use key "7", with Illinois, Indiana and Wisconsin districts under
            // 07IL, 07IN and 07WS.
            lsCourts.Add("7th Cir.,7th Cir.,C.D. Ill.,F. Supp.,07IL,7,Federal,0");
            lsCourts.Add("7th Cir.,7th Cir.,C.D. Ill.,F. Supp. 2d,07IL,7,Federal,0");
            lsCourts.Add("7th Cir.,7th Cir.,C.D. Ill.,F. Supp. 3d,07IL,7,Federal,0");
            lsCourts.Add("7th Cir.,7th Cir.,C.D. Ill.,U.S. Dist. LEXIS,07IL,7,Federal,0");
            lsCourts.Add("7th Cir.,7th Cir.,C.D. Ill.,U.S. Dist. LEXIS,07IL,7,Federal,0");
            lsCourts.Add("7th Cir.,7th Cir.,C.D. Ill.,U.S. Dist. LEXIS,07IL,7,Federal,0");
            lsCourts.Add("7th Cir.,7th Cir.,N.D. Ill.,F. Supp.,07IL,7,Federal,0");
            lsCourts.Add("7th Cir.,7th Cir.,N.D. Ill.,F. Supp. 2d,07IL,7,Federal,0");
            lsCourts.Add("7th Cir.,7th Cir.,N.D. Ill.,F. Supp. 3d,07IL,7,Federal,0");
            lsCourts.Add("7th Cir.,7th Cir.,N.D. Ill.,U.S. Dist. LEXIS,07IL,7,Federal,0");
            lsCourts.Add("7th Cir.,7th Cir.,N.D. Ill.,U.S. Dist. LEXIS,07IL,7,Federal,0");
            lsCourts.Add("7th Cir.,7th Cir.,N.D. Ill.,U.S. Dist. LEXIS,07IL,7,Federal,0");
            lsCourts.Add("7th Cir.,7th Cir.,S.D. Ill.,F. Supp.,07IL,7,Federal,0");
            lsCourts.Add("7th Cir.,7th Cir.,S.D. Ill.,F. Supp. 2d,07IL,7,Federal,0");
            lsCourts.Add("7th Cir.,7th Cir.,S.D. Ill.,F. Supp. 3d,07IL,7,Federal,0");
            lsCourts.Add("7th Cir.,7th Cir.,S.D. Ill.,U.S. Dist. LEXIS,07IL,7,Federal,0");
            lsCourts.Add("7th Cir.,7th Cir.,S.D. Ill.,U.S. Dist. LEXIS,07IL,7,Federal,0");
            lsCourts.Add("7th Cir.,7th Cir.,S.D. Ill.,U.S. Dist. LEXIS,07IL,7,Federal,0");
            lsCourts.Add("7th Cir.,7th Cir.,N.D. Ind.,F. Supp.,07IN,7,Federal,0");
            lsCourts.Add("7th Cir.,7th Cir.,N.D. Ind.,F. Supp. 2d,07IN,7,Federal,0");
            lsCourts.Add("7th Cir.,7th Cir.,N.D. Ind.,F. Supp. 3d,07IN,7,Federal,0");
            lsCourts.Add("7th Cir.,7th Cir.,N.D. Ind.,U.S. Dist. LEXIS,07IN,7,Federal,0");
            lsCourts.Add("7th Cir.,7th Cir.,N.D. Ind.,U.S. Dist. LEXIS,07IN,7,Federal,0");
            lsCourts.Add("7th Cir.,7th Cir.,N.D. Ind.,U.S. Dist. LEXIS,07IN,7,Federal,0");
            lsCourts.Add("7th Cir.,7th Cir.,S.D. Ind.,F. Supp.,07IN,7,Federal,0");
            lsCourts.Add("7th Cir.,7th Cir.,S.D. Ind.,F. Supp. 2d,07IN,7,Federal,0");
            lsCourts.Add("7th Cir.,7th Cir.,S.D. Ind.,F. Supp. 3d,07IN,7,Federal,0");
            lsCourts.Add("7th Cir.,7th Cir.,S.D. Ind.,U.S. Dist. LEXIS,07IN,7,Federal,0");
            lsCourts.Add("7th Cir.,7th Cir.,S.D. Ind.,U.S. Dist. LEXIS,07IN,7,Federal,0");
            lsCourts.Add("7th Cir.,7th Cir.,S.D. Ind.,U.S. Dist. LEXIS,07IN,7,Federal,0");
            lsCourts.Add("7th Cir.,7th Cir.,E.D. Wisc.,F. Supp.,07WS,7,Federal,0");
            lsCourts.Add("7th Cir.,7th Cir.,E.D. Wisc.,F. Supp. 2d,07WS,7,Federal,0");
            lsCourts.Add("7th Cir.,7th Cir.,E.D. Wisc.,F. Supp. 3d,07WS,7,Federal,0");
            lsCourts.Add("7th Cir.,7th Cir.,E.D. Wisc.,U.S. Dist. LEXIS,07WS,7,Federal,0");
            lsCourts.Add("7th Cir.,7th Cir.,E.D. Wisc.,U.S. Dist. LEXIS,07WS,7,Federal,0");
            lsCourts.Add("7th Cir.,7th Cir.,E.D. Wisc.,U.S. Dist. LEXIS,07WS,7,Federal,0");
            lsCourts.Add("7th Cir.,7th Cir.,W.D. Wisc.,F. Supp.,07WS,7,Federal,0");
            lsCourts.Add("7th Cir.,7th Cir.,W.D. Wisc.,F. Supp. 2d,07WS,7,Federal,0");
            lsCourts.Add("7th Cir.,7th Cir.,W.D. Wisc.,F. Supp. 3d,07WS,7,Federal,0");
            lsCourts.Add("7th Cir.,7th Cir.,W.D. Wisc.,U.S. Dist. LEXIS,07WS,7,Federal,0");
            lsCourts.Add("7th Cir.,7th Cir.,W.D. Wisc.,U.S. Dist. LEXIS,07WS,7,Federal,0");
            lsCourts.Add("7th Cir.,7th Cir.,W.D. Wisc.,U.S. Dist. LEXIS,07WS,7,Federal,0");
            // 8th Circuit rows use key "8", covering seven states with codes from 08AR to 08SD.
            lsCourts.Add("8th Cir.,8th Cir.,E.D. Ark.,F. Supp.,08AR,8,Federal,0");
            lsCourts.Add("8th Cir.,8th Cir.,E.D. Ark.,F. Supp. 2d,08AR,8,Federal,0");
            lsCourts.Add("8th Cir.,8th Cir.,E.D. Ark.,F. Supp. 3d,08AR,8,Federal,0");
            lsCourts.Add("8th Cir.,8th Cir.,E.D. Ark.,U.S. Dist. LEXIS,08AR,8,Federal,0");
            lsCourts.Add("8th Cir.,8th Cir.,E.D. Ark.,U.S. Dist. LEXIS,08AR,8,Federal,0");
            lsCourts.Add("8th Cir.,8th Cir.,E.D. Ark.,U.S. Dist. LEXIS,08AR,8,Federal,0");
            lsCourts.Add("8th Cir.,8th Cir.,W.D. Ark.,F. Supp.,08AR,8,Federal,0");
            lsCourts.Add("8th Cir.,8th Cir.,W.D. Ark.,F. Supp. 2d,08AR,8,Federal,0");
            lsCourts.Add("8th Cir.,8th Cir.,W.D. Ark.,F. Supp. 3d,08AR,8,Federal,0");
            lsCourts.Add("8th Cir.,8th Cir.,W.D. Ark.,U.S. Dist. LEXIS,08AR,8,Federal,0");
            lsCourts.Add("8th Cir.,8th Cir.,W.D. Ark.,U.S. Dist. LEXIS,08AR,8,Federal,0");
            lsCourts.Add("8th Cir.,8th Cir.,W.D. Ark.,U.S. Dist. LEXIS,08AR,8,Federal,0");
            lsCourts.Add("8th Cir.,8th Cir.,N.D. Iowa,F. Supp.,08IA,8,Federal,0");
            lsCourts.Add("8th Cir.,8th Cir.,N.D. Iowa,F. Supp. 2d,08IA,8,Federal,0");
            lsCourts.Add("8th Cir.,8th Cir.,N.D. Iowa,F. Supp. 3d,08IA,8,Federal,0");
            lsCourts.Add("8th Cir.,8th Cir.,N.D. Iowa,U.S. Dist. LEXIS,08IA,8,Federal,0");
            lsCourts.Add("8th Cir.,8th Cir.,N.D. Iowa,U.S. Dist. LEXIS,08IA,8,Federal,0");
            lsCourts.Add("8th Cir.,8th Cir.,N.D. Iowa,U.S. Dist. LEXIS,08IA,8,Federal,0");
            lsCourts.Add("8th Cir.,8th Cir.,S.D. Iowa,F. Supp.,08IA,8,Federal,0");
            lsCourts.Add("8th Cir.,8th Cir.,S.D. Iowa,F. Supp. 2d,08IA,8,Federal,0");
            lsCourts.Add("8th Cir.,8th Cir.,S.D. Iowa,F. Supp. 3d,08IA,8,Federal,0");
            lsCourts.Add("8th Cir.,8th Cir.,S.D. Iowa,U.S. Dist. LEXIS,08IA,8,Federal,0");
            lsCourts.Add("8th Cir.,8th Cir.,S.D. Iowa,U.S. Dist. LEXIS,08IA,8,Federal,0");
            lsCourts.Add("8th Cir.,8th Cir.,S.D. Iowa,U.S. Dist. LEXIS,08IA,8,Federal,0");
            lsCourts.Add("8th Cir.,8th Cir.,D. Minn.,F. Supp.,08MN,8,Federal,0");
            lsCourts.Add("8th Cir.,8th Cir.,D. Minn.,F. Supp. 2d,08MN,8,Federal,0");
            lsCourts.Add("8th Cir.,8th Cir.,D. Minn.,F. Supp. 3d,08MN,8,Federal,0");
            lsCourts.Add("8th Cir.,8th Cir.,D. Minn.,U.S. Dist. LEXIS,08MN,8,Federal,0");
            lsCourts.Add("8th Cir.,8th Cir.,D. Minn.,U.S. Dist. LEXIS,08MN,8,Federal,0");
            lsCourts.Add("8th Cir.,8th Cir.,D. Minn.,U.S. Dist. LEXIS,08MN,8,Federal,0");
            lsCourts.Add("8th Cir.,8th Cir.,E.D. Mo.,F. Supp.,08MO,8,Federal,0");
            lsCourts.Add("8th Cir.,8th Cir.,E.D. Mo.,F. Supp. 2d,08MO,8,Federal,0");
            lsCourts.Add("8th Cir.,8th Cir.,E.D. Mo.,F. Supp. 3d,08MO,8,Federal,0");
            lsCourts.Add("8th Cir.,8th Cir.,E.D. Mo.,U.S. Dist. LEXIS,08MO,8,Federal,0");
            lsCourts.Add("8th Cir.,8th Cir.,E.D. Mo.,U.S. Dist. LEXIS,08MO,8,Federal,0");
            lsCourts.Add("8th Cir.,8th Cir.,E.D. Mo.,U.S. Dist. LEXIS,08MO,8,Federal,0");
            lsCourts.Add("8th Cir.,8th Cir.,W.D. Mo.,F. Supp.,08MO,8,Federal,0");
            lsCourts.Add("8th Cir.,8th Cir.,W.D. Mo.,F. Supp. 2d,08MO,8,Federal,0");
            lsCourts.Add("8th Cir.,8th Cir.,W.D. Mo.,F. Supp. 3d,08MO,8,Federal,0");
            lsCourts.Add("8th Cir.,8th Cir.,W.D. Mo.,U.S. Dist. LEXIS,08MO,8,Federal,0");
            lsCourts.Add("8th Cir.,8th Cir.,W.D. Mo.,U.S. Dist. LEXIS,08MO,8,Federal,0");
            lsCourts.Add("8th Cir.,8th Cir.,W.D. Mo.,U.S. Dist. LEXIS,08MO,8,Federal,0");
            lsCourts.Add("8th Cir.,8th Cir.,D.N.D.,F. Supp.,08ND,8,Federal,0");
            lsCourts.Add("8th Cir.,8th Cir.,D.N.D.,F. Supp. 2d,08ND,8,Federal,0");
            lsCourts.Add("8th Cir.,8th Cir.,D.N.D.,F. Supp. 3d,08ND,8,Federal,0");
            lsCourts.Add("8th Cir.,8th Cir.,D.N.D.,U.S. Dist. LEXIS,08ND,8,Federal,0");
            lsCourts.Add("8th Cir.,8th Cir.,D.N.D.,U.S. Dist. LEXIS,08ND,8,Federal,0");
            lsCourts.Add("8th Cir.,8th Cir.,D.N.D.,U.S. Dist. LEXIS,08ND,8,Federal,0");
            lsCourts.Add("8th Cir.,8th Cir.,D. Neb.,F. Supp.,08NE,8,Federal,0");
            lsCourts.Add("8th Cir.,8th Cir.,D. Neb.,F. Supp. 2d,08NE,8,Federal,0");
            lsCourts.Add("8th Cir.,8th Cir.,D. Neb.,F. Supp. 3d,08NE,8,Federal,0");
            lsCourts.Add("8th Cir.,8th Cir.,D. Neb.,U.S. Dist. LEXIS,08NE,8,Federal,0");
            lsCourts.Add("8th Cir.,8th Cir.,D. Neb.,U.S. Dist. LEXIS,08NE,8,Federal,0");
            lsCourts.Add("8th Cir.,8th Cir.,D. Neb.,U.S. Dist. LEXIS,08NE,8,Federal,0");
            lsCourts.Add("8th Cir.,8th Cir.,D.S.D.,F. Supp.,08SD,8,Federal,0");
            lsCourts.Add("8th Cir.,8th Cir.,D.S.D.,F. Supp. 2d,08SD,8,Federal,0");
            lsCourts.Add("8th Cir.,8th Cir.,D.S.D.,F. Supp. 3d,08SD,8,Federal,0");
            lsCourts.Add("8th Cir.,8th Cir.,D.S.D.,U.S. Dist. LEXIS,08SD,8,Federal,0");
            lsCourts.Add("8th Cir.,8th Cir.,D.S.D.,U.S. Dist. LEXIS,08SD,8,Federal,0");
            lsCourts.Add("8th Cir.,8th Cir.,D.S.D.,U.S. Dist. LEXIS,08SD,8,Federal,0");
            // 9th Circuit rows use key "9", the last single-digit key. With a shared reporter they
            // sort just before the 10th Circuit's "A" rows.
            lsCourts.Add("9th Cir.,9th Cir.,D. Ak.,F. Supp.,09AK,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,D. Ak.,F. Supp. 2d,09AK,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,D. Ak.,F. Supp. 3d,09AK,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,D. Ak.,U.S. Dist. LEXIS,09AK,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,D. Ak.,U.S. Dist. LEXIS,09AK,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,D. Ak.,U.S. Dist. LEXIS,09AK,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,D. Az.,F. Supp.,09AZ,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,D. Az.,F. Supp. 2d,09AZ,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,D. Az.,F. Supp. 3d,09AZ,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,D. Az.,U.S. Dist. LEXIS,09AZ,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,D. Az.,U.S. Dist. LEXIS,09AZ,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,D. Az.,U.S. Dist. LEXIS,09AZ,9,Federal,0");
            // Four California districts share the code 09CA, so with tbState true they produce one
            // getCircuits row for each reporter.
            lsCourts.Add("9th Cir.,9th Cir.,C.D. Cal.,F. Supp.,09CA,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,C.D. Cal.,F. Supp. 2d,09CA,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,C.D. Cal.,F. Supp. 3d,09CA,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,C.D. Cal.,U.S. Dist. LEXIS,09CA,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,C.D. Cal.,U.S. Dist. LEXIS,09CA,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,C.D. Cal.,U.S. Dist. LEXIS,09CA,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,E.D. Cal.,F. Supp.,09CA,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,E.D. Cal.,F. Supp. 2d,09CA,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,E.D. Cal.,F. Supp. 3d,09CA,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,E.D. Cal.,U.S. Dist. LEXIS,09CA,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,E.D. Cal.,U.S. Dist. LEXIS,09CA,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,E.D. Cal.,U.S. Dist. LEXIS,09CA,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,N.D. Cal.,F. Supp.,09CA,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,N.D. Cal.,F. Supp. 2d,09CA,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,N.D. Cal.,F. Supp. 3d,09CA,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,N.D. Cal.,U.S. Dist. LEXIS,09CA,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,N.D. Cal.,U.S. Dist. LEXIS,09CA,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,N.D. Cal.,U.S. Dist. LEXIS,09CA,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,S.D. Cal.,F. Supp.,09CA,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,S.D. Cal.,F. Supp. 2d,09CA,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,S.D. Cal.,F. Supp. 3d,09CA,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,S.D. Cal.,U.S. Dist. LEXIS,09CA,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,S.D. Cal.,U.S. Dist. LEXIS,09CA,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,S.D. Cal.,U.S. Dist. LEXIS,09CA,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,D. Guam,F. Supp.,09GM,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,D. Guam,F. Supp. 2d,09GM,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,D. Guam,F. Supp. 3d,09GM,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,D. Guam,U.S. Dist. LEXIS,09GM,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,D. Guam,U.S. Dist. LEXIS,09GM,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,D. Guam,U.S. Dist. LEXIS,09GM,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,D. Hi.,F. Supp.,09HI,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,D. Hi.,F. Supp. 2d,09HI,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,D. Hi.,F. Supp. 3d,09HI,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,D. Hi.,U.S. Dist. LEXIS,09HI,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,D. Hi.,U.S. Dist. LEXIS,09HI,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,D. Hi.,U.S. Dist. LEXIS,09HI,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,D. Id.,F. Supp.,09ID,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,D. Id.,F. Supp. 2d,09ID,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,D. Id.,F. Supp. 3d,09ID,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,D. Id.,U.S. Dist. LEXIS,09ID,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,D. Id.,U.S. Dist. LEXIS,09ID,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,D. Id.,U.S. Dist. LEXIS,09ID,9,Federal,0");
            // D.M.I. gets the code 09MI, which differs from the 6th Circuit's 06MI only in the
            // circuit digits. That two-digit prefix keeps codes from different circuits apart.
            lsCourts.Add("9th Cir.,9th Cir.,D.M.I.,F. Supp.,09MI,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,D.M.I.,F. Supp. 2d,09MI,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,D.M.I.,F. Supp. 3d,09MI,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,D.M.I.,U.S. Dist. LEXIS,09MI,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,D.M.I.,U.S. Dist. LEXIS,09MI,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,D.M.I.,U.S. Dist. LEXIS,09MI,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,D. Mont.,F. Supp.,09MT,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,D. Mont.,F. Supp. 2d,09MT,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,D. Mont.,F. Supp. 3d,09MT,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,D. Mont.,U.S. Dist. LEXIS,09MT,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,D. Mont.,U.S. Dist. LEXIS,09MT,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,D. Mont.,U.S. Dist. LEXIS,09MT,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,D. Nev.,F. Supp.,09NV,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,D. Nev.,F. Supp. 2d,09NV,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,D. Nev.,F. Supp. 3d,09NV,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,D. Nev.,U.S. Dist. LEXIS,09NV,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,D. Nev.,U.S. Dist. LEXIS,09NV,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,D. Nev.,U.S. Dist. LEXIS,09NV,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,D. Or.,F. Supp.,09OR,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,D. Or.,F. Supp. 2d,09OR,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,D. Or.,F. Supp. 3d,09OR,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,D. Or.,U.S. Dist. LEXIS,09OR,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,D. Or.,U.S. Dist. LEXIS,09OR,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,D. Or.,U.S. Dist. LEXIS,09OR,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,E.D. Wash.,F. Supp.,09WA,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,E.D. Wash.,F. Supp. 2d,09WA,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,E.D. Wash.,F. Supp. 3d,09WA,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,E.D. Wash.,U.S. Dist. LEXIS,09WA,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,E.D. Wash.,U.S. Dist. LEXIS,09WA,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,E.D. Wash.,U.S. Dist. LEXIS,09WA,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,W.D. Wash.,F. Supp.,09WA,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,W.D. Wash.,F. Supp. 2d,09WA,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,W.D. Wash.,F. Supp. 3d,09WA,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,W.D. Wash.,U.S. Dist. LEXIS,09WA,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,W.D. Wash.,U.S. Dist. LEXIS,09WA,9,Federal,0");
            lsCourts.Add("9th Cir.,9th Cir.,W.D. Wash.,U.S. Dist. LEXIS,09WA,9,Federal,0");
            // Circuit-level rows for the 1st Circuit use "1" as both state code and sort key.
            lsCourts.Add("1st Cir.,1st Cir.,,F.,1,1,Federal,1");
            // Worked example: getCircuitInfo("1st Cir.", "") matches this line and its three
            // neighbours, all with state "1", key "1" and flag 1. The lookup therefore sets the
            // district flag to true and the court name to empty.
            lsCourts.Add("1st Cir.,1st Cir.,,F.2d,1,1,Federal,1");
            lsCourts.Add("1st Cir.,1st Cir.,,F.3d,1,1,Federal,1");
            lsCourts.Add("1st Cir.,1st Cir.,,U.S. App. LEXIS,1,1,Federal,1");
            // From the 10th Circuit on, the sort key is a letter, "A", so that it sorts after "9"
            // in the text ordering of cOrder.
            lsCourts.Add("10th Cir.,10th Cir.,,F.,10,A,Federal,1");
            // Worked example: getCircuits("F.", true) returns ("10th Cir.", "10", "A") for this
            // group. It sorts after the 9th Circuit's ("9th Cir.", "9", "9") and before the 11th
            // Circuit's "B" row.
            lsCourts.Add("10th Cir.,10th Cir.,,F.2d,10,A,Federal,1");
            lsCourts.Add("10th Cir.,10th Cir.,,F.3d,10,A,Federal,1");
            // This row carries 0 in the last field, unlike the other 10th Circuit appellate rows,
            // and the table stores it as given.
            lsCourts.Add("10th Cir.,10th Cir.,,U.S. App. LEXIS,10,A,Federal,0");
            // The 10th Circuit districts keep key "A" and use codes such as 10CO. With tbState
            // false, these and the appellate rows all share cName "10th Cir.", so one reporter
            // yields a single 10th Circuit row.
            lsCourts.Add("10th Cir.,10th Cir.,D. Colo.,F. Supp.,10CO,A,Federal,0");
            lsCourts.Add("10th Cir.,10th Cir.,D. Colo.,F. Supp. 2d,10CO,A,Federal,0");
            lsCourts.Add("10th Cir.,10th Cir.,D. Colo.,F. Supp. 3d,10CO,A,Federal,0");
            lsCourts.Add("10th Cir.,10th Cir.,D. Colo.,U.S. Dist. LEXIS,10CO,A,Federal,0");
            lsCourts.Add("10th Cir.,10th Cir.,D. Colo.,U.S. Dist. LEXIS,10CO,A,Federal,0");
            lsCourts.Add("10th Cir.,10th Cir.,D. Colo.,U.S. Dist. LEXIS,10CO,A,Federal,0");
            lsCourts.Add("10th Cir.,10th Cir.,D. Kan.,F. Supp.,10KS,A,Federal,0");
            lsCourts.Add("10th Cir.,10th Cir.,D. Kan.,F. Supp. 2d,10KS,A,Federal,0");
            lsCourts.Add("10th Cir.,10th Cir.,D. Kan.,F. Supp. 3d,10KS,A,Federal,0");
            lsCourts.Add("10th Cir.,10th Cir.,D. Kan.,U.S. Dist. LEXIS,10KS,A,Federal,0");
            lsCourts.Add("10th Cir.,10th Cir.,D. Kan.,U.S. Dist. LEXIS,10KS,A,Federal,0");
            lsCourts.Add("10th Cir.,10th Cir.,D. Kan.,U.S. Dist. LEXIS,10KS,A,Federal,0");
            lsCourts.Add("10th Cir.,10th Cir.,D.N.M.,F. Supp.,10NM,A,Federal,0");
            lsCourts.Add("10th Cir.,10th Cir.,D.N.M.,F. Supp. 2d,10NM,A,Federal,0");
            lsCourts.Add("10th Cir.,10th Cir.,D.N.M.,F. Supp. 3d,10NM,A,Federal,0");
            lsCourts.Add("10th Cir.,10th Cir.,D.N.M.,U.S. Dist. LEXIS,10NM,A,Federal,0");
            lsCourts.Add("10th Cir.,10th Cir.,D.N.M.,U.S. Dist. LEXIS,10NM,A,Federal,0");
            lsCourts.Add("10th Cir.,10th Cir.,D.N.M.,U.S. Dist. LEXIS,10NM,A,Federal,0");
            // Oklahoma's three districts share the code 10OK.
            lsCourts.Add("10th Cir.,10th Cir.,N.D. Ok.,F. Supp.,10OK,A,Federal,0");
            lsCourts.Add("10th Cir.,10th Cir.,N.D. Ok.,F. Supp. 2d,10OK,A,Federal,0");
            lsCourts.Add("10th Cir.,10th Cir.,N.D. Ok.,F. Supp. 3d,10OK,A,Federal,0");
            lsCourts.Add("10th Cir.,10th Cir.,N.D. Ok.,U.S. Dist. LEXIS,10OK,A,Federal,0");
            lsCourts.Add("10th Cir.,10th Cir.,N.D. Ok.,U.S. Dist. LEXIS,10OK,A,Federal,0");
            lsCourts.Add("10th Cir.,10th Cir.,N.D. Ok.,U.S. Dist. LEXIS,10OK,A,Federal,0");
            lsCourts.Add("10th Cir.,10th Cir.,S.D. Ok.,F. Supp.,10OK,A,Federal,0");
            lsCourts.Add("10th Cir.,10th Cir.,S.D. Ok.,F. Supp. 2d,10OK,A,Federal,0");
            lsCourts.Add("10th Cir.,10th Cir.,S.D. Ok.,F. Supp. 3d,10OK,A,Federal,0");
            lsCourts.Add("10th Cir.,10th Cir.,S.D. Ok.,U.S. Dist. LEXIS,10OK,A,Federal,0");
            lsCourts.Add("10th Cir.,10th Cir.,S.D. Ok.,U.S. Dist. LEXIS,10OK,A,Federal,0");
            lsCourts.Add("10th Cir.,10th Cir.,S.D. Ok.,U.S. Dist. LEXIS,10OK,A,Federal,0");
            lsCourts.Add("10th Cir.,10th Cir.,W.D. Ok.,F. Supp.,10OK,A,Federal,0");
            lsCourts.Add("10th Cir.,10th Cir.,W.D. Ok.,F. Supp. 2d,10OK,A,Federal,0");
            lsCourts.Add("10th Cir.,10th Cir.,W.D. Ok.,F. Supp. 3d,10OK,A,Federal,0");
            lsCourts.Add("10th Cir.,10th Cir.,W.D. Ok.,U.S. Dist. LEXIS,10OK,A,Federal,0");
            lsCourts.Add("10th Cir.,10th Cir.,W.D. Ok.,U.S. Dist. LEXIS,10OK,A,Federal,0");
            lsCourts.Add("10th Cir.,10th Cir.,W.D. Ok.,U.S. Dist. LEXIS,10OK,A,Federal,0");
            lsCourts.Add("10th Cir.,10th Cir.,D. Ut.,F. Supp.,10UT,A,Federal,0");
            lsCourts.Add("10th Cir.,10th Cir.,D. Ut.,F. Supp. 2d,10UT,A,Federal,0");
            lsCourts.Add("10th Cir.,10th Cir.,D. Ut.,F. Supp. 3d,10UT,A,Federal,0");
            lsCourts.Add("10th Cir.,10th Cir.,D. Ut.,U.S. Dist. LEXIS,10UT,A,Federal,0");
            lsCourts.Add("10th Cir.,10th Cir.,D. Ut.,U.S. Dist. LEXIS,10UT,A,Federal,0");
            lsCourts.Add("10th Cir.,10th Cir.,D. Ut.,U.S. Dist. LEXIS,10UT,A,Federal,0");
            lsCourts.Add("10th Cir.,10th Cir.,D. Wy.,F. Supp.,10WY,A,Federal,0");
            lsCourts.Add("10th Cir.,10th Cir.,D. Wy.,F. Supp. 2d,10WY,A,Federal,0");
            lsCourts.Add("10th Cir.,10th Cir.,D. Wy.,F. Supp. 3d,10WY,A,Federal,0");
            lsCourts.Add("10th Cir.,10th Cir.,D. Wy.,U.S. Dist. LEXIS,10WY,A,Federal,0");
            lsCourts.Add("10th Cir.,10th Cir.,D. Wy.,U.S. Dist. LEXIS,10WY,A,Federal,0");
            lsCourts.Add("10th Cir.,10th Cir.,D. Wy.,U.S. Dist. LEXIS,10WY,A,Federal,0");
            // The 11th Circuit uses sort key "B".
            lsCourts.Add("11th Cir.,11th Cir.,,F.,11,B,Federal,1");
            // Worked example: getCircuitInfo("11th Cir.", "") matches this line and its three
            // neighbours, all with flag 1 and state "11". The lookup returns the same values
            // whichever of them comes first.
            lsCourts.Add("11th Cir.,11th Cir.,,F.2d,11,B,Federal,1");
            lsCourts.Add("11th Cir.,11th Cir.,,F.3d,11,B,Federal,1");
            lsCourts.Add("11th Cir.,11th Cir.,,U.S. App. LEXIS,11,B,Federal,1");
            // 11th Circuit districts: Alabama under 11AL, Florida under 11FL and Georgia under
            // 11GA, each with the E.D., M.D., S.D. or W.D. courts listed.
            lsCourts.Add("11th Cir.,11th Cir.,E.D. Ala.,F. Supp.,11AL,B,Federal,0");
            lsCourts.Add("11th Cir.,11th Cir.,E.D. Ala.,F. Supp. 2d,11AL,B,Federal,0");
            lsCourts.Add("11th Cir.,11th Cir.,E.D. Ala.,F. Supp. 3d,11AL,B,Federal,0");
            lsCourts.Add("11th Cir.,11th Cir.,E.D. Ala.,U.S. Dist. LEXIS,11AL,B,Federal,0");
            lsCourts.Add("11th Cir.,11th Cir.,E.D. Ala.,U.S. Dist. LEXIS,11AL,B,Federal,0");
            lsCourts.Add("11th Cir.,11th Cir.,E.D. Ala.,U.S. Dist. LEXIS,11AL,B,Federal,0");
            lsCourts.Add("11th Cir.,11th Cir.,M.D. Ala.,F. Supp.,11AL,B,Federal,0");
            lsCourts.Add("11th Cir.,11th Cir.,M.D. Ala.,F. Supp. 2d,11AL,B,Federal,0");
            lsCourts.Add("11th Cir.,11th Cir.,M.D. Ala.,F. Supp. 3d,11AL,B,Federal,0");
            lsCourts.Add("11th Cir.,11th Cir.,M.D. Ala.,U.S. Dist. LEXIS,11AL,B,Federal,0");
            lsCourts.Add("11th Cir.,11th Cir.,M.D. Ala.,U.S. Dist. LEXIS,11AL,B,Federal,0");
            lsCourts.Add("11th Cir.,11th Cir.,M.D. Ala.,U.S. Dist. LEXIS,11AL,B,Federal,0");
            lsCourts.Add("11th Cir.,11th Cir.,W.D. Ala.,F. Supp.,11AL,B,Federal,0");
            lsCourts.Add("11th Cir.,11th Cir.,W.D. Ala.,F. Supp. 2d,11AL,B,Federal,0");
            lsCourts.Add("11th Cir.,11th Cir.,W.D. Ala.,F. Supp. 3d,11AL,B,Federal,0");
            lsCourts.Add("11th Cir.,11th Cir.,W.D. Ala.,U.S. Dist. LEXIS,11AL,B,Federal,0");
            lsCourts.Add("11th Cir.,11th Cir.,W.D. Ala.,U.S. Dist. LEXIS,11AL,B,Federal,0");
            lsCourts.Add("11th Cir.,11th Cir.,W.D. Ala.,U.S. Dist. LEXIS,11AL,B,Federal,0");
            // Florida has four district names listed here, each with six lines, all mapping to
            // 11FL and key "B".
            lsCourts.Add("11th Cir.,11th Cir.,E.D. Fla.,F. Supp.,11FL,B,Federal,0");
            lsCourts.Add("11th Cir.,11th Cir.,E.D. Fla.,F. Supp. 2d,11FL,B,Federal,0");
            lsCourts.Add("11th Cir.,11th Cir.,E.D. Fla.,F. Supp. 3d,11FL,B,Federal,0");
            lsCourts.Add("11th Cir.,11th Cir.,E.D. Fla.,U.S. Dist. LEXIS,11FL,B,Federal,0");
            lsCourts.Add("11th Cir.,11th Cir.,E.D. Fla.,U.S. Dist. LEXIS,11FL,B,Federal,0");
            lsCourts.Add("11th Cir.,11th Cir.,E.D. Fla.,U.S. Dist. LEXIS,11FL,B,Federal,0");
            lsCourts.Add("11th Cir.,11th Cir.,M.D. Fla.,F. Supp.,11FL,B,Federal,0");
            lsCourts.Add("11th Cir.,11th Cir.,M.D. Fla.,F. Supp. 2d,11FL,B,Federal,0");
            lsCourts.Add("11th Cir.,11th Cir.,M.D. Fla.,F. Supp. 3d,11FL,B,Federal,0");
            lsCourts.Add("11th Cir.,11th Cir.,M.D. Fla.,U.S. Dist. LEXIS,11FL,B,Federal,0");
            lsCourts.Add("11th Cir.,11th Cir.,M.D. Fla.,U.S. Dist. LEXIS,11FL,B,Federal,0");
            lsCourts.Add("11th Cir.,11th Cir.,M.D. Fla.,U.S. Dist. LEXIS,11FL,B,Federal,0");
            lsCourts.Add("11th Cir.,11th Cir.,S.D. Fla.,F. Supp.,11FL,B,Federal,0");
            lsCourts.Add("11th Cir.,11th Cir.,S.D. Fla.,F. Supp. 2d,11FL,B,Federal,0");
            lsCourts.Add("11th Cir.,11th Cir.,S.D. Fla.,F. Supp. 3d,11FL,B,Federal,0");
            lsCourts.Add("11th Cir.,11th Cir.,S.D. Fla.,U.S. Dist. LEXIS,11FL,B,Federal,0");
            lsCourts.Add("11th Cir.,11th Cir.,S.D. Fla.,U.S. Dist. LEXIS,11FL,B,Federal,0");
            lsCourts.Add("11th Cir.,11th Cir.,S.D. Fla.,U.S. Dist. LEXIS,11FL,B,Federal,0");
            lsCourts.Add("11th Cir.,11th Cir.,W.D. Fla.,F. Supp.,11FL,B,Federal,0");
            lsCourts.Add("11th Cir.,11th Cir.,W.D. Fla.,F. Supp. 2d,11FL,B,Federal,0");
            lsCourts.Add("11th Cir.,11th Cir.,W.D. Fla.,F. Supp. 3d,11FL,B,Federal,0");
            lsCourts.Add("11th Cir.,11th Cir.,W.D. Fla.,U.S. Dist. LEXIS,11FL,B,Federal,0");
            lsCourts.Add("11th Cir.,11th Cir.,W.D. Fla.,U.S. Dist. LEXIS,11FL,B,Federal,0");
            lsCourts.Add("11th Cir.,11th Cir.,W.D. Fla.,U.S. Dist. LEXIS,11FL,B,Federal,0");
            lsCourts.Add("11th Cir.,11th Cir.,E.D. Ga.,F. Supp.,11GA,B,Federal,0");
            lsCourts.Add("11th Cir.,11th Cir.,E.D. Ga.,F. Supp. 2d,11GA,B,Federal,0");
            lsCourts.Add("11th Cir.,11th Cir.,E.D. Ga.,F. Supp. 3d,11GA,B,Federal,0");
            lsCourts.Add("11th Cir.,11th Cir.,E.D. Ga.,U.S. Dist. LEXIS,11GA,B,Federal,0");
            lsCourts.Add("11th Cir.,11th Cir.,E.D. Ga.,U.S. Dist. LEXIS,11GA,B,Federal,0");
            lsCourts.Add("11th Cir.,11th Cir.,E.D. Ga.,U.S. Dist. LEXIS,11GA,B,Federal,0");
            lsCourts.Add("11th Cir.,11th Cir.,M.D. Ga.,F. Supp.,11GA,B,Federal,0");
            lsCourts.Add("11th Cir.,11th Cir.,M.D. Ga.,F. Supp. 2d,11GA,B,Federal,0");
            lsCourts.Add("11th Cir.,11th Cir.,M.D. Ga.,F. Supp. 3d,11GA,B,Federal,0");
            lsCourts.Add("11th Cir.,11th Cir.,M.D. Ga.,U.S. Dist. LEXIS,11GA,B,Federal,0");
            lsCourts.Add("11th Cir.,11th Cir.,M.D. Ga.,U.S. Dist. LEXIS,11GA,B,Federal,0");
            lsCourts.Add("11th Cir.,11th Cir.,M.D. Ga.,U.S. Dist. LEXIS,11GA,B,Federal,0");
            lsCourts.Add("11th Cir.,11th Cir.,W.D. Ga.,F. Supp.,11GA,B,Federal,0");
            lsCourts.Add("11th Cir.,11th Cir.,W.D. Ga.,F. Supp. 2d,11GA,B,Federal,0");
            lsCourts.Add("11th Cir.,11th Cir.,W.D. Ga.,F. Supp. 3d,11GA,B,Federal,0");
            lsCourts.Add("11th Cir.,11th Cir.,W.D. Ga.,U.S. Dist. LEXIS,11GA,B,Federal,0");
            lsCourts.Add("11th Cir.,11th Cir.,W.D. Ga.,U.S. Dist. LEXIS,11GA,B,Federal,0");
            lsCourts.Add("11th Cir.,11th Cir.,W.D. Ga.,U.S. Dist. LEXIS,11GA,B,Federal,0");
            // These two entries use the sort keys "FRD" and "WL". As text, both sort after the
            // single-letter circuit keys.
            lsCourts.Add(",,,F.R.D.,12,FRD,Federal,0");
            // Together with the first WL line, two rows carry this reporter. They differ in state
            // ("" against "13") and jurisdiction ("State" against "Federal"). Worked example:
            // getCircuits("F.R.D.", true) returns one row, ("", "12", "FRD"). getCircuitInfo("",
            // "") can match this row, the first WL row, the claims row or the F.R.D. row.
            lsCourts.Add(",,,WL,13,WL,Federal,0");
            // From here come the appellate rows for the 2d to 9th Circuits. Each has an empty
            // court, a state value equal to the circuit number, the same number as its sort key,
            // and flag 1.
            lsCourts.Add("2d Cir.,2d Cir.,,F.,2,2,Federal,1");
            lsCourts.Add("2d Cir.,2d Cir.,,F.2d,2,2,Federal,1");
            lsCourts.Add("2d Cir.,2d Cir.,,F.3d,2,2,Federal,1");
            lsCourts.Add("2d Cir.,2d Cir.,,U.S. App. LEXIS,2,2,Federal,1");
            lsCourts.Add("3d Cir.,3d Cir.,,F.,3,3,Federal,1");
            lsCourts.Add("3d Cir.,3d Cir.,,F.2d,3,3,Federal,1");
            lsCourts.Add("3d Cir.,3d Cir.,,F.3d,3,3,Federal,1");
            lsCourts.Add("3d Cir.,3d Cir.,,U.S. App. LEXIS,3,3,Federal,1");
            lsCourts.Add("4th Cir.,4th Cir.,,F.,4,4,Federal,1");
            lsCourts.Add("4th Cir.,4th Cir.,,F.2d,4,4,Federal,1");
            lsCourts.Add("4th Cir.,4th Cir.,,F.3d,4,4,Federal,1");
            lsCourts.Add("4th Cir.,4th Cir.,,U.S. App. LEXIS,4,4,Federal,1");
            lsCourts.Add("5th Cir.,5th Cir.,,F.,5,5,Federal,1");
            lsCourts.Add("5th Cir.,5th Cir.,,F.2d,5,5,Federal,1");
            lsCourts.Add("5th Cir.,5th Cir.,,F.3d,5,5,Federal,1");
            lsCourts.Add("5th Cir.,5th Cir.,,U.S. App. LEXIS,5,5,Federal,1");
            lsCourts.Add("6th Cir.,6th Cir.,,F.,6,6,Federal,1");
            lsCourts.Add("6th Cir.,6th Cir.,,F.2d,6,6,Federal,1");
            lsCourts.Add("6th Cir.,6th Cir.,,F.3d,6,6,Federal,1");
            lsCourts.Add("6th Cir.,6th Cir.,,U.S. App. LEXIS,6,6,Federal,1");
            lsCourts.Add("7th Cir.,7th Cir.,,F.,7,7,Federal,1");
            lsCourts.Add("7th Cir.,7th Cir.,,F.2d,7,7,Federal,1");
            lsCourts.Add("7th Cir.,7th Cir.,,F.3d,7,7,Federal,1");
            lsCourts.Add("7th Cir.,7th Cir.,,U.S. App. LEXIS,7,7,Federal,1");
            lsCourts.Add("8th Cir.,8th Cir.,,F.,8,8,Federal,1");
            lsCourts.Add("8th Cir.,8th Cir.,,F.2d,8,8,Federal,1");
            lsCourts.Add("8th Cir.,8th Cir.,,F.3d,8,8,Federal,1");
            lsCourts.Add("8th Cir.,8th Cir.,,U.S. App. LEXIS,8,8,Federal,1");
            // Worked example: getCircuitInfo("9th Cir.", "") finds only this line and the next
            // three among all 9th Circuit lines, because every 9th Circuit district row has a
            // non-empty court.
            lsCourts.Add("9th Cir.,9th Cir.,,F.,9,9,Federal,1");
            lsCourts.Add("9th Cir.,9th Cir.,,F.2d,9,9,Federal,1");
            lsCourts.Add("9th Cir.,9th Cir.,,F.3d,9,9,Federal,1");
            lsCourts.Add("9th Cir.,9th Cir.,,U.S. App. LEXIS,9,9,Federal,1");
            // State rows put the full state name in the state field and repeat the short name as
            // the sort key, so they sort alphabetically by that abbreviation.
            lsCourts.Add("Ala.,Ala.,,Ala.,Alabama,Ala.,State,0");
            // State groups run from here to the end of the list. Rows with an empty court let
            // getCircuitInfo("Ala.", "") succeed, and rows with court "Ala." answer
            // getCircuitInfo("Ala.", "Ala."). Every state row has flag 0 and jurisdiction "State".
            lsCourts.Add("Ala.,Ala.,,Ala. LEXIS,Alabama,Ala.,State,0");
            lsCourts.Add("Ala.,Ala.,Ala.,So.,Alabama,Ala.,State,0");
            lsCourts.Add("Ala.,Ala.,Ala.,So.2d,Alabama,Ala.,State,0");
            lsCourts.Add("Ala.,Ala.,Ala.,So.3d,Alabama,Ala.,State,0");
            lsCourts.Add("Ala.,Ala.,Ala.,Ala. LEXIS,Alabama,Ala.,State,0");
            // Intermediate appellate courts are separate court values within the same circuit
            // value, so ("Ala.", "Ala.Civ.App.") and ("Ala.", "Civ.App.") are two different
            // lookups.
            lsCourts.Add("Ala.,Ala.,Ala.Civ.App.,So.2d,Alabama,Ala.,State,0");
            lsCourts.Add("Ala.,Ala.,Ala.Civ.App.,So.3d,Alabama,Ala.,State,0");
            lsCourts.Add("Ala.,Ala.,Ala.Civ.App.,Ala. App. LEXIS,Alabama,Ala.,State,0");
            lsCourts.Add("Ala.,Ala.,Civ.App.,So.,Alabama,Ala.,State,0");
            // Here the circuit and the short name differ. The circuit is "Alaska" while cName and
            // cOrder are "Ak.", so getCircuits with tbState false shows "Ak.".
            lsCourts.Add("Alaska,Ak.,Alaska,P.,Alaska,Ak.,State,0");
            lsCourts.Add("Alaska,Ak.,Alaska,P.2d,Alaska,Ak.,State,0");
            lsCourts.Add("Alaska,Ak.,Alaska,P.3d,Alaska,Ak.,State,0");
            lsCourts.Add("Alaska,Ak.,Alaska,Ak. LEXIS,Alaska,Ak.,State,0");
            lsCourts.Add("Alaska,Ak.,Alaska Ct.App.,P.,Alaska,Ak.,State,0");
            lsCourts.Add("Alaska,Ak.,Alaska Ct.App.,P.2d,Alaska,Ak.,State,0");
            lsCourts.Add("Alaska,Ak.,Alaska Ct.App.,P.3d,Alaska,Ak.,State,0");
            lsCourts.Add("Alaska,Ak.,Alaska Ct.App.,Ak. App. LEXIS,Alaska,Ak.,State,0");
            lsCourts.Add("Ariz.,Ariz.,,Ariz.,Arizona,Ariz.,State,0");
            lsCourts.Add("Ariz.,Ariz.,,Ariz. LEXIS,Arizona,Ariz.,State,0");
            lsCourts.Add("Ariz.,Ariz.,Ariz.,P.,Arizona,Ariz.,State,0");
            lsCourts.Add("Ariz.,Ariz.,Ariz.,P.2d,Arizona,Ariz.,State,0");
            lsCourts.Add("Ariz.,Ariz.,Ariz.,P.3d,Arizona,Ariz.,State,0");
            lsCourts.Add("Ariz.,Ariz.,Ariz.Ct.App.,P.,Arizona,Ariz.,State,0");
            lsCourts.Add("Ariz.,Ariz.,Ariz.Ct.App.,P.2d,Arizona,Ariz.,State,0");
            lsCourts.Add("Ariz.,Ariz.,Ariz.Ct.App.,P.3d,Arizona,Ariz.,State,0");
            lsCourts.Add("Ariz.,Ariz.,Ct.App.,Ariz.,Arizona,Ariz.,State,0");
            lsCourts.Add("Ariz.,Ariz.,Ct.App.,Ariz. App. LEXIS,Arizona,Ariz.,State,0");
            // Arkansas lists its reporters in the order S.W., S.W.3d, S.W.2d. List order affects
            // only nOrder, not any lookup result.
            lsCourts.Add("Ark.,Ark.,,Ark.,Arkansas,Ark.,State,0");
            lsCourts.Add("Ark.,Ark.,,Ark.App.,Arkansas,Ark.,State,0");
            lsCourts.Add("Ark.,Ark.,,Ark. LEXIS,Arkansas,Ark.,State,0");
            lsCourts.Add("Ark.,Ark.,Ark.,S.W.,Arkansas,Ark.,State,0");
            lsCourts.Add("Ark.,Ark.,Ark.,S.W.3d,Arkansas,Ark.,State,0");
            lsCourts.Add("Ark.,Ark.,Ark.,S.W.2d,Arkansas,Ark.,State,0");
            lsCourts.Add("Ark.,Ark.,Ark.Ct.App.,S.W.,Arkansas,Ark.,State,0");
            lsCourts.Add("Ark.,Ark.,Ark.Ct.App.,S.W.3d,Arkansas,Ark.,State,0");
            lsCourts.Add("Ark.,Ark.,Ark.Ct.App.,S.W.2d,Arkansas,Ark.,State,0");
            lsCourts.Add("Ark.,Ark.,Ark.Ct.App.,Ark. App. LEXIS,Arkansas,Ark.,State,0");
            // California has no row with the court value "Cal.", so getCircuitInfo("Cal.", "Cal.")
            // finds nothing and leaves the earlier values in place.
            lsCourts.Add("Cal.,Cal.,,Cal.,California,Cal.,State,0");
            lsCourts.Add("Cal.,Cal.,,Cal.Rptr.,California,Cal.,State,0");
            lsCourts.Add("Cal.,Cal.,,Cal. LEXIS,California,Cal.,State,0");
            lsCourts.Add("Cal.,Cal.,Cal.App.,Cal.App.,California,Cal.,State,0");
            lsCourts.Add("Cal.,Cal.,Cal.App.,Cal. App. LEXIS,California,Cal.,State,0");
            lsCourts.Add("Cal.,Cal.,Ct.App.,Cal.Rptr.,California,Cal.,State,0");
            lsCourts.Add("Colo.,Colo.,,Colo.,Colorado,Colo.,State,0");
            lsCourts.Add("Colo.,Colo.,,Colo. LEXIS,Colorado,Colo.,State,0");
            lsCourts.Add("Colo.,Colo.,Colo.,P.,Colorado,Colo.,State,0");
            lsCourts.Add("Colo.,Colo.,Colo.,P.2d,Colorado,Colo.,State,0");
            lsCourts.Add("Colo.,Colo.,Colo.,P.3d,Colorado,Colo.,State,0");
            lsCourts.Add("Colo.,Colo.,Colo.Ct.App.,P.,Colorado,Colo.,State,0");
            lsCourts.Add("Colo.,Colo.,Colo.Ct.App.,P.2d,Colorado,Colo.,State,0");
            lsCourts.Add("Colo.,Colo.,Colo.Ct.App.,P.3d,Colorado,Colo.,State,0");
            lsCourts.Add("Colo.,Colo.,Colo.Ct.App.,Colo. App. LEXIS,Colorado,Colo.,State,0");
            lsCourts.Add("Colo.,Colo.,Colo.App.,P.,Colorado,Colo.,State,0");
            lsCourts.Add("Colo.,Colo.,Colo.App.,P.2d,Colorado,Colo.,State,0");
            lsCourts.Add("Colo.,Colo.,Colo.App.,P.3d,Colorado,Colo.,State,0");
            lsCourts.Add("Colo.,Colo.,Colo.App.,Colo. App. LEXIS,Colorado,Colo.,State,0");
            // Connecticut has several court values, such as "Conn.App.Ct.", "Conn.Super.Ct." and
            // "Conn.Supp.", and each one is a separate lookup key.
            lsCourts.Add("Conn.,Conn.,,Conn.,Connecticut,Conn.,State,0");
            lsCourts.Add("Conn.,Conn.,Conn.,A.,Connecticut,Conn.,State,0");
            lsCourts.Add("Conn.,Conn.,Conn.,A.2d,Connecticut,Conn.,State,0");
            lsCourts.Add("Conn.,Conn.,Conn.,Conn. LEXIS,Connecticut,Conn.,State,0");
            lsCourts.Add("Conn.,Conn.,Conn.App.Ct.,A.,Connecticut,Conn.,State,0");
            lsCourts.Add("Conn.,Conn.,Conn.App.Ct.,A.2d,Connecticut,Conn.,State,0");
            lsCourts.Add("Conn.,Conn.,Conn.App.Ct.,Conn. App.,Connecticut,Conn.,State,0");
            lsCourts.Add("Conn.,Conn.,Conn.App.Ct.,Conn. App. LEXIS,Connecticut,Conn.,State,0");
            lsCourts.Add("Conn.,Conn.,Conn.Super.Ct.,A.,Connecticut,Conn.,State,0");
            lsCourts.Add("Conn.,Conn.,Conn.Super.Ct.,A.2d,Connecticut,Conn.,State,0");
            lsCourts.Add("Conn.,Conn.,Conn.Supp.,A.,Connecticut,Conn.,State,0");
            lsCourts.Add("Conn.,Conn.,Conn.Supp.,A.2d,Connecticut,Conn.,State,0");
            // The D.C. state rows use the circuit "D.C." with jurisdiction "State". They are
            // distinct from the "D.C. Cir." rows that follow, which a lookup reaches only with
            // that full circuit text.
            lsCourts.Add("D.C.,D.C.,D.C.,A.,D.C.,D.C.,State,0");
            lsCourts.Add("D.C.,D.C.,D.C.,A.2d,D.C.,D.C.,State,0");
            lsCourts.Add("D.C.,D.C.,D.C.,D.C. LEXIS,D.C.,D.C.,State,0");
            // D.C. Circuit rows use sort key "C" and place 0 in the last field even for appellate
            // reporters.
            lsCourts.Add("D.C. Cir.,D.C.Cir.,,F.,DC,C,Federal,0");
            // Worked example: getCircuitInfo("D.C. Cir.", "") returns cName "D.C.Cir." without a
            // space, state "DC", key "C" and a false district flag, because every row in this
            // group carries 0.
            lsCourts.Add("D.C. Cir.,D.C.Cir.,,F.2d,DC,C,Federal,0");
            lsCourts.Add("D.C. Cir.,D.C.Cir.,,F.3d,DC,C,Federal,0");
            lsCourts.Add("D.C. Cir.,D.C.Cir.,,U.S. App. LEXIS,DC,C,Federal,0");
            // The district court here is named "D.C.D.C." and has no two-digit code. Its state
            // value is "DC", the same as the appellate rows.
            lsCourts.Add("D.C. Cir.,D.C.Cir.,D.C.D.C.,F. Supp.,DC,C,Federal,0");
            lsCourts.Add("D.C. Cir.,D.C.Cir.,D.C.D.C.,F. Supp. 2d,DC,C,Federal,0");
            lsCourts.Add("D.C. Cir.,D.C.Cir.,D.C.D.C.,F. Supp. 3d,DC,C,Federal,0");
            lsCourts.Add("D.C. Cir.,D.C.Cir.,D.C.D.C.,U.S. Dist. LEXIS,DC,C,Federal,0");
            lsCourts.Add("D.C. Cir.,D.C.Cir.,D.C.D.C.,U.S. Dist. LEXIS,DC,C,Federal,0");
            lsCourts.Add("D.C. Cir.,D.C.Cir.,D.C.D.C.,U.S. Dist. LEXIS,DC,C,Federal,0");
            // Delaware has no row with an empty court, so getCircuitInfo("Del.", "") finds
            // nothing.
            lsCourts.Add("Del.,Del.,Del.,A.,Delaware,Del.,State,0");
            lsCourts.Add("Del.,Del.,Del.,A.2d,Delaware,Del.,State,0");
            lsCourts.Add("Del.,Del.,Del.,Del. LEXIS,Delaware,Del.,State,0");
            lsCourts.Add("Del.,Del.,Del.Ch.,A.,Delaware,Del.,State,0");
            lsCourts.Add("Del.,Del.,Del.Ch.,A.2d,Delaware,Del.,State,0");
            lsCourts.Add("Del.,Del.,Del.Ch.,Del. App. LEXIS,Delaware,Del.,State,0");
            // Fed. Cir. rows use sort key "D".
            lsCourts.Add("Fed. Cir.,Fed. Cir.,,F.,FED,D,Federal,0");
            // Worked example: for reporter "F." the Federal Circuit row ("Fed. Cir.", "FED", "D")
            // sorts last among the federal rows, since "D" follows "C".
            lsCourts.Add("Fed. Cir.,Fed. Cir.,,F.2d,FED,D,Federal,0");
            lsCourts.Add("Fed. Cir.,Fed. Cir.,,F.3d,FED,D,Federal,0");
            lsCourts.Add("Fed. Cir.,Fed. Cir.,,U.S. App. LEXIS,FED,D,Federal,0");
            // Florida lists five numbered district appeal courts and a general one. Only "Fla.1st
            // DCA" has a fourth reporter line.
            lsCourts.Add("Fla.,Fla.,Fla.,So.,Florida,Fla.,State,0");
            lsCourts.Add("Fla.,Fla.,Fla.,So.2d,Florida,Fla.,State,0");
            lsCourts.Add("Fla.,Fla.,Fla.,So.3d,Florida,Fla.,State,0");
            lsCourts.Add("Fla.,Fla.,Fla.,Fla. LEXIS,Florida,Fla.,State,0");
            lsCourts.Add("Fla.,Fla.,Fla.1st DCA,So.,Florida,Fla.,State,0");
            lsCourts.Add("Fla.,Fla.,Fla.1st DCA,So.2d,Florida,Fla.,State,0");
            lsCourts.Add("Fla.,Fla.,Fla.1st DCA,So.3d,Florida,Fla.,State,0");
            lsCourts.Add("Fla.,Fla.,Fla.1st DCA,Fla. App. LEXIS,Florida,Fla.,State,0");
            lsCourts.Add("Fla.,Fla.,Fla.2nd DCA,So.,Florida,Fla.,State,0");
            lsCourts.Add("Fla.,Fla.,Fla.2nd DCA,So.2d,Florida,Fla.,State,0");
            lsCourts.Add("Fla.,Fla.,Fla.2nd DCA,So.3d,Florida,Fla.,State,0");
            lsCourts.Add("Fla.,Fla.,Fla.3rd DCA,So.,Florida,Fla.,State,0");
            lsCourts.Add("Fla.,Fla.,Fla.3rd DCA,So.2d,Florida,Fla.,State,0");
            lsCourts.Add("Fla.,Fla.,Fla.3rd DCA,So.3d,Florida,Fla.,State,0");
            lsCourts.Add("Fla.,Fla.,Fla.4th DCA,So.,Florida,Fla.,State,0");
            lsCourts.Add("Fla.,Fla.,Fla.4th DCA,So.2d,Florida,Fla.,State,0");
            lsCourts.Add("Fla.,Fla.,Fla.4th DCA,So.3d,Florida,Fla.,State,0");
            lsCourts.Add("Fla.,Fla.,Fla.5th DCA,So.,Florida,Fla.,State,0");
            lsCourts.Add("Fla.,Fla.,Fla.5th DCA,So.2d,Florida,Fla.,State,0");
            lsCourts.Add("Fla.,Fla.,Fla.5th DCA,So.3d,Florida,Fla.,State,0");
            lsCourts.Add("Fla.,Fla.,Fla.Dist.Ct.App.,So.,Florida,Fla.,State,0");
            lsCourts.Add("Fla.,Fla.,Fla.Dist.Ct.App.,So.2d,Florida,Fla.,State,0");
            lsCourts.Add("Fla.,Fla.,Fla.Dist.Ct.App.,So.3d,Florida,Fla.,State,0");
            // Georgia's "Ga.App." and "Ga.Ct.App." are separate court values with different
            // reporter sets.
            lsCourts.Add("Ga.,Ga.,,Ga.,Georgia,Ga.,State,0");
            lsCourts.Add("Ga.,Ga.,,Ga. LEXIS,Georgia,Ga.,State,0");
            lsCourts.Add("Ga.,Ga.,Ga.,S.E.,Georgia,Ga.,State,0");
            lsCourts.Add("Ga.,Ga.,Ga.,S.E.2d,Georgia,Ga.,State,0");
            lsCourts.Add("Ga.,Ga.,Ga.,S.E.3d,Georgia,Ga.,State,0");
            lsCourts.Add("Ga.,Ga.,Ga.App.,Ga.App.,Georgia,Ga.,State,0");
            lsCourts.Add("Ga.,Ga.,Ga.App.,Ga. App. LEXIS,Georgia,Ga.,State,0");
            lsCourts.Add("Ga.,Ga.,Ga.Ct.App.,S.E.,Georgia,Ga.,State,0");
            lsCourts.Add("Ga.,Ga.,Ga.Ct.App.,S.E.2d,Georgia,Ga.,State,0");
            lsCourts.Add("Ga.,Ga.,Ga.Ct.App.,S.E.3d,Georgia,Ga.,State,0");
            lsCourts.Add("Haw.,Haw.,,Haw.,Hawaii,Haw.,State,0");
            lsCourts.Add("Haw.,Haw.,,Haw.App.,Hawaii,Haw.,State,0");
            lsCourts.Add("Haw.,Haw.,,Haw. LEXIS,Hawaii,Haw.,State,0");
            lsCourts.Add("Haw.,Haw.,Haw.,P.,Hawaii,Haw.,State,0");
            lsCourts.Add("Haw.,Haw.,Haw.,P.2d,Hawaii,Haw.,State,0");
            lsCourts.Add("Haw.,Haw.,Haw.,P.3d,Hawaii,Haw.,State,0");
            lsCourts.Add("Haw.,Haw.,Haw.Ct.App.,P.,Hawaii,Haw.,State,0");
            lsCourts.Add("Haw.,Haw.,Haw.Ct.App.,P.2d,Hawaii,Haw.,State,0");
            lsCourts.Add("Haw.,Haw.,Haw.Ct.App.,P.3d,Hawaii,Haw.,State,0");
            lsCourts.Add("Haw.,Haw.,Haw.Ct.App.,Haw. App. LEXIS,Hawaii,Haw.,State,0");
            // Idaho uses the circuit "Idaho" with the short name and key "Ida.", so state lookups
            // use "Idaho" while getCircuits with tbState false shows "Ida.".
            lsCourts.Add("Idaho,Ida.,,Idaho,Idaho,Ida.,State,0");
            lsCourts.Add("Idaho,Ida.,,Id. LEXIS,Idaho,Ida.,State,0");
            lsCourts.Add("Idaho,Ida.,Idaho,P.,Idaho,Ida.,State,0");
            lsCourts.Add("Idaho,Ida.,Idaho,P.2d,Idaho,Ida.,State,0");
            lsCourts.Add("Idaho,Ida.,Idaho,P.3d,Idaho,Ida.,State,0");
            lsCourts.Add("Idaho,Ida.,Idaho,Id. App. LEXIS,Idaho,Ida.,State,0");
            lsCourts.Add("Idaho,Ida.,Idaho Ct.App.,P.,Idaho,Ida.,State,0");
            lsCourts.Add("Idaho,Ida.,Idaho Ct.App.,P.2d,Idaho,Ida.,State,0");
            lsCourts.Add("Idaho,Ida.,Idaho Ct.App.,P.3d,Idaho,Ida.,State,0");
            lsCourts.Add("Ill.,Ill.,,Ill.,Illinois,Ill.,State,0");
            lsCourts.Add("Ill.,Ill.,,Ill.App.,Illinois,Ill.,State,0");
            lsCourts.Add("Ill.,Ill.,,Ill. LEXIS,Illinois,Ill.,State,0");
            // The court values "App.Ct." and "Ill.App.Ct." are different keys. Illinois has no row
            // with court "Ill.", so getCircuitInfo("Ill.", "Ill.") matches nothing.
            lsCourts.Add("Ill.,Ill.,App.Ct.,Ill. App. LEXIS,Illinois,Ill.,State,0");
            lsCourts.Add("Ill.,Ill.,Ill.App.Ct.,N.E.,Illinois,Ill.,State,0");
            lsCourts.Add("Ill.,Ill.,Ill.App.Ct.,N.E.2d,Illinois,Ill.,State,0");
            // These two lines repeat the previous two exactly. They add duplicate rows with
            // identical values, so getCircuitInfo gives the same result for this court whichever
            // row comes first.
            lsCourts.Add("Ill.,Ill.,Ill.App.Ct.,N.E.,Illinois,Ill.,State,0");
            lsCourts.Add("Ill.,Ill.,Ill.App.Ct.,N.E.2d,Illinois,Ill.,State,0");
            lsCourts.Add("Ind.,Ind.,,Ind.,Indiana,Ind.,State,0");
            lsCourts.Add("Ind.,Ind.,Ind.,N.E.,Indiana,Ind.,State,0");
            lsCourts.Add("Ind.,Ind.,Ind.,N.E.2d,Indiana,Ind.,State,0");
            lsCourts.Add("Ind.,Ind.,Ind.,Ind. LEXIS,Indiana,Ind.,State,0");
            lsCourts.Add("Ind.,Ind.,Ind.Ct.App.,N.E.,Indiana,Ind.,State,0");
            lsCourts.Add("Ind.,Ind.,Ind.Ct.App.,N.E.2d,Indiana,Ind.,State,0");
            lsCourts.Add("Ind.,Ind.,Ind.Ct.App.,Ind. App. LEXIS,Indiana,Ind.,State,0");
            // Iowa, like Delaware, has no row with an empty court.
            lsCourts.Add("Iowa,Iowa,Iowa,N.W.,Iowa,Iowa,State,0");
            lsCourts.Add("Iowa,Iowa,Iowa,N.W.2d,Iowa,Iowa,State,0");
            lsCourts.Add("Iowa,Iowa,Iowa,Ia. LEXIS,Iowa,Iowa,State,0");
            lsCourts.Add("Iowa,Iowa,Iowa Ct.App.,N.W.,Iowa,Iowa,State,0");
            lsCourts.Add("Iowa,Iowa,Iowa Ct.App.,N.W.2d,Iowa,Iowa,State,0");
            lsCourts.Add("Iowa,Iowa,Iowa Ct.App.,Ia. App. LEXIS,Iowa,Iowa,State,0");
            lsCourts.Add("Kan.,Kan.,,Kan.,Kansas,Kan.,State,0");
            lsCourts.Add("Kan.,Kan.,,Kan.App.,Kansas,Kan.,State,0");
            lsCourts.Add("Kan.,Kan.,Kan.,P.,Kansas,Kan.,State,0");
            lsCourts.Add("Kan.,Kan.,Kan.,P.2d,Kansas,Kan.,State,0");
            lsCourts.Add("Kan.,Kan.,Kan.,P.3d,Kansas,Kan.,State,0");
            lsCourts.Add("Kan.,Kan.,Kan.,Kan. LEXIS,Kansas,Kan.,State,0");
            lsCourts.Add("Kan.,Kan.,Kan.Ct.App.,P.,Kansas,Kan.,State,0");
            lsCourts.Add("Kan.,Kan.,Kan.Ct.App.,P.2d,Kansas,Kan.,State,0");
            lsCourts.Add("Kan.,Kan.,Kan.Ct.App.,P.3d,Kansas,Kan.,State,0");
            lsCourts.Add("Kan.,Kan.,Kan.Ct.App.,Kan. App. LEXIS,Kansas,Kan.,State,0");
            // Kentucky's only empty-court row carries an appellate reporter, while the court "Ky."
            // holds the S.W. series.
            lsCourts.Add("Ky.,Ky.,,Ky.App.,Kentucky,Ky.,State,0");
            lsCourts.Add("Ky.,Ky.,Ky.,S.W.,Kentucky,Ky.,State,0");
            lsCourts.Add("Ky.,Ky.,Ky.,S.W.3d,Kentucky,Ky.,State,0");
            lsCourts.Add("Ky.,Ky.,Ky.,S.W.2d,Kentucky,Ky.,State,0");
            lsCourts.Add("Ky.,Ky.,Ky.,Ky. LEXIS,Kentucky,Ky.,State,0");
            lsCourts.Add("Ky.,Ky.,Ky.Ct.App.,S.W.,Kentucky,Ky.,State,0");
            lsCourts.Add("Ky.,Ky.,Ky.Ct.App.,S.W.3d,Kentucky,Ky.,State,0");
            lsCourts.Add("Ky.,Ky.,Ky.Ct.App.,S.W.2d,Kentucky,Ky.,State,0");
            lsCourts.Add("Ky.,Ky.,Ky.Ct.App.,Ky. App. LEXIS,Kentucky,Ky.,State,0");
            lsCourts.Add("La.,La.,,La.,Louisiana,La.,State,0");
            lsCourts.Add("La.,La.,La.,So.,Louisiana,La.,State,0");
            lsCourts.Add("La.,La.,La.,So.2d,Louisiana,La.,State,0");
            lsCourts.Add("La.,La.,La.,So.3d,Louisiana,La.,State,0");
            lsCourts.Add("La.,La.,La.,La. LEXIS,Louisiana,La.,State,0");
            lsCourts.Add("La.,La.,La.Ct.App.,So.2d,Louisiana,La.,State,0");
            lsCourts.Add("La.,La.,La.Ct.App.,So.3d,Louisiana,La.,State,0");
            lsCourts.Add("La.,La.,La.Ct.App.,La. App. LEXIS,Louisiana,La.,State,0");
            // The court value "La.Ct.App.1980." is a separate key from "La.Ct.App." and is reached
            // only by that exact text.
            lsCourts.Add("La.,La.,La.Ct.App.1980.,So.,Louisiana,La.,State,0");
            lsCourts.Add("Me.,Me.,Me.,A.,Maine,Me.,State,0");
            lsCourts.Add("Me.,Me.,Me.,A.2d,Maine,Me.,State,0");
            lsCourts.Add("Me.,Me.,Me.,Me. LEXIS,Maine,Me.,State,0");
            // Maryland's appellate court appears only as "Md.Ct.Spec.App.", and there is no row
            // with court "Md.".
            lsCourts.Add("Md.,Md.,,Md.,Maryland,Md.,State,0");
            lsCourts.Add("Md.,Md.,,Md.App.,Maryland,Md.,State,0");
            lsCourts.Add("Md.,Md.,,Md. LEXIS,Maryland,Md.,State,0");
            lsCourts.Add("Md.,Md.,Md.Ct.Spec.App.,A.,Maryland,Md.,State,0");
            lsCourts.Add("Md.,Md.,Md.Ct.Spec.App.,A.2d,Maryland,Md.,State,0");
            lsCourts.Add("Md.,Md.,Md.Ct.Spec.App.,Md. App. LEXIS,Maryland,Md.,State,0");
            lsCourts.Add("Mass.,Mass.,,Mass.,Massachussetts,Mass.,State,0");
            lsCourts.Add("Mass.,Mass.,,Mass.App.Ct.,Massachussetts,Mass.,State,0");
            lsCourts.Add("Mass.,Mass.,Mass.,N.E.,Massachussetts,Mass.,State,0");
            lsCourts.Add("Mass.,Mass.,Mass.,N.E.2d,Massachussetts,Mass.,State,0");
            lsCourts.Add("Mass.,Mass.,Mass.,Mass. LEXIS,Massachussetts,Mass.,State,0");
            lsCourts.Add("Mass.,Mass.,Mass.App.Ct.,N.E.,Massachussetts,Mass.,State,0");
            lsCourts.Add("Mass.,Mass.,Mass.App.Ct.,N.E.2d,Massachussetts,Mass.,State,0");
            lsCourts.Add("Mass.,Mass.,Mass.App.Ct.,Mass. App. LEXIS,Massachussetts,Mass.,State,0");
            lsCourts.Add("Mich.,Mich.,,Mich.,Michigan,Mich.,State,0");
            lsCourts.Add("Mich.,Mich.,,Mich.App.,Michigan,Mich.,State,0");
            lsCourts.Add("Mich.,Mich.,Mich.,N.W.,Michigan,Mich.,State,0");
            lsCourts.Add("Mich.,Mich.,Mich.,N.W.2d,Michigan,Mich.,State,0");
            lsCourts.Add("Mich.,Mich.,Mich.,Mich. LEXIS,Michigan,Mich.,State,0");
            lsCourts.Add("Mich.,Mich.,Mich.Ct.App.,N.W.,Michigan,Mich.,State,0");
            lsCourts.Add("Mich.,Mich.,Mich.Ct.App.,N.W.2d,Michigan,Mich.,State,0");
            lsCourts.Add("Mich.,Mich.,Mich.Ct.App.,Mich. App. LEXIS,Michigan,Mich.,State,0");
            lsCourts.Add("Minn.,Minn.,Minn.,N.W.,Minnesota,Minn.,State,0");
            lsCourts.Add("Minn.,Minn.,Minn.,N.W.2d,Minnesota,Minn.,State,0");
            lsCourts.Add("Minn.,Minn.,Minn.,Minn. LEXIS,Minnesota,Minn.,State,0");
            lsCourts.Add("Minn.,Minn.,Minn.Ct.App.,N.W.,Minnesota,Minn.,State,0");
            lsCourts.Add("Minn.,Minn.,Minn.Ct.App.,N.W.2d,Minnesota,Minn.,State,0");
            lsCourts.Add("Minn.,Minn.,Minn.Ct.App.,Minn. App. LEXIS,Minnesota,Minn.,State,0");
            lsCourts.Add("Miss.,Miss.,Miss.,So.,Mississippi,Miss.,State,0");
            lsCourts.Add("Miss.,Miss.,Miss.,So.2d,Mississippi,Miss.,State,0");
            lsCourts.Add("Miss.,Miss.,Miss.,So.3d,Mississippi,Miss.,State,0");
            lsCourts.Add("Miss.,Miss.,Miss.,Miss. LEXIS,Mississippi,Miss.,State,0");
            lsCourts.Add("Miss.,Miss.,Miss.App.,Miss. App. LEXIS,Mississippi,Miss.,State,0");
            lsCourts.Add("Mo.,Mo.,Mo.,S.W.,Missouri,Mo.,State,0");
            lsCourts.Add("Mo.,Mo.,Mo.,S.W.3d,Missouri,Mo.,State,0");
            lsCourts.Add("Mo.,Mo.,Mo.,S.W.2d,Missouri,Mo.,State,0");
            lsCourts.Add("Mo.,Mo.,Mo.,Mo. LEXIS,Missouri,Mo.,State,0");
            lsCourts.Add("Mo.,Mo.,Mo.Ct.App.,S.W.,Missouri,Mo.,State,0");
            lsCourts.Add("Mo.,Mo.,Mo.Ct.App.,S.W.3d,Missouri,Mo.,State,0");
            lsCourts.Add("Mo.,Mo.,Mo.Ct.App.,S.W.2d,Missouri,Mo.,State,0");
            lsCourts.Add("Mo.,Mo.,Mo.Ct.App.,Mo. App. LEXIS,Missouri,Mo.,State,0");
            lsCourts.Add("Mont.,Mont.,,Mont.,Montana,Mont.,State,0");
            lsCourts.Add("Mont.,Mont.,,Mont. LEXIS,Montana,Mont.,State,0");
            lsCourts.Add("Mont.,Mont.,Mont.,P.,Montana,Mont.,State,0");
            lsCourts.Add("Mont.,Mont.,Mont.,P.2d,Montana,Mont.,State,0");
            lsCourts.Add("Mont.,Mont.,Mont.,P.3d,Montana,Mont.,State,0");
            lsCourts.Add("Neb.,Neb.,,Neb.,Nebraska,Neb.,State,0");
            lsCourts.Add("Neb.,Neb.,Neb.,N.W.,Nebraska,Neb.,State,0");
            lsCourts.Add("Neb.,Neb.,Neb.,N.W.2d,Nebraska,Neb.,State,0");
            lsCourts.Add("Neb.,Neb.,Neb.,Neb. LEXIS,Nebraska,Neb.,State,0");
            lsCourts.Add("Nev.,Nev.,,Nev.,Nevada,Nev.,State,0");
            lsCourts.Add("Nev.,Nev.,Nev.,P.,Nevada,Nev.,State,0");
            lsCourts.Add("Nev.,Nev.,Nev.,P.2d,Nevada,Nev.,State,0");
            lsCourts.Add("Nev.,Nev.,Nev.,P.3d,Nevada,Nev.,State,0");
            lsCourts.Add("Nev.,Nev.,Nev.,Nev. LEXIS,Nevada,Nev.,State,0");
            lsCourts.Add("N.H.,N.H.,N.H.,A.,New Hampshire,N.H.,State,0");
            lsCourts.Add("N.H.,N.H.,N.H.,A.2d,New Hampshire,N.H.,State,0");
            lsCourts.Add("N.H.,N.H.,N.H.,N.H. LEXIS,New Hampshire,N.H.,State,0");
            lsCourts.Add("N.J.,N.J.,,N.J.,New Jersey,N.J.,State,0");
            lsCourts.Add("N.J.,N.J.,,N.J. LEXIS,New Jersey,N.J.,State,0");
            lsCourts.Add("N.J.,N.J.,N.J.,A.,New Jersy,N.J.,State,0");
            lsCourts.Add("N.J.,N.J.,N.J.,A.2d,New Jersy,N.J.,State,0");
            // New Mexico's short name and key are "N.M" without a final period, while the circuit
            // value keeps it. A lookup passes "N.M." as the circuit, but getCircuits with tbState
            // false shows "N.M".
            lsCourts.Add("N.M.,N.M,,N.M.,New Mexico,N.M,State,0");
            lsCourts.Add("N.M.,N.M,N.M.,P.,New Mexico,N.M,State,0");
            lsCourts.Add("N.M.,N.M,N.M.,P.2d,New Mexico,N.M,State,0");
            lsCourts.Add("N.M.,N.M,N.M.,P.3d,New Mexico,N.M,State,0");
            lsCourts.Add("N.M.,N.M,N.M.,N.M LEXIS,New Mexico,N.M,State,0");
            lsCourts.Add("N.M.,N.M,N.M.Ct.App.,P.,New Mexico,N.M,State,0");
            lsCourts.Add("N.M.,N.M,N.M.Ct.App.,P.2d,New Mexico,N.M,State,0");
            lsCourts.Add("N.M.,N.M,N.M.Ct.App.,P.3d,New Mexico,N.M,State,0");
            lsCourts.Add("N.M.,N.M,N.M.Ct.App.,N.M. App. LEXIS,New Mexico,N.M,State,0");
            // New York's court values include the department names "1st Dept." and "2nd Dept."
            // alongside "N.Y." and "N.Y.App.Div.".
            lsCourts.Add("N.Y.,N.Y.,,N.Y.,New York,N.Y.,State,0");
            lsCourts.Add("N.Y.,N.Y.,,N.Y.S.2d,New York,N.Y.,State,0");
            lsCourts.Add("N.Y.,N.Y.,1st Dept.,N.Y.S.2d,New York,N.Y.,State,0");
            lsCourts.Add("N.Y.,N.Y.,2nd Dept.,N.Y.S.2d,New York,N.Y.,State,0");
            lsCourts.Add("N.Y.,N.Y.,N.Y.,N.E.,New York,N.Y.,State,0");
            lsCourts.Add("N.Y.,N.Y.,N.Y.,N.E.2d,New York,N.Y.,State,0");
            lsCourts.Add("N.Y.,N.Y.,N.Y.,N.Y. LEXIS,New York,N.Y.,State,0");
            lsCourts.Add("N.Y.,N.Y.,N.Y.App.Div.,N.Y.S.2d,New York,N.Y.,State,0");
            lsCourts.Add("N.Y.,N.Y.,N.Y.App.Div.,N.Y. App. LEXIS,New York,N.Y.,State,0");
            lsCourts.Add("N.C.,N.C.,,N.C.,North Carolina,N.C.,State,0");
            lsCourts.Add("N.C.,N.C.,,N.C.App.,North Carolina,N.C.,State,0");
            lsCourts.Add("N.C.,N.C.,N.C.,S.E.,North Carolina,N.C.,State,0");
            lsCourts.Add("N.C.,N.C.,N.C.,S.E.2d,North Carolina,N.C.,State,0");
            lsCourts.Add("N.C.,N.C.,N.C.,S.E.3d,North Carolina,N.C.,State,0");
            lsCourts.Add("N.C.,N.C.,N.C.,N.C. LEXIS,North Carolina,N.C.,State,0");
            lsCourts.Add("N.C.,N.C.,N.C.Ct.App.,S.E.,North Carolina,N.C.,State,0");
            lsCourts.Add("N.C.,N.C.,N.C.Ct.App.,S.E.2d,North Carolina,N.C.,State,0");
            lsCourts.Add("N.C.,N.C.,N.C.Ct.App.,S.E.3d,North Carolina,N.C.,State,0");
            lsCourts.Add("N.C.,N.C.,N.C.Ct.App.,N.C. App. LEXIS,North Carolina,N.C.,State,0");
            // North Dakota's empty-court rows use the reporter strings "ND" and "ND App" without
            // periods, so getCircuits must be called with exactly that text.
            lsCourts.Add("N.D.,N.D.,,ND,North Dakota,N.D.,State,0");
            lsCourts.Add("N.D.,N.D.,,ND App,North Dakota,N.D.,State,0");
            lsCourts.Add("N.D.,N.D.,N.D.,N.W.,North Dakota,N.D.,State,0");
            lsCourts.Add("N.D.,N.D.,N.D.,N.W.2d,North Dakota,N.D.,State,0");
            lsCourts.Add("N.D.,N.D.,N.D.,N.D. LEXIS,North Dakota,N.D.,State,0");
            lsCourts.Add("N.D.,N.D.,N.D.Ct.App.,N.W.,North Dakota,N.D.,State,0");
            lsCourts.Add("N.D.,N.D.,N.D.Ct.App.,N.W.2d,North Dakota,N.D.,State,0");
            lsCourts.Add("N.D.,N.D.,N.D.Ct.App.,N.D. App. LEXIS,North Dakota,N.D.,State,0");
            // Ohio's empty-court rows hold the "Ohio App." and "Ohio St." series, while its courts
            // "Ohio" and "Ohio Ct.App." hold the N.E. series.
            lsCourts.Add("Ohio,Ohio,,Ohio App.,Ohio,Ohio,State,0");
            lsCourts.Add("Ohio,Ohio,,Ohio App.2d,Ohio,Ohio,State,0");
            lsCourts.Add("Ohio,Ohio,,Ohio App.3d,Ohio,Ohio,State,0");
            lsCourts.Add("Ohio,Ohio,,Ohio St.,Ohio,Ohio,State,0");
            lsCourts.Add("Ohio,Ohio,,Ohio St.2d,Ohio,Ohio,State,0");
            lsCourts.Add("Ohio,Ohio,,Ohio St.3d,Ohio,Ohio,State,0");
            lsCourts.Add("Ohio,Ohio,Ohio,N.E.,Ohio,Ohio,State,0");
            lsCourts.Add("Ohio,Ohio,Ohio,N.E.2d,Ohio,Ohio,State,0");
            lsCourts.Add("Ohio,Ohio,Ohio,Ohio LEXIS,Ohio,Ohio,State,0");
            lsCourts.Add("Ohio,Ohio,Ohio Ct.App.,N.E.,Ohio,Ohio,State,0");
            lsCourts.Add("Ohio,Ohio,Ohio Ct.App.,N.E.2d,Ohio,Ohio,State,0");
            lsCourts.Add("Ohio,Ohio,Ohio Ct.App.,Ohio App. LEXIS,Ohio,Ohio,State,0");
            // Oklahoma's empty-court rows use upper-case reporter strings such as "OK CIV APP",
            // matched exactly by getCircuits.
            lsCourts.Add("Okla.,Okla.,,OK,Oklahoma,Okla.,State,0");
            lsCourts.Add("Okla.,Okla.,,OK CIV APP,Oklahoma,Okla.,State,0");
            lsCourts.Add("Okla.,Okla.,,OK CR,Oklahoma,Okla.,State,0");
            lsCourts.Add("Okla.,Okla.,Okla.,P.,Oklahoma,Okla.,State,0");
            lsCourts.Add("Okla.,Okla.,Okla.,P.2d,Oklahoma,Okla.,State,0");
            lsCourts.Add("Okla.,Okla.,Okla.,P.3d,Oklahoma,Okla.,State,0");
            lsCourts.Add("Okla.,Okla.,Okla.,Okla. LEXIS,Oklahoma,Okla.,State,0");
            lsCourts.Add("Okla.,Okla.,Okla.Civ.App.,P.,Oklahoma,Okla.,State,0");
            lsCourts.Add("Okla.,Okla.,Okla.Civ.App.,P.2d,Oklahoma,Okla.,State,0");
            lsCourts.Add("Okla.,Okla.,Okla.Civ.App.,P.3d,Oklahoma,Okla.,State,0");
            lsCourts.Add("Okla.,Okla.,Okla.Civ.App.,Okla. App. LEXIS,Oklahoma,Okla.,State,0");
            lsCourts.Add("Okla.,Okla.,Okla.Crim.App.,P.,Oklahoma,Okla.,State,0");
            lsCourts.Add("Okla.,Okla.,Okla.Crim.App.,P.2d,Oklahoma,Okla.,State,0");
            lsCourts.Add("Okla.,Okla.,Okla.Crim.App.,P.3d,Oklahoma,Okla.,State,0");
            // Oregon's circuit is "Or" with no period, its court values are "Or." and
            // "Or.Ct.App.", and its short name and key are "Ore.". A lookup must pass "Or" as the
            // circuit.
            lsCourts.Add("Or,Ore.,,Or,Oregon,Ore.,State,0");
            lsCourts.Add("Or,Ore.,,Or App,Oregon,Ore.,State,0");
            lsCourts.Add("Or,Ore.,Or.,P.,Oregon,Ore.,State,0");
            lsCourts.Add("Or,Ore.,Or.,P.2d,Oregon,Ore.,State,0");
            lsCourts.Add("Or,Ore.,Or.,P.3d,Oregon,Ore.,State,0");
            lsCourts.Add("Or,Ore.,Or.,Or. LEXIS,Oregon,Ore.,State,0");
            lsCourts.Add("Or,Ore.,Or.Ct.App.,P.,Oregon,Ore.,State,0");
            lsCourts.Add("Or,Ore.,Or.Ct.App.,P.2d,Oregon,Ore.,State,0");
            lsCourts.Add("Or,Ore.,Or.Ct.App.,P.3d,Oregon,Ore.,State,0");
            lsCourts.Add("Or,Ore.,Or.Ct.App.,Or. App. LEXIS,Oregon,Ore.,State,0");
            // Pennsylvania's short name is "Penn.", so getCircuits with tbState false shows
            // "Penn." for these rows even though the circuit is "Pa.".
            lsCourts.Add("Pa.,Penn.,,Pa.,Pennsylvania,Penn.,State,0");
            lsCourts.Add("Pa.,Penn.,,Pa.Super.,Pennsylvania,Penn.,State,0");
            lsCourts.Add("Pa.,Penn.,Pa.,A.,Pennsylvania,Penn.,State,0");
            lsCourts.Add("Pa.,Penn.,Pa.,A.2d,Pennsylvania,Penn.,State,0");
            lsCourts.Add("Pa.,Penn.,Pa.,Pa. LEXIS,Pennsylvania,Penn.,State,0");
            lsCourts.Add("Pa.,Penn.,Pa.Commw.Ct.,A.,Pennsylvania,Penn.,State,0");
            lsCourts.Add("Pa.,Penn.,Pa.Commw.Ct.,A.2d,Pennsylvania,Penn.,State,0");
            lsCourts.Add("Pa.,Penn.,Pa.Commw.Ct.,Pa. App. LEXIS,Pennsylvania,Penn.,State,0");
            lsCourts.Add("Pa.,Penn.,Pa.Super.Ct.,A.,Pennsylvania,Penn.,State,0");
            lsCourts.Add("Pa.,Penn.,Pa.Super.Ct.,A.2d,Pennsylvania,Penn.,State,0");
            lsCourts.Add("R.I.,R.I.,R.I.,A.,Rhode Island,R.I.,State,0");
            lsCourts.Add("R.I.,R.I.,R.I.,A.2d,Rhode Island,R.I.,State,0");
            lsCourts.Add("R.I.,R.I.,R.I.,R.I. LEXIS,Rhode Island,R.I.,State,0");
            // South Carolina's short name and key are "S.C", without the final period that the
            // circuit value has.
            lsCourts.Add("S.C.,S.C,,S.C.,South Carolina,S.C,State,0");
            lsCourts.Add("S.C.,S.C,S.C.,S.E.,South Carolina,S.C,State,0");
            lsCourts.Add("S.C.,S.C,S.C.,S.E.2d,South Carolina,S.C,State,0");
            lsCourts.Add("S.C.,S.C,S.C.,S.E.3d,South Carolina,S.C,State,0");
            lsCourts.Add("S.C.,S.C,S.C.,S.C. LEXIS,South Carolina,S.C,State,0");
            lsCourts.Add("S.C.,S.C,S.C.Ct.App.,S.E.,South Carolina,S.C,State,0");
            lsCourts.Add("S.C.,S.C,S.C.Ct.App.,S.E.2d,South Carolina,S.C,State,0");
            lsCourts.Add("S.C.,S.C,S.C.Ct.App.,S.E.3d,South Carolina,S.C,State,0");
            lsCourts.Add("S.C.,S.C,S.C.Ct.App.,S.C. App. LEXIS,South Carolina,S.C,State,0");
            lsCourts.Add("S.D.,S.D.,,SD,South Dakota,S.D.,State,0");
            lsCourts.Add("S.D.,S.D.,S.D.,N.W.,South Dakota,S.D.,State,0");
            lsCourts.Add("S.D.,S.D.,S.D.,N.W.2d,South Dakota,S.D.,State,0");
            lsCourts.Add("S.D.,S.D.,S.D.,S.D. LEXIS,South Dakota,S.D.,State,0");
            lsCourts.Add("Tenn.,Tenn.,Tenn.,S.W.,Tennessee,Tenn.,State,0");
            lsCourts.Add("Tenn.,Tenn.,Tenn.,S.W.3d,Tennessee,Tenn.,State,0");
            lsCourts.Add("Tenn.,Tenn.,Tenn.,S.W.2d,Tennessee,Tenn.,State,0");
            lsCourts.Add("Tenn.,Tenn.,Tenn.,Tenn. LEXIS,Tennessee,Tenn.,State,0");
            lsCourts.Add("Tenn.,Tenn.,Tenn.Ct.App.,S.W.,Tennessee,Tenn.,State,0");
            lsCourts.Add("Tenn.,Tenn.,Tenn.Ct.App.,S.W.3d,Tennessee,Tenn.,State,0");
            lsCourts.Add("Tenn.,Tenn.,Tenn.Ct.App.,S.W.2d,Tennessee,Tenn.,State,0");
            lsCourts.Add("Tenn.,Tenn.,Tenn.Ct.App.,Tenn. App. LEXIS,Tennessee,Tenn.,State,0");
            // Texas has two short names, "Tex.Crim.App." and "Tex.", under the same circuit value.
            // getCircuits with tbState false therefore returns two Texas rows.
            lsCourts.Add("Tex.,Tex.Crim.App.,,S.W.,Texas,Tex.Crim.App.,State,0");
            lsCourts.Add("Tex.,Tex.Crim.App.,,S.W.2d,Texas,Tex.Crim.App.,State,0");
            lsCourts.Add("Tex.,Tex.Crim.App.,,S.W.3d,Texas,Tex.Crim.App.,State,0");
            lsCourts.Add("Tex.,Tex.Crim.App.,,Tex. LEXIS,Texas,Tex.Crim.App.,State,0");
            // Worked example: getCircuitInfo("Tex.", "") matches both the Tex.Crim.App. rows above
            // and these rows. getFormalName may therefore return either "Tex.Crim.App." or "Tex.",
            // depending on which row comes first.
            lsCourts.Add("Tex.,Tex.,,S.W.,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,,S.W.2d,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,,S.W.3d,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,,Tex.,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,,Tex. LEXIS,Texas,Tex.,State,0");
            // Texas intermediate courts are keyed by city name, as in ("Tex.", "Amarillo"), and
            // each city has the same four reporters.
            lsCourts.Add("Tex.,Tex.,Amarillo,S.W.2d,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,Amarillo,S.W.,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,Amarillo,S.W.3d,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,Amarillo,Tex. App. LEXIS,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,Austin,S.W.2d,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,Austin,S.W.,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,Austin,S.W.3d,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,Austin,Tex. App. LEXIS,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,Beaumont,S.W.2d,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,Beaumont,S.W.,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,Beaumont,S.W.3d,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,Beaumont,Tex. App. LEXIS,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,Corpus Christi,S.W.2d,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,Corpus Christi,S.W.,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,Corpus Christi,S.W.3d,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,Corpus Christi,Tex. App. LEXIS,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,Dallas,S.W.2d,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,Dallas,S.W.,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,Dallas,S.W.3d,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,Dallas,Tex. App. LEXIS,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,Eastland,S.W.2d,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,Eastland,S.W.,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,Eastland,S.W.3d,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,Eastland,Tex. App. LEXIS,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,El Paso,S.W.2d,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,El Paso,S.W.,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,El Paso,S.W.3d,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,El Paso,Tex. App. LEXIS,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,Ft.Worth,S.W.2d,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,Ft.Worth,S.W.,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,Ft.Worth,S.W.3d,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,Ft.Worth,Tex. App. LEXIS,Texas,Tex.,State,0");
            // Bracketed court values such as "Houston [14th Dist.]" are stored as written. The
            // quote doubling in getCircuitInfo leaves brackets unchanged, so a lookup passes the
            // same bracketed text.
            lsCourts.Add("Tex.,Tex.,Houston [14th Dist.],S.W.,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,Houston [14th Dist.],S.W.2d,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,Houston [14th Dist.],S.W.3d,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,Houston [14th Dist.],Tex. App. LEXIS,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,Houston [1st Dist.],S.W.,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,Houston [1st Dist.],S.W.2d,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,Houston [1st Dist.],S.W.3d,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,Houston [1st Dist.],Tex. App. LEXIS,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,Lubbock,S.W.,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,Lubbock,S.W.2d,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,Lubbock,S.W.3d,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,Lubbock,Tex. App. LEXIS,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,San Antonio,S.W.,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,San Antonio,S.W.2d,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,San Antonio,S.W.3d,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,San Antonio,Tex. App. LEXIS,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,Texarkana,S.W.,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,Texarkana,S.W.2d,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,Texarkana,S.W.3d,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,Texarkana,Tex. App. LEXIS,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,Tyler,S.W.,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,Tyler,S.W.2d,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,Tyler,S.W.3d,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,Tyler,Tex. App. LEXIS,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,Waco,S.W.,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,Waco,S.W.2d,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,Waco,S.W.3d,Texas,Tex.,State,0");
            lsCourts.Add("Tex.,Tex.,Waco,Tex. App. LEXIS,Texas,Tex.,State,0");
            // The Utah and Vermont empty-court rows use the upper-case reporter strings "UT" and
            // "VT".
            lsCourts.Add("Utah,Utah,,UT,Utah,Utah,State,0");
            lsCourts.Add("Utah,Utah,Utah,P.,Utah,Utah,State,0");
            lsCourts.Add("Utah,Utah,Utah,P.2d,Utah,Utah,State,0");
            lsCourts.Add("Utah,Utah,Utah,P.3d,Utah,Utah,State,0");
            lsCourts.Add("Utah,Utah,Utah,Utah LEXIS,Utah,Utah,State,0");
            lsCourts.Add("Vt.,Vt.,,VT,Vermont,Vt.,State,0");
            lsCourts.Add("Vt.,Vt.,Vt.,A.,Vermont,Vt.,State,0");
            lsCourts.Add("Vt.,Vt.,Vt.,A.2d,Vermont,Vt.,State,0");
            lsCourts.Add("Vt.,Vt.,Vt.,Vt. LEXIS,Vermont,Vt.,State,0");
            lsCourts.Add("Va.,Va.,,Va.,Virginia,Va.,State,0");
            lsCourts.Add("Va.,Va.,,Va.App.,Virginia,Va.,State,0");
            lsCourts.Add("Va.,Va.,Va.,S.E.,Virginia,Va.,State,0");
            lsCourts.Add("Va.,Va.,Va.,S.E.2d,Virginia,Va.,State,0");
            lsCourts.Add("Va.,Va.,Va.,S.E.3d,Virginia,Va.,State,0");
            lsCourts.Add("Va.,Va.,Va.,Va. LEXIS,Virginia,Va.,State,0");
            lsCourts.Add("Va.,Va.,Va.Ct.App.,S.E.,Virginia,Va.,State,0");
            lsCourts.Add("Va.,Va.,Va.Ct.App.,S.E.2d,Virginia,Va.,State,0");
            lsCourts.Add("Va.,Va.,Va.Ct.App.,S.E.3d,Virginia,Va.,State,0");
            lsCourts.Add("Va.,Va.,Va.Ct.App.,Va. App. LEXIS,Virginia,Va.,State,0");
            lsCourts.Add("Wash.,Wash.,,Wn.,Washington,Wash.,State,0");
            lsCourts.Add("Wash.,Wash.,,Wn.App.,Washington,Wash.,State,0");
            lsCourts.Add("Wash.,Wash.,Wash.,P.,Washington,Wash.,State,0");
            lsCourts.Add("Wash.,Wash.,Wash.,P.2d,Washington,Wash.,State,0");
            lsCourts.Add("Wash.,Wash.,Wash.,P.3d,Washington,Wash.,State,0");
            lsCourts.Add("Wash.,Wash.,Wash.,Wash. LEXIS,Washington,Wash.,State,0");
            lsCourts.Add("Wash.,Wash.,Wash.Ct.App.,P.,Washington,Wash.,State,0");
            lsCourts.Add("Wash.,Wash.,Wash.Ct.App.,P.2d,Washington,Wash.,State,0");
            lsCourts.Add("Wash.,Wash.,Wash.Ct.App.,P.3d,Washington,Wash.,State,0");
            lsCourts.Add("Wash.,Wash.,Wash.Ct.App.,Wash. App. LEXIS,Washington,Wash.,State,0");
            lsCourts.Add("W.Va.,W.Va.,,W.Va.,West Virginia,W.Va.,State,0");
            lsCourts.Add("W.Va.,W.Va.,W.Va.,S.E.,West Virginia,W.Va.,State,0");
            lsCourts.Add("W.Va.,W.Va.,W.Va.,S.E.2d,West Virginia,W.Va.,State,0");
            lsCourts.Add("W.Va.,W.Va.,W.Va.,S.E.3d,West Virginia,W.Va.,State,0");
            lsCourts.Add("W.Va.,W.Va.,W.Va.,W.Va. LEXIS,West Virginia,W.Va.,State,0");
            // Wisconsin uses the circuit "Wis." with the short name and key "Wisc.".
            lsCourts.Add("Wis.,Wisc.,,Wis.,Wisconsin,Wisc.,State,0");
            lsCourts.Add("Wis.,Wisc.,Wis.,N.W.,Wisconsin,Wisc.,State,0");
            lsCourts.Add("Wis.,Wisc.,Wis.,N.W.2d,Wisconsin,Wisc.,State,0");
            lsCourts.Add("Wis.,Wisc.,Wis.,Wis. LEXIS,Wisconsin,Wisc.,State,0");
            lsCourts.Add("Wis.,Wisc.,Wis.Ct.App.,N.W.,Wisconsin,Wisc.,State,0");
            lsCourts.Add("Wis.,Wisc.,Wis.Ct.App.,N.W.2d,Wisconsin,Wisc.,State,0");
            lsCourts.Add("Wis.,Wisc.,Wis.Ct.App.,Wis. App. LEXIS,Wisconsin,Wisc.,State,0");
            // Wyoming, last in the list, has only rows with court "Wyo." and no empty-court row,
            // so getCircuitInfo("Wyo.", "") finds nothing.
            lsCourts.Add("Wyo.,Wyo.,Wyo.,P.,Wyoming,Wyo.,State,0");
            lsCourts.Add("Wyo.,Wyo.,Wyo.,P.2d,Wyoming,Wyo.,State,0");
            lsCourts.Add("Wyo.,Wyo.,Wyo.,P.3d,Wyoming,Wyo.,State,0");
            lsCourts.Add("Wyo.,Wyo.,Wyo.,Wyo. LEXIS,Wyoming,Wyo.,State,0");
        }
        #region SETS and GETS
        ///
        /// Sets a reference to the data access interface
        ///
        public virtual void setGeneral(CGeneral toGeneral)
        { this.m_loGeneral = toGeneral; }

        /// <summary>
        /// This is empty until openCourts has been called at least once.
        /// </summary>
        public virtual String getCourtsDB()
        { return this.m_gsCourtsDB; }

        /// <summary>
        /// This getter and the ones below return trimmed values from the last successful
        /// getCircuitInfo, or empty strings if no lookup has matched yet.
        /// </summary>
        public virtual String getCircuitName()
        { return this.m_lsCircuitName; }

        /// <summary>
        /// Returns an empty string after a match on an appellate or Supreme Court row, since those
        /// rows have no court value.
        /// </summary>
        public virtual String getCourtName()
        { return this.m_lsCourtName; }

        /// <summary>
        /// Returns the cName value, which is the short name from the second seed field, such as
        /// "Ak." for the circuit "Alaska".
        /// </summary>
        public virtual String getFormalName()
        { return this.m_lsFormalName; }

        /// <summary>
        /// Returns false before any match, which is the field's initial value. After that it
        /// reflects the last matched row, or whatever value a caller wrote into the public field.
        /// </summary>
        public virtual Boolean getIsDistrictCourt()
        { return this.m_lbIsDistrictCourt; }

        /// <summary>
        /// Returns "Federal" or "State" for seed rows, and an empty string before any match.
        /// </summary>
        public virtual String getJurisdiction()
        { return this.m_lsJurisdiction; }

        /// <summary>
        /// Returns a text key, not a number: for example "A" for the 10th Circuit or "Ala." for
        /// Alabama.
        /// </summary>
        public virtual String getOrder()
        { return this.m_lsOrder; }

        /// <summary>
        /// Returns either a district code such as "09CA", a circuit number such as "9", or a full
        /// state name such as "California", depending on the kind of row matched.
        /// </summary>
        public virtual String getState()
        { return this.m_lsState; }

        #endregion SETS and GETS

        #endregion FUNCTIONS
    }
}
