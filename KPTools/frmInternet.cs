using System;
using System.Windows.Forms;

namespace KPTools
{
    /// <summary>
    /// The internal browser's window, as far as frmWebInfo uses it: whoever shows a page fills
    /// the public fields. It holds no browser control, since none runs under Mono.
    /// </summary>
    public class frmInternet : Form
    {
        public bool m_gbNew = false;
        public DateTime m_gdDecided = DateTime.Today;
        public string m_gsDirectory = "";
        public string m_gsURL = "";

        public virtual bool getNew()
        {
            return m_gbNew;
        }

        public virtual DateTime getDecided()
        {
            return m_gdDecided;
        }

        public virtual string getDirectory()
        {
            return m_gsDirectory;
        }

        /// <summary>
        /// The page's address, which frmWebInfo shows as the URL.
        /// </summary>
        public virtual string getAppellant()
        {
            return m_gsURL;
        }
    }
}
