/*
 * Holds one session user's identity, credentials and fifteen permission flags, and reads and
 * writes them through the user table and the options table, using CGeneral to run SQL and CCrypto
 * to encode and decode. Login goes through seekCurrentUser, which matches the name and the encoded
 * password, then decodes the stored permission string and passes it to setPermissions to set the
 * flags. getPermissions turns the flags back into a T/F string that addNewUser encodes and saves,
 * so the two must keep the same order. Most calls that touch a table open it first with
 * openAppUser or openOptions and stop when that returns false. Option writes also check the flags
 * through getUserPermission.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;

namespace EvviDor
{
    public class CUsers
    {
        // General supporting objects
        protected CGeneral m_loGeneral ;
        protected CCrypto m_loCrypto ;

        // 	System variables for this object.
        protected string m_gsCurrentUser = "" ;
        protected DateTime m_gdUserAdded ;
        protected DateTime m_gdUserModified ;
        protected int m_giUserLevel = 0 ;
        protected int m_giVar = 0 ;
        protected bool m_gbUserIsAdministrator = false ; // Does the user have administrative access?;
        protected String[] m_gaUsers = null ;
        protected string m_gsLoginName = "" ;
        /// <summary>
        /// Decoded permission string, one T or F per flag, in the order setPermissions reads it.
        /// </summary>
        protected string m_gsPermissions = "" ;
        /// <summary>
        /// Trimmed cUserPass from the row that getRegistryLoginInfo found, or empty when no row
        /// matched; getPwd returns it.
        /// </summary>
        protected string RegistryPassword ;
        protected string m_gsRegistryDB = "AppUser" ;
        /// <summary>
        /// The name getRegistryLoginInfo matched, or empty when the lookup failed.
        /// </summary>
        protected string m_gsUID ;
        protected string m_gsUserListDB = "UserList" ;
        protected string m_gsUserName = "" ;
        protected string m_gsUserPass = "" ;
        protected string m_gsLocalUserName = "" ;
        protected string m_gsLocalUserID = "" ;
        protected string m_gsLocalUserPW = "" ;
        protected string m_gsUserSQLDB = "" ;
        /// <summary>
        /// -1 until a login, setUserId, setUserID or addNewUser sets it; addNewUser's UPDATE falls
        /// back to it when called with -1.
        /// </summary>
        protected int m_giUserID = -1 ;
        protected string m_gmUserNotes = "" ;
        protected string m_gmUserFave = "" ;
        protected string m_gmUserOpts = "" ;
        protected string m_lsUserTable = ".AppUser" ;
        protected string m_lsOptionsTable = "" ;

        /// <summary>
        /// Tag of the caller that holds the options table; closeOptions clears it only for a
        /// matching tag.
        /// </summary>
        protected string m_lsOptionOpened = "";

        // user permissions
        protected bool m_gbCanAddTaxonomy = false ;
        protected bool m_gbCanEditTaxonomy = false;
        protected bool m_gbCanDeleteTaxonomy = false;

        protected bool m_gbCanAddAuthority = false ;
        protected bool m_gbCanEditAuthority = false ;
        protected bool m_gbCanDeleteAuthority = false ;

        protected bool m_gbCanAddSummary = false ;
        protected bool m_gbCanEditSummary = false ;
        protected bool m_gbCanDeleteSummary = false ;

        protected bool m_gbCanAddKnowledge = false;
        protected bool m_gbCanEditKnowledge = false;
        protected bool m_gbCanDeleteKnowledge = false;

        protected bool m_gbCanAddOption = false ;
        protected bool m_gbCanEditOption = false ;
        protected bool m_gbCanDeleteOption = false ;

        /// <summary>
        /// After getOptionTable runs, this holds the matched option rows, or null when nothing
        /// matched or the table could not be opened; getOption reads row 0 from it.
        /// </summary>
        public DataTable m_dtOptions ;
        protected DataTable m_dtUsers ;

        // 	Constructor
        public CUsers()
        {

        }

        // ------------------------------------------------------------
        private static string quoteSql( string tsValue )
        {
            // Doubles each single quote so a value can sit inside a quoted SQL literal, for
            // example it's becomes it''s; null comes back as null.
            return tsValue == null ? tsValue : tsValue.Replace( "'" , "''" ) ;
        }

        // ------------------------------------------------------------
        public virtual void getRegistryLoginInfo( string tsUserName = "" )
        {
            // Both are cleared first, so a failed open or lookup leaves them empty instead of
            // holding the previous user's values.
            RegistryPassword = String.Empty ;
            m_gsUID = String.Empty ;

            if ( openAppUser() )
            {
                if ( tsUserName == string.Empty )
                {
                    // Only an empty string falls back to this name; any other value is looked up
                    // as given, without upper-casing.
                    tsUserName = "everyone";
                }
                string lsQuery = "SELECT * FROM " + m_gsRegistryDB + " WHERE " + m_gsRegistryDB + ".cUserName='" + quoteSql( tsUserName ) + "'" ;
                DataTable ltUsers = m_loGeneral.quickExec( lsQuery );
                if ( ltUsers.Rows.Count > 0 )
                {
                    // Only the first matching row is used.
                    RegistryPassword = ltUsers.Rows[0]["cUserPass"].ToString().Trim();
                    m_gsUID = tsUserName;
                }
            }
        }
        public virtual void updateAllOptions()
        {
            // To be overridden in the inheriting class
        }

        // ------------------------------------------------------------
        public virtual void updateOption( string tsOption , string tsOptionValue , string tsOptionType )
        {
            // Stays empty when the needed permission is missing, and that skips the write below.
            string lsQuery = "" ;
            if ( openOptions("updateOption") )
            {
                // An existing row for the name selects UPDATE and no row selects INSERT. The name
                // is always stored upper-cased and trimmed, so lookups ignore case and outer
                // spaces.
                if ( getOptionTable(tsOption) )
                {
                    if ( getUserPermission("EDITOPTION") )
                    {
                        // The UPDATE also writes cOptName back in its normalized form, and matches
                        // rows by that name, so every row with it changes.
                        lsQuery = "UPDATE " + m_lsOptionsTable + " SET cOptName='" + quoteSql( tsOption.ToUpper().Trim() ) + "',cOptType='" + quoteSql( tsOptionType.ToUpper().Trim() ) +"',cOptValue='"+quoteSql( tsOptionValue.Trim() )+"' WHERE cOptName='"+quoteSql( tsOption.ToUpper().Trim() )+"'";
                        m_loGeneral.setSQLMessage("Options: updat" );
                    }
                }
                else
                {
                    if ( getUserPermission("ADDOPTION") )
                    {
                        lsQuery = "INSERT INTO " + m_lsOptionsTable + "(cOptName,cOptType,cOptValue) VALUES ('" + quoteSql( tsOption.ToUpper().Trim() )+"','"+quoteSql( tsOptionType.ToUpper().Trim() )+"','"+quoteSql( tsOptionValue.Trim() )+"')";
                        m_loGeneral.setSQLMessage("Options: insert" );
                    }
                }
                if ( lsQuery != "" )
                {
                    if ( m_loGeneral.ExecNonSelectQuery( lsQuery ) != -1 )
                    {
                        // After a successful write the in-memory copy changes too, so getters and
                        // getUserPermission see the new value without a reload.
                        if ( getUserPermission("EDITOPTION") || getUserPermission("ADDOPTION") )
                        {
                            switch ( tsOption.ToUpper().Trim() )
                            {
                                case "CUSERNAME" :
                                    m_gsUserName = tsOptionValue;
                                    break ;
                                case "NUSERLEVEL" :
                                    // Convert.ToInt16 throws on a non-numeric value or on one
                                    // outside -32768..32767, and the row has already been written
                                    // by then.
                                    m_giUserLevel = Convert.ToInt16( tsOptionValue);
                                    break ;
                                case "CUSERPASS" :
                                    m_gsUserPass = tsOptionValue;
                                    break ;
                                case "MUSEROPTS" :
                                    m_gmUserOpts = tsOptionValue;
                                    break ;
                                case "MUSERFAVE" :
                                    m_gmUserFave = tsOptionValue;
                                    break ;
                                case "MUSERNOTES" :
                                    m_gmUserNotes = tsOptionValue;
                                    break ;
                                case "LCANADDTAXONOMY" :
                                    // Flag options are true only for T after trimming and
                                    // upper-casing: " t " gives true, while "Y" or "1" gives
                                    // false.
                                    m_gbCanAddTaxonomy = ( tsOptionValue.ToUpper().Trim() == "T" ? true : false );
                                    break ;
                                case "LCANEDITTAXONOMY" :
                                    m_gbCanEditTaxonomy = ( tsOptionValue.ToUpper().Trim() == "T" ? true : false );
                                    break ;
                                case "LCANDELETETAXONOMY" :
                                    m_gbCanDeleteTaxonomy = ( tsOptionValue.ToUpper().Trim() == "T" ? true : false );
                                    break ;
                                case "LCANADDAUTHORITY" :
                                    m_gbCanAddAuthority = ( tsOptionValue.ToUpper().Trim() == "T" ? true : false );
                                    break ;
                                case "LCANEDITAUTHORITY" :
                                    m_gbCanEditAuthority = ( tsOptionValue.ToUpper().Trim() == "T" ? true : false );
                                    break ;
                                case "LCANDELETEAUTHORITY" :
                                    m_gbCanDeleteAuthority = ( tsOptionValue.ToUpper().Trim() == "T" ? true : false );
                                    break ;
                                case "LCANADDSUMMARY" :
                                    m_gbCanAddSummary = ( tsOptionValue.ToUpper().Trim() == "T" ? true : false );
                                    break ;
                                case "LCANEDITSUMMARY" :
                                    m_gbCanEditSummary = ( tsOptionValue.ToUpper().Trim() == "T" ? true : false );
                                    break ;
                                case "LCANDELETESUMMARY" :
                                    m_gbCanDeleteSummary = ( tsOptionValue.ToUpper().Trim() == "T" ? true : false );
                                    break ;
                                case "LCANADDKNOWLEDGE" :
                                    m_gbCanAddKnowledge = ( tsOptionValue.ToUpper().Trim() == "T" ? true : false );
                                    break ;
                                case "LCANEDITKNOWLEDGE" :
                                    m_gbCanEditKnowledge = ( tsOptionValue.ToUpper().Trim() == "T" ? true : false );
                                    break ;
                                case "LCANDELETEKNOWLEDGE" :
                                    m_gbCanDeleteKnowledge = ( tsOptionValue.ToUpper().Trim() == "T" ? true : false );
                                    break ;
                                case "LCANADDOPTION" :
                                    m_gbCanAddOption = ( tsOptionValue.ToUpper().Trim() == "T" ? true : false );
                                    break ;
                                case "LCANEDITOPTION" :
                                    m_gbCanEditOption = ( tsOptionValue.ToUpper().Trim() == "T" ? true : false );
                                    break ;
                                case "LCANDELETEOPTION" :
                                    m_gbCanDeleteOption = ( tsOptionValue.ToUpper().Trim() == "T" ? true : false );
                                    break ;
                                case "USERURL" :
                                    // This value goes to CGeneral instead of to a field here.
                                    m_loGeneral.setUserURL( tsOptionValue.Trim() );
                                    break ;
                            }
                        }
                    }
                }
                // Runs after any write or skip, as long as the open succeeded, under the same tag
                // that was opened.
                closeOptions("updateOption");
            }
        }
        // ------------------------------------------------------------
        public virtual string getOption( string tsOption , string tsDefault = "" )
        {
            // Falls back to tsDefault when no row matches or the options table cannot be opened;
            // otherwise the first row's value is returned, trimmed.
            string lsValue = tsDefault;
            if ( getOptionTable(tsOption) )
            {
                lsValue = m_dtOptions.Rows[0]["cOptValue"].ToString().Trim();
            }
            return lsValue;
        }
        // ------------------------------------------------------------
        public virtual bool getOptionTable( string tsOption )
        {
            // Cleared first, so a failed open also reports false and leaves no stale rows for
            // getOption.
            m_dtOptions = null ;

            if ( openOptions("getOption") )
            {
                string lsQuery = "SELECT * FROM " + m_lsOptionsTable + " WHERE cOptName='" + quoteSql( tsOption.ToUpper().Trim() ) + "'";
                m_loGeneral.setSQLMessage("Options: gett" );
                m_dtOptions = m_loGeneral.quickExec( lsQuery );
                if ( m_dtOptions.Rows.Count < 1 )
                {
                    // An empty result becomes null, so the return value alone tells whether the
                    // option exists.
                    m_dtOptions = null;
                }
                closeOptions("getOption");
            }

            return m_dtOptions != null;
        }
        // ------------------------------------------------------------
        public virtual bool getUserPermission(string tsWhich)
        {
            bool lbReturn = false;
            // The key is compared upper-cased, so editoption and EDITOPTION both match; an unknown
            // key gives false.
            switch(tsWhich.ToUpper())
            {
                case "ADDTAXONOMY":
                    lbReturn = m_gbCanAddTaxonomy;  break;
                case "EDITTAXONOMY":
                    lbReturn = m_gbCanEditTaxonomy;  break;
                case "DELETETAXONOMY":
                    lbReturn = m_gbCanDeleteTaxonomy;  break;
                case "ADDAUTHORITY":
                    lbReturn = m_gbCanAddAuthority;  break;
                case "EDITAUTHORITY":
                    lbReturn = m_gbCanEditAuthority;  break;
                case "DELETEAUTHORITY":
                    lbReturn = m_gbCanDeleteAuthority;  break;
                case "ADDSUMMARY":
                    lbReturn = m_gbCanAddSummary;  break;
                case "EDITSUMMARY":
                    lbReturn = m_gbCanEditSummary;  break;
                case "DELETESUMMARY":
                    lbReturn = m_gbCanDeleteSummary;  break;
                case "ADDKNOWLEDGE":
                    lbReturn = m_gbCanAddKnowledge;  break;
                case "EDITKNOWLEDGE":
                    lbReturn = m_gbCanEditKnowledge;  break;
                case "DELETEKNOWLEDGE":
                    lbReturn = m_gbCanDeleteKnowledge;  break;
                case "ADDOPTION":
                    lbReturn = m_gbCanAddOption;  break;
                case "EDITOPTION":
                    lbReturn = m_gbCanEditOption;  break;
                case "DELETEOPTION":
                    lbReturn = m_gbCanDeleteOption;  break;
                // EDITUSER has no flag of its own: it follows the administrator flag, which
                // setPermissions derives from user level 0.
                case "EDITUSER":
                    lbReturn = m_gbUserIsAdministrator;  break;
            }
            return lbReturn;
        }

        // ------------------------------------------------------------
        public virtual bool checkPassword( string tsValueToCheck )
        {
            string lsQuery = "" ;
            bool lbValue = false;

            if ( openAppUser("checkPassword") )
            {
                // cUserPass holds the encoded form, so the candidate is encoded with the same
                // CCrypto before it is compared.
                m_loCrypto.setGeneral( m_loGeneral ) ;
                // Only the current user's own password passes.
                lsQuery = "SELECT cUserName FROM "+m_lsUserTable+" WHERE "+m_lsUserTable+".cUserPass='"+quoteSql( m_loCrypto.encode( tsValueToCheck) )+"' AND "+m_lsUserTable+".cUserName=@lsCurrentUser";
                m_loGeneral.m_gCmd = new SqlCommand( lsQuery , m_loGeneral.m_gConn ) ;
                m_loGeneral.m_gCmd.Parameters.Add( "@lsCurrentUser" , SqlDbType.VarChar ).Value = m_gsCurrentUser ;
                DataTable ltUsers = m_loGeneral.quickExec(lsQuery);

                if ( ltUsers.Rows.Count > 0 )
                {
                    lbValue = true;
                }
                closeAppUser("checkPassword");
            }
            return lbValue ;
        }

        // ------------------------------------------------------------
        private void clearAppUser()
        {
            // Resets the name, level, password and permission string; the permission flags
            // themselves keep their values.
            m_gsUserName = "" ;
            m_giUserLevel = 0 ;
            m_gsUserPass = "" ;
            m_gsPermissions = "";
        }

        // ------------------------------------------------------------
        public virtual bool deleteUser( string tsName = "" , int tiUserId = -1 )
        {
            bool lbReturn = false ;
            // -1 means the user is looked up by name. seekUserName answers 0 to a caller without
            // add-option or administrator rights, so for that caller the name path deletes
            // nothing.
            if ( tiUserId == -1 )
                tiUserId = seekUserName( tsName.Trim() ) ;
            // Ids start at 1; seekUserName answers 0 for a name it does not find.
            if ( tiUserId > 0 )
            {
                string lsQuery = "DELETE FROM " + m_lsUserTable + " WHERE nUser=" + tiUserId.ToString();
                // Fewer than one affected row means no user had that id; a message is posted and
                // false is returned.
                if ( m_loGeneral.ExecNonSelectQuery( lsQuery ) < 1 )
                {
                    m_loGeneral.postMessage( "oUsers.deleteUser::Delete user failed." , false , false ) ;
                }
                else
                {
                    lbReturn = true;
                }
            }
            return lbReturn ;
        }

        public virtual bool getAllUsers( int tiLevel = -1 , string tsDB = "" )
        {
            bool lbReturn = false ;
            return lbReturn ;
        }
        public virtual DataSet getAllUsersManager( int tiLevel = -1 , string tsDB = "" )
        {
            DataSet loReturnSet = new DataSet();
            return loReturnSet ;
        }
        public virtual int seekUserName( string tsUserName , string tsDB = "" )
        {
            int liID = 0;
            if ( openAppUser("seekUserName") )
            {
                // A caller without add-option or administrator rights gets 0, the same answer as
                // for a name that is not found.
                if ( m_gbCanAddOption || m_gbUserIsAdministrator )
                {
                    if ( tsDB == "" )
                    {
                        tsDB = this.m_loGeneral.getSQLDBName();
                    }
                    tsDB = tsDB.Trim();

                    var lsErrSource = "" ;
                    // The name is matched upper-cased and trimmed, as in seekCurrentUser.
                    string lsQuery = "SELECT * FROM " + m_lsUserTable + " WHERE cUserName='" + quoteSql( tsUserName.ToUpper().Trim() ) + "'" ;
                    m_loGeneral.setSQLMessage("Options: gett" );

                    var ltUser = m_loGeneral.quickExec( lsQuery );

                    // Marks that the query returned; the message box below shows this marker with
                    // any conversion error.
                    lsErrSource = "none" ;

                    if ( ltUser.Rows.Count > 0 )
                    {
                        // The user found is read into a copy, so that the session's own user
                        // keeps its permissions, level and credentials.
                        CUsers loFound = (CUsers) MemberwiseClone();
                        // Defaults go onto the copy first, so a field the try block does not reach
                        // still holds a known value when a conversion throws.
                        loFound.m_gsPermissions = "none";
                        loFound.m_giUserLevel = -1;
                        loFound.m_gsLocalUserName = "none";
                        loFound.m_gsLocalUserPW = "none";
                        loFound.m_gsUserSQLDB = "";
                        loFound.m_gdUserAdded = System.DateTime.Today;
                        loFound.m_gdUserModified = System.DateTime.Today;

                        try
                        {
                            // Convert.ToInt16 throws for an id above 32767, and the catch turns
                            // that into -1.
                            liID = Convert.ToInt16( ltUser.Rows[0]["nUser"] ) ;
                            loFound.m_gsPermissions = m_loCrypto.decode(ltUser.Rows[0]["cPermissions"].ToString()) ;
                            loFound.m_giUserLevel = Convert.ToInt16(ltUser.Rows[0]["nUserLevel"]) ;
                            loFound.m_gsLocalUserName = ltUser.Rows[0]["cLocalUserName"].ToString() ;
                            loFound.m_gsLocalUserPW = m_loCrypto.decode(ltUser.Rows[0]["cUserPass"].ToString()) ;
                            loFound.m_gsUserSQLDB = ltUser.Rows[0]["cUserSQLDB"].ToString() ;
                            // A NULL date keeps the Today value set above.
                            if ( ltUser.Rows[0]["dUserAdded"] != DBNull.Value )
                            {
                                loFound.m_gdUserAdded = Convert.ToDateTime(ltUser.Rows[0]["dUserAdded"]);
                            }
                            if (ltUser.Rows[0]["dUserModified"] != DBNull.Value)
                            {
                                loFound.m_gdUserModified = Convert.ToDateTime(ltUser.Rows[0]["dUserModified"]);
                            }
                            loFound.setPermissions( loFound.m_gsPermissions ) ;
                        }
                        catch( Exception omErr )
                        {
                            MessageBox.Show( omErr.Message + "\nError-" + lsErrSource ) ;
                            // -1 marks a row that could not be read, apart from 0 for no row.
                            liID = -1;
                        }
                    }
                }
                closeAppUser("seekUserName");
            }
            return liID ;
        }
        public virtual int getUserCount()
        {
            int liReturn = 0;
            string lsQuery = "" ;
            if ( openAppUser() )
            {
                lsQuery = "SELECT * FROM " + m_lsUserTable;
                var ltUsers = m_loGeneral.quickExec(lsQuery);
                // A null table counts as 0 users.
                if ( ltUsers != null )
                {
                    liReturn = ltUsers.Rows.Count ;
                }
                closeAppUser();
            }
            return liReturn ;
        }
        public virtual void replaceUserPassword( string tsPassword )
        {
            m_loCrypto.setGeneral( m_loGeneral) ;
            // The field changes before the permission check, so the in-memory password is replaced
            // even when the row is not written.
            m_gsUserPass = tsPassword ;
            // The row is found by m_gsCurrentUser, not by m_gsUserName, and the update runs only
            // for an administrator, through EDITUSER.
            string lsQuery = "UPDATE " + m_lsUserTable + " SET " + m_lsUserTable + ".cUserPass='" + quoteSql( m_loCrypto.encode( m_gsUserPass ) ) + "' WHERE " + m_lsUserTable + ".cUserName='" + quoteSql( m_gsCurrentUser ) + "'" ;
            if ( openAppUser() )
            {
                if ( getUserPermission("EDITUSER") )
                {
                    m_loGeneral.ExecNonSelectQuery( lsQuery ) ;
                }
            }
        }
        public virtual bool seekCurrentUser( string tsName , string tsPassword = "" , string tsDB = "" )
        {
            string lsQuery ;
            bool lbFound = false;

            if ( openAppUser("seekCurrentUser") )
            {
                // null means reuse the stored login name or password; an empty string is kept as
                // given.
                if ( tsName == null )
                {
                    tsName = m_gsLoginName;
                }
                // The name is upper-cased before matching, as in seekUserName, so a name typed in
                // any case finds the same row.
                tsName = tsName.ToUpper();
                if ( tsPassword == null )
                {
                    tsPassword = m_gsUserPass;
                }
                string lsPlainPassword = tsPassword;
                // The comparison uses the encoded form, the same encoding addNewUser applies to
                // cUserPass when it saves.
                tsPassword = m_loCrypto.encode( tsPassword );
                if ( tsDB == "" )
                {
                    tsDB = m_loGeneral.getSQLDBName();
                }
                tsDB = tsDB.ToUpper();
                m_giVar = -1;
                lsQuery = "SELECT * FROM " + m_lsUserTable + " WHERE cUserName='" + quoteSql( tsName ) + "' AND cUserPass='" + quoteSql( tsPassword ) + "'" ;
                DataSet ldsUsers = new DataSet();
                ldsUsers = m_loGeneral.ExecSQL( lsQuery , ldsUsers , 0 ) ;
                // A non-null DataSet marks a candidate. If it holds no row, Rows[0] below throws
                // and the catch resets the result to false, so a wrong name or password returns
                // false.
                if ( ldsUsers != null )
                {
                    lbFound = true ;
                }
                if ( lbFound )
                {
                    try
                    {
                        DataRow ldrUser = ldsUsers.Tables[0].Rows[0];
                        // Fields are assigned one by one, so a conversion that throws partway
                        // leaves the earlier fields already changed to the matched user's values.
                        m_gsUserName = tsName;
                        // Kept plain, as setUserPass keeps it: addNewUser encodes it on save.
                        m_gsUserPass = lsPlainPassword;
                        // The Int16 conversions throw for values outside -32768..32767, and the
                        // catch also reports that as not found.
                        m_giUserID = Convert.ToInt16(ldrUser["nUser"]) ;
                        m_gsLocalUserName = Convert.ToString(ldrUser["cLocalUserName"]) ;
                        m_gsUserSQLDB = Convert.ToString(ldrUser["cUserSQLDB"]) ;
                        m_giUserLevel = Convert.ToInt16(ldrUser["nUserLevel"]) ;
                        m_gsPermissions = m_loCrypto.decode( ldrUser["cPermissions"].ToString() );
                        // The decoded string is stored and then split into the individual flags.
                        setPermissions( m_gsPermissions );
                    }
                    catch
                    {
                        lbFound = false;
                    }
                }
                closeAppUser("seekCurrentUser");
            }
            return lbFound;
        }
        public virtual bool seekUser( int tiUserId , string tsDB = "" )
        {
            bool lbFound = false;
            return lbFound;
        }
        public virtual void setPermissions( string tsPermissions = "" , bool tbPermission = false )
        {
            // An empty argument means the stored m_gsPermissions is used.
            if ( tsPermissions == "" )
            {
                tsPermissions = this.m_gsPermissions;
            }
            // A non-empty string sets each flag from one position. When both the argument and the
            // stored string are empty, every flag, the administrator flag included, takes
            // tbPermission.
            if ( tsPermissions.Length > 0 )
            {
                // Short strings are padded with T up to 15 characters, so a missing position
                // grants the right: "FFF" becomes FFF followed by twelve T, which denies only the
                // three taxonomy rights.
                for ( ; tsPermissions.Length < 15 ; tsPermissions += "T");
                // Positions 0-14 run through taxonomy, authority, summary, knowledge and options,
                // each as add, edit, delete, the same order getPermissions writes. Case is
                // ignored, and characters after the fifteenth are not read.
                m_gbCanAddTaxonomy = tsPermissions.Substring(0,1).ToUpper() == "T" ;
                m_gbCanEditTaxonomy = tsPermissions.Substring(1,1).ToUpper() == "T" ;
                m_gbCanDeleteTaxonomy = tsPermissions.Substring(2,1).ToUpper() == "T" ;
                m_gbCanAddAuthority = tsPermissions.Substring(3,1).ToUpper() == "T" ;
                m_gbCanEditAuthority = tsPermissions.Substring(4,1).ToUpper() == "T" ;
                m_gbCanDeleteAuthority = tsPermissions.Substring(5,1).ToUpper() == "T" ;
                m_gbCanAddSummary = tsPermissions.Substring(6,1).ToUpper() == "T" ;
                m_gbCanEditSummary = tsPermissions.Substring(7,1).ToUpper() == "T" ;
                m_gbCanDeleteSummary = tsPermissions.Substring(8,1).ToUpper() == "T" ;
                m_gbCanAddKnowledge = tsPermissions.Substring(9,1).ToUpper() == "T" ;
                m_gbCanEditKnowledge = tsPermissions.Substring(10,1).ToUpper() == "T" ;
                m_gbCanDeleteKnowledge = tsPermissions.Substring(11,1).ToUpper() == "T" ;
                m_gbCanAddOption = tsPermissions.Substring(12,1).ToUpper() == "T" ;
                m_gbCanEditOption = tsPermissions.Substring(13,1).ToUpper() == "T" ;
                m_gbCanDeleteOption = tsPermissions.Substring(14,1).ToUpper() == "T" ;
                // Administrator status comes from the user level, not from the string: only level
                // 0 is administrator.
                m_gbUserIsAdministrator = this.m_giUserLevel == 0 ? true : false ;
            }
            else
            {
                m_gbCanAddTaxonomy = tbPermission ;
                m_gbCanEditTaxonomy = tbPermission ;
                m_gbCanDeleteTaxonomy = tbPermission ;
                m_gbCanAddAuthority = tbPermission ;
                m_gbCanEditAuthority = tbPermission ;
                m_gbCanDeleteAuthority = tbPermission ;
                m_gbCanAddSummary = tbPermission ;
                m_gbCanEditSummary = tbPermission ;
                m_gbCanDeleteSummary = tbPermission ;
                m_gbCanAddKnowledge = tbPermission ;
                m_gbCanEditKnowledge = tbPermission ;
                m_gbCanDeleteKnowledge = tbPermission ;
                m_gbCanAddOption = tbPermission ;
                m_gbCanEditOption = tbPermission ;
                m_gbCanDeleteOption = tbPermission ;
                m_gbUserIsAdministrator = tbPermission ;
            }
        }

        // ------------------------------------------------------------
        public virtual bool updateUser( int tiUserId )
        {
            // An update is addNewUser with tbAdding false, keyed by tiUserId or, for -1, by the
            // loaded user's id.
            return addNewUser( tiUserId , false ) ;
        }
        public virtual bool addNewUser( int tiUserId = -1 , bool tbAdding = false , string tsPermissions = "" )
        {
            bool lbReturn = false ;
            string lsQuery = "" ;
            if ( openAppUser() )
            {
                if ( tsPermissions == string.Empty )
                {
                    // Without an explicit string, the current flags are saved through
                    // getPermissions.
                    tsPermissions = getPermissions();
                }
                m_loCrypto.setGeneral( m_loGeneral ) ;
                // Permissions are saved encoded, because seekCurrentUser and seekUserName decode
                // them when they read.
                string lsPermissions = m_loCrypto.encode( tsPermissions ) ;
                int liInserted = -1 ;

                if ( tbAdding )
                {
                    // Dates are written as yyyy-MM-dd in the invariant culture, so the SQL text
                    // does not depend on the machine's regional settings. The password is encoded
                    // from the plain m_gsUserPass.
                    lsQuery = "INSERT INTO " + m_lsUserTable + " (cUserName,nUserLevel,cUserPass,cUserSQLDB,mUserOpts,mUserFave,mUserNotes,cPermissions,dUserAdded,dUserModified) VALUES ('" + quoteSql( m_gsUserName.Trim() ) + "','" + m_giUserLevel.ToString() + "','" + quoteSql( m_loCrypto.encode( m_gsUserPass.Trim() ) ) + "','" + quoteSql( m_gsUserSQLDB.Trim() ) + "','" + quoteSql( m_gmUserOpts ) + "','" + quoteSql( m_gmUserFave ) + "','" + quoteSql( m_gmUserNotes ) + "','" + quoteSql( lsPermissions ) + "','" + m_gdUserAdded.ToString( "yyyy-MM-dd" , CultureInfo.InvariantCulture ) + "','" + m_gdUserModified.ToString( "yyyy-MM-dd" , CultureInfo.InvariantCulture ) + "')" ;
                }
                else
                {
                    // The update trims the stored password field itself, and it always sets
                    // dUserModified to today instead of using m_gdUserModified.
                    m_gsUserPass = m_gsUserPass.Trim();
                    lsQuery = "UPDATE " + m_lsUserTable + " SET " + m_lsUserTable + ".cUserName='" + quoteSql( m_gsUserName ) + "'," + m_lsUserTable + ".nUserLevel='" + m_giUserLevel.ToString() + "'," + m_lsUserTable + ".cUserPass='" + quoteSql( m_loCrypto.encode( m_gsUserPass.Trim() ) ) + "'," + m_lsUserTable + ".cUserSQLDB='" + quoteSql( m_gsUserSQLDB.Trim() ) + "'," + m_lsUserTable + ".mUserOpts='" + quoteSql( m_gmUserOpts ) + "'," + m_lsUserTable + ".mUserFave='" + quoteSql( m_gmUserFave ) + "'," + m_lsUserTable + ".mUserNotes='" + quoteSql( m_gmUserNotes ) + "'," + m_lsUserTable + ".dUserModified='" + System.DateTime.Today.ToString( "yyyy-MM-dd" , CultureInfo.InvariantCulture ) + "'," + m_lsUserTable + ".cPermissions='" + quoteSql( lsPermissions ) + "' WHERE " + m_lsUserTable + ".nUser=" + ( tiUserId == -1 ? m_giUserID : tiUserId ).ToString();
                }
                liInserted = m_loGeneral.ExecNonSelectQuery( lsQuery ) ;
                // Fewer than one affected row is reported through postMessage and returns false.
                if ( liInserted < 1 )
                {
                    if ( tbAdding )
                    {
                        m_loGeneral.postMessage( "oUsers.addNewUser::Insert new user failed." , false , false ) ;
                    }
                    else
                    {
                        m_loGeneral.postMessage( "oUsers.addNewUser::Update user failed." , false , false ) ;
                    }
                }
                else
                {
                    if ( tbAdding )
                    {
                        m_giUserID = liInserted;
                    }
                    lbReturn = true;
                }
            }
            return lbReturn ;
        }

        /// <summary>
        /// Writes one T or F per flag, 15 characters in the order setPermissions reads. The
        /// administrator flag is left out because setPermissions derives it from the level. With
        /// every right granted the result is TTTTTTTTTTTTTTT; with only edit-option denied it is
        /// TTTTTTTTTTTTTFT.
        /// </summary>
        public virtual string getPermissions()
        {
            string lsReturn = "";
            if ( m_gbCanAddTaxonomy )
            {
                lsReturn += "T";
            }
            else
            {
                lsReturn += "F";
            }
            if ( m_gbCanEditTaxonomy )
            {
                lsReturn += "T";
            }
            else
            {
                lsReturn += "F";
            }
            if ( m_gbCanDeleteTaxonomy )
            {
                lsReturn += "T";
            }
            else
            {
                lsReturn += "F";
            }
            if ( m_gbCanAddAuthority )
            {
                lsReturn += "T";
            }
            else
            {
                lsReturn += "F";
            }
            if ( m_gbCanEditAuthority )
            {
                lsReturn += "T";
            }
            else
            {
                lsReturn += "F";
            }
            if ( m_gbCanDeleteAuthority )
            {
                lsReturn += "T";
            }
            else
            {
                lsReturn += "F";
            }
            if ( m_gbCanAddSummary )
            {
                lsReturn += "T";
            }
            else
            {
                lsReturn += "F";
            }
            if ( m_gbCanEditSummary )
            {
                lsReturn += "T";
            }
            else
            {
                lsReturn += "F";
            }
            if ( m_gbCanDeleteSummary )
            {
                lsReturn += "T";
            }
            else
            {
                lsReturn += "F";
            }
            if ( m_gbCanAddKnowledge )
            {
                lsReturn += "T";
            }
            else
            {
                lsReturn += "F";
            }
            if ( m_gbCanEditKnowledge )
            {
                lsReturn += "T";
            }
            else
            {
                lsReturn += "F";
            }
            if ( m_gbCanDeleteKnowledge )
            {
                lsReturn += "T";
            }
            else
            {
                lsReturn += "F";
            }
            if ( m_gbCanAddOption )
            {
                lsReturn += "T";
            }
            else
            {
                lsReturn += "F";
            }
            if ( m_gbCanEditOption )
            {
                lsReturn += "T";
            }
            else
            {
                lsReturn += "F";
            }
            if ( m_gbCanDeleteOption )
            {
                lsReturn += "T";
            }
            else
            {
                lsReturn += "F";
            }
            return lsReturn;
        }

        // ------------------------------------------------------------
        public virtual bool openAppUser( string tsProgram = "" , string tsDB = "" )
        {
            m_gsRegistryDB = string.Empty;
            bool lbReturn = false ;
            return lbReturn;
        }
        private void closeAppUser( string tsProgram = "" )
        {
        }
        public virtual bool openUserList()
        {
            m_gsUserListDB = string.Empty ;
            bool lbReturn = false ;
            return lbReturn ;
        }
        public virtual bool openOptions( string tsProgram )
        {
            bool lbReturn = false ;
            return lbReturn ;
        }
        /// <summary>
        /// Clears the marker only when the tag that holds it closes, so a nested close under
        /// another tag, such as getOptionTable's inside updateOption, leaves the outer tag in
        /// place.
        /// </summary>
        public virtual void closeOptions( string tsProgram )
        {
            if ( tsProgram == m_lsOptionOpened )
            {
                m_lsOptionOpened = "";
            }
        }
        /// <summary>
        /// setUserId and setUserID both write m_giUserID, and getUserId and getUserID both read it.
        /// </summary>
        public virtual void setUserId( int tiUserId )
        {
            m_giUserID = tiUserId ;
        }
        public virtual void setCrypto( CCrypto toCrypto )
        {
            this.m_loCrypto = toCrypto ;
        }
        public virtual void setGeneral( CGeneral toGeneral )
        {
            this.m_loGeneral = toGeneral ;
        }
        public virtual int getUserId()
        {
            return m_giUserID ;
        }
        public virtual string getUserSQLDB()
        {
            // Returned trimmed; the field keeps any padding it was given.
            return m_gsUserSQLDB.Trim() ;
        }
        public virtual string getCurrentUser()
        {
            return m_gsCurrentUser ;
        }
        public virtual void setCurrentUser( string tsUser )
        {
            m_gsCurrentUser = tsUser ;
        }
        public virtual string getUserName()
        {
            return m_gsUserName ;
        }
        public virtual void setUserName( string tsName )
        {
            m_gsUserName = tsName ;
        }
        public virtual string getUserPass()
        {
            return m_gsUserPass ;
        }
        public virtual void setUserPass( string tsPass )
        {
            m_gsUserPass = tsPass ;
        }

        public virtual string getLoginName()
        {
            return m_gsLoginName ;
        }
        public virtual void setLoginName( string tsName )
        {
            m_gsLoginName = tsName ;
        }
        // ------------------------------------------------------------
        public virtual bool getCanAddTaxonomy()
        {
            return m_gbCanAddTaxonomy ;
        }
        public virtual bool getCanEditTaxonomy()
        {
            return m_gbCanEditTaxonomy ;
        }
        public virtual bool getCanDeleteTaxonomy()
        {
            return m_gbCanDeleteTaxonomy ;
        }
        // ------------------------------------------------------------
        public virtual bool getCanAddAuthority()
        {
            return m_gbCanAddAuthority ;
        }
        public virtual bool getCanEditAuthority()
        {
            return m_gbCanEditAuthority ;
        }
        public virtual bool getCanDeleteAuthority()
        {
            return m_gbCanDeleteAuthority ;
        }
        // ------------------------------------------------------------
        public virtual bool getCanAddSummary()
        {
            return m_gbCanAddSummary ;
        }
        public virtual bool getCanEditSummary()
        {
            return m_gbCanEditSummary ;
        }
        public virtual bool getCanDeleteSummary()
        {
            return m_gbCanDeleteSummary ;
        }
        // ------------------------------------------------------------
        public virtual bool getCanAddKnowledge()
        {
            return m_gbCanAddKnowledge ;
        }
        public virtual bool getCanEditKnowledge()
        {
            return m_gbCanEditKnowledge ;
        }
        public virtual bool getCanDeleteKnowledge()
        {
            return m_gbCanDeleteKnowledge ;
        }
        // ------------------------------------------------------------
        public virtual bool getCanAddOption()
        {
            return m_gbCanAddOption ;
        }
        public virtual bool getCanEditOption()
        {
            return m_gbCanEditOption ;
        }
        public virtual bool getCanDeleteOption()
        {
            return m_gbCanDeleteOption ;
        }
        // ------------------------------------------------------------
        public virtual void setRegistryDB( string tsDB )
        {
            m_gsRegistryDB = tsDB ;
        }

        // ------------------------------------------------------------
        public virtual string getLocalUserName()
        {
            return m_gsLocalUserName ;
        }
        public virtual void setLocalUserName( string tsName )
        {
            m_gsLocalUserName = tsName ;
        }
        public virtual string getLocalUserPW()
        {
            return m_gsLocalUserPW ;
        }
        public virtual void setLocalUserPW( string tsPW )
        {
            m_gsLocalUserPW = tsPW ;
        }
        public virtual string getLocalUserID()
        {
            return m_gsLocalUserID ;
        }
        public virtual void setLocalUserID( string tsID )
        {
            m_gsLocalUserID = tsID ;
        }
        public virtual string getPwd()
        {
            return RegistryPassword ;
        }
        public virtual string getRegistryDB()
        {
            return m_gsRegistryDB ;
        }
        public virtual DateTime getUserAdded()
        {
            return m_gdUserAdded ;
        }
        public virtual void setUserAdded( DateTime tdDate )
        {
            m_gdUserAdded = tdDate ;
        }
        public virtual string getUID()
        {
            return m_gsUID ;
        }
        public virtual int getUserID()
        {
            return m_giUserID ;
        }
        public virtual void setUserID( int tiId )
        {
            m_giUserID = tiId ;
        }
        public virtual string getUserListDB()
        {
            return m_gsUserListDB ;
        }
        public virtual DateTime getUserModified()
        {
            return m_gdUserModified ;
        }
        public virtual void setUserModified( DateTime tdUserModified )
        {
            m_gdUserModified = tdUserModified ;
        }
        public virtual int getUserLevel()
        {
            return m_giUserLevel ;
        }
        /// <summary>
        /// Does not refresh the administrator flag; only the next setPermissions call that finds a
        /// non-empty string recomputes it from the level.
        /// </summary>
        public virtual void setUserLevel( int tiLevel )
        {
            m_giUserLevel = tiLevel ;
        }
        public virtual void setUserSQLDB( string tsDB )
        {
            this.m_gsUserSQLDB = tsDB ;
        }
    }
}
