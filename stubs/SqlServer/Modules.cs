// Stand-in for SQL Server's programmability: user functions (scalar, inline and multi-statement table-valued) and stored
// procedures, kept as their T-SQL text in each catalog's "__modules" table; table variables; EXEC of procedures and sp_executesql.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn
{
    public sealed class Module
    {
        public string Db, Name, Type;   // FN scalar, IF inline, TF multi-statement table-valued, P procedure
        public long Id;
        public ProcedureStatementBodyBase Body;
        public SqlType ReturnType;      // scalar functions
    }

    public sealed partial class Session
    {
        const long ModuleIdBase = 1000000000;   // object_id of a module: above any table's
        static readonly ConcurrentDictionary<string, Module> modules = new ConcurrentDictionary<string, Module>(StringComparer.OrdinalIgnoreCase);
        readonly List<Action> held = new List<Action>();   // released when the running statement ends
        readonly Dictionary<string, Stack<string>> freeTables = new Dictionary<string, Stack<string>>();
        int tableVarCount;

        static string Text(TSqlFragment f) =>
            string.Concat(f.ScriptTokenStream.Skip(f.FirstTokenIndex).Take(f.LastTokenIndex - f.FirstTokenIndex + 1).Select(t => t.Text));

        static string Q(string id) => Translator.Q(id);

        public bool HasModules(string db) =>
            Exec($"SELECT 1 FROM {Q(db)}.sqlite_master WHERE name = '__modules'").Rows.Count > 0;

        public Module FindModule(string db, string name)
        {
            string key = db + "." + name;
            if (modules.TryGetValue(key, out var m))
                return m;
            if (!HasModules(db))
                return null;
            var r = Exec($"SELECT rowid, name, type, definition FROM {Q(db)}.\"__modules\" WHERE name = {Translator.Lit(name)}");
            if (r.Rows.Count == 0)
                return null;
            var body = (ProcedureStatementBodyBase)Parse((string)r.Rows[0][3])[0].Statements[0];
            m = new Module
            {
                Db = db, Name = (string)r.Rows[0][1], Type = (string)r.Rows[0][2], Id = ModuleIdBase + (long)r.Rows[0][0], Body = body,
                ReturnType = (body as FunctionStatementBody)?.ReturnType is ScalarFunctionReturnType sr ? SqlType.From(sr.DataType) : null
            };
            return modules[key] = m;
        }

        // CREATE / ALTER / CREATE OR ALTER FUNCTION or PROCEDURE.
        void Define(ProcedureStatementBodyBase b)
        {
            var fb = b as FunctionStatementBody;
            var so = fb != null ? fb.Name : ((ProcedureStatementBody)b).ProcedureReference.Name;
            // Only the last part of the name is kept and the module goes into the current
            // database, so a schema qualifier is ignored. Two procedures with the same name in
            // different schemas collide here, while SQL Server keeps them apart.
            string name = so.BaseIdentifier.Value;
            string type = fb == null ? "P" : fb.ReturnType is ScalarFunctionReturnType ? "FN" : fb.ReturnType is SelectFunctionReturnType ? "IF" : "TF";
            var old = FindModule(Database, name);
            if ((b is CreateFunctionStatement || b is CreateProcedureStatement) && (old != null || Columns(Database, name) != null))
                throw new SqlError(2714, $"There is already an object named '{name}' in the database.");
            if ((b is AlterFunctionStatement || b is AlterProcedureStatement) && old == null)
                throw new SqlError(208, $"Invalid object name '{name}'.");
            Run($"CREATE TABLE IF NOT EXISTS {Q(Database)}.\"__modules\" (name TEXT COLLATE CI PRIMARY KEY, type TEXT, definition TEXT)");
            Run($"INSERT INTO {Q(Database)}.\"__modules\" (name, type, definition) VALUES ({Translator.Lit(name)}, '{type}', {Translator.Lit(Text(b))}) "
                + "ON CONFLICT (name) DO UPDATE SET type = excluded.type, definition = excluded.definition");
            modules.Clear();
        }

        void DropModules(DropObjectsStatement d, string kind, params string[] types)
        {
            foreach (var so in d.Objects)
            {
                string db = so.DatabaseIdentifier == null ? Database : Attach(so.DatabaseIdentifier.Value);
                var m = FindModule(db, so.BaseIdentifier.Value);
                if (m == null || !types.Contains(m.Type))
                {
                    if (d.IsIfExists) continue;
                    throw new SqlError(3701, $"Cannot drop the {kind} '{so.BaseIdentifier.Value}', because it does not exist or you do not have permission.", 11);
                }
                Run($"DELETE FROM {Q(db)}.\"__modules\" WHERE name = {Translator.Lit(m.Name)}");
                modules.Clear();
            }
        }

        // ---------- table variables ----------

        // DECLARE @t TABLE (...): a temp table, reused from the ones freed with the same definition
        // (no DDL while a statement calling a function is still running).
        Variable DeclareTable(DeclareTableVariableBody b)
        {
            string key = Text(b.Definition), table;
            if (freeTables.TryGetValue(key, out var free) && free.Count > 0)
            {
                table = free.Pop();
                Run($"DELETE FROM temp.{Q(table)}");
            }
            else
            {
                table = "#__tv" + ++tableVarCount;
                var name = new SchemaObjectName();
                name.Identifiers.Add(new Identifier { Value = table });
                Ddl(T.CreateTable(new CreateTableStatement { SchemaObjectName = name, Definition = b.Definition }));
            }
            var v = Declare(b.VariableName.Value, null);
            v.Table = table;
            v.TableKey = key;
            return v;
        }

        void FreeTable(Variable v)
        {
            if (!freeTables.TryGetValue(v.TableKey, out var free))
                freeTables[v.TableKey] = free = new Stack<string>();
            free.Push(v.Table);
        }

        // Ends a variable scope: its variables go, its table variables return to the pool.
        void EndScope(Variable keep = null)
        {
            foreach (var v in vars.Values)
            {
                varsById.Remove(v.Id);
                if (v.Table != null && v != keep)
                    FreeTable(v);
            }
        }

        // ---------- calls ----------

        // Arguments (Name null = positional) bound to the module's parameters, defaults filled in; index[i] = parameter of argument i.
        Variable[] Bind(Module m, IList<Variable> args, out int[] index)
        {
            var ps = m.Body.Parameters;
            var bound = new Variable[ps.Count];
            index = new int[args.Count];
            for (int i = 0; i < args.Count; i++)
            {
                // A positional argument is bound by its own position even after a named one. SQL
                // Server rejects positional arguments that follow a named argument.
                int k = string.IsNullOrEmpty(args[i].Name) ? i : ps.ToList().FindIndex(p => string.Equals(p.VariableName.Value, args[i].Name, StringComparison.OrdinalIgnoreCase));
                if (k < 0)
                    throw new SqlError(8145, $"{args[i].Name} is not a parameter for procedure {m.Name}.", 16);
                if (k >= ps.Count)
                    throw new SqlError(8144, $"Procedure or function {m.Name} has too many arguments specified.", 16);
                index[i] = k;
                if (args[i].Type == null)   // DEFAULT
                    continue;
                var t = SqlType.From(ps[k].DataType);
                bound[k] = new Variable { Name = ps[k].VariableName.Value, Type = t, Value = t.Coerce(args[i].Value) };
            }
            for (int k = 0; k < ps.Count; k++)
                if (bound[k] == null)
                {
                    if (ps[k].Value == null)
                        throw new SqlError(201, $"Procedure or function '{m.Name}' expects parameter '{ps[k].VariableName.Value}', which was not supplied.", 16);
                    var t = SqlType.From(ps[k].DataType);
                    bound[k] = new Variable { Name = ps[k].VariableName.Value, Type = t, Value = t.Coerce(Constant(ps[k].Value)) };
                }
            return bound;
        }

        // Runs a module's body in its own scope and database; returns the RETURN value. With ret, first declares the
        // function's result table, which outlives the call.
        object RunBody(Module m, Variable[] ps, DeclareTableVariableBody ret, out Variable result)
        {
            var saved = vars;
            string savedDb = Database;
            var savedSink = Sink;
            bool savedNoCount = NoCount;
            vars = new Dictionary<string, Variable>(StringComparer.OrdinalIgnoreCase);
            foreach (var p in ps)
            {
                p.Id = ++nextVarId;
                vars[p.Name] = varsById[p.Id] = p;
            }
            Database = m.Db;
            if (m.Type != "P")
                Sink = null;
            result = null;
            try
            {
                if (ret != null)
                    result = DeclareTable(ret);
                var list = m.Body.StatementList.Statements;
                if (list.Count == 1 && list[0] is BeginEndBlockStatement block)
                    list = block.StatementList.Statements;
                foreach (var st in list)
                {
                    if (st is ReturnStatement r)   // the usual last statement, without an exception
                        return r.Expression == null ? null : Eval(r.Expression);
                    Exec(st);
                }
                return null;
            }
            catch (ReturnSignal r)
            {
                return r.Value;
            }
            finally
            {
                EndScope(result);
                vars = saved;
                Database = savedDb;
                Sink = savedSink;
                NoCount = savedNoCount;
            }
        }

        // udf('db', 'name', args...) in translated SQL: a scalar function call, run from inside SQLite.
        object CallScalar(object[] a)
        {
            var m = FindModule((string)a[0], (string)a[1]) ?? throw new SqlError(208, $"Invalid object name '{a[1]}'.");
            var ps = Bind(m, a.Skip(2).Select(x => new Variable { Type = SqlType.Int, Value = x is DBNull ? null : x }).ToList(), out _);
            return m.ReturnType.Coerce(RunBody(m, ps, null, out _));
        }

        // A multi-statement table-valued function's result: a temp table kept until the calling statement ends.
        public string CallTable(Module m, IList<object> args)
        {
            var ps = Bind(m, args.Select(x => new Variable { Type = SqlType.Int, Value = x }).ToList(), out _);
            RunBody(m, ps, ((TableValuedFunctionReturnType)((FunctionStatementBody)m.Body).ReturnType).DeclareTableVariableBody, out var result);
            held.Add(() => FreeTable(result));
            return result.Table;
        }

        // An inline table-valued function's SELECT, translated with its parameters bound until the calling statement ends.
        public string CallInline(Module m, IList<object> args, out List<Col> cols)
        {
            var ps = Bind(m, args.Select(x => new Variable { Type = SqlType.Int, Value = x }).ToList(), out _);
            var saved = vars;
            string savedDb = Database;
            vars = new Dictionary<string, Variable>(StringComparer.OrdinalIgnoreCase);
            foreach (var p in ps)
            {
                p.Id = ++nextVarId;
                vars[p.Name] = varsById[p.Id] = p;
            }
            held.Add(() => { foreach (var p in ps) varsById.Remove(p.Id); });
            Database = m.Db;
            try
            {
                return T.Select(((SelectFunctionReturnType)((FunctionStatementBody)m.Body).ReturnType).SelectStatement, out cols, out _);
            }
            finally
            {
                vars = saved;
                Database = savedDb;
            }
        }

        // A stored procedure by name (EXEC, or an RPC); parameter values, OUTPUT ones included, are written back into args.
        public object CallProcedure(string name, IList<Variable> args)
        {
            var parts = Translator.SplitName(name);
            string db = parts.Count >= 3 ? Attach(parts[parts.Count - 3]) : Database;
            var m = FindModule(db, parts.Last());
            if (m == null || m.Type != "P")
                throw new SqlError(2812, $"Could not find stored procedure '{name}'.", 16);
            var ps = Bind(m, args, out var index);
            var rc = RunBody(m, ps, null, out _) ?? 0L;
            for (int i = 0; i < args.Count; i++)
                args[i].Value = ps[index[i]].Value;
            return rc;
        }

        // EXEC proc / EXEC sp_executesql inside a batch.
        void ExecProcedure(ExecuteSpecification spec, ExecutableProcedureReference pr)
        {
            var so = pr.ProcedureReference.ProcedureReference?.Name
                ?? throw new SqlError(40000, "Not supported by the SQL Server stand-in: EXEC @procedure.");
            var args = pr.Parameters.Select(p => new Variable
            {
                Name = p.Variable?.Name,
                Type = p.ParameterValue is DefaultLiteral ? null : SqlType.Int,
                Value = p.ParameterValue is DefaultLiteral ? null : Constant(p.ParameterValue)
            }).ToList();
            if (so.BaseIdentifier.Value.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                var decls = args.Count > 1 && args[1].Value != null
                    ? ((ProcedureStatementBody)Parse("CREATE PROCEDURE p " + SqlType.ToText(args[1].Value) + " AS RETURN")[0].Statements[0]).Parameters.ToList()
                    : new List<ProcedureParameter>();
                var ps = decls.Select(d => new Variable { Name = d.VariableName.Value, Type = SqlType.From(d.DataType) }).ToList();
                for (int i = 2; i < args.Count; i++)
                {
                    // A name that matches no declared parameter fails in First with an
                    // InvalidOperationException, not with a SQL Server error as in SQL Server.
                    var p = args[i].Name == null ? ps[i - 2] : ps.First(x => x.Name.Equals(args[i].Name, StringComparison.OrdinalIgnoreCase));
                    p.Value = p.Type.Coerce(args[i].Value);
                    args[i] = p;
                }
                ExecuteBatch(SqlType.ToText(args[0].Value ?? ""), ps);
            }
            else
            {
                var rc = CallProcedure(string.Join(".", so.Identifiers.Select(x => x.Value)), args);
                if (spec.Variable != null)
                    Var(spec.Variable.Name).Value = Var(spec.Variable.Name).Type.Coerce(rc);
            }
            for (int i = 0; i < args.Count; i++)
                if (pr.Parameters[i].IsOutput && pr.Parameters[i].ParameterValue is VariableReference v)
                    Var(v.Name).Value = Var(v.Name).Type.Coerce(args[i].Value);
        }
    }
}
