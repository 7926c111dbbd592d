// Stand-in for SQL Server: reads T-SQL, splits a batch into statements and rewrites them for SQLite.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SqlServer
{
    enum K { Word, Name, Str, Num, Var, Sym, Raw }

    /// <summary>One token: a word, a [name] or "name", a string, a number, an @variable, a symbol or SQLite text.</summary>
    class Tok
    {
        public K K;
        public string T;

        public Tok(K k, string t) { K = k; T = t; }

        public bool Is(string w) => (K == K.Word || K == K.Sym) && string.Equals(T, w, StringComparison.OrdinalIgnoreCase);
        public bool Ident => K == K.Word || K == K.Name;
        public bool Id(string w) => Ident && string.Equals(T, w, StringComparison.OrdinalIgnoreCase);

        public override string ToString() =>
            K == K.Str ? "'" + T.Replace("'", "''") + "'" : K == K.Name ? "\"" + T.Replace("\"", "\"\"") + "\"" : T;
    }

    static class TSql
    {
        // sys views kept in master; the others are kept in each database.
        static readonly string[] ServerViews = { "databases" };

        public static List<Tok> Lex(string s)
        {
            var r = new List<Tok>();
            int i = 0;
            char At(int j) => j < s.Length ? s[j] : '\0';
            string Quoted(char close)
            {
                var sb = new StringBuilder();
                for (i++; i < s.Length; i++)
                {
                    if (s[i] == close && At(i + 1) == close) { sb.Append(close); i++; }
                    else if (s[i] == close) { i++; return sb.ToString(); }
                    else sb.Append(s[i]);
                }
                throw new SqlError(105, "Unclosed quotation mark after the character string '" + sb + "'.");
            }
            while (i < s.Length)
            {
                char c = s[i];
                int start = i;
                if (char.IsWhiteSpace(c)) i++;
                else if (c == '-' && At(i + 1) == '-') { while (i < s.Length && s[i] != '\n') i++; }
                else if (c == '/' && At(i + 1) == '*') { i = s.IndexOf("*/", i + 2, StringComparison.Ordinal); i = i < 0 ? s.Length : i + 2; }
                else if (c == '\'') r.Add(new Tok(K.Str, Quoted('\'')));
                else if ((c == 'N' || c == 'n') && At(i + 1) == '\'') { i++; r.Add(new Tok(K.Str, Quoted('\''))); }
                else if (c == '[') r.Add(new Tok(K.Name, Quoted(']')));
                else if (char.IsDigit(c) || (c == '.' && char.IsDigit(At(i + 1))))
                {
                    // A binary literal such as 0x1F is read here as the number 0 followed by the
                    // word x1F, where SQL Server reads it as one binary constant.
                    while (char.IsDigit(At(i)) || At(i) == '.' || ((At(i) == 'e' || At(i) == 'E') && (char.IsDigit(At(i + 1)) || At(i + 1) == '-' || At(i + 1) == '+'))
                           || ((At(i) == '-' || At(i) == '+') && (At(i - 1) == 'e' || At(i - 1) == 'E'))) i++;
                    r.Add(new Tok(K.Num, s.Substring(start, i - start)));
                }
                else if (char.IsLetter(c) || c == '_' || c == '@' || c == '#')
                {
                    while (char.IsLetterOrDigit(At(i)) || "_@#$".IndexOf(At(i)) >= 0) i++;
                    r.Add(new Tok(c == '@' ? K.Var : K.Word, s.Substring(start, i - start)));
                }
                else
                {
                    string two = s.Substring(i, Math.Min(2, s.Length - i));
                    i += new[] { "<>", ">=", "<=", "!=", "||", "!<", "!>", "::" }.Contains(two) ? 2 : 1;
                    r.Add(new Tok(K.Sym, s.Substring(start, i - start)));
                }
            }
            return r;
        }

        /// <summary>Splits a batch into statements: at semicolons, and before a SELECT (the program's batches go on with one after USE or INSERT).</summary>
        public static List<List<Tok>> Split(string sql)
        {
            var t = Lex(sql);
            var all = new List<List<Tok>>();
            var cur = new List<Tok>();
            int depth = 0;
            for (int i = 0; i < t.Count; i++)
            {
                var k = t[i];
                if (k.Is("(")) depth++;
                if (k.Is(")")) depth--;
                if (depth == 0 && k.Is(";")) { if (cur.Count > 0) all.Add(cur); cur = new List<Tok>(); continue; }
                // A top-level SELECT always starts a new statement here, even after INSERT or
                // UNION, where SQL Server finds statement boundaries by grammar and keeps INSERT
                // ... SELECT as one statement.
                if (depth == 0 && cur.Count > 0 && k.K == K.Word && k.Is("SELECT"))
                {
                    all.Add(cur);
                    cur = new List<Tok>();
                }
                cur.Add(k);
            }
            if (cur.Count > 0) all.Add(cur);
            return all;
        }

        public static string Text(IEnumerable<Tok> t) => string.Join(" ", t);

        /// <summary>
        /// Rewrites one statement for SQLite: TOP n to LIMIT n, [dbo]. and brackets, sys.* views, scope_identity(),
        /// DB_ID(), @@ROWCOUNT, INSERT without INTO, and the IDENTITY and (max) columns of CREATE TABLE.
        /// </summary>
        public static string Rewrite(List<Tok> s, Session ses, out bool indexStats)
        {
            s = new List<Tok>(s);
            indexStats = false;
            Top(s);
            if (s.Count > 2 && s[0].Is("CREATE") && s[1].Is("TABLE")) s = CreateTable(s);
            var o = new List<Tok>();
            for (int i = 0; i < s.Count; i++)
            {
                var t = s[i];
                Tok next = i + 1 < s.Count ? s[i + 1] : null;
                if (t.Id("dbo") && next != null && next.Is(".")) { i++; continue; }
                if (t.Id("sys") && next != null && next.Is(".") && i + 2 < s.Count)
                {
                    string view = s[i + 2].T.ToLowerInvariant();
                    i += 2;
                    if (view == "dm_db_index_physical_stats")
                    {
                        indexStats = true;
                        if (i + 1 < s.Count && s[i + 1].Is("(")) i = Close(s, i + 1);
                    }
                    if (ServerViews.Contains(view) && !ses.Db.Equals("master", StringComparison.OrdinalIgnoreCase))
                        o.AddRange(new[] { new Tok(K.Word, "master"), new Tok(K.Sym, ".") });
                    o.Add(new Tok(K.Name, "sys_" + view));
                    continue;
                }
                if (t.K == K.Word && next != null && next.Is("(") && i + 2 < s.Count && s[i + 2].Is(")"))
                {
                    string f = t.T.ToUpperInvariant();
                    Tok r = f == "SCOPE_IDENTITY" ? new Tok(K.Raw, "last_insert_rowid()")
                          : f == "DB_ID" ? new Tok(K.Num, ses.DbId.ToString())
                          : null;
                    if (r != null) { o.Add(r); i += 2; continue; }
                }
                if (t.K == K.Var && t.T.Equals("@@ROWCOUNT", StringComparison.OrdinalIgnoreCase)) t = new Tok(K.Raw, "changes()");
                if (i == 0 && t.Is("INSERT") && next != null && !next.Is("INTO"))
                {
                    o.Add(t);
                    o.Add(new Tok(K.Word, "INTO"));
                    continue;
                }
                if (t.Id("max") && o.Count > 0 && o[o.Count - 1].Is("(")) t = new Tok(K.Num, "-1");
                o.Add(t);
            }
            return Text(o);
        }

        /// <summary>Index of the ")" that closes the "(" at open.</summary>
        static int Close(List<Tok> s, int open)
        {
            int depth = 0;
            for (int i = open; i < s.Count; i++)
            {
                if (s[i].Is("(")) depth++;
                if (s[i].Is(")") && --depth == 0) return i;
            }
            return s.Count - 1;
        }

        /// <summary>SELECT TOP (n) ... becomes SELECT ... LIMIT n, at the end of that SELECT.</summary>
        static void Top(List<Tok> s)
        {
            for (int i = 1; i < s.Count - 1; i++)
            {
                if (!s[i].Is("TOP") || !s[i - 1].Is("SELECT")) continue;
                bool paren = s[i + 1].Is("(");
                var n = s[i + (paren ? 2 : 1)];
                s.RemoveRange(i, paren ? 4 : 2);
                int depth = 0, e = i;
                for (; e < s.Count; e++)
                {
                    if (s[e].Is("(")) depth++;
                    if (s[e].Is(")") && depth-- == 0) break;
                }
                s.InsertRange(e, new[] { new Tok(K.Word, "LIMIT"), n });
            }
        }

        /// <summary>
        /// An IDENTITY column becomes SQLite's INTEGER PRIMARY KEY AUTOINCREMENT, and text columns compare without
        /// case, as Latin1_General_CI_AS does.
        /// </summary>
        static List<Tok> CreateTable(List<Tok> s)
        {
            int open = s.FindIndex(x => x.Is("("));
            if (open < 0) return s;
            int close = Close(s, open);
            var defs = new List<List<Tok>> { new List<Tok>() };
            for (int i = open + 1, depth = 0; i < close; i++)
            {
                if (s[i].Is("(")) depth++;
                if (s[i].Is(")")) depth--;
                if (depth == 0 && s[i].Is(",")) defs.Add(new List<Tok>());
                else defs[defs.Count - 1].Add(s[i]);
            }
            var o = s.Take(open + 1).ToList();
            foreach (var d in defs)
            {
                if (d.Count == 0) continue;
                var def = d;
                if (d.Any(x => x.Is("IDENTITY")))
                    def = new List<Tok> { d[0], new Tok(K.Word, "INTEGER PRIMARY KEY AUTOINCREMENT") };
                else if (d.Count > 1 && d[1].T.ToLowerInvariant().Contains("char"))
                    def = d.Concat(new[] { new Tok(K.Word, "COLLATE NOCASE") }).ToList();
                if (o.Count > open + 1) o.Add(new Tok(K.Sym, ","));
                o.AddRange(def);
            }
            o.AddRange(s.Skip(close));
            return o;
        }
    }
}
