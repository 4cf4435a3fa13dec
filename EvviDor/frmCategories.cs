/*
 * Shows a category tree control in a dialog and connects it to shared general, knowledge, taxonomy
 * and users objects. The setters only store those objects in public fields. finishSetup then
 * passes them to the taxonomy, the knowledge object and the tree control, builds the tree and
 * keeps its TreeView for searching. markAll ticks the ids the taxonomy already holds, and cmdFind
 * walks the tree nodes in order to select a name match. On Accept the dialog either saves the
 * ticked nodes for the authority id or lets the tree control save, then closes with OK.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace EvviDor
{
    /// <summary>
    /// Category tree dialog. Call the setters first, then finishSetup, because it reads every field
    /// they assign.
    /// </summary>
    public class frmCategories : Form
    {
        private IContainer components;
        private Button btnExit;
        private Button btnOK;
        private HelpProvider CNetHelpProvider;
        private Panel panel1;
        /// <summary>
        /// The designer-built tree control that finishSetup copies into m_ckpTax.
        /// </summary>
        protected internal CKPTaxonomy ckpTaxonomy1;

        public CGeneral m_loGeneral;
        public CKnowledge m_loKnowledge;
        public CTaxonomy m_loTaxonomy;
        public CUsers m_loUsers;
        public CKPTaxonomy m_ckpTax;
        public TreeView m_ltView;
        public bool m_lbChecked = false;
        public bool m_lbAccept = false;
        public int[] m_giCategories;
        /// <summary>
        /// Stays -1 until setAuthId is called; finishSetup gives it to the knowledge object and
        /// btnOK_Click saves the ticks under it.
        /// </summary>
        public int m_liAuthId = -1;

        public frmCategories()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            btnExit = new Button();
            btnOK = new Button();
            CNetHelpProvider = new HelpProvider();
            panel1 = new Panel();
            ckpTaxonomy1 = new CKPTaxonomy();
            panel1.SuspendLayout();
            SuspendLayout();
            //
            // btnExit
            //
            btnExit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnExit.BackColor = Color.Salmon;
            btnExit.DialogResult = DialogResult.Cancel;
            CNetHelpProvider.SetHelpKeyword(btnExit, "EvviDor_Form_frmCategories.htm#frmCategories_btnExit");
            CNetHelpProvider.SetHelpNavigator(btnExit, HelpNavigator.Topic);
            btnExit.Location = new Point(400, 256);
            btnExit.Margin = new Padding(3, 2, 3, 2);
            btnExit.Name = "btnExit";
            CNetHelpProvider.SetShowHelp(btnExit, true);
            btnExit.Size = new Size(79, 30);
            btnExit.TabIndex = 4;
            btnExit.Text = "Close";
            btnExit.UseVisualStyleBackColor = false;
            btnExit.Click += btnExit_Click;
            //
            // btnOK
            //
            btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOK.BackColor = SystemColors.ButtonHighlight;
            btnOK.DialogResult = DialogResult.OK;
            CNetHelpProvider.SetHelpKeyword(btnOK, "EvviDor_Form_frmCategories.htm#frmCategories_btnOK");
            CNetHelpProvider.SetHelpNavigator(btnOK, HelpNavigator.Topic);
            btnOK.Location = new Point(304, 256);
            btnOK.Margin = new Padding(3, 2, 3, 2);
            btnOK.Name = "btnOK";
            CNetHelpProvider.SetShowHelp(btnOK, true);
            btnOK.Size = new Size(79, 30);
            btnOK.TabIndex = 5;
            btnOK.Text = "Accept";
            btnOK.UseVisualStyleBackColor = false;
            btnOK.Click += btnOK_Click;
            //
            // CNetHelpProvider
            //
            CNetHelpProvider.HelpNamespace = "EvviDor.chm";
            //
            // panel1
            //
            panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panel1.Controls.Add(ckpTaxonomy1);
            panel1.Location = new Point(5, 2);
            panel1.Margin = new Padding(4);
            panel1.Name = "panel1";
            panel1.Size = new Size(474, 247);
            panel1.TabIndex = 7;
            //
            // ckpTaxonomy1
            //
            ckpTaxonomy1.AllowDrop = true;
            ckpTaxonomy1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            ckpTaxonomy1.Dock = DockStyle.Fill;
            ckpTaxonomy1.Location = new Point(0, 0);
            ckpTaxonomy1.Margin = new Padding(3, 2, 3, 2);
            ckpTaxonomy1.Name = "ckpTaxonomy1";
            ckpTaxonomy1.Size = new Size(474, 247);
            ckpTaxonomy1.TabIndex = 0;
            //
            // frmCategories
            //
            AcceptButton = btnOK;
            AutoScaleDimensions = new SizeF(8f, 16f);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            CancelButton = btnExit;
            ClientSize = new Size(491, 297);
            Controls.Add(panel1);
            Controls.Add(btnOK);
            Controls.Add(btnExit);
            CNetHelpProvider.SetHelpKeyword(this, "EvviDor_Form_frmCategories.htm");
            CNetHelpProvider.SetHelpNavigator(this, HelpNavigator.Topic);
            Margin = new Padding(3, 2, 3, 2);
            Name = "frmCategories";
            CNetHelpProvider.SetShowHelp(this, true);
            ShowInTaskbar = false;
            Text = "Categories";
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Call setAccept before this method, because setCheckBoxes reads m_lbAccept here. The
        /// designer-created tree always replaces any control passed to setcKPTax.
        /// </summary>
        public virtual void finishSetup()
        {
            // The size at setup becomes the smallest size the user can resize the dialog to.
            MinimumSize = Size;

            // The taxonomy and knowledge objects get their general and users objects before the
            // tree control receives them.
            m_loTaxonomy.setGeneral(m_loGeneral);
            m_loTaxonomy.setUsers(m_loUsers);

            m_loKnowledge.setAuthorityId(m_liAuthId);
            m_loKnowledge.setGeneral(m_loGeneral);
            m_loKnowledge.setUsers(m_loUsers);
            // Runs only after the authority id, general and users objects are set on the knowledge
            // object.
            m_loKnowledge.finishSetup();

            m_ckpTax = ckpTaxonomy1;
            m_ckpTax.setGeneral(m_loGeneral);
            m_ckpTax.setKnowledge(m_loKnowledge);
            m_ckpTax.setTaxonomy(m_loTaxonomy);
            m_ckpTax.setUsers(m_loUsers);
            m_ckpTax.setCheckBoxes(m_lbAccept);
            m_ckpTax.finishSetup();
            // The tree is built only after every setter and the control's own finishSetup have
            // run.
            m_ckpTax.buildTaxonomy();
            m_ckpTax.setButtons();
            // cmdFind searches this view, so it finds nothing until finishSetup has run.
            m_ltView = m_ckpTax.treeView1;
            Refresh();
        }

        public virtual void markAll()
        {
            var tiEnd = m_loTaxonomy.getIdCount();
            // A first id of -1 means nothing is marked. Needs finishSetup first, since it uses
            // m_ckpTax.
            if (tiEnd > 0 && m_loTaxonomy.getId(0) != -1)
            {
                for (var i = 0; i < tiEnd; i++)
                {
                    // Ids are marked in index order, from 0 to tiEnd - 1.
                    m_ckpTax.markExisting(m_loTaxonomy.getId(i));
                }
            }
        }


        /// <summary>
        /// btnExit is also the CancelButton, so Esc and Close both end the dialog with Cancel.
        /// </summary>
        public virtual void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }


        /// <summary>
        /// Selects the next category after the selected one (the one before, where tbGoForward is
        /// false) whose name holds the find text, without regard to case; where none does, the
        /// selection stays.
        /// </summary>
        public virtual void cmdFind(bool tbGoForward)
        {
            List<TreeNode> laNodes = new List<TreeNode>();
            addNodes(m_ltView.Nodes, laNodes);
            string lsFind = m_loGeneral.getFindText().Trim().ToUpper();
            int liStep = tbGoForward ? 1 : -1;
            // IndexOf gives -1 when no node is selected.
            int i = laNodes.IndexOf(m_ltView.SelectedNode);
            // With no selection and 5 nodes, a backward search starts at i = 5, so the first step
            // checks node 4, the last one. A forward search starts at -1 + 1 = 0, the first node.
            if (i < 0 && !tbGoForward)
            {
                i = laNodes.Count;
            }
            // The loop stops at either end and does not wrap, so a forward search from the last
            // node leaves the selection unchanged.
            for (i += liStep; i >= 0 && i < laNodes.Count; i += liStep)
            {
                if (laNodes[i].Text.ToUpper().Contains(lsFind))
                {
                    m_ltView.SelectedNode = laNodes[i];
                    break;
                }
            }
        }

        // The nodes in tree order, each parent before its children.
        private void addNodes(TreeNodeCollection toNodes, List<TreeNode> taNodes)
        {
            foreach (TreeNode loNode in toNodes)
            {
                taNodes.Add(loNode);
                addNodes(loNode.Nodes, taNodes);
            }
        }

        public virtual void btnOK_Click(object sender, EventArgs e)
        {
            if (m_lbAccept)
            {
                // Gather the ticked nodes before saving, so that saveCheckedNodes stores the
                // current ticks for m_liAuthId.
                m_ckpTax.getCheckedNodes();
                m_loKnowledge.setTaxonomy(m_loTaxonomy);
                m_loKnowledge.saveCheckedNodes(m_liAuthId, true);
            }
            else
            {
                cmdSave();
            }
            // Set before closing, so in both modes the caller gets OK.
            DialogResult = DialogResult.OK;
            cmdClose();
        }

        public virtual bool cmdSave()
        {
            // The result is always true.
            m_ckpTax.cmdSave();
            return true;
        }


        public virtual void cmdCancel()
        {
            // cmdCancel and cmdClose both end with Close; only the DialogResult set first differs.
            DialogResult = DialogResult.Cancel;
            cmdClose();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
        }

        public virtual void cmdClose()
        {
            Close();
        }

        /// <summary>
        /// Accept mode also shows the Accept button. The button, m_lbAccept and m_lbChecked always
        /// change together.
        /// </summary>
        public virtual void setAccept(bool tbSet)
        {
            btnOK.Visible = tbSet;
            m_lbAccept = tbSet;
            m_lbChecked = tbSet;
        }

        public virtual void setAuthId(int tiAuthId)
        {
            m_liAuthId = tiAuthId;
        }

        public virtual void setKnowledge(CKnowledge toKnowledge)
        {
            m_loKnowledge = toKnowledge;
        }

        public virtual void setcKPTax(CKPTaxonomy tockpTax)
        {
            m_ckpTax = tockpTax;
        }


        public virtual void setGeneral(CGeneral toGeneral)
        {
            m_loGeneral = toGeneral;
        }

        public virtual void setTaxonomy(CTaxonomy toTaxonomy)
        {
            m_loTaxonomy = toTaxonomy;
        }


        public virtual void setUsers(CUsers toUsers)
        {
            m_loUsers = toUsers;
        }
    }
}
