// STAND-IN part of the SQL Server stand-in: runs the T-SQL the program sends on SQLite
// (Mono.Data.Sqlite), one file a database, turning SQL Server's forms into SQLite's.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    public class Column
    {
        public string Name;
        public byte Type;
        public byte Size;
    }

    /// <summary>
    /// One statement's outcome: rows (Columns set) or a row count (-1 where none applies).
    /// </summary>
    public class Result
    {
        public List<Column> Columns;
        public List<object[]> Rows = new List<object[]>();
        public long Count = -1;
    }

    public class Engine
    {
        readonly SqliteConnection m_oDb;
        readonly string m_sDataFolder;
        readonly object m_oLock = new object();

        static readonly Regex Tokens = new Regex(
            @"\G(?:(?<ws>\s+)|(?<str>N?'(?:[^']|'')*')|(?<param>@@?\w+)|(?<name>(?:\[[^\]]*\]|[A-Za-z_#][\w$#]*)(?:\s*\.\s*(?:\[[^\]]*\]|[A-Za-z_#][\w$#]*))*)" +
            @"|(?<num>\d+(?:\.\d+)?)|(?<op><=|>=|<>|!=|.))", RegexOptions.Singleline);

        public Engine(string tsDataFolder)
        {
            m_sDataFolder = Path.GetFullPath(tsDataFolder);
            Directory.CreateDirectory(m_sDataFolder);
            SqliteFunction.RegisterFunction(typeof(ServerCollation));
            SqliteFunction.RegisterFunction(typeof(ContainsFunction));
            SqliteFunction.RegisterFunction(typeof(FreeTextFunction));
            m_oDb = new SqliteConnection("Data Source=:memory:");
            m_oDb.Open();
            foreach (string lsFile in Directory.GetFiles(m_sDataFolder, "*.db"))
            {
                attach(Path.GetFileNameWithoutExtension(lsFile));
            }
        }

        void attach(string tsName)
        {
            run("ATTACH DATABASE '" + Path.Combine(m_sDataFolder, tsName + ".db").Replace("'", "''") + "' AS \"" + tsName + "\"");
            run("PRAGMA \"" + tsName + "\".journal_mode=MEMORY");
            run("PRAGMA \"" + tsName + "\".synchronous=OFF");
        }

        void run(string tsSQL)
        {
            using (SqliteCommand loCmd = new SqliteCommand(tsSQL, m_oDb))
            {
                loCmd.ExecuteNonQuery();
            }
        }

        List<string> databases()
        {
            List<string> laNames = new List<string>();
            using (SqliteCommand loCmd = new SqliteCommand("PRAGMA database_list", m_oDb))
            using (SqliteDataReader loReader = loCmd.ExecuteReader())
            {
                while (loReader.Read())
                {
                    laNames.Add(loReader.GetString(1));
                }
            }
            laNames.RemoveAll(n => n == "main" || n == "temp");
            return laNames;
        }

        /// <summary>
        /// The columns of a table as (name, declared type, is the IDENTITY key).
        /// </summary>
        List<Tuple<string, string, bool>> columns(string tsSchema, string tsTable)
        {
            List<Tuple<string, string, bool>> laColumns = new List<Tuple<string, string, bool>>();
            bool lbIdentity = false;
            using (SqliteCommand loCmd = new SqliteCommand("SELECT sql FROM \"" + tsSchema + "\".sqlite_master WHERE type='table' AND name=@n COLLATE NOCASE", m_oDb))
            {
                loCmd.Parameters.Add(new SqliteParameter("@n", tsTable));
                lbIdentity = Convert.ToString(loCmd.ExecuteScalar()).ToUpper().Contains("AUTOINCREMENT");
            }
            using (SqliteCommand loCmd = new SqliteCommand("PRAGMA \"" + tsSchema + "\".table_info(\"" + tsTable + "\")", m_oDb))
            using (SqliteDataReader loReader = loCmd.ExecuteReader())
            {
                while (loReader.Read())
                {
                    laColumns.Add(Tuple.Create(loReader.GetString(1), loReader.GetString(2).ToUpper(), lbIdentity && Convert.ToInt32(loReader.GetValue(5)) == 1));
                }
            }
            return laColumns;
        }

        HashSet<string> m_aDateColumns;

        // The names of the date columns of every table, for the date literals of translate.
        HashSet<string> dateColumns()
        {
            if (m_aDateColumns != null)
            {
                return m_aDateColumns;
            }
            HashSet<string> laNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (string lsSchema in databases())
            {
                foreach (string lsTable in tables(lsSchema))
                {
                    foreach (var loColumn in columns(lsSchema, lsTable))
                    {
                        if (loColumn.Item2.StartsWith("DATE") || loColumn.Item2.StartsWith("SMALLDATETIME"))
                        {
                            laNames.Add(loColumn.Item1);
                        }
                    }
                }
            }
            return m_aDateColumns = laNames;
        }

        List<string> tables(string tsSchema)
        {
            List<string> laNames = new List<string>();
            using (SqliteCommand loCmd = new SqliteCommand("SELECT name FROM \"" + tsSchema + "\".sqlite_master WHERE type='table' AND name NOT LIKE 'sqlite%'", m_oDb))
            using (SqliteDataReader loReader = loCmd.ExecuteReader())
            {
                while (loReader.Read())
                {
                    laNames.Add(loReader.GetString(0));
                }
            }
            return laNames;
        }

        /// <summary>
        /// Runs a batch; the statements share the parameters. The first error ends the batch and
        /// is thrown.
        /// </summary>
        public List<Result> Execute(Session toSession, string tsSQL, Dictionary<string, object> taParams)
        {
            lock (m_oLock)
            {
                List<Result> laResults = new List<Result>();
                object loScopeIdentity = null;
                long liRowCount = 0;
                foreach (List<Token> laStatement in split(tokenize(tsSQL)))
                {
                    Result loResult = statement(toSession, laStatement, taParams, ref loScopeIdentity, ref liRowCount);
                    if (loResult != null)
                    {
                        laResults.Add(loResult);
                    }
                }
                return laResults;
            }
        }

        class Token
        {
            public string Kind;
            public string Text;
            public Token(string tsKind, string tsText)
            {
                Kind = tsKind;
                Text = tsText;
            }
            public bool Is(string tsWord)
            {
                return Kind == "name" && string.Equals(Text, tsWord, StringComparison.OrdinalIgnoreCase);
            }
            public override string ToString()
            {
                return Text;
            }
        }

        static List<Token> tokenize(string tsSQL)
        {
            List<Token> laTokens = new List<Token>();
            int liPos = 0;
            while (liPos < tsSQL.Length)
            {
                Match loMatch = Tokens.Match(tsSQL, liPos);
                string lsKind = new[] { "ws", "str", "param", "name", "num", "op" }.First(k => loMatch.Groups[k].Success);
                if (lsKind != "ws")
                {
                    string lsText = loMatch.Value;
                    if (lsKind == "name")
                    {
                        lsText = Regex.Replace(lsText, @"\s*\.\s*", ".");
                    }
                    laTokens.Add(new Token(lsKind, lsText));
                }
                liPos += loMatch.Length;
            }
            return laTokens;
        }

        static IEnumerable<List<Token>> split(List<Token> taTokens)
        {
            List<Token> laStatement = new List<Token>();
            foreach (Token loToken in taTokens)
            {
                if (loToken.Text == ";")
                {
                    if (laStatement.Count > 0)
                    {
                        yield return laStatement;
                    }
                    laStatement = new List<Token>();
                }
                else
                {
                    laStatement.Add(loToken);
                }
            }
            if (laStatement.Count > 0)
            {
                yield return laStatement;
            }
        }

        static string[] parts(string tsName)
        {
            return tsName.Split('.').Select(p => p.Trim('[', ']')).ToArray();
        }

        Result statement(Session toSession, List<Token> t, Dictionary<string, object> taParams, ref object toScopeIdentity, ref long tiRowCount)
        {
            string lsFirst = t[0].Text.ToUpper();
            string lsSecond = t.Count > 1 ? t[1].Text.ToUpper() : "";
            // Full-text catalogs and indexes: the predicates need none here.
            if (lsFirst == "GO" || lsFirst == "FULLTEXT" || (lsFirst == "KEY" && lsSecond == "INDEX") || (lsFirst == "CREATE" && lsSecond == "FULLTEXT"))
            {
                return null;
            }
            if (lsFirst == "USE")
            {
                if (!databases().Contains(t[1].Text, StringComparer.OrdinalIgnoreCase) && !t[1].Is("master"))
                {
                    throw new Exception("Database '" + t[1].Text + "' does not exist.");
                }
                toSession.Database = t[1].Text;
                return null;
            }
            if (lsFirst == "CREATE" && lsSecond == "DATABASE")
            {
                string lsName = t[2].Text;
                if (databases().Contains(lsName, StringComparer.OrdinalIgnoreCase))
                {
                    throw new Exception("Database '" + lsName + "' already exists. Choose a different database name.");
                }
                attach(lsName);
                return null;
            }
            if (lsFirst == "CREATE" && lsSecond == "TABLE")
            {
                run(createTable(t));
                m_aDateColumns = null;
                return null;
            }
            if (lsFirst == "CREATE" && (lsSecond == "INDEX" || (lsSecond == "UNIQUE" && t[2].Is("INDEX"))))
            {
                run(createIndex(t));
                return null;
            }

            string lsSQL = translate(t, toScopeIdentity, tiRowCount);
            Result loResult = new Result();
            ContainsFunction.Error = null;
            using (SqliteCommand loCmd = new SqliteCommand(lsSQL, m_oDb))
            {
                foreach (Token loToken in t.Where(x => x.Kind == "param" && !x.Text.StartsWith("@@")).GroupBy(x => x.Text.ToLower()).Select(g => g.First()))
                {
                    object loValue;
                    if (!taParams.TryGetValue(loToken.Text, out loValue))
                    {
                        throw new Exception("Must declare the scalar variable \"" + loToken.Text + "\".");
                    }
                    loCmd.Parameters.Add(new SqliteParameter(loToken.Text.ToLower(), store(loValue)));
                }
                if (lsFirst == "SELECT")
                {
                    using (SqliteDataReader loReader = loCmd.ExecuteReader())
                    {
                        readRows(loReader, loResult);
                    }
                    tiRowCount = loResult.Count = loResult.Rows.Count;
                }
                else
                {
                    tiRowCount = loResult.Count = loCmd.ExecuteNonQuery();
                    if (lsFirst == "INSERT" && loResult.Count > 0)
                    {
                        string[] laTable = parts(t[2].Text);
                        bool lbIdentity = columns(laTable.Length > 1 ? laTable[0] : toSession.Database, laTable.Last()).Any(c => c.Item3);
                        // An insert into a table without an IDENTITY column sets SCOPE_IDENTITY to
                        // null in this stub, whereas SQL Server keeps returning the last identity
                        // value inserted earlier in the same scope.
                        toScopeIdentity = lbIdentity ? new SqliteCommand("SELECT last_insert_rowid()", m_oDb).ExecuteScalar() : null;
                    }
                }
            }
            if (ContainsFunction.Error != null)
            {
                throw new Exception(ContainsFunction.Error);
            }
            return loResult;
        }

        static object store(object toValue)
        {
            if (toValue == null)
            {
                return DBNull.Value;
            }
            if (toValue is DateTime)
            {
                // Dates are stored as text to the whole second, so fractions of a second are
                // dropped; a SQL Server DATETIME keeps them to about three milliseconds.
                return ((DateTime)toValue).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            }
            if (toValue is bool)
            {
                return (bool)toValue ? 1L : 0L;
            }
            return toValue;
        }

        /// <summary>
        /// The SQL Server names and forms of a statement in SQLite's: db.dbo.table is db.table,
        /// the columns of an UPDATE's SET list lose their qualifiers, dates written as text
        /// become ISO dates where they meet a date column, and an INSERT without a column list
        /// gets the columns after the IDENTITY one.
        /// </summary>
        string translate(List<Token> t, object toScopeIdentity, long tiRowCount)
        {
            HashSet<string> laDates = dateColumns();
            List<string> laOut = new List<string>();
            bool lbInSet = false;
            int liDepth = 0;
            List<string> laInsertColumns = null;
            int liValueIndex = -1;
            for (int i = 0; i < t.Count; i++)
            {
                Token loToken = t[i];
                string lsText = loToken.Text;
                if (loToken.Text == "(") liDepth++;
                if (loToken.Text == ")") liDepth--;
                if (loToken.Is("SET") && t[0].Is("UPDATE")) lbInSet = true;
                if (loToken.Is("WHERE") && liDepth == 0) lbInSet = false;

                if (loToken.Kind == "name")
                {
                    string[] laParts = parts(lsText);
                    if (laParts.Length >= 3 && laParts[1].Equals("dbo", StringComparison.OrdinalIgnoreCase))
                    {
                        laParts = laParts.Take(1).Concat(laParts.Skip(2)).ToArray();
                    }
                    if (laParts.Length == 3 && laParts[1].Equals("INFORMATION_SCHEMA", StringComparison.OrdinalIgnoreCase) && laParts[2].Equals("TABLES", StringComparison.OrdinalIgnoreCase))
                    {
                        lsText = "(SELECT name AS TABLE_NAME FROM \"" + laParts[0] + "\".sqlite_master WHERE type='table' AND name NOT LIKE 'sqlite%') AS TABLES";
                    }
                    else if (laParts.Length == 2 && lsText.Equals("sys.databases", StringComparison.OrdinalIgnoreCase))
                    {
                        lsText = "(SELECT name FROM pragma_database_list WHERE name NOT IN ('main','temp')) AS databases";
                    }
                    else if (loToken.Is("SCOPE_IDENTITY") && i + 2 < t.Count && t[i + 1].Text == "(" && t[i + 2].Text == ")")
                    {
                        lsText = toScopeIdentity == null ? "NULL" : toScopeIdentity.ToString();
                        i += 2;
                    }
                    else
                    {
                        if (lbInSet && liDepth == 0 && i + 1 < t.Count && t[i + 1].Text == "=")
                        {
                            laParts = laParts.Skip(laParts.Length - 1).ToArray();
                        }
                        lsText = string.Join(".", laParts);
                    }
                    // INSERT INTO table VALUES (...): the columns after the IDENTITY one.
                    if (i == 2 && t[0].Is("INSERT") && t[1].Is("INTO") && t.Count > 3)
                    {
                        string[] laTable = parts(loToken.Text);
                        var laColumns = columns(laTable.Length > 1 ? laTable[0] : "main", laTable.Last());
                        if (t[3].Is("VALUES"))
                        {
                            laInsertColumns = laColumns.Where(c => !c.Item3).Select(c => c.Item1).ToList();
                            lsText += " (" + string.Join(",", laInsertColumns.Select(c => "\"" + c + "\"")) + ")";
                        }
                        else
                        {
                            laInsertColumns = new List<string>();
                            for (int j = 4; j < t.Count && t[j].Text != ")"; j++)
                            {
                                if (t[j].Kind == "name") laInsertColumns.Add(parts(t[j].Text).Last());
                            }
                        }
                    }
                    if (loToken.Is("VALUES") && laInsertColumns != null)
                    {
                        liValueIndex = 0;
                    }
                }
                else if (loToken.Kind == "param")
                {
                    lsText = lsText.Equals("@@ROWCOUNT", StringComparison.OrdinalIgnoreCase) ? tiRowCount.ToString() : lsText.ToLower();
                }
                else if (loToken.Kind == "str")
                {
                    string lsValue = lsText.Substring(lsText.IndexOf('\'') + 1, lsText.Length - lsText.IndexOf('\'') - 2).Replace("''", "'");
                    // The column the literal meets: "col op 'x'", or its place in VALUES (...).
                    string lsColumn = null;
                    if (i >= 2 && t[i - 1].Kind == "op" && "= < > <= >= <> !=".Split(' ').Contains(t[i - 1].Text) && t[i - 2].Kind == "name")
                    {
                        lsColumn = parts(t[i - 2].Text).Last();
                    }
                    else if (liValueIndex >= 0 && liValueIndex < laInsertColumns.Count)
                    {
                        lsColumn = laInsertColumns[liValueIndex];
                    }
                    DateTime ldDate;
                    if (lsColumn != null && laDates.Contains(lsColumn) && parseDate(lsValue, out ldDate))
                    {
                        lsValue = (string)store(ldDate);
                    }
                    lsText = "'" + lsValue.Replace("'", "''") + "'";
                }
                if (liValueIndex >= 0 && loToken.Text == "," && liDepth == 1)
                {
                    liValueIndex++;
                }
                laOut.Add(lsText);
            }
            return string.Join(" ", laOut);
        }

        static bool parseDate(string tsValue, out DateTime tdDate)
        {
            return DateTime.TryParse(tsValue, CultureInfo.InvariantCulture, DateTimeStyles.None, out tdDate) ||
                DateTime.TryParse(tsValue, new CultureInfo("en-US"), DateTimeStyles.None, out tdDate);
        }

        /// <summary>
        /// CREATE TABLE in SQLite's words: IDENTITY is the auto-numbered key, text columns
        /// compare as the server's default collation does and keep to their length, and a BIT
        /// default of '\0' is 0.
        /// </summary>
        string createTable(List<Token> t)
        {
            string[] laTable = parts(t[2].Text);
            string lsTable = "\"" + laTable[0] + "\".\"" + laTable.Last() + "\"";
            List<List<Token>> laDefinitions = new List<List<Token>>();
            int liDepth = 0;
            for (int i = 3; i < t.Count; i++)
            {
                if (t[i].Text == "(" && ++liDepth == 1)
                {
                    laDefinitions.Add(new List<Token>());
                    continue;
                }
                if (t[i].Text == ")" && --liDepth == 0)
                {
                    break;
                }
                if (t[i].Text == "," && liDepth == 1)
                {
                    laDefinitions.Add(new List<Token>());
                    continue;
                }
                laDefinitions.Last().Add(t[i]);
            }
            List<string> laColumns = new List<string>();
            foreach (List<Token> d in laDefinitions)
            {
                int liIdentity = d.FindIndex(x => x.Is("IDENTITY"));
                if (liIdentity > 0)
                {
                    laColumns.Add("\"" + d[0].Text + "\" INTEGER PRIMARY KEY AUTOINCREMENT");
                    continue;
                }
                int liTypeEnd = d.Count > 2 && d[2].Text == "(" ? d.FindIndex(x => x.Text == ")") + 1 : 2;
                string lsType = string.Join("", d.Skip(1).Take(liTypeEnd - 1).Select(x => x.Text));
                string lsRest = string.Join(" ", d.Skip(liTypeEnd).Select(x => x.Text == "'\\0'" ? "0" : x.Text));
                bool lbText = Regex.IsMatch(lsType, "CHAR|TEXT", RegexOptions.IgnoreCase);
                // Text longer than a CHAR(n) column, trailing spaces aside, is refused.
                Match loLength = Regex.Match(lsType, @"CHAR\((\d+)\)", RegexOptions.IgnoreCase);
                // CHAR(n) values are stored as given, without padding, unlike SQL Server, which
                // pads fixed-length CHAR values with spaces to n characters.
                string lsCheck = loLength.Success ? " CONSTRAINT \"String or binary data would be truncated\" CHECK (length(rtrim(\"" +
                    d[0].Text + "\")) <= " + loLength.Groups[1].Value + ")" : "";
                laColumns.Add("\"" + d[0].Text + "\" " + lsType + (lbText ? " COLLATE SERVER " : " ") + lsRest + lsCheck);
            }
            return "CREATE TABLE " + lsTable + " (" + string.Join(", ", laColumns) + ")";
        }

        /// <summary>
        /// Index names are per table in SQL Server and per database in SQLite, so the table's
        /// name goes in front.
        /// </summary>
        string createIndex(List<Token> t)
        {
            int liOn = t.FindIndex(x => x.Is("ON"));
            string[] laTable = parts(t[liOn + 1].Text);
            string lsIndex = t[liOn - 1].Text;
            string lsColumns = string.Join("", t.Skip(liOn + 2).Select(x => x.Text));
            return "CREATE " + (t[1].Is("UNIQUE") ? "UNIQUE " : "") + "INDEX \"" + laTable[0] + "\".\"" + laTable.Last() + "_" + lsIndex +
                "\" ON \"" + laTable.Last() + "\" " + lsColumns;
        }

        /// <summary>
        /// Buffers the rows so that each column's TDS type is known from its declared type, or
        /// from its values where it has none.
        /// </summary>
        static void readRows(SqliteDataReader toReader, Result toResult)
        {
            toResult.Columns = new List<Column>();
            for (int i = 0; i < toReader.FieldCount; i++)
            {
                toResult.Columns.Add(new Column { Name = toReader.GetName(i), Type = typeOf(toReader.GetDataTypeName(i)) });
            }
            while (toReader.Read())
            {
                object[] laRow = new object[toReader.FieldCount];
                for (int i = 0; i < laRow.Length; i++)
                {
                    object loValue = toReader.IsDBNull(i) ? null : toReader.GetValue(i);
                    Column loColumn = toResult.Columns[i];
                    if (loColumn.Type == 0 && loValue != null)
                    {
                        loColumn.Type = loValue is long || loValue is int ? (byte)0x26 : loValue is double ? (byte)0x6D : (byte)0xE7;
                    }
                    if ((loColumn.Type == 0x28 || loColumn.Type == 0x6F) && !(loValue is DateTime))
                    {
                        DateTime ldDate;
                        loValue = loValue != null && parseDate(loValue.ToString(), out ldDate) ? (object)ldDate : null;
                    }
                    laRow[i] = loValue;
                }
                toResult.Rows.Add(laRow);
            }
            for (int i = 0; i < toResult.Columns.Count; i++)
            {
                Column loColumn = toResult.Columns[i];
                if (loColumn.Type == 0)
                {
                    loColumn.Type = 0x26;
                }
                // Integers are INT unless a value needs BIGINT.
                bool lbWide = loColumn.Type == 0x26 && toResult.Rows.Any(r => r[i] != null && Math.Abs(Convert.ToDouble(r[i])) > int.MaxValue);
                loColumn.Size = (byte)(loColumn.Type == 0x68 ? 1 : loColumn.Type == 0x6D || loColumn.Type == 0x6F || lbWide ? 8 : 4);
            }
        }

        /// <summary>
        /// The TDS type of a declared column type; 0 where it has none.
        /// </summary>
        static byte typeOf(string tsDeclared)
        {
            tsDeclared = (tsDeclared ?? "").ToUpper();
            if (tsDeclared == "") return 0;
            if (tsDeclared == "BIT") return 0x68;
            if (tsDeclared == "DATE") return 0x28;
            if (tsDeclared.StartsWith("DATETIME") || tsDeclared == "SMALLDATETIME") return 0x6F;
            if (tsDeclared.Contains("INT")) return 0x26;
            if (Regex.IsMatch(tsDeclared, "DEC|NUM|REAL|FLOA|DOUB|MONEY")) return 0x6D;
            return 0xE7;
        }
    }

    /// <summary>
    /// The server's default collation: case-insensitive, trailing spaces ignored.
    /// </summary>
    [SqliteFunction(Name = "SERVER", FuncType = FunctionType.Collation)]
    public class ServerCollation : SqliteFunction
    {
        public override int Compare(string param1, string param2)
        {
            // Strings are compared by code point after ignoring case and trailing spaces, not by
            // the linguistic sort order of SQL Server's default collation, so ORDER BY results can
            // differ for punctuation and accented letters.
            return string.Compare(param1.TrimEnd(' '), param2.TrimEnd(' '), StringComparison.OrdinalIgnoreCase);
        }
    }

    [SqliteFunction(Name = "CONTAINS", Arguments = 2, FuncType = FunctionType.Scalar)]
    public class ContainsFunction : SqliteFunction
    {
        [ThreadStatic]
        public static string Error;

        public override object Invoke(object[] args)
        {
            try
            {
                // CONTAINS here is a scalar function that returns 1 or 0 and needs no full-text
                // index, whereas SQL Server treats it as a predicate and refuses it on columns
                // without a full-text index.
                return FullText.Contains(Convert.ToString(args[0]), Convert.ToString(args[1])) ? 1L : 0L;
            }
            catch (FormatException ex)
            {
                Error = ex.Message;
                return 0L;
            }
        }
    }

    [SqliteFunction(Name = "FREETEXT", Arguments = 2, FuncType = FunctionType.Scalar)]
    public class FreeTextFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            return FullText.FreeText(Convert.ToString(args[0]), Convert.ToString(args[1])) ? 1L : 0L;
        }
    }
}
