/*
 * Exercises category tree editing, both through the real dialogs and through tvTaxonomy directly.
 * dialog opens a dialog from the main menu and hands the form to a test body. node, control and
 * click find controls by key or name. type finishes a label edit through the TreeView's non-public
 * editing fields, and stored reads the Taxonomy row saved for a name. Each check compares what the
 * screen shows with what reached personal.dbo.Taxonomy or Knowledge.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvviDor;
using Xunit;

namespace LegalDesk.Tests
{
    public class CategoriesTests : CategoryTestBase
    {
        static TreeNode node(TreeView toTree, int tiId)
        {
            // Nodes are keyed by their id padded to six digits, so 42 becomes 000042 and 40001
            // becomes 040001. Find searches every level, and Single fails unless exactly one node
            // has the key.
            return toTree.Nodes.Find(tiId.ToString().PadLeft(6, '0'), true).Single();
        }

        static CKPTaxonomy control(Form toForm)
        {
            // The taxonomy control is looked up by its name anywhere in the form.
            return (CKPTaxonomy)toForm.Controls.Find("ckpTaxonomy1", true).Single();
        }

        static void click(Control toParent, string tsButton)
        {
            ((Button)toParent.Controls.Find(tsButton, true).Single()).PerformClick();
        }

        // Types into the label being edited, and ends the edit as Enter does.
        static void type(TreeView toTree, string tsText)
        {
            // GetField returns null if TreeView has no such non-public field, and the call after
            // it then throws. DoEvents lets the tree handle the ended edit before the test reads
            // the database.
            BindingFlags liFlags = BindingFlags.NonPublic | BindingFlags.Instance;
            ((Control)typeof(TreeView).GetField("edit_text_box", liFlags).GetValue(toTree)).Text = tsText;
            ((TreeNode)typeof(TreeView).GetField("edit_node", liFlags).GetValue(toTree)).EndEdit(false);
            Application.DoEvents();
        }

        DataRow stored(string tsName)
        {
            DataTable ldtRows = m_oMain.getoGeneral().quickExec("SELECT * FROM personal.dbo.Taxonomy WHERE cName='" + tsName + "'");
            // Gives null unless exactly one row holds the name, so both a missing name and a
            // duplicated name read as null.
            return ldtRows.Rows.Count == 1 ? ldtRows.Rows[0] : null;
        }

        // Opens a menu's dialog and hands it to toWork; the message boxes it shows meanwhile are
        // answered Yes.
        void dialog(string tsMenu, Action<frmCategories> toWork)
        {
            m_oMain.Show();
            Modal.Answer(() => m_oMain.MainMenuStrip.Items[tsMenu].PerformClick(), f =>
            {
                Modal.Answer(() => toWork((frmCategories)f), DialogResult.Yes);
                // Closing here ends the dialog the click opened, before the main window is hidden
                // again.
                f.Close();
            });
            m_oMain.Hide();
        }

        [Fact]
        public void EditTheTreeOnScreen()
        {
            int a = add("A" + w);
            dialog("mnuCategories", f =>
            {
                tvTaxonomy tv = control(f).treeView1;
                Assert.Equal("A" + w, node(tv, a).Text);
                // The Categories menu opens the tree without check boxes, unlike Assign
                // Categories.
                Assert.False(tv.CheckBoxes);

                click(f, "btnNew");
                // A name with a dot is not stored. The empty name is typed next and then a valid
                // one, which is stored and shown under its new id.
                type(tv, "Bad.name");
                Assert.Null(stored("Bad.name"));
                type(tv, "");
                type(tv, "N" + w);
                Assert.NotNull(stored("N" + w));
                int n = (int)stored("N" + w)["nNameId"];
                Assert.Equal("N" + w, node(tv, n).Text);

                // Rename, and a child under the selected category.
                node(tv, a).BeginEdit();
                type(tv, "A2" + w);
                Assert.NotNull(stored("A2" + w));
                tv.SelectedNode = node(tv, a);
                click(f, "btnNewChild");
                type(tv, "C" + w);
                DataRow c = stored("C" + w);
                // A child made under A gets A's id as its parent and level 2.
                Assert.Equal(a, c["nParentId"]);
                Assert.Equal(2, c["nLevelId"]);

                // Drag: moved under N; A2 can't go under its own child.
                Assert.True(control(f).cmdMove(node(tv, (int)c["nNameId"]), node(tv, n)));
                Assert.Equal(n, stored("C" + w)["nParentId"]);
                // Moving N under C fails because C now sits under N, so N stays a root with parent
                // 0.
                Assert.False(control(f).cmdMove(node(tv, n), node(tv, (int)c["nNameId"])));
                Assert.Equal(0, stored("N" + w)["nParentId"]);

                // An edit still open is stored by cmdSave.
                node(tv, n).BeginEdit();
                ((Control)typeof(TreeView).GetField("edit_text_box", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tv)).Text = "S" + w;
                // cmdSave commits the open edit, though EndEdit was never called.
                f.cmdSave();
                Assert.NotNull(stored("S" + w));

                tv.SelectedNode = node(tv, (int)c["nNameId"]);
                // Deleting the selected C removes its row.
                click(f, "btnDelete");
                Assert.Null(stored("C" + w));
            });
        }

        [Fact]
        public void FindAndDoubleClick()
        {
            int a = add("Find" + w + "a"), b = add("Find" + w + "b"), c = add("Other" + w);
            dialog("mnuCategories", f =>
            {
                tvTaxonomy tv = control(f).treeView1;
                // OnDoubleClick is protected, so it is called through reflection; each
                // double-click flips CheckBoxes.
                typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tv, new object[] { EventArgs.Empty });
                Assert.True(tv.CheckBoxes);
                typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tv, new object[] { EventArgs.Empty });
                Assert.False(tv.CheckBoxes);

                // The find text differs in case from the names, so matching ignores case.
                m_oMain.getoGeneral().setFindText("find" + w.ToUpper());
                tv.SelectedNode = node(tv, a);
                // Forward from a goes to b. With no later match the selection stays on b, and a
                // backward find returns to a.
                f.cmdFind(true);
                Assert.Equal(node(tv, b), tv.SelectedNode);
                f.cmdFind(true);
                Assert.Equal(node(tv, b), tv.SelectedNode);
                f.cmdFind(false);
                Assert.Equal(node(tv, a), tv.SelectedNode);
                tv.SelectedNode = node(tv, c);
                m_oMain.getoGeneral().setFindText("other" + w);
                // With no other node matching, a backward find from c leaves c selected.
                f.cmdFind(false);
                Assert.Equal(node(tv, c), tv.SelectedNode);
            });
        }

        [Fact]
        public void AcceptModeTicksAndStoresTheAuthoritysCategories()
        {
            int a = add("A" + w), b = add("B" + w, a), c = add("C" + w);
            // The id 4242 is set before the dialog opens. Assign Categories shows check boxes and,
            // on OK, stores the ticked categories against that id.
            m_oMain.getoAuthorities().setAuthId(4242);
            dialog("mnuAssignCategories", f =>
            {
                tvTaxonomy tv = control(f).treeView1;
                Assert.True(tv.CheckBoxes);
                node(tv, b).Checked = true;
                node(tv, c).Checked = true;
                click(f, "btnOK");
            });
            DataTable ldtLinks = m_oMain.getoGeneral().quickExec("SELECT nNameId FROM personal.dbo.Knowledge WHERE nAuthId=4242 ORDER BY nNameId");
            Assert.Equal(new[] { b, c }, ldtLinks.Rows.Cast<DataRow>().Select(r => (int)r[0]));
            dialog("mnuAssignCategories", f =>
            {
                tvTaxonomy tv = control(f).treeView1;
                // Reopening ticks the stored links, b and c, and not a.
                Assert.Equal(new[] { false, true, true }, new[] { a, b, c }.Select(i => node(tv, i).Checked));
                node(tv, c).Checked = false;
                click(f, "btnOK");
            });
            ldtLinks = m_oMain.getoGeneral().quickExec("SELECT nNameId FROM personal.dbo.Knowledge WHERE nAuthId=4242");
            // Unticking c and pressing OK removes its link, leaving only b.
            Assert.Equal(new[] { b }, ldtLinks.Rows.Cast<DataRow>().Select(r => (int)r[0]));
        }

        [Fact]
        public void TreeControlChecksKeysAndPaths()
        {
            int a = add("A" + w), b = add("B" + w, a), c = add("C" + w);
            // The tree is built outside any form: general, knowledge, taxonomy and users are all
            // set before finishSetup and buildTaxonomy.
            tvTaxonomy tv = new tvTaxonomy();
            tv.setGeneral(m_oMain.getoGeneral());
            tv.setKnowledge(m_oMain.getoKnowledge());
            tv.setTaxonomy(T);
            tv.setUsers(m_oMain.Users);
            tv.finishSetup();
            tv.buildTaxonomy();
            tv.setCheckBoxes(true);
            Assert.True(tv.CheckBoxes);
            // With nothing ticked getCheckedNodes gives -1, not 0. With b and c ticked it gives 2,
            // and T holds their ids as b then c.
            Assert.Equal(-1, tv.getCheckedNodes());
            node(tv, b).Checked = true;
            node(tv, c).Checked = true;
            Assert.Equal(2, tv.getCheckedNodes());
            Assert.Equal(new[] { b, c }, new[] { T.getId(0), T.getId(1) });
            // After setCheckedNodes(a), a and b are ticked and c is cleared.
            tv.setCheckedNodes(a);
            Assert.True(node(tv, a).Checked);
            Assert.False(node(tv, c).Checked);
            Assert.True(node(tv, b).Checked);
            // With no selection the key is 0 and the path is empty; the path joins names from the
            // root with a backslash.
            Assert.Equal(0, tv.getTaxonomyKey());
            Assert.Equal("", tv.getFullPath());
            tv.SelectedNode = node(tv, b);
            Assert.Equal(b, tv.getTaxonomyKey());
            Assert.Equal("A" + w + "\\B" + w, tv.getFullPath());
            tv.setCheckBoxes(false);
            Assert.False(tv.CheckBoxes);

            // A table handed in: the roots come from its root rows wherever they stand, and ids
            // may run past 32767.
            DataTable ldtTable = new DataTable();
            ldtTable.Columns.Add("cName", typeof(string));
            ldtTable.Columns.Add("nNameId", typeof(int));
            ldtTable.Columns.Add("nParentId", typeof(int));
            // The child row comes before its root. 40000 and 40001 are past the 32767 limit of a
            // 16-bit short.
            ldtTable.Rows.Add("Kid", 40001, 40000);
            ldtTable.Rows.Add("Root", 40000, 0);
            T.setdtTaxonomy(ldtTable);
            tv.buildTaxonomy();
            Assert.Equal("Root", tv.Nodes.Cast<TreeNode>().Single().Text);
            // markExisting ticks the node for 40001, which then counts as one checked node and is
            // T's first id.
            tv.markExisting(40001);
            Assert.Equal(1, tv.getCheckedNodes());
            Assert.Equal(40001, T.getId(0));
            tv.SelectedNode = node(tv, 40001);
            Assert.Equal(40001, tv.getTaxonomyKey());
        }
    }
}
