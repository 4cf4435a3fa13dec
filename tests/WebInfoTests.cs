/*
 * Drives frmWebInfo through its named controls, as a user would, and checks what reaches the
 * authority record and the database. open sets the main object and any browser form before
 * finishSetup, and the fields are checked after that call. The form opens in view mode with an
 * &Edit button. One OK click switches it to &Save, and a second saves and closes with OK.
 * Modal.Answer and Modal.Turns act on the form while ShowDialog is blocking.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using KPCommon;
using KPTools;
using Xunit;

namespace LegalDesk.Tests
{
    public class WebInfoTests
    {
        readonly TestMain m_oMain = TestMain.Start();

        /// <summary>
        /// Controls.Find with true searches nested containers too. Single throws unless exactly one
        /// control has the name, so a renamed or duplicated control fails the test.
        /// </summary>
        static Control find(Form toForm, string tsName)
        {
            return toForm.Controls.Find(tsName, true).Single();
        }

        static void click(Form toForm, string tsButton)
        {
            ((Button)find(toForm, tsButton)).PerformClick();
        }

        frmWebInfo open(frmInternet toInternet = null)
        {
            frmWebInfo loWebInfo = new frmWebInfo();
            loWebInfo.setMain(m_oMain);
            // Set before finishSetup. With a browser form in new mode the fields come from its
            // page; left null, they come from the current authority.
            loWebInfo.m_loInternet = toInternet;
            loWebInfo.finishSetup();
            return loWebInfo;
        }

        [Fact]
        public void ViewThenEditAndSaveSetsTheAuthority()
        {
            CAuthorities a = m_oMain.getoAuthorities();
            // The appellant fills both the description and the URL box in view mode.
            a.setAppellant("Court page");
            a.setDecided(new DateTime(2020, 2, 3));
            frmWebInfo w = open();
            Assert.Equal("Court page", find(w, "txtDirectoryDescription").Text);
            Assert.Equal("Court page", find(w, "txtURL").Text);
            // The date is shown in the default DateTime string format of the current culture.
            Assert.Equal(new DateTime(2020, 2, 3).ToString(), find(w, "txtDate").Text);
            DialogResult liResult = DialogResult.None;
            Modal.Answer(() => liResult = w.ShowDialog(), f =>
            {
                click(f, "btnOK");
                // The first OK only enters edit mode, so nothing is saved yet.
                Assert.Equal("&Save", find(f, "btnOK").Text);
                find(f, "txtDirectoryDescription").Text = "Opinions";
                find(f, "txtURL").Text = "https://www.courts.example/opinions/1";
                // An empty date is saved as today, as the getDecided check below shows.
                find(f, "txtDate").Text = "";
                find(f, "txtGlobalSynopsis").Text = "global";
                find(f, "txtPersonalSynopsis").Text = "personal";
                click(f, "btnOK");
            });
            Assert.Equal(DialogResult.OK, liResult);
            Assert.Equal("Opinions", a.getAppellant());
            Assert.Equal("https://www.courts.example/opinions/1", a.getURL());
            Assert.Equal(DateTime.Today, a.getDecided());
            Assert.Equal("global", a.getGlobalSynopsis());
            Assert.Equal("personal", a.getPersonalSynopsis());
            // The circuit is the address's domain.
            int liId = a.addAuthorityInfo();
            EvviDor.CGeneral g = m_oMain.getoGeneral();
            Assert.Equal("www.courts.example", g.quickExec("SELECT cCircuit FROM kp_a.dbo.AuthorityInfo WHERE nAuthID=" + liId).Rows[0][0]);
        }

        [Fact]
        public void NewModeTakesTheBrowsersPage()
        {
            // In new mode the form takes the browser's description, URL and date, and it opens
            // already in edit mode, so no click is needed for &Save.
            frmInternet loInternet = new frmInternet { m_gbNew = true, m_gsDirectory = "Found page", m_gsURL = "http://a.example/x", m_gdDecided = new DateTime(2019, 1, 2) };
            frmWebInfo w = open(loInternet);
            Assert.Equal("Found page", find(w, "txtDirectoryDescription").Text);
            Assert.Equal("http://a.example/x", find(w, "txtURL").Text);
            Assert.Equal(new DateTime(2019, 1, 2).ToString(), find(w, "txtDate").Text);
            Assert.Equal("&Save", find(w, "btnOK").Text);
        }

        [Fact]
        public void CancelLeavesEditModeThenCloses()
        {
            frmWebInfo w = open();
            DialogResult liResult = DialogResult.None;
            bool lbStillOpen = false;
            // In three turns, OK enters edit mode, Cancel drops the typed synopsis, and a second
            // Cancel, now in view mode, closes the dialog.
            Modal.Turns(() => liResult = w.ShowDialog(),
                f => click(f, "btnOK"),
                f =>
                {
                    find(f, "txtPersonalSynopsis").Text = "dropped";
                    click(f, "btnCancel");
                },
                f =>
                {
                    // Back in view mode, without what was typed.
                    TextBox loPersonal = (TextBox)find(f, "txtPersonalSynopsis");
                    lbStillOpen = find(f, "btnOK").Text == "&Edit" && loPersonal.Text == "" && loPersonal.ReadOnly;
                    click(f, "btnCancel");
                });
            // This flag is set only in the third turn, so its being true shows the first Cancel
            // left the form open.
            Assert.True(lbStillOpen);
            Assert.Equal(DialogResult.Cancel, liResult);
        }

        [Fact]
        public void MainWindowStoresTheSavedDocument()
        {
            CAuthorities a = m_oMain.getoAuthorities();
            // Starting from -1, the first save must insert a row and give it a positive id.
            a.setAuthId(-1);
            string lsWord = Modal.Word();
            m_oMain.Show();
            Modal.Answer(() => m_oMain.MainMenuStrip.Items["mnuWebDocument"].PerformClick(), f =>
            {
                click(f, "btnOK");
                find(f, "txtDirectoryDescription").Text = lsWord;
                find(f, "txtURL").Text = "http://b.example/y";
                find(f, "txtPersonalSynopsis").Text = "mine";
                click(f, "btnOK");
            });
            int liId = a.getAuthId();
            Assert.True(liId > 0);
            EvviDor.CGeneral g = m_oMain.getoGeneral();
            Assert.Equal(lsWord, g.quickExec("SELECT cAppellant FROM kp_a.dbo.AuthorityInfo WHERE nAuthID=" + liId).Rows[0][0]);
            // The personal synopsis goes to a separate table under the same nAuthID.
            Assert.Equal("mine", g.quickExec("SELECT cPersonalSynopsis FROM personal.dbo.PersonalSynopsis WHERE nAuthID=" + liId).Rows[0][0]);
            // Saved again, the same authority is updated.
            Modal.Answer(() => m_oMain.MainMenuStrip.Items["mnuWebDocument"].PerformClick(), f =>
            {
                click(f, "btnOK");
                find(f, "txtDirectoryDescription").Text = lsWord + "2";
                click(f, "btnOK");
            });
            // The id is unchanged, so the second save updated the row instead of adding one.
            Assert.Equal(liId, a.getAuthId());
            Assert.Equal(lsWord + "2", g.quickExec("SELECT cAppellant FROM kp_a.dbo.AuthorityInfo WHERE nAuthID=" + liId).Rows[0][0]);
            m_oMain.Close();
        }
    }
}
