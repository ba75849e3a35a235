// Stand-in for a SQL Server session: current database, catalogs as SQLite files (attached by name), variables, transactions.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace SqlServerStandIn
{
    public sealed class Variable
    {
        public int Id;
        public string Name;
        public SqlType Type;
        public object Value;   // storage form
        public string Table, TableKey;   // table variables: their temp table
    }

    public sealed class ResultSet
    {
        public string[] Names;
        public SqlType[] Types;
        public List<object[]> Rows;   // .NET values
    }

    // Where a session's output goes (TDS tokens, or the console for --load).
    public interface IResultSink
    {
        void Rows(ResultSet rs, bool count);
        void Done(byte cmd, long count);
        void Message(string text);
        void DatabaseChanged(string from, string to);
        void Transaction(byte envType);   // 8 begin, 9 commit, 10 rollback
    }

    // Each catalog is <DataFolder>/<name>.sqlite.
    public static class Catalogs
    {
        public static string Folder;
        static readonly object gate = new object();

        public static List<string> Names() =>
            Directory.GetFiles(Folder, "*.sqlite").Select(Path.GetFileNameWithoutExtension).OrderBy(n => n.Equals("master", StringComparison.OrdinalIgnoreCase) ? "" : n, StringComparer.OrdinalIgnoreCase).ToList();

        public static string Find(string name) => Names().FirstOrDefault(n => n.Equals(name, StringComparison.OrdinalIgnoreCase));

        public static string PathOf(string name) => Path.Combine(Folder, name + ".sqlite");

        public static void Create(string name)
        {
            lock (gate)
            {
                if (Find(name) != null)
                    throw new SqlError(1801, $"Database '{name}' already exists. Choose a different database name.");
                using (var c = new SqliteConnection("Pooling=False;Data Source=" + PathOf(name)))
                {
                    c.Open();
                    using (var cmd = c.CreateCommand())
                    {
                        cmd.CommandText = "PRAGMA journal_mode=WAL";
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }
    }

    public sealed partial class Session : IDisposable
    {
        static int lastSpid = 50;
        readonly SqliteConnection conn;
        readonly sqlite3 db;
        readonly HashSet<string> attached = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        Dictionary<string, Variable> vars = new Dictionary<string, Variable>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<int, Variable> varsById = new Dictionary<int, Variable>();
        int nextVarId;
        bool beginPending;
        object identity;
        DateTime statementTime = DateTime.Now;

        public readonly int Spid = System.Threading.Interlocked.Increment(ref lastSpid);
        public readonly string Login;
        public string Database;
        public IResultSink Sink;
        public bool NoCount;
        public long RowCount;
        public int TranCount;

        public Session(string database, string login)
        {
            Login = login;
            conn = new SqliteConnection("Pooling=False;Data Source=:memory:");
            conn.Open();
            Functions.Register(conn, () => statementTime);
            conn.CreateFunction("udf", (object[] a) => CallScalar(a), false);
            db = conn.Handle;
            // A statement on a locked catalog fails after 30 seconds. SQL Server by default waits
            // for a lock with no time limit.
            raw.sqlite3_busy_timeout(db, 30000);
            Database = Attach(database);
        }

        public void Dispose() => conn.Dispose();

        public List<string> DatabaseNames() => Catalogs.Names();

        // Attaches a catalog under its own name; returns the name as stored.
        public string Attach(string name) =>
            TryAttach(name) ?? throw new SqlError(911, $"Database '{name}' does not exist. Make sure that the name is entered correctly.");

        public string TryAttach(string name)
        {
            // tempdb maps to SQLite's temp schema, which belongs to this connection alone. Its
            // objects are private to the session, unlike SQL Server's tempdb, which all sessions
            // share.
            if (name.Equals("temp", StringComparison.OrdinalIgnoreCase) || name.Equals("tempdb", StringComparison.OrdinalIgnoreCase))
                return "temp";
            var found = Catalogs.Find(name);
            if (found == null)
                return null;
            if (attached.Add(found))
                Exec($"ATTACH DATABASE {Translator.Lit(Catalogs.PathOf(found))} AS {Translator.Q(found)}");
            return found;
        }

        public void Use(string name, bool notify = true)
        {
            string old = Database;
            Database = Attach(name);
            if (notify)
                Sink?.DatabaseChanged(old, Database);
        }

        // Columns of a table with their declared T-SQL types; null when there is no such table.
        public List<Col> Columns(string dbName, string table)
        {
            var r = Exec($"PRAGMA {Translator.Q(dbName)}.table_xinfo({Translator.Lit(table)})");
            if (r == null || r.Rows.Count == 0)
                return null;
            return r.Rows.Select(x => new Col((string)x[1], SqlType.Parse(x[2] as string) ?? SqlType.NVarChar) { Generated = (long)x[6] != 0 }).ToList();
        }

        public Variable Var(string name) =>
            vars.TryGetValue(name, out var v) ? v : throw new SqlError(137, $"Must declare the scalar variable \"{name}\".");

        public Variable Declare(string name, SqlType type, object value = null)
        {
            if (vars.ContainsKey(name))
                throw new SqlError(134, $"The variable name '{name}' has already been declared. Variable names must be unique within a query batch or stored procedure.");
            var v = new Variable { Id = ++nextVarId, Name = name, Type = type, Value = value == null ? null : type.Coerce(value) };
            vars[name] = v;
            varsById[v.Id] = v;
            return v;
        }

        // ---------- SQLite execution ----------

        public sealed class Raw
        {
            public string[] Names, Decls;
            public List<object[]> Rows = new List<object[]>();
        }

        public volatile bool Cancelled;

        // From another thread: stops the running request (TDS attention).
        public void Cancel()
        {
            Cancelled = true;
            raw.sqlite3_interrupt(db);
        }

        // Runs a statement of the batch: opens a pending transaction first.
        Raw Run(string sql)
        {
            if (Cancelled)
                throw new SqlError(3617, "The query was cancelled.", 11);
            if (beginPending)
            {
                beginPending = false;
                Exec("BEGIN");
            }
            try
            {
                return Exec(sql);
            }
            finally
            {
                if (TranCount > 0 && !beginPending && raw.sqlite3_get_autocommit(db) != 0)
                {
                    TranCount = 0;
                    Sink?.Transaction(10);
                }
            }
        }

        // Runs SQLite statements; returns the rows of the last one that has columns.
        public Raw Exec(string sql)
        {
            Raw result = null;
            while (!string.IsNullOrWhiteSpace(sql))
            {
                SqlError.Last = null;
                if (raw.sqlite3_prepare_v2(db, sql, out sqlite3_stmt stmt, out string tail) != raw.SQLITE_OK)
                    throw Error();
                using (stmt)
                {
                    sql = tail;
                    if (stmt.IsInvalid)
                        continue;
                    int count = raw.sqlite3_bind_parameter_count(stmt);
                    for (int i = 1; i <= count; i++)
                        Bind(stmt, i, Param(raw.sqlite3_bind_parameter_name(stmt, i).utf8_to_string()));
                    int n = raw.sqlite3_column_count(stmt);
                    var r = new Raw { Names = new string[n], Decls = new string[n] };
                    for (int i = 0; i < n; i++)
                    {
                        r.Names[i] = raw.sqlite3_column_name(stmt, i).utf8_to_string();
                        r.Decls[i] = raw.sqlite3_column_decltype(stmt, i).utf8_to_string();
                    }
                    int rc;
                    while ((rc = raw.sqlite3_step(stmt)) == raw.SQLITE_ROW)
                    {
                        var row = new object[n];
                        for (int i = 0; i < n; i++)
                            row[i] = Value(stmt, i);
                        r.Rows.Add(row);
                    }
                    if (rc != raw.SQLITE_DONE)
                        throw Error();
                    if (n > 0)
                        result = r;
                }
            }
            return result;
        }

        object Param(string name)
        {
            switch (name)
            {
                case "@g_rowcount": return RowCount;
                case "@g_identity": return identity;
                case "@g_trancount": return (long)TranCount;
                case "@g_spid": return (long)Spid;
                default: return varsById[int.Parse(name.Substring(2))].Value;
            }
        }

        static void Bind(sqlite3_stmt stmt, int i, object v)
        {
            switch (v)
            {
                case null: raw.sqlite3_bind_null(stmt, i); break;
                case long l: raw.sqlite3_bind_int64(stmt, i, l); break;
                case double d: raw.sqlite3_bind_double(stmt, i, d); break;
                case byte[] b: raw.sqlite3_bind_blob(stmt, i, b); break;
                default: raw.sqlite3_bind_text(stmt, i, SqlType.ToText(v)); break;
            }
        }

        static object Value(sqlite3_stmt stmt, int i)
        {
            switch (raw.sqlite3_column_type(stmt, i))
            {
                case raw.SQLITE_INTEGER: return raw.sqlite3_column_int64(stmt, i);
                case raw.SQLITE_FLOAT: return raw.sqlite3_column_double(stmt, i);
                case raw.SQLITE_TEXT: return raw.sqlite3_column_text(stmt, i).utf8_to_string();
                case raw.SQLITE_BLOB: return raw.sqlite3_column_blob(stmt, i).ToArray();
                default: return null;
            }
        }

        // SQLite's error as SQL Server would word the common ones.
        SqlError Error()
        {
            string msg = raw.sqlite3_errmsg(db).utf8_to_string();
            if (SqlError.Last != null && msg.Contains(SqlError.Last.Message))
                return SqlError.Last;
            string Tail(string prefix) => msg.Substring(prefix.Length).Trim();
            if (msg.StartsWith("no such table:"))
                return new SqlError(208, $"Invalid object name '{Tail("no such table:").Split('.').Last()}'.");
            if (msg.StartsWith("no such column:"))
                return new SqlError(207, $"Invalid column name '{Tail("no such column:").Split('.').Last()}'.");
            if (msg.StartsWith("UNIQUE constraint failed:"))
            {
                // A row that breaks a CREATE UNIQUE INDEX is error 2601; a key or UNIQUE constraint is 2627.
                string tablo = Tail("UNIQUE constraint failed:").Split('.')[0];
                var kolonlar = Tail("UNIQUE constraint failed:").Split(',').Select(c => c.Trim().Split('.').Last());
                foreach (var ix in Exec($"PRAGMA {Translator.Q(Database)}.index_list({Translator.Lit(tablo)})").Rows)
                    if ((string)ix[3] == "c" && Exec($"PRAGMA {Translator.Q(Database)}.index_info({Translator.Lit((string)ix[1])})").Rows.Select(r => (string)r[2]).SequenceEqual(kolonlar))
                        return new SqlError(2601, $"Cannot insert duplicate key row in object 'dbo.{tablo}' with unique index '{((string)ix[1]).Split('.').Last()}'.", 14);
                // SQL Server names the constraint and quotes the duplicate key values; this
                // message gives the columns SQLite reports instead.
                return new SqlError(2627, $"Violation of PRIMARY KEY or UNIQUE KEY constraint. Cannot insert duplicate key in object 'dbo.{Tail("UNIQUE constraint failed:").Split('.')[0]}'. ({Tail("UNIQUE constraint failed:")})", 14);
            }
            if (msg.StartsWith("NOT NULL constraint failed:"))
            {
                var p = Tail("NOT NULL constraint failed:").Split('.');
                // The text always says INSERT fails, even when an UPDATE wrote the NULL; SQL
                // Server then says UPDATE fails.
                return new SqlError(515, $"Cannot insert the value NULL into column '{p.Last()}', table '{Database}.dbo.{p[0]}'; column does not allow nulls. INSERT fails.");
            }
            if (msg.Contains("already exists"))
                return new SqlError(2714, "There is already an object named " + msg.Replace(" already exists", "").Replace("table ", "").Replace("index ", "") + " in the database.");
            // Any other SQLite error comes out as number 50000 with SQLite's wording, where SQL
            // Server would raise its own number and text.
            return new SqlError(50000, msg);
        }

        // ---------- transactions ----------

        public void BeginTran()
        {
            if (TranCount++ == 0)
            {
                beginPending = true;
                Sink?.Transaction(8);
            }
        }

        public void CommitTran()
        {
            if (TranCount == 0)
                throw new SqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            if (--TranCount == 0)
            {
                if (!beginPending)
                    Exec("COMMIT");
                beginPending = false;
                Sink?.Transaction(9);
            }
        }

        public void RollbackTran()
        {
            if (TranCount == 0)
                throw new SqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            TranCount = 0;
            if (!beginPending)
                Exec("ROLLBACK");
            beginPending = false;
            Sink?.Transaction(10);
        }

        // Connection-pool reset: back to a fresh session on the given database.
        public void Reset(string database)
        {
            if (TranCount > 0)
            {
                TranCount = 1;
                var sink = Sink;
                Sink = null;
                RollbackTran();
                Sink = sink;
            }
            NoCount = false;
            vars.Clear();
            freeTables.Clear();
            foreach (var t in Exec("SELECT name FROM temp.sqlite_master WHERE type = 'table'")?.Rows ?? new List<object[]>())
                Exec("DROP TABLE temp." + Translator.Q((string)t[0]));
            Use(database, false);
        }
    }
}
