// STAND-IN part of the SQL Server stand-in: the full-text predicates CONTAINS and FREETEXT,
// evaluated on the words of the text without an index.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    public static class FullText
    {
        static readonly Regex WordPattern = new Regex(@"[\p{L}\p{N}]+");

        static string[] words(string tsText)
        {
            return WordPattern.Matches(tsText ?? "").Cast<Match>().Select(m => m.Value.ToLowerInvariant()).ToArray();
        }

        /// <summary>
        /// FREETEXT: true where the text holds any of the words.
        /// </summary>
        public static bool FreeText(string tsText, string tsQuery)
        {
            // A word matches only in the very same form here, whereas SQL Server's FREETEXT also
            // matches inflectional forms and thesaurus expansions of the query's words.
            HashSet<string> laWords = new HashSet<string>(words(tsText));
            return words(tsQuery).Any(laWords.Contains);
        }

        /// <summary>
        /// CONTAINS: the condition's words, "phrases" ("prefix*" terms), AND, AND NOT, OR, &amp;,
        /// &amp;!, | and parentheses; NOT binds before AND, AND before OR. A condition that does
        /// not parse throws FormatException.
        /// </summary>
        public static bool Contains(string tsText, string tsCondition)
        {
            // NEAR, FORMSOF, ISABOUT and weighted terms, which SQL Server's CONTAINS accepts, are
            // not parsed here; a condition using them is read as plain words or throws
            // FormatException.
            Parser loParser = new Parser(tsCondition);
            Func<string[], bool> loMatch = loParser.Or();
            if (!loParser.AtEnd)
            {
                throw loParser.Fail();
            }
            return loMatch(words(tsText));
        }

        class Parser
        {
            static readonly Regex TokenPattern = new Regex(@"\s*(""[^""]*""?|\(|\)|&!|&|\||[^\s""()&|]+)");
            readonly List<string> m_aTokens = new List<string>();
            readonly string m_sCondition;
            int m_iPos;

            public Parser(string tsCondition)
            {
                m_sCondition = tsCondition;
                foreach (Match loMatch in TokenPattern.Matches(tsCondition))
                {
                    m_aTokens.Add(loMatch.Groups[1].Value);
                }
            }

            public bool AtEnd
            {
                get { return m_iPos >= m_aTokens.Count; }
            }

            string peek()
            {
                return AtEnd ? null : m_aTokens[m_iPos].ToUpperInvariant();
            }

            public FormatException Fail()
            {
                return new FormatException("Syntax error near '" + (AtEnd ? "end of input" : m_aTokens[m_iPos]) +
                    "' in the full-text search condition '" + m_sCondition + "'.");
            }

            public Func<string[], bool> Or()
            {
                Func<string[], bool> loLeft = And();
                while (peek() == "OR" || peek() == "|")
                {
                    m_iPos++;
                    Func<string[], bool> loA = loLeft, loB = And();
                    loLeft = w => loA(w) || loB(w);
                }
                return loLeft;
            }

            Func<string[], bool> And()
            {
                Func<string[], bool> loLeft = Term();
                while (peek() == "AND" || peek() == "&" || peek() == "&!")
                {
                    bool lbNot = peek() == "&!";
                    m_iPos++;
                    if (peek() == "NOT")
                    {
                        lbNot = true;
                        m_iPos++;
                    }
                    Func<string[], bool> loA = loLeft, loB = Term();
                    loLeft = lbNot ? (Func<string[], bool>)(w => loA(w) && !loB(w)) : (w => loA(w) && loB(w));
                }
                return loLeft;
            }

            Func<string[], bool> Term()
            {
                string lsToken = peek();
                if (lsToken == null || lsToken == ")" || lsToken == "AND" || lsToken == "OR" || lsToken == "NOT" ||
                    lsToken == "&" || lsToken == "&!" || lsToken == "|")
                {
                    throw Fail();
                }
                lsToken = m_aTokens[m_iPos++];
                if (lsToken == "(")
                {
                    Func<string[], bool> loInner = Or();
                    if (peek() != ")")
                    {
                        throw Fail();
                    }
                    m_iPos++;
                    return loInner;
                }
                // A quoted term ending in * is a prefix term; outside quotes * is no wildcard.
                bool lbPrefix = lsToken.StartsWith("\"") && lsToken.TrimEnd('"').EndsWith("*");
                string[] laPhrase = words(lsToken);
                if (laPhrase.Length == 0)
                {
                    throw new FormatException("Null or empty full-text predicate.");
                }
                return w => phrase(w, laPhrase, lbPrefix);
            }

            static bool phrase(string[] taWords, string[] taPhrase, bool tbPrefix)
            {
                for (int i = 0; i + taPhrase.Length <= taWords.Length; i++)
                {
                    int j = 0;
                    while (j < taPhrase.Length && (tbPrefix ? taWords[i + j].StartsWith(taPhrase[j]) : taWords[i + j] == taPhrase[j]))
                    {
                        j++;
                    }
                    if (j == taPhrase.Length)
                    {
                        return true;
                    }
                }
                return false;
            }
        }
    }
}
