using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace EvviDor
{
    //****************************************************************************
    // tvTaxonomy Class
    //
    //  This class displays the Taxonomy Categories as a tree, providing a top-level
    //      directory view to KnowledgePoint.
    //
    //****************************************************************************

    public class tvTaxonomy : System.Windows.Forms.TreeView
    {
        /// <summary>
        /// These four collaborators must all be assigned, through the setters or directly, before
        /// finishSetup or buildTaxonomy runs. Both dereference them without a null check.
        /// </summary>
        private IContainer components;
        public CGeneral m_loGeneral;
        public CKnowledge m_loKnowledge;
        public CTaxonomy m_loTaxonomy;
        public CUsers m_loUsers;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        
        private int m_giKey = -1;

        public tvTaxonomy()
        {
            this.InitializeComponent();
        }

        public virtual void finishSetup()
        {

            // The taxonomy object receives its general and users objects before it is handed to
            // the knowledge object.
            m_loTaxonomy.setGeneral(m_loGeneral);
            m_loTaxonomy.setUsers(m_loUsers);

            m_loKnowledge.setGeneral(m_loGeneral);
            m_loKnowledge.setTaxonomy(m_loTaxonomy);
            m_loKnowledge.setUsers(m_loUsers);
        }
        
        public virtual string getFullPath()
        {
            //**************************************************************************
            // Routine: getFullPath
            // 
            // Purpose: Returns the full path of the currently selected node, or an
            // empty string when no node is selected.
            //
            //**************************************************************************
            
            string tsFullPath = "";

            if (this.SelectedNode != null)
            {
                tsFullPath = this.SelectedNode.FullPath;
            }

            return tsFullPath;
        }

        public virtual void setCheckBoxes(bool tbEnabled = false)
        {
            //**************************************************************************
            // Routine: setCheckBoxes
            // 
            // Purpose: When this flag is set all of the nodes of the Taxonomy tree
            // view list will display their Checkboxes
            //
            //**************************************************************************

            this.CheckBoxes = tbEnabled;
        }

        public virtual void markExisting(int tiID)
        {

            //**************************************************************************
            //  Routine: markExisting
            //
            //  Purpose: Checks the node whose identifier matches tiID, searching each
            //  root and its descendants until the node is found.
            //
            //**************************************************************************
            
            for (int I = 0; I < this.Nodes.Count; I++)
            {
                
                // Stops after the first root whose subtree holds the id. Roots after it are never
                // visited.
                if (this.checkParent(this.Nodes[I],tiID) == true)
                {
                    break;
                }
                
            }
        }
        
        private bool checkParent(TreeNode tnNode, int tiID)
        {
            //**************************************************************************
            //  Routine: checkParent
            //
            //  Purpose: This function accepts a TreeNode and tests whether the identifier
            //  tiID was found there.  If so, then the Node is checked, and
            //  the fact that the id was found is passed back to the parent.
            //
            //  Architecture: This is a recursive function.
            //
            //**************************************************************************
            
            bool tbFound = false;
            // Node names hold the id padded to six digits, so "000042" parses to 42. The parse
            // throws FormatException for a name that is not numeric.
            int IDOnNode = Convert.ToInt32(tnNode.Name);
            if (IDOnNode == tiID)
            {
                tnNode.Checked = true;
                tbFound = true;
            }
            else
            {
                // The search is depth-first and stops at the first match. If an id appears more
                // than once, only the earliest node in tree order is checked.
                if (tnNode.Nodes.Count > 0)
                {
                    for (int I = 0; I < tnNode.Nodes.Count; I++)
                    {
                        if (this.checkParent(tnNode.Nodes[I], tiID) == true)
                        {
                            tbFound = true;
                            break;
                        }
                    }
                }
            }
            
            return tbFound;
        }

        public virtual void setCheckedNodes(int tiNode)
        {
            //**************************************************************************
            //  Routine: setCheckedNodes
            //
            //  Purpose: This routine accepts the integer identifier of a taxonomy
            //  node and makes the associated root node the only one that is checked when
            //  this routine has completed.
            //
            //**************************************************************************

            for (int I = 0; I < this.Nodes.Count; I++)
            {
                // Only roots are compared, and each one is rewritten. Checking a root such as
                // "000007" therefore unchecks every other root but leaves child nodes unchanged.
                if (this.Nodes[I].Name == tiNode.ToString().PadLeft(6, '0'))
                {
                    Nodes[I].Checked = true;
                }
                else
                {
                    Nodes[I].Checked = false;
                }
            }

        }

        public virtual void buildTaxonomy()
        {

            //**************************************************************************
            // Routine: buildTaxonomy
            // 
            // Purpose: This method searches the TAXONOMY data table and for each row
            // that denotes a Root of one or more taxonomies this method builds a
            // tree of strings that represents all of the taxonomies in this 
            // KnowledgePoint system, nesting taxonomies encountered along the way.
            //
            // Architecture: The roots are added first, then each root is populated
            // recursively with its children.
            //**************************************************************************
            

            int I = 0;
            int J = 0;
            
            if (this.m_loTaxonomy.getdtTaxonomy() == null)
            {
                this.m_loTaxonomy.setdtTaxonomy(this.m_loTaxonomy.getTaxonomy(false));
            }
            
            // The single & evaluates getdtCount even when the table is null. The tree is rebuilt
            // only when rows exist, so an empty table leaves the existing nodes in place.
            if (! (this.m_loTaxonomy.getdtTaxonomy() == null) & (this.m_loTaxonomy.getdtCount() > 0))
            {

                // Clearing removes every current node, including any checked or selected state.
                this.Nodes.Clear();
                this.BeginUpdate();
                
                for (I = 0; I < this.m_loTaxonomy.getdtCount(); I++)
                {
                    // Raises the taxonomy's max node to the highest nNameId in the table. It never
                    // lowers a value already stored there.
                    if (this.m_loTaxonomy.getdtIntColumn(I, "nNameId") > this.m_loTaxonomy.getMaxNode())
                    {
                        this.m_loTaxonomy.setMaxNode(this.m_loTaxonomy.getdtIntColumn(I, "nNameId"));
                    }
                }
                
                // Roots are the rows with nParentId of 0, sorted by cName.
                DataRow[] tarrRows = this.m_loTaxonomy.getdtRowArray("nParentId=0", "cName"); 

                //Get the roots.
                TreeNode tnNode = new TreeNode();

                for (I = 0; I < tarrRows.Length; I++)
                {
                    tnNode.Text = tarrRows[I]["cName"].ToString().Trim();
                    tnNode.Name = tarrRows[I]["nNameId"].ToString().PadLeft(6, '0');
                    this.Nodes.Add(tnNode);
                    // A TreeNode can belong to only one collection, so a fresh node is created
                    // after each Add. Re-adding the same instance would throw.
                    tnNode = new TreeNode();
                }
                
                
                for (J = 0; J < tarrRows.Length; J++)
                {
                    // Roots are populated only after all of them have been added. The index J
                    // matches the position of the root in Nodes because Nodes was cleared first.
                    this.populate(Convert.ToInt32(this.Nodes[J].Name), this.m_loTaxonomy.getdtTaxonomy(), this.Nodes[J]);
                }
                this.EndUpdate();
            }
        }
        
        public virtual void populate(int tiParentId, DataTable tdtNodes, TreeNode ttnParentNode = null)
        {
            //**************************************************************************
            // Routine: populate
            // 
            // Purpose: This method accepts a TreeNode and searches for all of its
            // children (using the TreeNode's id).  It then recursively searches each
            // child that it finds for additional nodes.
            //
            //**************************************************************************
            
            
            TreeNode tnNode = new TreeNode();
            DataRow[] tarrRows;

            // Children are sorted by cName. The parent id is built into the filter text, so it
            // must be a plain integer.
            tarrRows = tdtNodes.Select("nParentId=" + tiParentId.ToString(), "cName");

            
            if (tarrRows.Length > 0)
            {
                for (int I = 0; I < tarrRows.Length; I++)
                {
                    tnNode.Text = (string)tarrRows[I]["cName"];
                    tnNode.Text = tnNode.Text.Trim();
                    tnNode.Name = tarrRows[I]["nNameId"].ToString().PadLeft(6,'0');
                    // When any child rows exist, ttnParentNode must be supplied. Its default value
                    // of null cannot accept children.
                    ttnParentNode.Nodes.Add(tnNode);
                    // The recursion only ends if the parent links form a tree. A row that is its
                    // own ancestor would recurse without limit. The cast also requires nNameId to
                    // be stored as Int32.
                    this.populate((int)tarrRows[I]["nNameId"], tdtNodes, tnNode);
                    tnNode = new TreeNode();
                }
            }

        }

        public virtual int getTaxonomyKey()
        {

            //**********************************************************************************
            // Routine: getTaxonomyKey
            //
            // Purpose: Returns the identifier of the currently selected Category, or 0
            // when no node is selected.
            //**********************************************************************************

            int tiRes = 0;
            
            if (this.SelectedNode != null)
            {
                // Reads only the first six characters of the name, the padded id. A name shorter
                // than six characters throws ArgumentOutOfRangeException.
                tiRes = Convert.ToInt32(this.SelectedNode.Name.Substring(0, 6));
            }
            
            return tiRes;
        }
        
        /// <summary>
        /// Records the edited node as the current one and checks its new label. Index is the
        /// node's position among its siblings, not its id.
        /// </summary>
        public virtual void checkLabelEdit(NodeLabelEditEventArgs e)
        {
            this.m_loTaxonomy.setCurrentNode(e.Node.Index);

            // Label is null when the user leaves the text unchanged or cancels the edit, so
            // nothing is validated then.
            if (e.Label != null)
            {
                if (e.Label.Length > 0)
                {
                    if (e.Label.IndexOfAny(new char[] { '@', '.', ',', '!' }) == -1)
                    {
                        // Stop Editing the Labels
                        e.Node.EndEdit(false);
                    }
                    else
                    {
                        // Cancel the label edit action, inform the user
                        e.CancelEdit = true;
                        MessageBox.Show("Invalid tree node label.\nThe invalid characters are: '@','.', ',', '!'", "Node Label Edit");

                        // Editing is restarted so the user can correct the label straight away
                        // instead of losing the edit.
                        e.Node.BeginEdit();
                    }
                }
                else
                {
                    e.CancelEdit = true;
                    MessageBox.Show("Invalid tree node label.\nThe label cannot be blank", "Node Label Edit");
                    e.Node.BeginEdit();
                }
            }


        }
        
        public void CKPTaxonomy_DoubleClick(object sender, System.EventArgs e)
        {
            // Each double-click toggles checkbox display for the whole tree.
            this.CheckBoxes = !this.CheckBoxes;
        }


        public virtual int getCheckedNodes()
        {
            //**************************************************************************
            // Routine: getCheckedNodes
            // 
            // Purpose: This routine collects the ids of the checked nodes in the
            // taxonomy object and returns their count, or -1 when none is checked.
            //
            // THIS ROUTINE ALWAYS STARTS WITH THE topmost LEVEL (called Root) AND
            // FINDS ALL CHECKED NODES AT ALL LEVELS IN THE TAXONOMY TREE VIEW.
            //**************************************************************************
        
            int tiRetVal = -1;
            
            // Slot 0 is seeded with -1 as a sentinel. If it still holds -1 after the walk, no node
            // was checked and -1 is returned.
            m_loTaxonomy.resetArray(1);
            m_loTaxonomy.setCategoryId(0, -1);
            
            //Walk all of the TreeNodes, all levels, and verify what is checked.
            //Different from allowing the user to select one root/category to work whith.
            //
            for (int I = 0; I < (this.Nodes.Count); I++)
            {
                // Every level is visited, so a checked child is collected even when its root is
                // unchecked.
                findCheckedNodes(this.Nodes[I]);
            }
            
            if (m_loTaxonomy.getCategoryId(0) != -1)
            {
                tiRetVal = this.m_loTaxonomy.getIdCount();
            }
            
            return tiRetVal;
        }
        
        public virtual void findCheckedNodes(TreeNode tnNode)
        {
            
            if (tnNode.Checked)
            {
                // The id is the node name parsed as a number, as in checkParent.
                m_loTaxonomy.addCategoryId(System.Convert.ToInt32(tnNode.Name));
            }
            
            if (tnNode.Nodes.Count > 0)
            {
                for (int I = 0; I < tnNode.Nodes.Count; I++)
                {
                    findCheckedNodes(tnNode.Nodes[I]);
                }
            }
        }
        
        public virtual void setGeneral(CGeneral toGeneral)
        {
            this.m_loGeneral = toGeneral;
        }

        public virtual int getKey()
        {
            // The initial value is -1.
            return this.m_giKey;
        }

        public virtual void setKnowledge(CKnowledge toKnowledge)
        {
            this.m_loKnowledge = toKnowledge;
        }

        public virtual void setTaxonomy(CTaxonomy toTaxonomy)
        {
            this.m_loTaxonomy = toTaxonomy;
        }
        
        public virtual void setUsers(CUsers toUsers)
        {
            this.m_loUsers = toUsers;
        }

    }
}
