/*
 * Holds shared application settings in protected fields, exposed through virtual get/set pairs,
 * along with date, database, process and message-window helpers. ConvertToJulian and
 * ConvertFromJulian are inverse integer formulas between a calendar date and a day number. SQLUsed
 * relies on getSQLTables to fill m_gaTables and then searches that array. postMessage, postError
 * and closeMessage share one message window, plus the m_gbTrace, m_gbSplash and m_gbInhibitClose
 * flags and the loMessage marker. Several database methods here return false, 0, an empty table or
 * their input unchanged; because they are virtual, a derived class can replace them.
 */
using System;
using System.Diagnostics;
using System.Management;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Net.NetworkInformation;

namespace EvviDor
{
	/// <summary>
	/// Every method is virtual, so a derived class can override any of them, including the database
	/// calls that do no work in this class.
	/// </summary>
	public class CGeneral
	{
		protected CGeneral m_goGeneral;
		protected CRegistry m_loRegistry;
		protected CUsers m_loUsers;
		protected frmMessage m_gofrmMessage;
		protected bool m_gbTrace;
		protected bool m_gbSplash;
		/// <summary>
		/// ODBC connection that closeSQLConnection closes; only m_openSQLProgram's owner may close
		/// it.
		/// </summary>
		protected System.Data.Odbc.OdbcConnection m_KPHandle;
		/// <summary>
		/// Adapter that getData fills from; it must be configured before getData is called.
		/// </summary>
		protected System.Data.Odbc.OdbcDataAdapter m_KPData;
		protected String[] m_gaIndices;
		protected int m_giLimit;
		protected int m_giLimitStart;
		protected int m_giConnectTimeout;
		protected int m_giQueryTimeout;
		protected String m_ErrorMessage = "";
		protected String m_gsODBCName = "";
		protected String m_ODBCString = "";
		protected String m_connStr = "";
		public String m_gsIndexString = string.Empty;
		protected String m_gsFullText = string.Empty;
		protected String m_Query = "";
		protected String m_gsSQLMessage = "";
		protected String m_gsServerAddress = "www.dataserver.example";
		protected String m_gsServerAddressKey = "";
		protected String m_gsSQLdbKey = "";
		protected String m_gsLogonName = "";
		protected String m_gsLogonPW = "";
		/// <summary>
		/// Default database that SQLUsed and getServerDB fall back on; getSQLDBName and getServerDB
		/// read this same field.
		/// </summary>
		protected String m_gsSQLDBName = "kp_a";
		protected String m_gsPersonalDBName = "personal";
		protected bool m_gbDirect = true;

		public SqlCommand m_gCmd;
		public SqlConnection m_gConn;

		protected String m_gsDBO = "";
		protected String m_CurrentDB = "";
		protected bool m_gbMySQL;
		/// <summary>
		/// Name of the program that opened the connection; closeSQLConnection compares its argument
		/// against it.
		/// </summary>
		protected String m_openSQLProgram = "";
		protected String m_gsProgramPath = "";
		protected String m_gsNewArrayMember = "<new>";
		protected SqlException m_goSQLError;
		protected String[] m_gaDatabases;
		/// <summary>
		/// Table names that getSQLTables is expected to fill; SQLUsed reads its Length, so it must
		/// not be null by then.
		/// </summary>
		protected String[] m_gaTables;
		protected String m_gsDBCName;
		protected String m_gsDBCPath;
		protected String m_gsDBCAName;
		protected String m_gsDBCAPath;
		protected int m_giSQLConnectionType;
		public int m_giTextCase = 0;
		public int m_giRTFCase = 1;
		public int m_giURLCase = 2;
		public int m_giURLCachedCase = 5;
		protected Icon m_Icon;
		protected String m_gsFormCaption = "";
		protected String m_gsFindText = "";
		protected String m_gsUserURL = "";
		protected int m_giIconSize = 1;
		protected int m_giLargeIconSize = 42;
		protected int m_giSmallIconSize = 1;
		/// <summary>
		/// Acts as a marker: while it is null, the next postMessage may show a modal dialog; once
		/// set, later messages are shown non-modally until closeMessage clears it.
		/// </summary>
		private frmMessage loMessage;
		protected int m_giMaxHistory = 10;
		protected bool m_gbInhibitClose = false;
		protected int m_CurrentForm;
		protected string m_gsDBCMainName;
		protected string m_gsDBCMainPath;
		protected Form m_gfrmParent = null;
		protected bool m_gbAutoRefresh = true;
		protected bool m_gbUseInternalBrowser = true;
		protected Font m_gfDefaultFont = null;
		protected Color m_giBackColor;
		protected Color m_giSelectedColor;
		protected Color m_giReadOnlyColor;
		protected Color m_giEditColor;
		protected int m_giCurrentForm = -1;
		protected Font m_gsDefaultFont;
		protected bool m_gbSendError;
		protected bool m_gbShowMessages;

