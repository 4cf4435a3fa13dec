/*
 * Stores a tree of named categories in a database table whose name is held in m_lsTaxTable, and
 * shows it in WinForms TreeView nodes. Each row has a name, its own id, a parent id and a depth
 * level. Add, rename, move and delete build SQL text, run it through the CGeneral helper and then
 * reload the cached DataTable with getTaxonomy, so later lookups see the change. getCategory and
 * backTrack read that cache when it is loaded, or query the table when it is not, and return their
 * results through shared fields such as m_giParentId. CGeneral and CUsers must be supplied with
 * setGeneral and setUsers before any database method runs, and edits also need the "ADDTAXONOMY"
 * or "EDITTAXONOMY" user permission.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;

namespace EvviDor
{
    public class CTaxonomy
    {

        // Classes
        protected CGeneral m_loGeneral;
        protected CUsers m_loUsers;

        // Arrays
        protected TreeView treeviewKP;
        /// <summary>
        /// Two-column string array that only resetArray fills; getIdCount uses it only to check
        /// that setup has run.
        /// </summary>
        protected string[,] m_gaCategories;
        /// <summary>
        /// Category ids in order. A first element of -1 marks the list as empty: resetArray sets
        /// that marker and addCategoryId writes over it.
        /// </summary>
        public int[] m_gaCategoryIds;

        /// <summary>
        /// Name found by the last getCategory call, or "&lt;not found&gt;" when no row matched.
        /// </summary>
        protected string m_gsName = "";

        // Settings
        protected string m_lsCategoriesOpened;
        /// <summary>
        /// Table name placed into every SQL statement, both after FROM, UPDATE or INSERT INTO and
        /// as the prefix of each column reference.
        /// </summary>
        protected string m_lsTaxTable = string.Empty;

        /// <summary>
        /// Number used for the next new tree node's key; cmdNew and cmdAltNew read it and then
        /// increment it.
        /// </summary>
        protected int m_liMaxNode;
        protected int m_liCurrentNode;
        /// <summary>
        /// Result field whose meaning depends on the last call: a tree index after cmdNew or
        /// cmdAltNew, the insert result after cmdAdd, and the matched row id (or -1) after
        /// getCategory.
        /// </summary>
        protected int m_giNameId = 0;
        /// <summary>
        /// Parent id from the last getCategory or cmdAltNew call; backTrack follows it upward, so
        /// each getCategory call overwrites it.
        /// </summary>
        protected int m_giParentId = 0;
        /// <summary>
        /// Count set by getCategory on a match: the number of rows it scanned, which is the whole
        /// cache when the cache is loaded.
        /// </summary>
        protected int m_giMembers = 0;

        /// <summary>
        /// Number of distinct parent ids and the list of those ids, both rebuilt by getTaxonomy
        /// each time it reloads.
        /// </summary>
        protected int m_giTotalParentIds;
        protected int[] m_giParentIds;

        // Data tables
        protected DataTable m_dtTaxonomy;

        // Methods

        public virtual void finishSetup()
        {
            // Leaves one id slot holding -1, so getIdCount returns -1 until addCategoryId stores a
            // real id.
            resetArray(1);
        }
        /// <summary>
        /// Adds a "&lt;new&gt;" placeholder at the root of the tree and opens its label for typing.
        /// The index of the new node is kept in m_giNameId.
        /// </summary>
        public virtual void cmdNew(TreeView toTreeView)
        {

            TreeNode loNode = new TreeNode();
            int liReturn = 0;

            if (toTreeView.Nodes.IndexOfKey("NewNode") > 0)
            {
                MessageBox.Show("You must name or delete the previous new node.");
                return;
            }

            loNode.Text = "<new>";
            // The key is the counter padded to six digits, e.g. 7 gives "000007"; numbers with
            // more digits are kept whole.
            loNode.Name = m_liMaxNode.ToString().PadLeft(6, '0');

            // Add returns the position of the node in the root collection, and that position is
            // used for BeginEdit and m_giNameId.
            liReturn = toTreeView.Nodes.Add(loNode);

            // BeginEdit requires label editing to be enabled on the tree, so LabelEdit is turned
            // on first.
            toTreeView.LabelEdit = true;
            toTreeView.Nodes[liReturn].BeginEdit();

            // The counter moves on only after the key is built, so each node added in this session
            // gets a different key.
            m_liMaxNode++;

            m_giNameId = liReturn;

        }
        /// <summary>
        /// Adds a "&lt;new&gt;" child under the selected node, selects it and opens its label for
        /// editing. The node is returned in every case, including early exits, where it is not
        /// attached to any tree.
        /// </summary>
        public virtual TreeNode cmdAltNew(TreeView toTreeView)
        {
            int liParentId = 0;
            int liReturn = 0;
            TreeNode loNode = new TreeNode();

            if (toTreeView == null)
            {
                // A freshly created tree has no selected node, so a null argument always ends at
                // the selection check with the unattached node.
                toTreeView = new TreeView();
            }

            if (toTreeView.Nodes.IndexOfKey("<new>") > 0)
            {
                MessageBox.Show("You must name or delete the previous new node.");
                return loNode;
            }

            loNode.Name = m_liMaxNode.ToString().PadLeft(6, '0');
            loNode.Text = "<new>";

            // A node must be selected; the new node is added as its child. Without one, the new
            // node is returned unattached.
            if (toTreeView.SelectedNode == null)
            {
                return loNode;
            }
            liReturn = toTreeView.SelectedNode.Nodes.Add(loNode);
            toTreeView.LabelEdit = true;
            // Selection moves to the new child so that BeginEdit and any later selection-based
            // calls act on it.
            toTreeView.SelectedNode = toTreeView.SelectedNode.Nodes[liReturn];
            toTreeView.SelectedNode.BeginEdit();

            m_liMaxNode++;

            if (loNode.Parent != null)
            {
                // The parent's key is numeric text, e.g. "000042" gives 42.
                liParentId = Convert.ToInt32(loNode.Parent.Name);
            }

            // m_giParentId gets the parent's key as a number, or 0 if the node has no parent;
            // m_giNameId gets the child's index under that parent.
            m_giParentId = liParentId;
            m_giNameId = liReturn;

            return loNode;

        }

        /// <summary>
        /// Inserts a category named tsText under tsParentId. It returns true only after a row is
        /// inserted and the cache is reloaded; a placeholder name, a missing permission or an
        /// existing sibling with the same name gives false.
        /// </summary>
        public virtual bool cmdAdd(string tsText, string tsKey, string tsParentId)
        {
            bool lbReturn = false;
            string lsSQL = "";
            DataTable loDT;
            int liParentId = 0;
            int liLevelId = 0;

            // An empty parent string means the root, 0. Text that is not a number makes
            // Convert.ToInt32 throw a FormatException, and this happens outside the try block.
            if (tsParentId != "") { liParentId = Convert.ToInt32(tsParentId); }

            // Because of Trim, " <new> " is also rejected as an unnamed placeholder.
            if (tsText.Trim() == "<new>")
            {
                MessageBox.Show("You must specify a category name.");
                return lbReturn;
            }

            if (m_loUsers.getUserPermission("ADDTAXONOMY"))
            {
                if (openTaxonomy("cmdAdd"))
                {
                    liParentId = 0;
                    if (tsParentId != "") { liParentId = Convert.ToInt32(tsParentId); }

                    lsSQL = "SELECT * FROM " + m_lsTaxTable;
                    // Single quotes are doubled inside the SQL literal, so Kids' Books becomes
                    // 'Kids'' Books'.
                    lsSQL = lsSQL + " WHERE " + m_lsTaxTable + ".cName='" + tsText.Trim().Replace("'", "''") + "'";
                    lsSQL = lsSQL + " AND " + m_lsTaxTable + ".nParentId=" + liParentId.ToString();
                    lsSQL = lsSQL + " ORDER BY cName";

                    m_loGeneral.setSQLMessage("Getting taxonomy validat");
                    loDT = m_loGeneral.quickExec(lsSQL);

                    // Insertion goes ahead only when no row under this parent already has this
                    // name.
                    if (loDT.Rows.Count == 0)
                    {
                        try
                        {
                            m_giNameId = 0;
                            liLevelId = 0;
                            lsSQL = "SELECT MAX(nNameId) FROM " + m_lsTaxTable;
                            m_loGeneral.setSQLMessage("Max taxonomy id - gett");
                            loDT = m_loGeneral.quickExec(lsSQL);

                            if (loDT.Rows.Count > 0)
                            {
                                lsSQL = "SELECT * FROM " + m_lsTaxTable;
                                lsSQL = lsSQL + " WHERE " + m_lsTaxTable + ".nNameId=" + liParentId.ToString();

                                m_loGeneral.setSQLMessage("Taxonomy match");
                                loDT = m_loGeneral.quickExec(lsSQL);

                                // The new row's level is one more than its parent's. A parent at
                                // level 2 gives level 3, and a parent id with no row (such as 0)
                                // leaves 0, which the following step makes 1.
                                if (loDT.Rows.Count > 0)
                                {
                                    liLevelId = (int)loDT.Rows[0]["nLevelId"];
                                }
                            }

                            // A negative parent id is stored as a root row with parent 0 and level
                            // 0.
                            if (liParentId < 0)
                            {
                                liParentId = 0;
                                liLevelId = 0;
                            }
                            else
                            {
                                liLevelId = liLevelId + 1;
                            }

                            lsSQL = "INSERT INTO " + m_lsTaxTable + " (cName,nParentId,nLevelId) ";
                            lsSQL = lsSQL + "VALUES ('" + tsText.Trim().Replace("'", "''") + "'," + liParentId.ToString() + "," + liLevelId.ToString() + ")";

                            m_loGeneral.setSQLMessage("Taxonomy - gett");
                            // The value returned by the insert is kept as the new id; a value
                            // below 1 is reported as a failure below.
                            m_giNameId = m_loGeneral.ExecNonSelectQuery(lsSQL);
                        }
                        catch (Exception e)
                        {
                            // After an exception m_giNameId stays 0, so the check below also posts
                            // "Could not add".
                            m_loGeneral.postError(e.Message.Trim());
                        }

                        if (m_giNameId < 1)
                        {
                            m_loGeneral.postError("Could not add " + tsText.Trim());
                        }
                        else
                        {
                            // Clearing the cache first makes getTaxonomy(false) reload the table,
                            // because it reloads only when the cache is null or the call forces
                            // it.
                            m_dtTaxonomy = null;
                            getTaxonomy(false);
                            lbReturn = true;
                        }

                    }

                }
            
            }
            return lbReturn;

        }

        /// <summary>
        /// Writes a new name, parent and level for node tiNodeId. A rename keeps the node's own
        /// level. Otherwise the node takes its new parent's level plus one and its descendants are
        /// then re-levelled.
        /// </summary>
        public virtual bool updateTree(string tsText, int tiNodeId, int tiParentId, bool tbRename = false)
        {
            bool lbReturn = false;
            int liLevelId = 0;
            string lsSQL = "";
            DataTable loDT = new DataTable();
            int liUpdated = -1;

            if (m_loUsers.getUserPermission("EDITTAXONOMY"))
            {
                if (openTaxonomy("updateTree"))
                {

                    try
                    {
                        if (tbRename == true)
                        {
                            lsSQL = "SELECT nLevelId FROM " + m_lsTaxTable;
                            lsSQL = lsSQL + " WHERE " + m_lsTaxTable + ".nNameId=" + tiNodeId.ToString();

                            m_loGeneral.setSQLMessage("taxonomy level");
                            loDT = m_loGeneral.quickExec(lsSQL);

                            // If no row has the node id, the level stays 0.
                            if (loDT.Rows.Count > 0) { liLevelId = (int)loDT.Rows[0]["nLevelId"]; }
                        }
                        else
                        {
                            lsSQL = "SELECT nLevelId FROM " + m_lsTaxTable;
                            lsSQL = lsSQL + " WHERE " + m_lsTaxTable + ".nNameId=" + tiParentId.ToString();

                            m_loGeneral.setSQLMessage("taxonomy level");
                            loDT = m_loGeneral.quickExec(lsSQL);

                            // If no row has the parent id, as with a root parent of 0, the level
                            // stays 0 rather than becoming 1.
                            if (loDT.Rows.Count > 0) { liLevelId = (int)loDT.Rows[0]["nLevelId"] + 1; }
                        }
                        if (loDT != null)
                        {
                            loDT.Dispose();
                        }

                        lsSQL = "UPDATE " + m_lsTaxTable;
                        lsSQL = lsSQL + " SET " + m_lsTaxTable + ".cName='" + tsText.Trim().Replace("'", "''") + "',";
                        lsSQL = lsSQL + m_lsTaxTable + ".nParentId=" + tiParentId.ToString() + ",";
                        lsSQL = lsSQL + m_lsTaxTable + ".nLevelId=" + liLevelId.ToString();
                        lsSQL = lsSQL + " WHERE " + m_lsTaxTable + ".nNameId=" + tiNodeId.ToString();

                        m_loGeneral.setSQLMessage("with updated taxonomy");
                        liUpdated = m_loGeneral.ExecNonSelectQuery(lsSQL);

                    }
                    catch (Exception e)
                    {
                        m_loGeneral.postError(e.Message.Trim());
                    }

                    // Only an update result above zero counts as success; after an exception
                    // liUpdated keeps -1.
                    if (liUpdated > 0)
                    {
                        lbReturn = true;
                        if (tbRename == false)
                        {
                            // Children of the node are set one level below it, e.g. a node moved
                            // under a level-2 parent becomes 3 and its children become 4, and so
                            // on down the tree.
                            resetLevels(tiNodeId, liLevelId + 1);
                        }

                        getTaxonomy(true);
                    }
                }
                // Runs whenever permission was granted, whether or not the update succeeded.
                closeTaxonomy("updateTree");
            }

            return lbReturn;

        }
        /// <summary>
        /// Moves node tiNodeId under tiParentId and sets its level to the parent's level plus one.
        /// Descendant rows are not changed here.
        /// </summary>
        public virtual bool moveTreeNodes(int tiNodeId, int tiParentId)
        {
            bool lbReturn = false;
            string lsSQL = "";
            DataTable loDT = new DataTable();

            if (m_loUsers.getUserPermission("EDITTAXONOMY"))
            {
                if (openTaxonomy("moveTreeNodes"))
                {
                    try
                    {
                        lsSQL = "SELECT nLevelId,nParentId FROM " + m_lsTaxTable;
                        lsSQL = lsSQL + " WHERE " + m_lsTaxTable + ".nNameId=" + tiParentId.ToString();

                        m_loGeneral.setSQLMessage("taxonomy level");
                        loDT = m_loGeneral.quickExec(lsSQL);

                        int liLevelId = 0;
                        int liParentId = 0;

                        if (loDT.Rows.Count > 0)
                        {
                            liLevelId = (int)loDT.Rows[0]["nLevelId"] + 1;
                            // liParentId holds the parent recorded on the target row itself, not
                            // the parent of the node being moved.
                            liParentId = (int)loDT.Rows[0]["nParentId"];
                        }
                        if (loDT != null)
                        {
                            loDT.Dispose();
                        }

                        // The update is skipped when tiParentId equals that stored parent; if the
                        // target row is missing, liParentId is 0, so a target of 0 skips the
                        // update.
                        if (tiParentId != liParentId)
                        {
                            lsSQL = "UPDATE " + m_lsTaxTable;
                            lsSQL = lsSQL + " SET " + m_lsTaxTable + ".nParentId=" + tiParentId.ToString() + ",";
                            lsSQL = lsSQL + m_lsTaxTable + ".nLevelId=" + liLevelId.ToString();
                            lsSQL = lsSQL + " WHERE " + m_lsTaxTable + ".nNameId=" + tiNodeId.ToString();

                            m_loGeneral.setSQLMessage("with updated taxonomy");
                            lbReturn = m_loGeneral.ExecNonSelectQuery(lsSQL) > 0;
                        }
                    }
                    catch (Exception e)
                    {
                        m_loGeneral.postError(e.Message.Trim());
                    }

                    // The cache is reloaded even when no update ran.
                    getTaxonomy(true);
                }
                closeTaxonomy("moveTreeNodes");
            }

            return lbReturn;

        }
        /// <summary>
        /// Asks the user to choose Yes, No or Cancel, then deletes row tiNode followed by the rows
        /// directly under it. tiParentId is not read.
        /// </summary>
        public virtual bool cmdDelete(int tiNode, int tiParentId = 0)
        {
            bool lbReturn = false;
            string lsSQL = "";

            if (m_loUsers.getUserPermission("EDITTAXONOMY"))
            {
                if (openTaxonomy("cmdDelete"))
                {

                    try
                    {
                        // Going by the caption, Yes means prune and No means delete; Cancel leaves
                        // the table unchanged.
                        DialogResult loResult = MessageBox.Show("Delete [NO] or Prune [YES] ?", "Delete Category?", MessageBoxButtons.YesNoCancel);

                        switch (loResult)
                        {
                            case DialogResult.Yes:

                                lsSQL = "DELETE FROM " + m_lsTaxTable;
                                lsSQL = lsSQL + " WHERE " + m_lsTaxTable + ".nNameId=" + tiNode.ToString();

                                m_loGeneral.setSQLMessage("deleting taxonomy parent");

                                if (m_loGeneral.ExecNonSelectQuery(lsSQL) > 0)
                                {
                                    // Only rows one level down, those with nParentId equal to
                                    // tiNode, are removed; their own children keep pointing at
                                    // them.
                                    lsSQL = " DELETE FROM " + m_lsTaxTable + " WHERE nParentId=" + tiNode.ToString();
                                    m_loGeneral.setSQLMessage("deleting taxonomy tree");
                                    // A node with no children makes this statement affect no rows,
                                    // so the method returns false even though the node itself was
                                    // deleted.
                                    if (m_loGeneral.ExecNonSelectQuery(lsSQL) > 0)
                                    {
                                        lbReturn = true;
                                    }
                                }

                                break;

                            case DialogResult.No:

                                lsSQL = "DELETE FROM " + m_lsTaxTable;
                                lsSQL = lsSQL + " WHERE " + m_lsTaxTable + ".nNameId=" + tiNode.ToString();

                                m_loGeneral.setSQLMessage("deleting taxonomy parent");

                                if (m_loGeneral.ExecNonSelectQuery(lsSQL) > 0)
                                {
                                    lsSQL = " DELETE FROM " + m_lsTaxTable + " WHERE nParentId=" + tiNode.ToString();
                                    m_loGeneral.setSQLMessage("pruning taxonomy tree");

                                    if (m_loGeneral.ExecNonSelectQuery(lsSQL) > 0)
                                    {
                                        lbReturn = true;
                                    }
                                }

                                if (m_loGeneral.ExecNonSelectQuery(lsSQL) < 1)
                                {
                                    m_loGeneral.postMessage("Cannot update knowledge table.");
                                }
                                else
                                {
                                    lbReturn = true;
                                }
                                break;

                            case DialogResult.Cancel:
                                break;
                        }
                    }
                    catch (Exception e)
                    {
                        m_loGeneral.postError(e.Message.Trim());
                    }

                }
            
            }

            return lbReturn;

        }

        /// <summary>
        /// Removes the root-level node at index tiNode, but only if some node is selected. The
        /// index refers to the root collection, not to the selection, and an index out of range
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        public virtual void deleteEntry(TreeView toTreeView, int tiNode)
        {

            if (toTreeView.SelectedNode != null)
            {
                toTreeView.Nodes.RemoveAt(tiNode);
            }
        }
        /// <summary>
        /// Sets every descendant of tiParentId to a depth, walking depth first: direct children get
        /// tiLevel and their children get tiLevel + 1. For example resetLevels(10, 3) sets 10's
        /// children to 3 and grandchildren to 4. Recursion stops at rows with no children, so the
        /// parent links must form a tree.
        /// </summary>
        public virtual void resetLevels(int tiParentId, int tiLevel)
        {
            string lsSQL = "";
            DataTable loDT = new DataTable();

            loDT = m_loGeneral.quickExec(lsSQL);

            if (openTaxonomy("resetLevels"))
            {
                try
                {
                    lsSQL = "SELECT nNameId FROM " + m_lsTaxTable;
                    lsSQL = lsSQL + " WHERE " + m_lsTaxTable + ".nParentId=" + tiParentId.ToString();
                    loDT = m_loGeneral.quickExec(lsSQL);

                    if (loDT.Rows.Count > 0)
                    {
                        // All child ids are collected before any update runs, and the recursion
                        // then handles each child in turn.
                        int[] liNameIds = new int[loDT.Rows.Count];

                        for (int i = 0; i < loDT.Rows.Count; i++)
                        {
                            liNameIds[i] = (int)loDT.Rows[i]["nNameId"];
                        }

                        for (int i = 0; i < loDT.Rows.Count; i++)
                        {
                            lsSQL = "UPDATE " + m_lsTaxTable;
                            lsSQL = lsSQL + " SET " + m_lsTaxTable + ".nLevelId=" + tiLevel.ToString();
                            lsSQL = lsSQL + " WHERE " + m_lsTaxTable + ".nNameId=" + liNameIds[i].ToString();
                            m_loGeneral.ExecNonSelectQuery(lsSQL);

                            resetLevels(liNameIds[i], tiLevel + 1);
                        }
                    }
                }
                catch (Exception e)
                {
                    m_loGeneral.postError(e.Message.Trim());
                }
                closeTaxonomy("resetLevels");
            }
 
        }
        /// <summary>
        /// Returns true when tiMoveFrom is an ancestor of tiMoveTo, found by following nParentId
        /// upward until no row matches. For example, with 7 under 3 and 3 under 0, isParent(3, 7)
        /// is true. tiMoveTo itself is not compared, so isParent(7, 7) is false unless the chain
        /// loops back.
        /// </summary>
        public virtual bool isParent(int tiMoveFrom, int tiMoveTo)
        {
            bool lbReturn = false;
            string lsSQL = "";

            if (openTaxonomy("isParent"))
            {
                try
                {
                    // are these categories related
                    while (tiMoveTo > -1)
                    {
                        lsSQL = "SELECT nParentId FROM " + m_lsTaxTable;
                        lsSQL = lsSQL + " WHERE " + m_lsTaxTable + ".nNameId=" + tiMoveTo.ToString();

                        DataTable loDT;
                        loDT = m_loGeneral.quickExec(lsSQL);

                        if (loDT.Rows.Count > 0)
                        {
                            // The walk keeps going after a match and ends only when a lookup finds
                            // no row or a parent id below 0 is reached.
                            tiMoveTo = (int)loDT.Rows[0]["nParentId"];

                            if (tiMoveFrom == tiMoveTo)
                            {
                                lbReturn = true;
                            }

                            lsSQL = "SELECT nParentId FROM " + m_lsTaxTable;
                            lsSQL = lsSQL + " WHERE " + m_lsTaxTable + ".nNameId=" + tiMoveTo.ToString();

                        }
                        else
                        {
                            tiMoveTo = -1;
                        }

                    }
                }
                catch (Exception e)
                {
                    m_loGeneral.postError(e.Message.Trim());
                }
                closeTaxonomy("isParent");
            }
            return lbReturn;

        }

        /// <summary>
        /// Builds the full path of a category with backslashes between parts. For example, id 12
        /// "Dogs" with parent 4 "Animals" whose parent is 0 gives "Animals\Dogs". Ids 0 and -1 both
        /// return "&lt;not found&gt;".
        /// </summary>
        public virtual string backTrack(int tiNID = 0)
        {
            string lsReturn = "";
            string lsCategory = "";

            switch (tiNID)
            {
                case 0:
                    // not synced
                    lsCategory = "<not found>";
                    break;

                case -1:
                    // not found
                    lsCategory = "<not found>";
                    break;

                default:
                    // getCategory stores the row's parent in m_giParentId, and the climb below
                    // reads it from there after each call.
                    lsCategory = this.getCategory(tiNID).Trim();
                    tiNID = m_giParentId;
                    // -1 is root
                    while (tiNID > 0)
                    {
                        lsReturn = this.getCategory(tiNID);
                        tiNID = m_giParentId;

                        // A failed lookup sets m_giParentId to -1, so the loop ends after the
                        // message is posted.
                        if (lsReturn == "<not found>")
                        {
                            m_loGeneral.postMessage("oTaxonomy.backTrack::Cannot find parent: " + tiNID.ToString());
                        }
                        else
                        {
                            lsCategory = lsReturn.Trim() + @"\" + lsCategory;
                        }
                    }
                    break;
            }

            return lsCategory;

        }
        /// <summary>
        /// Finds the row with id tiNID, sets m_gsName, m_giNameId, m_giParentId and m_giMembers
        /// from it, and returns the name. Without a match it returns "&lt;not found&gt;" and leaves
        /// both ids at -1.
        /// </summary>
        public virtual string getCategory(int tiNID)
        {
            m_gsName = "<not found>";
            m_giNameId = -1;
            m_giParentId = -1;
            m_giMembers = 0;

            string[] caNames = new string[1];
            int[,] taIds = new int[1, 2];

            caNames[0] = "";
            taIds[0, 0] = -1;   //  nNameId
            taIds[0, 1] = -1;  //  nParentId

            int liLen = -1;

            // With no cache loaded, only the matching row is queried. With a cache loaded, every
            // cached row is scanned and nothing is queried.
            if (m_dtTaxonomy == null)
            {
                if (openTaxonomy("getCategory"))
                {
                    string sql = "SELECT DISTINCT cName,nNameId,nParentId FROM " + m_lsTaxTable + @" WHERE (" + m_lsTaxTable + ".nNameId=" + tiNID.ToString() + ") " + @" ORDER BY cName";

                    DataTable ldtTable = m_loGeneral.quickExec(sql);

                    if (ldtTable.Rows.Count > 0)
                    {
                        caNames = new string[ldtTable.Rows.Count];
                        taIds = new int[ldtTable.Rows.Count, 2];

                        for (int i = 0; i < ldtTable.Rows.Count; i++)
                        {
                            caNames[i] = (string)ldtTable.Rows[i]["cName"];
                            taIds[i, 0] = (int)ldtTable.Rows[i]["nNameId"];
                            taIds[i, 1] = (int)ldtTable.Rows[i]["nParentId"];

                            if (taIds[i, 0] == tiNID)
                            {
                                liLen = i;
                            }
                        }
                    }
                    closeTaxonomy("getCategory");
                }
            }
            else
            {
                for (int i = 0; i < m_dtTaxonomy.Rows.Count; i++)
                {
                    // The arrays grow by one element for each row after the first, so index i
                    // always exists; row 0 uses the initial one-element arrays.
                    if (i != 0)
                    {
                        string[] caTemp = new string[caNames.GetLength(0) + 1];
                        caNames.CopyTo(caTemp, 0);
                        caNames = new string[caTemp.GetLength(0)];
                        caTemp.CopyTo(caNames, 0);

                        int[,] taTemp = new int[taIds.GetLength(0) + 1, 2];

                        for (int j = 0; j < taIds.GetLength(0); j++)
                        {
                            taTemp[j, 0] = taIds[j, 0];
                            taTemp[j, 1] = taIds[j, 1];
                        }
                        taIds = new int[taTemp.GetLength(0), 2];
                        for (int j = 0; j < taTemp.GetLength(0); j++)
                        {
                            taIds[j, 0] = taTemp[j, 0];
                            taIds[j, 1] = taTemp[j, 1];
                        }

                    }

                    caNames[i] = (string)m_dtTaxonomy.Rows[i]["cName"];
                    taIds[i, 0] = (int)m_dtTaxonomy.Rows[i]["nNameId"];
                    taIds[i, 1] = (int)m_dtTaxonomy.Rows[i]["nParentId"];

                    // If several rows have the id, the last one scanned wins.
                    if (taIds[i, 0] == tiNID)
                    {
                        liLen = i;
                    }

                }
            }

            if (liLen > -1)
            {
                m_gsName = caNames[liLen];
                m_giNameId = taIds[liLen, 0];
                m_giParentId = taIds[liLen, 1];
                m_giMembers = caNames.Length;
            }

            return m_gsName;
        }

        /// <summary>
        /// Loads the table when no cache exists or when tbForce is true, and otherwise returns the
        /// cache as it is. The distinct parent ids are read first into m_giParentIds, and then the
        /// cache is replaced by all rows ordered by parent, name and id.
        /// </summary>
        public virtual DataTable getTaxonomy(bool tbForce = false)
        {

            if ((m_dtTaxonomy == null || tbForce == true) && openTaxonomy("getTaxonomy"))
            {
                string lsSQL = "SELECT DISTINCT nParentId FROM " + m_lsTaxTable;
                m_loGeneral.setSQLMessage("unique taxonomy");
                m_dtTaxonomy = m_loGeneral.quickExec(lsSQL);

                // For a short time m_dtTaxonomy holds only the distinct-parent result, until the
                // full query below replaces it.
                m_giTotalParentIds = m_dtTaxonomy.Rows.Count;

                m_giParentIds = new int[m_giTotalParentIds];

                for (int i = 0; i < m_giTotalParentIds; i++)
                {
                    m_giParentIds[i] = (int)m_dtTaxonomy.Rows[i]["nParentId"];
                }

                lsSQL = "SELECT * FROM " + m_lsTaxTable + " ORDER BY nParentId,cName,nNameId";

                m_loGeneral.setSQLMessage("all taxonomy");
                m_dtTaxonomy = m_loGeneral.quickExec(lsSQL);
                closeTaxonomy("getTaxonomy");

            }
            return m_dtTaxonomy;

        }


        /// <summary>
        /// Both take an index into m_gaCategoryIds; an index outside the array throws
        /// IndexOutOfRangeException.
        /// </summary>
        public virtual void setCategoryId(int tiIndex, int tiValue)
        {
            m_gaCategoryIds[tiIndex] = tiValue;
        }
        public virtual int getCategoryId(int tiIndex)
        {
            return m_gaCategoryIds[tiIndex];
        }
        /// <summary>
        /// Appends an id. When slot 0 holds the -1 empty marker the array is not grown, so the
        /// value goes into the last slot: [-1] then 5 gives [5], and then 8 gives [5, 8].
        /// </summary>
        public virtual void addCategoryId(int tiValue)
        {
            if (m_gaCategoryIds[0] != -1)
            {
                int[] temp = new int[m_gaCategoryIds.GetLength(0) + 1];
                m_gaCategoryIds.CopyTo(temp, 0);

                m_gaCategoryIds = new int[temp.GetLength(0)];
                temp.CopyTo(m_gaCategoryIds, 0);
            }
            m_gaCategoryIds[m_gaCategoryIds.GetLength(0) - 1] = tiValue;
        }

        // Taxonomy
        public virtual bool openTaxonomy(string tsProgram)
        {
            // Always reports success here; the open and close calls around database work take a
            // caller name as a label.
            return true;
        }
        public virtual void closeTaxonomy(string tsProgram)
        {
            // The marker is cleared only when the same caller name closes it.
            if (tsProgram == m_lsCategoriesOpened)
            {
                m_lsCategoriesOpened = "";
            }
        }

        // Get & Set
        public virtual void setCurrentNode(int tiCurrentNode)
        {
            m_liCurrentNode = tiCurrentNode;
        }

        /// <summary>
        /// These read the cache directly and throw NullReferenceException if getTaxonomy has not
        /// loaded it.
        /// </summary>
        public virtual int getdtCount()
        {
            return m_dtTaxonomy.Rows.Count;
        }
        public virtual int getdtIntColumn(int tiIndex, string tsColumn)
        {
            return (int)m_dtTaxonomy.Rows[tiIndex][tsColumn];
        }
        public virtual string getdtStringColumn(int tiIndex, string tsColumn)
        {
            return m_dtTaxonomy.Rows[tiIndex][tsColumn].ToString();
        }
        public virtual DataRow[] getdtRowArray(string tsID, string tsColumn)
        {
            // tsID is a DataTable filter expression, such as "nParentId=4", and tsColumn is the
            // sort order.
            return m_dtTaxonomy.Select(tsID, tsColumn);
        }
        public virtual DataTable getdtTaxonomy()
        {
            return m_dtTaxonomy;
        }
        public virtual void setdtTaxonomy(DataTable dtTax)
        {
            m_dtTaxonomy = dtTax;
        }
        public virtual int getId(int tiId)
        {
            return m_gaCategoryIds[tiId];
        }
        /// <summary>
        /// Returns the number of stored ids, or -1 when setup has not run or the list still holds
        /// only the -1 empty marker.
        /// </summary>
        public virtual int getIdCount()
        {
            int liLen = -1;

            if (m_gaCategories != null)
            {
                if (m_gaCategoryIds[0] > -1)
                {
                    liLen = m_gaCategoryIds.GetLength(0);
                }
            }
            return liLen;

        }
        public virtual string getTaxTable()
        {
            return m_lsTaxTable;
        }
        public virtual int getNameId()
        {
            return m_giNameId;
        }
        public virtual int getMaxNode()
        {
            return m_liMaxNode;
        }
        public virtual void setMaxNode(int tiMaxNode)
        {
            m_liMaxNode = tiMaxNode;
        }
        public virtual void setGeneral(CGeneral toGeneral)
        {
            m_loGeneral = toGeneral;
        }
        public virtual void setUsers(CUsers toUsers)
        {
            m_loUsers = toUsers;
        }

        /// <summary>
        /// Creates empty arrays of tiLength, sets the first name pair to empty strings and the
        /// first id to -1; every other id starts at 0. A length below 1 throws when the first slot
        /// is written.
        /// </summary>
        public virtual void resetArray(int tiLength = 1)
        {
            m_gaCategories = new string[tiLength,2];

            m_gaCategories[0, 0] = string.Empty;
            m_gaCategories[0, 1] = string.Empty;

            m_gaCategoryIds = new int[tiLength];
            m_gaCategoryIds[0] = -1;
        }
    }
}
