// Stand-in for SQL Server, used to run the program on this machine (not a real SQL Server).
// Tds: the TDS 7.4 wire format (MS-TDS): packets, the tokens the server sends, the result
// column types, and the RPC parameter values the client sends.
using System.Numerics;
using System.Text;

namespace SqlServerStandIn;

/// A result column: K is i (int of Size bytes), b bit, d decimal, f float, t datetime, g guid,
/// s nvarchar(4000), S nvarchar(max), x varbinary(8000), X varbinary(max).
class Col
{
    public string Name; public char K; public byte Size, Prec, Scale;

    /// Picks the TDS type for a PostgreSQL type name (as Npgsql reports it) and the column's values.
    public static Col Make(string name, string pgType, List<object[]> rows, int i)
    {
        var c = new Col { Name = name, K = 's' };
        var vals = rows.Select(r => r[i]).Where(v => v is not DBNull);
        switch (pgType)
        {
            case "numeric(1)": c.K = 'b'; break;   // bit
            case "numeric(3)": c.K = 'i'; c.Size = 1; break;   // tinyint
            case "smallint": c.K = 'i'; c.Size = 2; break;
            case "integer": c.K = 'i'; c.Size = 4; break;
            case "bigint": c.K = 'i'; c.Size = 8; break;
            case "boolean": c.K = 'b'; break;
            case "double precision": c.K = 'f'; c.Size = 8; break;
            case "real": c.K = 'f'; c.Size = 4; break;
            case "uuid": c.K = 'g'; break;
            case "bytea": c.K = vals.Any(v => ((byte[])v).Length > 8000) ? 'X' : 'x'; break;
            case var n when n.StartsWith("numeric"):
                c.K = 'd'; c.Prec = 38;
                var m = System.Text.RegularExpressions.Regex.Match(n, @"\((\d+)(, (\d+))?\)");
                if (m.Success) { c.Prec = byte.Parse(m.Groups[1].Value); c.Scale = byte.Parse("0" + m.Groups[3].Value); }
                else c.Scale = (byte)Math.Min(18, vals.Select(v => (decimal.GetBits((decimal)v)[3] >> 16) & 0xFF).DefaultIfEmpty(0).Max());
                break;
            // Date columns go out as datetime here, with a midnight time. SQL Server sends them as
            // its date type.
            case var n when n.StartsWith("timestamp") || n == "date": c.K = 't'; break;
            default:
                for (int j = 0; j < rows.Count; j++)
                    if (rows[j][i] is not DBNull and not string) rows[j][i] = Convert.ToString(rows[j][i], System.Globalization.CultureInfo.InvariantCulture);
                if (vals.Any(v => ((string)v).Length > 4000)) c.K = 'S';
                break;
        }
        return c;
    }
}

/// Builds one server response (a list of tokens) and sends it as TDS packets.
class TdsOut
{
    public static readonly byte[] Collation = { 0x1F, 0x04, 0xD0, 0x00, 0x00 };   // Turkish_CI_AS (code page 1254)
    readonly Stream net; readonly MemoryStream m = new(); readonly BinaryWriter w;
    public TdsOut(Stream s) { net = s; w = new BinaryWriter(m); }