		public virtual long ConvertToJulian(DateTime dt)
		{

			int month = dt.Month;
			int day = dt.Day;
			int year = dt.Year;

			// Moves January and February to months 13 and 14 of the prior year, so the leap day
			// falls at the end of the counted year.
			if (month < 3)
			{
				month += 12;
				year--;
			}

			// For 2000-01-01: month 13, year 1999, so 1 + 306 + 729635 + 499 - 19 + 4 + 1721119 =
			// 2451545. Integer division truncates at each step.
			long jdn = (day + ((153 * month - 457) / 5) + (365 * year) + (year / 4) - (year / 100) + (year / 400) + 1721119);
			return jdn;
		}

		/// <summary>
		/// Takes an int, so a long from ConvertToJulian needs a cast. For 2451545: a=2520114, b=68,
		/// a=36465, c=99, a=337, d=11, vd=1, m=1, vy=2000, giving 2000-01-01 again.
		/// </summary>
		public virtual DateTime ConvertFromJulian(int tiJulianDate)
		{
			long a = tiJulianDate + 68569;
			long b = (4 * a / 146097);
			a = a - ((146097 * b + 3) / 4);
			long c = 4000 * (a + 1) / 1461001;
			a = a - 1461 * c / 4 + 31;
			long d = 80 * a / 2447;
			int vd = (int) (a - 2447 * d / 80);

			a = d / 11;
			int m = (int) (d + 2 - (12 * a));
			int vy = (int) (100 * (b - 49) + c + a);
			// The DateTime constructor throws when the computed year falls outside 1 to 9999.
			DateTime dt = new DateTime(vy, m, vd);
			return dt;
		}

		public virtual void cmdFont(String tsString)
		{
		}

		public virtual bool checkSQLTable(String tsTable, String tsCreate, String tsDB = "", bool tbCreate = false)
		{
			bool lbReturn = false;
			return lbReturn;
		}

		public virtual bool SQLUsed(String tsTable, String tsDatabase = "", bool tbCreate = false)
		{
			bool lbReturn = false;

			// An empty database name means the default database in m_gsSQLDBName.
			if (tsDatabase == "")
			{
				tsDatabase = m_gsSQLDBName;
			}

			getSQLTables(tsDatabase, true);

			// Strips any qualifiers, so "db.dbo.Notes" becomes "Notes"; a dot at index 0 stops the
			// stripping because of the i > 0 test.
			int i = tsTable.IndexOf(".");

			while (i > 0)
			{
				tsTable = tsTable.Substring(i + 1);
				i = tsTable.IndexOf(".");
			}

			i = 0;

			while (i < m_gaTables.Length)
			{
				// Comparison ignores case and surrounding spaces; the loop stops at the first
				// match.
				if (m_gaTables[i].ToUpper().Trim() == tsTable.ToUpper().Trim())
				{
					lbReturn = true;
					break;
				}

				i++;
			}

			return lbReturn;
		}

		public virtual bool getDatabases(bool tbMySQL = true)
		{
			bool lbReturn = false;
			return lbReturn;
		}

		public virtual int getSQLTables(String tsDatabase, bool tbMYSQL = true)
		{
			int liReturn = 0;
			return liReturn;
		}

		public virtual DataTable quickExec(String tsSQL)
		{
			DataTable ldtReturn = new DataTable();
			return ldtReturn;
		}

		public virtual bool prepConnection(String tsDatabase = "")
		{
			bool lbReturn = false;
			return lbReturn;
		}

		public virtual void prepCommand(String tsSQL, String tsText, String tsTextAuthority)
		{
		}

		public virtual void prepSummaryCommand(String tsSQL, String tsOverview, String tsSummary)
		{
		}

		public virtual int ExecNonSelectQuery(String tsSQL, bool tbUseCmd = false, bool tbGetInsertId = true, String tsDatabase = "", bool tbKeepOpen = false)
		{
			int iReturn = 0;
			return iReturn;
		}

		public virtual bool checkDatabase(String tsDBName, bool tbCreate = false, bool tbMySQL = true)
		{
			bool lbReturn = false;
			return lbReturn;
		}

