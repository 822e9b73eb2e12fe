// Part of the SQL Server stand-in (see SqlServerStandIn.cs): turns the T-SQL that EF's SQL Server
// provider writes into SQLite's dialect, keeps stored procedures, and reads time columns back as TimeSpan.
namespace SqlServerStandIn
{
    using System;
    using System.Collections;
    using System.Data.Common;
    using System.Data.Entity.Infrastructure.Interception;
    using System.Text.RegularExpressions;
    using Microsoft.Data.Sqlite;

    public static class TSql
    {
        public static string ToSqlite(string sql)
        {
            sql = sql.Replace("[dbo].", "").Replace("@@ROWCOUNT", "changes()").Replace("scope_identity()", "last_insert_rowid()");
            sql = Regex.Replace(sql, @"\bINSERT \[", "INSERT INTO [");
            sql = Regex.Replace(sql, @"\bDELETE \[", "DELETE FROM [");
            sql = Regex.Replace(sql, @"(\bVALUES \([^)]*\))\s*(?=SELECT\b)", "$1;\n");
            sql = Regex.Replace(sql, @"(?<![\w'])N'", "'");
            sql = Regex.Replace(sql, @"\(max\)", "", RegexOptions.IgnoreCase);
            // DDL: an identity column is SQLite's integer primary key, so its table loses its own primary key clause.
            sql = Regex.Replace(sql, @"(\[\w+\]) \[int\] not null identity(.*?),\s*primary key \(\1\)",
                "$1 integer primary key autoincrement$2", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            for (Match top; (top = Regex.Match(sql, @"\bTOP \((\w+)\) ")).Success;)
            {
                int end = top.Index, depth = 0;
                for (; end < sql.Length && depth >= 0; end++)
                    depth += sql[end] == '(' ? 1 : sql[end] == ')' ? -1 : 0;
                if (depth < 0) end--;
                sql = sql.Substring(0, end) + " LIMIT " + top.Groups[1].Value + sql.Substring(end);
                sql = sql.Remove(top.Index, top.Length);
            }
            return sql;
        }
    }

    class TSqlInterceptor : DbCommandInterceptor
    {
        static readonly Regex CreateProcedure = new Regex(@"^(?:\s*--[^\n]*)*\s*CREATE\s+PROCEDURE\s+(?:\[dbo\]\.)?\[?(\w+)\]?.*?\bAS\b\s*(.*)$",
            RegexOptions.Singleline | RegexOptions.IgnoreCase);
        static readonly Regex Exec = new Regex(@"^\s*EXEC\s+(?:\[dbo\]\.)?\[?(\w+)\]?\s*$", RegexOptions.IgnoreCase);

        public override void NonQueryExecuting(DbCommand command, DbCommandInterceptionContext<int> interceptionContext) => Prepare(command);

        public override void ScalarExecuting(DbCommand command, DbCommandInterceptionContext<object> interceptionContext) => Prepare(command);

        public override void ReaderExecuting(DbCommand command, DbCommandInterceptionContext<DbDataReader> interceptionContext) => Prepare(command);

        public override void ReaderExecuted(DbCommand command, DbCommandInterceptionContext<DbDataReader> interceptionContext)
        {
            if (interceptionContext.Result != null)
                interceptionContext.Result = new TimeReader(interceptionContext.Result);
        }

