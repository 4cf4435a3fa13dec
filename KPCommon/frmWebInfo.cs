/*
 * Shows and edits one web-document record held in a CAuthorities object: getData fills the text
 * boxes, and btnOK_Click writes them back, along with a domain cut from the URL. The text of btnOK
 * holds the mode: "&Edit" means viewing, and "&Save" means editing or a new entry. btnOK and
 * btnCancel switch between the two modes, and getData reloads the fields whenever an edit is
 * abandoned. The caller must set m_loMain, and may set m_loInternet, before calling finishSetup,
 * since finishSetup reads through m_loMain and then calls getData.
 */
using System;
using System.Windows.Forms;

using KPTools;
using EvviDor;
using KPCourts;

namespace KPCommon
{
    public partial class frmWebInfo : Form
    {
        public CAuthorities m_loAuthorities = null;
        public CGeneral m_loGeneral = null;
        public CKnowledge m_loKnowledge = null;
        public frmMain m_loMain = null;
        /// <summary>
        /// Only getData reads this field, and it is assigned directly by the caller. When it is
        /// non-null and getNew() is true, the form is filled from it instead of from the record.
        /// </summary>
        public frmInternet m_loInternet = null;

        public frmWebInfo()
        {
            InitializeComponent();
            // As the CancelButton, btnCancel carries DialogResult.Cancel, which closes the dialog
            // before btnCancel_Click runs; the handler sets the form's result itself, so that
            // Cancel in edit mode only goes back to view mode.
            btnCancel.DialogResult = DialogResult.None;
        }

        /// <summary>
        /// The caption is prefixed with the main form's text, and the designed size becomes the
        /// minimum size. All three data objects are then replaced with m_loMain's, so any value
        /// passed earlier to setAuthorities, setGeneral or setKnowledge is overwritten before
        /// getData runs.
        /// </summary>
        public virtual void finishSetup()
        {
            Text = m_loMain.Text + Text;
            this.Icon = m_loMain.getIcon();
            this.MinimumSize = this.Size;

            m_loAuthorities = m_loMain.getoAuthorities();
            m_loGeneral = m_loMain.getoGeneral();
            m_loKnowledge = m_loMain.getoKnowledge();

            getData();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // In Save mode, the field values are stored and the dialog closes with OK. In Edit
            // mode, the click only switches the form to Save mode.
            if (btnOK.Text == "&Save")
            {
                m_loAuthorities.setAppellant(txtDirectoryDescription.Text.Trim());
                m_loAuthorities.setAppellee(txtURL.Text.Trim());
                m_loAuthorities.setURL(txtURL.Text.Trim());
                // An empty date box stores today's date. Text that Convert.ToDateTime cannot parse
                // throws FormatException out of this handler, before the dialog closes.
                if (txtDate.Text != "")
                {
                    m_loAuthorities.setDecided(Convert.ToDateTime(txtDate.Text));
                }
                else
                {
                    m_loAuthorities.setDecided(DateTime.Today);
                }

                m_loAuthorities.setGlobalSynopsis(txtGlobalSynopsis.Text.Trim());
                m_loAuthorities.setPersonalSynopsis(txtPersonalSynopsis.Text.Trim());

                //get the domain
                string sCircuit = txtURL.Text.Trim();
                if (sCircuit.Length > 7)
                {
                    if (sCircuit.Substring(0, 7) == "http://")
                    {
                        sCircuit = sCircuit.Substring(7, sCircuit.Length - 7);
                    }
                    if (sCircuit.StartsWith("https://", StringComparison.Ordinal))
                    {
                        sCircuit = sCircuit.Substring(8, sCircuit.Length - 8);
                    }
                    int liPos = sCircuit.IndexOf("/");
                    if (liPos > 0)
                    {
                        sCircuit = sCircuit.Substring(0, liPos);
                    }
                }
                m_loAuthorities.setCircuit(sCircuit);
                m_loAuthorities.setCourt("");

                DialogResult = DialogResult.OK;
                cmdClose();
                return;
            }
            else
            {
                // Only the personal synopsis is made writable here. Nothing in this class sets the
                // other boxes to read-only.
                btnOK.Text = "&Save";

                txtPersonalSynopsis.ReadOnly = false;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (btnOK.Text == "&Edit")
            {
                DialogResult = DialogResult.Cancel;
                cmdClose();
                return;
            }
            else
            {
                // Back to view mode: what was typed is dropped, and the personal synopsis is
                // read-only again.
                getData();
                btnOK.Text = "&Edit";
                txtPersonalSynopsis.ReadOnly = true;
            }
        }

        /// <summary>
        /// This method fills the boxes but does not set their read-only state. Only the new-entry
        /// branch changes the mode, switching it to Save.
        /// </summary>
        private void getData()
        {
            //*** Update/Refresh mode
            if ((m_loInternet != null))
            {
                //*** "New" mode
                if (m_loInternet.getNew())
                {
                    txtDate.Text = m_loInternet.getDecided().ToString();
                    txtDirectoryDescription.Text = m_loInternet.getDirectory();
                    txtURL.Text = m_loInternet.getAppellant();
                    txtGlobalSynopsis.Text = "";
                    txtPersonalSynopsis.Text = "";
                    btnOK.Text = "&Save";
                }
                else
                {
                    txtDirectoryDescription.Text = m_loAuthorities.getAppellant();
                    txtURL.Text = m_loAuthorities.getURL();
                    // A record with no URL shows its directory description in the URL box. If that
                    // record is saved, the description is written back as the URL.
                    if (txtURL.Text == "")
                    {
                        txtURL.Text = txtDirectoryDescription.Text;
                    }

                    txtDate.Text = m_loAuthorities.getDecided().ToString();
                    txtGlobalSynopsis.Text = m_loAuthorities.getGlobalSynopsis();
                    txtPersonalSynopsis.Text = m_loAuthorities.getPersonalSynopsis();
                }
            }
            else  //***  normal view mode
            {
                txtDirectoryDescription.Text = m_loAuthorities.getAppellant();
                txtURL.Text = m_loAuthorities.getURL();
                if (txtURL.Text == String.Empty)
                {
                    txtURL.Text = txtDirectoryDescription.Text;
                }

                txtDate.Text = m_loAuthorities.getDecided().ToString();
                txtGlobalSynopsis.Text = m_loAuthorities.getGlobalSynopsis();
                txtPersonalSynopsis.Text = m_loAuthorities.getPersonalSynopsis();
            }
        }

        private void cmdClose()
        {
            Close();
        }

        public virtual void setAuthorities(CAuthorities toAuthorities)
        {
            m_loAuthorities = toAuthorities;
        }

        public virtual void setDirectory(string tsDescription)
        {
            txtDirectoryDescription.Text = tsDescription.Trim();
        }

        public virtual void setGeneral(CGeneral toGeneral)
        {
            m_loGeneral = toGeneral;
        }

        public virtual void setKnowledge(CKnowledge toKnowledge)
        {
            m_loKnowledge = toKnowledge;
        }

        public virtual void setMain(frmMain toMain)
        {
            m_loMain = toMain;
        }

        /// <summary>
        /// Unlike the new-entry branch of getData, this method also makes the personal synopsis
        /// writable.
        /// </summary>
        public virtual void setNewMode()
        {
            //*** Set "New" mode
            btnOK.Text = "&Save";

            txtPersonalSynopsis.ReadOnly = false;
        }

        /// <summary>
        /// Trim is called on the argument, so a null URL throws NullReferenceException.
        /// </summary>
        public virtual void setURL(string tsURL)
        {
            txtURL.Text = tsURL.Trim();
        }
    }
}
