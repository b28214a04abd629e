// Part of the stand-in for SQL Server used only for running and testing the program:
// the TDS wire format (packets, PRELOGIN, LOGIN7, tokens, RPC parameters, bulk rows).
using System.Buffers.Binary;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn;

public enum K { Null, TinyInt, SmallInt, Int, BigInt, Bit, Decimal, Float, Real, DateTime, SmallDateTime, Date, NVarChar, VarBinary }

/// <summary>A SQL Server type: kind, length (-1 = max), precision, scale.</summary>
public record SqlT(K Kind, int Len = 0, byte Prec = 0, byte Scale = 0)
{
    public static readonly SqlT Int = new(K.Int), BigInt = new(K.BigInt), Bit = new(K.Bit), Float = new(K.Float),
        DateTime = new(K.DateTime), SmallDateTime = new(K.SmallDateTime), NVarMax = new(K.NVarChar, -1),
        NVar = new(K.NVarChar, 4000), VarBinMax = new(K.VarBinary, -1), Null = new(K.Null);
    public static SqlT NVarN(int n) => new(K.NVarChar, n);
    public static SqlT Dec(int p, int s) => new(K.Decimal, 0, (byte)p, (byte)s);
    public bool IsString => Kind == K.NVarChar;
    public bool IsInteger => Kind is K.TinyInt or K.SmallInt or K.Int or K.BigInt or K.Bit;
    public bool IsNumeric => IsInteger || Kind is K.Decimal or K.Float or K.Real;
    public bool IsDate => Kind is K.DateTime or K.SmallDateTime or K.Date;
    public override string ToString() => Kind switch
    {
        K.Decimal => $"decimal({Prec},{Scale})",
        K.NVarChar => Len < 0 ? "nvarchar(max)" : $"nvarchar({Len})",
        K.VarBinary => Len < 0 ? "varbinary(max)" : $"varbinary({Len})",
        _ => Kind.ToString().ToLowerInvariant()
    };
}

public record Col(string Name, SqlT Type);

public class TdsException : Exception
{
    public int Number, Class, State;
    public TdsException(int number, string msg, int cls = 16, int state = 1) : base(msg) { Number = number; Class = cls; State = state; }
}

/// <summary>Reads one request (all packets up to EOM) and writes responses split into packets.</summary>
public class TdsStream
{
    readonly NetworkStream s;
    public int PacketSize = 4096;
    public ushort Spid;
    readonly MemoryStream outBuf = new();
    public TdsStream(NetworkStream s) { this.s = s; }

    void ReadExact(byte[] b, int n)
    {
        int off = 0;
        while (off < n) { int r = s.Read(b, off, n - off); if (r <= 0) throw new EndOfStreamException(); off += r; }
    }

    /// <summary>Returns the packet type, the status of the first packet and the payload.</summary>
    public (byte type, byte status, byte[] data) ReadMessage()
    {
        var ms = new MemoryStream();
        byte type = 0, status0 = 0; bool first = true;
        var h = new byte[8];
        while (true)
        {
            ReadExact(h, 8);
            int len = (h[2] << 8) | h[3];
            var body = new byte[len - 8];
            ReadExact(body, body.Length);
            if (first) { type = h[0]; status0 = h[1]; first = false; }
            ms.Write(body);
            if ((h[1] & 1) != 0) break;
        }
        return (type, status0, ms.ToArray());
    }

    public bool DataAvailable => s.DataAvailable;