        static void Prepare(DbCommand command)
        {
            Match match;
            // SQL Server refuses a CREATE PROCEDURE whose name is already taken. Here only the
            // name and the text after the first AS are kept, and an entry with the same name is
            // silently replaced.
            if ((match = CreateProcedure.Match(command.CommandText)).Success)
            {
                // The body is kept in the database file and runs when the procedure is called.
                command.CommandText = "CREATE TABLE IF NOT EXISTS [__Procedure] ([Name] text PRIMARY KEY, [Body] text);"
                    + " INSERT OR REPLACE INTO [__Procedure] ([Name], [Body]) VALUES (@__name, @__body)";
                command.Parameters.Add(new SqliteParameter("@__name", match.Groups[1].Value));
                command.Parameters.Add(new SqliteParameter("@__body", match.Groups[2].Value));
                return;
            }
            // Only a bare EXEC of a name is treated as a call: its saved body runs as ordinary SQL
            // with the caller's parameters. SQL Server also accepts arguments written after the
            // name; such text does not match here and reaches SQLite as it stands.
            if ((match = Exec.Match(command.CommandText)).Success)
            {
                using (var lookup = command.Connection.CreateCommand())
                {
                    lookup.Transaction = command.Transaction;
                    lookup.CommandText = "SELECT [Body] FROM [__Procedure] WHERE [Name] = @__name";
                    lookup.Parameters.Add(new SqliteParameter("@__name", match.Groups[1].Value));
                    command.CommandText = lookup.ExecuteScalar() as string
                        ?? throw new InvalidOperationException("Could not find stored procedure '" + match.Groups[1].Value + "'.");
                }
            }
            command.CommandText = TSql.ToSqlite(command.CommandText);
        }
    }

    /// <summary>
    /// SQLite hands a time column back as text, while EF reads a TimeSpan through GetValue.
    /// </summary>
    class TimeReader : DbDataReader
    {
        readonly DbDataReader inner;

        public TimeReader(DbDataReader inner) => this.inner = inner;

        public override object GetValue(int ordinal) =>
            !inner.IsDBNull(ordinal) && inner.GetDataTypeName(ordinal).TrimStart('[').StartsWith("time", StringComparison.OrdinalIgnoreCase)
                ? inner.GetFieldValue<TimeSpan>(ordinal) : inner.GetValue(ordinal);

        public override int GetValues(object[] values)
        {
            int count = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < count; i++) values[i] = GetValue(i);
            return count;
        }

        public override object this[int ordinal] => GetValue(ordinal);
        public override object this[string name] => GetValue(GetOrdinal(name));
        public override int Depth => inner.Depth;
        public override int FieldCount => inner.FieldCount;
        public override bool HasRows => inner.HasRows;
        public override bool IsClosed => inner.IsClosed;
        public override int RecordsAffected => inner.RecordsAffected;
        public override bool GetBoolean(int ordinal) => inner.GetBoolean(ordinal);
        public override byte GetByte(int ordinal) => inner.GetByte(ordinal);
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) => inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        public override char GetChar(int ordinal) => inner.GetChar(ordinal);
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) => inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
        public override string GetDataTypeName(int ordinal) => inner.GetDataTypeName(ordinal);
        public override DateTime GetDateTime(int ordinal) => inner.GetDateTime(ordinal);
        public override decimal GetDecimal(int ordinal) => inner.GetDecimal(ordinal);
        public override double GetDouble(int ordinal) => inner.GetDouble(ordinal);
        public override IEnumerator GetEnumerator() => new DbEnumerator(this);
        public override Type GetFieldType(int ordinal) => inner.GetFieldType(ordinal);
        public override float GetFloat(int ordinal) => inner.GetFloat(ordinal);
        public override Guid GetGuid(int ordinal) => inner.GetGuid(ordinal);
        public override short GetInt16(int ordinal) => inner.GetInt16(ordinal);
        public override int GetInt32(int ordinal) => inner.GetInt32(ordinal);
        public override long GetInt64(int ordinal) => inner.GetInt64(ordinal);
        public override string GetName(int ordinal) => inner.GetName(ordinal);
        public override int GetOrdinal(string name) => inner.GetOrdinal(name);
        public override string GetString(int ordinal) => inner.GetString(ordinal);
        public override bool IsDBNull(int ordinal) => inner.IsDBNull(ordinal);
        public override bool NextResult() => inner.NextResult();
        public override bool Read() => inner.Read();
        public override void Close() => inner.Close();
        protected override void Dispose(bool disposing)
        {
            if (disposing) inner.Dispose();
        }
    }
}
