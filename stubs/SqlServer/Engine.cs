// Stands in for SQL Server: runs the rewritten batches on SQLite (one connection per client) and types the result columns as SQL Server would.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace SqlServerStandIn
{
    enum ColKind
    {
        Bit,
        Int1,
        Int2,
        Int4,
        Int8,
        Guid,
        DateTime,
        Decimal,
        Float8,
        Float4,
        NVarChar
    }

    class ColInfo
    {
        public string Name;
        public ColKind Kind;
        public int Scale;
    }

    class SqlError
    {
        public int Number;
        public byte Class;
        public string Message;
    }

    class StmtResult
    {
        public List<ColInfo> Cols;
        public List<object[]> Rows;
        public int CurCmd;
        public bool HasCount;
        public long Count;
        public SqlError Error;
    }

    static class Log
    {
        static StreamWriter writer;

        public static void Open(string path)
        {
            writer = new StreamWriter(path, true) { AutoFlush = true };
        }

        public static void Write(int session, string text)
        {
            lock (typeof(Log))
            {
                writer.WriteLine("[{0:yyyy-MM-dd HH:mm:ss.fff} #{1}] {2}", DateTime.Now, session, text);
            }
        }
    }

    class Engine : IDisposable
    {
        public static string DbPath;
        static int functionVersion;
        static readonly Regex IsoDate = new Regex(@"^\d{4}-\d{2}-\d{2}( \d{2}:\d{2}(:\d{2}(\.\d+)?)?)?$");

        readonly SqliteConnection cn;
        readonly int session;
        int myFunctionVersion = -1;
        readonly Dictionary<string, sqlite3_stmt> udfStatements = new Dictionary<string, sqlite3_stmt>(StringComparer.OrdinalIgnoreCase);

        public Engine(int session)
        {
            this.session = session;
            cn = new SqliteConnection("Data Source=" + DbPath + ";Pooling=False");
            cn.Open();
            // Lock waits give up after 20 seconds and come back as error 1222 through MapError,
            // whereas SQL Server's default LOCK_TIMEOUT of -1 waits without limit.
            Exec("PRAGMA busy_timeout = 20000");
            Exec("PRAGMA foreign_keys = ON");
            Functions.Register(cn);
        }

        public void Dispose()
        {
            foreach (var st in udfStatements.Values)
                st.Dispose();
            cn.Dispose();
        }

        // Creates the meta tables, runs the schema script on a new database file, and loads the catalog.
        public static void Init(string dbPath, string schemaPath)
        {
            DbPath = dbPath;
            bool isNew = !File.Exists(dbPath) || new FileInfo(dbPath).Length == 0;
            using (var e = new Engine(0))
            {
                e.Exec("PRAGMA journal_mode = WAL");
                e.Exec("CREATE TABLE IF NOT EXISTS __tsql_viewcols (view TEXT COLLATE NOCASE, col TEXT COLLATE NOCASE, type TEXT, PRIMARY KEY (view, col))");
                e.Exec("CREATE TABLE IF NOT EXISTS __tsql_functions (name TEXT COLLATE NOCASE PRIMARY KEY, params TEXT, types TEXT, rettype TEXT, body TEXT)");
                e.LoadFunctions();
                e.LoadCatalog();
                if (isNew && schemaPath != null && File.Exists(schemaPath))
                {
                    Console.WriteLine("Running schema " + schemaPath);
                    e.Exec("BEGIN IMMEDIATE");
                    foreach (var r in e.ExecuteBatch(File.ReadAllText(schemaPath)))
                    {
                        if (r.Error != null)
                        {
                            e.Exec("ROLLBACK");
                            e.Dispose();
                            SqliteConnection.ClearAllPools();
                            foreach (var f in new[] { dbPath, dbPath + "-wal", dbPath + "-shm" })
                                File.Delete(f);
                            throw new Exception("Schema " + schemaPath + " failed: " + r.Error.Number + " " + r.Error.Message);
                        }
                    }
                    e.Exec("COMMIT");
                }
                else if (isNew)
                {
                    Console.Error.WriteLine("No schema script at " + schemaPath + "; the database starts empty");
                    Log.Write(0, "no schema script at " + schemaPath + "; the database starts empty");
                }
            }
        }

        void Exec(string sql)
        {
            using (var cmd = cn.CreateCommand())
            {
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
            }
        }

        List<object[]> Query(string sql)
        {
            var list = new List<object[]>();
            using (var cmd = cn.CreateCommand())
            {
                cmd.CommandText = sql;
                using (var r = cmd.ExecuteReader())
                {
                    while (r.Read())
                    {
                        var row = new object[r.FieldCount];
                        r.GetValues(row);
                        list.Add(row);
                    }
                }
            }
            return list;
        }

        void LoadCatalog()
        {
            RegisterFunctions();
            var tables = new Dictionary<string, List<ResultCol>>(StringComparer.OrdinalIgnoreCase);
            foreach (var t in Query("SELECT name FROM sqlite_master WHERE type IN ('table', 'view') AND substr(name, 1, 7) <> 'sqlite_' AND substr(name, 1, 2) <> '__'"))
            {
                string name = (string)t[0];
                tables[name] = Query("PRAGMA table_info(\"" + name.Replace("\"", "\"\"") + "\")")
                    .Select(c => new ResultCol { Name = (string)c[1], Type = c[2] as string == "" ? null : c[2] as string }).ToList();
            }
            foreach (var v in Query("SELECT view, col, type FROM __tsql_viewcols"))
            {
                List<ResultCol> cols;
                if (tables.TryGetValue((string)v[0], out cols))
                {
                    var c = cols.FirstOrDefault(x => string.Equals(x.Name, (string)v[1], StringComparison.OrdinalIgnoreCase));
                    if (c != null && c.Type == null)
                        c.Type = (string)v[2];
                }
            }
            lock (Catalog.Lock)
                Catalog.Tables = tables;
        }

        void LoadFunctions()
        {
            var funcs = new Dictionary<string, FunctionDef>(StringComparer.OrdinalIgnoreCase);
            foreach (var f in Query("SELECT name, params, rettype, body FROM __tsql_functions"))
            {
                var def = new FunctionDef { Name = (string)f[0], ReturnType = (string)f[2], Body = (string)f[3] };
                def.Params.AddRange(((string)f[1]).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
                funcs[def.Name] = def;
            }
            lock (Catalog.Lock)
            {
                Catalog.Functions = funcs;
                functionVersion++;
            }
        }

        void RegisterFunctions()
        {
            List<FunctionDef> defs;
            int version;
            lock (Catalog.Lock)
            {
                defs = Catalog.Functions.Values.ToList();
                version = functionVersion;
            }
            if (version == myFunctionVersion)
                return;
            foreach (var st in udfStatements.Values)
                st.Dispose();
            udfStatements.Clear();
            foreach (var d in defs)
            {
                var def = d;
                cn.CreateFunction<object>(def.Name, args => CallFunction(def, args), false);
            }
            myFunctionVersion = version;
        }

        object CallFunction(FunctionDef def, object[] args)
        {
            sqlite3 db = cn.Handle;
            sqlite3_stmt st;
            if (!udfStatements.TryGetValue(def.Name, out st))
            {
                if (raw.sqlite3_prepare_v2(db, "SELECT " + def.Body, out st) != raw.SQLITE_OK)
                    throw new Exception(raw.sqlite3_errmsg(db).utf8_to_string());
                udfStatements[def.Name] = st;
            }
            raw.sqlite3_reset(st);
            raw.sqlite3_clear_bindings(st);
            // Arguments past the declared parameters are dropped, and parameters with no argument
            // stay NULL once the bindings are cleared; SQL Server instead rejects a call to a user
            // function with the wrong number of arguments.
            for (int i = 0; i < def.Params.Count && i < args.Length; i++)
            {
                int idx = raw.sqlite3_bind_parameter_index(st, def.Params[i]);
                if (idx <= 0)
                    continue;
                switch (args[i])
                {
                    case long l:
                        raw.sqlite3_bind_int64(st, idx, l);
                        break;
                    case double f:
                        raw.sqlite3_bind_double(st, idx, f);
                        break;
                    case string s:
                        raw.sqlite3_bind_text(st, idx, s);
                        break;
                    case byte[] b:
                        raw.sqlite3_bind_blob(st, idx, b);
                        break;
                    default:
                        raw.sqlite3_bind_null(st, idx);
                        break;
                }
            }
            int rc = raw.sqlite3_step(st);
            object v = rc == raw.SQLITE_ROW ? ReadValue(st, 0) : null;
            if (rc != raw.SQLITE_ROW && rc != raw.SQLITE_DONE)
                throw new Exception(raw.sqlite3_errmsg(db).utf8_to_string());
            raw.sqlite3_reset(st);
            return v;
        }

        static object ReadValue(sqlite3_stmt st, int i)
        {
            switch (raw.sqlite3_column_type(st, i))
            {
                case raw.SQLITE_INTEGER:
                    return raw.sqlite3_column_int64(st, i);
                case raw.SQLITE_FLOAT:
                    return raw.sqlite3_column_double(st, i);
                case raw.SQLITE_TEXT:
                    return raw.sqlite3_column_text(st, i).utf8_to_string();
                case raw.SQLITE_BLOB:
                    return raw.sqlite3_column_blob(st, i).ToArray();
            }
            return null;
        }

        public void Interrupt()
        {
            raw.sqlite3_interrupt(cn.Handle);
        }

        public SqlError Transaction(string sql)
        {
            bool inTran = raw.sqlite3_get_autocommit(cn.Handle) == 0;
            if (sql != "BEGIN IMMEDIATE" && !inTran)
                return null;
            if (sql == "BEGIN IMMEDIATE" && inTran)
                return null;
            Log.Write(session, sql);
            var r = new StmtResult();
            Run(sql, StmtKind.Other, r);
            return r.Error;
        }

        public List<StmtResult> ExecuteBatch(string sql)
        {
            Log.Write(session, "BATCH:\n" + sql);
            RegisterFunctions();
            var results = new List<StmtResult>();
            string parseError;
            var rewriter = Rewriter.Parse(sql, out parseError);
            if (parseError != null)
            {
                var err = new SqlError { Number = 102, Class = 15, Message = parseError };
                Log.Write(session, "ERROR " + err.Number + ": " + err.Message);
                results.Add(new StmtResult { Error = err });
                return results;
            }
            try
            {
                foreach (var s in rewriter.Statements())
                {
                    var res = new StmtResult();
                    res.CurCmd = s.Kind == StmtKind.Select ? 0xC1 : s.Kind == StmtKind.Insert ? 0xC3 : s.Kind == StmtKind.Delete ? 0xC4
                        : s.Kind == StmtKind.Update ? 0xC5 : s.Kind == StmtKind.Ddl || s.Kind == StmtKind.Function ? 0xC6 : 0;
                    res.HasCount = s.Kind == StmtKind.Insert || s.Kind == StmtKind.Update || s.Kind == StmtKind.Delete;
                    if (s.Error != null)
                    {
                        res.Error = new SqlError { Number = s.ErrorNumber, Class = 16, Message = s.Error };
                    }
                    else
                    {
                        Log.Write(session, "SQLITE: " + string.Join(";\n", s.Sql));
                        foreach (var q in s.Sql)
                        {
                            Run(q, s.Kind, res);
                            if (res.Error != null)
                                break;
                        }
                    }
                    if (res.Error != null)
                    {
                        Log.Write(session, "ERROR " + res.Error.Number + ": " + res.Error.Message + "\n  in: " + s.Original);
                        results.Add(res);
                        // The batch stops at the first failing statement, so later statements
                        // never run. SQL Server ends only the failing statement for errors such as
                        // constraint violations (547, 2627, 2601, 515) and goes on with the rest
                        // of the batch unless XACT_ABORT is on.
                        break;
                    }
                    if (res.Rows != null)
                        res.Cols = TypeColumns(res, s.Columns);
                    results.Add(res);
                    if (s.Kind == StmtKind.Function)
                    {
                        LoadFunctions();
                        RegisterFunctions();
                    }
                    if (s.Kind == StmtKind.Ddl || s.Kind == StmtKind.Function)
                        LoadCatalog();
                }
            }
            finally
            {
                foreach (var t in rewriter.TempTables)
                {
                    var r = new StmtResult();
                    Run("DROP TABLE IF EXISTS temp.\"" + t + "\"", StmtKind.Other, r);
                }
            }
            return results;
        }

        string[] names;
        string[] decltypes;

        void Run(string sql, StmtKind kind, StmtResult res)
        {
            sqlite3 db = cn.Handle;
            while (!string.IsNullOrWhiteSpace(sql))
            {
                sqlite3_stmt st;
                string tail;
                int rc = raw.sqlite3_prepare_v2(db, sql, out st, out tail);
                if (rc != raw.SQLITE_OK)
                {
                    res.Error = MapError(db, kind);
                    st.Dispose();
                    return;
                }
                using (st)
                {
                    if (st.IsInvalid)
                        return;
                    int n = raw.sqlite3_column_count(st);
                    if (n > 0 && res.Rows == null)
                    {
                        res.Rows = new List<object[]>();
                        names = new string[n];
                        decltypes = new string[n];
                        for (int i = 0; i < n; i++)
                        {
                            names[i] = raw.sqlite3_column_name(st, i).utf8_to_string();
                            decltypes[i] = raw.sqlite3_column_decltype(st, i).utf8_to_string();
                        }
                    }
                    while ((rc = raw.sqlite3_step(st)) == raw.SQLITE_ROW)
                    {
                        if (n > 0 && names.Length == n)
                        {
                            var row = new object[n];
                            for (int i = 0; i < n; i++)
                                row[i] = ReadValue(st, i);
                            res.Rows.Add(row);
                        }
                    }
                    if (rc != raw.SQLITE_DONE)
                    {
                        res.Error = MapError(db, kind);
                        return;
                    }
                    if (res.HasCount)
                        res.Count += raw.sqlite3_changes(db);
                    else if (n > 0)
                        res.Count = res.Rows.Count;
                }
                sql = tail;
            }
        }

        SqlError MapError(sqlite3 db, StmtKind kind)
        {
            int code = raw.sqlite3_extended_errcode(db);
            string msg = raw.sqlite3_errmsg(db).utf8_to_string();
            string verb = kind == StmtKind.Delete ? "DELETE" : kind == StmtKind.Update ? "UPDATE" : "INSERT";
            string obj = "";
            var m = Regex.Match(msg, @"failed: (\w+)\.");
            if (m.Success)
                obj = "dbo." + m.Groups[1].Value;
            switch (code)
            {
                case 1555:
                    // The constraint name is made up as PK_ or UQ_ plus the table name, and the
                    // SQLite text is appended in parentheses. SQL Server names the constraint
                    // actually declared and gives the duplicate key value.
                    return new SqlError { Number = 2627, Class = 14, Message = string.Format("Violation of PRIMARY KEY constraint 'PK_{0}'. Cannot insert duplicate key in object '{1}'. ({2})", obj.Replace("dbo.", ""), obj, msg) };
                case 2067:
                    if (IsUniqueIndex(msg))
                        return new SqlError { Number = 2601, Class = 14, Message = string.Format("Cannot insert duplicate key row in object '{0}' with unique index. ({1})", obj, msg) };
                    return new SqlError { Number = 2627, Class = 14, Message = string.Format("Violation of UNIQUE KEY constraint 'UQ_{0}'. Cannot insert duplicate key in object '{1}'. ({2})", obj.Replace("dbo.", ""), obj, msg) };
                case 787:
                    return new SqlError { Number = 547, Class = 16, Message = kind == StmtKind.Delete
                        ? "The DELETE statement conflicted with the REFERENCE constraint. The statement has been terminated. (" + msg + ")"
                        : "The " + verb + " statement conflicted with the FOREIGN KEY constraint. The statement has been terminated. (" + msg + ")" };
                case 275:
                    return new SqlError { Number = 547, Class = 16, Message = "The " + verb + " statement conflicted with the CHECK constraint. (" + msg + ")" };
                case 1299:
                    // This error 515 names no column or table, unlike SQL Server, whose message
                    // names both; only the SQLite text in parentheses carries that detail.
                    return new SqlError { Number = 515, Class = 16, Message = "Cannot insert the value NULL into column; column does not allow nulls. " + verb + " fails. (" + msg + ")" };
            }
            if (msg.StartsWith("no such table"))
                return new SqlError { Number = 208, Class = 16, Message = "Invalid object name. (" + msg + ")" };
            if (msg.StartsWith("no such column"))
                return new SqlError { Number = 207, Class = 16, Message = "Invalid column name. (" + msg + ")" };
            if (msg.StartsWith("no such function"))
                return new SqlError { Number = 195, Class = 15, Message = "Not a recognized built-in function name. (" + msg + ")" };
            if (msg.Contains("syntax error"))
                return new SqlError { Number = 102, Class = 15, Message = "Incorrect syntax. (" + msg + ")" };
            if (msg.Contains("Conversion failed"))
                return new SqlError { Number = 241, Class = 16, Message = msg };
            if (code == raw.SQLITE_INTERRUPT)
                return new SqlError { Number = 3617, Class = 11, Message = "The query was cancelled. (" + msg + ")" };
            if ((code & 0xff) == raw.SQLITE_BUSY)
                return new SqlError { Number = 1222, Class = 16, Message = "Lock request time out period exceeded. (" + msg + ")" };
            return new SqlError { Number = 50000, Class = 16, Message = msg };
        }

        // True when the failed UNIQUE check ("UNIQUE constraint failed: T.a, T.b") is a CREATE UNIQUE INDEX, not a UNIQUE constraint.
        bool IsUniqueIndex(string msg)
        {
            var m = Regex.Match(msg, @"failed: (\w+)\.\w+(, \w+\.\w+)*");
            if (!m.Success)
                return false;
            var cols = Regex.Matches(m.Value, @"\.(\w+)").Select(x => x.Groups[1].Value.ToLowerInvariant()).OrderBy(x => x).ToList();
            string table = m.Groups[1].Value.Replace("\"", "\"\"");
            foreach (var ix in Query("PRAGMA index_list(\"" + table + "\")"))
            {
                if ((string)ix[3] != "c" || (long)ix[2] == 0)
                    continue;
                var icols = Query("PRAGMA index_info(\"" + ((string)ix[1]).Replace("\"", "\"\"") + "\")")
                    .Select(r => ((string)r[2]).ToLowerInvariant()).OrderBy(x => x).ToList();
                if (icols.SequenceEqual(cols))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// A result column's type comes from the inferred or declared type, or else from the
        /// returned values, and the values can still change it. An int column holding a value
        /// outside the 32-bit range becomes bigint, and a decimal with no declared scale takes the
        /// most fraction digits seen in the rows, capped at 10. SQL Server types a result column
        /// from its expression alone.
        /// </summary>
        List<ColInfo> TypeColumns(StmtResult res, List<ResultCol> inferred)
        {
            bool aligned = inferred != null && inferred.Count == names.Length;
            var cols = new List<ColInfo>();
            for (int i = 0; i < names.Length; i++)
            {
                string type = aligned && inferred[i].Type != null ? inferred[i].Type : decltypes[i];
                var c = FromType(type) ?? Scan(res.Rows, i);
                c.Name = aligned && inferred[i].Name != null ? inferred[i].Name : names[i];
                if (c.Kind == ColKind.Int4 && res.Rows.Any(r => r[i] is long l && (l > int.MaxValue || l < int.MinValue)))
                    c.Kind = ColKind.Int8;
                if (c.Kind == ColKind.Decimal && c.Scale < 0)
                    c.Scale = res.Rows.Select(r => r[i] is double d ? Decimals(d) : 0).DefaultIfEmpty(0).Max();
                cols.Add(c);
            }
            return cols;
        }

        static int Decimals(double d)
        {
            string s = ((decimal)d).ToString(CultureInfo.InvariantCulture);
            int dot = s.IndexOf('.');
            return dot < 0 ? 0 : Math.Min(10, s.Length - dot - 1);
        }

        static ColInfo FromType(string type)
        {
            if (type == null)
                return null;
            string b = Rewriter.Base(type);
            switch (b)
            {
                case "bit":
                    return new ColInfo { Kind = ColKind.Bit };
                case "tinyint":
                    return new ColInfo { Kind = ColKind.Int1 };
                case "smallint":
                    return new ColInfo { Kind = ColKind.Int2 };
                case "int":
                case "integer":
                    return new ColInfo { Kind = ColKind.Int4 };
                case "bigint":
                    return new ColInfo { Kind = ColKind.Int8 };
                case "uniqueidentifier":
                    return new ColInfo { Kind = ColKind.Guid };
                case "money":
                case "smallmoney":
                    return new ColInfo { Kind = ColKind.Decimal, Scale = 4 };
                case "decimal":
                case "numeric":
                {
                    var m = Regex.Match(type, @"\(\s*\d+\s*(,\s*(\d+)\s*)?\)");
                    return new ColInfo { Kind = ColKind.Decimal, Scale = m.Success ? (m.Groups[2].Success ? int.Parse(m.Groups[2].Value) : 0) : -1 };
                }
                case "float":
                    return new ColInfo { Kind = ColKind.Float8 };
                case "real":
                    return new ColInfo { Kind = ColKind.Float4 };
            }
            if (Rewriter.IsDate(type))
                return new ColInfo { Kind = ColKind.DateTime };
            if (Rewriter.IsText(type) || b == "time")
                return new ColInfo { Kind = ColKind.NVarChar };
            return null;
        }

        static ColInfo Scan(List<object[]> rows, int i)
        {
            bool str = false, dbl = false, lng = false, allDate = true;
            foreach (var r in rows)
            {
                switch (r[i])
                {
                    case null:
                        break;
                    case long _:
                        lng = true;
                        break;
                    case double _:
                        dbl = true;
                        break;
                    case string s:
                        str = true;
                        allDate &= IsoDate.IsMatch(s);
                        break;
                    default:
                        str = true;
                        allDate = false;
                        break;
                }
            }
            if (str)
                return new ColInfo { Kind = !lng && !dbl && allDate ? ColKind.DateTime : ColKind.NVarChar };
            if (dbl)
                return new ColInfo { Kind = ColKind.Decimal, Scale = -1 };
            return new ColInfo { Kind = ColKind.Int4 };
        }
    }
}
