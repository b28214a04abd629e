// Part of the stand-in for SQL Server used only for running and testing the program:
// server state (logins, databases), sessions, the T-SQL procedural layer, DDL and catalog views.
using System.Collections.Concurrent;
using System.Globalization;
using System.Text;
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn;

public class LoginInfo { public string Name, Password, DefaultDb; public bool Disabled, Sysadmin; public long Id; public DateTime Created, Modified; }

public class Server
{
    public readonly string DataDir;
    readonly SqliteConnection mc;
    readonly object lk = new();
    int spid = 50;
    readonly ConcurrentDictionary<string, TSqlScript> parseCache = new();

    public Server(string dataDir, string saPassword)
    {
        DataDir = dataDir;
        Directory.CreateDirectory(dataDir);
        mc = Session.OpenDb(DbPath("master"));
        Run("CREATE TABLE IF NOT EXISTS __logins(id INTEGER PRIMARY KEY, name TEXT COLLATE NOCASE UNIQUE, password TEXT, default_db TEXT, disabled INTEGER DEFAULT 0, sysadmin INTEGER DEFAULT 0, created TEXT, modified TEXT)");
        Run("CREATE TABLE IF NOT EXISTS __databases(id INTEGER PRIMARY KEY, name TEXT COLLATE NOCASE UNIQUE)");
        Run("CREATE TABLE IF NOT EXISTS __server_triggers(name TEXT COLLATE NOCASE PRIMARY KEY, def TEXT)");
        Run("INSERT OR IGNORE INTO __databases(id, name) VALUES (1, 'master')");
        var now = Fn.DateText(DateTime.Now.AddTicks(-(DateTime.Now.Ticks % TimeSpan.TicksPerSecond)));
        Run("INSERT OR IGNORE INTO __logins(id, name, password, default_db, sysadmin, created, modified) VALUES (1, 'sa', @p, 'master', 1, @n, @n)", ("@p", saPassword), ("@n", now));
        Run("UPDATE __logins SET password = @p WHERE id = 1", ("@p", saPassword));
    }

    public int Run(string sql, params (string, object)[] ps)
    {
        lock (lk)
        {
            using var c = mc.CreateCommand(); c.CommandText = sql;
            foreach (var (n, v) in ps) c.Parameters.AddWithValue(n, v ?? DBNull.Value);
            return c.ExecuteNonQuery();
        }
    }
    public List<object[]> Rows(string sql, params (string, object)[] ps)
    {
        lock (lk)
        {
            using var c = mc.CreateCommand(); c.CommandText = sql;
            foreach (var (n, v) in ps) c.Parameters.AddWithValue(n, v ?? DBNull.Value);
            using var r = c.ExecuteReader(); var l = new List<object[]>();
            while (r.Read()) { var a = new object[r.FieldCount]; r.GetValues(a); l.Add(a); }
            return l;
        }
    }

    public ushort NextSpid() => (ushort)Interlocked.Increment(ref spid);
    public string DbPath(string name) => Path.Combine(DataDir, name.ToLowerInvariant() + ".sqlite");

    public void WarmUp()
    {
        Parse("IF (EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_SCHEMA = 'dbo' AND TABLE_NAME = 'x')) BEGIN SELECT a FROM x END ELSE BEGIN SELECT b FROM y END");
    }
    public TSqlScript Parse(string text)
    {
        if (parseCache.TryGetValue(text, out var s)) return s;
        var p = new TSql160Parser(true);
        var frag = p.Parse(new StringReader(text), out var errs);
        if (errs.Count > 0)
        {
            var e = errs[0];
            string near = text.Length > 0 ? new string(text.Skip(Math.Max(0, e.Offset)).TakeWhile(ch => !char.IsWhiteSpace(ch)).Take(30).ToArray()) : "";
            // Only the first parse error is reported, always as number 102 with the text near its
            // offset, while SQL Server gives each error with its own number, such as 156 for a
            // keyword.
            throw new TdsException(102, $"Incorrect syntax near '{near}'.") { };
        }
        s = (TSqlScript)frag;
        if (text.Length < 20000) parseCache[text] = s;
        return s;
    }