    // ---- token writing ----
    public void B(byte b) => outBuf.WriteByte(b);
    public void U16(int v) { Span<byte> b = stackalloc byte[2]; BinaryPrimitives.WriteUInt16LittleEndian(b, (ushort)v); outBuf.Write(b); }
    public void I32(int v) { Span<byte> b = stackalloc byte[4]; BinaryPrimitives.WriteInt32LittleEndian(b, v); outBuf.Write(b); }
    public void U32(uint v) { Span<byte> b = stackalloc byte[4]; BinaryPrimitives.WriteUInt32LittleEndian(b, v); outBuf.Write(b); }
    public void I64(long v) { Span<byte> b = stackalloc byte[8]; BinaryPrimitives.WriteInt64LittleEndian(b, v); outBuf.Write(b); }
    public void Bytes(byte[] b) => outBuf.Write(b);
    public void BVarChar(string v) { v ??= ""; B((byte)v.Length); Bytes(Encoding.Unicode.GetBytes(v)); }
    public void UsVarChar(string v) { v ??= ""; U16(v.Length); Bytes(Encoding.Unicode.GetBytes(v)); }

    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x00 }; // Latin1_General_CI_AI (LCID 1033, IgnoreCase|IgnoreAccent|IgnoreKana|IgnoreWidth)

    public void EnvChange(byte type, string newV, string oldV)
    {
        var n = Encoding.Unicode.GetBytes(newV); var o = Encoding.Unicode.GetBytes(oldV);
        B(0xE3); U16(1 + 1 + n.Length + 1 + o.Length); B(type);
        B((byte)newV.Length); Bytes(n); B((byte)oldV.Length); Bytes(o);
    }
    public void EnvChangeBytes(byte type, byte[] newV, byte[] oldV)
    {
        B(0xE3); U16(1 + 1 + newV.Length + 1 + oldV.Length); B(type);
        B((byte)newV.Length); Bytes(newV); B((byte)oldV.Length); Bytes(oldV);
    }
    public void LoginAck()
    {
        const string prog = "Microsoft SQL Server";
        B(0xAD); U16(1 + 4 + 1 + prog.Length * 2 + 4);
        // TDS 7.4 is reported whatever version the client's LOGIN7 asked for, whereas SQL Server
        // answers with the lower of the two versions.
        B(1); Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 }); BVarChar(prog);
        Bytes(new byte[] { 15, 0, 0x07, 0xD0 });
    }
    public void Message(bool error, int number, int state, int cls, string msg, int line = 1)
    {
        // Every INFO and ERROR token carries this fixed server name and an empty procedure name,
        // whereas SQL Server sends its instance name and, inside a procedure, that procedure's
        // name.
        string server = "BRAVAZO";
        B(error ? (byte)0xAA : (byte)0xAB);
        U16(4 + 1 + 1 + 2 + msg.Length * 2 + 1 + server.Length * 2 + 1 + 4);
        I32(number); B((byte)state); B((byte)cls); UsVarChar(msg); BVarChar(server); BVarChar(""); I32(line);
    }
    public const int DoneMore = 1, DoneError = 2, DoneCount = 0x10, DoneAttn = 0x20;
    public void Done(int status, int curCmd, long rows, byte token = 0xFD) { B(token); U16(status); U16(curCmd); I64(rows); }
    public void ReturnStatus(int v) { B(0x79); I32(v); }

    public void ColMetadata(IList<Col> cols)
    {
        B(0x81); U16(cols.Count);
        foreach (var c in cols)
        {
            // Every column is flagged nullable with updateability unknown, whereas SQL Server
            // reports each column's real nullability and identity flags.
            U32(0); U16(c.Type.Kind == K.Null ? 0x09 : 0x09); // nullable | updateable-unknown
            TypeInfo(c.Type);
            BVarChar(c.Name);
        }
    }
    public void TypeInfo(SqlT t)
    {
        switch (t.Kind)
        {
            case K.TinyInt: B(0x26); B(1); break;
            case K.SmallInt: B(0x26); B(2); break;
            case K.Int: case K.Null: B(0x26); B(4); break;
            case K.BigInt: B(0x26); B(8); break;
            case K.Bit: B(0x68); B(1); break;
            // Decimal metadata always declares 17 bytes, and Value writes 17-byte values to match,
            // whereas SQL Server sends 5, 9, 13 or 17 bytes according to the precision.
            case K.Decimal: B(0x6A); B(17); B(t.Prec == 0 ? (byte)18 : t.Prec); B(t.Scale); break;
            case K.Float: B(0x6D); B(8); break;
            case K.Real: B(0x6D); B(4); break;
            // A date column goes out as DATETIMEN with a midnight time, whereas SQL Server sends
            // DATEN, 3 bytes with no time, to clients of TDS 7.3 and later.
            case K.DateTime: case K.Date: B(0x6F); B(8); break;
            case K.SmallDateTime: B(0x6F); B(4); break;
            case K.NVarChar: B(0xE7); U16(t.Len < 0 || t.Len > 4000 ? 0xFFFF : Math.Max(1, t.Len) * 2); Bytes(Collation); break;
            case K.VarBinary: B(0xA5); U16(t.Len < 0 || t.Len > 8000 ? 0xFFFF : Math.Max(1, t.Len)); break;
        }
    }
    public void Row(IList<Col> cols, object[] vals)
    {
        B(0xD1);
        for (int i = 0; i < cols.Count; i++) Value(cols[i].Type, vals[i]);
    }
    static readonly DateTime Base1900 = new(1900, 1, 1);
    public void Value(SqlT t, object v)
    {
        bool isNull = v == null || v is DBNull;
        switch (t.Kind)
        {
            case K.Null: B(0); break;
            case K.TinyInt: if (isNull) B(0); else { B(1); B(Convert.ToByte(v)); } break;
            case K.SmallInt: if (isNull) B(0); else { B(2); U16((ushort)Convert.ToInt16(v)); } break;
            case K.Int: if (isNull) B(0); else { B(4); I32(Convert.ToInt32(v)); } break;
            case K.BigInt: if (isNull) B(0); else { B(8); I64(Convert.ToInt64(v)); } break;
            case K.Bit: if (isNull) B(0); else { B(1); B(Convert.ToBoolean(v) ? (byte)1 : (byte)0); } break;
            case K.Float: if (isNull) B(0); else { B(8); I64(BitConverter.DoubleToInt64Bits(Convert.ToDouble(v))); } break;
            case K.Real: if (isNull) B(0); else { B(4); I32(BitConverter.SingleToInt32Bits(Convert.ToSingle(v))); } break;
            case K.Decimal:
                if (isNull) { B(0); break; }
                {
                    decimal d = decimal.Round(Convert.ToDecimal(v), t.Scale, MidpointRounding.AwayFromZero);
                    decimal m = decimal.Truncate(Math.Abs(d) * Pow10(t.Scale));
                    int[] bits = decimal.GetBits(m);
                    B(17); B(d < 0 ? (byte)0 : (byte)1); I32(bits[0]); I32(bits[1]); I32(bits[2]); I32(0);
                }
                break;
            case K.DateTime: case K.Date:
                if (isNull) { B(0); break; }
                {
                    var dt = (DateTime)v; int days = (int)(dt.Date - Base1900).TotalDays;
                    long ticks = (long)Math.Round(dt.TimeOfDay.Ticks / 10000.0 * 0.3);
                    if (ticks >= 25920000) { days++; ticks = 0; }
                    B(8); I32(days); U32((uint)ticks);
                }
                break;
            case K.SmallDateTime:
                if (isNull) { B(0); break; }
                {
                    var dt = (DateTime)v; dt = dt.AddSeconds(dt.Second >= 30 ? 60 - dt.Second : -dt.Second).AddMilliseconds(-dt.Millisecond);
                    B(4); U16((ushort)(dt.Date - Base1900).TotalDays); U16((ushort)dt.TimeOfDay.TotalMinutes);
                }
                break;
            case K.NVarChar:
                {
                    byte[] b = isNull ? null : Encoding.Unicode.GetBytes((string)v);
                    if (t.Len < 0 || t.Len > 4000) Plp(b); else if (b == null) U16(0xFFFF); else { U16(b.Length); Bytes(b); }
                }
                break;
            case K.VarBinary:
                {
                    byte[] b = isNull ? null : (byte[])v;
                    if (t.Len < 0 || t.Len > 8000) Plp(b); else if (b == null) U16(0xFFFF); else { U16(b.Length); Bytes(b); }
                }
                break;
        }
    }
    static decimal Pow10(int n) { decimal r = 1; for (int i = 0; i < n; i++) r *= 10; return r; }
    void Plp(byte[] b)
    {
        if (b == null) { I64(-1); return; }
        I64(b.Length);
        if (b.Length > 0) { I32(b.Length); Bytes(b); }
        I32(0);
    }

    /// <summary>Sends the buffered tokens as packets of the given type.</summary>
    public void Flush(byte type = 4)
    {
        var data = outBuf.ToArray(); outBuf.SetLength(0);
        int max = PacketSize - 8, off = 0; byte id = 1;
        do
        {
            int n = Math.Min(max, data.Length - off);
            var p = new byte[n + 8];
            p[0] = type; p[1] = (byte)(off + n >= data.Length ? 1 : 0);
            p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8); p[4] = (byte)(Spid >> 8); p[5] = (byte)Spid; p[6] = id++;
            Array.Copy(data, off, p, 8, n);
            s.Write(p);
            off += n;
        } while (off < data.Length);
        s.Flush();
    }
}

