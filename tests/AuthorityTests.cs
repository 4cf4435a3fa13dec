/*
 * Drives the authority store end to end against the test databases. add fills the shared
 * authorities object through setters and saves it, and storeText writes case text straight into
 * the two text tables. Each test then searches, cites or updates, and checks the rows that come
 * back. Filters and options set on the object stay set for later searches in the same test, so the
 * order of setter calls matters. Results are compared as sorted id lists through ids, so the order
 * of rows from the database never decides a test.
 */
using System;
using System.Data;
using System.Linq;
using KPCommon;
using Xunit;

namespace LegalDesk.Tests
{
    public class AuthorityTests
    {
        readonly TestMain m_oMain = TestMain.Start();
        /// <summary>
        /// x, y and z come from Modal.Word and serve as search terms. The expected id lists assume
        /// each word occurs only in the text these tests store. The prefix search takes the first
        /// six characters of y, so y must be at least six characters long.
        /// </summary>
        readonly string x = Modal.Word(), y = Modal.Word(), z = Modal.Word();

        CAuthorities Authorities
        {
            // Setters and searches go through separate reads of this property, so the tests rely
            // on getoAuthorities returning the same object every time.
            get { return m_oMain.getoAuthorities(); }
        }

        /// <summary>
        /// With the defaults the citation is 410 U.S. 113, which the result-column test expects;
        /// the appellee is always State.
        /// </summary>
        int add(string tsAppellant, string tsCircuit, string tsCourt, DateTime tdDecided, int tiVolume = 410, string tsReporter = "U.S.", int tiPage = 113, string tsSynopsis = "synopsis")
        {
            CAuthorities a = Authorities;
            // Every add starts from id -1, and the id returned comes from addAuthorityInfo. An
            // identical appellant, date and citation give back the id already stored, as
            // AddReturnsNewIdOrTheStoredOne checks.
            a.setAuthId(-1);
            a.setAppellant(tsAppellant);
            a.setAppellee("State");
            a.setVolume(tiVolume);
            a.setReporter(tsReporter);
            a.setPage(tiPage);
            a.setCircuit(tsCircuit);
            a.setCourt(tsCourt);
            a.setDecided(tdDecided);
            a.setGlobalSynopsis(tsSynopsis);
            return a.addAuthorityInfo();
        }

        // Stores the raw and formatted text, as the program does.
        void storeText(int tiAuthId, string tsText)
        {
            EvviDor.CGeneral g = m_oMain.getoGeneral();
            // The id is written into the statement text, while the case text goes in as a
            // parameter. The raw table gets the text upper-cased and the text table gets it as
            // given.
            foreach (string lsTable in new[] { "RawAuthorityData (nAuthID, mRawAuthority) VALUES (" + tiAuthId + ", @mRawAuthority)",
                                               "TextAuthorityData (nAuthID, mTextAuthority) VALUES (" + tiAuthId + ", @mTextAuthority)" })
            {
                // The check expects exactly one row written to each table, so an insert that
                // writes no row stops the test here.
                g.prepCommand("INSERT INTO kp_a.dbo." + lsTable, tsText.ToUpper(), tsText);
                Assert.Equal(1, g.ExecNonSelectQuery(g.m_gCmd.CommandText, true, false));
            }
        }

        int[] ids(DataSet tdsResult)
        {
            // A null result, which searchAuthority returns for a blank or failing query, becomes
            // an empty array. The ids are sorted so the checks don't depend on row order.
            return tdsResult == null ? new int[0] : tdsResult.Tables[0].Rows.Cast<DataRow>().Select(r => (int)r["nAuthID"]).OrderBy(i => i).ToArray();
        }

        [Fact]
        public void StoredTextIsFoundBySearchAndCitation()
        {
            // The authority's own citation is 999 F.3d 7, so a match on 410 U.S. 113 below can
            // only come from the stored text.
            int liId = add("Roe " + x, "5th Cir.", "", new DateTime(1973, 1, 22), 999, "F.3d", 7);
            // Long enough to cross several packets each way.
            string lsText = string.Concat(Enumerable.Repeat("The court held. ", 2000)) + x + " relies on 410 U.S. 113.";
            // The text is 2000 repeats of a 16-character sentence, 32,000 characters before the
            // tail.
            storeText(liId, lsText);
            DataTable ldtRaw = m_oMain.getoGeneral().quickExec("SELECT mRawAuthority FROM kp_a.dbo.RawAuthorityData WHERE nAuthID=" + liId);
            // The raw copy must come back as the whole upper-cased text, not cut short.
            Assert.Equal(lsText.ToUpper(), ldtRaw.Rows[0][0]);
            Assert.Equal(new[] { liId }, ids(Authorities.searchAuthority(x)));
            // cmdShep finds the citation inside the text; page 114 appears nowhere, so the same
            // authority must be absent.
            Assert.Contains(liId, ids(Authorities.cmdShep("410 U.S. 113")));
            Assert.DoesNotContain(liId, ids(Authorities.cmdShep("410 U.S. 114")));
        }