		public virtual void getData(String tsSQL, DataSet tdsCursor)
		{
			postMessage("Connecting to database source.");

			try
			{
				// The tsSQL argument plays no part here; m_KPData's own command supplies the rows.
				m_KPData.Fill(tdsCursor);
				// Reading Rows[0] throws when the first table has no rows, so an empty result also
				// lands in the catch and shows a message box.
				DataRow ldrRow = tdsCursor.Tables[0].Rows[0];
			}
			catch (Exception ex)
			{
				// Falls back to a fixed text when the exception carries a blank message.
				if (ex.Message.Trim() != "")
				{
					MessageBox.Show(ex.Message);
				}
				else
				{
					MessageBox.Show("bad data string");
				}
			}

			// Runs after both the success and the failure path, closing the "Connecting" window
			// unless close is inhibited.
			closeMessage();
		}

		public virtual DataSet ExecSQL(String tsSQL, DataSet tsDS, int tiLimit = 0)
		{
			return tsDS;
		}

		public virtual void buildMySQLCommand(String tsCmd)
		{
		}

		public virtual void setSQLDBName(String tsDBName = "")
		{
			// An empty name leaves the current database unchanged.
			if (tsDBName != "")
			{
				m_gsSQLDBName = tsDBName;
			}
		}

		public virtual String getSQLDBName()
		{
			return m_gsSQLDBName;
		}

		public virtual bool testSQLConnection(String tsSQLServer = "", bool tbShowError = false)
		{

			bool lbReturn = false;

			return lbReturn;
		}

		public virtual bool openSQLConnection(String tsProgram, String tsDB = "")
		{
			bool lbReturn = false;
			return lbReturn;
		}

		public virtual void closeSQLConnection(String tsProgram)
		{
			// Only the caller that opened the connection can close it; a null handle is skipped.
			if (tsProgram == m_openSQLProgram && m_KPHandle != null)
			{
				m_KPHandle.Close();
			}
		}

		public virtual void badOpen(String tsTable, String tsIndex)
		{
			// Shows the index text as a modal dialog when tracing is on.
			postMessage(tsIndex, false, true);
		}

		public virtual String getSQLError(String tsMessage = "")
		{
			if (tsMessage != "")
			{
				postMessage(tsMessage, false, true);
			}

			// Returns this fixed text whatever is passed in; a non-empty message is shown first.
			return "Not yet implemented.";
		}

		/// <summary>
		/// Returns true when a process run from this path is found, or when starting it (with
		/// tsStartUp) succeeds. Nothing is started when a match exists or tbStart is false.
		/// </summary>
		public virtual bool isProcessRunning(String tsName = "C:\\Program Files\\Microsoft SQL Server\\MSSQL.1\\MSSQL\\Binn\\sqlservr.exe", String tsStartUp =  " -sSQLEXPRESS", String tsComputer = "", bool tbStart = true, bool tbTerminate = false)
		{
			bool lbReturn = false;

			Process process = new Process();

			process.StartInfo.FileName = tsName;
			process.StartInfo.Arguments = tsStartUp;

			// Define the query to retrieve all instances of the named process on the local computer. 
			ObjectQuery query = new ObjectQuery("SELECT * FROM Win32_Process WHERE ExecutablePath = '" + tsName.Trim().Replace("\\", "\\\\").Replace("'", "\\'") +"'");

			// Run the query against the local computer. 
			ManagementObjectSearcher searcher = new ManagementObjectSearcher(query);

			// Any match counts as running, and then nothing is started.
			if (searcher.Get().Count > 0)
			{
				lbReturn = true;

				if (tbTerminate)
				{
					postMessage("Stopping " + tsName.Trim());
					// Get() runs the query a second time, and each process it returns is killed by
					// its ProcessId.
					foreach (ManagementObject loFound in searcher.Get())
					{
						Process.GetProcessById(Convert.ToInt32(loFound["ProcessId"])).Kill();
					}
					// Returns true even after terminating, since a match was found.
					process.Close();
				}
			}
			else if (tbStart)
			{
				postMessage("Starting " + tsName.Trim());

				// The result is whatever Process.Start reports for tsName with tsStartUp as its
				// arguments.
				lbReturn = process.Start();
			}

			return lbReturn;
		}

		public virtual void postError(String tsString)
		{
			// Saves both flags so that turning tracing on for this one call doesn't change the
			// caller's settings.
			bool lbSplash = m_gbSplash;
			bool lbTrace = m_gbTrace;

			// Forces tracing on and splash off, so the error is shown as a dialog even when
			// messages are otherwise suppressed.
			m_gbTrace = true;
			m_gbSplash = false;
			postMessage(tsString, false, true);
			m_gbSplash = lbSplash;
			m_gbTrace = lbTrace;
		}

