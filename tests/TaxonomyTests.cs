/*
 * Tests the category tree stored in the personal Taxonomy table. They build chains of categories,
 * then check stored levels and backslash-joined paths after adds, renames, moves and deletes. The
 * two helpers read the table by nNameId, so each step's effect on the stored rows is checked, not
 * only what the tree methods return. Where a dialog is expected, the tests require Modal.Answer to
 * return 1.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using EvviDor;
using Xunit;

namespace LegalDesk.Tests
{
    public class TaxonomyTests : CategoryTestBase
    {
        /// <summary>
        /// Rows[0] throws when the id has no row, so this is called only for categories that exist;
        /// after deletes the tests use stored instead.
        /// </summary>
        int level(int tiId)
        {
            return (int)m_oMain.getoGeneral().quickExec("SELECT nLevelId FROM personal.dbo.Taxonomy WHERE nNameId=" + tiId).Rows[0][0];
        }

        bool stored(int tiId)
        {
            return m_oMain.getoGeneral().quickExec("SELECT * FROM personal.dbo.Taxonomy WHERE nNameId=" + tiId).Rows.Count > 0;
        }

        [Fact]
        public void AddRenameMoveAndPaths()
        {
            int a = add("A" + w), b = add("B" + w, a), c = add("C" + w, b);
            Assert.Equal(new[] { 1, 2, 3 }, new[] { level(a), level(b), level(c) });
            Assert.False(T.cmdAdd("B" + w, "", a.ToString()));
            bool lbAdded = true;
            // The name "<new>" raises a dialog, answered OK here, and cmdAdd still returns false.
            Assert.Equal(1, Modal.Answer(() => lbAdded = T.cmdAdd("<new>", "", ""), DialogResult.OK));
            Assert.False(lbAdded);
            // With no category selected, a new child has nowhere to go.
            Assert.Null(T.cmdAltNew(null).Parent);
            // The path runs from the root down. Here c at level 3 gives A\B\C, with the suffix w
            // on each name.
            Assert.Equal("A" + w + "\\B" + w + "\\C" + w, T.backTrack(c));

            // Renaming B under its own parent A leaves its level at 2; only the name changes.
            Assert.True(T.updateTree("B2" + w, b, a, true));
            Assert.Equal("B2" + w, T.getCategory(b).Trim());
            Assert.Equal(2, level(b));

            // Moved under a category at level 2, the node is at 3 and its child at 4.
            int e = add("E" + w), f = add("F" + w, e);
            Assert.True(T.updateTree("B2" + w, b, f, false));
            Assert.Equal(new[] { 3, 4 }, new[] { level(b), level(c) });
            Assert.Equal("E" + w + "\\F" + w + "\\B2" + w + "\\C" + w, T.backTrack(c));
            // isParent(x, y) holds for an ancestor more than one level above y, as e is for c. It
            // fails the other way round, and for a, which no longer holds c after the move.
            Assert.True(T.isParent(e, c));
            Assert.False(T.isParent(c, e));
            Assert.False(T.isParent(a, c));
            // moveTreeNodes moves C straight under A.
            Assert.True(T.moveTreeNodes(c, a));
            Assert.Equal(2, level(c));
            Assert.Equal("A" + w + "\\C" + w, T.backTrack(c));
        }

        [Fact]
        public void NothingIsAddedWithoutThePermission()
        {
            // Fifteen F flags remove every permission. cmdAdd then fails and no row with the name
            // is written.
            m_oMain.Users.setPermissions(new string('F', 15));
            Assert.False(T.cmdAdd("N" + w, "", ""));
            Assert.Empty(m_oMain.getoGeneral().quickExec("SELECT * FROM personal.dbo.Taxonomy WHERE cName='N" + w + "'").Rows);
        }

        [Fact]
        public void DeleteAndPrune()
        {
            int p = add("P" + w), q = add("Q" + w, p), r = add("R" + w, q);
            Modal.Answer(() => T.cmdDelete(q), DialogResult.Cancel);
            Assert.True(stored(q));
            bool lbDeleted = false;
            // Confirming with Yes removes q and its child r but keeps the parent p.
            Assert.Equal(1, Modal.Answer(() => lbDeleted = T.cmdDelete(q), DialogResult.Yes));
            Assert.True(lbDeleted);
            Assert.False(stored(q));
            Assert.False(stored(r));
            Assert.True(stored(p));
            // Answering No still removes p.
            Modal.Answer(() => T.cmdDelete(p), DialogResult.No);
            Assert.False(stored(p));
        }
    }
}
