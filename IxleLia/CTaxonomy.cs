/*
 * Overrides the base taxonomy open/close pair so the Taxonomy table lives in the personal
 * database. Opening checks the table, its columns and its indexes, and records which program
 * opened it. Closing clears that record only for the same program.
 */
using System;
using System.Windows.Forms;

namespace IxleLia
{
    public class CTaxonomy : EvviDor.CTaxonomy
    {
        public override bool openTaxonomy(string tsProgram)
        {
            bool llOk = true;

            // Works only while m_dtTaxonomy is null; otherwise returns true without touching the
            // database.
            if (m_dtTaxonomy == null)
            {
                // Saved so the caller's database is restored at the end, whether the check
                // succeeds or fails.
                string lsCurDb = m_loGeneral.getCurrentDB();
                m_loGeneral.setCurrentDB(m_loGeneral.getPersonalDBName().Trim());
                m_lsTaxTable = m_loGeneral.getPersonalDBName().Trim() + m_loGeneral.getDBO() + ".Taxonomy";
                String lcTaxonomy = "(nNameID INT NOT NULL IDENTITY(1, 1),cName CHAR(50) NOT NULL DEFAULT ' ',nParentID INT NOT NULL DEFAULT 0,nLevelID INT NOT NULL DEFAULT 0)";
                m_loGeneral.setIndexString("CREATE UNIQUE INDEX nNameId ON " + m_lsTaxTable + "(nNameId);" +
                                            "CREATE INDEX cName ON " + m_lsTaxTable + "(cName);" +
                                            "CREATE INDEX nParentId ON " + m_lsTaxTable + "(nParentId)");
                llOk = m_loGeneral.checkSQLTable("Taxonomy", lcTaxonomy, m_loGeneral.getPersonalDBName(), true);
                if (llOk)
                {
                    m_lsCategoriesOpened = tsProgram;
                }
                else
                {
                    // On failure, the column definition is posted and the table name is blanked.
                    m_loGeneral.postError(lcTaxonomy);
                    m_lsTaxTable = "";
                }
                m_loGeneral.setCurrentDB(lsCurDb);
            }
            return llOk;
        }

		public override void closeTaxonomy(string tsProgram)
		{
			// A close from a different program leaves the recorded opener in place.
			if (tsProgram == m_lsCategoriesOpened)
			{
				m_lsCategoriesOpened = "";
			}
		}        
    }
}
