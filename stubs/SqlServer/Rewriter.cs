// Stands in for SQL Server: turns the T-SQL the program sends (parsed with ScriptDom) into SQLite SQL and works out result column types.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn
{
    enum StmtKind
    {
        Select,
        Insert,
        Update,
        Delete,
        Ddl,
        Function,
        Other
    }

    class ResultCol
    {
        public string Name;
        public string Type;
    }

    class Rewritten
    {
        public string Original;
        public List<string> Sql = new List<string>();
        public StmtKind Kind;
        public List<ResultCol> Columns;
        public string Error;
        /// <summary>
        /// An error that is not a TSqlError is reported with 50000, the number SQL Server gives
        /// user-raised messages, not the number SQL Server would raise for the same failure.
        /// </summary>
        public int ErrorNumber = 50000;
    }

    // An error SQL Server raises with its own number, found while rewriting a statement.
    class TSqlError : Exception
    {
        public readonly int Number;

        public TSqlError(int number, string message) : base(message)
        {
            Number = number;
        }
    }

    class FunctionDef
    {
        public string Name;
        public List<string> Params = new List<string>();
        public string ReturnType;
        public string Body;
    }

    // Declared column types of tables and views, and the T-SQL scalar functions; filled by Engine.
    static class Catalog
    {
        public static readonly object Lock = new object();
        public static Dictionary<string, List<ResultCol>> Tables = new Dictionary<string, List<ResultCol>>(StringComparer.OrdinalIgnoreCase);
        public static Dictionary<string, FunctionDef> Functions = new Dictionary<string, FunctionDef>(StringComparer.OrdinalIgnoreCase);
    }

    class Rewriter : TSqlFragmentVisitor
    {
        class Edit
        {
            public int Start;
            public int End;
            public Func<string> Text;
        }

        class Source
        {
            public string Alias;
            public string Table;
            public QueryExpression Derived;
        }

        class Scope
        {
            public Scope Parent;
            public List<Source> Sources = new List<Source>();
        }

        static readonly Regex DbVarDate = new Regex(@"^\s*\d{1,2}/\d{1,2}/\d{4}\s+\d{1,2}:\d{2}(:\d{2}(\.\d+)?)?\s*$");

        IList<TSqlParserToken> tokens;
        readonly Dictionary<int, List<Edit>> edits = new Dictionary<int, List<Edit>>();
        readonly HashSet<Edit> active = new HashSet<Edit>();
        readonly Dictionary<StringLiteral, string> literalValues = new Dictionary<StringLiteral, string>();
        readonly Dictionary<string, string> tableVars = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, List<ResultCol>> localTables = new Dictionary<string, List<ResultCol>>(StringComparer.OrdinalIgnoreCase);
        Dictionary<string, string> vars = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        Scope scope;

        public List<string> TempTables = new List<string>();

        TSqlScript script;

        public static Rewriter Parse(string sql, out string parseError)
        {
            var parser = new TSql160Parser(true);
            IList<ParseError> errors;
            var script = parser.Parse(new StringReader(sql), out errors) as TSqlScript;
            parseError = null;
            if (errors.Count > 0)
            {
                parseError = string.Join("; ", errors.Select(e => string.Format("Incorrect syntax at line {0}, column {1}: {2}", e.Line, e.Column, e.Message)));
                return null;
            }
            return new Rewriter { script = script, tokens = script.ScriptTokenStream };
        }

        // Rewrites one statement at a time, so each sees the tables made by the statements run before it.
        public IEnumerable<Rewritten> Statements()
        {
            foreach (var batch in script.Batches)
            {
                foreach (var st in batch.Statements)
                {
                    var r = new Rewritten();
                    r.Original = Original(st);
                    try
                    {
                        RewriteStatement(st, r);
                    }
                    catch (Exception ex)
                    {
                        r.Error = ex.Message;
                        if (ex is TSqlError te)
                            r.ErrorNumber = te.Number;
                    }
                    yield return r;
                }
            }
        }

        string Original(TSqlFragment f)
        {
            var sb = new StringBuilder();
            for (int i = f.FirstTokenIndex; i <= f.LastTokenIndex; i++)
                sb.Append(tokens[i].Text);
            return sb.ToString();
        }

        void RewriteStatement(TSqlStatement st, Rewritten r)
        {
            scope = null;
            switch (st)
            {
                case SelectStatement s:
                    s.Accept(this);
                    r.Kind = StmtKind.Select;
                    r.Sql.Add(Render(s));
                    r.Columns = ResultColumns(s.QueryExpression, null);
                    break;
                case InsertStatement s:
                    s.Accept(this);
                    r.Kind = StmtKind.Insert;
                    r.Sql.Add(Render(s));
                    break;
                case UpdateStatement s:
                    s.Accept(this);
                    r.Kind = StmtKind.Update;
                    r.Sql.Add(Render(s));
                    break;
                case DeleteStatement s:
                    s.Accept(this);
                    r.Kind = StmtKind.Delete;
                    r.Sql.Add(Render(s));
                    break;
                case CreateTableStatement s:
                    r.Kind = StmtKind.Ddl;
                    r.Sql.AddRange(CreateTable(s.SchemaObjectName.BaseIdentifier.Value, s.Definition, false));
                    break;
                case DeclareTableVariableStatement s:
                {
                    string var = s.Body.VariableName.Value;
                    string temp = "tv_" + var.TrimStart('@');
                    // The table variable becomes a SQLite temp table. Its rows are undone by
                    // ROLLBACK, whereas SQL Server table variables keep their rows through a
                    // transaction rollback.
                    tableVars[var] = temp;
                    localTables[var] = s.Body.Definition.ColumnDefinitions
                        .Select(c => new ResultCol { Name = c.ColumnIdentifier.Value, Type = TypeName(c.DataType) }).ToList();
                    TempTables.Add(temp);
                    r.Kind = StmtKind.Other;
                    r.Sql.Add("DROP TABLE IF EXISTS temp." + Q(temp));
                    r.Sql.AddRange(CreateTable(temp, s.Body.Definition, true));
                    break;
                }
                case CreateViewStatement s:
                {
                    s.SelectStatement.Accept(this);
                    string name = s.SchemaObjectName.BaseIdentifier.Value;
                    string cols = s.Columns.Count > 0 ? " (" + string.Join(", ", s.Columns.Select(c => Q(c.Value))) + ")" : "";
                    r.Kind = StmtKind.Ddl;
                    r.Sql.Add("CREATE VIEW " + Q(name) + cols + " AS " + Render(s.SelectStatement));
                    r.Sql.Add("DELETE FROM __tsql_viewcols WHERE view = " + Lit(name));
                    var rc = ResultColumns(s.SelectStatement.QueryExpression, null);
                    if (rc != null)
                    {
                        for (int i = 0; i < rc.Count; i++)
                        {
                            string cname = i < s.Columns.Count ? s.Columns[i].Value : rc[i].Name;
                            if (rc[i].Type != null && !string.IsNullOrEmpty(cname))
                                r.Sql.Add("INSERT OR REPLACE INTO __tsql_viewcols VALUES (" + Lit(name) + ", " + Lit(cname) + ", " + Lit(rc[i].Type) + ")");
                        }
                    }
                    break;
                }
                case CreateFunctionStatement s:
                    CreateFunction(s, r);
                    break;
                case CreateIndexStatement s:
                {
                    r.Kind = StmtKind.Ddl;
                    string cols = string.Join(", ", s.Columns.Select(c => Q(c.Column.MultiPartIdentifier.Identifiers.Last().Value)
                        + (c.SortOrder == SortOrder.Descending ? " DESC" : "")));
                    // INCLUDE columns, a filter WHERE clause and CLUSTERED options are dropped. A
                    // filtered unique index therefore becomes unique over every row here, unlike
                    // in SQL Server.
                    r.Sql.Add("CREATE " + (s.Unique ? "UNIQUE " : "") + "INDEX " + Q(s.Name.Value) + " ON " + Q(s.OnName.BaseIdentifier.Value) + " (" + cols + ")");
                    break;
                }
                case DropTableStatement s:
                    r.Kind = StmtKind.Ddl;
                    foreach (var o in s.Objects)
                        r.Sql.Add("DROP TABLE " + (s.IsIfExists ? "IF EXISTS " : "") + Q(o.BaseIdentifier.Value));
                    break;
                case DropViewStatement s:
                    r.Kind = StmtKind.Ddl;
                    foreach (var o in s.Objects)
                        r.Sql.Add("DROP VIEW " + (s.IsIfExists ? "IF EXISTS " : "") + Q(o.BaseIdentifier.Value));
                    break;
                case BeginTransactionStatement _:
                    r.Kind = StmtKind.Other;
                    // SQLite refuses BEGIN inside an open transaction, while SQL Server nests
                    // BEGIN TRAN and counts it in @@TRANCOUNT. COMMIT and ROLLBACK here always end
                    // the whole transaction, not one nesting level.
                    r.Sql.Add("BEGIN IMMEDIATE");
                    break;
                case CommitTransactionStatement _:
                    r.Kind = StmtKind.Other;
                    r.Sql.Add("COMMIT");
                    break;
                case RollbackTransactionStatement _:
                    r.Kind = StmtKind.Other;
                    r.Sql.Add("ROLLBACK");
                    break;
                case PredicateSetStatement _:
                case SetTransactionIsolationLevelStatement _:
                case SetCommandStatement _:
                case UseStatement _:
                    // These statements produce no SQL, so SET options such as NOCOUNT, isolation
                    // levels and USE have no effect here, unlike SQL Server.
                    r.Kind = StmtKind.Other;
                    break;
                default:
                    throw new NotSupportedException("The SQL Server stand-in does not support " + st.GetType().Name);
            }
        }

        void CreateFunction(CreateFunctionStatement s, Rewritten r)
        {
            var ret = s.ReturnType as ScalarFunctionReturnType;
            if (ret == null)
                throw new NotSupportedException("The SQL Server stand-in supports only scalar functions");
            var stmts = s.StatementList.Statements;
            if (stmts.Count == 1 && stmts[0] is BeginEndBlockStatement be)
                stmts = be.StatementList.Statements;
            if (stmts.Count != 1 || !(stmts[0] is ReturnStatement rs) || rs.Expression == null)
                throw new NotSupportedException("The SQL Server stand-in supports only functions whose body is a single RETURN <expression>");
            var def = new FunctionDef { Name = s.Name.BaseIdentifier.Value, ReturnType = TypeName(ret.DataType) };
            vars = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            var types = new List<string>();
            foreach (var p in s.Parameters)
            {
                string pn = p.VariableName.Value.ToLowerInvariant();
                def.Params.Add(pn);
                types.Add(TypeName(p.DataType));
                vars[pn] = TypeName(p.DataType);
            }
            rs.Expression.Accept(this);
            def.Body = Render(rs.Expression);
            vars = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            r.Kind = StmtKind.Function;
            r.Sql.Add("INSERT OR REPLACE INTO __tsql_functions VALUES (" + Lit(def.Name) + ", " + Lit(string.Join(",", def.Params)) + ", "
                + Lit(string.Join(",", types)) + ", " + Lit(def.ReturnType) + ", " + Lit(def.Body) + ")");
        }

        List<string> CreateTable(string name, TableDefinition def, bool temp)
        {
            var parts = new List<string>();
            var after = new List<string>();
            var cols = new List<ResultCol>();
            foreach (var cd in def.ColumnDefinitions)
            {
                if (cd.ComputedColumnExpression != null)
                {
                    cd.ComputedColumnExpression.Accept(this);
                    parts.Add(Q(cd.ColumnIdentifier.Value) + " AS (" + Render(cd.ComputedColumnExpression) + ")");
                    continue;
                }
                string type = TypeName(cd.DataType);
                var sb = new StringBuilder(Q(cd.ColumnIdentifier.Value) + " " + type);
                // SQLite's NOCASE folds only ASCII letters, so accented letters still compare
                // case-sensitively, unlike SQL Server's case-insensitive collations.
                if (IsText(type) || Base(type) == "uniqueidentifier")
                    sb.Append(" COLLATE NOCASE");
                bool identity = cd.IdentityOptions != null;
                foreach (var c in cd.Constraints)
                {
                    // Only NOT NULL, PRIMARY KEY, UNIQUE, DEFAULT and REFERENCES are carried over.
                    // Column CHECK constraints and foreign-key ON DELETE/ON UPDATE actions are
                    // dropped, so nothing enforces them, unlike SQL Server.
                    switch (c)
                    {
                        case NullableConstraintDefinition n:
                            if (!n.Nullable && !identity)
                                sb.Append(" NOT NULL");
                            break;
                        case UniqueConstraintDefinition u:
                            // A SQLite UNIQUE column accepts any number of NULLs, whereas a SQL
                            // Server unique constraint allows only one.
                            sb.Append(u.IsPrimaryKey ? " PRIMARY KEY" : " UNIQUE");
                            break;
                        case DefaultConstraintDefinition d:
                            sb.Append(Default(d.Expression));
                            break;
                        case ForeignKeyConstraintDefinition f:
                            sb.Append(" REFERENCES " + Q(f.ReferenceTableName.BaseIdentifier.Value));
                            if (f.ReferencedTableColumns.Count > 0)
                                sb.Append(" (" + string.Join(", ", f.ReferencedTableColumns.Select(x => Q(x.Value))) + ")");
                            break;
                    }
                }
                if (cd.DefaultConstraint != null)
                    sb.Append(Default(cd.DefaultConstraint.Expression));
                if (identity)
                {
                    string seed = cd.IdentityOptions.IdentitySeed != null ? Render(cd.IdentityOptions.IdentitySeed) : "1";
                    // Unlike SQL Server IDENTITY, the trigger keeps explicitly inserted values
                    // without needing IDENTITY_INSERT and ignores the increment. It numbers a row
                    // MAX+1, so the value of a deleted top row is handed out again; the seed
                    // applies only to an empty table.
                    after.Add("CREATE TRIGGER " + Q("__identity_" + name + "_" + cd.ColumnIdentifier.Value) + " AFTER INSERT ON " + Q(name)
                        + " WHEN NEW." + Q(cd.ColumnIdentifier.Value) + " IS NULL BEGIN UPDATE " + Q(name) + " SET " + Q(cd.ColumnIdentifier.Value)
                        + " = (SELECT IFNULL(MAX(" + Q(cd.ColumnIdentifier.Value) + ") + 1, " + seed + ") FROM " + Q(name) + ") WHERE rowid = NEW.rowid; END");
                }
                parts.Add(sb.ToString());
                cols.Add(new ResultCol { Name = cd.ColumnIdentifier.Value, Type = type });
            }
            foreach (var tc in def.TableConstraints)
            {
                // Table-level CHECK constraints fall through this switch and are dropped, as are
                // foreign-key actions.
                switch (tc)
                {
                    case UniqueConstraintDefinition u:
                        parts.Add((u.IsPrimaryKey ? "PRIMARY KEY (" : "UNIQUE (")
                            + string.Join(", ", u.Columns.Select(x => Q(x.Column.MultiPartIdentifier.Identifiers.Last().Value))) + ")");
                        break;
                    case ForeignKeyConstraintDefinition f:
                        parts.Add("FOREIGN KEY (" + string.Join(", ", f.Columns.Select(x => Q(x.Value))) + ") REFERENCES "
                            + Q(f.ReferenceTableName.BaseIdentifier.Value)
                            + (f.ReferencedTableColumns.Count > 0 ? " (" + string.Join(", ", f.ReferencedTableColumns.Select(x => Q(x.Value))) + ")" : ""));
                        break;
                }
            }
            // SQLite does not enforce the declared types of an ordinary table. A varchar(10)
            // column stores longer text and an int column stores text, where SQL Server raises an
            // error.
            var list = new List<string> { "CREATE " + (temp ? "TEMP " : "") + "TABLE " + Q(name) + " (" + string.Join(", ", parts) + ")" };
            list.AddRange(after);
            return list;
        }

        string Default(ScalarExpression e)
        {
            e.Accept(this);
            return " DEFAULT (" + Render(e) + ")";
        }

        // ---- rendering with edits ----

        void AddEdit(int start, int end, Func<string> text)
        {
            List<Edit> list;
            if (!edits.TryGetValue(start, out list))
                edits[start] = list = new List<Edit>();
            list.Add(new Edit { Start = start, End = end, Text = text });
        }

        void AddEdit(TSqlFragment f, Func<string> text)
        {
            AddEdit(f.FirstTokenIndex, f.LastTokenIndex, text);
        }

        string Render(TSqlFragment f)
        {
            return Render(f.FirstTokenIndex, f.LastTokenIndex);
        }

        string Render(int first, int last)
        {
            var sb = new StringBuilder();
            for (int i = first; i <= last;)
            {
                Edit best = null;
                List<Edit> list;
                if (edits.TryGetValue(i, out list))
                {
                    foreach (var e in list)
                    {
                        if (!active.Contains(e) && e.End <= last && (best == null || e.End > best.End))
                            best = e;
                    }
                }
                if (best != null)
                {
                    active.Add(best);
                    sb.Append(best.Text());
                    active.Remove(best);
                    i = best.End + 1;
                }
                else
                {
                    sb.Append(tokens[i].Text);
                    i++;
                }
            }
            return sb.ToString();
        }

        static string Q(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        static string Lit(string s)
        {
            return s == null ? "NULL" : "'" + s.Replace("'", "''") + "'";
        }

        // ---- scopes ----

        public override void ExplicitVisit(QuerySpecification node)
        {
            var saved = scope;
            scope = BuildScope(node.FromClause, saved);
            var top = node.TopRowFilter;
            if (top != null)
            {
                // TOP n PERCENT loses its LIMIT and returns every row, and WITH TIES is ignored,
                // unlike SQL Server.
                AddEdit(node, () => Render(node.FirstTokenIndex, top.FirstTokenIndex - 1) + " " + Render(top.LastTokenIndex + 1, node.LastTokenIndex)
                    + (top.Percent ? "" : " LIMIT " + Render(top.Expression)));
            }
            base.ExplicitVisit(node);
            scope = saved;
        }

        public override void ExplicitVisit(UpdateSpecification node)
        {
            var saved = scope;
            scope = BuildScope(node.FromClause, saved);
            AddTarget(scope, node.Target);
            if (node.FromClause != null)
            {
                string alias = TargetName(node.Target);
                string real = RealTable(alias, node.FromClause);
                AddEdit(node, () =>
                {
                    string from = " " + Render(node.FromClause) + " WHERE " + (node.WhereClause != null ? "(" + Render(node.WhereClause.SearchCondition) + ") AND " : "");
                    return "UPDATE " + Q(real) + " AS __u SET "
                        + string.Join(", ", node.SetClauses.Select(sc => RenderSet(sc, from + Q(alias) + ".rowid = __u.rowid")))
                        + " WHERE rowid IN (SELECT " + Q(alias) + ".rowid" + from + "1 = 1)";
                });
            }
            foreach (var sc in node.SetClauses.OfType<AssignmentSetClause>())
            {
                if (sc.Column != null)
                {
                    if (sc.Column.MultiPartIdentifier.Count > 1)
                        AddEdit(sc.Column, () => Q(sc.Column.MultiPartIdentifier.Identifiers.Last().Value));
                    DateContext(sc.Column, sc.NewValue, true);
                    RoundToScale(ResolveColumn(sc.Column, scope), sc.NewValue);
                }
            }
            base.ExplicitVisit(node);
            scope = saved;
        }

        // col = (SELECT value FROM ... WHERE ... AND the joined row is the updated row)
        string RenderSet(SetClause s, string fromWhere)
        {
            var a = s as AssignmentSetClause;
            if (a == null || a.Column == null)
                throw new NotSupportedException("The SQL Server stand-in supports only SET column = value");
            return Q(a.Column.MultiPartIdentifier.Identifiers.Last().Value) + " = (SELECT " + Render(a.NewValue) + fromWhere + ")";
        }

        public override void ExplicitVisit(DeleteSpecification node)
        {
            var saved = scope;
            scope = BuildScope(node.FromClause, saved);
            AddTarget(scope, node.Target);
            if (node.FromClause != null)
            {
                string alias = TargetName(node.Target);
                string real = RealTable(alias, node.FromClause);
                AddEdit(node, () => "DELETE FROM " + Q(real) + " WHERE rowid IN (SELECT " + Q(alias) + ".rowid " + Render(node.FromClause)
                    + (node.WhereClause != null ? " " + Render(node.WhereClause) : "") + ")");
            }
            else
            {
                AddEdit(node, () => "DELETE FROM " + Render(node.Target) + (node.WhereClause != null ? " " + Render(node.WhereClause) : ""));
            }
            base.ExplicitVisit(node);
            scope = saved;
        }

        public override void ExplicitVisit(InsertSpecification node)
        {
            if (node.InsertOption == InsertOption.None)
                AddEdit(node.FirstTokenIndex, node.FirstTokenIndex, () => "INSERT INTO");
            var saved = scope;
            scope = new Scope { Parent = saved };
            AddTarget(scope, node.Target);
            List<ResultCol> cols = null;
            if (scope.Sources.Count > 0)
            {
                var all = ColumnsOf(scope.Sources[0]);
                if (node.Columns.Count > 0)
                    cols = node.Columns.Select(c => new ResultCol { Type = ResolveColumn(c, scope) }).ToList();
                else
                    cols = all;
            }
            if (cols != null && node.InsertSource is ValuesInsertSource vs)
            {
                foreach (var row in vs.RowValues)
                {
                    for (int i = 0; i < row.ColumnValues.Count && i < cols.Count; i++)
                    {
                        if (IsDate(cols[i].Type))
                            ConvertLiteral(row.ColumnValues[i], cols[i].Type);
                        RoundToScale(cols[i].Type, row.ColumnValues[i]);
                    }
                }
            }
            if (cols != null && node.InsertSource is SelectInsertSource sis && sis.Select is QuerySpecification q)
            {
                for (int i = 0; i < q.SelectElements.Count && i < cols.Count; i++)
                {
                    if (IsDate(cols[i].Type) && q.SelectElements[i] is SelectScalarExpression se)
                        ConvertLiteral(se.Expression, cols[i].Type);
                }
            }
            scope = saved;
            base.ExplicitVisit(node);
        }

        static string TargetName(TableReference t)
        {
            if (t is NamedTableReference n)
                return n.Alias != null ? n.Alias.Value : n.SchemaObject.BaseIdentifier.Value;
            throw new NotSupportedException("The SQL Server stand-in supports only a table name as UPDATE/DELETE target");
        }

        static string RealTable(string alias, FromClause from)
        {
            foreach (var n in NamedTables(from))
            {
                string a = n.Alias != null ? n.Alias.Value : n.SchemaObject.BaseIdentifier.Value;
                if (string.Equals(a, alias, StringComparison.OrdinalIgnoreCase))
                    return n.SchemaObject.BaseIdentifier.Value;
            }
            return alias;
        }

        static IEnumerable<NamedTableReference> NamedTables(FromClause from)
        {
            var stack = new Stack<TableReference>(from.TableReferences.Reverse());
            while (stack.Count > 0)
            {
                var t = stack.Pop();
                switch (t)
                {
                    case NamedTableReference n:
                        yield return n;
                        break;
                    case JoinTableReference j:
                        stack.Push(j.SecondTableReference);
                        stack.Push(j.FirstTableReference);
                        break;
                    case JoinParenthesisTableReference p:
                        stack.Push(p.Join);
                        break;
                }
            }
        }

        void AddTarget(Scope s, TableReference t)
        {
            if (t is NamedTableReference n)
            {
                string a = n.Alias != null ? n.Alias.Value : n.SchemaObject.BaseIdentifier.Value;
                if (!s.Sources.Any(x => string.Equals(x.Alias, a, StringComparison.OrdinalIgnoreCase)))
                    s.Sources.Add(new Source { Alias = a, Table = n.SchemaObject.BaseIdentifier.Value });
            }
            else if (t is VariableTableReference v)
            {
                s.Sources.Add(new Source { Alias = v.Alias != null ? v.Alias.Value : v.Variable.Name, Table = v.Variable.Name });
            }
        }

        Scope BuildScope(FromClause from, Scope parent)
        {
            var s = new Scope { Parent = parent };
            if (from != null)
            {
                foreach (var t in from.TableReferences)
                    AddSources(s, t);
            }
            return s;
        }

        void AddSources(Scope s, TableReference t)
        {
            switch (t)
            {
                case NamedTableReference n:
                    s.Sources.Add(new Source { Alias = n.Alias != null ? n.Alias.Value : n.SchemaObject.BaseIdentifier.Value, Table = n.SchemaObject.BaseIdentifier.Value });
                    break;
                case VariableTableReference v:
                    s.Sources.Add(new Source { Alias = v.Alias != null ? v.Alias.Value : v.Variable.Name, Table = v.Variable.Name });
                    break;
                case QueryDerivedTable d:
                    s.Sources.Add(new Source { Alias = d.Alias != null ? d.Alias.Value : "", Derived = d.QueryExpression });
                    break;
                case JoinTableReference j:
                    AddSources(s, j.FirstTableReference);
                    AddSources(s, j.SecondTableReference);
                    break;
                case JoinParenthesisTableReference p:
                    AddSources(s, p.Join);
                    break;
            }
        }

        List<ResultCol> ColumnsOf(Source src)
        {
            if (src.Derived != null)
                return ResultColumns(src.Derived, null);
            List<ResultCol> cols;
            if (localTables.TryGetValue(src.Table, out cols))
                return cols;
            lock (Catalog.Lock)
            {
                if (Catalog.Tables.TryGetValue(src.Table, out cols))
                    return cols;
            }
            return null;
        }

        List<ResultCol> ResultColumns(QueryExpression q, Scope parent)
        {
            switch (q)
            {
                case QueryParenthesisExpression p:
                    return ResultColumns(p.QueryExpression, parent);
                case BinaryQueryExpression b:
                    return ResultColumns(b.FirstQueryExpression, parent);
                case QuerySpecification qs:
                {
                    var s = BuildScope(qs.FromClause, parent);
                    var list = new List<ResultCol>();
                    foreach (var el in qs.SelectElements)
                    {
                        if (el is SelectScalarExpression se)
                        {
                            string name = se.ColumnName != null ? se.ColumnName.Value
                                : se.Expression is ColumnReferenceExpression cr && cr.MultiPartIdentifier != null ? cr.MultiPartIdentifier.Identifiers.Last().Value : "";
                            list.Add(new ResultCol { Name = name, Type = TypeOf(se.Expression, s) });
                        }
                        else if (el is SelectStarExpression star)
                        {
                            string qual = star.Qualifier != null ? star.Qualifier.Identifiers.Last().Value : null;
                            foreach (var src in s.Sources)
                            {
                                if (qual != null && !string.Equals(src.Alias, qual, StringComparison.OrdinalIgnoreCase))
                                    continue;
                                var cols = ColumnsOf(src);
                                if (cols == null)
                                    return null;
                                list.AddRange(cols);
                            }
                        }
                        else
                        {
                            return null;
                        }
                    }
                    return list;
                }
            }
            return null;
        }

        string ResolveColumn(ColumnReferenceExpression c, Scope s)
        {
            if (c.MultiPartIdentifier == null || c.ColumnType != ColumnType.Regular)
                return null;
            var ids = c.MultiPartIdentifier.Identifiers;
            string col = ids[ids.Count - 1].Value;
            string qual = ids.Count >= 2 ? ids[ids.Count - 2].Value : null;
            for (var sc = s; sc != null; sc = sc.Parent)
            {
                foreach (var src in sc.Sources)
                {
                    if (qual != null && !string.Equals(src.Alias, qual, StringComparison.OrdinalIgnoreCase))
                        continue;
                    var cols = ColumnsOf(src);
                    var found = cols == null ? null : cols.FirstOrDefault(x => string.Equals(x.Name, col, StringComparison.OrdinalIgnoreCase));
                    if (found != null)
                        return found.Type;
                    if (qual != null)
                        return null;
                }
            }
            return null;
        }

        // ---- types ----

        public static string Base(string t)
        {
            if (t == null)
                return null;
            int i = t.IndexOf('(');
            return (i < 0 ? t : t.Substring(0, i)).Trim().ToLowerInvariant();
        }

        public static bool IsText(string t)
        {
            switch (Base(t))
            {
                case "char":
                case "varchar":
                case "nchar":
                case "nvarchar":
                case "text":
                case "ntext":
                case "sysname":
                case "xml":
                    return true;
            }
            return false;
        }

        public static bool IsDate(string t)
        {
            switch (Base(t))
            {
                case "datetime":
                case "smalldatetime":
                case "date":
                case "datetime2":
                    return true;
            }
            return false;
        }

        static int NumRank(string t)
        {
            switch (Base(t))
            {
                case "bit":
                case "tinyint":
                case "smallint":
                case "int":
                    return 1;
                case "bigint":
                    return 2;
                case "decimal":
                case "numeric":
                case "money":
                case "smallmoney":
                    return 3;
                case "real":
                case "float":
                    return 4;
            }
            return 0;
        }

        // T-SQL joins strings only when neither side is a number (a number wins by type precedence).
        static bool IsConcat(string lt, string rt)
        {
            return IsText(lt) && (IsText(rt) || NumRank(rt) == 0) || IsText(rt) && NumRank(lt) == 0;
        }

        static string TypeName(DataTypeReference dt)
        {
            if (dt is SqlDataTypeReference s)
            {
                string name = s.SqlDataTypeOption.ToString().ToLowerInvariant();
                if (s.Parameters.Count > 0)
                    name += "(" + string.Join(",", s.Parameters.Select(p => p is MaxLiteral ? "max" : p.Value)) + ")";
                return name;
            }
            return dt.Name.BaseIdentifier.Value.ToLowerInvariant();
        }

        string TypeOf(ScalarExpression e, Scope s)
        {
            switch (e)
            {
                case ColumnReferenceExpression c:
                    return ResolveColumn(c, s);
                case StringLiteral sl:
                    return sl.IsNational ? "nvarchar" : "varchar";
                case IntegerLiteral _:
                    return "int";
                case NumericLiteral _:
                    return "decimal";
                case RealLiteral _:
                    return "float";
                case MoneyLiteral _:
                    return "money";
                case ParenthesisExpression p:
                    return TypeOf(p.Expression, s);
                case UnaryExpression u:
                    return TypeOf(u.Expression, s);
                case VariableReference v:
                {
                    string t;
                    return vars.TryGetValue(v.Name, out t) ? t : null;
                }
                case GlobalVariableExpression _:
                    return "bigint";
                case ConvertCall cv:
                    return TypeName(cv.DataType);
                case CastCall cc:
                    return TypeName(cc.DataType);
                case LeftFunctionCall _:
                case RightFunctionCall _:
                    return "nvarchar";
                case SearchedCaseExpression sc:
                    return sc.WhenClauses.Select(w => TypeOf(w.ThenExpression, s)).Concat(new[] { sc.ElseExpression == null ? null : TypeOf(sc.ElseExpression, s) })
                        .FirstOrDefault(t => t != null);
                case SimpleCaseExpression sc:
                    return sc.WhenClauses.Select(w => TypeOf(w.ThenExpression, s)).Concat(new[] { sc.ElseExpression == null ? null : TypeOf(sc.ElseExpression, s) })
                        .FirstOrDefault(t => t != null);
                case CoalesceExpression ce:
                    return ce.Expressions.Select(x => TypeOf(x, s)).FirstOrDefault(t => t != null);
                case NullIfExpression ni:
                    return TypeOf(ni.FirstExpression, s);
                case IIfCall ii:
                    return TypeOf(ii.ThenExpression, s) ?? TypeOf(ii.ElseExpression, s);
                case ScalarSubquery sq:
                {
                    var rc = ResultColumns(sq.QueryExpression, s);
                    return rc != null && rc.Count > 0 ? rc[0].Type : null;
                }
                case BinaryExpression b:
                {
                    string lt = TypeOf(b.FirstExpression, s);
                    string rt = TypeOf(b.SecondExpression, s);
                    if (b.BinaryExpressionType == BinaryExpressionType.Add || b.BinaryExpressionType == BinaryExpressionType.Subtract)
                    {
                        if (IsDate(lt) || IsDate(rt))
                            return "datetime";
                        if (b.BinaryExpressionType == BinaryExpressionType.Add && IsConcat(lt, rt))
                            return "nvarchar";
                    }
                    int l = NumRank(lt), r = NumRank(rt);
                    if (l == 0 || r == 0)
                        return null;
                    int m = Math.Max(l, r);
                    return m == 4 ? "float" : m == 3 ? "decimal" : m == 2 ? "bigint" : "int";
                }
                case FunctionCall f:
                    return FunctionType(f, s);
            }
            return null;
        }

        string FunctionType(FunctionCall f, Scope s)
        {
            string first = f.Parameters.Count > 0 ? TypeOf(f.Parameters[0], s) : null;
            switch (f.FunctionName.Value.ToUpperInvariant())
            {
                case "COUNT":
                case "YEAR":
                case "MONTH":
                case "DAY":
                case "DATEPART":
                case "DATEDIFF":
                case "LEN":
                case "CHARINDEX":
                    return "int";
                case "COUNT_BIG":
                    return "bigint";
                case "SUM":
                case "AVG":
                    return Base(first) == "bit" || Base(first) == "smallint" || Base(first) == "tinyint" ? "int" : first;
                case "MIN":
                case "MAX":
                case "ABS":
                case "ROUND":
                case "FLOOR":
                case "CEILING":
                    return first;
                case "ISNULL":
                    return first ?? (f.Parameters.Count > 1 ? TypeOf(f.Parameters[1], s) : null);
                case "GETDATE":
                case "GETUTCDATE":
                case "SYSDATETIME":
                case "CURRENT_TIMESTAMP":
                    return "datetime";
                case "DATEADD":
                    return f.Parameters.Count > 2 ? (IsDate(TypeOf(f.Parameters[2], s)) ? TypeOf(f.Parameters[2], s) : "datetime") : "datetime";
                case "UPPER":
                case "LOWER":
                case "LTRIM":
                case "RTRIM":
                case "SUBSTRING":
                case "REPLACE":
                case "STR":
                case "SPACE":
                case "REPLICATE":
                    return "nvarchar";
                case "NEWID":
                    return "uniqueidentifier";
            }
            lock (Catalog.Lock)
            {
                FunctionDef def;
                if (Catalog.Functions.TryGetValue(f.FunctionName.Value, out def))
                    return def.ReturnType;
            }
            return null;
        }

        // ---- node rewrites ----

        public override void Visit(SchemaObjectName node)
        {
            if (node.BaseIdentifier != null && node.Identifiers.Count > 1)
                AddEdit(node.FirstTokenIndex, node.BaseIdentifier.FirstTokenIndex - 1, () => "");
        }

        public override void Visit(ColumnReferenceExpression node)
        {
            var mp = node.MultiPartIdentifier;
            if (mp != null && mp.Count >= 3)
                AddEdit(mp.FirstTokenIndex, mp.Identifiers[mp.Count - 2].FirstTokenIndex - 1, () => "");
        }

        public override void Visit(StringLiteral node)
        {
            AddEdit(node, () =>
            {
                string v;
                if (!literalValues.TryGetValue(node, out v))
                    v = node.Value;
                return Lit(v);
            });
            if (DbVarDate.IsMatch(node.Value))
                ConvertLiteral(node);
        }

        // written: the type of the column the literal is stored in. SQL Server refuses a datetime
        // before 1753-01-01, or a smalldatetime outside 1900-01-01..2079-06-06, with error 242.
        void ConvertLiteral(ScalarExpression e, string written = null)
        {
            while (e is ParenthesisExpression p)
                e = p.Expression;
            if (e is StringLiteral sl)
            {
                DateTime d;
                if (Functions.TryParseDate(sl.Value, null, out d))
                {
                    string b = written == null ? null : Base(written);
                    if (b == "datetime" && d.Year < 1753 || b == "smalldatetime" && (d.Year < 1900 || d >= new DateTime(2079, 6, 7)))
                        throw new TSqlError(242, "The conversion of a " + (sl.IsNational ? "nvarchar" : "varchar") + " data type to a " + b
                            + " data type resulted in an out-of-range value.");
                    literalValues[sl] = Functions.FormatDate(d);
                }
            }
        }

        // A value stored in a decimal(p,s) or money column is rounded to its scale, as SQL Server does.
        void RoundToScale(string type, ScalarExpression value)
        {
            string b = Base(type);
            string scale = b == "money" || b == "smallmoney" ? "4" : null;
            if (b == "decimal" || b == "numeric")
            {
                var m = Regex.Match(type, @",\s*(\d+)\s*\)");
                scale = m.Success ? m.Groups[1].Value : "0";
            }
            if (scale != null && !(value is NullLiteral))
                AddEdit(value, () => "round(" + Render(value) + ", " + scale + ")");
        }

        void DateContext(ScalarExpression typed, ScalarExpression other, bool written = false)
        {
            string t = TypeOf(typed, scope);
            if (IsDate(t))
                ConvertLiteral(other, written ? t : null);
        }

        public override void Visit(BooleanComparisonExpression node)
        {
            DateContext(node.FirstExpression, node.SecondExpression);
            DateContext(node.SecondExpression, node.FirstExpression);
            if (node.ComparisonType == BooleanComparisonType.NotLessThan || node.ComparisonType == BooleanComparisonType.NotGreaterThan)
            {
                string op = node.ComparisonType == BooleanComparisonType.NotLessThan ? " >= " : " <= ";
                AddEdit(node.FirstExpression.LastTokenIndex + 1, node.SecondExpression.FirstTokenIndex - 1, () => op);
            }
        }

        public override void Visit(BooleanTernaryExpression node)
        {
            DateContext(node.FirstExpression, node.SecondExpression);
            DateContext(node.FirstExpression, node.ThirdExpression);
            DateContext(node.SecondExpression, node.FirstExpression);
        }

        public override void Visit(InPredicate node)
        {
            foreach (var v in node.Values)
                DateContext(node.Expression, v);
        }

        public override void Visit(BinaryExpression node)
        {
            bool add = node.BinaryExpressionType == BinaryExpressionType.Add;
            if (!add && node.BinaryExpressionType != BinaryExpressionType.Subtract)
                return;
            string lt = TypeOf(node.FirstExpression, scope);
            string rt = TypeOf(node.SecondExpression, scope);
            if (IsDate(lt) && (IsText(rt) || IsDate(rt) || NumRank(rt) > 0) || add && IsDate(rt) && (IsText(lt) || NumRank(lt) > 0))
            {
                string sign = add ? "1" : "-1";
                AddEdit(node, () => "DTADD(" + Render(node.FirstExpression) + ", " + Render(node.SecondExpression) + ", " + sign + ")");
            }
            else if (add && IsConcat(lt, rt))
            {
                AddEdit(node, () => "(" + Render(node.FirstExpression) + " || " + Render(node.SecondExpression) + ")");
            }
        }

        public override void Visit(FunctionCall node)
        {
            if (node.CallTarget != null)
                AddEdit(node.CallTarget.FirstTokenIndex, node.FunctionName.FirstTokenIndex - 1, () => "");
            var fn = node.FunctionName;
            switch (fn.Value.ToUpperInvariant())
            {
                case "ISNULL":
                    // SQLite ifnull returns the second value as it is. SQL Server's ISNULL
                    // converts it to the type of the first argument, for example truncating it to
                    // a shorter varchar.
                    AddEdit(fn, () => "ifnull");
                    break;
                case "SUBSTRING":
                    AddEdit(fn, () => "substr");
                    break;
                case "CURRENT_TIMESTAMP":
                    AddEdit(fn, () => "GETDATE");
                    break;
                case "DATEPART":
                case "DATEADD":
                case "DATEDIFF":
                    if (node.Parameters.Count > 0)
                    {
                        var p = node.Parameters[0];
                        string part = Original(p).Trim();
                        AddEdit(p, () => Lit(part));
                    }
                    break;
            }
        }

        public override void Visit(LeftFunctionCall node)
        {
            AddEdit(node, () => "substr(" + Render(node.Parameters[0]) + ", 1, " + Render(node.Parameters[1]) + ")");
        }

        public override void Visit(RightFunctionCall node)
        {
            AddEdit(node, () => "substr(" + Render(node.Parameters[0]) + ", -(" + Render(node.Parameters[1]) + "))");
        }

        public override void Visit(ConvertCall node)
        {
            string at = TypeOf(node.Parameter, scope);
            AddEdit(node, () => Convert(node.DataType, node.Parameter, node.Style, at));
        }

        public override void Visit(CastCall node)
        {
            string at = TypeOf(node.Parameter, scope);
            AddEdit(node, () => Convert(node.DataType, node.Parameter, null, at));
        }

        string Convert(DataTypeReference dt, ScalarExpression p, ScalarExpression style, string at)
        {
            string t = TypeName(dt);
            string b = Base(t);
            string v = Render(p);
            string st = style != null ? Render(style) : "NULL";
            if (IsText(t))
            {
                var sdt = dt as SqlDataTypeReference;
                int n = 30;
                if (sdt != null && sdt.Parameters.Count > 0)
                    n = sdt.Parameters[0] is MaxLiteral ? 0 : int.Parse(sdt.Parameters[0].Value, CultureInfo.InvariantCulture);
                int flag = IsDate(at) ? 1 : at != null ? 0 : -1;
                return "TOTEXT(" + v + ", " + st + ", " + n + ", " + flag + ")";
            }
            if (IsDate(t))
                return "TODATE(" + v + ", " + st + ", " + Lit(b) + ")";
            switch (b)
            {
                case "bit":
                    // SQL Server converts the strings 'TRUE' and 'FALSE' to bit 1 and 0. Here any
                    // non-numeric text casts to integer 0, so 'TRUE' becomes 0.
                    return "(CAST(" + v + " AS INTEGER) <> 0)";
                case "tinyint":
                case "smallint":
                case "int":
                case "bigint":
                    // SQLite CAST never fails. 'abc' gives 0, '12abc' gives 12, and an
                    // out-of-range value such as 300 into tinyint is kept, where SQL Server raises
                    // a conversion or overflow error.
                    return "CAST(" + v + " AS INTEGER)";
                case "decimal":
                case "numeric":
                {
                    var sdt = dt as SqlDataTypeReference;
                    string scale = sdt != null && sdt.Parameters.Count > 1 ? sdt.Parameters[1].Value : "0";
                    // Done in binary floating point, with no precision check. SQL Server decimal
                    // is exact and raises an arithmetic overflow error when a value exceeds the
                    // precision.
                    return "round(CAST(" + v + " AS REAL), " + scale + ")";
                }
                case "money":
                case "smallmoney":
                    return "round(CAST(" + v + " AS REAL), 4)";
                case "float":
                case "real":
                    return "CAST(" + v + " AS REAL)";
                case "uniqueidentifier":
                    // Any text is accepted and lowercased. SQL Server rejects text that is not a
                    // GUID and writes a GUID in uppercase when converting it to a string.
                    return "lower(" + v + ")";
            }
            return v;
        }

        public override void Visit(SelectScalarExpression node)
        {
            var cn = node.ColumnName;
            if (cn == null)
                return;
            string name = cn.Value;
            if (cn.FirstTokenIndex < node.Expression.FirstTokenIndex)
                AddEdit(node, () => Render(node.Expression) + " AS " + Q(name));
            else if (cn.ValueExpression != null)
                AddEdit(node.Expression.LastTokenIndex + 1, node.LastTokenIndex, () => " AS " + Q(name));
        }

        public override void Visit(VariableReference node)
        {
            string temp;
            if (tableVars.TryGetValue(node.Name, out temp))
                AddEdit(node, () => Q(temp));
            else if (vars.ContainsKey(node.Name))
                AddEdit(node, () => node.Name.ToLowerInvariant());
        }

        public override void Visit(GlobalVariableExpression node)
        {
            if (string.Equals(node.Name, "@@IDENTITY", StringComparison.OrdinalIgnoreCase))
                AddEdit(node, () => "last_insert_rowid()");
        }
    }
}