        [Fact]
        public void SearchTurnsTheQueryIntoFullTextConditions()
        {
            // Texts: a has x, y and the phrase due process; b has x and z; c has y, z and the
            // words in the order process due. Traced, x alone matches a and b, x y needs both
            // words so only a matches, and x -y leaves b.
            int a = add("A " + x, "5th Cir.", "D. Tex.", new DateTime(2001, 5, 1));
            int b = add("B " + x, "9th Cir.", "", new DateTime(1999, 3, 2));
            int c = add("C " + x, "9th Cir.", "", new DateTime(2005, 1, 1));
            storeText(a, x + " " + y + " due process");
            storeText(b, x + " " + z);
            storeText(c, y + " " + z + " process due");
            Assert.Equal(new[] { a, b }, ids(Authorities.searchAuthority(x)));
            // getHits reports the number of rows the last search returned.
            Assert.Equal(2, Authorities.getHits());
            Assert.Equal(new[] { a }, ids(Authorities.searchAuthority(x + " " + y)));
            Assert.Equal(new[] { a }, ids(Authorities.searchAuthority(x + " +" + y)));
            Assert.Equal(new[] { a }, ids(Authorities.searchAuthority(x + " + " + y)));
            Assert.Equal(new[] { b }, ids(Authorities.searchAuthority(x + " -" + y)));
            // A caret joins the terms as either-or here: x or y covers all three texts.
            Assert.Equal(new[] { a, b, c }, ids(Authorities.searchAuthority(x + " ^" + y)));
            // Both spellings of the exclusion give the same result as -y.
            Assert.Equal(new[] { b }, ids(Authorities.searchAuthority(x + " AND NOT " + y)));
            Assert.Equal(new[] { b }, ids(Authorities.searchAuthority(x + " but not " + y)));
            Assert.Equal(new[] { a, b, c }, ids(Authorities.searchAuthority(x + " or " + z)));
            // The quoted phrase must appear in that word order, which c's process due does not. x
            // then narrows the match to a.
            Assert.Equal(new[] { a }, ids(Authorities.searchAuthority("\"" + y + " due process\" " + x)));
            // A trailing star matches words starting with the first six characters of y.
            Assert.Equal(new[] { a }, ids(Authorities.searchAuthority(x + " " + y.Substring(0, 6) + "*")));
            // With the And option off, bare words are joined as alternatives, so x y matches all
            // three. The option is switched back on because it stays set.
            Authorities.setOptAnd(false);
            Assert.Equal(new[] { a, b, c }, ids(Authorities.searchAuthority(x + " " + y)));
            Authorities.setOptAnd(true);
            // With the second argument false the query returns all three rows, although no text
            // holds the word nothing.
            Assert.Equal(new[] { a, b, c }, ids(Authorities.searchAuthority(x + " nothing " + z, false)));
        }

        [Fact]
        public void SearchFiltersAndResultColumns()
        {
            int a = add("A " + x, "5th Cir.", "D. Tex.", new DateTime(2001, 5, 1));
            int b = add("B " + x, "9th Cir.", "", new DateTime(1999, 3, 2));
            storeText(a, x);
            storeText(b, x);
            // Before 2000-01-01 keeps b from 1999; after that date keeps a from 2001.
            Authorities.setSearchDate(new DateTime(2000, 1, 1));
            Authorities.setSearchBefore(true);
            Assert.Equal(new[] { b }, ids(Authorities.searchAuthority(x)));
            Authorities.setSearchBefore(false);
            Assert.Equal(new[] { a }, ids(Authorities.searchAuthority(x)));
            // 12 April 2001 is not read as 4 December where the culture writes the day first.
            Authorities.setSearchDate(new DateTime(2001, 4, 12));
            Authorities.setSearchBefore(true);
            Culture.Run("en-GB", () => Assert.Equal(new[] { b }, ids(Authorities.searchAuthority(x))));
            // Before stays set, yet this 1900 date does not exclude b below, so it does not act as
            // a cut-off here.
            Authorities.setSearchDate(new DateTime(1900, 1, 1));
            Authorities.setSearchCircuit("9th Cir.");
            Assert.Equal(new[] { b }, ids(Authorities.searchAuthority(x)));
            // Clearing the circuit and setting the court leaves a as the only match, the row whose
            // columns are checked.
            Authorities.setSearchCircuit("");
            Authorities.setSearchCourt("D. Tex.");
            DataRow r = Authorities.searchAuthority(x).Tables[0].Rows[0];
            Assert.Equal(a, r["nAuthID"]);
            // cCitation joins the volume, reporter and page from add's defaults.
            Assert.Equal("410 U.S. 113", r["cCitation"]);
            // CourtSort is the circuit and court run together with no separator.
            Assert.Equal("5th Cir.D. Tex.", r["CourtSort"]);
            // DateSort holds the decision date as round-trip "o" text.
            Assert.Equal(new DateTime(2001, 5, 1).ToString("o"), r["DateSort"]);
            // cWrit is empty when no Texas writ was stored for the authority.
            Assert.Equal("", r["cWrit"]);
            // Without a date the row sorts first.
            m_oMain.getoGeneral().ExecNonSelectQuery("UPDATE kp_a.dbo.AuthorityInfo SET dDecided=NULL WHERE nAuthID=" + a, false, false);
            // The court filter is still on, so a is the only row; its missing date is given as
            // 1800-01-01 01:01:01.
            Assert.Equal(new DateTime(1800, 1, 1, 1, 1, 1).ToString("o"), Authorities.searchAuthority(x).Tables[0].Rows[0]["DateSort"]);
        }

