// Stand-in for SQL Server, used to run the program on this machine (not a real SQL Server).
// Session: one client connection. Logs in to PostgreSQL with the client's user and password,
// runs SQL batches and RPCs (sp_executesql, stored procedures kept in __procedures) through a
// small T-SQL interpreter (variables, IF/WHILE/BEGIN..END/TRY..CATCH, EXEC, RETURN) and sends
// the results back as TDS tokens.
using System.Collections.Concurrent;
using System.Net.Sockets;
using System.Text;
using Npgsql;
using NpgsqlTypes;

namespace SqlServerStandIn;

class SqlError : Exception { public int Number; public SqlError(int n, string m) : base(m) => Number = n; }

/// Variables and the return state of one batch or procedure call.
class Ctx
{
    public Dictionary<string, object> V = new();
    public Dictionary<string, List<Tok>> T = new();
    public int? Ret; public bool Done; public long RowCount; public string Src;
}

class Session
{
    static readonly ConcurrentDictionary<string, ConcurrentDictionary<string, string>> Names = new();
    static readonly ConcurrentDictionary<string, List<Node>> Parsed = new();
    static readonly bool Log = Environment.GetEnvironmentVariable("SQLSTANDIN_LOG") == "1";
    const string Setup = """
        create extension if not exists citext;
        create table if not exists __procedures(name text primary key, params text, body text);
        create table if not exists __names(lname text primary key, name text);
        create or replace view sysdatabases as select coalesce(shobj_description(oid, 'pg_database'), datname)::citext as name,
            oid::int as dbid from pg_database where not datistemplate;
        create or replace function db_name() returns citext language sql stable as
            'select name from sysdatabases where dbid = (select oid from pg_database where datname = current_database())';
        create or replace function __dayadd(timestamp, numeric) returns timestamp language sql immutable as 'select $1 + $2 * interval ''1 day''';
        create or replace function __daysub(timestamp, numeric) returns timestamp language sql immutable as 'select $1 - $2 * interval ''1 day''';
        do $$ begin
            create operator + (leftarg = text, rightarg = text, function = textcat);
            create operator + (leftarg = timestamp, rightarg = numeric, function = __dayadd);
            create operator - (leftarg = timestamp, rightarg = numeric, function = __daysub);
        exception when duplicate_function or duplicate_object then null; end $$;
        do $$ declare t text; begin   -- strings go into typed columns as in T-SQL (INSERT ... SELECT '...' UNION ...)
            foreach t in array array['uuid', 'timestamp', 'date', 'integer', 'smallint', 'bigint', 'numeric'] loop
                begin execute format('create cast (text as %s) with inout as assignment', t); exception when duplicate_object then null; end;
            end loop; end $$;
        """;

    readonly TcpClient tcp; readonly Stream net; readonly TdsOut o;
    NpgsqlConnection pg; string user, pass, db, loginDb;
    bool rpc, nocount; (byte tok, int st, int cmd, long n)? pending;
    ConcurrentDictionary<string, string> names;

    public Session(TcpClient c) { tcp = c; net = c.GetStream(); o = new TdsOut(net); }

    public void Run()
    {
        try
        {
            var (t, d, _) = TdsIn.Read(net);
            if (t == 0x12) { o.Prelogin(); (t, d, _) = TdsIn.Read(net); }
            if (t != 0x10 || !Login(d)) return;
            while (true)
            {
                (t, d, var st) = TdsIn.Read(net);
                if (d == null) break;
                if ((st & 0x18) != 0)
                {   // a pooled connection is reused: back to the login's database, as SqlClient assumes
                    nocount = false;
                    if (db != loginDb) { pg.Dispose(); pg = Open(loginDb); db = loginDb; }
                }
                if (t == 1) Batch(d);
                else if (t == 3) Rpc(d);
                else if (t == 6) { o.Done(0xFD, 0x20, 0, 0); o.Send(); }
                else { o.Error(40000, $"Request type {t} is not supported by the stand-in", 16, ""); o.Done(0xFD, 2, 0, 0); o.Send(); }
            }
        }
        catch (Exception e) when (e is IOException or SocketException or ObjectDisposedException) { }
        catch (Exception e) { Console.Error.WriteLine(e); }
        finally { pg?.Dispose(); tcp.Close(); }
    }

