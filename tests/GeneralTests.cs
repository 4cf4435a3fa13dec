/*
 * Checks the shared general services: encoding and hashing, Julian day conversion, SQL error
 * handling and connection tests, and the trace message window.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using EvviDor;
using Xunit;

namespace LegalDesk.Tests
{
    public class GeneralTests
    {
        readonly TestMain m_oMain = TestMain.Start();

        [Fact]
        public void CryptoRoundTripsAndHashes()
        {
            CCrypto c = m_oMain.Crypto;
            string lsCode = c.encode("secret");
            // encode and fullEncode give different text for the same input, and each round-trips
            // through its own decode.
            Assert.NotEqual("secret", lsCode);
            Assert.Equal("secret", c.decode(lsCode));
            Assert.NotEqual(lsCode, c.fullEncode("secret"));
            Assert.Equal("secret", c.fullDecode(c.fullEncode("secret")));
            // The hash is compared with fixed text. Accented letters must not hash alike.
            Assert.Equal("kAFQmDzST7DWlj99KOF/cg==", c.generateHash("abc"));
            Assert.NotEqual(c.generateHash("caf\u00e9"), c.generateHash("caf\u00e8"));
        }

        [Fact]
        public void JulianDayNumbersBothWays()
        {
            CGeneral g = m_oMain.getoGeneral();
            // 2000-01-01 is day 2451545. The leap day 2024-02-29 must come back unchanged after
            // both conversions, with ConvertToJulian's result cast to int in between.
            Assert.Equal(2451545, g.ConvertToJulian(new DateTime(2000, 1, 1)));
            Assert.Equal(2460659, g.ConvertToJulian(new DateTime(2024, 12, 14)));
            Assert.Equal(new DateTime(2000, 1, 1), g.ConvertFromJulian(2451545));
            Assert.Equal(new DateTime(2024, 2, 29), g.ConvertFromJulian((int)g.ConvertToJulian(new DateTime(2024, 2, 29))));
        }

        [Fact]
        public void SqlErrorsAndConnections()
        {
            CGeneral g = m_oMain.getoGeneral();
            // SQLUsed takes either a full name or a table plus a database.
            Assert.True(g.SQLUsed("kp_a.dbo.AppUser"));
            Assert.True(g.SQLUsed("PersonalSynopsis", "personal"));
            Assert.False(g.SQLUsed("Nothing"));
            // A failed query gives an empty table and keeps the server's message for getSQLError.
            // ExecSQL returns null and ExecNonSelectQuery returns -1.
            Assert.Empty(g.quickExec("SELECT * FROM kp_a.dbo.Nothing").Rows);
            Assert.Contains("Nothing", g.getSQLError());
            Assert.Null(g.ExecSQL("SELECT * FROM kp_a.dbo.Nothing", new System.Data.DataSet()));
            Assert.Equal(-1, g.ExecNonSelectQuery("DELETE FROM kp_a.dbo.Nothing"));
            // The connection stays usable.
            Assert.NotEmpty(g.quickExec("SELECT * FROM kp_a.dbo.AppUser").Rows);
            Assert.True(g.testSQLConnection());
            // With a two-second timeout, testing a server that does not answer returns false.
            g.setConnectTimeout(2);
            Assert.False(g.testSQLConnection("127.0.0.1,1"));
        }

        [Fact]
        public void MessagesGoThroughTheMessageWindow()
        {
            CGeneral g = m_oMain.getoGeneral();
            // Without trace, postMessage opens no window.
            g.postMessage("unseen");
            Assert.Empty(Application.OpenForms.OfType<frmMessage>());
            g.setTrace(true);
            // No message window was made yet, so there is none to close.
            g.closeMessage();
            g.postMessage("Searching");
            // The true argument adds the text on a new line after what is already shown.
            g.postMessage("still", true);
            frmMessage loMessage = Application.OpenForms.OfType<frmMessage>().Single();
            Assert.Equal("Searching\nstill", loMessage.Controls[0].Text);
            g.closeMessage();
            Assert.Empty(Application.OpenForms.OfType<frmMessage>());
            g.setTrace(false);
            string lsShown = null;
            // postError shows a modal form whose first control holds the message; the handler
            // reads it and closes the form.
            Modal.Answer(() => g.postError("Failed"), f => { lsShown = f.Controls[0].Text; f.Close(); });
            Assert.Equal("Failed", lsShown);
        }
    }
}