		public virtual void postMessage(String tsString, bool tbAdditive = false, bool tbDialog = false)
		{
			// With tracing off, or while the splash screen is active, messages are silently
			// dropped.
			if (m_gbTrace && !m_gbSplash)
			{
				if (loMessage == null)
				{
					loMessage = new frmMessage();
				}
				else
				{
					// A window is already marked open, so this call updates it without blocking,
					// even when a dialog was asked for.
					tbDialog = false;
				}

				// Recreates the window after it was disposed, and gives it a back reference to
				// this object.
				if (m_gofrmMessage == null || m_gofrmMessage.IsDisposed)
				{
					m_gofrmMessage = new frmMessage();
					m_gofrmMessage.m_loGeneral = this;
				}

				m_gofrmMessage.updateMessage(tsString, tbAdditive);

				// A modal dialog blocks until the user closes it, then closeMessage resets the
				// state for the next message.
				if (tbDialog)
				{

					m_gofrmMessage.ShowDialog();
					this.closeMessage();
				}
				else
				{
					m_gofrmMessage.cmdShow();
				}
			}
		}

		/// <summary>
		/// With inhibit-close set, the window stays open across calls. Clearing loMessage lets the
		/// next postMessage open a dialog again. Where no message window was made yet, there is
		/// nothing to close.
		/// </summary>
		public virtual void closeMessage()
		{
			if (m_gbTrace && !m_gbInhibitClose && m_gofrmMessage != null)
			{
				m_gofrmMessage.cmdClose();
				loMessage = null;
			}
		}

		public virtual void setUserObject(CUsers toUsers)
		{
			// Stores the user object that this instance keeps in m_loUsers.
			m_loUsers = toUsers;
		}

		public virtual String getCurrentDB()
		{
			return m_CurrentDB;
		}

		public virtual void setCurrentDB(String tsDBName)
		{
			m_CurrentDB = tsDBName;
		}

		public virtual String getPersonalDBName()
		{
			return m_gsPersonalDBName;
		}

		public virtual void setPersonalDBName(String tsName)
		{
			m_gsPersonalDBName = tsName;
		}

		public virtual void setUserLoginName(String tsName)
		{
			m_gsLogonName = tsName;
		}

		public virtual String getUserLoginName()
		{
			return m_gsLogonName;
		}

		public virtual void setUserLoginPW(String tsPW)
		{
			// The same field backs getServerPWD and setServerPWD.
			m_gsLogonPW = tsPW;
		}

		public virtual String getUserLoginPW()
		{
			return m_gsLogonPW;
		}

		/// <summary>
		/// Returns the same field as getConnectTimeout.
		/// </summary>
		public virtual int getConnectTimout()
		{
			return m_giConnectTimeout;
		}

		public virtual void setSQLConnectionType(int tiType)
		{
			m_giSQLConnectionType = tiType;
		}

		/// <summary>
		/// Returns the same field as getSQLConnectionType.
		/// </summary>
		public virtual int getConnectType()
		{
			return m_giSQLConnectionType;
		}

		public virtual void setConnectTimeout(int tiTimeout)
		{
			m_giConnectTimeout = tiTimeout;
		}

		public virtual int getCurrentForm()
		{
			return m_giCurrentForm;
		}

		public virtual void setCurrentForm(int tiCurrentForm)
		{
			m_giCurrentForm = tiCurrentForm;
		}

		public virtual String getODBCName()
		{
			return m_gsODBCName;
		}

		public virtual void setODBCName(String tsName)
		{
			m_gsODBCName = tsName;
		}

		public virtual bool getSendError()
		{
			return m_gbSendError;
		}

		public virtual void setSendError(bool tbError)
		{
			m_gbSendError = tbError;
		}

		public virtual String getServerAddress()
		{
			return m_gsServerAddress;
		}

		public virtual void setServerAddress(String tsAddress)
		{
			m_gsServerAddress = tsAddress;
		}

		/// <summary>
		/// Reads the same field as getSQLDBName, but setServerDB, unlike setSQLDBName, also accepts
		/// an empty name.
		/// </summary>
		public virtual String getServerDB()
		{
			return m_gsSQLDBName;
		}

		public virtual void setServerDB(String tsDB)
		{
			m_gsSQLDBName = tsDB;
		}

		public virtual String getServerPWD()
		{
			return m_gsLogonPW;
		}