    // ---- login and databases ----------------------------------------------------------------

    static string PgDb(string name) => name.ToLowerInvariant() is "master" or "" ? "postgres" : name.ToLowerInvariant();

    bool Login(byte[] d)
    {
        (user, pass, db) = TdsIn.Login(d);
        if (db == "") db = "master";
        loginDb = db;
        try { pg = Open(db); }
        catch (PostgresException e)
        {
            o.Error(e.SqlState == "3D000" ? 4060 : 18456, e.SqlState == "3D000" ? $"Cannot open database \"{db}\" requested by the login. The login failed."
                : $"Login failed for user '{user}'.", 14, "");
            o.Done(0xFD, 2, 0, 0); o.Send(); return false;
        }
        o.Env(1, db, "master"); o.EnvCollation(); o.Env(2, "us_english", ""); o.LoginAck(); o.Env(4, "4096", "4096");
        o.Done(0xFD, 0, 0, 0); o.Send();
        return true;
    }

    NpgsqlConnection Open(string name)
    {
        var pgdb = PgDb(name);
        var b = new NpgsqlConnectionStringBuilder
        {
            Host = Environment.GetEnvironmentVariable("PGHOST") ?? "127.0.0.1", Port = int.Parse(Environment.GetEnvironmentVariable("PGPORT") ?? "5432"),
            Username = user, Password = pass, Database = pgdb, Pooling = false, Options = "-c DateStyle=ISO,DMY", Timeout = 30,
        };
        var c = new NpgsqlConnection(b.ConnectionString); c.Open();
        lock (Names)
            if (!Names.ContainsKey(pgdb))
            {
                using (var s = new NpgsqlCommand(Setup, c)) s.ExecuteNonQuery();
                c.ReloadTypes();
                var n = new ConcurrentDictionary<string, string>();
                using (var s = new NpgsqlCommand("select lname, name from __names", c))
                using (var r = s.ExecuteReader()) while (r.Read()) n[r.GetString(0)] = r.GetString(1);
                Names[pgdb] = n;
            }
        names = Names[pgdb];
        return c;
    }

    void Use(string name)
    {
        var c = Open(name); pg.Dispose(); pg = c;
        Flush(); o.Env(1, name, db); db = name;
    }

    /// Remembers how the schema spells its names, so results carry them.
    void AddNames(List<Tok> t)
    {
        var add = t.Where(k => k.Name && k.S != k.L && names.TryAdd(k.L, k.S)).ToList();
        if (add.Count == 0) return;
        using var c = new NpgsqlCommand("insert into __names select * from unnest(@a, @b) on conflict do nothing", pg);
        c.Parameters.AddWithValue("a", add.Select(k => k.L).ToArray()); c.Parameters.AddWithValue("b", add.Select(k => k.S).ToArray());
        c.ExecuteNonQuery();
    }

    // ---- requests ---------------------------------------------------------------------------

    void Flush(bool more = true)
    {
        if (pending is { } p) o.Done(p.tok, p.st | (more ? 1 : 0), p.cmd, p.n);
        pending = null;
    }

    void Fail(Exception e, string proc)
    {
        int num = e is SqlError s ? s.Number : 50000; string msg = e.Message;
        if (e is PostgresException p)
        {
            msg = p.MessageText;
            num = p.SqlState switch { "42P01" => 208, "42703" => 207, "23505" => 2627, "23503" => 547, "23502" => 515, "42601" => 102, "22P02" or "22007" or "22008" => 241, _ => 50000 };
        }
        else if (e is not SqlError) Console.Error.WriteLine(e);
        Flush(); o.Error(num, msg, 16, proc); pending = (rpc ? (byte)0xFE : (byte)0xFD, 2, 0, 0);
    }

