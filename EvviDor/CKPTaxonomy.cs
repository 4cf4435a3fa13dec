/*
 * Hosts a tvTaxonomy and sends every change through the taxonomy object that the tree holds. The
 * setters pass the general, knowledge, taxonomy and users objects to the tree, and this control
 * later reads them back through treeView1.m_loTaxonomy and treeView1.m_loUsers, so setUsers and
 * setTaxonomy must run before setButtons or any click. Adding after a label edit, renaming, moving
 * and deleting are each followed by rebuild, which reloads the taxonomy and redraws every node
 * rather than patching one. Node names hold the numeric category ids that cmdMove and the label
 * handler parse.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvviDor
{
    /// <summary>
    /// The categories control of frmCategories: the tree (a tvTaxonomy) with the buttons that
    /// add and delete categories. Label edits rename or store a category, and dragging a
    /// category onto another moves it there.
    /// </summary>
    public class CKPTaxonomy : UserControl
    {
        public tvTaxonomy treeView1;
        protected Button btnNew;
        protected Button btnNewChild;
        protected Button btnDelete;
        protected FlowLayoutPanel pnlButtons;
        /// <summary>
        /// The node whose label edit began last, which cmdSave uses to finish an edit that is still
        /// open.
        /// </summary>
        protected TreeNode m_loEditNode;

        public CKPTaxonomy()
        {
            treeView1 = new tvTaxonomy();
            btnNew = new Button();
            btnNewChild = new Button();
            btnDelete = new Button();
            pnlButtons = new FlowLayoutPanel();

            btnNew.Name = "btnNew";
            btnNew.Text = "New";
            btnNew.Click += btnNew_Click;
            btnNewChild.Name = "btnNewChild";
            btnNewChild.Text = "New child";
            btnNewChild.Click += btnNewChild_Click;
            btnDelete.Name = "btnDelete";
            btnDelete.Text = "Delete";
            btnDelete.Click += btnDelete_Click;
            pnlButtons.Controls.AddRange(new Control[] { btnNew, btnNewChild, btnDelete });
            foreach (Control loButton in pnlButtons.Controls)
            {
                loButton.AutoSize = true;
            }
            pnlButtons.Dock = DockStyle.Bottom;
            pnlButtons.AutoSize = true;

            treeView1.Dock = DockStyle.Fill;
            // Keeps the selected node highlighted while a button has focus, because New child and
            // Delete act on SelectedNode.
            treeView1.HideSelection = false;
            treeView1.AllowDrop = true;
            treeView1.BeforeLabelEdit += (sender, e) => m_loEditNode = e.Node;
            treeView1.AfterLabelEdit += treeView1_AfterLabelEdit;
            treeView1.DoubleClick += treeView1.CKPTaxonomy_DoubleClick;
            // The dragged TreeNode itself is the drag data, and treeView1_DragDrop reads it back
            // by that type.
            treeView1.ItemDrag += (sender, e) => treeView1.DoDragDrop(e.Item, DragDropEffects.Move);
            treeView1.DragEnter += (sender, e) => e.Effect = DragDropEffects.Move;
            treeView1.DragDrop += treeView1_DragDrop;

            // The tree is added before the panel because the later control docks first, so the
            // panel takes the bottom edge and the Fill tree takes what is left.
            Controls.Add(treeView1);
            Controls.Add(pnlButtons);
        }

        // The members frmCategories calls hand on to the tree.
        public virtual void setGeneral(CGeneral toGeneral)
        {
            treeView1.setGeneral(toGeneral);
        }
        public virtual void setKnowledge(CKnowledge toKnowledge)
        {
            treeView1.setKnowledge(toKnowledge);
        }
        public virtual void setTaxonomy(CTaxonomy toTaxonomy)
        {
            treeView1.setTaxonomy(toTaxonomy);
        }
        public virtual void setUsers(CUsers toUsers)
        {
            treeView1.setUsers(toUsers);
        }
        public virtual void setCheckBoxes(bool tbEnabled = false)
        {
            treeView1.setCheckBoxes(tbEnabled);
        }
        public virtual void finishSetup()
        {
            treeView1.finishSetup();
        }
        public virtual void buildTaxonomy()
        {
            treeView1.buildTaxonomy();
        }
        public virtual void markExisting(int tiID)
        {
            treeView1.markExisting(tiID);
        }
        public virtual int getCheckedNodes()
        {
            return treeView1.getCheckedNodes();
        }

        /// <summary>
        /// Enables the buttons and label editing by the user's permissions.
        /// </summary>
        public virtual void setButtons()
        {
            // m_loUsers is read from the tree, so setUsers must already have run, and both New
            // buttons share the add permission.
            btnNew.Enabled = treeView1.m_loUsers.getCanAddTaxonomy();
            btnNewChild.Enabled = treeView1.m_loUsers.getCanAddTaxonomy();
            btnDelete.Enabled = treeView1.m_loUsers.getCanDeleteTaxonomy();
            treeView1.LabelEdit = treeView1.m_loUsers.getCanEditTaxonomy();
        }

        /// <summary>
        /// Ends a label edit that is still open, so that it is stored.
        /// </summary>
        public virtual void cmdSave()
        {
            if (m_loEditNode != null && m_loEditNode.IsEditing)
            {
                // EndEdit(false) commits the edit rather than cancelling it, which raises
                // AfterLabelEdit so the label is stored.
                m_loEditNode.EndEdit(false);
            }
        }

        /// <summary>
        /// Moves a category under another, unless the target lies under the moved one.
        /// </summary>
        public virtual bool cmdMove(TreeNode toNode, TreeNode toTarget)
        {
            bool lbReturn = false;
            int liNodeId = Convert.ToInt32(toNode.Name);
            int liTargetId = Convert.ToInt32(toTarget.Name);
            // Dropping a node on itself, or a move that isParent refuses, returns false and
            // changes nothing. A non-numeric node name makes Convert.ToInt32 throw.
            if (liNodeId != liTargetId && !treeView1.m_loTaxonomy.isParent(liNodeId, liTargetId))
            {
                lbReturn = treeView1.m_loTaxonomy.updateTree(toNode.Text, liNodeId, liTargetId, false);
                rebuild();
            }
            return lbReturn;
        }

        protected virtual void rebuild()
        {
            // The taxonomy is reloaded before the nodes are cleared and rebuilt, so the tree shows
            // the stored state, including changes just made.
            treeView1.m_loTaxonomy.getTaxonomy(true);
            treeView1.Nodes.Clear();
            treeView1.buildTaxonomy();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // LabelEdit is switched on whatever permission setButtons applied, and it stays on
            // afterwards.
            treeView1.LabelEdit = true;
            treeView1.m_loTaxonomy.cmdNew(treeView1);
        }

        private void btnNewChild_Click(object sender, EventArgs e)
        {
            if (treeView1.SelectedNode != null)
            {
                treeView1.m_loTaxonomy.cmdAltNew(treeView1);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (treeView1.SelectedNode != null)
            {
                // Delete needs a selected node, and the rebuild then redraws the tree from the
                // reloaded taxonomy.
                treeView1.m_loTaxonomy.cmdDelete(treeView1.getTaxonomyKey());
                rebuild();
            }
        }

        /// <summary>
        /// tvTaxonomy.checkLabelEdit validates the label; a valid one is stored, a new node with
        /// cmdAdd and an existing one renamed with updateTree, and the tree is rebuilt.
        /// </summary>
        private void treeView1_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // checkLabelEdit may set CancelEdit, and e.Label is null when the edit ended without
            // new text. Either case skips storing.
            treeView1.checkLabelEdit(e);
            if (!e.CancelEdit && e.Label != null)
            {
                // The parent id passes through Convert.ToInt32 so it is numeric. A root node gives
                // "" for cmdAdd and 0 for updateTree.
                string lsParentId = e.Node.Parent == null ? "" : Convert.ToInt32(e.Node.Parent.Name).ToString();
                // Node.Text still holds the text from before the edit, so a node that still shows
                // the "<new>" placeholder goes to cmdAdd, with its Name as the second argument.
                if (e.Node.Text == "<new>")
                {
                    treeView1.m_loTaxonomy.cmdAdd(e.Label, e.Node.Name, lsParentId);
                }
                else
                {
                    treeView1.m_loTaxonomy.updateTree(e.Label, Convert.ToInt32(e.Node.Name),
                        lsParentId == "" ? 0 : Convert.ToInt32(lsParentId), true);
                }
                // The node goes with the rebuild, so the tree leaves it as it is.
                e.CancelEdit = true;
                rebuild();
            }
        }

        private void treeView1_DragDrop(object sender, DragEventArgs e)
        {
            TreeNode loNode = (TreeNode)e.Data.GetData(typeof(TreeNode));
            // e.X and e.Y are screen coordinates and are converted to the tree's own. GetNodeAt
            // returns null for a drop on empty space, and the check below ignores it.
            TreeNode loTarget = treeView1.GetNodeAt(treeView1.PointToClient(new Point(e.X, e.Y)));
            if (loNode != null && loTarget != null)
            {
                cmdMove(loNode, loTarget);
            }
        }
    }
}