    // ---- logins ----
    static LoginInfo ToLogin(object[] r) => new()
    {
        Id = (long)r[0], Name = (string)r[1], Password = r[2] as string, DefaultDb = r[3] as string ?? "master", Disabled = Convert.ToInt64(r[4]) != 0,
        Sysadmin = Convert.ToInt64(r[5]) != 0, Created = Fn.ParseDate(r[6]) ?? DateTime.Now, Modified = Fn.ParseDate(r[7]) ?? DateTime.Now
    };
    public List<LoginInfo> Logins() => Rows("SELECT id, name, password, default_db, disabled, sysadmin, created, modified FROM __logins ORDER BY id").Select(ToLogin).ToList();
    public LoginInfo GetLogin(string name) => Logins().FirstOrDefault(l => l.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
    public LoginInfo Authenticate(string user, string password)
    {
        var l = GetLogin(user);
        return l != null && !l.Disabled && l.Password == password ? l : null;
    }
    public bool IsSysadmin(string login) => GetLogin(login)?.Sysadmin == true;
    static string Now() => Fn.DateText(DateTime.Now);
    public void CreateLogin(string name, string pw, string defDb)
    {
        if (GetLogin(name) != null) throw new TdsException(15025, $"The server principal '{name}' already exists.");
        Run("INSERT INTO __logins(id, name, password, default_db, created, modified) VALUES ((SELECT max(id) + 1 FROM __logins), @n, @p, @d, @t, @t)", ("@n", name), ("@p", pw), ("@d", defDb ?? "master"), ("@t", Now()));
    }
    LoginInfo Need(string name) => GetLogin(name) ?? throw new TdsException(15151, $"Cannot alter the login '{name}', because it does not exist or you do not have permission.");
    public void AlterLogin(string name, string pw, string newName, bool? enable, string defDb)
    {
        var l = Need(name);
        Run("UPDATE __logins SET password = coalesce(@p, password), name = coalesce(@nn, name), disabled = coalesce(@dis, disabled), default_db = coalesce(@d, default_db), modified = @t WHERE id = @id",
            ("@p", pw), ("@nn", newName), ("@dis", enable == null ? null : (object)(enable.Value ? 0L : 1L)), ("@d", defDb), ("@t", Now()), ("@id", l.Id));
    }
    public void DropLogin(string name)
    {
        var l = GetLogin(name) ?? throw new TdsException(15151, $"Cannot drop the login '{name}', because it does not exist or you do not have permission.");
        // A login that has open sessions is dropped here too, while SQL Server refuses with error
        // 15434.
        Run("DELETE FROM __logins WHERE id = @id", ("@id", l.Id));
    }
    public void SetSysadmin(string name) => Run("UPDATE __logins SET sysadmin = 1 WHERE name = @n", ("@n", name));

    // ---- databases ----
    public string FindDatabase(string name)
    {
        if (string.IsNullOrEmpty(name)) return null;
        var r = Rows("SELECT name FROM __databases WHERE name = @n", ("@n", name));
        return r.Count > 0 && File.Exists(DbPath((string)r[0][0])) ? (string)r[0][0] : null;
    }
    public object DbId(string name)
    {
        if (name == null) return DBNull.Value;
        var r = Rows("SELECT id, name FROM __databases WHERE name = @n", ("@n", name));
        return r.Count > 0 && File.Exists(DbPath((string)r[0][1])) ? r[0][0] : DBNull.Value;
    }
    public List<(long id, string name)> Databases() => Rows("SELECT id, name FROM __databases ORDER BY id").Where(r => File.Exists(DbPath((string)r[1]))).Select(r => ((long)r[0], (string)r[1])).ToList();
    public void CreateDatabase(string name)
    {
        if (FindDatabase(name) != null) throw new TdsException(1801, $"Database '{name}' already exists. Choose a different database name.");
        using (var c = Session.OpenDb(DbPath(name))) { }
        Run("INSERT OR REPLACE INTO __databases(id, name) VALUES (coalesce((SELECT id FROM __databases WHERE name = @n), (SELECT max(max(id) + 1, 5) FROM __databases)), @n)", ("@n", name));
    }
    public void DropDatabase(string name)
    {
        var n = FindDatabase(name) ?? throw new TdsException(3701, $"Cannot drop the database '{name}', because it does not exist or you do not have permission.");
        if (n.Equals("master", StringComparison.OrdinalIgnoreCase)) throw new TdsException(3708, "Cannot drop the database 'master' because it is a system database.");
        SqliteConnection.ClearAllPools();
        foreach (var suffix in new[] { "", "-wal", "-shm" }) try { File.Delete(DbPath(n) + suffix); } catch (IOException) { throw new TdsException(3702, $"Cannot drop database \"{n}\" because it is currently in use."); }
        Run("DELETE FROM __databases WHERE name = @n", ("@n", n));
    }

    // ---- server triggers ----
    public List<string> ServerTriggers() => Rows("SELECT name FROM __server_triggers").Select(r => (string)r[0]).ToList();
    public void AddServerTrigger(string name, string def) => Run("INSERT INTO __server_triggers(name, def) VALUES (@n, @d)", ("@n", name), ("@d", def));
    public void DropServerTrigger(string name)
    {
        if (Run("DELETE FROM __server_triggers WHERE name = @n", ("@n", name)) == 0)
            throw new TdsException(3701, $"Cannot drop the trigger '{name}', because it does not exist or you do not have permission.");
    }
}

public class Session
{
    public readonly Server Server;
    readonly TdsStream io;
    public string Login, Database;
    readonly string loginDb;
    SqliteConnection db;
    public int TranCount; long tranId; static long tranSeq; bool txWrote;
    // SQLite has one writer a database, SQL Server locks rows: a session that writes while another one's transaction
    // holds the write lock runs its statements on that session's SQLite connection, each of its own transactions
    // (or autocommit statement) a savepoint there; the holder's COMMIT/ROLLBACK waits until its joiners are done.
    // So no statement waits on SQLite's lock, and requests take one lock for the whole server.
    static readonly object Gate = new();
    static readonly Dictionary<string, Session> writers = new(StringComparer.OrdinalIgnoreCase);
    Session host; int joiners; SqliteConnection own;
    public long RowCount;
    public int Spid => io.Spid;
    public Dictionary<string, (SqlT Type, object Value)> Vars = new(StringComparer.OrdinalIgnoreCase);
    bool fmtOnly, inRpc, returned;
    (string table, List<Col> cols)? bulk;

    public Session(Server server, TdsStream io, string login, string database)
    {
        Server = server; this.io = io; Login = login; Database = loginDb = database;
        db = Open(database);
    }

