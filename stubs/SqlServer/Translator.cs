// Stand-in for SQL Server, used to run the program on this machine (not a real SQL Server).
// Translator: splits T-SQL into statements (with IF/WHILE/BEGIN..END/TRY..CATCH blocks) and
// rewrites one statement into PostgreSQL text. Names are case-insensitive: every identifier
// goes out in lower case ([x] and "x" as quoted lower case), @variables become Npgsql @params.
namespace SqlServerStandIn;

/// One token. K: w word, q quoted/bracketed name, s string, n number, v @variable, o operator,
/// x raw PostgreSQL text. S holds the text (the inner text for q and s); P is its source offset.
class Tok
{
    public char K; public string S; public int P;
    public Tok(char k, string s, int p = -1) { K = k; S = s; P = p; }
    public string U => S.ToUpperInvariant();
    public string L => S.ToLowerInvariant();
    public bool Name => K == 'w' || K == 'q';
}

/// A parsed statement: sql (T), if/while (condition C, then A, else B), block (A), try (A, catch B).
class Node { public string K; public List<Tok> T, C; public List<Node> A, B; }

static class Tr
{
    static readonly HashSet<string> Starts = new(("SELECT INSERT UPDATE DELETE CREATE ALTER DROP DECLARE SET IF BEGIN END ELSE " +
        "EXEC EXECUTE USE PRINT RETURN WHILE TRUNCATE GRANT COMMIT ROLLBACK RAISERROR SAVE BREAK CONTINUE").Split(' '));
    static readonly HashSet<string> NotType = new("SELECT WHERE AND OR BY THEN ELSE WHEN ON FROM SET NOT IN IS RETURN DISTINCT CASE JOIN HAVING VALUES INTO UPDATE TABLE".Split(' '));
    static readonly HashSet<string> ItemEnds = new("FROM INTO WHERE GROUP ORDER HAVING UNION EXCEPT INTERSECT".Split(' '));
    // T-SQL type -> PostgreSQL storage. bit and tinyint become numeric(1,0)/numeric(3,0): they compare with
    // integers as in T-SQL, and their type modifier tells the result writer to send them back as bit/tinyint.
    public static readonly Dictionary<string, string> Types = ("uniqueidentifier=uuid datetime=timestamp(3) datetime2=timestamp " +
        "smalldatetime=timestamp(0) bit=numeric(1,0) tinyint=numeric(3,0) money=numeric(19,4) smallmoney=numeric(10,4) float=float8 " +
        "nvarchar=citext varchar=citext nchar=citext char=citext ntext=citext text=citext sysname=citext xml=text sql_variant=text " +
        "varbinary=bytea binary=bytea image=bytea time=time int=int bigint=bigint smallint=smallint decimal=decimal numeric=numeric " +
        "real=real date=date").Split(' ').Select(x => x.Split('=')).ToDictionary(x => x[0], x => x[1]);