        [Fact]
        public void BlankOrFailingSearches()
        {
            // A query of only spaces gives null rather than an empty result.
            Assert.Null(Authorities.searchAuthority("   "));
            int a = add("A " + x, "", "", DateTime.Today);
            storeText(a, x);
            Assert.Equal(1, Authorities.searchAuthority(x).Tables[0].Rows.Count);
            // A condition that does not parse is an SQL error: no result, no hits.
            Assert.Null(Authorities.searchAuthority("\"\""));
            Assert.Equal(0, Authorities.getHits());
            // getSQLError keeps the server's message text after the failed search.
            Assert.Contains("full-text predicate", m_oMain.getoGeneral().getSQLError());
        }

        [Fact]
        public void AddReturnsNewIdOrTheStoredOne()
        {
            int a = add("Miranda " + x, "", "", new DateTime(1966, 6, 13), 384, "U.S.", 436);
            Assert.True(a > 0);
            // The same fields give back the stored id, while a different page makes a new
            // authority.
            Assert.Equal(a, add("Miranda " + x, "", "", new DateTime(1966, 6, 13), 384, "U.S.", 436));
            Assert.NotEqual(a, add("Miranda " + x, "", "", new DateTime(1966, 6, 13), 384, "U.S.", 437));
            // The synopsis column takes the first 80 characters.
            int l = add("Long " + x, "", "", DateTime.Today, 1, "U.S.", 1, new string('s', 100));
            Assert.True(l > 0);
            // The 100-character synopsis is stored as its first 80 characters.
            Assert.Equal(new string('s', 80), m_oMain.getoGeneral().quickExec("SELECT cSynopsis FROM kp_a.dbo.AuthorityInfo WHERE nAuthID=" + l).Rows[0][0]);
        }

        [Fact]
        public void UpdateStoresFieldsSynopsisAndTexasWrit()
        {
            EvviDor.CGeneral g = m_oMain.getoGeneral();
            int a = add("Old " + x, "", "", DateTime.Today);
            Authorities.setAuthId(a);
            Authorities.setAppellant("New " + x);
            Authorities.setCircuit("Tex.App.");
            Authorities.setWrit("pet. ref'd");
            Authorities.setPersonalSynopsis("first");
            // A Tex.App. circuit with a writ leads to a TexasWrit row, whose value is read back
            // trimmed.
            Assert.True(Authorities.updateAuthorityInfo());
            DataRow r = g.quickExec("SELECT * FROM kp_a.dbo.AuthorityInfo WHERE nAuthID=" + a).Rows[0];
            Assert.Equal("New " + x, r["cAppellant"]);
            Assert.Equal("Tex.App.", r["cCircuit"]);
            Assert.Equal("pet. ref'd", g.quickExec("SELECT cWrit FROM kp_a.dbo.TexasWrit WHERE nAuthID=" + a).Rows[0][0].ToString().Trim());
            Authorities.setPersonalSynopsis("second");
            Assert.True(Authorities.updateAuthorityInfo());
            DataTable ldtSynopsis = g.quickExec("SELECT cPersonalSynopsis FROM personal.dbo.PersonalSynopsis WHERE nAuthID=" + a);
            // A second update replaces the personal synopsis, leaving one row that holds second.
            Assert.Equal(new[] { "second" }, ldtSynopsis.Rows.Cast<DataRow>().Select(s => s[0]));
            // The id given is the authority updated, with a synopsis longer than the column.
            int b = add("B " + x, "", "", DateTime.Today);
            Authorities.setAuthId(a);
            Authorities.setAppellant("For B " + x);
            Authorities.setGlobalSynopsis(new string('g', 100));
            Authorities.setPersonalSynopsis("b's");
            // The argument b, not the id set on the object, names the row updated. a keeps its
            // appellant, and the 100-character global synopsis does not make the update fail.
            Assert.True(Authorities.updateAuthorityInfo(b));
            Assert.Equal("For B " + x, g.quickExec("SELECT cAppellant FROM kp_a.dbo.AuthorityInfo WHERE nAuthID=" + b).Rows[0][0]);
            Assert.Equal("New " + x, g.quickExec("SELECT cAppellant FROM kp_a.dbo.AuthorityInfo WHERE nAuthID=" + a).Rows[0][0]);
            Assert.Equal("b's", g.quickExec("SELECT cPersonalSynopsis FROM personal.dbo.PersonalSynopsis WHERE nAuthID=" + b).Rows[0][0]);
        }
    }
}