/// <summary>Reads values from a request payload (RPC parameters, login fields, bulk rows).</summary>
public class TdsReader
{
    public readonly byte[] D; public int P;
    public TdsReader(byte[] d, int p = 0) { D = d; P = p; }
    public bool End => P >= D.Length;
    public byte U8() => D[P++];
    public ushort U16() { var v = BinaryPrimitives.ReadUInt16LittleEndian(D.AsSpan(P)); P += 2; return v; }
    public int I32() { var v = BinaryPrimitives.ReadInt32LittleEndian(D.AsSpan(P)); P += 4; return v; }
    public uint U32() { var v = BinaryPrimitives.ReadUInt32LittleEndian(D.AsSpan(P)); P += 4; return v; }
    public long I64() { var v = BinaryPrimitives.ReadInt64LittleEndian(D.AsSpan(P)); P += 8; return v; }
    public byte[] Take(int n) { var b = D.AsSpan(P, n).ToArray(); P += n; return b; }
    public string Str(int chars) { var s = Encoding.Unicode.GetString(D, P, chars * 2); P += chars * 2; return s; }
    public string BVarChar() => Str(U8());
    public string UsVarChar() => Str(U16());

    /// <summary>Skips ALL_HEADERS and returns the transaction descriptor found there (0 if none).</summary>
    public long AllHeaders()
    {
        long desc = 0;
        int start = P, total = I32();
        while (P < start + total)
        {
            int hs = P, len = I32(); ushort type = U16();
            if (type == 2) desc = I64();
            P = hs + len;
        }
        P = start + total;
        return desc;
    }

