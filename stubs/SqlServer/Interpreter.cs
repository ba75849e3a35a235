// Stand-in for SQL Server's batch execution: walks the ScriptDom AST statement by statement (control flow, variables)
// and hands set-based statements, translated, to SQLite.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn
{
    public sealed partial class Session
    {
        sealed class BreakSignal : Exception { }
        sealed class ContinueSignal : Exception { }
        sealed class ReturnSignal : Exception { public object Value; }

        public static IList<TSqlBatch> Parse(string text)
        {
            var script = (TSqlScript)new TSql160Parser(true).Parse(new StringReader(text), out var errors);
            if (errors.Count > 0)
                throw new SqlError(102, errors[0].Message + (errors[0].Line > 0 ? $" (line {errors[0].Line})" : ""), 15);
            return script.Batches;
        }

        // Runs a batch; parameters (sp_executesql) are visible as variables.
        public void ExecuteBatch(string text, IEnumerable<Variable> parameters = null)
        {
            var saved = vars;
            try
            {
                foreach (var batch in Parse(text))
                {
                    vars = new Dictionary<string, Variable>(StringComparer.OrdinalIgnoreCase);
                    foreach (var p in parameters ?? Enumerable.Empty<Variable>())
                    {
                        p.Id = ++nextVarId;
                        vars[p.Name] = varsById[p.Id] = p;
                    }
                    try
                    {
                        foreach (var st in batch.Statements)
                            Exec(st);
                    }
                    catch (ReturnSignal)
                    {
                    }
                    finally
                    {
                        EndScope();
                    }
                }
            }
            finally
            {
                vars = saved;
            }
        }

        Translator T => new Translator(this);

        // Runs a statement; what it held (function results, inline functions' parameters) is released after it.
        // GETDATE() and its kin give the time the statement started, the enclosing statement's again after it.
        void Exec(TSqlStatement st)
        {
            int mark = held.Count;
            var enclosing = statementTime;
            statementTime = DateTime.Now;
            try
            {
                ExecStatement(st);
            }
            finally
            {
                statementTime = enclosing;
                for (int i = held.Count - 1; i >= mark; i--)
                {
                    held[i]();
                    held.RemoveAt(i);
                }
            }
        }

        void ExecStatement(TSqlStatement st)
        {
            switch (st)
            {
                case SelectStatement sel: Select(sel); break;
                case InsertStatement ins: Dml(T.Insert(ins)); break;
                case UpdateStatement upd: Dml(T.Update(upd)); break;
                case DeleteStatement del: Dml(T.Delete(del)); break;
                case CreateTableStatement ct: Ddl(T.CreateTable(ct)); break;
                case AlterTableAddTableElementStatement at: Ddl(T.AlterTableAdd(at)); break;
                case AlterTableDropTableElementStatement ad: DropColumns(ad); break;
                case DropTableStatement dt: DropTables(dt); break;
                case CreateIndexStatement ci: Ddl(new List<string> { T.CreateIndex(ci) }); break;
                case DropIndexStatement di: DropIndexes(di); break;
                case CreateDatabaseStatement cd: Catalogs.Create(cd.DatabaseName.Value); break;
                case UseStatement u: Use(u.DatabaseName.Value); break;
                case BeginTransactionStatement _: BeginTran(); break;
                case CommitTransactionStatement _: CommitTran(); break;
                case RollbackTransactionStatement _: RollbackTran(); break;
                case PredicateSetStatement ps:
                    // Only NOCOUNT is honoured among these options. SQL Server also applies the
                    // others, such as ANSI_NULLS or XACT_ABORT, which this stub accepts and
                    // ignores.
                    if ((ps.Options & SetOptions.NoCount) != 0)
                        NoCount = ps.IsOn;
                    break;
                // These SET statements have no effect here, whereas SQL Server applies them. SET
                // IDENTITY_INSERT, for one, does not switch explicit identity values on or off in
                // this stub.
                case SetCommandStatement _: case SetIdentityInsertStatement _: case SetTransactionIsolationLevelStatement _: case SetStatisticsStatement _:
                    break;
                case DeclareVariableStatement dv:
                    foreach (var d in dv.Declarations)
                    {
                        var v = Declare(d.VariableName.Value, SqlType.From(d.DataType));
                        if (d.Value != null)
                            v.Value = v.Type.Coerce(Eval(d.Value));
                    }
                    break;
                case SetVariableStatement sv:
                    {
                        var v = Var(sv.Variable.Name);
                        ScalarExpression e = sv.Expression;
                        if (sv.AssignmentKind != AssignmentKind.Equals)
                            e = new BinaryExpression { FirstExpression = sv.Variable, SecondExpression = sv.Expression, BinaryExpressionType = CompoundOp(sv.AssignmentKind) };
                        v.Value = v.Type.Coerce(Eval(e));
                        break;
                    }
                case IfStatement i:
                    if (Test(i.Predicate))
                        Exec(i.ThenStatement);
                    else if (i.ElseStatement != null)
                        Exec(i.ElseStatement);
                    break;
                case BeginEndBlockStatement b:
                    foreach (var x in b.StatementList.Statements)
                        Exec(x);
                    break;
                case WhileStatement w:
                    while (Test(w.Predicate))
                    {
                        try { Exec(w.Statement); }
                        catch (BreakSignal) { break; }
                        catch (ContinueSignal) { }
                    }
                    break;
                case BreakStatement _: throw new BreakSignal();
                case ContinueStatement _: throw new ContinueSignal();
                case ReturnStatement r: throw new ReturnSignal { Value = r.Expression == null ? null : Eval(r.Expression) };
                case PrintStatement p:
                    Sink?.Message(SqlType.ToText(Eval(p.Expression) ?? ""));
                    break;
                case ExecuteStatement ex: Execute(ex); break;
                case ProcedureStatementBodyBase body: Define(body); break;
                case DropFunctionStatement df: DropModules(df, "function", "FN", "IF", "TF"); break;
                case DropProcedureStatement dp: DropModules(dp, "procedure", "P"); break;
                case DeclareTableVariableStatement dt: DeclareTable(dt.Body); break;
                default:
                    // Any other statement kind raises error 40000 here, where SQL Server would run
                    // it.
                    throw new SqlError(40000, "Not supported by the SQL Server stand-in: " + st.GetType().Name + ".");
            }
        }

        static BinaryExpressionType CompoundOp(AssignmentKind k) =>
            k == AssignmentKind.AddEquals ? BinaryExpressionType.Add : k == AssignmentKind.SubtractEquals ? BinaryExpressionType.Subtract
            : k == AssignmentKind.MultiplyEquals ? BinaryExpressionType.Multiply : k == AssignmentKind.DivideEquals ? BinaryExpressionType.Divide : BinaryExpressionType.Modulo;

        // A scalar expression's value (storage form).
        object Eval(ScalarExpression e)
        {
            var r = Run(T.Expression(e, out _));
            return r.Rows[0][0];
        }

        // A literal or variable known while translating (OBJECT_ID's argument, IDENTITY seeds).
        public object Constant(ScalarExpression e) =>
            e is VariableReference v ? Var(v.Name).Value : e is StringLiteral s ? s.Value : Eval(e);

        bool Test(BooleanExpression b) => (long)Run(T.Predicate(b)).Rows[0][0] != 0;

        void Select(SelectStatement sel)
        {
            string sql = T.Select(sel, out var cols, out var assigned);
            var r = Run(sql) ?? new Raw { Names = new string[0], Decls = new string[0] };
            RowCount = r.Rows.Count;
            if (assigned.Count > 0)
            {
                if (r.Rows.Count > 0)
                    for (int i = 0; i < assigned.Count; i++)
                    {
                        var v = Var(assigned[i].Name);
                        v.Value = v.Type.Coerce(r.Rows[r.Rows.Count - 1][i]);
                    }
                return;
            }
            Sink?.Rows(Shape(r, cols), !NoCount);
        }

        // Result columns typed from the translator, else SQLite's declared type, else the values.
        static ResultSet Shape(Raw r, List<Col> cols)
        {
            int n = r.Names.Length;
            var rs = new ResultSet { Names = new string[n], Types = new SqlType[n], Rows = new List<object[]>(r.Rows.Count) };
            for (int i = 0; i < n; i++)
            {
                bool fromTranslator = cols != null && i < cols.Count;
                rs.Names[i] = fromTranslator ? cols[i].Name : r.Names[i];
                rs.Types[i] = (fromTranslator ? cols[i].Type : null) ?? SqlType.Parse(r.Decls[i]) ?? FromValues(r.Rows, i);
            }
            try
            {
                foreach (var row in r.Rows)
                    rs.Rows.Add(row.Select((v, i) => rs.Types[i].ToClr(v)).ToArray());
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException)
            {
                throw new SqlError(245, "Conversion failed: " + e.Message);
            }
            return rs;
        }

        static SqlType FromValues(List<object[]> rows, int i)
        {
            var vals = rows.Select(r => r[i]).Where(v => v != null).ToList();
            if (vals.Count == 0) return SqlType.Int;
            if (vals.Any(v => v is string)) return SqlType.NVarChar;
            if (vals.Any(v => v is byte[])) return SqlType.VarBinary;
            if (vals.Any(v => v is double)) return SqlType.Float;
            return vals.All(v => (long)v >= int.MinValue && (long)v <= int.MaxValue) ? SqlType.Int : SqlType.BigInt;
        }

        void Dml(Dml d)
        {
            Run(d.Sql);
            RowCount = SQLitePCL.raw.sqlite3_changes(db);
            if (d.IdentityColumn != null && RowCount > 0)
                identity = Exec($"SELECT {Translator.Q(d.IdentityColumn)} FROM {Translator.Q(d.Db)}.{Translator.Q(d.Table)} WHERE rowid = last_insert_rowid()").Rows[0][0];
            Sink?.Done(d.Cmd, NoCount ? -1 : RowCount);
        }

        void Ddl(List<string> statements)
        {
            foreach (var sql in statements)
                Run(sql);
        }

        void DropTables(DropTableStatement dt)
        {
            foreach (var o in dt.Objects)
            {
                var (dbName, name) = T.TableName(o);
                if (Columns(dbName, name) == null)
                {
                    if (dt.IsIfExists) continue;
                    throw new SqlError(3701, $"Cannot drop the table '{name}', because it does not exist or you do not have permission.");
                }
                Run($"DROP TABLE {Translator.Q(dbName)}.{Translator.Q(name)}");
            }
        }

        void DropColumns(AlterTableDropTableElementStatement ad)
        {
            var (dbName, name) = T.TableName(ad.SchemaObjectName);
            // DROP CONSTRAINT elements are skipped without error, so the constraint stays in
            // place, while SQL Server removes it.
            foreach (var el in ad.AlterTableDropTableElements)
                if (el.TableElementType == TableElementType.Column)
                    Run($"ALTER TABLE {Translator.Q(dbName)}.{Translator.Q(name)} DROP COLUMN {Translator.Q(el.Name.Value)}");
                else if (el.TableElementType != TableElementType.Constraint && el.TableElementType != TableElementType.NotSpecified)
                    throw new SqlError(40000, "Not supported by the SQL Server stand-in: ALTER TABLE DROP " + el.TableElementType + ".");
        }

        void DropIndexes(DropIndexStatement di)
        {
            foreach (var c in di.DropIndexClauses)
            {
                if (!(c is DropIndexClause d))
                    throw new SqlError(40000, "Not supported by the SQL Server stand-in: this DROP INDEX form.");
                var (dbName, table) = T.TableName(d.Object);
                Run($"DROP INDEX {(di.IsIfExists ? "IF EXISTS " : "")}{Translator.Q(dbName)}.{Translator.Q(table + "." + d.Index.Value)}");
            }
        }

        // EXEC('...') / EXEC(@sql): the text runs as its own batch; EXEC proc runs a procedure.
        void Execute(ExecuteStatement ex)
        {
            if (ex.ExecuteSpecification.ExecutableEntity is ExecutableStringList list)
            {
                string text = string.Concat(list.Strings.Select(x => SqlType.ToText(Constant(x) ?? "")));
                ExecuteBatch(text);
            }
            else
                ExecProcedure(ex.ExecuteSpecification, (ExecutableProcedureReference)ex.ExecuteSpecification.ExecutableEntity);
        }
    }
}
