/*
 * Reads and writes the Knowledge links between one authority id and its category ids, with the
 * shared CTaxonomy carrying the ids in both directions. finishSetup loads the stored nNameId
 * values for m_giAuthId into the taxonomy. saveCheckedNodes writes the taxonomy's ids back for a
 * given authority. Both paths first call openKnowledge, which sets the qualified table name their
 * queries use, and then prepare CGeneral's connection, so setGeneral, setUsers and setTaxonomy
 * must run before either.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace EvviDor
{
    /// <summary>
    /// The links between authorities and categories: the Knowledge table (nAuthId, nNameId) in
    /// the personal database.
    /// </summary>
    public class CKnowledge
    {
        protected CGeneral m_loGeneral;
        protected CUsers m_loUsers;
        protected CTaxonomy m_loTaxonomy;
        /// <summary>
        /// Stays -1 until setAuthorityId runs; finishSetup binds whatever value it holds.
        /// </summary>
        protected int m_giAuthId = -1;
        /// <summary>
        /// Empty until openKnowledge fills it with the database-qualified name that every query
        /// here uses.
        /// </summary>
        protected string m_lsKnowledgeTable = "";

        /// <summary>
        /// Checks the table and, where a taxonomy is set, loads the authority's stored category
        /// ids into it.
        /// </summary>
        public virtual void finishSetup()
        {
            if (openKnowledge() && m_loTaxonomy != null && m_loGeneral.prepConnection(""))
            {
                // ORDER BY hands the ids to the taxonomy in ascending nNameId order.
                string lsSQL = "SELECT nNameId FROM " + m_lsKnowledgeTable + " WHERE nAuthId=@lnAuthId ORDER BY nNameId";
                m_loGeneral.m_gCmd = new SqlCommand(lsSQL, m_loGeneral.m_gConn);
                m_loGeneral.m_gCmd.Parameters.Add("@lnAuthId", SqlDbType.Int).Value = m_giAuthId;
                m_loTaxonomy.resetArray(1);
                foreach (DataRow ldrLink in m_loGeneral.quickExec(lsSQL).Rows)
                {
                    m_loTaxonomy.addCategoryId((int)ldrLink["nNameId"]);
                }
            }
        }

        /// <summary>
        /// Stores one link for each category id the taxonomy holds; with tbReplace the
        /// authority's stored links go first.
        /// </summary>
        public virtual bool saveCheckedNodes(int tiAuthId, bool tbReplace = false)
        {
            bool lbReturn = false;
            if (m_loUsers.getUserPermission("EDITKNOWLEDGE") && openKnowledge() && m_loGeneral.prepConnection(""))
            {
                lbReturn = true;
                string lsSQL = "DELETE FROM " + m_lsKnowledgeTable + " WHERE nAuthId=@lnAuthId";
                m_loGeneral.m_gCmd = new SqlCommand(lsSQL, m_loGeneral.m_gConn);
                m_loGeneral.m_gCmd.Parameters.Add("@lnAuthId", SqlDbType.Int).Value = tiAuthId;
                // Both parameters go on the one command up front, so it serves the DELETE and then
                // each INSERT with only CommandText and @lnNameId changing.
                m_loGeneral.m_gCmd.Parameters.Add("@lnNameId", SqlDbType.Int);
                if (tbReplace)
                {
                    // A count of zero or more counts as success, so replacing an authority that
                    // has no stored links still goes on to the inserts.
                    lbReturn = m_loGeneral.ExecNonSelectQuery(lsSQL, true, false) > -1;
                }
                m_loGeneral.m_gCmd.CommandText = "INSERT INTO " + m_lsKnowledgeTable + " (nAuthId,nNameId) VALUES (@lnAuthId,@lnNameId)";
                // Stops at the first insert that affects no row, and rows already inserted stay.
                // With an empty taxonomy no insert runs and the result stays true, so a call with
                // tbReplace then leaves the authority with no links.
                for (int i = 0; lbReturn && i < m_loTaxonomy.getIdCount(); i++)
                {
                    m_loGeneral.m_gCmd.Parameters["@lnNameId"].Value = m_loTaxonomy.getId(i);
                    lbReturn = m_loGeneral.ExecNonSelectQuery(m_loGeneral.m_gCmd.CommandText, true, false) > 0;
                }
            }
            return lbReturn;
        }

        protected virtual bool openKnowledge()
        {
            // Rebuilt on every call, so the name follows whatever personal database CGeneral
            // reports at that moment.
            m_lsKnowledgeTable = m_loGeneral.getPersonalDBName().Trim() + m_loGeneral.getDBO() + ".Knowledge";
            m_loGeneral.setIndexString("CREATE INDEX nAuthId ON " + m_lsKnowledgeTable + "(nAuthId)");
            return m_loGeneral.checkSQLTable("Knowledge", "(nAuthId INT NOT NULL,nNameId INT NOT NULL)",
                m_loGeneral.getPersonalDBName().Trim(), true);
        }

        public virtual void setAuthorityId(int tiAuthId)
        {
            m_giAuthId = tiAuthId;
        }
        public virtual void setGeneral(CGeneral toGeneral)
        {
            m_loGeneral = toGeneral;
        }
        public virtual void setUsers(CUsers toUsers)
        {
            m_loUsers = toUsers;
        }
        public virtual void setTaxonomy(CTaxonomy toTaxonomy)
        {
            m_loTaxonomy = toTaxonomy;
        }
    }
}