    /// <summary>Reads a TYPE_INFO; returns the SQL type plus raw wire info used by ReadValue.</summary>
    public (SqlT t, byte tok, int maxLen) TypeInfo()
    {
        byte tok = U8();
        switch (tok)
        {
            case 0x30: return (new SqlT(K.TinyInt), tok, 1);
            case 0x34: return (new SqlT(K.SmallInt), tok, 2);
            case 0x38: return (SqlT.Int, tok, 4);
            case 0x7F: return (SqlT.BigInt, tok, 8);
            case 0x32: return (SqlT.Bit, tok, 1);
            case 0x3E: return (SqlT.Float, tok, 8);
            case 0x3B: return (new SqlT(K.Real), tok, 4);
            case 0x3D: return (SqlT.DateTime, tok, 8);
            case 0x3A: return (SqlT.SmallDateTime, tok, 4);
            case 0x3C: return (SqlT.Dec(19, 4), tok, 8);
            case 0x7A: return (SqlT.Dec(10, 4), tok, 4);
            case 0x26: { int l = U8(); return (l switch { 1 => new SqlT(K.TinyInt), 2 => new SqlT(K.SmallInt), 8 => SqlT.BigInt, _ => SqlT.Int }, tok, l); }
            case 0x68: { int l = U8(); return (SqlT.Bit, tok, l); }
            case 0x6D: { int l = U8(); return (l == 4 ? new SqlT(K.Real) : SqlT.Float, tok, l); }
            case 0x6F: { int l = U8(); return (l == 4 ? SqlT.SmallDateTime : SqlT.DateTime, tok, l); }
            case 0x6E: { int l = U8(); return (SqlT.Dec(19, 4), tok, l); }
            case 0x6A: case 0x6C: { int l = U8(); byte p = U8(), s = U8(); return (SqlT.Dec(p, s), tok, l); }
            // A uniqueidentifier is typed nvarchar(36), but ReadValue has no branch for that type
            // under this token, so its 16 bytes are skipped and read as null, whereas SQL Server
            // keeps the GUID.
            case 0x24: { int l = U8(); return (SqlT.NVarN(36), tok, l); }
            case 0x28: return (new SqlT(K.Date), tok, 3);
            // Values of datetime2, time and datetimeoffset are skipped in ReadValue and come back
            // as null, whereas SQL Server keeps them.
            case 0x29: case 0x2A: case 0x2B: { U8(); return (SqlT.DateTime, tok, 0); }
            case 0xE7: case 0xEF: case 0xA7: case 0xAF:
                { int l = U16(); P += 5; bool wide = tok is 0xE7 or 0xEF; return (l == 0xFFFF ? SqlT.NVarMax : SqlT.NVarN(wide ? l / 2 : l), tok, l); }
            case 0xA5: case 0xAD: { int l = U16(); return (l == 0xFFFF ? SqlT.VarBinMax : new SqlT(K.VarBinary, l), tok, l); }
            case 0x63: case 0x23: { I32(); P += 5; return (SqlT.NVarMax, tok, -4); }
            case 0x22: { I32(); return (SqlT.VarBinMax, tok, -4); }
            default: throw new TdsException(8009, $"The incoming tabular data stream (TDS) protocol stream is incorrect. Type 0x{tok:X2} is not supported.");
        }
    }

