using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvviDor
{
    /// <summary>
    /// The status window that CGeneral.postMessage, postError and closeMessage drive.
    /// </summary>
    public class frmMessage : Form
    {
        public CGeneral m_loGeneral;
        private Label lblMessage;

        public frmMessage()
        {
            lblMessage = new Label();
            lblMessage.Dock = DockStyle.Fill;
            lblMessage.TextAlign = ContentAlignment.MiddleCenter;
            Controls.Add(lblMessage);
            ClientSize = new Size(360, 120);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            Text = "Message";
        }

        /// <summary>
        /// Sets the text, or appends it on a new line when tbAdditive is set.
        /// </summary>
        public virtual void updateMessage(string tsMessage, bool tbAdditive = false)
        {
            lblMessage.Text = tbAdditive ? lblMessage.Text + "\n" + tsMessage : tsMessage;
        }

        /// <summary>
        /// Shows the window without blocking.
        /// </summary>
        public virtual void cmdShow()
        {
            if (!Visible)
            {
                Show();
            }
            Refresh();
        }

        public virtual void cmdClose()
        {
            Close();
        }
    }
}
