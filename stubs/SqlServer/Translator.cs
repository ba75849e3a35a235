// Stand-in for SQL Server's query processor: turns T-SQL statements (ScriptDom AST) into SQLite SQL and infers the T-SQL types of results.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn
{
    public sealed class Col
    {
        public string Name;
        public SqlType Type;
        public bool Generated;

        public Col(string name, SqlType type) { Name = name; Type = type; }
    }

    sealed class Source
    {
        public string Alias, Db, Table;   // Db/Table set for catalog tables
        public List<Col> Cols;            // null when unknown
    }

    sealed class Scope
    {
        public readonly Scope Parent;
        public readonly List<Source> Sources = new List<Source>();
        public Dictionary<string, List<Col>> Ctes;
        public List<Col> SelectCols;      // visible to ORDER BY by alias

        public Scope(Scope parent) { Parent = parent; }

        public bool IsCte(string name, out List<Col> cols)
        {
            for (var s = this; s != null; s = s.Parent)
                if (s.Ctes != null && s.Ctes.TryGetValue(name, out cols))
                    return true;
            cols = null;
            return false;
        }
    }

    // A translated INSERT/UPDATE/DELETE.
    public sealed class Dml
    {
        public string Sql, Db, Table, IdentityColumn;
        public byte Cmd;
    }

    sealed class Translator
    {
        static readonly StringComparer Ci = StringComparer.OrdinalIgnoreCase;
        readonly Session s;

        public Translator(Session session) { s = session; }

        public static string Q(string id) => "\"" + id.Replace("\"", "\"\"") + "\"";
        public static string Lit(string v) => "'" + v.Replace("'", "''") + "'";
        static Exception NotSupported(string what) => new SqlError(40000, "Not supported by the SQL Server stand-in: " + what + ".");

        // ---------- statements ----------

        public string Select(SelectStatement st, out List<Col> cols, out List<VariableReference> assigned)
        {
            if (st.Into != null)
                throw NotSupported("SELECT INTO");
            var sc = new Scope(null);
            string with = With(st.WithCtesAndXmlNamespaces, sc);
            assigned = new List<VariableReference>();
            return with + Query(st.QueryExpression, sc, out cols, null, assigned);
        }

        public string Expression(ScalarExpression e, out SqlType type)
        {
            var x = E(e, new Scope(null));
            type = x.T;
            return "SELECT " + x.S;
        }

        public string Predicate(BooleanExpression b) => "SELECT CASE WHEN " + B(b, new Scope(null)) + " THEN 1 ELSE 0 END";

        public Dml Insert(InsertStatement st)
        {
            var spec = st.InsertSpecification;
            if (spec.OutputClause != null || spec.OutputIntoClause != null)
                throw NotSupported("OUTPUT");
            if (!(Resolve(spec.Target) is NamedTableReference nt))
                throw NotSupported("INSERT into " + spec.Target.GetType().Name);
            var sc = new Scope(null);
            string with = With(st.WithCtesAndXmlNamespaces, sc);
            var (db, name) = TableName(nt.SchemaObject);
            var tcols = s.Columns(db, name) ?? throw new SqlError(208, $"Invalid object name '{name}'.");
            var target = spec.Columns.Count > 0
                ? spec.Columns.Select(c => FindCol(tcols, c.MultiPartIdentifier.Identifiers.Last().Value, name)).ToList()
                : tcols.Where(c => !c.Type.Identity && !c.Generated).ToList();
            string head = $"INSERT INTO {Q(db)}.{Q(name)}";
            string sql;
            switch (spec.InsertSource)
            {
                case ValuesInsertSource v when v.IsDefaultValues:
                    sql = head + " DEFAULT VALUES";
                    break;
                case ValuesInsertSource v:
                    var rows = v.RowValues.Select(r => r.ColumnValues).ToList();
                    if (rows.Count == 1)
                    {
                        var keep = Enumerable.Range(0, rows[0].Count).Where(i => !(rows[0][i] is DefaultLiteral)).ToList();
                        target = keep.Select(i => target[i]).ToList();
                        rows[0] = keep.Select(i => rows[0][i]).ToList();
                    }
                    if (rows.Any(r => r.Count != target.Count))
                        throw new SqlError(110, "There are fewer columns in the INSERT statement than values specified in the VALUES clause.");
                    sql = target.Count == 0 ? head + " DEFAULT VALUES" : head + " (" + string.Join(", ", target.Select(c => Q(c.Name))) + ") VALUES "
                        + string.Join(", ", rows.Select(r => "(" + string.Join(", ", r.Select((e, i) => Coerce(target[i].Type, E(e, sc)))) + ")"));
                    break;
                case SelectInsertSource si:
                    sql = head + " (" + string.Join(", ", target.Select(c => Q(c.Name))) + ") "
                        + Query(si.Select, sc, out _, target.Select(c => c.Type).ToArray(), null);
                    break;
                default:
                    throw NotSupported("INSERT ... " + spec.InsertSource.GetType().Name);
            }
            return new Dml { Sql = with + sql, Db = db, Table = name, Cmd = 0xC3, IdentityColumn = tcols.FirstOrDefault(c => c.Type.Identity)?.Name };
        }

        public Dml Update(UpdateStatement st)
        {
            var u = st.UpdateSpecification;
            if (u.OutputClause != null || u.OutputIntoClause != null)
                throw NotSupported("OUTPUT");
            var sc = new Scope(null);
            string with = With(st.WithCtesAndXmlNamespaces, sc);
            var target = Target(u.Target, u.FromClause, sc, out string from);
            var sets = new List<(string Col, string Val)>();
            foreach (var clause in u.SetClauses)
            {
                if (!(clause is AssignmentSetClause a) || a.Column == null)
                    throw NotSupported("this SET clause in UPDATE");
                string col = a.Column.MultiPartIdentifier.Identifiers.Last().Value;
                var type = target.Cols == null ? null : FindCol(target.Cols, col, target.Table).Type;
                ScalarExpression value = a.NewValue;
                if (a.AssignmentKind != AssignmentKind.Equals)
                    value = new BinaryExpression { FirstExpression = a.Column, SecondExpression = a.NewValue, BinaryExpressionType = Compound(a.AssignmentKind) };
                sets.Add((col, Coerce(type, E(value, sc))));
            }
            string where = u.WhereClause == null ? "" : " WHERE " + B(u.WhereClause.SearchCondition, sc);
            string top = u.TopRowFilter == null ? "" : " LIMIT " + E(u.TopRowFilter.Expression, sc).S;
            string sql;
            if (from == null && top == "")
                sql = $"UPDATE {Q(target.Db)}.{Q(target.Table)} AS {Q(target.Alias)} SET " + string.Join(", ", sets.Select(x => Q(x.Col) + " = " + x.Val)) + where;
            else
            {
                string inner = $"SELECT {Q(target.Alias)}.rowid AS \"_rid\"" + string.Concat(sets.Select((x, i) => $", {x.Val} AS \"_v{i}\"")) + " FROM " + (from ?? $"{Q(target.Db)}.{Q(target.Table)} AS {Q(target.Alias)}") + where + top;
                sql = $"UPDATE {Q(target.Db)}.{Q(target.Table)} AS \"_t\" SET " + string.Join(", ", sets.Select((x, i) => $"{Q(x.Col)} = \"_u\".\"_v{i}\""))
                    + $" FROM ({inner}) AS \"_u\" WHERE \"_t\".rowid = \"_u\".\"_rid\"";
            }
            return new Dml { Sql = with + sql, Db = target.Db, Table = target.Table, Cmd = 0xC5 };
        }

        public Dml Delete(DeleteStatement st)
        {
            var d = st.DeleteSpecification;
            if (d.OutputClause != null || d.OutputIntoClause != null)
                throw NotSupported("OUTPUT");
            var sc = new Scope(null);
            string with = With(st.WithCtesAndXmlNamespaces, sc);
            var target = Target(d.Target, d.FromClause, sc, out string from);
            string where = d.WhereClause == null ? "" : " WHERE " + B(d.WhereClause.SearchCondition, sc);
            string top = d.TopRowFilter == null ? "" : " LIMIT " + E(d.TopRowFilter.Expression, sc).S;
            string sql = from == null && top == ""
                ? $"DELETE FROM {Q(target.Db)}.{Q(target.Table)} AS {Q(target.Alias)}{where}"
                : $"DELETE FROM {Q(target.Db)}.{Q(target.Table)} WHERE rowid IN (SELECT {Q(target.Alias)}.rowid FROM {from ?? $"{Q(target.Db)}.{Q(target.Table)} AS {Q(target.Alias)}"}{where}{top})";
            return new Dml { Sql = with + sql, Db = target.Db, Table = target.Table, Cmd = 0xC4 };
        }

        // The table an UPDATE/DELETE changes; with a FROM clause it may be an alias declared there.
        Source Target(TableReference tr, FromClause fromClause, Scope sc, out string from)
        {
            if (!(Resolve(tr) is NamedTableReference nt))
                throw NotSupported("this UPDATE/DELETE target");
            from = null;
            if (fromClause == null)
            {
                Table(nt, sc);
                return sc.Sources[0];
            }
            from = string.Join(", ", fromClause.TableReferences.Select(t => Table(t, sc)));
            var so = nt.SchemaObject;
            string name = so.BaseIdentifier.Value;
            var target = so.SchemaIdentifier == null && so.DatabaseIdentifier == null ? sc.Sources.FirstOrDefault(x => x.Table != null && Ci.Equals(x.Alias, name)) : null;
            if (target == null)
            {
                var (db, tn) = TableName(so);
                target = sc.Sources.FirstOrDefault(x => Ci.Equals(x.Table, tn) && Ci.Equals(x.Db, db));
            }
            if (target == null)
            {
                var inner = new Scope(null);
                from = Table(nt, inner) + ", " + from;
                target = inner.Sources[0];
                sc.Sources.Insert(0, target);
            }
            return target;
        }

        static BinaryExpressionType Compound(AssignmentKind k)
        {
            switch (k)
            {
                case AssignmentKind.AddEquals: return BinaryExpressionType.Add;
                case AssignmentKind.SubtractEquals: return BinaryExpressionType.Subtract;
                case AssignmentKind.MultiplyEquals: return BinaryExpressionType.Multiply;
                case AssignmentKind.DivideEquals: return BinaryExpressionType.Divide;
                case AssignmentKind.ModEquals: return BinaryExpressionType.Modulo;
                default: throw NotSupported("assignment " + k);
            }
        }

        // CREATE TABLE: the statements to run (table, then identity trigger and inline indexes).
        public List<string> CreateTable(CreateTableStatement st)
        {
            var (db, name) = TableName(st.SchemaObjectName);
            if (s.Columns(db, name) != null)
                throw new SqlError(2714, $"There is already an object named '{name}' in the database.");
            var defs = new List<string>();
            var after = new List<string>();
            foreach (var cd in st.Definition.ColumnDefinitions)
                defs.Add(ColumnDef(db, name, cd, false, after));
            // Only primary key and unique table constraints are kept. Foreign key and check
            // constraints are dropped without error, whereas SQL Server enforces them.
            foreach (var tc in st.Definition.TableConstraints)
                if (tc is UniqueConstraintDefinition u)
                    defs.Add((u.IsPrimaryKey ? "PRIMARY KEY (" : "UNIQUE (") + string.Join(", ", u.Columns.Select(c => Q(c.Column.MultiPartIdentifier.Identifiers.Last().Value))) + ")");
            var list = new List<string> { $"CREATE TABLE {Q(db)}.{Q(name)} ({string.Join(", ", defs)})" };
            list.AddRange(after);
            foreach (var ix in st.Definition.Indexes)
                list.Add($"CREATE {(ix.Unique ? "UNIQUE " : "")}INDEX {Q(db)}.{Q(name + "." + ix.Name.Value)} ON {Q(name)} ({string.Join(", ", ix.Columns.Select(IndexCol))})");
            return list;
        }

        // A column definition; forAlter keeps to what SQLite's ADD COLUMN accepts and moves the rest to triggers.
        string ColumnDef(string db, string table, ColumnDefinition cd, bool forAlter, List<string> after)
        {
            string n = cd.ColumnIdentifier.Value;
            if (cd.ComputedColumnExpression != null)
            {
                var x = E(cd.ComputedColumnExpression, new Scope(null));
                return $"{Q(n)} {(x.T ?? SqlType.NVarChar).Decl()} GENERATED ALWAYS AS ({x.S})";
            }
            var t = SqlType.From(cd.DataType);
            if (cd.IdentityOptions != null)
            {
                t.Identity = true;
                if (cd.IdentityOptions.IdentitySeed != null) t.Seed = (long)SqlType.ToDouble(s.Constant(cd.IdentityOptions.IdentitySeed));
                if (cd.IdentityOptions.IdentityIncrement != null) t.Increment = (long)SqlType.ToDouble(s.Constant(cd.IdentityOptions.IdentityIncrement));
                // The next identity value is the current maximum plus the increment, so deleting
                // the highest rows lets their values be issued again. SQL Server never hands out
                // an identity value twice this way.
                after.Add($"CREATE TRIGGER {Q(db)}.{Q("__identity_" + table)} AFTER INSERT ON {Q(table)} FOR EACH ROW WHEN NEW.{Q(n)} IS NULL BEGIN "
                    + $"UPDATE {Q(table)} SET {Q(n)} = (SELECT ifnull(max({Q(n)}), {t.Seed - t.Increment}) + {t.Increment} FROM {Q(table)}) WHERE rowid = NEW.rowid; END");
            }
            string def = Q(n) + " " + t.Decl() + (t.IsString || t.Kind == SqlKind.UniqueIdentifier ? " COLLATE CI" : "");
            bool notNull = false;
            foreach (var c in cd.Constraints)
            {
                if (c is NullableConstraintDefinition nc)
                    notNull = !nc.Nullable;
                else if (c is UniqueConstraintDefinition uc && !forAlter)
                {
                    def += uc.IsPrimaryKey ? " PRIMARY KEY" : " UNIQUE";
                    notNull |= uc.IsPrimaryKey;
                }
            }
            if (cd.DefaultConstraint != null)
            {
                var dx = cd.DefaultConstraint.Expression;
                while (dx is ParenthesisExpression p) dx = p.Expression;
                var raw = E(dx, new Scope(null));
                string v = Coerce(t, raw);
                if (!forAlter)
                    def += " DEFAULT (" + v + ")";
                else if (v == raw.S && (dx is Literal || dx is UnaryExpression ue && ue.Expression is Literal))
                    def += " DEFAULT " + v;   // ADD COLUMN takes only a plain literal
                else
                {
                    after.Add($"UPDATE {Q(db)}.{Q(table)} SET {Q(n)} = {v}");
                    // This trigger fires whenever the new value is NULL, so an insert that gives
                    // NULL explicitly also gets the default. SQL Server applies a default only
                    // when the column is left out.
                    after.Add($"CREATE TRIGGER {Q(db)}.{Q("__default_" + table + "_" + n)} AFTER INSERT ON {Q(table)} FOR EACH ROW WHEN NEW.{Q(n)} IS NULL BEGIN "
                        + $"UPDATE {Q(table)} SET {Q(n)} = {v} WHERE rowid = NEW.rowid; END");
                    notNull = false;
                }
            }
            else if (forAlter)
                notNull = false;   // SQLite cannot add a NOT NULL column without a default
            if (notNull && !t.Identity)
                def += " NOT NULL";
            return def;
        }

        public List<string> AlterTableAdd(AlterTableAddTableElementStatement st)
        {
            var (db, name) = TableName(st.SchemaObjectName);
            if (s.Columns(db, name) == null)
                throw new SqlError(4902, $"Cannot find the object \"{name}\" because it does not exist or you do not have permissions.");
            var list = new List<string>();
            foreach (var cd in st.Definition.ColumnDefinitions)
            {
                var after = new List<string>();
                list.Add($"ALTER TABLE {Q(db)}.{Q(name)} ADD COLUMN " + ColumnDef(db, name, cd, true, after));
                list.AddRange(after);
            }
            foreach (var tc in st.Definition.TableConstraints)
            {
                if (tc is UniqueConstraintDefinition u)
                    list.Add($"CREATE UNIQUE INDEX {Q(db)}.{Q(name + "." + (u.ConstraintIdentifier?.Value ?? "UQ_" + Guid.NewGuid().ToString("N")))} ON {Q(name)} ("
                        + string.Join(", ", u.Columns.Select(c => Q(c.Column.MultiPartIdentifier.Identifiers.Last().Value))) + ")");
                else if (tc is DefaultConstraintDefinition dc)
                {
                    string col = dc.Column.Value, v = E(dc.Expression, new Scope(null)).S;
                    // Like the default trigger in ColumnDef, this also replaces an explicit NULL,
                    // which SQL Server would store as given.
                    list.Add($"CREATE TRIGGER {Q(db)}.{Q("__default_" + name + "_" + col)} AFTER INSERT ON {Q(name)} FOR EACH ROW WHEN NEW.{Q(col)} IS NULL BEGIN "
                        + $"UPDATE {Q(name)} SET {Q(col)} = {v} WHERE rowid = NEW.rowid; END");
                }
                else if (!(tc is ForeignKeyConstraintDefinition || tc is CheckConstraintDefinition))
                    throw NotSupported("ALTER TABLE ADD " + tc.GetType().Name);
            }
            return list;
        }

        public string CreateIndex(CreateIndexStatement st)
        {
            var (db, name) = TableName(st.OnName);
            if (s.Columns(db, name) == null)
                throw new SqlError(1088, $"Cannot find the object \"{name}\" because it does not exist or you do not have permissions.");
            string where = st.FilterPredicate == null ? "" : " WHERE " + B(st.FilterPredicate, new Scope(null));
            return $"CREATE {(st.Unique ? "UNIQUE " : "")}INDEX {Q(db)}.{Q(name + "." + st.Name.Value)} ON {Q(name)} ({string.Join(", ", st.Columns.Select(IndexCol))}){where}";
        }

        static string IndexCol(ColumnWithSortOrder c) =>
            Q(c.Column.MultiPartIdentifier.Identifiers.Last().Value) + (c.SortOrder == SortOrder.Descending ? " DESC" : "");

        public (string Db, string Name) TableName(SchemaObjectName n)
        {
            string name = n.BaseIdentifier.Value;
            if (name.StartsWith("#"))
                return ("temp", name);
            return (s.Attach(n.DatabaseIdentifier?.Value ?? s.Database), name);
        }

        static Col FindCol(List<Col> cols, string name, string table) =>
            cols.FirstOrDefault(c => Ci.Equals(c.Name, name)) ?? throw new SqlError(207, $"Invalid column name '{name}'.");

        // ---------- queries ----------

        string With(WithCtesAndXmlNamespaces w, Scope sc)
        {
            if (w == null || w.CommonTableExpressions.Count == 0)
                return "";
            sc.Ctes = new Dictionary<string, List<Col>>(Ci);
            var parts = new List<string>();
            foreach (var cte in w.CommonTableExpressions)
            {
                string name = cte.ExpressionName.Value;
                sc.Ctes[name] = null;
                if (cte.QueryExpression is BinaryQueryExpression rec)   // a recursive part sees the anchor's column types
                {
                    Query(rec.FirstQueryExpression, sc, out var anchor, null, null);
                    sc.Ctes[name] = Rename(anchor, cte.Columns);
                }
                string q = Query(cte.QueryExpression, sc, out var cols, null, null);
                sc.Ctes[name] = Rename(cols, cte.Columns);
                parts.Add(Q(name) + (cte.Columns.Count > 0 ? "(" + string.Join(", ", cte.Columns.Select(c => Q(c.Value))) + ")" : "") + " AS (" + q + ")");
            }
            return "WITH RECURSIVE " + string.Join(", ", parts) + " ";
        }

        static List<Col> Rename(List<Col> cols, IList<Identifier> names) =>
            names.Count == 0 ? cols : names.Select((c, i) => new Col(c.Value, cols != null && i < cols.Count ? cols[i].Type : null)).ToList();

        string Query(QueryExpression q, Scope outer, out List<Col> cols, SqlType[] coerce, List<VariableReference> assigned)
        {
            switch (q)
            {
                case QuerySpecification qs:
                    return Spec(qs, outer, out cols, coerce, assigned);
                case QueryParenthesisExpression qp:
                    {
                        string inner = Query(qp.QueryExpression, outer, out cols, coerce, assigned);
                        return qp.OrderByClause == null && qp.OffsetClause == null ? inner : "SELECT * FROM (" + inner + ")" + OrderLimit(qp.OrderByClause, qp.OffsetClause, null, new Scope(outer));
                    }
                case BinaryQueryExpression bq:
                    {
                        string a = Branch(bq.FirstQueryExpression, outer, out cols, coerce, assigned);
                        string b = Branch(bq.SecondQueryExpression, outer, out var cols2, coerce, null);
                        if (cols != null && cols2 != null)
                            cols = cols.Select((c, i) => new Col(c.Name, i < cols2.Count ? SqlType.Higher(c.Type, cols2[i].Type) : c.Type)).ToList();
                        string op = bq.BinaryQueryExpressionType == BinaryQueryExpressionType.Union ? (bq.All ? "UNION ALL" : "UNION")
                            : bq.BinaryQueryExpressionType == BinaryQueryExpressionType.Except ? "EXCEPT" : "INTERSECT";
                        var sc = new Scope(outer) { SelectCols = cols };
                        return a + " " + op + " " + b + OrderLimit(bq.OrderByClause, bq.OffsetClause, null, sc);
                    }
                default:
                    throw NotSupported(q.GetType().Name);
            }
        }

        string Branch(QueryExpression q, Scope outer, out List<Col> cols, SqlType[] coerce, List<VariableReference> assigned)
        {
            string sql = Query(q, outer, out cols, coerce, assigned);
            bool plain = q is BinaryQueryExpression b ? b.OrderByClause == null && b.OffsetClause == null
                : q is QuerySpecification qs && qs.TopRowFilter == null && qs.OrderByClause == null && qs.OffsetClause == null;
            return plain ? sql : "SELECT * FROM (" + sql + ")";
        }

        string Spec(QuerySpecification qs, Scope outer, out List<Col> cols, SqlType[] coerce, List<VariableReference> assigned)
        {
            var sc = new Scope(outer);
            string from = qs.FromClause == null ? "" : " FROM " + string.Join(", ", qs.FromClause.TableReferences.Select(t => Table(t, sc)));
            var parts = new List<string>();
            cols = new List<Col>();
            bool known = true;
            foreach (var el in qs.SelectElements)
            {
                switch (el)
                {
                    case SelectScalarExpression se:
                        {
                            var x = E(se.Expression, sc);
                            string name = se.ColumnName?.Value ?? (se.Expression is ColumnReferenceExpression c && c.ColumnType == ColumnType.Regular ? c.MultiPartIdentifier.Identifiers.Last().Value : "");
                            string sql = coerce != null && cols.Count < coerce.Length ? Coerce(coerce[cols.Count], x) : x.S;
                            parts.Add(name != "" ? sql + " AS " + Q(name) : sql);
                            cols.Add(new Col(name, x.T));
                            break;
                        }
                    case SelectStarExpression star:
                        {
                            string qual = star.Qualifier?.Identifiers.Last().Value;
                            var srcs = sc.Sources.Where(x => qual == null || Ci.Equals(x.Alias, qual)).ToList();
                            if (srcs.Count > 0 && srcs.All(x => x.Cols != null))
                                foreach (var src in srcs)
                                    foreach (var c in src.Cols)
                                    {
                                        parts.Add(Q(src.Alias) + "." + Q(c.Name));
                                        cols.Add(c);
                                    }
                            else
                            {
                                parts.Add(qual == null ? "*" : Q(qual) + ".*");
                                known = false;
                            }
                            break;
                        }
                    case SelectSetVariable sv:
                        {
                            if (assigned == null)
                                throw NotSupported("variable assignment here");
                            if (sv.AssignmentKind != AssignmentKind.Equals)
                                throw NotSupported("compound assignment in SELECT");
                            var x = E(sv.Expression, sc);
                            parts.Add(x.S);
                            cols.Add(new Col(sv.Variable.Name, x.T));
                            assigned.Add(sv.Variable);
                            break;
                        }
                    default:
                        throw NotSupported(el.GetType().Name);
                }
            }
            if (!known)
                cols = null;
            string sqlText = "SELECT " + (qs.UniqueRowFilter == UniqueRowFilter.Distinct ? "DISTINCT " : "") + string.Join(", ", parts) + from;
            if (qs.WhereClause != null)
                sqlText += " WHERE " + B(qs.WhereClause.SearchCondition, sc);
            if (qs.GroupByClause != null)
                sqlText += " GROUP BY " + string.Join(", ", qs.GroupByClause.GroupingSpecifications.Select(g =>
                    g is ExpressionGroupingSpecification eg ? E(eg.Expression, sc).S : throw NotSupported(g.GetType().Name)));
            if (qs.HavingClause != null)
                sqlText += " HAVING " + B(qs.HavingClause.SearchCondition, sc);
            sc.SelectCols = cols;
            // TOP PERCENT, like SELECT INTO and OUTPUT elsewhere, raises a not-supported error
            // here, though SQL Server accepts it.
            if (qs.TopRowFilter != null && qs.TopRowFilter.Percent)
                throw NotSupported("TOP PERCENT");
            return sqlText + OrderLimit(qs.OrderByClause, qs.OffsetClause, qs.TopRowFilter, sc);
        }

        string OrderLimit(OrderByClause ob, OffsetClause off, TopRowFilter top, Scope sc)
        {
            string r = "";
            if (ob != null)
            {
                r = " ORDER BY " + string.Join(", ", ob.OrderByElements.Select(o => E(o.Expression, sc, true).S + (o.SortOrder == SortOrder.Descending ? " DESC" : "")));
            }
            if (top != null)
                r += " LIMIT " + E(top.Expression, sc).S;
            else if (off != null)
                r += " LIMIT " + (off.FetchExpression == null ? "-1" : E(off.FetchExpression, sc).S) + " OFFSET " + E(off.OffsetExpression, sc).S;
            return r;
        }

        // A table variable as the temp table that holds it.
        TableReference Resolve(TableReference tr)
        {
            if (!(tr is VariableTableReference vt))
                return tr;
            var name = new SchemaObjectName();
            name.Identifiers.Add(new Identifier { Value = s.Var(vt.Variable.Name).Table ?? throw new SqlError(1087, $"Must declare the table variable \"{vt.Variable.Name}\".", 15) });
            return new NamedTableReference { SchemaObject = name, Alias = vt.Alias };
        }

        string Table(TableReference tr, Scope sc)
        {
            switch (Resolve(tr))
            {
                case NamedTableReference nt:
                    {
                        var so = nt.SchemaObject;
                        string name = so.BaseIdentifier.Value, alias = nt.Alias?.Value ?? name;
                        string schema = so.SchemaIdentifier?.Value;
                        if (schema != null && (Ci.Equals(schema, "sys") || Ci.Equals(schema, "INFORMATION_SCHEMA")))
                        {
                            var (sql, cols) = SysView(s.Attach(so.DatabaseIdentifier?.Value ?? s.Database), schema, name);
                            sc.Sources.Add(new Source { Alias = alias, Cols = cols });
                            return "(" + sql + ") AS " + Q(alias);
                        }
                        if (so.DatabaseIdentifier == null && schema == null && sc.IsCte(name, out var cteCols))
                        {
                            sc.Sources.Add(new Source { Alias = alias, Cols = cteCols });
                            return Q(name) + " AS " + Q(alias);
                        }
                        var (db, tn) = TableName(so);
                        sc.Sources.Add(new Source { Alias = alias, Db = db, Table = tn, Cols = s.Columns(db, tn) });
                        return $"{Q(db)}.{Q(tn)} AS {Q(alias)}";
                    }
                case QualifiedJoin qj:
                    {
                        string a = Table(qj.FirstTableReference, sc), b = Table(qj.SecondTableReference, sc);
                        string kind = qj.QualifiedJoinType == QualifiedJoinType.Inner ? "JOIN" : qj.QualifiedJoinType == QualifiedJoinType.LeftOuter ? "LEFT JOIN"
                            : qj.QualifiedJoinType == QualifiedJoinType.RightOuter ? "RIGHT JOIN" : "FULL JOIN";
                        return $"{a} {kind} {b} ON {B(qj.SearchCondition, sc)}";
                    }
                case UnqualifiedJoin uj:
                    if (uj.UnqualifiedJoinType != UnqualifiedJoinType.CrossJoin)
                        throw NotSupported(uj.UnqualifiedJoinType.ToString());
                    return Table(uj.FirstTableReference, sc) + " CROSS JOIN " + Table(uj.SecondTableReference, sc);
                case JoinParenthesisTableReference jp:
                    return "(" + Table(jp.Join, sc) + ")";
                case SchemaObjectFunctionTableReference ft:
                    {
                        var so = ft.SchemaObject;
                        string db = s.Attach(so.DatabaseIdentifier?.Value ?? s.Database), alias = ft.Alias?.Value ?? so.BaseIdentifier.Value;
                        var m = s.FindModule(db, so.BaseIdentifier.Value);
                        if (m == null || m.Type != "IF" && m.Type != "TF")
                            throw new SqlError(208, $"Invalid object name '{so.BaseIdentifier.Value}'.");
                        var args = ft.Parameters.Select(p => s.Constant(p)).ToList();   // evaluated once, before the statement
                        List<Col> cols;
                        string sql;
                        if (m.Type == "IF")
                            sql = "(" + s.CallInline(m, args, out cols) + ")";
                        else
                        {
                            string t = s.CallTable(m, args);
                            cols = s.Columns("temp", t);
                            sql = "temp." + Q(t);
                        }
                        sc.Sources.Add(new Source { Alias = alias, Cols = cols });
                        return sql + " AS " + Q(alias);
                    }
                case PivotedTableReference pv:
                    return Pivot(pv, sc);
                case QueryDerivedTable dt:
                    {
                        string alias = dt.Alias.Value;
                        string q = Query(dt.QueryExpression, sc.Parent ?? new Scope(null), out var cols, null, null);
                        if (dt.Columns.Count > 0)
                        {
                            q = $"WITH \"_d\"({string.Join(", ", dt.Columns.Select(c => Q(c.Value)))}) AS ({q}) SELECT * FROM \"_d\"";
                            cols = Rename(cols, dt.Columns);
                        }
                        sc.Sources.Add(new Source { Alias = alias, Cols = cols });
                        return "(" + q + ") AS " + Q(alias);
                    }
                default:
                    throw NotSupported(tr.GetType().Name);
            }
        }

        // PIVOT (AGG(value) FOR col IN ([a], [b])): grouped by the source's other columns, one CASE per listed value.
        string Pivot(PivotedTableReference pv, Scope sc)
        {
            var inner = new Scope(sc.Parent);
            string from = Table(pv.TableReference, inner);
            var srcCols = inner.Sources.SelectMany(x => x.Cols ?? throw NotSupported("PIVOT over a source of unknown columns")).ToList();
            string pivot = pv.PivotColumn.MultiPartIdentifier.Identifiers.Last().Value, value = pv.ValueColumns[0].MultiPartIdentifier.Identifiers.Last().Value;
            var pivotType = FindCol(srcCols, pivot, null).Type;
            var valueType = FindCol(srcCols, value, null).Type;
            string agg = pv.AggregateFunctionIdentifier.Identifiers.Last().Value.ToLowerInvariant();
            var groups = srcCols.Where(c => !Ci.Equals(c.Name, pivot) && !Ci.Equals(c.Name, value)).ToList();
            var cols = groups.Concat(pv.InColumns.Select(i => new Col(i.Value, agg == "count" ? SqlType.Int : valueType))).ToList();
            string select = string.Join(", ", groups.Select(c => Q(c.Name)).Concat(pv.InColumns.Select(i =>
                $"{agg}(CASE WHEN {Q(pivot)} = {(pivotType != null && !pivotType.IsString ? i.Value : Lit(i.Value) + " COLLATE CI")} THEN {Q(value)} END) AS {Q(i.Value)}")));
            sc.Sources.Add(new Source { Alias = pv.Alias.Value, Cols = cols });
            return $"(SELECT {select} FROM {from}{(groups.Count > 0 ? " GROUP BY " + string.Join(", ", groups.Select(c => Q(c.Name))) : "")}) AS {Q(pv.Alias.Value)}";
        }

        // ---------- system views ----------

        static List<Col> Cols(string spec) => spec.Split(',').Select(p => p.Split(':')).Select(p => new Col(p[0], SqlType.Parse(p[1]))).ToList();

        (string, List<Col>) SysView(string db, string schema, string view)
        {
            string m = Q(db) + ".sqlite_master";
            string user = "substr(name, 1, 7) <> 'sqlite_' AND substr(name, 1, 2) <> '__'";
            switch ((schema + "." + view).ToLowerInvariant())
            {
                case "sys.tables":
                case "sys.views":
                case "sys.objects":
                    {
                        string types = view.ToLowerInvariant() == "tables" ? "'table'" : view.ToLowerInvariant() == "views" ? "'view'" : "'table','view'";
                        string modules = view.ToLowerInvariant() != "objects" || !s.HasModules(db) ? ""
                            : " UNION ALL SELECT name, rowid + 1000000000, 1, 0, 0, substr(type || ' ', 1, 2), CASE type WHEN 'FN' THEN 'SQL_SCALAR_FUNCTION' WHEN 'IF' THEN 'SQL_INLINE_TABLE_VALUED_FUNCTION' "
                            + $"WHEN 'TF' THEN 'SQL_TABLE_VALUED_FUNCTION' ELSE 'SQL_STORED_PROCEDURE' END, '2000-01-01 00:00:00.000', '2000-01-01 00:00:00.000', 0 FROM {Q(db)}.\"__modules\"";
                        // Only tables, views and modules are listed, and every row has the same
                        // fixed create and modify date. SQL Server's sys.objects also lists
                        // constraints, defaults and triggers, with their real dates.
                        return ($"SELECT name COLLATE CI AS name, rowid AS object_id, 1 AS schema_id, 0 AS principal_id, 0 AS parent_object_id, CASE type WHEN 'table' THEN 'U ' ELSE 'V ' END COLLATE CI AS type, "
                            + $"CASE type WHEN 'table' THEN 'USER_TABLE' ELSE 'VIEW' END AS type_desc, '2000-01-01 00:00:00.000' AS create_date, '2000-01-01 00:00:00.000' AS modify_date, 0 AS is_ms_shipped "
                            + $"FROM {m} WHERE type IN ({types}) AND {user}{modules}",
                            Cols("name:SYSNAME,object_id:INT,schema_id:INT,principal_id:INT,parent_object_id:INT,type:CHAR(2),type_desc:NVARCHAR(60),create_date:DATETIME,modify_date:DATETIME,is_ms_shipped:BIT"));
                    }
                case "sys.columns":
                    // is_computed is always 0 here, even for generated columns. SQL Server reports
                    // 1 for computed columns.
                    return ($"SELECT p.name COLLATE CI AS name, m.rowid AS object_id, p.cid + 1 AS column_id, t_typeinfo(p.type, 'id') AS system_type_id, t_typeinfo(p.type, 'id') AS user_type_id, "
                        + $"t_typeinfo(p.type, 'bytes') AS max_length, t_typeinfo(p.type, 'precision') AS precision, t_typeinfo(p.type, 'scale') AS scale, CASE WHEN p.\"notnull\" THEN 0 ELSE 1 END AS is_nullable, "
                        + $"t_typeinfo(p.type, 'identity') AS is_identity, 0 AS is_computed FROM {m} AS m JOIN pragma_table_info(m.name, {Lit(db)}) AS p WHERE m.type IN ('table','view') AND substr(m.name, 1, 7) <> 'sqlite_'",
                        Cols("name:SYSNAME,object_id:INT,column_id:INT,system_type_id:TINYINT,user_type_id:INT,max_length:SMALLINT,precision:TINYINT,scale:TINYINT,is_nullable:BIT,is_identity:BIT,is_computed:BIT"));
                case "sys.indexes":
                    // Every index is reported as nonclustered with is_primary_key 0. SQL Server
                    // marks the index behind a primary key as such.
                    return ($"SELECT substr(i.name, instr(i.name, '.') + 1) COLLATE CI AS name, t.rowid AS object_id, i.rowid AS index_id, 2 AS type, 'NONCLUSTERED' AS type_desc, "
                        + $"CASE WHEN i.sql LIKE 'CREATE UNIQUE%' THEN 1 ELSE 0 END AS is_unique, 0 AS is_primary_key FROM {m} AS i JOIN {m} AS t ON t.type = 'table' AND t.name = i.tbl_name WHERE i.type = 'index' AND i.sql IS NOT NULL",
                        Cols("name:SYSNAME,object_id:INT,index_id:INT,type:TINYINT,type_desc:NVARCHAR(60),is_unique:BIT,is_primary_key:BIT"));
                case "sys.schemas":
                    // Only dbo is listed. SQL Server also lists built-in schemas such as sys and
                    // INFORMATION_SCHEMA.
                    return ("SELECT 'dbo' COLLATE CI AS name, 1 AS schema_id, 1 AS principal_id", Cols("name:SYSNAME,schema_id:INT,principal_id:INT"));
                case "sys.databases":
                    return (string.Join(" UNION ALL ", s.DatabaseNames().Select((n, i) => $"SELECT {Lit(n)} COLLATE CI AS name, {i + 1} AS database_id, '2000-01-01 00:00:00.000' AS create_date, 0 AS state, 'ONLINE' AS state_desc, 'Turkish_CI_AS' AS collation_name")),
                        Cols("name:SYSNAME,database_id:INT,create_date:DATETIME,state:TINYINT,state_desc:NVARCHAR(60),collation_name:SYSNAME"));
                case "information_schema.tables":
                    return ($"SELECT {Lit(db)} AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, name COLLATE CI AS TABLE_NAME, CASE type WHEN 'table' THEN 'BASE TABLE' ELSE 'VIEW' END AS TABLE_TYPE FROM {m} WHERE type IN ('table','view') AND {user}",
                        Cols("TABLE_CATALOG:SYSNAME,TABLE_SCHEMA:SYSNAME,TABLE_NAME:SYSNAME,TABLE_TYPE:VARCHAR(10)"));
                case "information_schema.columns":
                    return ($"SELECT {Lit(db)} AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, m.name COLLATE CI AS TABLE_NAME, p.name COLLATE CI AS COLUMN_NAME, p.cid + 1 AS ORDINAL_POSITION, p.dflt_value AS COLUMN_DEFAULT, "
                        + $"CASE WHEN p.\"notnull\" THEN 'NO' ELSE 'YES' END AS IS_NULLABLE, t_typeinfo(p.type, 'name') AS DATA_TYPE, t_typeinfo(p.type, 'chars') AS CHARACTER_MAXIMUM_LENGTH, "
                        + $"t_typeinfo(p.type, 'precision') AS NUMERIC_PRECISION, t_typeinfo(p.type, 'scale') AS NUMERIC_SCALE FROM {m} AS m JOIN pragma_table_info(m.name, {Lit(db)}) AS p "
                        + "WHERE m.type IN ('table','view') AND substr(m.name, 1, 7) <> 'sqlite_' AND substr(m.name, 1, 2) <> '__'",
                        Cols("TABLE_CATALOG:SYSNAME,TABLE_SCHEMA:SYSNAME,TABLE_NAME:SYSNAME,COLUMN_NAME:SYSNAME,ORDINAL_POSITION:INT,COLUMN_DEFAULT:NVARCHAR(4000),IS_NULLABLE:VARCHAR(3),DATA_TYPE:SYSNAME,CHARACTER_MAXIMUM_LENGTH:INT,NUMERIC_PRECISION:TINYINT,NUMERIC_SCALE:INT"));
                default:
                    throw new SqlError(208, $"Invalid object name '{schema}.{view}'.");
            }
        }

        // ---------- boolean expressions ----------

        string B(BooleanExpression b, Scope sc)
        {
            switch (b)
            {
                case BooleanComparisonExpression c:
                    {
                        var (l, r) = CompareOperands(E(c.FirstExpression, sc), E(c.SecondExpression, sc));
                        return $"{l} {CompareOp(c.ComparisonType)} {r}";
                    }
                case BooleanBinaryExpression bb:
                    return B(bb.FirstExpression, sc) + (bb.BinaryExpressionType == BooleanBinaryExpressionType.And ? " AND " : " OR ") + B(bb.SecondExpression, sc);
                case BooleanNotExpression n:
                    return "NOT " + B(n.Expression, sc);
                case BooleanParenthesisExpression p:
                    return "(" + B(p.Expression, sc) + ")";
                case BooleanIsNullExpression isn:
                    return E(isn.Expression, sc).S + (isn.IsNot ? " IS NOT NULL" : " IS NULL");
                case InPredicate ip:
                    {
                        var x = E(ip.Expression, sc);
                        string list = ip.Subquery != null ? Query(ip.Subquery.QueryExpression, sc, out _, null, null)
                            : string.Join(", ", ip.Values.Select(v => CompareOperands(x, E(v, sc)).Item2));
                        return $"{x.S}{(ip.NotDefined ? " NOT" : "")} IN ({list})";
                    }
                case LikePredicate lp:
                    return E(lp.FirstExpression, sc).S + (lp.NotDefined ? " NOT LIKE " : " LIKE ") + E(lp.SecondExpression, sc).S
                        + (lp.EscapeExpression != null ? " ESCAPE " + E(lp.EscapeExpression, sc).S : "");
                case ExistsPredicate ep:
                    return "EXISTS (" + Query(ep.Subquery.QueryExpression, sc, out _, null, null) + ")";
                case BooleanTernaryExpression t:
                    {
                        var x = E(t.FirstExpression, sc);
                        string lo = CompareOperands(x, E(t.SecondExpression, sc)).Item2, hi = CompareOperands(x, E(t.ThirdExpression, sc)).Item2;
                        return $"{x.S}{(t.TernaryExpressionType == BooleanTernaryExpressionType.NotBetween ? " NOT" : "")} BETWEEN {lo} AND {hi}";
                    }
                default:
                    throw NotSupported(b.GetType().Name);
            }
        }

        static string CompareOp(BooleanComparisonType t)
        {
            switch (t)
            {
                case BooleanComparisonType.Equals: return "=";
                case BooleanComparisonType.GreaterThan: return ">";
                case BooleanComparisonType.LessThan: return "<";
                case BooleanComparisonType.GreaterThanOrEqualTo: return ">=";
                case BooleanComparisonType.LessThanOrEqualTo: return "<=";
                case BooleanComparisonType.NotEqualToBrackets: case BooleanComparisonType.NotEqualToExclamation: return "<>";
                case BooleanComparisonType.NotLessThan: return ">=";
                case BooleanComparisonType.NotGreaterThan: return "<=";
                case BooleanComparisonType.IsDistinctFrom: return "IS NOT";
                case BooleanComparisonType.IsNotDistinctFrom: return "IS";
                default: throw NotSupported("comparison " + t);
            }
        }

        // Dates are kept as ISO text: a string compared with a date is converted first.
        static (string, string) CompareOperands((string S, SqlType T) a, (string S, SqlType T) b)
        {
            if (a.T != null && b.T != null && a.T.IsDate != b.T.IsDate)
                return a.T.IsDate ? (a.S, $"t_dt({b.S})") : ($"t_dt({a.S})", b.S);
            return (a.S, b.S);
        }

        // A value written to a column or variable of type 'to'.
        static string Coerce(SqlType to, (string S, SqlType T) x)
        {
            if (to == null || x.T == null || x.T.Kind == to.Kind && !(to.IsExact && x.T.Scale > to.Scale))
                return x.S;
            if (to.Kind == SqlKind.Date || to.IsDate && !x.T.IsDate || to.Kind == SqlKind.Bit && x.T.IsString)
                return $"t_coerce({x.S}, {Lit(to.Decl())})";
            if (to.IsExact && !x.T.IsInteger && !(x.T.IsExact && x.T.Scale <= to.Scale))
                return $"t_coerce({x.S}, {Lit(to.Decl())})";   // stored rounded to the column's scale
            if (to.Kind == SqlKind.UniqueIdentifier && x.T.IsString)
                return $"upper({x.S})";
            return x.S;
        }

        // ---------- scalar expressions ----------

        (string S, SqlType T) E(ScalarExpression e, Scope sc, bool orderBy = false)
        {
            switch (e)
            {
                case IntegerLiteral i:
                    return (i.Value, long.TryParse(i.Value, out var n) && n >= int.MinValue && n <= int.MaxValue ? SqlType.Int : SqlType.BigInt);
                case NumericLiteral nl:
                    {
                        int dot = nl.Value.IndexOf('.');
                        int scale = dot < 0 ? 0 : nl.Value.Length - dot - 1;
                        return (nl.Value, new SqlType(SqlKind.Decimal, 0, Math.Max(nl.Value.Length - 1, scale), scale));
                    }
                case RealLiteral rl:
                    return (rl.Value, SqlType.Float);
                case MoneyLiteral ml:
                    return (ml.Value.TrimStart('$'), SqlType.Money);
                case StringLiteral sl:
                    return (Lit(sl.Value), new SqlType(sl.IsNational ? SqlKind.NVarChar : SqlKind.VarChar, Math.Max(1, sl.Value.Length)));
                case NullLiteral _:
                    return ("NULL", null);
                case BinaryLiteral bl:
                    return ("X'" + (bl.Value.StartsWith("0x", StringComparison.OrdinalIgnoreCase) ? bl.Value.Substring(2) : bl.Value) + "'", SqlType.VarBinary);
                case ColumnReferenceExpression c:
                    return Column(c, sc, orderBy);
                case VariableReference v:
                    {
                        var var = s.Var(v.Name);
                        return ("@v" + var.Id, var.Type);
                    }
                case GlobalVariableExpression g:
                    return Global(g.Name);
                case ParenthesisExpression p:
                    {
                        var x = E(p.Expression, sc, orderBy);
                        return ("(" + x.S + ")", x.T);
                    }
                case UnaryExpression u:
                    {
                        var x = E(u.Expression, sc);
                        return ((u.UnaryExpressionType == UnaryExpressionType.Negative ? "-" : u.UnaryExpressionType == UnaryExpressionType.BitwiseNot ? "~" : "") + x.S, x.T);
                    }
                case BinaryExpression be:
                    return Binary(be, sc);
                case FunctionCall f:
                    return Function(f, sc);
                case LeftFunctionCall lf:
                    return ($"t_left({E(lf.Parameters[0], sc).S}, {E(lf.Parameters[1], sc).S})", StringOf(E(lf.Parameters[0], sc).T));
                case RightFunctionCall rf:
                    return ($"t_right({E(rf.Parameters[0], sc).S}, {E(rf.Parameters[1], sc).S})", StringOf(E(rf.Parameters[0], sc).T));
                case CastCall cc:
                    return Convert(cc.DataType, E(cc.Parameter, sc), null, sc);
                case ConvertCall cv:
                    return Convert(cv.DataType, E(cv.Parameter, sc), cv.Style, sc);
                // TRY_CAST and TRY_CONVERT are translated exactly like CAST and CONVERT. In SQL
                // Server only the TRY_ forms turn a failed conversion into NULL instead of an
                // error.
                case TryCastCall tc:
                    return Convert(tc.DataType, E(tc.Parameter, sc), null, sc);
                case TryConvertCall tcv:
                    return Convert(tcv.DataType, E(tcv.Parameter, sc), tcv.Style, sc);
                case ParameterlessCall pc:
                    return pc.ParameterlessCallType == ParameterlessCallType.CurrentTimestamp ? ("getdate()", SqlType.DateTime) : ("'dbo'", SqlType.SysName);
                case SearchedCaseExpression sce:
                    {
                        SqlType t = null;
                        var whens = sce.WhenClauses.Select(w => { var x = E(w.ThenExpression, sc); t = SqlType.Higher(t, x.T); return $" WHEN {B(w.WhenExpression, sc)} THEN {x.S}"; }).ToList();
                        var el = sce.ElseExpression == null ? ((string, SqlType)?)null : E(sce.ElseExpression, sc);
                        t = SqlType.Higher(t, el?.Item2);
                        return ("CASE" + string.Concat(whens) + (el == null ? "" : " ELSE " + el.Value.Item1) + " END", t);
                    }
                case SimpleCaseExpression sce:
                    {
                        SqlType t = null;
                        var input = E(sce.InputExpression, sc);
                        var whens = sce.WhenClauses.Select(w => { var x = E(w.ThenExpression, sc); t = SqlType.Higher(t, x.T); return $" WHEN {CompareOperands(input, E(w.WhenExpression, sc)).Item2} THEN {x.S}"; }).ToList();
                        var el = sce.ElseExpression == null ? ((string, SqlType)?)null : E(sce.ElseExpression, sc);
                        t = SqlType.Higher(t, el?.Item2);
                        return ("CASE " + input.S + string.Concat(whens) + (el == null ? "" : " ELSE " + el.Value.Item1) + " END", t);
                    }
                case CoalesceExpression ce:
                    {
                        var xs = ce.Expressions.Select(x => E(x, sc)).ToList();
                        return ("coalesce(" + string.Join(", ", xs.Select(x => x.S)) + ")", xs.Select(x => x.T).Aggregate((SqlType)null, SqlType.Higher));
                    }
                case NullIfExpression ni:
                    {
                        var a = E(ni.FirstExpression, sc);
                        return ($"nullif({a.S}, {E(ni.SecondExpression, sc).S})", a.T);
                    }
                case IIfCall iif:
                    {
                        var a = E(iif.ThenExpression, sc);
                        var b = E(iif.ElseExpression, sc);
                        return ($"CASE WHEN {B(iif.Predicate, sc)} THEN {a.S} ELSE {b.S} END", SqlType.Higher(a.T, b.T));
                    }
                case ScalarSubquery sq:
                    {
                        string q = Query(sq.QueryExpression, sc, out var cols, null, null);
                        return ("(" + q + ")", cols != null && cols.Count > 0 ? cols[0].Type : null);
                    }
                default:
                    throw NotSupported(e.GetType().Name);
            }
        }

        static SqlType StringOf(SqlType t) => t != null && t.IsString ? t : SqlType.NVarChar;

        (string, SqlType) Column(ColumnReferenceExpression c, Scope sc, bool orderBy)
        {
            if (c.ColumnType == ColumnType.Wildcard)
                return ("*", null);
            if (c.ColumnType != ColumnType.Regular)
                throw NotSupported(c.ColumnType.ToString());
            var ids = c.MultiPartIdentifier.Identifiers;
            string col = ids[ids.Count - 1].Value, qual = ids.Count >= 2 ? ids[ids.Count - 2].Value : null;
            if (qual == null && orderBy && sc.SelectCols != null && sc.SelectCols.FirstOrDefault(x => Ci.Equals(x.Name, col)) is Col alias)
                return (Q(col), alias.Type);
            for (var x = sc; x != null; x = x.Parent)
                foreach (var src in x.Sources)
                    if ((qual == null || Ci.Equals(src.Alias, qual)) && src.Cols != null && src.Cols.FirstOrDefault(k => Ci.Equals(k.Name, col)) is Col found)
                        return ((qual == null ? "" : Q(qual) + ".") + Q(col), found.Type);
            return ((qual == null ? "" : Q(qual) + ".") + Q(col), null);
        }

        (string, SqlType) Global(string name)
        {
            switch (name.ToUpperInvariant())
            {
                case "@@ROWCOUNT": return ("@g_rowcount", SqlType.Int);
                case "@@IDENTITY": return ("@g_identity", new SqlType(SqlKind.Decimal, 0, 38, 0));
                case "@@TRANCOUNT": return ("@g_trancount", SqlType.Int);
                // @@ERROR is always 0 here. SQL Server returns the error number of the previous
                // statement.
                case "@@ERROR": return ("0", SqlType.Int);
                case "@@SPID": return ("@g_spid", new SqlType(SqlKind.SmallInt));
                case "@@VERSION": return (Lit("Microsoft SQL Server 2019 (stand-in on SQLite)"), SqlType.NVarChar);
                case "@@SERVERNAME": return (Lit(Environment.MachineName), SqlType.SysName);
                // @@LANGUAGE is fixed and does not follow SET LANGUAGE as it does in SQL Server.
                case "@@LANGUAGE": return ("'Türkçe'", SqlType.SysName);
                // @@DATEFIRST is fixed at 7 and does not follow the session's SET DATEFIRST as it
                // does in SQL Server.
                case "@@DATEFIRST": return ("7", new SqlType(SqlKind.TinyInt));
                default: throw NotSupported(name);
            }
        }

        (string, SqlType) Binary(BinaryExpression be, Scope sc)
        {
            var a = E(be.FirstExpression, sc);
            var b = E(be.SecondExpression, sc);
            var t = SqlType.Higher(a.T, b.T);
            switch (be.BinaryExpressionType)
            {
                case BinaryExpressionType.Add:
                    if (a.T != null && a.T.IsString || b.T != null && b.T.IsString)
                        return a.T != null && a.T.IsDate ? ($"dateadd('day', {b.S}, {a.S})", a.T) : b.T != null && b.T.IsDate ? ($"dateadd('day', {a.S}, {b.S})", b.T)
                            : ($"({a.S} || {b.S})", new SqlType(a.T?.Kind == SqlKind.NVarChar || b.T?.Kind == SqlKind.NVarChar ? SqlKind.NVarChar : SqlKind.VarChar, 8000));
                    if (a.T != null && a.T.IsDate) return ($"dateadd('day', {b.S}, {a.S})", a.T);
                    if (b.T != null && b.T.IsDate) return ($"dateadd('day', {a.S}, {b.S})", b.T);
                    if (a.T == null || b.T == null) return ($"t_add({a.S}, {b.S})", t);
                    return ($"({a.S} + {b.S})", t);
                case BinaryExpressionType.Subtract:
                    if (a.T != null && a.T.IsDate && (b.T == null || !b.T.IsDate)) return ($"dateadd('day', -({b.S}), {a.S})", a.T);
                    return ($"({a.S} - {b.S})", t);
                case BinaryExpressionType.Multiply: return ($"({a.S} * {b.S})", t);
                case BinaryExpressionType.Divide:
                    // Whole decimals are stored as INTEGER: only int / int may divide as integers.
                    return (t != null && !t.IsInteger ? $"(CAST({a.S} AS REAL) / {b.S})" : $"({a.S} / {b.S})",
                        t != null && t.Kind == SqlKind.Decimal ? new SqlType(SqlKind.Decimal, 0, 38, Math.Max(6, t.Scale)) : t);
                case BinaryExpressionType.Modulo: return ($"({a.S} % {b.S})", t);
                case BinaryExpressionType.BitwiseAnd: return ($"({a.S} & {b.S})", t);
                case BinaryExpressionType.BitwiseOr: return ($"({a.S} | {b.S})", t);
                case BinaryExpressionType.BitwiseXor: return ($"(({a.S} | {b.S}) - ({a.S} & {b.S}))", t);
                default: throw NotSupported(be.BinaryExpressionType.ToString());
            }
        }

        (string, SqlType) Convert(DataTypeReference dt, (string S, SqlType T) x, ScalarExpression style, Scope sc)
        {
            var t = SqlType.From(dt);
            string st = style == null ? "NULL" : E(style, sc).S;
            return ($"t_convert({Lit(t.Decl())}, {x.S}, {st}, {(x.T == null ? "NULL" : Lit(x.T.Decl()))})", t);
        }

        static string PartName(ScalarExpression e) =>
            e is ColumnReferenceExpression c ? Lit(c.MultiPartIdentifier.Identifiers.Last().Value) : e is Literal s ? Lit(s.Value) : throw NotSupported("date part " + e.GetType().Name);

        static SqlType Aggregate(SqlType t, bool avg)
        {
            if (t == null) return null;
            if (t.IsInteger) return t.Kind == SqlKind.BigInt ? SqlType.BigInt : SqlType.Int;
            if (t.Kind == SqlKind.Decimal) return new SqlType(SqlKind.Decimal, 0, 38, avg ? Math.Max(6, t.Scale) : t.Scale);
            if (t.Kind == SqlKind.SmallMoney) return SqlType.Money;
            return t.IsNumeric ? t : SqlType.Float;
        }

        (string, SqlType) Function(FunctionCall f, Scope sc)
        {
            string name = f.FunctionName.Value.ToUpperInvariant();
            var ps = f.Parameters;
            if (f.CallTarget is MultiPartIdentifierCallTarget ct)
            {
                var ids = ct.MultiPartIdentifier.Identifiers;
                string db = ids.Count > 1 ? s.Attach(ids[0].Value) : s.Database;
                var m = s.FindModule(db, f.FunctionName.Value);
                if (m == null || m.Type != "FN")
                    throw new SqlError(4121, $"Cannot find either column \"{ids.Last().Value}\" or the user-defined function or aggregate \"{ids.Last().Value}.{f.FunctionName.Value}\", or the name is ambiguous.");
                return ($"udf({Lit(db)}, {Lit(m.Name)}{string.Concat(ps.Select(p => ", " + E(p, sc).S))})", m.ReturnType);
            }
            (string S, SqlType T) A(int i) => E(ps[i], sc);
            string All() => string.Join(", ", ps.Select(p => E(p, sc).S));
            string distinct = f.UniqueRowFilter == UniqueRowFilter.Distinct ? "DISTINCT " : "";
            string over = f.OverClause == null ? "" : Over(f.OverClause, sc);
            switch (name)
            {
                case "COUNT": return ($"count({distinct}{A(0).S}){over}", SqlType.Int);
                case "COUNT_BIG": return ($"count({distinct}{A(0).S}){over}", SqlType.BigInt);
                case "SUM": { var x = A(0); return ($"sum({distinct}{x.S}){over}", Aggregate(x.T, false)); }
                case "AVG":
                    {
                        var x = A(0);
                        return x.T != null && x.T.IsInteger ? ($"t_avg_int(avg({distinct}{x.S}){over})", Aggregate(x.T, true)) : ($"avg({distinct}{x.S}){over}", Aggregate(x.T, true));
                    }
                case "MIN": case "MAX": { var x = A(0); return ($"{name.ToLowerInvariant()}({x.S}){over}", x.T); }
                case "ROW_NUMBER": case "RANK": case "DENSE_RANK": return ($"{name.ToLowerInvariant()}(){over}", SqlType.BigInt);
                case "ISNULL": { var a = A(0); var b = A(1); return ($"ifnull({a.S}, {Coerce(a.T, b)})", a.T ?? b.T); }
                case "GETDATE": case "SYSDATETIME": case "CURRENT_TIMESTAMP": return ("getdate()", name == "SYSDATETIME" ? new SqlType(SqlKind.DateTime2, 0, 0, 7) : SqlType.DateTime);
                case "GETUTCDATE": case "SYSUTCDATETIME": return ("getutcdate()", SqlType.DateTime);
                case "DATEADD": { var d = A(2); return ($"dateadd({PartName(ps[0])}, {A(1).S}, {d.S})", d.T != null && d.T.IsDate ? d.T : SqlType.DateTime); }
                case "DATEDIFF": return ($"datediff({PartName(ps[0])}, {A(1).S}, {A(2).S})", SqlType.Int);
                case "DATEDIFF_BIG": return ($"datediff({PartName(ps[0])}, {A(1).S}, {A(2).S})", SqlType.BigInt);
                case "DATEPART": return ($"datepart({PartName(ps[0])}, {A(1).S})", SqlType.Int);
                case "YEAR": case "MONTH": case "DAY": return ($"datepart('{name.ToLowerInvariant()}', {A(0).S})", SqlType.Int);
                case "EOMONTH": return ($"dateadd('day', -1, dateadd('month', 1, dateadd('day', 1 - datepart('day', {A(0).S}), t_coerce({A(0).S}, 'DATE'))))", new SqlType(SqlKind.Date));
                case "DATEFROMPARTS": return ($"t_dt(printf('%04d-%02d-%02d', {A(0).S}, {A(1).S}, {A(2).S}))", new SqlType(SqlKind.Date));
                case "LEN": return ($"t_len({A(0).S})", SqlType.Int);
                case "DATALENGTH": return ($"datalength({A(0).S})", SqlType.Int);
                case "SUBSTRING": return ($"t_substring({All()})", StringOf(A(0).T));
                case "CHARINDEX": return ($"charindex({All()})", SqlType.Int);
                case "PATINDEX": return ($"patindex({All()})", SqlType.Int);
                case "REPLACE": case "UPPER": case "LOWER": case "REVERSE": case "STUFF": return ($"{name.ToLowerInvariant()}({All()})", StringOf(A(0).T));
                case "LTRIM": case "RTRIM": return ($"t_{name.ToLowerInvariant()}({A(0).S})", StringOf(A(0).T));
                case "TRIM": return ($"trim({A(0).S}, ' ')", StringOf(A(0).T));
                case "SPACE": return ($"space({A(0).S})", new SqlType(SqlKind.VarChar, 8000));
                case "REPLICATE": return ($"replicate({All()})", StringOf(A(0).T));
                case "CONCAT": return ($"concat({All()})", SqlType.NVarChar);
                case "CHAR": case "NCHAR": return ($"char({A(0).S})", new SqlType(SqlKind.NChar, 1));
                case "ASCII": case "UNICODE": return ($"unicode({A(0).S})", SqlType.Int);
                case "ROUND": { var x = A(0); return ($"round({All()})", x.T); }
                case "ABS": { var x = A(0); return ($"abs({x.S})", x.T); }
                case "CEILING": case "FLOOR": { var x = A(0); return ($"t_{name.ToLowerInvariant()}({x.S})", x.T); }
                case "POWER": { var x = A(0); return ($"power({All()})", x.T != null && x.T.IsInteger ? x.T : SqlType.Float); }
                case "SQRT": case "SIGN": return ($"{name.ToLowerInvariant()}({A(0).S})", name == "SIGN" ? A(0).T : SqlType.Float);
                case "NEWID": return ("newid()", SqlType.Guid);
                case "ISNUMERIC": case "ISDATE": return ($"{name.ToLowerInvariant()}({A(0).S})", SqlType.Int);
                // An unknown database id gives an empty name here, while SQL Server gives NULL.
                case "DB_NAME": return (Lit(ps.Count == 0 ? s.Database : s.DatabaseNames().ElementAtOrDefault((int)SqlType.ToDouble(s.Constant(ps[0])) - 1) ?? ""), SqlType.SysName);
                // With an argument, DB_ID always gives NULL here. SQL Server returns the id of the
                // named database.
                case "DB_ID": return (ps.Count == 0 ? (s.DatabaseNames().FindIndex(n => Ci.Equals(n, s.Database)) + 1).ToString() : "NULL", new SqlType(SqlKind.SmallInt));
                case "OBJECT_ID": return (ObjectId(ps), SqlType.Int);
                // SCOPE_IDENTITY and IDENT_CURRENT both read the same last identity as @@IDENTITY,
                // and IDENT_CURRENT ignores its table argument. SQL Server limits SCOPE_IDENTITY
                // to the current scope and IDENT_CURRENT to the named table.
                case "SCOPE_IDENTITY": case "IDENT_CURRENT": return ("@g_identity", new SqlType(SqlKind.Decimal, 0, 38, 0));
                case "SUSER_SNAME": case "SUSER_NAME": case "USER_NAME": case "CURRENT_USER": return (Lit(s.Login), SqlType.SysName);
                case "HOST_NAME": return (Lit(Environment.MachineName), SqlType.SysName);
                case "APP_NAME": return ("''", SqlType.SysName);
                case "QUOTENAME": return ($"quotename({A(0).S}, {(ps.Count > 1 ? A(1).S : "'['")})", SqlType.SysName);
                default:
                    throw new SqlError(195, $"'{f.FunctionName.Value}' is not a recognized built-in function name.");
            }
        }

        string Over(OverClause o, Scope sc)
        {
            var parts = new List<string>();
            if (o.Partitions.Count > 0)
                parts.Add("PARTITION BY " + string.Join(", ", o.Partitions.Select(p => E(p, sc).S)));
            if (o.OrderByClause != null)
                parts.Add("ORDER BY " + string.Join(", ", o.OrderByClause.OrderByElements.Select(x => E(x.Expression, sc).S + (x.SortOrder == SortOrder.Descending ? " DESC" : ""))));
            return " OVER (" + string.Join(" ", parts) + ")";
        }

        // OBJECT_ID('[db].[dbo].[name]', 'U'): resolved at translation time against the catalog's schema.
        string ObjectId(IList<ScalarExpression> ps)
        {
            var nameVal = s.Constant(ps[0]);
            if (nameVal == null)
                return "NULL";
            var parts = SplitName(SqlType.ToText(nameVal));
            string name = parts[parts.Count - 1];
            string db = name.StartsWith("#") ? "temp" : s.TryAttach(parts.Count >= 3 ? parts[parts.Count - 3] : s.Database);
            if (db == null)
                return "NULL";
            string type = ps.Count > 1 ? SqlType.ToText(s.Constant(ps[1])).Trim().ToUpperInvariant() : null;
            var m = type == null || type == "FN" || type == "IF" || type == "TF" || type == "P" ? s.FindModule(db, name) : null;
            if (m != null && (type == null || type == m.Type))
                return m.Id.ToString();
            // Any type code other than U, V, FN, IF, TF or P gives NULL here. SQL Server also
            // resolves other object types, such as constraints.
            string types = type == null ? "'table','view'" : type == "U" ? "'table'" : type == "V" ? "'view'" : null;
            if (types == null)
                return "NULL";
            return $"(SELECT rowid FROM {Q(db)}.sqlite_master WHERE type IN ({types}) AND name = {Lit(name)} COLLATE CI)";
        }

        // "[db].dbo.[name]" as its parts, brackets removed.
        public static List<string> SplitName(string text)
        {
            var parts = new List<string>();
            var cur = new System.Text.StringBuilder();
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == '[')
                {
                    for (i++; i < text.Length; i++)
                    {
                        if (text[i] == ']')
                        {
                            if (i + 1 < text.Length && text[i + 1] == ']') { cur.Append(']'); i++; continue; }
                            break;
                        }
                        cur.Append(text[i]);
                    }
                }
                else if (text[i] == '.') { parts.Add(cur.ToString().Trim()); cur.Clear(); }
                else if (text[i] != '"') cur.Append(text[i]);
            }
            parts.Add(cur.ToString().Trim());
            return parts;
        }
    }
}
