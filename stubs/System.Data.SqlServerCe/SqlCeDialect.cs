// Part of the stand-in for System.Data.SqlServerCe (Microsoft SQL Server Compact 4.0): turns the
// T-SQL of SQL Server Compact into SQLite text, for the statements the program sends that SQLite
// does not take as they are, and makes the database from a schema script.
//   N'text'                          -> 'text'
//   0x0A0B (binary literal)          -> X'0A0B'
//   GETDATE()                        -> the local time as yyyy-MM-ddTHH:mm:ss
//   CONVERT(image, x)                -> x
//   CAST(x AS datetime)              -> CAST(x AS TEXT) (SQLite keeps dates as text)
//   INFORMATION_SCHEMA.TABLES/COLUMNS-> temporary views over sqlite_master and pragma_table_info,
//                                       compared without regard to case as in SQL Server Compact
//   ALTER TABLE t ALTER COLUMN ...   -> nothing (SQLite columns have no length or size limit)
//   ALTER TABLE t ADD CONSTRAINT c PRIMARY KEY (cols) -> CREATE UNIQUE INDEX c ON t (cols)
//   ALTER TABLE t ADD [COLUMN] a ..., b ...           -> one ALTER TABLE t ADD COLUMN per column
//   DELETE t WHERE ...               -> DELETE FROM t WHERE ...
//   nvarchar/nchar/ntext column without COLLATE (CREATE/ALTER TABLE) -> the same with COLLATE NOCASE
// NOCASE is SqlCeText on these connections: text compares ignoring case and trailing blanks, as in
// SQL Server Compact ('A ' = 'a'), on the template's columns and on the tables the program creates.
// [bracketed] names, nvarchar/ntext/image/bit/datetime types and DEFAULT (v) are SQLite syntax already.
using System.Collections.Generic;
using System.IO;
using System.Text;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    internal static class SqlCeDialect
    {
        private enum K { Space, Comment, Str, Name, Word, Number, Hex, Punct }

        private sealed class Tok
        {
            public K Kind;
            public string Text;
            public Tok(K kind, string text) { Kind = kind; Text = text; }
            public bool Is(string word) { return Kind == K.Word && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase); }
            public bool IsP(string p) { return Kind == K.Punct && Text == p; }
            public bool Sig { get { return Kind != K.Space && Kind != K.Comment; } }
        }

        private static readonly byte[] SqliteHeader = Encoding.ASCII.GetBytes("SQLite format 3\0");

        private const string Views =
            "CREATE TEMP VIEW IF NOT EXISTS INFORMATION_SCHEMA_TABLES AS " +
            "SELECT NULL AS TABLE_CATALOG, NULL AS TABLE_SCHEMA, m.name COLLATE NOCASE AS TABLE_NAME, 'TABLE' AS TABLE_TYPE " +
            "FROM main.sqlite_master m WHERE m.type = 'table' AND m.name NOT LIKE 'sqlite_%';" +
            "CREATE TEMP VIEW IF NOT EXISTS INFORMATION_SCHEMA_COLUMNS AS " +
            "SELECT NULL AS TABLE_CATALOG, NULL AS TABLE_SCHEMA, m.name COLLATE NOCASE AS TABLE_NAME, p.name COLLATE NOCASE AS COLUMN_NAME, " +
            "p.cid + 1 AS ORDINAL_POSITION, p.dflt_value AS COLUMN_DEFAULT, CASE p.\"notnull\" WHEN 0 THEN 'YES' ELSE 'NO' END AS IS_NULLABLE, " +
            "p.type AS DATA_TYPE FROM main.sqlite_master m JOIN pragma_table_info(m.name) p WHERE m.type = 'table' AND m.name NOT LIKE 'sqlite_%';";

        internal static void PrepareConnection(SqliteConnection c)
        {
            using (SqliteCommand cmd = new SqliteCommand(Views, c))
                cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// A file that is not an SQLite database (the template the program writes holds the schema
        /// script) is run as a script into a new database, which then replaces the file.
        /// </summary>
        internal static void MakeDatabaseFromScript(string file)
        {
            byte[] head = new byte[SqliteHeader.Length];
            int n;
            using (FileStream fs = File.OpenRead(file))
            {
                if (fs.Length == 0) return;
                n = fs.Read(head, 0, head.Length);
            }
            bool isDb = n == head.Length;
            for (int i = 0; isDb && i < head.Length; i++) isDb = head[i] == SqliteHeader[i];
            if (isDb) return;

            string tmp = file + ".new";
            try
            {
                if (File.Exists(tmp)) File.Delete(tmp);
                string script = ToSqlite(File.ReadAllText(file, Encoding.UTF8));
                using (SqliteConnection c = new SqliteConnection("Data Source=" + tmp + ";Version=3;"))
                {
                    c.Open();
                    using (SqliteCommand cmd = new SqliteCommand("BEGIN;" + script + ";COMMIT;", c))
                        cmd.ExecuteNonQuery();
                }
            }
            catch (Exception e)
            {
                try { File.Delete(tmp); } catch { }
                throw new SqlCeException("The database file may be corrupted. [ " + file + " ] " + e.Message, e);
            }
            File.Delete(file);
            File.Move(tmp, file);
        }

        /// <summary>Turns one or more T-SQL statements into SQLite text.</summary>
        internal static string ToSqlite(string sql)
        {
            List<Tok> all = Tokenize(sql);
            StringBuilder sb = new StringBuilder();
            List<Tok> stmt = new List<Tok>();
            for (int i = 0; i <= all.Count; i++)
            {
                if (i == all.Count || all[i].IsP(";"))
                {
                    foreach (List<Tok> s in Statement(stmt))
                    {
                        string text = Render(s);
                        if (text.Trim().Length == 0) continue;
                        if (sb.Length > 0) sb.Append(";\n");
                        sb.Append(text);
                    }
                    stmt = new List<Tok>();
                }
                else
                    stmt.Add(all[i]);
            }
            return sb.ToString();
        }

        // ---- statements ----

        private static IEnumerable<List<Tok>> Statement(List<Tok> t)
        {
            t = CollateText(t);
            List<int> s = SigIndexes(t);
            if (s.Count >= 4 && t[s[0]].Is("ALTER") && t[s[1]].Is("TABLE"))
            {
                Tok table = t[s[2]];
                if (t[s[3]].Is("ALTER"))
                    yield break;
                if (t[s[3]].Is("ADD"))
                {
                    int k = 4;
                    if (s.Count > 7 && t[s[k]].Is("CONSTRAINT") && t[s[k + 2]].Is("PRIMARY") && t[s[k + 3]].Is("KEY"))
                    {
                        List<Tok> r = Parse("CREATE UNIQUE INDEX " + t[s[k + 1]].Text + " ON " + table.Text + " ");
                        r.AddRange(t.GetRange(s[k + 4], t.Count - s[k + 4]));
                        yield return r;
                        yield break;
                    }
                    if (s.Count > k && t[s[k]].Is("COLUMN")) k++;
                    if (s.Count > k)
                    {
                        foreach (List<Tok> def in SplitTop(t.GetRange(s[k], t.Count - s[k]), ","))
                        {
                            List<Tok> r = Parse("ALTER TABLE " + table.Text + " ADD COLUMN ");
                            r.AddRange(def);
                            yield return r;
                        }
                        yield break;
                    }
                }
            }
            if (s.Count >= 2 && t[s[0]].Is("DELETE") && !t[s[1]].Is("FROM"))
            {
                List<Tok> r = new List<Tok>(t.GetRange(0, s[1]));
                r.AddRange(Parse("FROM "));
                r.AddRange(t.GetRange(s[1], t.Count - s[1]));
                yield return r;
                yield break;
            }
            yield return t;
        }

        private static readonly string[] TextTypes = { "nvarchar", "nchar", "ntext" };

        /// <summary>In CREATE TABLE and ALTER TABLE, a text column without COLLATE gets COLLATE NOCASE.</summary>
        private static List<Tok> CollateText(List<Tok> t)
        {
            List<int> s = SigIndexes(t);
            if (s.Count < 2 || !(t[s[0]].Is("CREATE") || t[s[0]].Is("ALTER")) || !t[s[1]].Is("TABLE"))
                return t;
            List<Tok> r = new List<Tok>(t);
            for (int i = r.Count - 1; i >= 0; i--)
            {
                int p = PrevSig(r, i);
                if ((r[i].Kind != K.Word && r[i].Kind != K.Name) || Array.IndexOf(TextTypes, Bare(r[i].Text).ToLowerInvariant()) < 0
                    || p < 0 || (r[p].Kind != K.Word && r[p].Kind != K.Name) || r[p].Is("TABLE") || r[p].Is("ADD") || r[p].Is("COLUMN"))
                    continue;
                int end = i, n = NextSig(r, i);
                if (n >= 0 && r[n].IsP("(") && (end = Matching(r, n)) >= 0)
                    n = NextSig(r, end);
                if (end >= 0 && (n < 0 || !r[n].Is("COLLATE")))
                    r.InsertRange(end + 1, Parse(" COLLATE NOCASE"));
            }
            return r;
        }

        // ---- tokens ----

        private static string Render(List<Tok> t)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < t.Count; i++)
            {
                Tok k = t[i];
                int n1 = NextSig(t, i), n2 = n1 < 0 ? -1 : NextSig(t, n1);
                if (k.Kind == K.Hex)
                {
                    string hex = k.Text.Substring(2);
                    if (hex.Length % 2 == 1) hex = "0" + hex;
                    sb.Append("X'").Append(hex).Append("'");
                }
                else if (k.Is("GETDATE") && n1 >= 0 && t[n1].IsP("(") && n2 >= 0 && t[n2].IsP(")"))
                {
                    sb.Append("strftime('%Y-%m-%dT%H:%M:%S','now','localtime')");
                    i = n2;
                }
                else if (k.Is("CONVERT") && n1 >= 0 && t[n1].IsP("("))
                {
                    int close = Matching(t, n1);
                    List<List<Tok>> args = close < 0 ? null : SplitTop(t.GetRange(n1 + 1, close - n1 - 1), ",");
                    if (args == null || args.Count != 2 || !Bare(Render(args[0]).Trim()).Equals("image", StringComparison.OrdinalIgnoreCase)) { sb.Append(k.Text); continue; }
                    sb.Append(Render(args[1]).Trim());
                    i = close;
                }
                else if (k.Is("AS") && n1 >= 0 && t[n1].Is("datetime") && n2 >= 0 && t[n2].IsP(")"))
                {
                    sb.Append("AS TEXT");
                    i = n1;
                }
                else if (k.Is("INFORMATION_SCHEMA") && n1 >= 0 && t[n1].IsP(".") && n2 >= 0 && t[n2].Kind == K.Word)
                {
                    sb.Append("INFORMATION_SCHEMA_").Append(t[n2].Text.ToUpperInvariant());
                    i = n2;
                }
                else
                    sb.Append(k.Text);
            }
            return sb.ToString();
        }

        private static List<Tok> Tokenize(string s)
        {
            List<Tok> r = new List<Tok>();
            int i = 0;
            while (i < s.Length)
            {
                char c = s[i];
                int j = i + 1;
                if (char.IsWhiteSpace(c))
                {
                    while (j < s.Length && char.IsWhiteSpace(s[j])) j++;
                    r.Add(new Tok(K.Space, s.Substring(i, j - i)));
                }
                else if (c == '-' && j < s.Length && s[j] == '-')
                {
                    while (j < s.Length && s[j] != '\n') j++;
                    r.Add(new Tok(K.Comment, s.Substring(i, j - i)));
                }
                else if (c == '/' && j < s.Length && s[j] == '*')
                {
                    int e = s.IndexOf("*/", j + 1, StringComparison.Ordinal);
                    j = e < 0 ? s.Length : e + 2;
                    r.Add(new Tok(K.Comment, s.Substring(i, j - i)));
                }
                else if (c == '\'' || ((c == 'N' || c == 'n') && j < s.Length && s[j] == '\''))
                {
                    int start = c == '\'' ? i : j;
                    j = start + 1;
                    while (j < s.Length)
                    {
                        if (s[j] == '\'')
                        {
                            if (j + 1 < s.Length && s[j + 1] == '\'') { j += 2; continue; }
                            j++;
                            break;
                        }
                        j++;
                    }
                    r.Add(new Tok(K.Str, s.Substring(start, j - start)));
                }
                else if (c == '[' || c == '"' || c == '`')
                {
                    char end = c == '[' ? ']' : c;
                    while (j < s.Length && s[j] != end) j++;
                    if (j < s.Length) j++;
                    r.Add(new Tok(K.Name, s.Substring(i, j - i)));
                }
                else if (c == '0' && j < s.Length && (s[j] == 'x' || s[j] == 'X'))
                {
                    j++;
                    while (j < s.Length && Uri.IsHexDigit(s[j])) j++;
                    r.Add(new Tok(K.Hex, s.Substring(i, j - i)));
                }
                else if (char.IsDigit(c) || (c == '.' && j < s.Length && char.IsDigit(s[j])))
                {
                    while (j < s.Length && (char.IsLetterOrDigit(s[j]) || s[j] == '.')) j++;
                    r.Add(new Tok(K.Number, s.Substring(i, j - i)));
                }
                else if (char.IsLetter(c) || c == '_' || c == '@' || c == '#' || c == '$')
                {
                    while (j < s.Length && (char.IsLetterOrDigit(s[j]) || s[j] == '_' || s[j] == '@' || s[j] == '#' || s[j] == '$')) j++;
                    r.Add(new Tok(K.Word, s.Substring(i, j - i)));
                }
                else
                    r.Add(new Tok(K.Punct, c.ToString()));
                i = j;
            }
            return r;
        }

        private static List<Tok> Parse(string s) { return Tokenize(s); }

        private static List<int> SigIndexes(List<Tok> t)
        {
            List<int> r = new List<int>();
            for (int i = 0; i < t.Count; i++) if (t[i].Sig) r.Add(i);
            return r;
        }

        private static int NextSig(List<Tok> t, int i)
        {
            for (int j = i + 1; j < t.Count; j++) if (t[j].Sig) return j;
            return -1;
        }

        private static int PrevSig(List<Tok> t, int i)
        {
            for (int j = i - 1; j >= 0; j--) if (t[j].Sig) return j;
            return -1;
        }

        private static int Matching(List<Tok> t, int open)
        {
            int depth = 0;
            for (int j = open; j < t.Count; j++)
            {
                if (t[j].IsP("(")) depth++;
                else if (t[j].IsP(")") && --depth == 0) return j;
            }
            return -1;
        }

        private static List<List<Tok>> SplitTop(List<Tok> t, string sep)
        {
            List<List<Tok>> r = new List<List<Tok>>();
            List<Tok> cur = new List<Tok>();
            int depth = 0;
            foreach (Tok k in t)
            {
                if (k.IsP("(")) depth++;
                else if (k.IsP(")")) depth--;
                if (depth == 0 && k.IsP(sep)) { r.Add(cur); cur = new List<Tok>(); continue; }
                cur.Add(k);
            }
            r.Add(cur);
            return r;
        }

        private static string Bare(string name)
        {
            name = name.Trim();
            if (name.Length >= 2 && (name[0] == '[' || name[0] == '"' || name[0] == '`'))
                return name.Substring(1, name.Length - 2);
            return name;
        }
    }

    /// <summary>
    /// SQL Server Compact's text comparison (its default collation ignores case and trailing blanks), as
    /// SQLite's NOCASE: Mono.Data.Sqlite finds this class in the loaded assemblies that reference it and
    /// binds it to every connection it opens, replacing the built-in NOCASE. Apart from trailing blanks,
    /// ASCII text orders as with the built-in (folded to lower case).
    /// </summary>
    [SqliteFunction(Name = "NOCASE", FuncType = FunctionType.Collation)]
    internal sealed class SqlCeText : SqliteFunction
    {
        public override int Compare(string x, string y)
        {
            return string.CompareOrdinal(x.TrimEnd(' ').ToLowerInvariant(), y.TrimEnd(' ').ToLowerInvariant());
        }
    }
}