    public static List<Tok> Lex(string s)
    {
        var r = new List<Tok>(); int i = 0, n = s.Length;
        bool Id(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '$' || c == '#';
        while (i < n)
        {
            char c = s[i]; int st = i;
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
            if (c == '/' && i + 1 < n && s[i + 1] == '*') { int e = s.IndexOf("*/", i + 2); i = e < 0 ? n : e + 2; continue; }
            if (c == '\'' || (c is 'N' or 'n' && i + 1 < n && s[i + 1] == '\'') || c == '[' || c == '"')
            {
                if (c is 'N' or 'n') { i++; c = '\''; }
                char close = c == '[' ? ']' : c; var sb = new System.Text.StringBuilder(); i++;
                while (i < n) { if (s[i] == close) { if (i + 1 < n && s[i + 1] == close) { sb.Append(close); i += 2; continue; } break; } sb.Append(s[i++]); }
                i++; r.Add(new Tok(c == '\'' ? 's' : 'q', sb.ToString(), st)); continue;
            }
            if (c == '@') { i++; while (i < n && (Id(s[i]) || s[i] == '@')) i++; r.Add(new Tok('v', s[st..i], st)); continue; }
            if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
            {
                while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                if (i + 1 < n && s[i] is 'e' or 'E' && (char.IsDigit(s[i + 1]) || (s[i + 1] is '+' or '-' && i + 2 < n && char.IsDigit(s[i + 2]))))
                { i += 2; while (i < n && char.IsDigit(s[i])) i++; }
                r.Add(new Tok('n', s[st..i], st)); continue;
            }
            if (Id(c)) { while (i < n && Id(s[i])) i++; r.Add(new Tok('w', s[st..i], st)); continue; }
            string two = i + 1 < n ? s.Substring(i, 2) : "";
            if (two is "<=" or ">=" or "<>" or "!=" or "!<" or "!>" or "+=" or "-=" or "*=" or "/=" or "||" or "::") { r.Add(new Tok('o', two, st)); i += 2; continue; }
            r.Add(new Tok('o', c.ToString(), st)); i++;
        }
        return r;
    }

    static bool Is(List<Tok> t, int i, string s) => i >= 0 && i < t.Count && t[i].K != 's' && t[i].K != 'q' && t[i].U == s;
    public static string Up(List<Tok> t, int i) => i < t.Count && t[i].K == 'w' ? t[i].U : "";

    /// Index of the parenthesis that closes the one at i.
    public static int Close(List<Tok> t, int i)
    {
        for (int d = 0; i < t.Count; i++) { if (Is(t, i, "(")) d++; else if (Is(t, i, ")") && --d == 0) return i; }
        return t.Count - 1;
    }

    /// Splits t[from..to) at top-level commas.
    public static List<List<Tok>> Split(List<Tok> t, int from, int to)
    {
        var r = new List<List<Tok>> { new() };
        for (int i = from, d = 0; i < to; i++)
        {
            if (Is(t, i, "(")) d++; else if (Is(t, i, ")")) d--;
            if (d == 0 && Is(t, i, ",")) r.Add(new()); else r[^1].Add(t[i]);
        }
        return r;
    }

    /// Last part of a (possibly qualified, bracketed) object name at i, lower case; i moves past it.
    public static string ObjName(List<Tok> t, ref int i)
    {
        string name = "";
        while (i < t.Count && (t[i].Name || Is(t, i, ".")))
        {
            if (t[i].Name) name = t[i].L;
            i++;
            if (!Is(t, i, ".") && !Is(t, i - 1, ".")) break;
        }
        return name;
    }

    // ---- statements -------------------------------------------------------------------------

    public static List<Node> Parse(List<Tok> t) { int i = 0; return Block(t, ref i, null); }

    static List<Node> Block(List<Tok> t, ref int i, string end)
    {
        var l = new List<Node>();
        while (i < t.Count)
        {
            if (Is(t, i, ";")) { i++; continue; }
            if (end != null && Is(t, i, "END")) { i += end == "END" ? 1 : 2; return l; }
            int before = i; var n = Stmt(t, ref i);
            if (n != null) l.Add(n); else if (i == before) i++;   // a stray ELSE/END
        }
        return l;
    }

    static Node Stmt(List<Tok> t, ref int i)
    {
        string w = Up(t, i), w1 = Up(t, i + 1);
        if (w == "BEGIN" && w1 == "TRY")
        {
            i += 2; var a = Block(t, ref i, "END TRY");
            if (Up(t, i) == "BEGIN") i += 2;
            return new Node { K = "try", A = a, B = Block(t, ref i, "END CATCH") };
        }
        if (w == "BEGIN" && w1 is not ("TRAN" or "TRANSACTION" or "DISTRIBUTED")) { i++; return new Node { K = "block", A = Block(t, ref i, "END") }; }
        if (w is "IF" or "WHILE")
        {
            int s = ++i; i = End(t, i, null);
            var n = new Node { K = w.ToLowerInvariant(), C = t.GetRange(s, i - s), A = new() };
            var a = Stmt(t, ref i); if (a != null) n.A.Add(a);
            while (Is(t, i, ";")) i++;
            if (w == "IF" && Up(t, i) == "ELSE") { i++; n.B = new(); var b = Stmt(t, ref i); if (b != null) n.B.Add(b); }
            return n;
        }
        if (w is "ELSE" or "END") return null;
        int st = i;
        i = w is "CREATE" or "ALTER" && w1 is "PROC" or "PROCEDURE" or "VIEW" or "FUNCTION" or "TRIGGER" ? t.Count : End(t, i + 1, w);
        return new Node { K = "sql", T = t.GetRange(st, i - st) };
    }

    /// End of the statement whose first word is head (null: an IF/WHILE condition).
    static int End(List<Tok> t, int i, string head)
    {
        int d = 0, cs = 0; bool set = false, sel = false;
        for (; i < t.Count; i++)
        {
            if (Is(t, i, "(")) d++;
            else if (Is(t, i, ")")) { if (d == 0) return i; d--; }
            else if (d == 0 && Is(t, i, ";")) return i;
            if (d > 0 || t[i].K != 'w') continue;
            string u = t[i].U, p = i > 0 ? t[i - 1].U : "";
            if (u == "CASE") cs++;
            else if (u == "END") { if (cs == 0) return i; cs--; }
            else if (u == "ELSE") { if (cs == 0) return i; }
            else if (u == "VALUES") sel = true;
            if (!Starts.Contains(u) || u is "END" or "ELSE") continue;
            if (head == null) return i;
            if (u == "SELECT" && (p is "UNION" or "ALL" or "EXCEPT" or "INTERSECT" || (head is "INSERT" or "WITH" && !sel))) { sel = true; continue; }
            if (u == "SET" && ((head == "UPDATE" && !set) || head == "ALTER" || p is "DELETE" or "UPDATE")) { set = true; continue; }
            if (u is "DELETE" or "UPDATE" && p == "ON") continue;
            if (u == "IF" && p is "TABLE" or "VIEW" or "PROCEDURE" or "PROC" or "INDEX" or "DATABASE" or "FUNCTION" or "COLUMN" or "CONSTRAINT") continue;
            if (head == "ALTER" && u is "ALTER" or "DROP" && Up(t, i + 1) is "COLUMN" or "CONSTRAINT") continue;
            return i;
        }
        return i;
    }

    // ---- one statement to PostgreSQL ---------------------------------------------------------

    static Tok X(string s) => new('x', s);

    /// Translates one statement; the names of the @variables it uses go into vars.
    public static string Pg(List<Tok> src, HashSet<string> vars)
    {
        var t = new List<Tok>(src);
        bool ddl = Up(t, 0) is "CREATE" or "ALTER" && Up(t, 1) == "TABLE";
        for (int i = 0; i < t.Count; i++)
        {
            var k = t[i];
            if (k.Name && Is(t, i + 1, "."))
            {
                if (t.Count > i + 3 && t[i + 2].Name && t[i + 2].L == "dbo" && Is(t, i + 3, ".")) { t.RemoveRange(i, 4); i--; continue; }
                if (Is(t, i + 2, ".")) { t.RemoveRange(i, 3); i--; continue; }
                if (k.L == "dbo") { t.RemoveRange(i, 2); i--; continue; }
                if (k.L == "sys" && t.Count > i + 2 && t[i + 2].L == "databases") { t.RemoveRange(i, 3); t.Insert(i, X("sysdatabases")); continue; }
            }
            if (k.K == 'v')
            {
                string u = k.U;
                if (u is "@@IDENTITY") t[i] = X("lastval()");
                else if (u is "@@ERROR" or "@@TRANCOUNT") t[i] = X("0");
                else if (u == "@@VERSION") t[i] = X("'Microsoft SQL Server (stand-in on PostgreSQL)'");
                else { string v = u == "@@ROWCOUNT" ? "__rowcount" : k.L[1..]; vars.Add(v); t[i] = X("@" + v); }
                continue;
            }
            if (k.K == 'o' && k.S is "+=" or "-=" or "*=" or "/=" && i > 0)
            {
                int e = ItemEnd(t, i + 1);
                t.Insert(e, X(")"));
                t[i] = X("="); t.InsertRange(i + 1, new[] { t[i - 1], X(k.S[..1]), X("(") });
                continue;
            }
            if (k.K == 'q' && Up(t, i - 1) != "AS" && TypeAt(t, i)) continue;   // [nvarchar](50), not AS [Date]
            if (k.K != 'w') continue;
            switch (k.U)
            {
                case "ISNULL": t[i] = X("coalesce"); break;
                case "COUNT" when Is(t, i + 1, "(") && Up(t, Close(t, i + 1) + 1) != "OVER":   // int, as in T-SQL
                    t.Insert(Close(t, i + 1) + 1, X("::int")); t[i] = X("count"); break;
                case "LEN": t[i] = X("length"); break;
                case "REPLICATE": t[i] = X("repeat"); break;
                case "DATALENGTH": t[i] = X("octet_length"); break;
                // T-SQL's [..] character classes hold in SIMILAR TO, with % and _ as in LIKE
                case "LIKE" when i + 1 < t.Count && t[i + 1].K == 's' && t[i + 1].S.Contains('['): t[i] = X("similar to"); break;
                case "LIKE": t[i] = X("ilike"); break;
                case "SCOPE_IDENTITY": t[i] = X("lastval"); break;
                case "NEWID" or "NEWSEQUENTIALID": t[i] = X("gen_random_uuid"); break;
                case "CURRENT_TIMESTAMP": t[i] = X("localtimestamp"); break;
                case "GETDATE" or "SYSDATETIME" or "GETUTCDATE" when Is(t, i + 1, "(") && Is(t, i + 2, ")"):
                    t.RemoveRange(i + 1, 2); t[i] = X(k.U == "GETUTCDATE" ? "(now() at time zone 'utc')" : "localtimestamp"); break;
                case "CONVERT" when Is(t, i + 1, "("):
                    {   // CONVERT(type, x[, style]) -> CAST(x AS type); dd.MM.yyyy strings parse under DateStyle DMY
                        int c = Close(t, i + 1); var a = Split(t, i + 2, c);
                        t.RemoveRange(i, c - i + 1);
                        var n = new List<Tok> { X("cast"), X("(") }; n.AddRange(a[1]); n.Add(new Tok('w', "as")); n.AddRange(a[0]); n.Add(X(")"));
                        t.InsertRange(i, n); i--; break;
                    }
                case "TOP":
                    {   // TOP n -> LIMIT n at the end of this (sub)query
                        int e = Is(t, i + 1, "(") ? Close(t, i + 1) : i + 1;
                        var n = t.GetRange(i + 1, e - i); t.RemoveRange(i, e - i + 1);
                        if (Up(t, i) == "PERCENT") { t.RemoveAt(i); i--; break; }
                        int end = i;
                        for (int d = 0; end < t.Count; end++)
                        {
                            if (Is(t, end, "(")) d++; else if (Is(t, end, ")") && d-- == 0) break;
                            if (d == 0 && (Is(t, end, ";") || Up(t, end) is "UNION" or "EXCEPT" or "INTERSECT")) break;
                        }
                        t.Insert(end, X("limit")); t.InsertRange(end + 1, n); i--; break;
                    }
                case "IDENTITY":
                    if (Is(t, i + 1, "(")) t.RemoveRange(i + 1, Close(t, i + 1) - i);
                    t[i] = X("generated by default as identity"); break;
                case "CLUSTERED" or "NONCLUSTERED" or "ROWGUIDCOL": t.RemoveAt(i--); break;
                case "ASC" or "DESC" when ddl: t.RemoveAt(i--); break;
                case "COLLATE" or "TEXTIMAGE_ON": t.RemoveRange(i, Math.Min(2, t.Count - i)); i--; break;
                case "WITH" when Is(t, i + 1, "("): t.RemoveRange(i, Close(t, i + 1) - i + 1); i--; break;
                case "WITH" when Up(t, i + 1) is "CHECK" or "NOCHECK": t.RemoveRange(i, 2); i--; break;
                case "ON" when t.Count > i + 1 && t[i + 1].L == "primary" && Up(t, i + 2) != "KEY": t.RemoveRange(i, 2); i--; break;
                case "AS" when i + 1 < t.Count && t[i + 1].K == 's': t[i + 1] = new Tok('q', t[i + 1].S); break;
                case "DELETE" when i == 0 && Up(t, 1) != "FROM": t.Insert(1, new Tok('w', "from")); break;
                case "INSERT" when i == 0 && Up(t, 1) != "INTO": t.Insert(1, new Tok('w', "into")); break;
                case "SELECT": Aliases(t, i); break;
                default: TypeAt(t, i); break;
            }
        }
        var sb = new System.Text.StringBuilder();
        foreach (var k in t)
        {
            if (sb.Length > 0 && k.S != "." && sb[^1] != '.') sb.Append(' ');
            sb.Append(k.K switch
            {
                'w' => k.L, 'q' => "\"" + k.L.Replace("\"", "\"\"") + "\"", 's' => "'" + k.S.Replace("'", "''") + "'", _ => k.S
            });
        }
        return sb.ToString();
    }

    /// Maps a T-SQL type name at i when it stands where a type goes (after a column name, a variable or AS).
    static bool TypeAt(List<Tok> t, int i)
    {
        var p = i > 0 ? t[i - 1] : null;
        if (!Types.TryGetValue(t[i].L, out var pg) || p == null || !(p.K is 'q' or 'v' || (p.K == 'w' && !NotType.Contains(p.U)))) return false;
        if (Is(t, i + 1, "(") && pg is not ("decimal" or "numeric")) t.RemoveRange(i + 1, Close(t, i + 1) - i);
        t[i] = X(pg); return true;
    }

    /// End of a select item / SET expression that starts at i: a top-level comma, a clause word, or a closing parenthesis.
    public static int ItemEnd(List<Tok> t, int i)
    {
        for (int d = 0; i < t.Count; i++)
        {
            if (Is(t, i, "(")) d++; else if (Is(t, i, ")") && d-- == 0) return i;
            if (d == 0 && (Is(t, i, ",") || Is(t, i, ";") || ItemEnds.Contains(Up(t, i)))) return i;
        }
        return i;
    }

    /// SELECT list items written "Alias = expr" become "expr AS Alias".
    static void Aliases(List<Tok> t, int i)
    {
        int p = i + 1;
        if (Up(t, p) is "DISTINCT" or "ALL") p++;
        if (Up(t, p) == "TOP") p = Is(t, p + 1, "(") ? Close(t, p + 1) + 1 : p + 2;
        while (p < t.Count)
        {
            int e;
            if (t[p].Name && Is(t, p + 1, "=") && t[p].K != 'v')
            {
                var name = t[p]; t.RemoveRange(p, 2); e = ItemEnd(t, p);
                t.Insert(e, new Tok('w', "as")); t.Insert(e + 1, new Tok('q', name.S)); e += 2;
            }
            else e = ItemEnd(t, p);
            if (!Is(t, e, ",")) return;
            p = e + 1;
        }
    }

    /// The name to report for a result column PostgreSQL called n: an alias as written, the declared
    /// name from the schema, or the spelling in the statement.
    public static string Recase(string n, List<Tok> src, IDictionary<string, string> declared)
    {
        if (n == "?column?") return "";
        string any = null; bool fn = false;
        for (int i = 0; i < src.Count; i++)
        {
            var k = src[i];
            if ((k.Name || k.K == 's') && string.Equals(k.S, n, StringComparison.OrdinalIgnoreCase))
            {
                if (i > 0 && (src[i - 1].U == "AS" || (src[i - 1].S is "," or "SELECT" or "select" && Is(src, i + 1, "=")))) return k.S;
                if (Is(src, i + 1, "(") || k.U == "CASE") fn = true;   // an unnamed expression: no name, as in T-SQL
                else if (k.K != 's') any ??= k.S;
            }
        }
        return declared != null && declared.TryGetValue(n, out var d) ? d : any ?? (fn ? "" : n);
    }
}
