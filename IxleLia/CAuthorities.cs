/*
 * Keeps the authority data of the KPCommon.CAuthorities base class in SQL Server tables instead of
 * the base class's file storage. The open methods build each table's qualified name from the
 * database name and getDBO(), hand index text to the shared m_loGeneral helper, and have
 * checkSQLTable check the table. The search methods join AuthorityInfo to TextAuthorityData,
 * TexasWrit and PersonalSynopsis and filter with a full-text predicate. Each found row then gets
 * the derived citation, court-sort and date-sort columns filled in. The add and update methods
 * write through parameterized SqlCommand objects left on m_loGeneral.m_gCmd. Hit counts, the last
 * query text and the search threshold are kept in inherited fields for other code to read.
 */
using System;
using System.Collections.Generic;
using System.Windows;

using System.Windows.Forms;


using System.Data;
using System.Data.Sql;

using System.Management;
using System.Data.SqlClient;

namespace IxleLia
{
    /// <summary>
    /// The m_ fields used throughout are not declared in this class, so they come from the base
    /// class. The table-name fields such as m_gsInfoDB and m_gsTextDB are filled only by the open
    /// methods below.
    /// </summary>
    public class CAuthorities : KPCommon.CAuthorities
        {

            /** NOTE: cmdShep, searchAuthority, addAuthorityInfo, updateAuthorityInfo
         * override the functions in KPCommon.CAuthorities and
         * use the SQL database found in the
         * class; this way the users access to the SQL database is transparent
         * 
         * 
         * openAuthorityInfo, openRawAuthority, openSynopsis
         * are functions utilized by the functions above to open the relevant SQL table
        */

            /// <summary>
            /// cmdShep
            /// returns all the prior and subsuquent authorities based on
            /// the first few characters of the Shepard Citation
            /// </summary>
            /// <param name="tsCitation"></param>
            /// <returns>Dataset containing all found authorities or null</returns>
        public override DataSet cmdShep(string tsCitation)
        {
            // The empty DataSet is passed to ExecSQL, and its return value replaces it. That
            // return value is null when the query fails, which is checked below.
            DataSet csrAuthorities = new DataSet();

            // cmdShep calls no open method, so the table-name fields must already hold the names
            // set by an earlier open call. cSynopsis is selected three times under the aliases
            // cCitation, CourtSort and DateSort only to reserve columns; the row loop below
            // overwrites them. The citation is wrapped in double quotes so CONTAINS treats it as
            // one phrase, and single quotes are doubled so it stays inside the SQL literal. For
            // example, "  123 S.W.2d " becomes CONTAINS(...mTextAuthority,'"123 S.W.2d"').
            string lsQuery = "SELECT " + m_gsInfoDB.Trim() + ".nAuthID," +
                    "cAppellant,cIndexant,cAppellee,cIndexee,nVolume,cReporter,nPage,dDecided,cCourt,cCircuit,cCause," +
                    "cSynopsis,cSynopsis as cCitation, cSynopsis as CourtSort, cSynopsis as DateSort, cUser," + 
                    "dDateAdded,nType,cWrit," +
                    m_gsPersonalSynopsisDB.Trim() + ".cPersonalSynopsis, nVolume as nScore " +
                    "FROM " + m_gsInfoDB.Trim() + " INNER JOIN " + m_gsTextDB.Trim() +
                    " ON " + m_gsInfoDB.Trim() + ".nAuthID=" + m_gsTextDB.Trim() + ".nAuthID " +
                    "LEFT OUTER JOIN " + m_gsWritDB.Trim() + " ON " + m_gsInfoDB.Trim() +
                    ".nAuthID=" + m_gsWritDB.Trim() + ".nAuthid " +
                    "LEFT OUTER JOIN " + m_gsPersonalSynopsisDB.Trim() + " ON " + m_gsInfoDB.Trim() +
                    ".nAuthID=" + m_gsPersonalSynopsisDB.Trim() + ".nAuthid " +
                    "WHERE (CONTAINS(" + m_gsTextDB.Trim() + ".mTextAuthority,'\"" +
                    tsCitation.Trim().Replace("'", "''") + "\"'))";
                
            // The hit counters are reset before the query runs, so a failed query leaves m_giHits
            // at 0 and not at the previous search's count.
            m_giHits = 0;
            m_gnCurrentHits = 1;
            m_loGeneral.postMessage("Searching for results ...\r please be patient");
            // The exact SQL text is kept in m_gsQuery so other code can read the last query that
            // was run.
            m_gsQuery = lsQuery;

            m_loGeneral.setSQLMessage("search result");
            csrAuthorities = m_loGeneral.ExecSQL(lsQuery, csrAuthorities, 0);

            if (csrAuthorities == null)
            {
                // A null result means ExecSQL failed. The error is reported here, and null is
                // returned to the caller.
                m_loGeneral.getSQLError("");
            } else
            {
                // Only the first table of the result is read. Its row count becomes the hit count.
                m_giHits = csrAuthorities.Tables[0].Rows.Count;
                if (m_giHits > 0)
                {
                    m_gnSearchThreshold = -100;
                    m_gnCurrentHits = 1;
                    m_loGeneral.postMessage("Creating authority list ... please be patient.");
                        foreach (DataRow authRow in csrAuthorities.Tables[0].Rows)
                        {
                            // The citation is built from volume, reporter and page through
                            // generateCitation, which replaces the placeholder copied from
                            // cSynopsis.
                            authRow["cCitation"] = generateCitation(System.Convert.ToString(authRow["nVolume"]),
                                System.Convert.ToString(authRow["cReporter"]),
                                System.Convert.ToString(authRow["nPage"]));
                            // cWrit comes from a LEFT OUTER JOIN, so it is DBNull for authorities
                            // with no TexasWrit row. It is turned into an empty string so callers
                            // get a string in every row.
                            if (authRow["cWrit"] is System.DBNull)
                            {
                                authRow["cWrit"] = "";
                            }
                            // The court sort key is the trimmed circuit followed by the trimmed
                            // court. For example, circuit "A " and court "B" give "AB", so rows
                            // sort by circuit first and then by court.
                            authRow["CourtSort"] = authRow["cCircuit"].ToString().Trim() + authRow["cCourt"].ToString().Trim();
                            // When dDecided is DBNull, the cast below throws and the catch keeps
                            // this fallback value. Undated authorities therefore sort as
                            // 1800-01-01 01:01:01.
                            DateTime ldDateVal = new DateTime(1800, 1, 1, 1, 1, 1);
                            try
                            {
                                ldDateVal = (DateTime)authRow["dDecided"];
                            }
                            catch { /* empty catch */ }
                            // The "o" round-trip format gives text such as
                            // "1800-01-01T01:01:01.0000000". For four-digit years, sorting this
                            // text gives the same order as sorting the dates.
                            authRow["DateSort"] = ldDateVal.ToString("o");
                        }
                        m_loGeneral.closeMessage();
                }
                    else
                {
                    m_giHits = 0;
                    }
            }

            // This call runs on every path, including a failed query and zero hits, so the
            // progress message is always closed before returning.
            m_loGeneral.closeMessage();
            return csrAuthorities;
        }

