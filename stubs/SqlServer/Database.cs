// Stand-in for Microsoft SQL Server used for local runs and tests: it speaks TDS and hands SQL to
// SQLite. This file runs translated statements on SQLite and shapes their results into
// SQL Server column types.
using System;
using System.Collections.Generic;
using System.Globalization;
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace SqlServerStandIn
{
    public enum ColumnKind { TinyInt, SmallInt, Int, BigInt, Bit, Float, DateTime, NVarChar, VarBinary }

    public sealed class ResultColumn
    {
        public string Name;
        public ColumnKind Kind;
        public bool Max;
    }

    /// <summary>What one statement produced: rows (when it has columns) or an affected-row count.</summary>
    public sealed class StatementResult
    {
        public List<ResultColumn> Columns;
        public List<object[]> Rows = new List<object[]>();
        public long RowCount;
        public bool HasCount;
    }

    public sealed class SqlError : Exception
    {
        public SqlError(string message) : base(message) { }
    }

    public sealed class Database : IDisposable
    {
        public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";
        static readonly string[] DateFormats =
        {
            "yyyy-MM-dd HH:mm:ss.fff", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd",
            "yyyy-MM-ddTHH:mm:ss.fff", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss.FFFFFFF"
        };

        readonly SqliteConnection _connection;
        readonly sqlite3 _db;
        public readonly object Lock = new object();

        public Database(string file)
        {
            _connection = new SqliteConnection("Data Source=" + file);
            _connection.Open();
            _db = _connection.Handle;
        }

        public void Dispose() => _connection.Dispose();

        /// <summary>Runs a T-SQL batch; parameters are keyed by lower-case name with the @.</summary>
        public List<StatementResult> Execute(string tsql, IDictionary<string, object> parameters)
        {
            var results = new List<StatementResult>();
            // Each translated piece yields one StatementResult; when a piece holds several SQLite
            // statements, Run keeps only the last one's result, while SQL Server returns a result
            // for every statement of a batch.
            foreach (string sql in SqlTranslator.Translate(tsql))
            {
                results.Add(Run(sql, parameters));
            }
            return results;
        }

        StatementResult Run(string sql, IDictionary<string, object> parameters)
        {
            string rest = sql;
            StatementResult last = null;
            while (rest != null && rest.Trim().Length > 0)
            {
                int rc = raw.sqlite3_prepare_v2(_db, rest, out sqlite3_stmt stmt, out string tail);
                if (rc != raw.SQLITE_OK) throw Fail(sql);
                rest = tail;
                if (stmt == null || stmt.IsInvalid) break;
                using (stmt)
                {
                    Bind(stmt, parameters);
                    last = Step(stmt, sql);
                }
            }
            return last ?? new StatementResult();
        }

        void Bind(sqlite3_stmt stmt, IDictionary<string, object> parameters)
        {
            int count = raw.sqlite3_bind_parameter_count(stmt);
            for (int i = 1; i <= count; i++)
            {
                string name = raw.sqlite3_bind_parameter_name(stmt, i).utf8_to_string();
                if (name == null || parameters == null || !parameters.TryGetValue(name.ToLowerInvariant(), out object value))
                {
                    // Only long, double, string and byte[] bind natively; any other value type is
                    // bound as invariant-culture text.
                    throw new SqlError("Must declare the scalar variable \"" + name + "\".");
                }
                switch (value)
                {
                    case null: raw.sqlite3_bind_null(stmt, i); break;
                    case long l: raw.sqlite3_bind_int64(stmt, i, l); break;
                    case double d: raw.sqlite3_bind_double(stmt, i, d); break;
                    case string s: raw.sqlite3_bind_text(stmt, i, s); break;
                    case byte[] b: raw.sqlite3_bind_blob(stmt, i, b); break;
                    default: raw.sqlite3_bind_text(stmt, i, Convert.ToString(value, CultureInfo.InvariantCulture)); break;
                }
            }
        }

        StatementResult Step(sqlite3_stmt stmt, string sql)
        {
            var result = new StatementResult();
            int columns = raw.sqlite3_column_count(stmt);
            var declared = new string[columns];
            var names = new string[columns];
            for (int c = 0; c < columns; c++)
            {
                names[c] = raw.sqlite3_column_name(stmt, c).utf8_to_string() ?? "";
                declared[c] = raw.sqlite3_column_decltype(stmt, c).utf8_to_string();
            }
            int rc;
            while ((rc = raw.sqlite3_step(stmt)) == raw.SQLITE_ROW)
            {
                if (columns == 0) continue;
                var row = new object[columns];
                for (int c = 0; c < columns; c++)
                {
                    switch (raw.sqlite3_column_type(stmt, c))
                    {
                        case raw.SQLITE_INTEGER: row[c] = raw.sqlite3_column_int64(stmt, c); break;
                        case raw.SQLITE_FLOAT: row[c] = raw.sqlite3_column_double(stmt, c); break;
                        case raw.SQLITE_TEXT: row[c] = raw.sqlite3_column_text(stmt, c).utf8_to_string(); break;
                        case raw.SQLITE_BLOB: row[c] = raw.sqlite3_column_blob(stmt, c).ToArray(); break;
                        default: row[c] = null; break;
                    }
                }
                result.Rows.Add(row);
            }
            if (rc != raw.SQLITE_DONE) throw Fail(sql);

            if (columns > 0)
            {
                result.Columns = new List<ResultColumn>();
                for (int c = 0; c < columns; c++)
                {
                    result.Columns.Add(Shape(names[c], declared[c], result.Rows, c));
                }
                result.RowCount = result.Rows.Count;
                result.HasCount = true;
            }
            else
            {
                // Without result columns, an affected-row count is reported only for these leading
                // verbs; other statements get HasCount false.
                string verb = sql.TrimStart().Split(new[] { ' ', '\t', '\r', '\n', '(' }, 2)[0].ToUpperInvariant();
                if (verb == "INSERT" || verb == "UPDATE" || verb == "DELETE" || verb == "REPLACE" || verb == "WITH")
                {
                    result.RowCount = raw.sqlite3_changes(_db);
                    result.HasCount = true;
                }
            }
            return result;
        }

        SqlError Fail(string sql)
        {
            string message = raw.sqlite3_errmsg(_db).utf8_to_string();
            Console.Error.WriteLine("SQLite error: " + message + Environment.NewLine + "  in: " + sql);
            return new SqlError(message);
        }

        /// <summary>
        /// Picks the SQL Server type of a result column from the declared SQLite type of its source
        /// column, or from the values when there is none (or when a value does not fit it), and
        /// converts the column's values to what the TDS writer expects for that type.
        /// </summary>
        static ResultColumn Shape(string name, string declared, List<object[]> rows, int c)
        {
            var column = new ResultColumn { Name = name };
            ColumnKind? kind = FromDeclared(declared);
            // Unlike SQL Server, whose result types come from the query, a column's type here is
            // chosen from the data when the declared SQLite type is missing or a value does not
            // fit it; a column that is all null becomes NVarChar.
            if (kind == null || !rows.TrueForAll(r => TryConvert(r[c], kind.Value, out _)))
            {
                kind = Infer(rows, c);
            }
            column.Kind = kind.Value;
            foreach (object[] row in rows)
            {
                TryConvert(row[c], column.Kind, out row[c]);
                if (row[c] is string s && s.Length > 4000) column.Max = true;
                if (row[c] is byte[] b && b.Length > 8000) column.Max = true;
            }
            return column;
        }

        static ColumnKind? FromDeclared(string declared)
        {
            if (string.IsNullOrEmpty(declared)) return null;
            string t = declared.ToUpperInvariant();
            if (t.Contains("BIGINT")) return ColumnKind.BigInt;
            if (t.Contains("TINYINT")) return ColumnKind.TinyInt;
            if (t.Contains("SMALLINT")) return ColumnKind.SmallInt;
            if (t.Contains("INT")) return ColumnKind.Int;
            if (t.Contains("BIT")) return ColumnKind.Bit;
            if (t.Contains("CHAR") || t.Contains("TEXT") || t.Contains("CLOB")) return ColumnKind.NVarChar;
            if (t.Contains("BINARY") || t.Contains("BLOB") || t.Contains("IMAGE")) return ColumnKind.VarBinary;
            if (t.Contains("DATE") || t.Contains("TIME")) return ColumnKind.DateTime;
            // DECIMAL, NUMERIC and MONEY columns come back as Float (double) here, while SQL
            // Server returns exact decimal and money types.
            if (t.Contains("FLOA") || t.Contains("REAL") || t.Contains("DOUB") || t.Contains("DEC") || t.Contains("NUM") || t.Contains("MONEY")) return ColumnKind.Float;
            return null;
        }

        static ColumnKind Infer(List<object[]> rows, int c)
        {
            bool any = false, allInt = true, allNumber = true, allBlob = true, fitsInt = true;
            foreach (object[] row in rows)
            {
                object v = row[c];
                if (v == null) continue;
                any = true;
                if (v is long l) { if (l < int.MinValue || l > int.MaxValue) fitsInt = false; } else allInt = false;
                if (!(v is long) && !(v is double)) allNumber = false;
                if (!(v is byte[])) allBlob = false;
            }
            if (!any) return ColumnKind.NVarChar;
            if (allInt) return fitsInt ? ColumnKind.Int : ColumnKind.BigInt;
            if (allNumber) return ColumnKind.Float;
            if (allBlob) return ColumnKind.VarBinary;
            return ColumnKind.NVarChar;
        }

        /// <summary>Converts an SQLite value for the kind; false when it does not fit.</summary>
        static bool TryConvert(object v, ColumnKind kind, out object converted)
        {
            converted = null;
            if (v == null) return true;
            switch (kind)
            {
                case ColumnKind.TinyInt: case ColumnKind.SmallInt: case ColumnKind.Int: case ColumnKind.BigInt:
                    long l;
                    if (v is long x) l = x;
                    else if (v is double d && Math.Floor(d) == d && Math.Abs(d) < 9e18) l = (long)d;
                    else return false;
                    long min = kind == ColumnKind.TinyInt ? 0 : kind == ColumnKind.SmallInt ? short.MinValue : kind == ColumnKind.Int ? int.MinValue : long.MinValue;
                    long max = kind == ColumnKind.TinyInt ? 255 : kind == ColumnKind.SmallInt ? short.MaxValue : kind == ColumnKind.Int ? int.MaxValue : long.MaxValue;
                    if (l < min || l > max) return false;
                    converted = l;
                    return true;
                case ColumnKind.Bit:
                    if (v is long b) { converted = b != 0; return true; }
                    if (v is string bs && (bs == "0" || bs == "1")) { converted = bs == "1"; return true; }
                    return false;
                case ColumnKind.Float:
                    if (v is long fl) { converted = (double)fl; return true; }
                    if (v is double fd) { converted = fd; return true; }
                    return false;
                case ColumnKind.DateTime:
                    if (v is string ds && TryParseDate(ds, out DateTime dt)) { converted = dt; return true; }
                    return false;
                case ColumnKind.VarBinary:
                    if (v is byte[]) { converted = v; return true; }
                    return false;
                default:
                    switch (v)
                    {
                        case string s: converted = s; break;
                        case long n: converted = n.ToString(CultureInfo.InvariantCulture); break;
                        case double f: converted = f.ToString("R", CultureInfo.InvariantCulture); break;
                        // In an NVarChar column, binary values come back as 0x-prefixed hex text,
                        // and numbers as invariant-culture text.
                        case byte[] bytes: converted = "0x" + Convert.ToHexString(bytes); break;
                    }
                    return true;
            }
        }

        public static bool TryParseDate(string s, out DateTime value)
        {
            if (DateTime.TryParseExact(s.Trim(), DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out value))
                return value.Year >= 1753;
            return DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out value) && value.Year >= 1753;
        }
    }
}