    public void Send()
    {
        var d = m.ToArray(); m.SetLength(0); int pos = 0; byte id = 1;
        do
        {
            int n = Math.Min(4096 - 8, d.Length - pos);
            net.Write(new byte[] { 4, (byte)(pos + n >= d.Length ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0, id++, 0 });
            net.Write(d, pos, n); pos += n;
        } while (pos < d.Length);
        net.Flush();
    }

    void Str(string s, bool wide) { s ??= ""; if (wide) w.Write((ushort)s.Length); else w.Write((byte)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }

    /// Writes a token whose body starts with a 2-byte length.
    void Sized(byte token, Action body)
    {
        var start = m.Position; w.Write(token); w.Write((ushort)0); body();
        var end = m.Position; m.Position = start + 1; w.Write((ushort)(end - start - 3)); m.Position = end;
    }

    public void Done(byte token, int status, int cmd, long count) { w.Write(token); w.Write((ushort)status); w.Write((ushort)cmd); w.Write(count); }

    public void Error(int number, string msg, byte cls, string proc) => Sized(0xAA, () =>
    {
        // The server name and the line number (always 1) are fixed here. SQL Server reports its
        // own name and the line that failed.
        w.Write(number); w.Write((byte)1); w.Write(cls); Str(msg.Length > 4000 ? msg[..4000] : msg, true); Str("PGSTANDIN", false); Str(proc, false); w.Write(1);
    });

    public void Env(byte type, string now, string old) => Sized(0xE3, () => { w.Write(type); Str(now, false); Str(old, false); });
    public void EnvCollation() => Sized(0xE3, () => { w.Write((byte)7); w.Write((byte)5); w.Write(Collation); w.Write((byte)0); });
    public void LoginAck() => Sized(0xAD, () => { w.Write((byte)1); w.Write(new byte[] { 0x74, 0, 0, 4 }); Str("Microsoft SQL Server", false); w.Write(new byte[] { 15, 0, 0x07, 0xD0 }); });
    public void ReturnStatus(int v) { w.Write((byte)0x79); w.Write(v); }

    public void Prelogin()
    {   // VERSION, ENCRYPTION = NOT_SUP, INSTOPT, MARS off
        w.Write(new byte[] { 0, 0, 21, 0, 6, 1, 0, 27, 0, 1, 2, 0, 28, 0, 1, 4, 0, 29, 0, 1, 0xFF, 15, 0, 0x07, 0xD0, 0, 0, 2, 0, 0 });
        Send();
    }

    public void Columns(Col[] cols)
    {
        w.Write((byte)0x81); w.Write((ushort)cols.Length);
        foreach (var c in cols)
        {
            // Every column is marked nullable here, whatever the schema says. SQL Server sends
            // each column's actual nullability.
            w.Write(0u); w.Write((ushort)1);   // user type, flags: nullable
            switch (c.K)
            {
                case 'i': w.Write((byte)0x26); w.Write(c.Size); break;
                case 'b': w.Write((byte)0x68); w.Write((byte)1); break;
                case 'f': w.Write((byte)0x6D); w.Write(c.Size); break;
                case 'd': w.Write((byte)0x6A); w.Write((byte)17); w.Write(c.Prec); w.Write(c.Scale); break;
                case 't': w.Write((byte)0x6F); w.Write((byte)8); break;
                case 'g': w.Write((byte)0x24); w.Write((byte)16); break;
                case 's' or 'S': w.Write((byte)0xE7); w.Write((ushort)(c.K == 's' ? 8000 : 0xFFFF)); w.Write(Collation); break;
                default: w.Write((byte)0xA5); w.Write((ushort)(c.K == 'x' ? 8000 : 0xFFFF)); break;
            }
            Str(c.Name.Length > 128 ? c.Name[..128] : c.Name, false);
        }
    }

    public void Row(Col[] cols, object[] row)
    {
        w.Write((byte)0xD1);
        for (int i = 0; i < cols.Length; i++)
        {
            var c = cols[i]; var v = row[i];
            if (v is DBNull) { if (c.K is 's' or 'x') w.Write((ushort)0xFFFF); else if (c.K is 'S' or 'X') w.Write(ulong.MaxValue); else w.Write((byte)0); continue; }
            switch (c.K)
            {
                case 'i':
                    long l = Convert.ToInt64(v); w.Write(c.Size);
                    if (c.Size == 1) w.Write((byte)l); else if (c.Size == 2) w.Write((short)l); else if (c.Size == 4) w.Write((int)l); else w.Write(l);
                    break;
                case 'b': w.Write((byte)1); w.Write((byte)(Convert.ToDecimal(v) != 0 ? 1 : 0)); break;
                case 'f': w.Write(c.Size); if (c.Size == 8) w.Write(Convert.ToDouble(v)); else w.Write(Convert.ToSingle(v)); break;
                case 'd':
                    {
                        var d = Math.Round((decimal)v, Math.Min((int)c.Scale, 28)); var b = decimal.GetBits(d);
                        var mant = (new BigInteger((uint)b[2]) << 64 | new BigInteger((uint)b[1]) << 32 | (uint)b[0]) * BigInteger.Pow(10, c.Scale - ((b[3] >> 16) & 0xFF));
                        var bytes = new byte[16]; var mb = mant.ToByteArray(); Array.Copy(mb, bytes, Math.Min(16, mb.Length));
                        w.Write((byte)17); w.Write((byte)(d < 0 ? 0 : 1)); w.Write(bytes); break;
                    }
                case 't':
                    {
                        var d = v is DateOnly o ? o.ToDateTime(TimeOnly.MinValue) : (DateTime)v; int days = (d.Date - new DateTime(1900, 1, 1)).Days;
                        long t = (long)Math.Round(d.TimeOfDay.Ticks * 3 / 100000.0);
                        if (t >= 25920000) { days++; t = 0; }
                        w.Write((byte)8); w.Write(days); w.Write((uint)t); break;
                    }
                case 'g': w.Write((byte)16); w.Write(((Guid)v).ToByteArray()); break;
                case 's': { var b = Encoding.Unicode.GetBytes((string)v); w.Write((ushort)b.Length); w.Write(b); break; }
                case 'x': { var b = (byte[])v; w.Write((ushort)b.Length); w.Write(b); break; }
                default:
                    {   // PLP: total length, one chunk, terminator
                        var b = v as byte[] ?? Encoding.Unicode.GetBytes((string)v);
                        w.Write((ulong)b.Length); if (b.Length > 0) { w.Write(b.Length); w.Write(b); }
                        w.Write(0); break;
                    }
            }
        }
    }
}

static class TdsIn
{
    /// Reads one client message (all its packets). Returns type 0 when the connection closed.
    public static (byte type, byte[] data, byte status) Read(Stream s)
    {
        var ms = new MemoryStream(); var h = new byte[8]; byte st = 0;
        while (true)
        {
            if (!Full(s, h)) return (0, null, 0);
            var b = new byte[(h[2] << 8 | h[3]) - 8];
            if (!Full(s, b)) return (0, null, 0);
            ms.Write(b); st |= h[1];
            if ((h[1] & 1) != 0) return (h[0], ms.ToArray(), st);
        }
    }

    static bool Full(Stream s, byte[] b)
    {
        for (int n = 0, k; n < b.Length; n += k) if ((k = s.Read(b, n, b.Length - n)) <= 0) return false;
        return true;
    }

    /// LOGIN7: user, password (unscrambled), database.
    public static (string user, string pass, string db) Login(byte[] d)
    {
        string S(int at) => Encoding.Unicode.GetString(d, BitConverter.ToUInt16(d, at), BitConverter.ToUInt16(d, at + 2) * 2);
        int po = BitConverter.ToUInt16(d, 44), pn = BitConverter.ToUInt16(d, 46) * 2;
        var p = new byte[pn];
        for (int i = 0; i < pn; i++) { int b = d[po + i] ^ 0xA5; p[i] = (byte)((b << 4 | b >> 4) & 0xFF); }
        return (S(40), Encoding.Unicode.GetString(p), S(68));
    }

    /// Skips ALL_HEADERS at the start of a SQLBatch/RPC body.
    public static void SkipHeaders(BinaryReader r) { int n = r.ReadInt32(); r.ReadBytes(n - 4); }

    static Encoding Enc(byte[] coll) => Encoding.GetEncoding((BitConverter.ToInt32(coll, 0) & 0xFFFFF) == 0x41F ? 1254 : 1252);

    /// One RPC parameter value (TYPE_INFO then the value) as a CLR value; null for NULL. SqlClient sends
    /// only the nullable (N) types, the long string/binary types and text/ntext/image.
    public static object Value(BinaryReader r)
    {
        byte t = r.ReadByte(); byte[] coll = null; int max = 0;
        switch (t)
        {
            case 0x26 or 0x68 or 0x6D or 0x6E or 0x6F or 0x24: r.ReadByte(); break;
            case 0x6A or 0x6C: r.ReadBytes(2); max = r.ReadByte(); break;   // length, precision, scale
            case 0x2A: max = r.ReadByte(); break;   // datetime2: scale
            case 0x28: break;
            case 0xE7 or 0xEF or 0xA7 or 0xAF: max = r.ReadUInt16(); coll = r.ReadBytes(5); break;
            case 0xA5 or 0xAD: max = r.ReadUInt16(); break;
            case 0x63 or 0x23 or 0x22: r.ReadInt32(); if (t != 0x22) coll = r.ReadBytes(5); break;
            // Parameters of types not listed here, such as time and datetimeoffset, are rejected.
            // SQL Server accepts them.
            default: throw new InvalidDataException($"TDS type 0x{t:X2} not supported");
        }
        if (t is 0xE7 or 0xEF or 0xA7 or 0xAF or 0xA5 or 0xAD or 0x63 or 0x23 or 0x22)
        {
            byte[] b;
            if (max == 0xFFFF)
            {
                ulong total = r.ReadUInt64(); if (total == ulong.MaxValue) return null;
                var ms = new MemoryStream(); for (int n; (n = r.ReadInt32()) > 0;) ms.Write(r.ReadBytes(n));
                b = ms.ToArray();
            }
            else
            {
                int n = t is 0x63 or 0x23 or 0x22 ? r.ReadInt32() : r.ReadUInt16();
                if (n == -1 || n == 0xFFFF) return null;
                b = r.ReadBytes(n);
            }
            if (t is 0xA5 or 0xAD or 0x22) return b;
            return t is 0xE7 or 0xEF or 0x63 ? Encoding.Unicode.GetString(b) : Enc(coll).GetString(b);
        }
        int len = r.ReadByte();
        if (len == 0) return null;
        switch (t)
        {
            case 0x26: return len switch { 1 => r.ReadByte(), 2 => r.ReadInt16(), 4 => r.ReadInt32(), _ => (object)r.ReadInt64() };
            case 0x68: return r.ReadByte() != 0;
            case 0x6D: return len == 4 ? r.ReadSingle() : r.ReadDouble();
            case 0x6E: return len == 4 ? r.ReadInt32() / 10000m : Money(r);
            case 0x6F: return len == 4 ? new DateTime(1900, 1, 1).AddDays(r.ReadUInt16()).AddMinutes(r.ReadUInt16()) : Dt(r.ReadInt32(), r.ReadUInt32());
            case 0x24: return new Guid(r.ReadBytes(16));
            case 0x6A or 0x6C:
                {
                    bool neg = r.ReadByte() == 0; var b = r.ReadBytes(len - 1).Concat(new byte[16]).ToArray();
                    return new decimal(BitConverter.ToInt32(b, 0), BitConverter.ToInt32(b, 4), BitConverter.ToInt32(b, 8), neg, (byte)max);
                }
            case 0x28: return Days(r.ReadBytes(3));
            default:
                {   // datetime2: time in 10^-scale seconds, then 3 date bytes
                    var tb = r.ReadBytes(len - 3); long ticks = 0;
                    for (int i = tb.Length - 1; i >= 0; i--) ticks = ticks << 8 | tb[i];
                    return Days(r.ReadBytes(3)).AddTicks(ticks * (long)Math.Pow(10, 7 - max));
                }
        }
    }

    static DateTime Days(byte[] b) => new DateTime(1, 1, 1).AddDays(b[0] | b[1] << 8 | b[2] << 16);
    static DateTime Dt(int days, uint t300) => new DateTime(1900, 1, 1).AddDays(days).AddTicks((long)Math.Round(t300 * 100000.0 / 3));
    static decimal Money(BinaryReader r) => ((long)r.ReadInt32() << 32 | r.ReadUInt32()) / 10000m;
}
