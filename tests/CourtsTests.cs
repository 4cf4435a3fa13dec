/*
 * Checks that opening the court list seeds kp_a.dbo.Courts only when the table is empty, and that
 * circuit lookups fill the object's fields. open wires a cKPCourts to the shared general object
 * and asserts that openCourts succeeds; count reads the table's size.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using KPCourts;
using Xunit;

namespace LegalDesk.Tests
{
    public class CourtsTests
    {
        readonly TestMain m_oMain = TestMain.Start();

        cKPCourts open()
        {
            cKPCourts loCourts = new cKPCourts();
            loCourts.setGeneral(m_oMain.getoGeneral());
            Assert.True(loCourts.openCourts());
            return loCourts;
        }

        int count()
        {
            return m_oMain.getoGeneral().quickExec("SELECT * FROM kp_a.dbo.Courts").Rows.Count;
        }

        [Fact]
        public void OpenSeedsOnceAndLooksUpCircuits()
        {
            cKPCourts loCourts = open();
            int liRows = count();
            // The first open leaves more than 1000 rows, and a second open adds none.
            Assert.True(liRows > 1000);
            open();
            Assert.Equal(liRows, count());

            // getCircuits selects by reporter: U.S. gives a single Supreme Court row, and N.W.2d
            // includes Wisconsin.
            DataTable ldtCircuits = loCourts.getCircuits("U.S.");
            Assert.Equal("Supreme Court", ldtCircuits.Rows.Cast<DataRow>().Single()["cCircuit"].ToString().Trim());
            Assert.Contains("Wisconsin", loCourts.getCircuits("N.W.2d").Rows.Cast<DataRow>().Select(r => r["cState"].ToString().Trim()));

            // getCircuitInfo stores the circuit, court, state, order and jurisdiction for the
            // getters that follow.
            loCourts.getCircuitInfo("1st Cir.", "D. Mass.");
            Assert.Equal("1st Cir.", loCourts.getCircuitName());
            Assert.Equal("D. Mass.", loCourts.getCourtName());
            Assert.Equal("01Mass", loCourts.getState());
            Assert.Equal("1", loCourts.getOrder());
            Assert.Equal("Federal", loCourts.getJurisdiction());
            Assert.False(loCourts.getIsDistrictCourt());
            loCourts.getCircuitInfo("Supreme Court", "");
            Assert.True(loCourts.getIsDistrictCourt());
            // A court that is not there leaves the fields.
            loCourts.getCircuitInfo("Nowhere", "None");
            // An unknown pair changes nothing, so the Supreme Court values remain.
            Assert.Equal("Supreme Court", loCourts.getCircuitName());
        }

        [Fact]
        public void InitTableFillsAnEmptyTableFromAFile()
        {
            cKPCourts loCourts = open();
            EvviDor.CGeneral g = m_oMain.getoGeneral();
            string lsFile = Path.GetTempFileName();
            // Each line holds eight comma-separated fields, and the 8th Cir. line has an empty
            // court.
            File.WriteAllLines(lsFile, new[] { "Ark.,Ark.,Ark.,S.W.3d,Arkansas,Ark.,State,0", "8th Cir.,8th Cir.,,F.3d,08,8,Federal,1" });
            g.ExecNonSelectQuery("DELETE FROM kp_a.dbo.Courts", false, false);
            // initTable reads the file here because the table was just emptied.
            loCourts.initTable(lsFile);
            Assert.Equal(2, count());
            loCourts.getCircuitInfo("8th Cir.", "");
            Assert.True(loCourts.getIsDistrictCourt());
            // The 8th Cir. row read from the file supplies the state 08.
            Assert.Equal("08", loCourts.getState());
            // The table is not empty now, so the file is not read again.
            loCourts.initTable(lsFile);
            Assert.Equal(2, count());
            // The table is left empty when the test ends.
            g.ExecNonSelectQuery("DELETE FROM kp_a.dbo.Courts", false, false);
            File.Delete(lsFile);
        }
    }
}