    public static SqliteConnection OpenDb(string path)
    {
        // WAL: readers never wait for a writer; a real write-write conflict waits up to 10 s (then error 1222),
        // well inside the client's 30 s command timeout.
        var c = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path, Pooling = false, DefaultTimeout = 10 }.ToString());
        c.Open();
        using var cmd = c.CreateCommand();
        cmd.CommandText = "PRAGMA journal_mode=WAL; PRAGMA busy_timeout=10000; PRAGMA foreign_keys=ON;";
        cmd.ExecuteNonQuery();
        c.CreateCollation("CI_AI", (a, b) => Fn.Compare(a, b));
        cmd.CommandText = "SELECT count(*) FROM sqlite_master WHERE name IN ('__cols', '__objs', '__users', '__rolemembers')";
        if (Convert.ToInt64(cmd.ExecuteScalar()) == 4) return c;   // a login takes no write lock once the catalog tables exist
        cmd.CommandText =
            "CREATE TABLE IF NOT EXISTS __cols(tbl TEXT COLLATE NOCASE, col TEXT COLLATE NOCASE, ord INTEGER, type TEXT, ident INTEGER, nullable INTEGER, deflt TEXT);" +
            "CREATE TABLE IF NOT EXISTS __objs(name TEXT COLLATE NOCASE, type TEXT, parent TEXT COLLATE NOCASE, def TEXT);" +
            "CREATE TABLE IF NOT EXISTS __users(name TEXT COLLATE NOCASE PRIMARY KEY, login TEXT COLLATE NOCASE, type TEXT);" +
            "CREATE TABLE IF NOT EXISTS __rolemembers(role TEXT COLLATE NOCASE, member TEXT COLLATE NOCASE);" +
            "INSERT OR IGNORE INTO __users(name, login, type) VALUES ('dbo', 'sa', 'S');";
        cmd.ExecuteNonQuery();
        return c;
    }
    SqliteConnection Open(string database)
    {
        var c = OpenDb(Server.DbPath(database));
        Fn.Register(c, this);
        return c;
    }

    public void Close()
    {
        lock (Gate)
        {
            try { if (TranCount > 0) EndTran("ROLLBACK"); } catch { }
            db?.Dispose(); db = null;
        }
    }

    public void Reset(bool keepTran, bool tm)
    {
        if (!keepTran && TranCount > 0) lock (Gate) { try { EndTran("ROLLBACK"); } catch { } TranCount = 0; }
        if (!Database.Equals(loginDb, StringComparison.OrdinalIgnoreCase) && TranCount == 0) { db.Dispose(); db = Open(loginDb); Database = loginDb; }
        fmtOnly = false; bulk = null;
        io.EnvChange(18, "", "");
    }

    // ---------------- request dispatch ----------------
    public void Handle(byte type, byte[] data)
    {
        var r = new TdsReader(data);
        Monitor.Enter(Gate);
        try
        {
            switch (type)
            {
                case 0x01:
                    r.AllHeaders();
                    inRpc = false;
                    RunBatch(Encoding.Unicode.GetString(data, r.P, data.Length - r.P));
                    io.Done(0, 0, 0);
                    break;
                case 0x03: Rpc(r); break;
                case 0x0E: Tm(r); break;
                case 0x07: if (TranCount == 0 && Writer() is Session w) Joined(w, () => BulkLoad(r)); else BulkLoad(r); break;
            }
        }
        catch (TdsException ex)
        {
            io.Message(true, ex.Number, ex.State, ex.Class, ex.Message);
            if (type == 0x03) { io.ReturnStatus(-6); io.Done(TdsStream.DoneError, 0, 0, 0xFE); }
            else io.Done(TdsStream.DoneError, 0, 0);
        }
        finally { Monitor.Exit(Gate); }
        io.Flush();
    }

    void Rpc(TdsReader r)
    {
        r.AllHeaders();
        inRpc = true;
        while (!r.End)
        {
            int nl = r.U16(); string proc;
            if (nl == 0xFFFF) { int id = r.U16(); proc = id == 10 ? "sp_executesql" : "#" + id; } else proc = r.Str(nl);
            r.U16();
            var ps = new List<(string name, SqlT t, object v)>();
            while (!r.End && r.D[r.P] != 0xFF && r.D[r.P] != 0x80)
            {
                var name = r.BVarChar(); r.U8();
                var ti = r.TypeInfo(); var v = r.ReadValue(ti, true);
                ps.Add((name, ti.t, v));
            }
            if (!r.End) r.P++;
            // Only sp_executesql is served over RPC; any other procedure name or id raises 2812
            // here, while SQL Server runs sp_prepare, sp_execute, stored procedures and others.
            // The parameter declaration string is not read, and OUTPUT parameters send no values
            // back.
            if (!proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                throw new TdsException(2812, $"Could not find stored procedure '{proc}'.");
            Vars = new(StringComparer.OrdinalIgnoreCase);
            for (int i = 2; i < ps.Count; i++) Vars[ps[i].name.StartsWith('@') ? ps[i].name : "@" + ps[i].name] = (ps[i].t, ps[i].v);
            RunBatch((string)ps[0].v, keepVars: true);
            io.ReturnStatus(0);
            io.Done(0, 0, 0, 0xFE);
        }
    }

    void Tm(TdsReader r)
    {
        r.AllHeaders();
        int req = r.U16();
        switch (req)
        {
            case 5: BeginTran(); break;
            case 7: case 8:
                {
                    string name = r.End ? "" : r.BVarChar();
                    int flags = r.End ? 0 : r.U8();
                    if (req == 7) CommitTran(true); else RollbackTran();
                    if ((flags & 1) != 0) BeginTran();
                    break;
                }
            case 0: io.EnvChangeBytes(16, Array.Empty<byte>(), Array.Empty<byte>()); break;
            default: break;
        }
        io.Done(0, 0, 0);
    }

    void BeginTran()
    {
        if (TranCount++ == 0)
        {
            Exec0("BEGIN"); txWrote = false;
            tranId = Interlocked.Increment(ref tranSeq);
            io.EnvChangeBytes(8, BitConverter.GetBytes(tranId), Array.Empty<byte>());
        }
    }
    // READ COMMITTED on SQLite WAL: until a transaction writes, each of its statements starts a fresh deferred
    // SQLite transaction (it sees what other sessions committed and blocks no one); its first writing statement
    // takes the write lock with BEGIN IMMEDIATE, which waits for another writer instead of failing on a stale read.
    void Fresh(bool write)
    {
        if (TranCount == 0 || txWrote) return;
        Exec0("ROLLBACK");
        if (write && Writer() is Session w) { Join(w); txWrote = true; return; }
        try { Exec0(write ? "BEGIN IMMEDIATE" : "BEGIN"); txWrote = write; }
        catch (SqliteException ex) { Exec0("BEGIN"); throw Map(ex, "BEGIN IMMEDIATE"); }
        if (write) writers[Database] = this;
    }
    Session Writer() => host == null && writers.TryGetValue(Database, out var w) && w != this && w.TranCount > 0 ? w : null;
    void Join(Session w)
    {
        own = db; db = w.db; host = w; w.joiners++;
        Exec0($"SAVEPOINT j{Spid}");
    }
    void Joined(Session w, Action statement)
    {
        Join(w);
        try { statement(); } catch { EndTran("ROLLBACK"); throw; }
        EndTran("COMMIT");
    }
    void EndTran(string sql)
    {
        if (host != null)
        {
            try { Exec0(sql == "COMMIT" ? $"RELEASE j{Spid}" : $"ROLLBACK TO j{Spid}; RELEASE j{Spid}"); }
            finally { db = own; host.joiners--; host = null; Monitor.PulseAll(Gate); }
            return;
        }
        while (joiners > 0)
            if (!Monitor.Wait(Gate, 30000)) throw new TdsException(1222, "Lock request time out period exceeded.");
        if (writers.TryGetValue(Database, out var w) && w == this) writers.Remove(Database);
        Exec0(sql);
    }
    void CommitTran(bool all)
    {
        if (TranCount == 0) throw new TdsException(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        if (all) TranCount = 1;
        if (--TranCount == 0)
        {
            EndTran("COMMIT");
            io.EnvChangeBytes(9, Array.Empty<byte>(), BitConverter.GetBytes(tranId));
        }
    }
    void RollbackTran()
    {
        if (TranCount == 0) throw new TdsException(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        TranCount = 0;
        EndTran("ROLLBACK");
        io.EnvChangeBytes(10, Array.Empty<byte>(), BitConverter.GetBytes(tranId));
    }

    // ---------------- batches ----------------
    public void RunBatch(string text, bool keepVars = false)
    {
        if (!keepVars) Vars = new(StringComparer.OrdinalIgnoreCase);
        var script = Server.Parse(text);
        returned = false;
        foreach (var b in script.Batches)
            foreach (var st in b.Statements) { if (returned) return; Exec(st); }
    }

    public void Done(int curCmd, long rows, bool count)
    {
        RowCount = rows;
        io.Done(TdsStream.DoneMore | (count ? TdsStream.DoneCount : 0), curCmd, rows, inRpc ? (byte)0xFF : (byte)0xFD);
    }

    void Exec(TSqlStatement st)
    {
        if (returned) return;
        bool write = st is not (SelectStatement or IfStatement or BeginEndBlockStatement or DeclareVariableStatement or SetVariableStatement
            or PredicateSetStatement or SetCommandStatement or SetTransactionIsolationLevelStatement or PrintStatement or ReturnStatement or TransactionStatement);
        if (write && TranCount == 0 && Writer() is Session w) { Joined(w, () => Exec(st)); return; }
        Fresh(write);
        switch (st)
        {
            case SelectStatement s: ExecSelect(s); break;
            case InsertStatement s: { var t = new Tr(this); var (sql, ret) = t.Insert(s); Dml(sql, ret, 0xC3, t); break; }
            case UpdateStatement s: { var t = new Tr(this); var (sql, ret) = t.Update(s); Dml(sql, ret, 0xC5, t); break; }
            case DeleteStatement s: { var t = new Tr(this); var (sql, ret) = t.Delete(s); Dml(sql, ret, 0xC4, t); break; }
            case IfStatement s:
                if (EvalBool(s.Predicate)) Exec(s.ThenStatement);
                else if (s.ElseStatement != null) Exec(s.ElseStatement);
                break;
            case BeginEndBlockStatement s: foreach (var x in s.StatementList.Statements) Exec(x); break;
            case DeclareVariableStatement s:
                foreach (var d in s.Declarations)
                {
                    var t = Tr.TypeOf(d.DataType);
                    Vars[d.VariableName.Value] = (t, d.Value == null ? null : ConvertTo(Eval(d.Value), t));
                }
                break;
            case SetVariableStatement s:
                {
                    var name = s.Variable.Name;
                    if (!Vars.TryGetValue(name, out var cur)) throw new TdsException(137, $"Must declare the scalar variable \"{name}\".");
                    var v = Eval(s.Expression);
                    object nv = v.v;
                    // Only += and -= combine with the old value; *=, /=, %= and the bitwise forms
                    // store the right side as a plain assignment here, unlike SQL Server.
                    if (s.AssignmentKind == AssignmentKind.AddEquals)
                        nv = cur.Type.IsString ? (cur.Value == null || v.v == null ? null : (string)cur.Value + Fn.Str(v.v)) : cur.Value == null || v.v == null ? null : Convert.ToDecimal(cur.Value) + Convert.ToDecimal(v.v);
                    else if (s.AssignmentKind == AssignmentKind.SubtractEquals)
                        nv = cur.Value == null || v.v == null ? null : Convert.ToDecimal(cur.Value) - Convert.ToDecimal(v.v);
                    Vars[name] = (cur.Type, ConvertTo((cur.Type, nv), cur.Type));
                    break;
                }
            case PredicateSetStatement s:
                if ((s.Options & SetOptions.FmtOnly) != 0) fmtOnly = s.IsOn;
                break;
            // These are accepted without effect here: PRINT sends no message, SET ROWCOUNT does
            // not limit rows, the isolation level does not change, and GRANT, DENY and REVOKE
            // record no permission.
            case SetIdentityInsertStatement: case SetCommandStatement: case SetTransactionIsolationLevelStatement: case PrintStatement:
            case GrantStatement: case DenyStatement: case RevokeStatement: case SetRowCountStatement:
                break;
            case ReturnStatement: returned = true; break;
            case BeginTransactionStatement: BeginTran(); break;
            case CommitTransactionStatement: CommitTran(false); break;
            // ROLLBACK with no open transaction is ignored here, while SQL Server raises 3903.
            case RollbackTransactionStatement: if (TranCount > 0) RollbackTran(); break;
            case RaiseErrorStatement s:
                {
                    // The state and any substitution arguments are not used, and a severity above
                    // 10 ends the request, while SQL Server reports the error and goes on with the
                    // next statement.
                    var msg = Fn.Str(Eval(s.FirstParameter).v) ?? "";
                    int sev = Convert.ToInt32(Eval(s.SecondParameter).v);
                    if (sev > 10) throw new TdsException(50000, msg, sev);
                    io.Message(false, 50000, 1, sev, msg);
                    break;
                }
            case UseStatement s: Use(s.DatabaseName.Value); break;
            case CreateDatabaseStatement s: Server.CreateDatabase(s.DatabaseName.Value); break;
            case DropDatabaseStatement s:
                foreach (var d in s.Databases)
                {
                    if (d.Value.Equals(Database, StringComparison.OrdinalIgnoreCase)) throw new TdsException(3702, $"Cannot drop database \"{d.Value}\" because it is currently in use.");
                    Server.DropDatabase(d.Value);
                }
                break;
            case ExecuteStatement s: ExecProc(s); break;
            case DbccStatement s: Dbcc(s); break;
            case InsertBulkStatement s: InsertBulk(s); break;
            default: Ddl.Exec(this, st); break;
        }
    }

    void Use(string name)
    {
        var n = Server.FindDatabase(name) ?? throw new TdsException(911, $"Database '{name}' does not exist. Make sure that the name is entered correctly.");
        if (n.Equals(Database, StringComparison.OrdinalIgnoreCase)) return;
        if (TranCount > 0) throw new TdsException(226, "USE statement not allowed within multi-statement transaction.");
        var old = Database;
        db.Dispose(); db = Open(n); Database = n;
        io.EnvChange(1, n, old);
        io.Message(false, 5701, 1, 0, $"Changed database context to '{n}'.");
    }

    void ExecSelect(SelectStatement s)
    {
        var qs = s.QueryExpression as QuerySpecification;
        if (qs != null && qs.SelectElements.Any(e => e is SelectSetVariable))
        {
            var t = new Tr(this);
            var (sql, cols) = t.Select(s);
            var rows = Query(sql, t.Params);
            var sets = qs.SelectElements.Cast<SelectSetVariable>().ToList();
            if (rows.Count > 0)
            {
                var last = rows[^1];
                for (int i = 0; i < sets.Count; i++)
                {
                    var name = sets[i].Variable.Name;
                    if (!Vars.TryGetValue(name, out var cur)) throw new TdsException(137, $"Must declare the scalar variable \"{name}\".");
                    Vars[name] = (cur.Type, ConvertTo((cols[i].Type, Fn.FromStorage(last[i], cols[i].Type.Kind == K.Null ? Fn.TypeOfValue(last[i]) : cols[i].Type)), cur.Type));
                }
            }
            RowCount = rows.Count;
            return;
        }
        var tr = new Tr(this);
        var (q, c) = tr.Select(s);
        SendRows(c, fmtOnly ? new List<object[]>() : Query(q, tr.Params));
    }

    void Dml(string sql, List<Col> ret, int cmd, Tr tr)
    {
        var ps = tr.Params;
        if (ret != null) { SendRows(ret, Query(sql, ps)); return; }
        int n = NonQuery(sql, ps);
        Done(cmd, n, true);
    }

    public void SendRows(List<Col> cols, List<object[]> rows)
    {
        var types = cols.Select((c, i) =>
        {
            if (c.Type.Kind != K.Null) return c;
            var v = rows.Select(r => r[i]).FirstOrDefault(x => !Fn.IsNull(x));
            return new Col(c.Name, v == null ? SqlT.Int : Fn.TypeOfValue(v));
        }).ToList();
        io.ColMetadata(types);
        foreach (var r in rows)
        {
            var vals = new object[types.Count];
            for (int i = 0; i < vals.Length; i++) vals[i] = Fn.FromStorage(r[i], types[i].Type);
            io.Row(types, vals);
        }
        Done(0xC1, rows.Count, true);
    }

    // ---------------- evaluation ----------------
    public (SqlT t, object v) Eval(ScalarExpression e)
    {
        var tr = new Tr(this);
        var x = tr.Expr(e, new Scope());
        var rows = Query("SELECT " + x.S, tr.Params);
        var raw = rows.Count > 0 ? rows[0][0] : null;
        var t = x.T.Kind == K.Null && !Fn.IsNull(raw) ? Fn.TypeOfValue(raw) : x.T;
        return (t, Fn.FromStorage(raw, t));
    }
    bool EvalBool(BooleanExpression b)
    {
        var tr = new Tr(this);
        var s = tr.Bool(b, new Scope());
        var rows = Query("SELECT CASE WHEN " + s + " THEN 1 ELSE 0 END", tr.Params);
        return Convert.ToInt64(rows[0][0]) == 1;
    }
    static object ConvertTo((SqlT t, object v) x, SqlT target)
    {
        if (Fn.IsNull(x.v)) return null;
        if (target.Kind == K.Null) return x.v;
        return Fn.FromStorage(Fn.ToStorage(x.v, target.Kind == K.Decimal ? K.Float : target.Kind, target.Scale), target);
    }

    // ---------------- SQLite access ----------------
    SqliteCommand Cmd(string sql, Dictionary<string, object> ps)
    {
        var c = db.CreateCommand(); c.CommandText = sql;
        if (ps != null) foreach (var (k, v) in ps) c.Parameters.AddWithValue(k, v ?? DBNull.Value);
        return c;
    }
    public List<object[]> Query(string sql, Dictionary<string, object> ps = null)
    {
        try
        {
            using var c = Cmd(sql, ps);
            using var r = c.ExecuteReader();
            var l = new List<object[]>();
            while (r.Read()) { var a = new object[r.FieldCount]; r.GetValues(a); l.Add(a); }
            return l;
        }
        catch (SqliteException ex) { throw Map(ex, sql); }
    }
    public int NonQuery(string sql, Dictionary<string, object> ps = null)
    {
        try { using var c = Cmd(sql, ps); return c.ExecuteNonQuery(); }
        catch (SqliteException ex) { throw Map(ex, sql); }
    }
    void Exec0(string sql) { using var c = db.CreateCommand(); c.CommandText = sql; c.ExecuteNonQuery(); }

    TdsException Map(SqliteException ex, string sql)
    {
        var m = ex.Message;
        int i = m.IndexOf("Error ", StringComparison.Ordinal);
        var msg = m.Contains("': ") ? m[(m.IndexOf("': ", StringComparison.Ordinal) + 3)..] : m;
        if (Environment.GetEnvironmentVariable("SQLSTANDIN_DEBUG") == "1") Console.Error.WriteLine("SQLite error: " + m + "\n  in: " + sql);
        if (m.Contains("Conversion failed") || m.Contains("Error converting")) return new TdsException(m.Contains("date") ? 241 : 245, msg.Trim());
        // Every UNIQUE or PRIMARY KEY failure is reported as a PRIMARY KEY violation without a
        // constraint name, while SQL Server says UNIQUE KEY for a unique constraint and names the
        // constraint.
        if (m.Contains("UNIQUE constraint failed") || m.Contains("PRIMARY KEY"))
            return new TdsException(2627, $"Violation of PRIMARY KEY constraint. Cannot insert duplicate key in object '{TableIn(m)}'.", 14);
        if (m.Contains("FOREIGN KEY constraint failed"))
            return new TdsException(547, "The statement conflicted with the FOREIGN KEY constraint. The statement has been terminated.");
        if (m.Contains("NOT NULL constraint failed"))
        {
            var tc = m[(m.IndexOf("failed: ", StringComparison.Ordinal) + 8)..].Trim().TrimEnd('.', '\'').Split('.');
            // The text always says INSERT fails, also for an UPDATE, where SQL Server says UPDATE
            // fails.
            return new TdsException(515, $"Cannot insert the value NULL into column '{tc.Last()}', table '{Database}.dbo.{tc[0]}'; column does not allow nulls. INSERT fails.");
        }
        if (m.Contains("no such table")) return new TdsException(208, $"Invalid object name '{m[(m.IndexOf("no such table: ", StringComparison.Ordinal) + 15)..].Trim()}'.");
        if (m.Contains("no such column")) return new TdsException(207, $"Invalid column name '{m[(m.IndexOf("no such column: ", StringComparison.Ordinal) + 16)..].Trim()}'.");
        if (m.Contains("duplicate column name")) return new TdsException(2705, $"Column names in each table must be unique. Column name '{m[(m.IndexOf("duplicate column name: ", StringComparison.Ordinal) + 23)..].Trim().TrimEnd('.', '\'')}' is specified more than once.");
        if (m.Contains(" already exists")) { var nm = m.Split('"'); return new TdsException(2714, $"There is already an object named '{(nm.Length > 1 ? nm[1] : "")}' in the database."); }
        if (m.Contains("database is locked")) return new TdsException(1222, "Lock request time out period exceeded.");
        return new TdsException(50000, msg.Trim());
    }
    static string TableIn(string m) { var i = m.IndexOf("failed: ", StringComparison.Ordinal); return i < 0 ? "" : "dbo." + m[(i + 8)..].Split('.')[0].TrimEnd('\''); }

    // ---------------- catalog ----------------
    public List<(Col Col, bool Identity, bool Nullable, string Default)> TableColsFull(string table)
    {
        var rows = Query("SELECT col, type, ident, nullable, deflt FROM __cols WHERE tbl = @t ORDER BY ord", new() { ["@t"] = table });
        return rows.Select(r => (new Col((string)r[0], Tr.ParseType((string)r[1])), Convert.ToInt64(r[2]) != 0, Convert.ToInt64(r[3]) != 0, r[4] as string)).ToList();
    }
    public List<Col> TableCols(string table)
    {
        if (table.StartsWith("__") || table.StartsWith("sqlite_", StringComparison.OrdinalIgnoreCase)) return null;
        var c = TableColsFull(table).Select(x => x.Col).ToList();
        if (c.Count > 0) return c;
        return Query("SELECT 1 FROM sqlite_master WHERE type IN ('table','view') AND name = @t COLLATE NOCASE", new() { ["@t"] = table }).Count > 0
            ? Query($"PRAGMA table_info({Tr.Q(table)})").Select(r => new Col((string)r[1], Tr.ParseType(((string)r[2]).Length == 0 ? "nvarchar(max)" : (string)r[2]))).ToList() : null;
    }
    public List<string> Tables() => Query("SELECT name FROM sqlite_master WHERE type = 'table' AND name NOT LIKE '\\_\\_%' ESCAPE '\\' AND name NOT LIKE 'sqlite\\_%' ESCAPE '\\' ORDER BY name").Select(r => (string)r[0]).ToList();
    public bool FunctionExists(string name) => Query("SELECT 1 FROM __objs WHERE name = @n AND type = 'FN'", new() { ["@n"] = name }).Count > 0;
    /// <summary>
    /// Object ids are a hash of the lowercased name rather than stored values, so renaming an
    /// object changes its id and the same name has the same id in every database, unlike SQL
    /// Server.
    /// </summary>
    public static long ObjId(string name) { uint h = 2166136261; foreach (char ch in name.ToLowerInvariant()) h = (h ^ ch) * 16777619; return 1000 + (h % 1000000000); }
    public object ObjectId(string name)
    {
        if (name == null) return DBNull.Value;
        var n = name.Split('.').Last().Trim('[', ']');
        if (TableCols(n) != null || Query("SELECT 1 FROM __objs WHERE name = @n", new() { ["@n"] = n }).Count > 0) return ObjId(n);
        return DBNull.Value;
    }
    public object ColLength(string table, string col)
    {
        var t = table?.Split('.').Last().Trim('[', ']');
        var c = t == null ? null : TableCols(t)?.FirstOrDefault(x => x.Name.Equals(col, StringComparison.OrdinalIgnoreCase));
        if (c == null) return DBNull.Value;
        return (long)(c.Type.Kind switch
        {
            K.NVarChar => c.Type.Len < 0 ? -1 : c.Type.Len * 2, K.VarBinary => c.Type.Len < 0 ? -1 : c.Type.Len, K.BigInt or K.DateTime or K.Float => 8,
            K.Int or K.SmallDateTime or K.Real => 4, K.SmallInt => 2, K.Decimal => c.Type.Prec <= 9 ? 5 : c.Type.Prec <= 19 ? 9 : 13, _ => 1
        });
    }
    public object PrincipalId(string name)
    {
        // Users are numbered by their place in __users, so dropping one shifts the ids of the
        // later ones, while SQL Server keeps each principal_id.
        var users = Query("SELECT name FROM __users ORDER BY rowid").Select(r => (string)r[0]).ToList();
        int i = users.FindIndex(u => u.Equals(name, StringComparison.OrdinalIgnoreCase));
        if (i >= 0) return (long)(i + 1);
        if (Query("SELECT 1 FROM __objs WHERE type = 'R' AND name = @n", new() { ["@n"] = name }).Count > 0) return ObjId(name) % 100000 + 16400;
        // Fixed roles get 16384 plus the length of the name, for example db_owner 16392, not the
        // ids SQL Server gives them, where db_owner is 16384.
        return name is "public" ? 0L : name.StartsWith("db_") && name is "db_owner" or "db_datareader" or "db_datawriter" or "db_ddladmin" or "db_accessadmin" or "db_securityadmin" ? (object)(16384L + name.Length) : DBNull.Value;
    }
    public string UserName()
    {
        if (Server.IsSysadmin(Login)) return "dbo";
        var r = Query("SELECT name FROM __users WHERE login = @l", new() { ["@l"] = Login });
        return r.Count > 0 ? (string)r[0][0] : "guest";
    }

    // ---------------- procedures, DBCC, bulk ----------------
    void ExecProc(ExecuteStatement s)
    {
        var ent = s.ExecuteSpecification.ExecutableEntity;
        if (ent is ExecutableStringList sl)
        {
            var sb = new StringBuilder();
            foreach (var x in sl.Strings) sb.Append(Fn.Str(Eval(x).v));
            var saved = Vars; RunBatch(sb.ToString()); Vars = saved; returned = false;
            return;
        }
        var pr = (ExecutableProcedureReference)ent;
        var name = pr.ProcedureReference.ProcedureReference.Name.BaseIdentifier.Value.ToLowerInvariant();
        var args = new List<(string name, string value)>();
        foreach (var p in pr.Parameters)
            args.Add((p.Variable?.Name, p.ParameterValue is ColumnReferenceExpression cr ? cr.MultiPartIdentifier.Identifiers.Last().Value : p.ParameterValue is IdentifierLiteral il ? il.Value : Fn.Str(Eval(p.ParameterValue).v)));
        string Arg(int i, string n) => args.FirstOrDefault(a => a.name != null && a.name.Equals(n, StringComparison.OrdinalIgnoreCase)).value ?? (i < args.Count && args[i].name == null ? args[i].value : null);
        switch (name)
        {
            case "sp_addsrvrolemember":
                if (Server.GetLogin(Arg(0, "@loginame")) == null) throw new TdsException(15007, $"'{Arg(0, "@loginame")}' is not a valid login or you do not have permission.");
                // Only the sysadmin role has an effect; other server roles are accepted and
                // ignored here.
                if ((Arg(1, "@rolename") ?? "").Equals("sysadmin", StringComparison.OrdinalIgnoreCase)) Server.SetSysadmin(Arg(0, "@loginame"));
                break;
            case "sp_addrolemember":
                // Neither the role nor the member is checked, and a repeated call adds a second
                // row, while SQL Server raises an error for a missing principal.
                NonQuery("INSERT INTO __rolemembers(role, member) VALUES (@r, @m)", new() { ["@r"] = Arg(0, "@rolename"), ["@m"] = Arg(1, "@membername") });
                break;
            case "sp_droprolemember":
                NonQuery("DELETE FROM __rolemembers WHERE role = @r AND member = @m", new() { ["@r"] = Arg(0, "@rolename"), ["@m"] = Arg(1, "@membername") });
                break;
            case "sp_rename": Ddl.Rename(this, Arg(0, "@objname"), Arg(1, "@newname"), Arg(2, "@objtype")); break;
            case "sp_tablecollations_100":
                {
                    var t = (Arg(0, "@object") ?? "").Split('.').Last().Trim('[', ']');
                    var cols = TableCols(t) ?? new List<Col>();
                    var meta = new List<Col> { new("colid", SqlT.Int), new("name", SqlT.NVarN(128)), new("tds_collation_100", new SqlT(K.VarBinary, 5)), new("collation_name", SqlT.NVarN(128)) };
                    // Every string column is reported with the collation Latin1_General_CI_AI,
                    // whatever it was declared with.
                    var rows = cols.Select((c, i) => new object[] { (long)(i + 1), c.Name, c.Type.IsString ? TdsStream.Collation : null, c.Type.IsString ? "Latin1_General_CI_AI" : null }).ToList();
                    SendRows(meta, rows);
                    return;
                }
            default: throw new TdsException(2812, $"Could not find stored procedure '{name}'.");
        }
        Done(0xE0, 0, false);
    }

    void Dbcc(DbccStatement s)
    {
        // Only CHECKIDENT is handled; other DBCC commands return at once with no message and no
        // done token.
        if (s.Command != DbccCommand.CheckIdent) return;
        var table = Fn.Str(Eval(s.Literals[0].Value).v).Split('.').Last().Trim('[', ']');
        // Without a new seed value the counter is set to 0 here, while SQL Server only reports the
        // current identity value and corrects it when needed.
        long seed = s.Literals.Count > 2 ? Convert.ToInt64(Eval(s.Literals[2].Value).v) : 0;
        if (TableCols(table) == null) throw new TdsException(2501, $"Cannot find a table or object with the name \"{table}\". Check the system catalog.");
        NonQuery("DELETE FROM sqlite_sequence WHERE name = @t", new() { ["@t"] = table });
        NonQuery("INSERT INTO sqlite_sequence(name, seq) VALUES (@t, @s)", new() { ["@t"] = table, ["@s"] = seed });
        io.Message(false, 2559, 1, 10, "DBCC execution completed. If DBCC printed error messages, contact your system administrator.");
        Done(0xE0, 0, false);
    }

    void InsertBulk(InsertBulkStatement s)
    {
        var t = s.To.BaseIdentifier.Value;
        var tcols = TableCols(t) ?? throw new TdsException(208, $"Invalid object name '{t}'.");
        var cols = s.ColumnDefinitions.Select(c => tcols.FirstOrDefault(x => x.Name.Equals(c.Column.ColumnIdentifier.Value, StringComparison.OrdinalIgnoreCase))
            ?? throw new TdsException(207, $"Invalid column name '{c.Column.ColumnIdentifier.Value}'.")).ToList();
        bulk = (t, cols);
        Done(0, 0, false);
    }

    void BulkLoad(TdsReader r)
    {
        if (bulk == null) throw new TdsException(4804, "While reading current row from host, a premature end-of-message was encountered.");
        var (table, target) = bulk.Value;
        var types = new List<(SqlT t, byte tok, int maxLen)>();
        int n = 0;
        var sql = $"INSERT INTO {Tr.Q(table)} ({string.Join(", ", target.Select(c => Tr.Q(c.Name)))}) VALUES ({string.Join(", ", target.Select((c, i) => "@b" + i))})";
        while (!r.End)
        {
            byte tok = r.U8();
            if (tok == 0x81)
            {
                int count = r.U16();
                for (int i = 0; i < count; i++)
                {
                    r.U32(); r.U16(); var ti = r.TypeInfo();
                    if (ti.tok is 0x22 or 0x23 or 0x63) { int parts = r.U8(); for (int p = 0; p < parts; p++) r.UsVarChar(); }
                    r.BVarChar(); types.Add(ti);
                }
            }
            else if (tok == 0xD1)
            {
                var ps = new Dictionary<string, object>();
                for (int i = 0; i < types.Count; i++)
                {
                    var v = r.ReadValue(types[i]);
                    if (i < target.Count) ps["@b" + i] = Fn.ToStorage(v, target[i].Type.Kind, target[i].Type.Scale);
                }
                NonQuery(sql, ps); n++;
            }
            else if (tok is 0xFD or 0xFE or 0xFF) { r.P += 12; }
            else break;
        }
        bulk = null;
        io.Done(TdsStream.DoneCount, 0, n);
    }
}

/// <summary>System catalog views computed from the server state and the database schema.</summary>
public static class Catalog
{
    static Col C(string n, SqlT t) => new(n, t);
    static readonly SqlT S = SqlT.NVarN(128), I = SqlT.Int, D = SqlT.DateTime, B = SqlT.Bit;

    public static (List<Col>, List<object[]>)? View(Session s, string db, string schema, string name)
    {
        var sch = (schema ?? "").ToLowerInvariant(); var n = name.ToLowerInvariant();
        if (sch == "information_schema")
        {
            if (n == "tables")
                return (new() { C("TABLE_CATALOG", S), C("TABLE_SCHEMA", S), C("TABLE_NAME", S), C("TABLE_TYPE", SqlT.NVarN(10)) },
                        s.Tables().Select(t => new object[] { s.Database, "dbo", t, "BASE TABLE" }).ToList());
            if (n == "columns")
            {
                var rows = new List<object[]>();
                foreach (var t in s.Tables())
                {
                    var cols = s.TableColsFull(t); int i = 0;
                    // NUMERIC_PRECISION is filled only for decimal columns, while SQL Server also
                    // gives it for int, float and other numeric types.
                    foreach (var c in cols)
                        rows.Add(new object[] { s.Database, "dbo", t, c.Col.Name, (long)++i, c.Default, c.Nullable ? "YES" : "NO", TypeName(c.Col.Type),
                            c.Col.Type.Kind is K.NVarChar or K.VarBinary ? (object)(long)c.Col.Type.Len : null, c.Col.Type.Kind == K.Decimal ? (object)(long)c.Col.Type.Prec : null, c.Col.Type.Kind == K.Decimal ? (object)(long)c.Col.Type.Scale : null });
                }
                return (new() { C("TABLE_CATALOG", S), C("TABLE_SCHEMA", S), C("TABLE_NAME", S), C("COLUMN_NAME", S), C("ORDINAL_POSITION", I), C("COLUMN_DEFAULT", SqlT.NVarN(4000)), C("IS_NULLABLE", SqlT.NVarN(3)), C("DATA_TYPE", S), C("CHARACTER_MAXIMUM_LENGTH", I), C("NUMERIC_PRECISION", new SqlT(K.TinyInt)), C("NUMERIC_SCALE", I) }, rows);
            }
            // Only TABLES and COLUMNS exist under INFORMATION_SCHEMA here; other views such as
            // ROUTINES give null.
            return null;
        }
        bool sys = sch == "sys" || (sch == "" && db != null) || sch == "dbo" && db != null && db.Equals("master", StringComparison.OrdinalIgnoreCase);
        if (!sys && !(sch == "" && n is "syslogins" or "sysdatabases")) return null;
        switch (n)
        {
            case "server_principals": case "sql_logins":
                {
                    var rows = s.Server.Logins().Select(l => new object[] { l.Name, l.Id, "S", "SQL_LOGIN", l.Disabled, l.Created, l.Modified, l.DefaultDb, "us_english" }).ToList();
                    if (n == "server_principals")
                        foreach (var (nm, id) in new[] { ("public", 2L), ("sysadmin", 3L), ("dbcreator", 9L) }) rows.Add(new object[] { nm, id, "R", "SERVER_ROLE", false, new DateTime(2009, 4, 13), new DateTime(2009, 4, 13), null, null });
                    return (new() { C("name", S), C("principal_id", I), C("type", SqlT.NVarN(1)), C("type_desc", SqlT.NVarN(60)), C("is_disabled", B), C("create_date", D), C("modify_date", D), C("default_database_name", S), C("default_language_name", S) }, rows);
                }
            case "syslogins":
                return (new() { C("name", S), C("loginname", S), C("dbname", S), C("language", S), C("sysadmin", I), C("createdate", D), C("updatedate", D), C("status", new SqlT(K.SmallInt)) },
                        s.Server.Logins().Select(l => new object[] { l.Name, l.Name, l.DefaultDb, "us_english", l.Sysadmin ? 1L : 0L, l.Created, l.Modified, 9L }).ToList());
            case "database_principals":
                {
                    var rows = s.Query("SELECT name, login, type FROM __users ORDER BY rowid").Select((r, i) => new object[] { r[0], (long)(i + 1), "S", "SQL_USER", "dbo" }).ToList();
                    rows.AddRange(s.Query("SELECT name FROM __objs WHERE type = 'R'").Select(r => new object[] { r[0], s.PrincipalId((string)r[0]), "R", "DATABASE_ROLE", null }));
                    foreach (var role in new[] { "public", "db_owner", "db_datareader", "db_datawriter", "db_ddladmin" }) rows.Add(new object[] { role, s.PrincipalId(role), "R", "DATABASE_ROLE", null });
                    return (new() { C("name", S), C("principal_id", I), C("type", SqlT.NVarN(1)), C("type_desc", SqlT.NVarN(60)), C("default_schema_name", S) }, rows);
                }
            case "server_triggers":
                return (new() { C("name", S), C("object_id", I), C("type", SqlT.NVarN(2)), C("type_desc", SqlT.NVarN(60)) },
                        s.Server.ServerTriggers().Select(t => new object[] { t, Session.ObjId(t), "TR", "SQL_TRIGGER" }).ToList());
            case "databases": case "sysdatabases":
                return (new() { C("name", S), C("database_id", I), C("dbid", new SqlT(K.SmallInt)), C("collation_name", S) },
                        s.Server.Databases().Select(d => new object[] { d.name, d.id, d.id, "Latin1_General_CI_AI" }).ToList());
            case "tables": case "objects": case "all_objects":
                {
                    var rows = s.Tables().Select(t => new object[] { t, Session.ObjId(t), "U", "USER_TABLE", 1L }).ToList();
                    // Constraints and triggers get type_desc OTHER here, and database roles are
                    // listed too, while SQL Server gives each kind its own description and keeps
                    // roles out of sys.objects.
                    if (n != "tables") rows.AddRange(s.Query("SELECT name, type FROM __objs").Select(r => new object[] { r[0], Session.ObjId((string)r[0]), r[1], (string)r[1] == "FN" ? "SQL_SCALAR_FUNCTION" : "OTHER", 1L }));
                    return (new() { C("name", S), C("object_id", I), C("type", SqlT.NVarN(2)), C("type_desc", SqlT.NVarN(60)), C("schema_id", I) }, rows);
                }
            case "columns":
                {
                    var rows = new List<object[]>();
                    foreach (var t in s.Tables()) { int i = 0; foreach (var c in s.TableColsFull(t)) rows.Add(new object[] { Session.ObjId(t), c.Col.Name, (long)++i, c.Nullable, c.Identity }); }
                    return (new() { C("object_id", I), C("name", S), C("column_id", I), C("is_nullable", B), C("is_identity", B) }, rows);
                }
            case "default_constraints":
                {
                    var rows = new List<object[]>();
                    foreach (var r in s.Query("SELECT name, parent, def FROM __objs WHERE type = 'D'"))
                    {
                        var parts = ((string)r[1]).Split('.');
                        int colId = s.TableColsFull(parts[0]).FindIndex(c => c.Col.Name.Equals(parts.Length > 1 ? parts[1] : "", StringComparison.OrdinalIgnoreCase)) + 1;
                        rows.Add(new object[] { r[0], Session.ObjId((string)r[0]), Session.ObjId(parts[0]), (long)colId, r[2] });
                    }
                    return (new() { C("name", S), C("object_id", I), C("parent_object_id", I), C("parent_column_id", I), C("definition", SqlT.NVarMax) }, rows);
                }
            case "triggers":
                return (new() { C("name", S), C("object_id", I), C("parent_id", I) },
                        s.Query("SELECT name, parent FROM __objs WHERE type = 'TR'").Select(r => new object[] { r[0], Session.ObjId((string)r[0]), Session.ObjId((string)r[1] ?? "") }).ToList());
        }
        return null;
    }

    public static string TypeName(SqlT t) => t.Kind switch
    {
        K.NVarChar => "nvarchar", K.VarBinary => "varbinary", K.Null => "sql_variant", _ => t.Kind.ToString().ToLowerInvariant()
    };
}
