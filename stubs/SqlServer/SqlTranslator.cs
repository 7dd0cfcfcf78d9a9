// Stand-in for Microsoft SQL Server used for local runs and tests: it speaks TDS and hands SQL to
// SQLite. This file turns the T-SQL the program sends (and the setup scripts) into SQLite SQL.
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    /// <summary>
    /// Rewrites T-SQL into SQLite text with regular expressions. Translate first masks string
    /// literals and drops comments, then splits the masked text on semicolons and rewrites each
    /// statement. Last, it puts the literals back by index. Only the T-SQL forms matched here are
    /// rewritten; anything else passes through unchanged, and SQLite alone decides whether it runs.
    /// </summary>
    public static class SqlTranslator
    {
        const char LitOpen = '\u0001', LitClose = '\u0002';
        const RegexOptions Ci = RegexOptions.IgnoreCase | RegexOptions.CultureInvariant;

        static readonly Regex Literal = new Regex("\u0001(\\d+)\u0002");
        static readonly Regex NPrefix = new Regex("(?<![\\w\\]])N(?=\u0001)", RegexOptions.CultureInvariant);
        static readonly Regex Parameter = new Regex("(?<![@\\w])@(\\w+)", Ci);
        static readonly Regex DbPrefix = new Regex("\\[?\\b\\w+\\]?\\.\\.", Ci);
        static readonly Regex NoLock = new Regex("\\bWITH\\s*\\(\\s*NOLOCK\\s*\\)", Ci);
        static readonly Regex Top = new Regex("^(\\s*SELECT\\s+(?:DISTINCT\\s+)?)TOP\\s*\\(?\\s*(\\d+)\\s*\\)?", Ci);
        static readonly Regex Today = new Regex("DATEADD\\s*\\(\\s*DAY\\s*,\\s*DATEDIFF\\s*\\(\\s*DAY\\s*,\\s*0\\s*,\\s*GETDATE\\s*\\(\\s*\\)\\s*\\)\\s*,\\s*0\\s*\\)", Ci);
        static readonly Regex GetDate = new Regex("\\bGETDATE\\s*\\(\\s*\\)", Ci);
        static readonly Regex ScopeIdentity = new Regex("\\bSCOPE_IDENTITY\\s*\\(\\s*\\)", Ci);
        static readonly Regex IsNull = new Regex("\\bISNULL\\s*\\(", Ci);
        static readonly Regex ConvertDate = new Regex("\\bCONVERT\\s*\\(\\s*DATE\\s*,", Ci);
        static readonly Regex Identity = new Regex("\\bINT\\s+IDENTITY\\s*\\(\\s*1\\s*,\\s*1\\s*\\)\\s*(?:NOT\\s+NULL\\s+)?PRIMARY\\s+KEY", Ci);
        static readonly Regex MaxLength = new Regex("\\(\\s*MAX\\s*\\)", Ci);
        static readonly Regex GoLine = new Regex("^\\s*GO\\s*$", Ci | RegexOptions.Multiline);

        /// <summary>Splits a script into batches on lines that hold only GO.</summary>
        public static IEnumerable<string> SplitScript(string script)
        {
            return GoLine.Split(script.Replace("\r\n", "\n"));
        }

        /// <summary>Turns one T-SQL batch into the SQLite statements to run, in order.</summary>
        public static List<string> Translate(string tsql)
        {
            var literals = new List<string>();
            string code = Mask(tsql, literals);
            var result = new List<string>();
            // A semicolon inside a string literal is already masked at this point, so it never
            // splits a statement.
            foreach (string piece in code.Split(';'))
            {
                if (piece.Trim().Length == 0) continue;
                string s = TranslateStatement(piece.Trim());
                s = Literal.Replace(s, m => literals[int.Parse(m.Groups[1].Value)]);
                result.Add(s);
            }
            return result;
        }

        static string TranslateStatement(string s)
        {
            s = Concatenation(s);
            s = NPrefix.Replace(s, "");
            s = Parameter.Replace(s, m => "@" + m.Groups[1].Value.ToLowerInvariant());
            s = DbPrefix.Replace(s, "");
            s = NoLock.Replace(s, "");
            s = Today.Replace(s, "date('now','localtime')");
            s = GetDate.Replace(s, "(strftime('%Y-%m-%d %H:%M:%f','now','localtime'))");
            s = ScopeIdentity.Replace(s, "last_insert_rowid()");
            s = IsNull.Replace(s, "IFNULL(");
            s = ConvertDate.Replace(s, "date(");
            s = Identity.Replace(s, "INTEGER PRIMARY KEY AUTOINCREMENT");
            s = MaxLength.Replace(s, "");
            Match top = Top.Match(s);
            if (top.Success)
            {
                // Only a TOP with a plain number right after the leading SELECT is rewritten. For
                // example, SELECT TOP 5 a FROM t ORDER BY a becomes SELECT a FROM t ORDER BY a
                // LIMIT 5. A TOP inside a subquery, or one with a variable, is left as it is.
                s = top.Groups[1].Value + s.Substring(top.Length) + " LIMIT " + top.Groups[2].Value;
            }
            return s;
        }

        /// <summary>A + with a string literal on either side becomes the SQLite || operator.</summary>
        static string Concatenation(string s)
        {
            var sb = new StringBuilder(s.Length + 8);
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] != '+') { sb.Append(s[i]); continue; }
                int p = i - 1; while (p >= 0 && char.IsWhiteSpace(s[p])) p--;
                int n = i + 1; while (n < s.Length && char.IsWhiteSpace(s[n])) n++;
                bool literalBefore = p >= 0 && s[p] == LitClose;
                bool literalAfter = n < s.Length && (s[n] == LitOpen || (n + 1 < s.Length && (s[n] == 'N' || s[n] == 'n') && s[n + 1] == LitOpen));
                sb.Append(literalBefore || literalAfter ? "||" : "+");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Replaces string literals with numbered placeholders (kept in literals) and drops
        /// comments, so the rewriting rules never touch text inside quotes.
        /// </summary>
        static string Mask(string sql, List<string> literals)
        {
            var sb = new StringBuilder(sql.Length);
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                if (c == '\'')
                {
                    int j = i + 1;
                    while (j < sql.Length)
                    {
                        if (sql[j] == '\'') { if (j + 1 < sql.Length && sql[j + 1] == '\'') { j += 2; continue; } break; }
                        j++;
                    }
                    j = Math.Min(j, sql.Length - 1);
                    literals.Add(sql.Substring(i, j - i + 1));
                    sb.Append(LitOpen).Append(literals.Count - 1).Append(LitClose);
                    i = j + 1;
                }
                else if (c == '-' && i + 1 < sql.Length && sql[i + 1] == '-')
                {
                    while (i < sql.Length && sql[i] != '\n') i++;
                    sb.Append(' ');
                }
                else if (c == '/' && i + 1 < sql.Length && sql[i + 1] == '*')
                {
                    int end = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = end < 0 ? sql.Length : end + 2;
                    sb.Append(' ');
                }
                else if (c == '[' || c == '"')
                {
                    int end = sql.IndexOf(c == '[' ? ']' : '"', i + 1);
                    if (end < 0) end = sql.Length - 1;
                    sb.Append(sql, i, end - i + 1);
                    i = end + 1;
                }
                else
                {
                    sb.Append(c);
                    i++;
                }
            }
            return sb.ToString();
        }
    }
}