    void Batch(byte[] d)
    {
        var r = new BinaryReader(new MemoryStream(d)); TdsIn.SkipHeaders(r);
        string text = Encoding.Unicode.GetString(d, (int)r.BaseStream.Position, d.Length - (int)r.BaseStream.Position);
        rpc = false;
        // Any error stops the rest of the batch here. In SQL Server many errors end only the
        // failing statement, and the batch goes on.
        try { Exec(Tr.Parse(Tr.Lex(text)), new Ctx { Src = text }); } catch (Exception e) { Fail(e, ""); }
        if (pending == null) o.Done(0xFD, 0, 0, 0); else Flush(false);
        o.Send();
    }

    void Rpc(byte[] d)
    {
        var r = new BinaryReader(new MemoryStream(d)); TdsIn.SkipHeaders(r);
        rpc = true;
        try { while (r.BaseStream.Position < d.Length) RpcCall(r, d); } catch (Exception e) { Fail(e, ""); }
        Flush(false); o.Send();
    }

    /// One RPC: sp_executesql (statement, declarations, values) or a stored procedure by name.
    void RpcCall(BinaryReader r, byte[] d)
    {
        int nl = r.ReadUInt16();
        string name = nl == 0xFFFF ? (r.ReadUInt16() == 10 ? "sp_executesql" : "?") : Encoding.Unicode.GetString(r.ReadBytes(nl * 2));
        r.ReadUInt16();   // option flags
        var args = new List<(string n, object v)>();
        while (r.BaseStream.Position < d.Length && d[r.BaseStream.Position] is not (0x80 or 0xFF))
        {
            string pn = Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2)).TrimStart('@').ToLowerInvariant();
            r.ReadByte(); args.Add((pn, TdsIn.Value(r)));
        }
        if (r.BaseStream.Position < d.Length) r.ReadByte();   // batch separator
        try
        {
            int ret = 0;
            if (name.ToLowerInvariant() == "sp_executesql")
            {
                var c = new Ctx { Src = (string)args[0].v };
                foreach (var a in args.Skip(2)) c.V[a.n] = a.v;
                Exec(Tr.Parse(Tr.Lex(c.Src)), c);
            }
            else { int i = 0; ret = Call(Tr.ObjName(Tr.Lex(name), ref i), args); }
            Flush(); o.ReturnStatus(ret); pending = (0xFE, 0, 0, 0);
        }
        catch (Exception e) { Fail(e, name); }
    }

    // ---- the interpreter --------------------------------------------------------------------

    void Exec(List<Node> l, Ctx c)
    {
        foreach (var n in l)
        {
            if (c.Done) return;
            switch (n.K)
            {
                case "block": Exec(n.A, c); break;
                case "if": if (Truth(n.C, c)) Exec(n.A, c); else if (n.B != null) Exec(n.B, c); break;
                case "while": while (!c.Done && Truth(n.C, c)) Exec(n.A, c); break;
                // Inside BEGIN TRAN, a PostgreSQL error leaves the transaction aborted, so
                // statements in the CATCH part fail until ROLLBACK. In SQL Server most errors
                // leave the transaction usable.
                case "try": try { Exec(n.A, c); } catch (Exception e) when (e is PostgresException or SqlError) { Exec(n.B, c); } break;
                default: Stmt(n.T, c); break;
            }
        }
    }

    static List<Tok> W(params string[] s) => s.Select(x => new Tok('w', x)).ToList();
    static List<Tok> Cat(params IEnumerable<Tok>[] parts) => parts.SelectMany(p => p).ToList();

    bool Truth(List<Tok> cond, Ctx c) => Convert.ToInt32(Scalar(Cat(W("select", "case", "when", "("), cond, W(")", "then", "1", "else", "0", "end")), c)) == 1;

    object Eval(List<Tok> expr, Ctx c, List<Tok> type) =>
        Scalar(type == null ? Cat(W("select"), expr) : Cat(W("select", "cast", "("), expr, W("as"), type, W(")")), c);

    void Stmt(List<Tok> t, Ctx c)
    {
        string h = Tr.Up(t, 0), h1 = Tr.Up(t, 1);
        switch (h)
        {
            case "DECLARE":
                foreach (var item in Tr.Split(t, 1, t.Count))
                {
                    int eq = item.FindIndex(k => k.S == "=" && k.K == 'o'); string v = item[0].L[1..];
                    var type = item.GetRange(1, (eq < 0 ? item.Count : eq) - 1).Where(k => k.U != "AS").ToList();
                    if (type.Count > 0 && type[0].U == "TABLE") throw new SqlError(40000, "Table variables are not supported by the stand-in");
                    c.T[v] = type; c.V[v] = null;
                    if (eq > 0) c.V[v] = Eval(item.GetRange(eq + 1, item.Count - eq - 1), c, type);
                }
                return;
            case "SET":
                if (t.Count > 2 && t[1].K == 'v')
                {
                    string v = t[1].L[1..], op = t[2].S; var e = t.GetRange(3, t.Count - 3);
                    if (op != "=") e = Cat(new[] { t[1], new Tok('o', op[..1]), new Tok('o', "(") }, e, new[] { new Tok('o', ")") });
                    c.V[v] = Eval(e, c, c.T.GetValueOrDefault(v));
                }
                else if (h1 == "NOCOUNT") nocount = Tr.Up(t, 2) == "ON";
                return;   // other SET options (DATEFORMAT, ANSI_NULLS, ...) change nothing here
            case "USE": Use(t[1].S); return;
            // BREAK and CONTINUE do nothing here, so a WHILE loop runs on until its condition is
            // false, where SQL Server would leave or restart the loop. PRINT sends no message.
            case "PRINT": case "GO": case "SAVE": case "BREAK": case "CONTINUE": return;
            case "RETURN":
                c.Done = true;
                if (t.Count > 1) c.Ret = Convert.ToInt32(Eval(t.GetRange(1, t.Count - 1), c, null));
                return;
            case "RAISERROR":
                // The error is always 50000, with the first argument as its text and no format
                // arguments filled in, whatever the severity. SQL Server treats severity 10 or
                // lower as a message, not an error.
                throw new SqlError(50000, Convert.ToString(Eval(Tr.Split(t, 2, Tr.Close(t, 1))[0], c, null)));
            case "EXEC" or "EXECUTE":
                {
                    int i = 1; string retVar = null;
                    if (t[1].K == 'v') { retVar = t[1].L[1..]; i = 3; }
                    string name = Tr.ObjName(t, ref i);
                    var args = new List<(string, object)>();
                    if (i < t.Count)
                        foreach (var a in Tr.Split(t, i, t.Count))
                        {
                            var x = a.Where(k => k.U is not ("OUTPUT" or "OUT")).ToList(); string n = null;
                            if (x.Count > 1 && x[0].K == 'v' && x[1].S == "=") { n = x[0].L[1..]; x.RemoveRange(0, 2); }
                            args.Add((n, x.Count == 1 && x[0].K == 'v' ? c.V.GetValueOrDefault(x[0].L[1..]) : Eval(x, c, null)));
                        }
                    int ret = Call(name, args);
                    if (retVar != null) c.V[retVar] = ret;
                    return;
                }
            case "BEGIN" or "COMMIT" or "ROLLBACK":
                Run(W(h == "BEGIN" ? "begin" : h.ToLowerInvariant()), c); return;
            case "CREATE" or "ALTER" when h1 is "PROC" or "PROCEDURE":
                {
                    int i = 2; string name = Tr.ObjName(t, ref i);
                    int a = t.FindIndex(i, k => k.U == "AS" && k.K == 'w');
                    string src = c.Src ?? "";
                    string ps = src[t[i].P..t[a].P].Trim(), body = src[(t[a].P + 2)..];
                    // CREATE PROCEDURE replaces a procedure that already exists here, where SQL
                    // Server reports that the name is taken.
                    using var cmd = new NpgsqlCommand("insert into __procedures values (@n, @p, @b) on conflict (name) do update set params = excluded.params, body = excluded.body", pg);
                    cmd.Parameters.AddWithValue("n", name); cmd.Parameters.AddWithValue("p", ps); cmd.Parameters.AddWithValue("b", body);
                    cmd.ExecuteNonQuery(); Flush(); pending = (0xFD, 0, 0, 0);
                    return;
                }
            case "CREATE" or "ALTER" or "DROP" when h1 == "DATABASE":
                {
                    string n = t[2].L;
                    // ALTER DATABASE changes nothing here.
                    if (h == "ALTER") return;
                    Names.TryRemove(n, out _);
                    Run(new List<Tok> { new('x', h == "DROP" ? $"drop database if exists \"{n}\" with (force)" : $"create database \"{n}\"") }, c);
                    if (h == "CREATE") Run(new List<Tok> { new('x', $"comment on database \"{n}\" is '{t[2].S.Replace("'", "''")}'") }, c);
                    return;
                }
            case "DROP" when h1 is "PROC" or "PROCEDURE":
                {
                    int i = 2; if (Tr.Up(t, 2) == "IF") i = 4;
                    using var cmd = new NpgsqlCommand("delete from __procedures where name = @n", pg);
                    // A procedure that does not exist is no error here, even without IF EXISTS,
                    // unlike SQL Server.
                    cmd.Parameters.AddWithValue("n", Tr.ObjName(t, ref i)); cmd.ExecuteNonQuery();
                    return;
                }
            case "SELECT":
                {   // SELECT @a = x, @b = y FROM ... assigns the values of the last row
                    int p = 1; if (Tr.Up(t, p) == "TOP") p = t[p + 1].S == "(" ? Tr.Close(t, p + 1) + 1 : p + 2;
                    if (p + 1 < t.Count && t[p].K == 'v' && t[p + 1].S == "=")
                    {
                        var q = new List<Tok>(t); var vars = new List<string>();
                        for (int i = 0, d = 0; i < q.Count; i++)
                        {
                            if (q[i].S == "(") d++; else if (q[i].S == ")") d--;
                            if (d == 0 && q[i].K == 'v' && i + 1 < q.Count && q[i + 1].S == "=" && (i == p || q[i - 1].S == ","))
                            { vars.Add(q[i].L[1..]); q.RemoveRange(i, 2); i--; }
                            else if (d == 0 && q[i].U == "FROM") break;
                        }
                        object[] last = null; long n = 0;
                        Query(q, c, r => { while (r.Read()) { last = new object[r.FieldCount]; r.GetValues(last); n++; } });
                        if (last != null) for (int i = 0; i < vars.Count; i++) c.V[vars[i]] = last[i] is DBNull ? null : last[i];
                        c.RowCount = n;
                        return;
                    }
                    break;
                }
        }
        Run(t, c);
        if (h is "CREATE" or "ALTER" && h1 is "TABLE" or "VIEW") AddNames(t);
    }

    /// Runs a translated statement and hands its reader to read.
    void Query(List<Tok> t, Ctx c, Action<NpgsqlDataReader> read)
    {
        var used = new HashSet<string>();
        using var cmd = new NpgsqlCommand(Tr.Pg(t, used), pg);
        if (Log) Console.Error.WriteLine($"[{db}] {cmd.CommandText}");
        foreach (var v in used)
        {
            if (v != "__rowcount" && !c.V.ContainsKey(v)) throw new SqlError(137, $"Must declare the scalar variable \"@{v}\".");
            object x = v == "__rowcount" ? c.RowCount : c.V[v];
            var p = new NpgsqlParameter(v, x ?? DBNull.Value);
            if (x is null or string) p.NpgsqlDbType = NpgsqlDbType.Unknown;   // typed by its use, like a literal
            else if (x is bool b) p.Value = (short)(b ? 1 : 0);
            else if (x is byte y) p.Value = (short)y;
            cmd.Parameters.Add(p);
        }
        using var r = cmd.ExecuteReader();
        read(r);
    }

    object Scalar(List<Tok> t, Ctx c)
    {
        object v = null;
        Query(t, c, r => { if (r.Read()) v = r.GetValue(0); });
        return v is DBNull ? null : v;
    }

    /// Runs a statement, sends its rows (if any) and a DONE token with its count.
    void Run(List<Tok> t, Ctx c)
    {
        long n = -1; bool sel = false;
        Query(t, c, r =>
        {
            if (r.FieldCount == 0) { n = r.RecordsAffected; return; }
            var rows = new List<object[]>();
            while (r.Read()) { var a = new object[r.FieldCount]; r.GetValues(a); rows.Add(a); }
            var cols = Enumerable.Range(0, r.FieldCount).Select(i => Col.Make(Tr.Recase(r.GetName(i), t, names), r.GetDataTypeName(i), rows, i)).ToArray();
            Flush(); o.Columns(cols);
            foreach (var row in rows) o.Row(cols, row);
            n = rows.Count; sel = true;
        });
        string h = Tr.Up(t, 0);
        int cmd = sel ? 0xC1 : h switch { "INSERT" => 0xC3, "DELETE" => 0xC4, "UPDATE" => 0xC5, _ => 0 };
        if (cmd != 0) c.RowCount = Math.Max(n, 0);
        Flush(); pending = (rpc ? (byte)0xFF : (byte)0xFD, cmd != 0 && !nocount ? 0x10 : 0, cmd, cmd != 0 ? Math.Max(n, 0) : 0);
    }

    /// Calls a stored procedure kept in __procedures with named or positional arguments.
    int Call(string name, List<(string n, object v)> args)
    {
        string ps = null, body = null;
        using (var q = new NpgsqlCommand("select params, body from __procedures where name = @n", pg))
        {
            q.Parameters.AddWithValue("n", name);
            using var r = q.ExecuteReader();
            if (r.Read()) { ps = r.GetString(0); body = r.GetString(1); }
        }
        if (body == null)
        {
            if (name.StartsWith("sp_")) return 0;   // system procedures (sp_reset_connection, ...) do nothing here
            throw new SqlError(2812, $"Could not find stored procedure '{name}'.");
        }
        var c = new Ctx { Src = body }; var pt = Tr.Lex(ps);
        if (pt.Count > 0 && pt[0].S == "(" && Tr.Close(pt, 0) == pt.Count - 1) pt = pt.GetRange(1, pt.Count - 2);
        int pos = 0;
        foreach (var d in pt.Count == 0 ? new() : Tr.Split(pt, 0, pt.Count))
        {
            string v = d[0].L[1..];
            int eq = d.FindIndex(k => k.S == "=" && k.K == 'o'), end = d.FindIndex(k => k.U is "OUTPUT" or "OUT" or "READONLY");
            var type = d.GetRange(1, (eq > 0 ? eq : end > 0 ? end : d.Count) - 1).Where(k => k.U != "AS").ToList();
            int ai = args.FindIndex(a => a.n == v); if (ai < 0 && pos < args.Count && string.IsNullOrEmpty(args[pos].n)) ai = pos;
            pos++;
            object val = ai >= 0 ? args[ai].v : eq > 0 ? Eval(d.GetRange(eq + 1, (end > eq ? end : d.Count) - eq - 1), c, null) : null;
            if (val is string && !(type[0].L is "nvarchar" or "varchar" or "nchar" or "char" or "text" or "ntext" or "sysname"))
            { c.V["__v"] = val; val = Eval(new() { new Tok('v', "@__v") }, c, type); }
            c.V[v] = val; c.T[v] = type;
        }
        bool keep = nocount;
        try { Exec(Parsed.GetOrAdd(body, b => Tr.Parse(Tr.Lex(b))), c); } finally { nocount = keep; }
        return c.Ret ?? 0;
    }
}