        /// <summary>
        /// searchAuthority
        /// performs search on data base
        /// </summary>
        /// <param name="tsQueryString"></param>
        /// <returns></returns>
        public override DataSet searchAuthority(string tsQueryString, bool tbExactMode = true)
        {
            // All four tables must check out before any query is built. Because && stops at the
            // first failure, later open methods are not called and their table-name fields are not
            // refreshed. In that case the method skips straight to its return and hands back
            // whatever csrSearchData already held.
            if (openAuthorityInfo("searchAuthority") &&
                openTextAuthority("searchAuthority") &&
                openTexasWrit("searchAuthority") &&
                openSynopsis("searchAuthority"))
            {
                // lsCurArray starts with one empty slot. That empty first slot marks that no term
                // has been stored yet. lsNextOperator carries an operator word or a lone sign
                // forward to the term after it.
                string lsTempStr = "";
                string lsQuery = "";
                string[] lsCurArray = new string[] { "" };
                string lsNextOperator = string.Empty;

                int i = 0;
                tsQueryString = tsQueryString.Trim();
                if (tsQueryString != "")
                {
                    // In exact mode the input is split into terms and joined with CONTAINS boolean
                    // keywords. Otherwise the whole trimmed string is passed unchanged to
                    // FREETEXT.
                    if (tbExactMode)
                    {
                        // Each pass removes one token from the front of tsQueryString and turns it
                        // into a term, or into a pending operator.
                        while (tsQueryString.Length > 0)
                        {
                            lsTempStr = String.Empty;
                            // A token that starts with a double quote runs up to and including the
                            // next double quote. If the input ends first, a closing quote is
                            // added. For example, '"tax fraud" x' yields '"tax fraud"' and leaves
                            // ' x', and '"tax' yields '"tax"'.
                            if (tsQueryString.Substring(0, 1) == "\"")
                            {
                                while (tsQueryString.Length > 0)
                                {
                                    lsTempStr += tsQueryString.Substring(0, 1);
                                    if (tsQueryString.Length > 1)
                                    {
                                        tsQueryString = tsQueryString.Substring(1, tsQueryString.Length - 1);

                                        if (tsQueryString.Substring(0, 1) == "\"")
                                        {
                                            lsTempStr += tsQueryString.Substring(0, 1);
                                            if (tsQueryString.Length > 1)
                                            {
                                                tsQueryString = tsQueryString.Substring(1, tsQueryString.Length - 1);
                                                break;
                                            }
                                            else
                                            {
                                                tsQueryString = "";
                                                break;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        lsTempStr += "\"";
                                        tsQueryString = "";
                                        break;
                                    }
                                }
                            }
                            else 
                            {
                                // An unquoted token takes characters until the input ends or the
                                // next character is a double quote, space, +, - or ^. The first
                                // character is always taken, so a leading sign stays on the token:
                                // "tax-fraud" yields "tax" and then "-fraud".
                                while (tsQueryString.Length > 0)
                                {
                                    lsTempStr += tsQueryString.Substring(0, 1);
                                    if (tsQueryString.Length > 0)
                                    {
                                        tsQueryString = tsQueryString.Substring(1, tsQueryString.Length - 1);
                                        if (tsQueryString.Length == 0 ||
                                            tsQueryString.Substring(0, 1) == "\"" ||
                                            tsQueryString.Substring(0, 1) == " " ||
                                            tsQueryString.Substring(0, 1) == "+" ||
                                            tsQueryString.Substring(0, 1) == "-" ||
                                            tsQueryString.Substring(0, 1) == "^") {
                                            break;
                                        }
                                    }
                                }
                            }

                            // Leading spaces are dropped so the next pass starts on a real
                            // character and is not counted as an empty token.
                            tsQueryString = tsQueryString.Trim();
                            // Short tokens are padded to 9 characters so the Substring(0, 8) and
                            // Substring(0, 7) calls below cannot run past the end. The padding
                            // also makes the word tests exact: "and" becomes "and      ", whose
                            // first four characters are "AND ", while "andy" gives "ANDY" and
                            // stays a search term.
                            if (lsTempStr.Length < 8)
                            {
                                lsTempStr = lsTempStr.PadRight(9, ' ');
                            }
                            string operatorStr = string.Empty;
                            // Word operators are matched case-insensitively, and only when
                            // followed by a space. "AND NOT", "ANDNOT", "BUT NOT" and "BUTNOT" map
                            // to exclusion. A bare AND or BUT maps to inclusion. A word operator
                            // is a token of its own, so it is kept for the term after it.
                            if (lsTempStr.Substring(0, 4).ToUpper() == "AND ")
                            {
                                if (lsTempStr.Substring(0, 8).ToUpper() == "AND NOT ")
                                {
                                    operatorStr = "-";
                                }
                                else if (lsTempStr.Substring(0, 7).ToUpper() == "ANDNOT ")
                                {
                                    operatorStr = "-";
                                }
                                else
                                {
                                    operatorStr = "+";
                                }
                            }
                            if (lsTempStr.Substring(0, 4).ToUpper() == "BUT ")
                            {
                                if (lsTempStr.Substring(0, 8).ToUpper() == "BUT NOT ")
                                {
                                    operatorStr = "-";
                                }
                                else if (lsTempStr.Substring(0, 7).ToUpper() == "BUTNOT ")
                                {
                                    operatorStr = "-";
                                }
                                else
                                {
                                    operatorStr = "+";
                                }
                            }
                            // A bare OR, padded as "OR ", becomes the ^ operator. A word such as
                            // "ORE" gives "ORE" here and is kept as a term.
                            if (lsTempStr.Substring(0, 3).ToUpper() == "OR ")
                            {
                                operatorStr = "^";
                            }
                            if (operatorStr != string.Empty)
                            {
                                lsNextOperator = operatorStr;
                                continue;
                            }
                            // NOT is taken as an operator only right after a pending AND or BUT,
                            // both of which leave "+" pending. It then turns that inclusion into
                            // exclusion. A NOT with any other pending operator, or with none,
                            // falls through and is searched as a word.
                            if (lsTempStr.Trim().ToUpper() == "NOT" && lsNextOperator == "+")
                            {
                                lsNextOperator = "-";
                                continue;
                            }
                            // The pending operator is used once and cleared. A leading +, - or ^
                            // on the token itself then replaces it.
                            operatorStr = lsNextOperator;
                            lsNextOperator = string.Empty;
                            if (lsTempStr.Substring(0, 1) == "+")
                            {
                                lsTempStr = lsTempStr.Substring(1, lsTempStr.Length - 1);
                                operatorStr = "+";
                            }
                            if (lsTempStr.Substring(0, 1) == "-")
                            {
                                lsTempStr = lsTempStr.Substring(1, lsTempStr.Length - 1);
                                operatorStr = "-";
                            }
                            if (lsTempStr.Substring(0, 1) == "^")
                            {
                                lsTempStr = lsTempStr.Substring(1, lsTempStr.Length - 1);
                                operatorStr = "^";
                            }
                            // A sign that stands alone, as in "tax + fraud", is kept for the term
                            // after it, as a word operator is.
                            if (lsTempStr.Trim() == string.Empty)
                            {
                                lsNextOperator = operatorStr;
                                continue;
                            }
                            // Signs become CONTAINS keywords. A term with no operator is joined
                            // with AND when m_glOptAnd is set, and with OR otherwise.
                            switch (operatorStr) 
                            {
                                case "+":
                                    operatorStr = "AND";
                                    break;
                                case "-":
                                    operatorStr = "AND NOT";
                                    break;
                                case "^":
                                    operatorStr = "OR";
                                    break;
                                default:
                                    if (m_glOptAnd)
                                        operatorStr = "AND";
                                    else
                                        operatorStr = "OR";
                                    break;
                            }
                            lsTempStr = lsTempStr.Trim();
                            // Only terms after the first get an operator prefix, so any operator
                            // attached to the first term is dropped. With m_glOptAnd set, the
                            // query "-fraud tax" gives "fraud AND tax".
                            if (lsCurArray[0] != string.Empty)
                            {
                                // For CONTAINS, a prefix term such as tax* must sit inside double
                                // quotes, so a later term ending in * is quoted here, as in
                                // "tax*". A first term is stored as typed.
                                if (lsTempStr.Substring(lsTempStr.Length - 1, 1) == "*") 
                                    lsTempStr = "\"" + lsTempStr + "\"";

                                // The array grows by one slot with the existing terms copied over,
                                // and the new term goes into the last slot below. Worked through
                                // with m_glOptAnd set, the input tax "wire fraud" -civil ends as
                                // the three slots tax, AND "wire fraud", and AND NOT civil.
                                string[] lsTempArray = new string[lsCurArray.Length + 1];
                                lsCurArray.CopyTo(lsTempArray, 0);
                                lsCurArray = new string[lsTempArray.Length];
                                lsTempArray.CopyTo(lsCurArray, 0);
                                lsTempStr = operatorStr + " " + lsTempStr.Trim();
                            }
                            lsCurArray[lsCurArray.Length - 1] = lsTempStr;
                            operatorStr = string.Empty;
                        }
                    } else {
                        // In FREETEXT mode the whole query is one term, and no operator parsing
                        // takes place.
                        lsCurArray[0] = tsQueryString;
                    }

                    tsQueryString = string.Empty;
                    i = 0;
                    while (i < lsCurArray.Length)
                    {
                        tsQueryString = tsQueryString + lsCurArray[i].Trim();
                        tsQueryString = tsQueryString + " ";
                        i++;
                    }

                    // The trimmed database name is stored back on m_loGeneral.
                    m_loGeneral.setSQLDBName(m_loGeneral.getSQLDBName().Trim());
                    // This is the same joined SELECT as in cmdShep, without the nScore column. The
                    // placeholder aliases are again filled per row below.
                    lsQuery = "SELECT " + m_gsInfoDB.Trim() + ".nAuthID," +
                            "cAppellant,cIndexant,cAppellee,cIndexee,nVolume,cReporter,nPage,dDecided,cCourt,cCircuit,cCause" +
                            ",cSynopsis,cSynopsis as cCitation, cSynopsis as CourtSort, cSynopsis as DateSort, cUser," +
                            "dDateAdded,nType,cWrit," +
                            m_gsPersonalSynopsisDB.Trim() + ".cPersonalSynopsis " +
                            "FROM " + m_gsInfoDB.Trim() + " INNER JOIN " + m_gsTextDB.Trim() +
                            " ON " + m_gsInfoDB.Trim() + ".nAuthID=" + m_gsTextDB.Trim() + ".nAuthID " +
                            "LEFT OUTER JOIN " + m_gsWritDB.Trim() + " ON " + m_gsInfoDB.Trim() +
                            ".nAuthID=" + m_gsWritDB.Trim() + ".nAuthid " +
                            "LEFT OUTER JOIN " + m_gsPersonalSynopsisDB.Trim() + " ON " + m_gsInfoDB.Trim() +
                            ".nAuthID=" + m_gsPersonalSynopsisDB.Trim() + ".nAuthid " +
                            "WHERE (";

                    // CONTAINS evaluates the boolean terms built above. FREETEXT matches the free
                    // text by meaning rather than exact words.
                    if (tbExactMode) {
                        lsQuery += "CONTAINS";
                    } else {
                        lsQuery += "FREETEXT";
                    }
                    lsQuery += "(" + m_gsTextDB.Trim() + ".mTextAuthority,'";

                    i=0;
                    while (i < lsCurArray.Length)
                    {
                        // Single quotes are removed from each term, not doubled as in cmdShep,
                        // because the terms sit inside one quoted SQL literal. The terms are
                        // joined with single spaces inside that literal.
                        lsQuery = lsQuery + lsCurArray[i].Trim().Replace("'", "") + " ";
                        i++;
                    }
                    lsQuery = lsQuery.Trim() + "'))";
                    // A date filter is added only when m_gdSearchDate is not 1900-01-01.
                    // m_glSearchBefore picks between "decided on or before" and "decided on or
                    // after". The date is written as yyyy-MM-dd with the invariant culture, so the
                    // SQL text does not depend on the machine's regional settings.
                    if (m_gdSearchDate != System.Convert.ToDateTime("01-01-1900"))
                    {
                        lsQuery = lsQuery + " AND " + m_gsInfoDB.Trim() + ".dDecided";
                        if (m_glSearchBefore)
                        {
                            lsQuery = lsQuery + "<=";
                        }
                        else
                        {
                            lsQuery = lsQuery + ">=";
                        }
                        lsQuery = lsQuery + "'" + m_gdSearchDate.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture) + "'";
                    }

                    // The circuit and court filters match whole column values exactly. An empty
                    // string means no filter, and quotes are removed from the values.
                    if (m_gsSearchCircuit != "")
                    {
                        lsQuery = lsQuery + " AND " + m_gsInfoDB.Trim() +
                            ".cCircuit='" + m_gsSearchCircuit.Trim().Replace("'", "") + "'";
                    }
                    if (m_gsSearchCourt != "")
                    {
                        lsQuery = lsQuery + " AND " + m_gsInfoDB.Trim() + ".cCourt='" +
                            m_gsSearchCourt.Trim().Replace("'", "") + "'";
                    }
                    // Doubled + and - signs are collapsed across the whole query text, so "++"
                    // becomes "+" and "--" becomes "-".
                    lsQuery = lsQuery.Replace("++", "+");
                    lsQuery = lsQuery.Replace("--", "-");

                    m_giHits = 0;
                    m_gnCurrentHits = 1;
                    m_loGeneral.postMessage("Searching for results ...\r please be patient");
                    m_gsQuery = lsQuery;

                    m_loGeneral.setSQLMessage("search result");
                    // csrSearchData is an inherited field, so the result stays available to other
                    // code after this method returns.
                    csrSearchData = m_loGeneral.ExecSQL(lsQuery, csrSearchData, 0);

                    if (csrSearchData == null)
                    {
                        m_loGeneral.getSQLError("");
                    } else
                    {
                        m_giHits = csrSearchData.Tables[0].Rows.Count;
                        if (m_giHits > 0)
                        {
                            // The -100 threshold is set only for CONTAINS searches. A FREETEXT
                            // search leaves m_gnSearchThreshold as it was.
                            if (tbExactMode) {
                                m_gnSearchThreshold = -100;
                            }
                            m_gnCurrentHits = 1;
                            m_loGeneral.postMessage("Creating authority list ... please be patient.");
                            foreach (DataRow authRow in csrSearchData.Tables[0].Rows)
                            {
                                authRow["cCitation"] = generateCitation(System.Convert.ToString(authRow["nVolume"]),
                                    System.Convert.ToString(authRow["cReporter"]),
                                    System.Convert.ToString(authRow["nPage"]));
                                if (authRow["cWrit"] is System.DBNull)
                                {
                                    authRow["cWrit"] = "";
                                }
                                // The derived columns are filled in the same way as in cmdShep:
                                // the citation from volume, reporter and page, an empty writ for a
                                // missing TexasWrit row, the circuit-plus-court key, and a
                                // round-trip date with the 1800 fallback.
                                authRow["CourtSort"] = authRow["cCircuit"].ToString().Trim() + authRow["cCourt"].ToString().Trim();
                                DateTime ldDateVal = new DateTime(1800, 1, 1, 1, 1, 1);
                                try
                                {
                                    ldDateVal = (DateTime)authRow["dDecided"];
                                }
                                catch { /* empty catch */ }
                                authRow["DateSort"] = ldDateVal.ToString("o");
                            }
                            m_loGeneral.closeMessage();
                        }
                    }
                }
                else
                {
                    // An empty or all-blank query returns null without touching the database.
                    csrSearchData = null;
                }
                m_loGeneral.closeMessage();
            }
            return csrSearchData;
        }

        /// <summary>
        /// addAuthorityInfo
        /// adds a new authority to the database
        /// </summary>
        /// <returns></returns>
        public override int addAuthorityInfo()
        {
            // The method returns -1 when the table check fails, when prepConnection fails, or when
            // an exception is caught before an id is assigned.
            int liNewAuthId = -1;

            if (openAuthorityInfo("addAuthorityInfo"))
            {
                string lsQuery = "";

                try
                {
                    //pad cIndexant and cIndexee
                    //to 20 and cSynopsis to 80

                    m_gsAnt = m_gsAppellant.PadRight(20, ' ').Substring(0, 20);
                    // Padding to 20 and then cutting to 20 always gives exactly 20 characters.
                    // "Jones" gains 15 trailing spaces, and a 25-character name keeps only its
                    // first 20. These assignments change the shared fields themselves, so callers
                    // see the padded values afterwards.
                    m_gsEE = m_gsAppellee.PadRight(20, ' ').Substring(0, 20);
                    m_gsGlobalSynopsis = m_gsGlobalSynopsis.PadRight(80, ' ').Substring(0, 80);

                    // The shared m_gdDateAdded field is set to today's date. Callers can read it
                    // afterwards.
                    m_gdDateAdded = DateTime.Today;

                    // The command is built only when prepConnection succeeds. Otherwise nothing is
                    // inserted and -1 is returned.
                    if (m_loGeneral.prepConnection(""))
                    {
                        lsQuery = "INSERT INTO " + m_gsInfoDB + " (nVolume, cReporter, nPage," +
                            " cCourt, cCircuit, dDecided, cCause, cAppellant," +
                            " cAppellee, cIndexAnt, cIndexEE, cSynopsis, cUser, dDateAdded, nType) VALUES" +
                            " (@lnVolume, @lsReporter, @lnPage, @lsCourt, @lsCircuit, @ldDecided," +
                            " @lsCause, @lsAppellant, @lsAppellee, @lsIndexAnt, @lsIndexEE, @lsSynopsis," +
                            " @lsUser, @ldDateAdded, @lnType)";
                        // The command is stored on m_loGeneral.m_gCmd, and the same SQL text is
                        // passed to ExecNonSelectQuery. Values travel as parameters, so quotes in
                        // names or the synopsis need no escaping.
                        m_loGeneral.m_gCmd = new SqlCommand(lsQuery, m_loGeneral.m_gConn);
                        m_loGeneral.m_gCmd.Parameters.Add("@lnVolume", System.Data.SqlDbType.Int);
                        m_loGeneral.m_gCmd.Parameters.Add("@lsReporter", System.Data.SqlDbType.VarChar);
                        m_loGeneral.m_gCmd.Parameters.Add("@lnPage", System.Data.SqlDbType.Int);
                        m_loGeneral.m_gCmd.Parameters.Add("@lsCourt", System.Data.SqlDbType.VarChar);
                        m_loGeneral.m_gCmd.Parameters.Add("@lsCircuit", System.Data.SqlDbType.VarChar);
                        // SqlDbType.Date keeps only the date part of m_gdDecided and drops the
                        // time.
                        m_loGeneral.m_gCmd.Parameters.Add("@ldDecided", System.Data.SqlDbType.Date);
                        m_loGeneral.m_gCmd.Parameters.Add("@lsCause", System.Data.SqlDbType.VarChar);
                        m_loGeneral.m_gCmd.Parameters.Add("@lsAppellant", System.Data.SqlDbType.VarChar);
                        m_loGeneral.m_gCmd.Parameters.Add("@lsAppellee", System.Data.SqlDbType.VarChar);
                        m_loGeneral.m_gCmd.Parameters.Add("@lsIndexAnt", System.Data.SqlDbType.VarChar);
                        m_loGeneral.m_gCmd.Parameters.Add("@lsIndexEE", System.Data.SqlDbType.VarChar);
                        m_loGeneral.m_gCmd.Parameters.Add("@lsSynopsis", System.Data.SqlDbType.VarChar);
                        m_loGeneral.m_gCmd.Parameters.Add("@lsUser", System.Data.SqlDbType.VarChar);
                        m_loGeneral.m_gCmd.Parameters.Add("@ldDateAdded", System.Data.SqlDbType.Date);
                        m_loGeneral.m_gCmd.Parameters.Add("@lnType", System.Data.SqlDbType.Int);

                        m_loGeneral.m_gCmd.Parameters["@lnVolume"].Value = m_giVolume;
                        m_loGeneral.m_gCmd.Parameters["@lsReporter"].Value = m_gsReporter;
                        m_loGeneral.m_gCmd.Parameters["@lnPage"].Value = m_giPage;
                        m_loGeneral.m_gCmd.Parameters["@lsCourt"].Value = m_gsCourt;
                        m_loGeneral.m_gCmd.Parameters["@lsCircuit"].Value = m_gsCircuit;
                        m_loGeneral.m_gCmd.Parameters["@ldDecided"].Value = m_gdDecided;
                        m_loGeneral.m_gCmd.Parameters["@lsCause"].Value = m_gsCause;
                        m_loGeneral.m_gCmd.Parameters["@lsAppellant"].Value = m_gsAppellant;
                        m_loGeneral.m_gCmd.Parameters["@lsAppellee"].Value = m_gsAppellee;
                        m_loGeneral.m_gCmd.Parameters["@lsIndexAnt"].Value = m_gsAnt;
                        m_loGeneral.m_gCmd.Parameters["@lsIndexEE"].Value = m_gsEE;
                        m_loGeneral.m_gCmd.Parameters["@lsSynopsis"].Value = m_gsGlobalSynopsis;
                        // cUser comes from m_loUsers.getLocalUserName(), not from a field on this
                        // object.
                        m_loGeneral.m_gCmd.Parameters["@lsUser"].Value = m_loUsers.getLocalUserName();
                        m_loGeneral.m_gCmd.Parameters["@ldDateAdded"].Value = m_gdDateAdded;
                        m_loGeneral.m_gCmd.Parameters["@lnType"].Value = m_giType;

                        m_loGeneral.postMessage("Inserting authority info....");
                        // The return value of ExecNonSelectQuery is taken as the new id. When
                        // checkForExisting reports true, m_giLastId is returned instead.
                        liNewAuthId = m_loGeneral.ExecNonSelectQuery(lsQuery, true,
                            true, (m_loGeneral.getSQLDBName()).Trim());
                        if (checkForExisting())
                        {
                            liNewAuthId = m_giLastId;
                        }
                    }
                }
                catch (Exception err)
                {
                    // Any exception is shown in a message box and not rethrown. A blank message is
                    // replaced with "no message" so the box is never empty.
                    if (err.Message.Trim() != "")
                    {
                        System.Windows.Forms.MessageBox.Show(err.Message);
                    } else {
                        System.Windows.Forms.MessageBox.Show("no message");
                    }
                }
                // These calls also run after a caught exception. The close call releases the
                // program claim only if "addAuthorityInfo" was the name recorded by
                // openAuthorityInfo.
                closeAuthorityInfo("addAuthorityInfo");
                m_loGeneral.closeMessage();
            }
            return liNewAuthId;
        }

        /// <summary>
        /// updateAuthorityInfo
        /// </summary>
        /// <param name="tiAuthId"></param>
        /// <returns></returns>
        public override bool updateAuthorityInfo(int tiAuthId = -1)
        {
            bool lbRetValue = false;

            // With no argument, tiAuthId stays -1 and the current m_giAuthId is used when it is
            // positive. For example, a call with no argument while m_giAuthId is 42 updates record
            // 42. When m_giAuthId is 0 or less, tiAuthId stays -1, nothing is written and false is
            // returned. An explicit 0 passes the check below.
            if ((tiAuthId == -1) & (m_giAuthId > 0))
            {
                if (tiAuthId < 0)
                {
                    tiAuthId = m_giAuthId;
                }
            }
            if (tiAuthId > -1)
            {
                if (openAuthorityInfo("updateAuthorityInfo"))
                {
                    // Unlike addAuthorityInfo, the index names here are cut to at most 20
                    // characters but not padded. "Smith" stays "Smith", while a 25-character name
                    // keeps its first 20.
                    int liLength = 20;
                    if (liLength > m_gsAppellant.Length) {
                        liLength = m_gsAppellant.Length;
                    }
                    m_gsAnt = m_gsAppellant.Substring(0, liLength);

                    liLength = 20;
                    if (liLength > m_gsAppellee.Length) {
                        liLength = m_gsAppellee.Length;
                    }
                    m_gsEE = m_gsAppellee.Substring(0, liLength);

                    // An empty synopsis becomes a single space, the same value as the column
                    // defaults on these tables.
                    if (m_gsGlobalSynopsis == "")
                    {
                        m_gsGlobalSynopsis = " ";
                    }
                    // The synopsis column holds 80 characters.
                    if (m_gsGlobalSynopsis.Length > 80)
                    {
                        m_gsGlobalSynopsis = m_gsGlobalSynopsis.Substring(0, 80);
                    }
                    try
                    {
                        // Earlier dates, such as DateTime.MinValue, are raised to 1799-01-01
                        // below. The DateTime parameters used in this method cannot hold dates
                        // before 1753.
                        DateTime ldZeroDate = new DateTime(1799, 1, 1);

                        bool lbInsert = true;
                        // Whether a PersonalSynopsis row already exists decides between INSERT and
                        // UPDATE below. If ExecSQL returns null, reading Tables throws; the catch
                        // then shows the message, and false is returned.
                        string lsQuery = "SELECT cPersonalSynopsis FROM " + m_gsPersonalSynopsisDB.Trim() +
                            " WHERE " + m_gsPersonalSynopsisDB.Trim() + ".nAuthID=" + tiAuthId.ToString();
                        DataSet csrPersonalSynopsisData = new DataSet();
                        csrPersonalSynopsisData = m_loGeneral.ExecSQL(lsQuery, csrPersonalSynopsisData, 0);
                        if (csrPersonalSynopsisData.Tables[0].Rows.Count > 0)
                        {
                            lbInsert = false;
                        }

                        if (m_loGeneral.prepConnection(""))
                        {
                            // Both statements go to the server as one batch, split by ";". The
                            // AuthorityInfo update runs first, followed by the insert or update of
                            // the personal synopsis for the same id.
                            lsQuery = "UPDATE " + m_gsInfoDB + " SET " + m_gsInfoDB.Trim() +
                                ".cAppellant=@lsAppellant, " + m_gsInfoDB.Trim() + ".cIndexant=@lsIndexant, " +
                                m_gsInfoDB.Trim() + ".cAppellee=@lsAppellee, " + m_gsInfoDB.Trim() +
                                ".cIndexee=@lsIndexEE, " + m_gsInfoDB.Trim() + ".nVolume=@lnVolume, " +
                                m_gsInfoDB.Trim() + ".cReporter=@lsReporter, " + m_gsInfoDB.Trim() +
                                ".nPage=@lnPage, " + m_gsInfoDB.Trim() + ".cCourt=@lsCourt, " + m_gsInfoDB.Trim() +
                                ".cCircuit=@lsCircuit, " + m_gsInfoDB.Trim() + ".dDecided=@ldDecided, " +
                                m_gsInfoDB.Trim() + ".cCause=@lsCause, " + m_gsInfoDB.Trim() +
                                ".cSynopsis=@lsSynopsis, " + m_gsInfoDB.Trim() + ".cUser=@lsUser, " +
                                m_gsInfoDB.Trim() + ".nType=@lnType WHERE " +
                                m_gsInfoDB.Trim() + ".nAuthID=" + tiAuthId.ToString() + ";";
                            if (lbInsert)
                            {
                                lsQuery = lsQuery + "INSERT INTO " + m_gsPersonalSynopsisDB.Trim() +
                                    " (nAuthId,cPersonalSynopsis) VALUES(" + tiAuthId.ToString() +
                                    ",@lsPersonalSynopsis)";
                            }
                            else
                            {
                                lsQuery = lsQuery + "UPDATE " + m_gsPersonalSynopsisDB.Trim() +
                                    " SET " + m_gsPersonalSynopsisDB.Trim() + ".cPersonalSynopsis=@lsPersonalSynopsis" +
                                    " WHERE " + m_gsPersonalSynopsisDB.Trim() + ".nAuthID=" + tiAuthId.ToString();
                            }
                            m_loGeneral.m_gCmd = new SqlCommand(lsQuery, m_loGeneral.m_gConn);
                            m_loGeneral.m_gCmd.Parameters.Add("@lsAppellant", System.Data.SqlDbType.VarChar);
                            m_loGeneral.m_gCmd.Parameters.Add("@lsAppellee", System.Data.SqlDbType.VarChar);
                            m_loGeneral.m_gCmd.Parameters.Add("@lsIndexAnt", System.Data.SqlDbType.VarChar);
                            m_loGeneral.m_gCmd.Parameters.Add("@lsIndexEE", System.Data.SqlDbType.VarChar);
                            m_loGeneral.m_gCmd.Parameters.Add("@lnVolume", System.Data.SqlDbType.Int);
                            m_loGeneral.m_gCmd.Parameters.Add("@lsReporter", System.Data.SqlDbType.VarChar);
                            m_loGeneral.m_gCmd.Parameters.Add("@lnPage", System.Data.SqlDbType.Int);
                            m_loGeneral.m_gCmd.Parameters.Add("@lsCourt", System.Data.SqlDbType.VarChar);
                            m_loGeneral.m_gCmd.Parameters.Add("@lsCircuit", System.Data.SqlDbType.VarChar);
                            m_loGeneral.m_gCmd.Parameters.Add("@ldDecided", System.Data.SqlDbType.DateTime);
                            m_loGeneral.m_gCmd.Parameters.Add("@lsCause", System.Data.SqlDbType.VarChar);
                            m_loGeneral.m_gCmd.Parameters.Add("@lsSynopsis", System.Data.SqlDbType.VarChar);
                            m_loGeneral.m_gCmd.Parameters.Add("@lsUser", System.Data.SqlDbType.VarChar);
                            m_loGeneral.m_gCmd.Parameters.Add("@ldDateAdded", System.Data.SqlDbType.DateTime);
                            m_loGeneral.m_gCmd.Parameters.Add("@lnType", System.Data.SqlDbType.Int);
                            m_loGeneral.m_gCmd.Parameters.Add("@lsPersonalSynopsis", System.Data.SqlDbType.VarChar);

                            if (m_gdDecided < ldZeroDate) {
                                m_gdDecided = ldZeroDate;
                            }
                            if (m_gdDateAdded < ldZeroDate) {
                                m_gdDateAdded = ldZeroDate;
                            }

                            m_loGeneral.m_gCmd.Parameters["@lsAppellant"].Value = m_gsAppellant;
                            m_loGeneral.m_gCmd.Parameters["@lsAppellee"].Value = m_gsAppellee;
                            m_loGeneral.m_gCmd.Parameters["@lsIndexAnt"].Value = m_gsAnt;
                            m_loGeneral.m_gCmd.Parameters["@lsIndexEE"].Value = m_gsEE;
                            m_loGeneral.m_gCmd.Parameters["@lnVolume"].Value = m_giVolume;
                            m_loGeneral.m_gCmd.Parameters["@lsReporter"].Value = m_gsReporter;
                            m_loGeneral.m_gCmd.Parameters["@lnPage"].Value = m_giPage;
                            m_loGeneral.m_gCmd.Parameters["@lsCourt"].Value = m_gsCourt;
                            m_loGeneral.m_gCmd.Parameters["@lsCircuit"].Value = m_gsCircuit;
                            m_loGeneral.m_gCmd.Parameters["@ldDecided"].Value = m_gdDecided;
                            m_loGeneral.m_gCmd.Parameters["@lsCause"].Value = m_gsCause;
                            m_loGeneral.m_gCmd.Parameters["@lsSynopsis"].Value = m_gsGlobalSynopsis;
                            m_loGeneral.m_gCmd.Parameters["@lsUser"].Value = m_loUsers.getLocalUserName();
                            m_loGeneral.m_gCmd.Parameters["@ldDateAdded"].Value = m_gdDateAdded.ToUniversalTime();
                            m_loGeneral.m_gCmd.Parameters["@lnType"].Value = m_giType;
                            m_loGeneral.m_gCmd.Parameters["@lsPersonalSynopsis"].Value = m_gsPersonalSynopsis;

                            m_loGeneral.postMessage("Updating authority info....");
                            // Any result above -1 counts as success. Unlike the insert, this call
                            // passes an empty database name.
                            if (m_loGeneral.ExecNonSelectQuery(lsQuery, true,
                                true, "") > -1)
                            {
                                lbRetValue = true;
                                // Circuits whose first three characters are "TEX", in any case,
                                // also update the writ table, and the result then comes from
                                // updateTexasWrit. PadRight(3) keeps a short circuit such as "5"
                                // from making Substring throw.
                                if (m_gsCircuit.PadRight(3).Substring(0, 3).ToUpper() == "TEX")
                                {
                                    lbRetValue = updateTexasWrit(tiAuthId);
                                }
                            }
                        }
                    }
                    catch (Exception err)
                    {
                        if (err.Message.Trim() != "")
                        {
                            System.Windows.Forms.MessageBox.Show(err.Message);
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("no message");
                        }
                    }
                    // The progress message is closed and the program claim released even after a
                    // caught exception.
                    m_loGeneral.closeMessage();
                    closeAuthorityInfo("updateAuthorityInfo");
                }
            }
            return lbRetValue;
        }

        /// <summary>
        /// >>>NOTE<<<
        /// default behavior in KPCommon.CAuthorities base class
        /// opens an .mdb file, this derived class checks the
        /// table in the SQL database instead
        /// </summary>
        /// <param name="tsProgram"></param>
        /// <returns></returns>
        public override bool openAuthorityInfo(string tsProgram) {
            // The qualified name is the trimmed SQL database name, then getDBO(), then
            // ".AuthorityInfo". The search queries put this name in front of every column that
            // needs a table prefix.
            m_gsInfoDB = m_loGeneral.getSQLDBName().Trim() + m_loGeneral.getDBO() + ".AuthorityInfo";

            // Column definitions handed to checkSQLTable. cIndexant and cIndexee are VARCHAR(20)
            // and cSynopsis is VARCHAR(80), the widths that the add and update methods cut their
            // values to.
            string lsFields = "(nAuthID INT NOT NULL IDENTITY(1, 1), nVolume INT NULL DEFAULT NULL, " +
                "cReporter VARCHAR(20) NULL DEFAULT NULL, nPage INT NULL DEFAULT NULL, " +
                "nPinCite INT NULL DEFAULT NULL, cCourt VARCHAR(20) NULL DEFAULT NULL, " +
                "cCircuit VARCHAR(20) NULL DEFAULT NULL, dDecided DATE NULL DEFAULT NULL, " +
                "cCause VARCHAR(30) NULL DEFAULT NULL, cAppellant TEXT NOT NULL DEFAULT ' ', " +
                "cAppellee TEXT NOT NULL DEFAULT ' ', cIndexant VARCHAR(20) NOT NULL DEFAULT ' ', " +
                "cIndexee VARCHAR(20) NOT NULL DEFAULT ' ', cSynopsis VARCHAR(80) NULL DEFAULT NULL, " +
                "cUser VARCHAR(10) NULL DEFAULT NULL, dDateAdded DATE NULL DEFAULT NULL," +
                "nType SMALLINT NULL DEFAULT NULL)";

            // Every open method calls setIndexString just before checkSQLTable. That way the index
            // text held on m_loGeneral is always the text for the table being checked.
            m_loGeneral.setIndexString("CREATE UNIQUE INDEX nOrder ON " + m_gsInfoDB +
                "(nAuthId);" + "CREATE INDEX cCourt ON " + m_gsInfoDB + "(cCourt);" +
                "CREATE INDEX cCircuit ON " + m_gsInfoDB + "(cCircuit);CREATE FULLTEXT INDEX cAppellant ON " +
                m_gsInfoDB + "(cAppellant);CREATE FULLTEXT INDEX cAppellee ON " +
                m_gsInfoDB + "(cAppellee)");
            bool lbRetValue = m_loGeneral.checkSQLTable("AuthorityInfo", lsFields);

            // Only the first successful caller's name is kept, and later opens leave it in place.
            // If searchAuthority opens first, a later closeAuthorityInfo("addAuthorityInfo")
            // leaves the claim set.
            if (lbRetValue && m_gsAuthorityInfoProgram == "")
            {
                m_gsAuthorityInfoProgram = tsProgram;
            }
            return lbRetValue;
        }

        /// <summary>
        /// >>>NOTE<<<
        /// default behavior in KPCommon.CAuthorities base class
        /// unsets .mdb file status, this derived class only
        /// clears the program that opened the table
        /// </summary>
        /// <param name="tsProgram"></param>
        public override void closeAuthorityInfo(string tsProgram)
        {
            // The claim is cleared only when the same program name that opened the table is
            // passed. Any other name is ignored.
            if (tsProgram == m_gsAuthorityInfoProgram)
            {
                m_gsAuthorityInfoProgram = "";
            }
        }

        /// <summary>
        /// Opens the table with the properly formatted authority data
        /// (i.e., formatted for CRounder and Search and Shepard functions.
        /// 
        /// >>>NOTE<<<
        /// default behavior in KPCommon.CAuthorities base class
        /// opens an .mdb file, this derived class checks the
        /// table in the SQL database instead
        /// </summary>
        /// <param name="tsProgram"></param>
        /// <returns></returns>
        public override bool openTextAuthority(string tsProgram)
        {
            // This table holds the authority text that cmdShep and searchAuthority search, joined
            // to AuthorityInfo on nAuthID.
            m_gsTextDB = m_loGeneral.getSQLDBName().Trim() + m_loGeneral.getDBO() + ".TextAuthorityData";

            string lsFields = "(nAuthID INT NOT NULL DEFAULT '0',mTextAuthority TEXT NOT NULL)";
            m_loGeneral.setIndexString("CREATE UNIQUE INDEX nOrder ON " +
                m_gsTextDB + "(nAuthId);CREATE FULLTEXT INDEX mTextAuthority ON " + 
                m_gsTextDB + "(mTextAuthority)");
            // SQL Server needs a full-text index, built on a unique key index, before CONTAINS or
            // FREETEXT can query a column. This text creates that key index, a default full-text
            // catalog, and the full-text index on mTextAuthority.
            m_loGeneral.setFullText("USE " + m_loGeneral.getSQLDBName().Trim() + ";" +
                "CREATE UNIQUE INDEX ui_AuthorityId ON " + m_gsTextDB.Trim() +
                "(nAuthId);" + "CREATE FULLTEXT CATALOG ft AS DEFAULT;" +
                "CREATE FULLTEXT INDEX ON " + m_gsTextDB.Trim() +
                "(mTextAuthority) KEY INDEX ui_AuthorityId");

            bool lbRetValue = m_loGeneral.checkSQLTable("TextAuthorityData", lsFields);

            // The claim follows the same first-caller rule as openAuthorityInfo.
            if (lbRetValue && m_gsTextAuthorityDataProgram == "")
            {
                m_gsTextAuthorityDataProgram = tsProgram;
            }
            return lbRetValue;

        }

        /// <summary>
        /// >>>NOTE<<<
        /// default behavior in KPCommon.CAuthorities base class
        /// unsets .mdb file status, this derived class only
        /// clears the program that opened the table
        /// </summary>
        /// <param name="tsProgram"></param>
        public override void closeTextAuthority(string tsProgram)
        {
            // The claim clears only for the program name that took it.
            if (tsProgram == m_gsTextAuthorityDataProgram)
            {
                m_gsTextAuthorityDataProgram = "";
            }
        }

        /// <summary>
        /// openRawAuthority
        /// >>>NOTE<<<
        /// default behavior in KPCommon.CAuthorities base class
        /// opens an .mdb file, this derived class checks the
        /// table in the SQL database instead
        /// </summary>
        /// <param name="tsProgram"></param>
        /// <returns></returns>
        public override bool openRawAuthority(string tsProgram)
        {
            // The raw text table gets the same qualified-name, index and claim handling as the
            // text table, with no full-text setup passed to setFullText.
            m_gsRawDB = m_loGeneral.getSQLDBName().Trim() + m_loGeneral.getDBO() + ".RawAuthorityData";

            string lsFields = "(nAuthID INT NOT NULL DEFAULT '0',mRawAuthority TEXT NOT NULL)";
            m_loGeneral.setIndexString("CREATE UNIQUE INDEX nOrder ON " + m_gsRawDB + "(nAuthId);CREATE FULLTEXT " +
                "INDEX mRawAuthority ON " + m_gsRawDB + "(mRawAuthority)");

            bool lbRetValue = m_loGeneral.checkSQLTable("RawAuthorityData", lsFields);

            if (lbRetValue && m_gsRawAuthorityDataProgram == "")
            {
                m_gsRawAuthorityDataProgram = tsProgram;
            }
            return lbRetValue;
        }
        
        /// <summary>
        /// closeRawAuthorityData
        /// >>>NOTE<<<
        /// default behavior in KPCommon.CAuthorities base class
        /// unsets .mdb file status, this derived class only
        /// clears the program that opened the table
        /// </summary>
        /// <param name="tsProgram"></param>
        public override void closeRawAuthorityData(string tsProgram)
        {
            // The claim clears only for the program name that took it.
            if (tsProgram == m_gsRawAuthorityDataProgram)
            {
                m_gsRawAuthorityDataProgram = "";
            }
        }

        /// <summary>
        /// openTexasWrit
        /// >>>NOTE<<<
        /// default behavior in KPCommon.CAuthorities base class
        /// opens an .mdb file, this derived class checks the
        /// table in the SQL database instead
        /// </summary>
        /// <param name="tsProgram"></param>
        /// <returns></returns>
        public override bool openTexasWrit(string tsProgram)
        {
            // This writ table is reached through a LEFT OUTER JOIN, so authorities without a writ
            // row still appear in search results.
            m_gsWritDB = m_loGeneral.getSQLDBName().Trim() + m_loGeneral.getDBO() + ".TexasWrit";

            // Here nAuthID is DECIMAL(10,0), while it is INT in the other tables. The joins
            // compare the two types directly.
            string lsFields = "(nAuthID DECIMAL(10,0) NOT NULL DEFAULT '0',cWrit CHAR(20) NULL DEFAULT NULL)";
            m_loGeneral.setIndexString("CREATE UNIQUE INDEX nOrder ON " + m_gsWritDB + "(nAuthId)");

            bool lbRetValue = m_loGeneral.checkSQLTable("TexasWrit", lsFields);

            // The claim follows the same first-caller rule as the other open methods.
            if (lbRetValue && m_gsTexasWritProgram == "")
            {
                m_gsTexasWritProgram = tsProgram;
            }
            return lbRetValue;
        }

        /// <summary>
        /// >>>NOTE<<<
        /// default behavior in KPCommon.CAuthorities base class
        /// unsets .mdb file status, this derived class only
        /// clears the program that opened the table
        /// </summary>
        /// <param name="tsProgram"></param>
        public override void closeTexasWrit(string tsProgram)
        {
            // The claim clears only for the program name that took it.
            if (tsProgram == m_gsTexasWritProgram)
            {
                m_gsTexasWritProgram = "";
            }
        }

        /// <summary>
        /// openSynopsis
        /// </summary>
        /// <param name="tsProgram"></param>
        /// <returns></returns>
        public override bool openSynopsis(string tsProgram)
        {
            // This table lives in the personal database from getPersonalDBName(), not in the
            // shared SQL database, and that name is also passed to checkSQLTable. Unlike the other
            // open methods, no program claim is recorded.
            m_gsPersonalSynopsisDB = m_loGeneral.getPersonalDBName().Trim() + m_loGeneral.getDBO() +
                ".PersonalSynopsis";

            string lsFields = "(nAuthID INT NOT NULL,cPersonalSynopsis VARCHAR(80) NOT NULL DEFAULT ' ')";
            m_loGeneral.setIndexString("CREATE UNIQUE INDEX nAuthId ON " +
                m_gsPersonalSynopsisDB + "(nAuthId)");

            bool lbRetValue = m_loGeneral.checkSQLTable("PersonalSynopsis", lsFields, 
                m_loGeneral.getPersonalDBName().Trim());
            return lbRetValue;
        }

        /// <summary>
        /// >>>NOTE<<<
        /// default behavior in KPCommon.CAuthorities base class
        /// unsets .mdb file status, this does nothing in 
        /// this derived class as we're using a true SQL database
        /// </summary>
        /// <param name="tsProgram"></param>
        public override void closeSynopsis(string tsProgram)
        {

        }

    }
}