    static readonly DateTime Base1900 = new(1900, 1, 1);
    public object ReadValue((SqlT t, byte tok, int maxLen) ti, bool rpc = false)
    {
        var (t, tok, maxLen) = ti;
        int len;
        switch (tok)
        {
            case 0x30: case 0x34: case 0x38: case 0x7F: case 0x32: case 0x3E: case 0x3B: case 0x3D: case 0x3A: case 0x3C: case 0x7A:
                len = maxLen; break;
            case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:
                {
                    byte[] b;
                    if (maxLen == 0xFFFF) b = ReadPlp();
                    else { int l = U16(); b = l == 0xFFFF ? null : Take(l); }
                    if (b == null) return null;
                    if (tok is 0xA5 or 0xAD) return b;
                    // A varchar value is decoded as Latin-1 and its five collation bytes are
                    // skipped in TypeInfo, whereas SQL Server uses the code page of the collation
                    // that the client sent.
                    return tok is 0xE7 or 0xEF ? Encoding.Unicode.GetString(b) : Encoding.Latin1.GetString(b);
                }
            case 0x63: case 0x23: case 0x22:
                {
                    // A row of a bulk load sends a text pointer and timestamp first, an RPC parameter (a statement of more than 4000 characters, as Mono sends it) doesn't.
                    if (!rpc) { int tpl = U8(); if (tpl == 0) return null; P += tpl + 8; }
                    int l = I32(); if (l == -1) return null; var b = Take(l);
                    return tok == 0x22 ? b : tok == 0x63 ? Encoding.Unicode.GetString(b) : Encoding.Latin1.GetString(b);
                }
            default: len = U8(); break;
        }
        if (len == 0) return null;
        switch (t.Kind)
        {
            case K.TinyInt: return (int)U8();
            case K.SmallInt: { var v = (short)U16(); return (int)v; }
            case K.Int: return I32();
            case K.BigInt: return I64();
            case K.Bit: return U8() != 0;
            case K.Float: return BitConverter.Int64BitsToDouble(I64());
            case K.Real: return (double)BitConverter.Int32BitsToSingle(I32());
            case K.Date: { var b = Take(3); return new DateTime(1, 1, 1).AddDays(b[0] | (b[1] << 8) | (b[2] << 16)); }
            case K.DateTime when tok is 0x29 or 0x2A or 0x2B: { P += len; return null; }
            case K.DateTime: { int days = I32(); uint ticks = U32(); return Base1900.AddDays(days).AddMilliseconds(Math.Round(ticks / 0.3)); }
            case K.SmallDateTime: { int days = U16(); int mins = U16(); return Base1900.AddDays(days).AddMinutes(mins); }
            case K.Decimal when tok is 0x3C or 0x6E or 0x7A:
                {
                    long raw = len == 4 ? I32() : ((long)I32() << 32) | U32();
                    return raw / 10000m;
                }
            case K.Decimal:
                {
                    byte sign = U8(); int n = len - 1;
                    var mag = Take(n); var parts = new int[4];
                    for (int i = 0; i < Math.Min(n, 12); i++) parts[i / 4] |= mag[i] << (8 * (i % 4));
                    return new decimal(parts[0], parts[1], parts[2], sign == 0, t.Scale);
                }
            default: P += len; return null;
        }
    }

    byte[] ReadPlp()
    {
        long total = I64();
        if (total == -1) return null;
        var ms = new MemoryStream();
        while (true) { int l = I32(); if (l == 0) break; ms.Write(D, P, l); P += l; }
        return ms.ToArray();
    }
}