		public virtual void setServerPWD(String tsPWD)
		{
			m_gsLogonPW = tsPWD;
		}

		public virtual String getServerUID()
		{
			// Shares m_gsLogonName with getUserLoginName.
			return m_gsLogonName;
		}

		public virtual void setServerUID(String tsUID)
		{
			m_gsLogonName = tsUID;
		}

		public virtual String getUserURL()
		{
			return m_gsUserURL;
		}
		public virtual void setUserURL(String tsURL)
		{
			m_gsUserURL = tsURL;
		}

		public virtual String getFormCaption()
		{
			return m_gsFormCaption;
		}

		public virtual void setFormCaption(String tsCaption)
		{
			m_gsFormCaption = tsCaption;
		}

		public virtual Icon getFormIcon()
		{
			return m_Icon;
		}

		public virtual void setFormIcon(Icon tIcon)
		{
			m_Icon = tIcon;
		}

		public virtual void setODBCString(String tsDatabaseName = "")
		{
		}

		public virtual void setSQLMessage(String tsMessage)
		{
			m_gsSQLMessage = tsMessage;
		}

		public virtual bool getInhibitClose()
		{
			return m_gbInhibitClose;
		}

		public virtual void setInhibitClose(bool tbClose)
		{
			// While this is true, closeMessage leaves the message window open and loMessage set,
			// so later messages stay non-modal.
			m_gbInhibitClose = tbClose;
		}

		public virtual String getDBCPath()
		{
			return m_gsDBCPath;
		}

		public virtual String getDBCMainPath()
		{
			return m_gsDBCMainPath;
		}

		public virtual String getDBO()
		{
			return m_gsDBO;
		}

		public virtual void setDBO(String tsDBO)
		{
			m_gsDBO = tsDBO;
		}

		public virtual int getSQLConnectionType()
		{
			return m_giSQLConnectionType;
		}

		public virtual int getMaxHistory()
		{
			return m_giMaxHistory;
		}

		public virtual void setDBCPath(String tsPath)
		{
			m_gsDBCPath = tsPath;
		}

		public virtual void setDBCAPath(String tsPath)
		{
			m_gsDBCAPath = tsPath;
		}

		public virtual void setDBCMainPath(String tsPath)
		{
			m_gsDBCMainPath = tsPath;
		}

		public virtual void setProgramPath(String tsPath)
		{
			m_gsProgramPath = tsPath;
		}

		public virtual void setIndexString(String tsIndex)
		{
			m_gsIndexString = tsIndex;
		}

		public virtual String getFindText()
		{
			return m_gsFindText;
		}

		public virtual void setFindText(String tsText)
		{
			m_gsFindText = tsText;
		}

		public virtual Font getDefaultFont()
		{
			return m_gsDefaultFont;
		}

		public virtual void setFullText(String tsText)
		{
			m_gsFullText = tsText;
		}

		public virtual bool getAutoRefresh()
		{
			return m_gbAutoRefresh;
		}

		public virtual void setAutoRefresh(bool tbSet)
		{
			m_gbAutoRefresh = tbSet;
		}

		public virtual bool getShowMessages()
		{
			return m_gbShowMessages;
		}

		public virtual void setShowMessages(bool tbSet)
		{
			m_gbShowMessages = tbSet;
		}

		public virtual bool getUseInternalBrowser()
		{
			return m_gbUseInternalBrowser;
		}

		public virtual void setUseInternalBrowser(bool tbSet)
		{
			m_gbUseInternalBrowser = tbSet;
		}

		public virtual int getConnectTimeout()
		{
			return m_giConnectTimeout;
		}

		public virtual int getQueryTimeout()
		{
			return m_giQueryTimeout;
		}

		public virtual void setQueryTimeout(int tiTimeout)
		{
			m_giQueryTimeout = tiTimeout;
		}

		/// <summary>
		/// Only stores and returns the flag; no method here reads m_gbDirect.
		/// </summary>
		public virtual bool getDirect()
		{
			return m_gbDirect;
		}

		public virtual void setDirect(bool tbSet) {
			m_gbDirect = tbSet;
		}

		public virtual void setMySQL(bool tbSet) {
			m_gbMySQL = tbSet;
		}

		public virtual bool getMySQL() {
			return m_gbMySQL;
		}

		public virtual void setTrace(bool tbSet) {
			// Gates postMessage and closeMessage; postError sets it only for the length of its own
			// call.
			m_gbTrace = tbSet;
		}
		public virtual bool getTrace() {
			return m_gbTrace;
		}
	}
	//class CGeneral
}
//namespace evvidor
