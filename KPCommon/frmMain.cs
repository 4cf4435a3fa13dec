/*
 * Starts the program and hosts its main menu. Main builds the window and runs it only when startUp
 * succeeds. startUp fills the six shared objects from the config app settings and links each one
 * to those it needs, in the order shown, before any menu handler can run. The menu handlers pass
 * these same objects to the category and web-document dialogs, then refresh the status label from
 * the current authority. The getters expose the objects to other forms, such as the web-document
 * dialog, which receives this window through setMain.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;

using EvviDor;

namespace KPCommon
{
    /// <summary>
    /// The main window. startUp creates the program's objects from the settings in the config
    /// file, makes the databases and authority tables, and logs the configured user in.
    /// </summary>
    public class frmMain : Form
    {
        /// <summary>
        /// Shared by every dialog the menu opens; they stay null until startUp has run.
        /// </summary>
        protected CGeneral m_loGeneral;
        protected CCrypto m_loCrypto;
        protected CUsers m_loUsers;
        protected CAuthorities m_loAuthorities;
        protected CTaxonomy m_loTaxonomy;
        protected CKnowledge m_loKnowledge;

        protected MenuStrip mnuMain;
        protected Label lblStatus;

        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            frmMain loMain = new frmMain();
            // When startUp returns false, the message loop never starts and Main returns, so the
            // program ends with only the posted error shown.
            if (loMain.startUp())
            {
                Application.Run(loMain);
            }
        }

        public frmMain()
        {
            mnuMain = new MenuStrip();
            mnuMain.Items.Add("&Categories", null, mnuCategories_Click).Name = "mnuCategories";
            mnuMain.Items.Add("&Assign categories", null, mnuAssignCategories_Click).Name = "mnuAssignCategories";
            mnuMain.Items.Add("&Web document", null, mnuWebDocument_Click).Name = "mnuWebDocument";
            lblStatus = new Label();
            lblStatus.Dock = DockStyle.Fill;
            lblStatus.TextAlign = ContentAlignment.MiddleCenter;
            // The label is added before the menu strip, so the strip is laid out first along the
            // top and the filled label takes only the space that is left.
            Controls.Add(lblStatus);
            Controls.Add(mnuMain);
            MainMenuStrip = mnuMain;
            ClientSize = new Size(640, 400);
            Text = "Legal Research Desk";
        }

        /// <summary>
        /// Creates and joins the objects, makes the two databases and the authority tables, and
        /// logs the configured user in; on a server with no users that user is first added as
        /// the administrator. False where the log-in fails.
        /// </summary>
        public virtual bool startUp()
        {
            m_loGeneral = new IxleLia.CGeneral();
            m_loGeneral.setServerAddress(ConfigurationManager.AppSettings["ServerAddress"]);
            m_loGeneral.setServerUID(ConfigurationManager.AppSettings["ServerUID"]);
            m_loGeneral.setServerPWD(ConfigurationManager.AppSettings["ServerPWD"]);
            m_loGeneral.setSQLDBName(ConfigurationManager.AppSettings["SQLDBName"]);
            m_loGeneral.setPersonalDBName(ConfigurationManager.AppSettings["PersonalDBName"]);
            m_loGeneral.setDBO(ConfigurationManager.AppSettings["DBO"]);

            m_loCrypto = new CCrypto();
            m_loCrypto.setGeneral(m_loGeneral);

            m_loUsers = new IxleLia.CUsers();
            m_loUsers.setGeneral(m_loGeneral);
            m_loUsers.setCrypto(m_loCrypto);
            // The users object already has its general and crypto before it is handed back to
            // general, so the two refer to each other.
            m_loGeneral.setUserObject(m_loUsers);

            m_loAuthorities = new IxleLia.CAuthorities();
            m_loAuthorities.setGeneral(m_loGeneral);
            m_loAuthorities.setUsers(m_loUsers);

            m_loTaxonomy = new IxleLia.CTaxonomy();
            m_loTaxonomy.setGeneral(m_loGeneral);
            m_loTaxonomy.setUsers(m_loUsers);
            // finishSetup is called only after both links are set.
            m_loTaxonomy.finishSetup();

            m_loKnowledge = new CKnowledge();
            m_loKnowledge.setGeneral(m_loGeneral);
            m_loKnowledge.setUsers(m_loUsers);
            m_loKnowledge.setTaxonomy(m_loTaxonomy);

            // Both databases are checked first, before the table opens and the user count that
            // follow.
            m_loGeneral.checkDatabase(m_loGeneral.getSQLDBName(), true);
            m_loGeneral.checkDatabase(m_loGeneral.getPersonalDBName(), true);
            m_loAuthorities.openAuthorityInfo("frmMain");
            m_loAuthorities.openTextAuthority("frmMain");
            m_loAuthorities.openTexasWrit("frmMain");
            m_loAuthorities.openSynopsis("frmMain");
            m_loAuthorities.openRawAuthority("frmMain");

            string lsUser = ConfigurationManager.AppSettings["UserName"];
            string lsPassword = ConfigurationManager.AppSettings["UserPassword"];
            // Only an empty user table takes this branch. The configured name and password become
            // a level 0 user with today's dates, so the first start creates that user and every
            // later start goes straight to the log-in below.
            if (m_loUsers.getUserCount() == 0)
            {
                m_loUsers.setUserName(lsUser);
                m_loUsers.setUserPass(lsPassword);
                m_loUsers.setUserLevel(0);
                m_loUsers.setPermissions("", true);
                m_loUsers.setUserAdded(DateTime.Today);
                m_loUsers.setUserModified(DateTime.Today);
                m_loUsers.addNewUser(-1, true);
            }
            // On failure, the message joins the user name, the server address and the last SQL
            // error, and the window is never shown.
            if (!m_loUsers.seekCurrentUser(lsUser, lsPassword))
            {
                m_loGeneral.postError("User " + lsUser + " could not log in to " + m_loGeneral.getServerAddress() + ".\n" + m_loGeneral.getSQLError());
                return false;
            }
            // The current user is taken from the name the users object holds after the seek, not
            // from the config string.
            m_loUsers.setCurrentUser(m_loUsers.getUserName());
            showStatus();
            return true;
        }

        protected virtual void showStatus()
        {
            // An authority id of 12 shows as "12" followed by its appellant; any id of 0 or below
            // shows "none".
            lblStatus.Text = "User: " + m_loUsers.getUserName() + "\nAuthority: " +
                (m_loAuthorities.getAuthId() > 0 ? m_loAuthorities.getAuthId().ToString() + " " + m_loAuthorities.getAppellant() : "none");
        }

        /// <summary>
        /// Only the shared objects are set here. Each caller must choose the accept mode and call
        /// finishSetup before showing the dialog.
        /// </summary>
        private frmCategories newCategories()
        {
            frmCategories loCategories = new frmCategories();
            loCategories.setGeneral(m_loGeneral);
            loCategories.setKnowledge(m_loKnowledge);
            loCategories.setTaxonomy(m_loTaxonomy);
            loCategories.setUsers(m_loUsers);
            return loCategories;
        }

        private void mnuCategories_Click(object sender, EventArgs e)
        {
            frmCategories loCategories = newCategories();
            loCategories.setAccept(false);
            loCategories.finishSetup();
            loCategories.ShowDialog(this);
        }

        private void mnuAssignCategories_Click(object sender, EventArgs e)
        {
            frmCategories loCategories = newCategories();
            // Assigning needs the current authority id, and markAll runs only after finishSetup
            // has prepared the dialog.
            loCategories.setAuthId(m_loAuthorities.getAuthId());
            loCategories.setAccept(true);
            loCategories.finishSetup();
            loCategories.markAll();
            loCategories.ShowDialog(this);
        }

        /// <summary>
        /// Shows the current authority as a web document; what is saved is stored, as a new
        /// authority where it has no id yet.
        /// </summary>
        private void mnuWebDocument_Click(object sender, EventArgs e)
        {
            frmWebInfo loWebInfo = new frmWebInfo();
            loWebInfo.setMain(this);
            loWebInfo.finishSetup();
            // The dialog's cancel button returns Cancel, so nothing is stored unless the result is
            // OK.
            if (loWebInfo.ShowDialog(this) == DialogResult.OK)
            {
                // An id below 1 means the authority has no row yet. For example, with id 0 the id
                // returned by addAuthorityInfo is set first, so the update below writes to that
                // new row.
                if (m_loAuthorities.getAuthId() < 1)
                {
                    m_loAuthorities.setAuthId(m_loAuthorities.addAuthorityInfo());
                }
                // Only the update stores the personal synopsis, so a new one is updated too.
                m_loAuthorities.updateAuthorityInfo();
                showStatus();
            }
        }

        /// <summary>
        /// These return the same instances that startUp created, so other forms work on the shared
        /// state.
        /// </summary>
        public virtual Icon getIcon()
        {
            return Icon;
        }
        public virtual CAuthorities getoAuthorities()
        {
            return m_loAuthorities;
        }
        public virtual CGeneral getoGeneral()
        {
            return m_loGeneral;
        }
        public virtual CKnowledge getoKnowledge()
        {
            return m_loKnowledge;
        }
    }
}
