// Part of the stand-in for SQL Server used only for running and testing the program:
// Latin1_General_CI_AI comparison, T-SQL LIKE, and the T-SQL functions registered on SQLite.
using System.Collections.Concurrent;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

public static class Fn
{
    public const string DateFmt = "yyyy-MM-dd HH:mm:ss.fff";

    /// <summary>Case- and accent-insensitive form of a string (ă â î ș ş ț ţ fold to a a i s s t t).</summary>
    public static string Fold(string s)
    {
        bool plain = true;
        foreach (char c in s) if (c > 0x7F || (c >= 'a' && c <= 'z')) { plain = false; break; }
        if (plain) return s;
        var sb = new StringBuilder(s.Length);
        foreach (char c in s.Normalize(NormalizationForm.FormD))
            if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark) sb.Append(char.ToUpperInvariant(c));
        return sb.ToString();
    }
    public static int Compare(string a, string b) => string.CompareOrdinal(Fold(a).TrimEnd(' '), Fold(b).TrimEnd(' '));
    public static bool EqualsCi(string a, string b) => Compare(a, b) == 0;

    static readonly ConcurrentDictionary<(string, char), Regex> likeCache = new();
    public static bool Like(string pattern, string value, char escape = '\0')
    {
        var re = likeCache.GetOrAdd((pattern, escape), k =>
        {
            var p = Fold(k.Item1); var sb = new StringBuilder("^");
            for (int i = 0; i < p.Length; i++)
            {
                char c = p[i];
                if (k.Item2 != '\0' && c == k.Item2 && i + 1 < p.Length) { sb.Append(Regex.Escape(p[++i].ToString())); continue; }
                if (c == '%') sb.Append(".*");
                else if (c == '_') sb.Append('.');
                else if (c == '[')
                {
                    int j = p.IndexOf(']', i + 1);
                    if (j < 0) { sb.Append("\\["); continue; }
                    var cls = p.Substring(i + 1, j - i - 1);
                    sb.Append('[').Append(cls.StartsWith('^') ? "^" + Regex.Escape(cls[1..]).Replace("\\-", "-") : Regex.Escape(cls).Replace("\\-", "-")).Append(']');
                    i = j;
                }
                else sb.Append(Regex.Escape(c.ToString()));
            }
            return new Regex(sb.Append('$').ToString(), RegexOptions.Singleline | RegexOptions.CultureInvariant);
        });
        return re.IsMatch(Fold(value));
    }

    public static bool IsNull(object v) => v == null || v is DBNull;

    public static string Str(object v) => v switch
    {
        null or DBNull => null,
        string s => s,
        double d => d.ToString("0.##############", CultureInfo.InvariantCulture),
        decimal m => m.ToString(CultureInfo.InvariantCulture),
        bool b => b ? "1" : "0",
        DateTime dt => dt.ToString(DateFmt, CultureInfo.InvariantCulture),
        byte[] b => Encoding.Unicode.GetString(b),
        _ => Convert.ToString(v, CultureInfo.InvariantCulture)
    };

    static readonly string[] dateFormats = { DateFmt, "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyyMMdd", "yyyyMMdd HH:mm:ss", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm:ss.fff", "yyyy-MM-dd HH:mm:ss.FFFFFFF", "MM/dd/yyyy", "MM/dd/yyyy HH:mm:ss", "dd.MM.yyyy", "dd.MM.yyyy HH:mm:ss" };
    public static DateTime? ParseDate(object v)
    {
        switch (v)
        {
            case null or DBNull: return null;
            case DateTime d: return d;
            case long l: return new DateTime(1900, 1, 1).AddDays(l);
            case double dd: return new DateTime(1900, 1, 1).AddDays(dd);
        }
        var s = Str(v).Trim();
        if (DateTime.TryParseExact(s, dateFormats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out var r)) return r;
        if (DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out r)) return r;
        throw new TdsException(241, "Conversion failed when converting date and/or time from character string.");
    }
    public static string DateText(DateTime d) => d.ToString(DateFmt, CultureInfo.InvariantCulture);
    /// <summary>
    /// Seconds of 30 or more round up and milliseconds are ignored, so 29.999 seconds rounds down
    /// here, unlike SQL Server, which rounds it up.
    /// </summary>
    public static DateTime RoundMinute(DateTime dt) => new DateTime(dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, 0).AddMinutes(dt.Second >= 30 ? 1 : 0);

    /// <summary>Converts a value into the storage form of a column kind (implicit conversion on write).</summary>
    public static object ToStorage(object v, K kind, int scale = 0)
    {
        if (IsNull(v)) return DBNull.Value;
        switch (kind)
        {
            case K.Bit:
                if (v is bool b) return b ? 1L : 0L;
                if (v is long l) return l != 0 ? 1L : 0L;
                if (v is double d) return d != 0 ? 1L : 0L;
                {
                    var s = Str(v).Trim();
                    if (s.Equals("true", StringComparison.OrdinalIgnoreCase)) return 1L;
                    if (s.Equals("false", StringComparison.OrdinalIgnoreCase)) return 0L;
                    if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out var x)) return x != 0 ? 1L : 0L;
                    throw new TdsException(245, $"Conversion failed when converting the nvarchar value '{s}' to data type bit.");
                }
            // No range check is made, so 300 is kept for a tinyint here, unlike SQL Server, which
            // raises an arithmetic overflow.
            case K.TinyInt: case K.SmallInt: case K.Int: case K.BigInt:
                if (v is long) return v;
                if (v is bool bb) return bb ? 1L : 0L;
                if (v is double d2) return (long)Math.Truncate(d2);
                if (v is decimal m2) return (long)decimal.Truncate(m2);
                if (v is int i2) return (long)i2;
                {
                    var s = Str(v).Trim();
                    if (s == "") return 0L;
                    if (long.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out var x)) return x;
                    throw new TdsException(245, $"Conversion failed when converting the nvarchar value '{s}' to data type int.");
                }
            // The scale argument is ignored and decimals are kept as double, unlike SQL Server,
            // which rounds to the column's scale.
            case K.Decimal: case K.Float: case K.Real:
                if (v is long || v is double) return v;
                if (v is decimal m) return (double)m;
                if (v is bool b3) return b3 ? 1L : 0L;
                if (v is int i3) return (long)i3;
                {
                    var s = Str(v).Trim();
                    if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out var x)) return x;
                    throw new TdsException(8114, $"Error converting data type nvarchar to numeric.");
                }
            // A date keeps its time of day here, unlike SQL Server, whose date type drops it.
            case K.DateTime: case K.Date:
                return DateText(ParseDate(v).Value);
            case K.SmallDateTime:
                return DateText(RoundMinute(ParseDate(v).Value));
            case K.VarBinary:
                return v is byte[] ? v : Encoding.Unicode.GetBytes(Str(v));
            case K.NVarChar:
                return v is DateTime dt ? DateText(dt) : Str(v);
            default:
                return v switch { bool b4 => b4 ? 1L : 0L, int i => (long)i, decimal m4 => (double)m4, DateTime dt2 => DateText(dt2), _ => v };
        }
    }

    /// <summary>Converts a SQLite value to the .NET value of a result column type.</summary>
    public static object FromStorage(object v, SqlT t)
    {
        if (IsNull(v)) return null;
        switch (t.Kind)
        {
            case K.TinyInt: case K.SmallInt: case K.Int: case K.BigInt: case K.Bit: case K.Decimal: case K.Float: case K.Real:
                {
                    object n = ToStorage(v, t.Kind == K.Decimal ? K.Float : t.Kind);
                    if (t.Kind == K.Bit) return (long)n != 0;
                    if (t.Kind == K.Decimal) return n is long ln ? (decimal)ln : (decimal)(double)n;
                    if (t.Kind is K.Float or K.Real) return Convert.ToDouble(n);
                    return n;
                }
            case K.DateTime: case K.SmallDateTime: case K.Date: return ParseDate(v);
            case K.VarBinary: return v is byte[] ? v : Encoding.Unicode.GetBytes(Str(v));
            default: return Str(v);
        }
    }

    /// <summary>The type of a raw SQLite value, for columns whose type could not be inferred.</summary>
    public static SqlT TypeOfValue(object v) => v switch
    {
        long l => l is >= int.MinValue and <= int.MaxValue ? SqlT.Int : SqlT.BigInt,
        double => SqlT.Float,
        byte[] => SqlT.VarBinMax,
        _ => SqlT.NVarMax
    };

    static int Days(DateTime a) => (int)(a.Date - new DateTime(1900, 1, 1)).TotalDays;
    public static object DateAdd(string part, long n, object d)
    {
        var dt = ParseDate(d); if (dt == null) return DBNull.Value;
        var x = dt.Value;
        x = part.ToLowerInvariant() switch
        {
            "year" or "yy" or "yyyy" => x.AddYears((int)n),
            "quarter" or "qq" or "q" => x.AddMonths(3 * (int)n),
            "month" or "mm" or "m" => x.AddMonths((int)n),
            "day" or "dd" or "d" or "dayofyear" or "dy" or "y" or "weekday" or "dw" or "w" => x.AddDays(n),
            "week" or "wk" or "ww" => x.AddDays(7 * n),
            "hour" or "hh" => x.AddHours(n),
            "minute" or "mi" or "n" => x.AddMinutes(n),
            "second" or "ss" or "s" => x.AddSeconds(n),
            _ => x.AddMilliseconds(n)
        };
        return DateText(x);
    }
    public static object DateDiff(string part, object a, object b)
    {
        var x = ParseDate(a); var y = ParseDate(b); if (x == null || y == null) return DBNull.Value;
        var p = part.ToLowerInvariant();
        // Hours, minutes and seconds are floored elapsed time here, so 10:59 to 11:01 gives 0
        // hours, unlike SQL Server, which counts the one boundary crossed; week and quarter fall
        // through to milliseconds.
        return p switch
        {
            "year" or "yy" or "yyyy" => (long)(y.Value.Year - x.Value.Year),
            "month" or "mm" or "m" => (long)((y.Value.Year - x.Value.Year) * 12 + y.Value.Month - x.Value.Month),
            "day" or "dd" or "d" => (long)(Days(y.Value) - Days(x.Value)),
            "hour" or "hh" => (long)Math.Floor((y.Value - x.Value).TotalHours),
            "minute" or "mi" or "n" => (long)Math.Floor((y.Value - x.Value).TotalMinutes),
            "second" or "ss" or "s" => (long)Math.Floor((y.Value - x.Value).TotalSeconds),
            _ => (long)(y.Value - x.Value).TotalMilliseconds
        };
    }
    public static object DatePart(string part, object d)
    {
        var x = ParseDate(d); if (x == null) return DBNull.Value;
        var v = x.Value;
        return (long)(part.ToLowerInvariant() switch
        {
            "year" or "yy" or "yyyy" => v.Year, "month" or "mm" or "m" => v.Month, "day" or "dd" or "d" => v.Day,
            "hour" or "hh" => v.Hour, "minute" or "mi" or "n" => v.Minute, "second" or "ss" or "s" => v.Second,
            "weekday" or "dw" => (int)v.DayOfWeek + 1, "dayofyear" or "dy" => v.DayOfYear, _ => v.Millisecond
        });
    }

    /// <summary>T-SQL REPLACE under the CI_AI collation: matches ignore case and accents.</summary>
    public static string ReplaceCi(string s, string find, string repl)
    {
        if (s == null || find == null || repl == null) return null;
        if (find.Length == 0) return s;
        var sb = new StringBuilder(); int i = 0;
        while (i <= s.Length - find.Length)
        {
            if (string.Compare(Fold(s.Substring(i, find.Length)), Fold(find), StringComparison.Ordinal) == 0) { sb.Append(repl); i += find.Length; }
            else sb.Append(s[i++]);
        }
        sb.Append(s, i, s.Length - i);
        return sb.ToString();
    }
    /// <summary>
    /// A negative length gives an empty string here, unlike SQL Server, which raises an invalid
    /// length error.
    /// </summary>
    public static string Left(string s, long n) => s == null ? null : s.Substring(0, (int)Math.Clamp(n, 0, s.Length));
    public static string Right(string s, long n) => s == null ? null : s.Substring(s.Length - (int)Math.Clamp(n, 0, s.Length));
    public static long? LenT(string s) => s == null ? null : s.TrimEnd(' ').Length;

    /// <summary>Registers the collation, LIKE and the T-SQL functions on a SQLite connection of a session.</summary>
    public static void Register(SqliteConnection c, Session ses)
    {
        c.CreateCollation("CI_AI", (a, b) => Compare(a, b));
        c.CreateFunction("like", (string p, string v) => p == null || v == null ? (bool?)null : Like(p, v), true);
        c.CreateFunction("like", (string p, string v, string e) => p == null || v == null ? (bool?)null : Like(p, v, string.IsNullOrEmpty(e) ? '\0' : e[0]), true);
        c.CreateFunction("t_len", (object s) => IsNull(s) ? null : LenT(Str(s)), true);
        c.CreateFunction("t_left", (object s, long n) => IsNull(s) ? null : Left(Str(s), n), true);
        c.CreateFunction("t_right", (object s, long n) => IsNull(s) ? null : Right(Str(s), n), true);
        c.CreateFunction("t_upper", (string s) => s?.ToUpperInvariant(), true);
        c.CreateFunction("t_lower", (string s) => s?.ToLowerInvariant(), true);
        c.CreateFunction("t_replace", (object s, object f, object r) => ReplaceCi(Str(s), Str(f), Str(r)), true);
        c.CreateFunction("t_charindex", (string f, string s) => f == null || s == null ? (long?)null : Fold(s).IndexOf(Fold(f), StringComparison.Ordinal) + 1, true);
        c.CreateFunction("t_charindex", (string f, string s, long st) => f == null || s == null ? (long?)null : (st > s.Length ? 0 : Fold(s).IndexOf(Fold(f), (int)Math.Max(0, st - 1), StringComparison.Ordinal) + 1), true);
        c.CreateFunction("t_getdate", () => DateText(DateTime.Now), false);
        c.CreateFunction("t_dateadd", (string p, long n, object d) => DateAdd(p, n, d), true);
        c.CreateFunction("t_datediff", (string p, object a, object b) => DateDiff(p, a, b), true);
        c.CreateFunction("t_datepart", (string p, object d) => DatePart(p, d), true);
        c.CreateFunction("t_cv", (object v, long kind, long scale) => ToStorage(v, (K)kind, (int)scale), true);
        c.CreateFunction("t_str", (object v, long kind) => IsNull(v) ? null : StrOf(v, (K)kind), true);
        // A negative length is treated as 0 here, unlike SQL Server, where ROUND(123.45, -1) gives
        // 120.
        c.CreateFunction("t_round", (object v, long n) => IsNull(v) ? (object)DBNull.Value : Math.Round(Convert.ToDouble(v, CultureInfo.InvariantCulture), (int)Math.Max(0, n), MidpointRounding.AwayFromZero), true);
        c.CreateFunction("t_newid", () => Guid.NewGuid().ToString().ToUpperInvariant(), false);
        c.CreateFunction("db_id", (string n) => ses.Server.DbId(n), false);
        c.CreateFunction("db_name", () => ses.Database, false);
        c.CreateFunction("object_id", (string n) => ses.ObjectId(n), false);
        c.CreateFunction("col_length", (string t, string col) => ses.ColLength(t, col), false);
        c.CreateFunction("database_principal_id", (string n) => ses.PrincipalId(n), false);
        c.CreateFunction("original_login", () => ses.Login, false);
        c.CreateFunction("suser_sname", () => ses.Login, false);
        c.CreateFunction("user_name", () => ses.UserName(), false);
        // The role argument is ignored and only sysadmin is checked, unlike SQL Server, which
        // tests the named role.
        c.CreateFunction("is_srvrolemember", (string r) => ses.Server.IsSysadmin(ses.Login) ? 1L : 0L, false);
        c.CreateFunction("fn_adresa_completa", (object id, object cod) => AdresaCompleta(c, id, cod), false);
        c.CreateFunction("fn_adrese_persoana", (object id, object cod) => AdresePersoana(c, id, cod), false);
    }

    /// <summary>String form used by CAST/CONVERT to a character type (T-SQL default styles).</summary>
    public static string StrOf(object v, K from)
    {
        switch (from)
        {
            case K.DateTime: case K.SmallDateTime: case K.Date:
                {
                    var d = ParseDate(v).Value;
                    if (from == K.Date) return d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                    return d.ToString("MMM", CultureInfo.InvariantCulture) + " " + d.Day.ToString().PadLeft(2) + " " + d.Year + " " +
                           (d.Hour % 12 == 0 ? 12 : d.Hour % 12).ToString().PadLeft(2) + ":" + d.Minute.ToString("00") + (d.Hour < 12 ? "AM" : "PM");
                }
            case K.Bit: return Convert.ToInt64(v) != 0 ? "1" : "0";
            // Trailing zeros are trimmed here, unlike SQL Server, which keeps the scale, so
            // decimal(5,2) 1.50 gives "1.5".
            case K.Decimal: return Str(v) is var s && double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out var x) ? x.ToString("0.##########", CultureInfo.InvariantCulture) : Str(v);
            default: return Str(v);
        }
    }

    // ---- the two scalar functions of the schema, computed from the tables ----
    static object Scalar1(SqliteConnection c, string sql, object id, Func<SqliteDataReader, object> row)
    {
        using var cmd = c.CreateCommand();
        cmd.CommandText = sql; cmd.Parameters.AddWithValue("@id", id);
        using var r = cmd.ExecuteReader();
        return row(r);
    }
    static string Ltrim(string s) => s?.TrimStart(' ');

    static object AdresaCompleta(SqliteConnection c, object id, object cod)
    {
        if (IsNull(id)) return DBNull.Value;
        bool codPostal = !IsNull(cod) && Convert.ToInt64(ToStorage(cod, K.Bit)) == 1;
        return Scalar1(c, "SELECT romania, judet, tip_localitate, localitate, tip_comuna, comuna, artera, numar, extra, bloc, scara, etaj, apartament, cod_postal FROM adrese WHERE id = @id", id, r =>
        {
            if (!r.Read()) return "";
            string G(int i) => r.IsDBNull(i) ? null : Str(r.GetValue(i));
            object romania = r.IsDBNull(0) ? null : (object)(Convert.ToInt64(ToStorage(r.GetValue(0), K.Bit)) == 1);
            string judet = G(1), tipLoc = G(2), loc = G(3), tipCom = G(4), com = G(5), artera = G(6), numar = G(7), extra = G(8), bloc = G(9), scara = G(10), etaj = G(11), ap = G(12), cp = G(13);
            string adresa = "";
            string Cat(params string[] p) { foreach (var x in p) if (x == null) return null; return string.Concat(p); }
            long? L(string s) => LenT(s);
            bool Eq(string a, string b) => a != null && b != null && EqualsCi(a, b);
            void Add(string s) { adresa = adresa == null || s == null ? null : adresa + s; }
            if (romania is false || (romania is true && L(Cat(judet, loc, com, artera, numar, bloc, scara, etaj, ap)) == 0))
                adresa = extra;
            else
            {
                {
                    bool buc = Eq(judet, "Municipiul București");
                    if (buc)
                    {
                        Add("București" + ", ");
                        Add(loc != null && !Eq(loc, "") ? loc + ", " : "");
                    }
                    else
                    {
                        if (L(com) > 0) Add(Cat(ReplaceCi(tipCom, "Com", "com."), " ", com, ", "));
                        if (L(loc) > 0) Add(Cat(ReplaceCi(ReplaceCi(tipLoc, "Loc", "loc."), "Sat", "sat."), " ", loc, ", "));
                    }
                    if (Eq(Left(artera, 7), "Strada ")) Add(Cat(ReplaceCi(artera, "Strada ", "str. "), ", "));
                    else if (Eq(Left(artera, 11), "Bulevardul ")) Add(Cat(ReplaceCi(artera, "Bulevardul ", "bd. "), ", "));
                    else if (Eq(Left(artera, 8), "Șoseaua ")) Add(Cat(ReplaceCi(artera, "Șoseaua ", "șos. "), ", "));
                    else if (L(artera) > 0) Add(artera + ", ");
                    if (L(numar) > 0) Add("nr. " + numar + ", ");
                    if (L(extra) > 0) Add(extra + ", ");
                    if (L(bloc) > 0) Add("bl. " + bloc + ", ");
                    if (L(scara) > 0) Add("sc. " + scara + ", ");
                    if (L(etaj) > 0) Add("et. " + etaj + ", ");
                    if (L(ap) > 0) Add("ap. " + ap + ", ");
                    if (!buc && L(judet) > 0) Add("jud. " + judet + ", ");
                    if (codPostal && L(cp) > 0) Add("cod poștal " + cp + ", ");
                }
            }
            if (adresa != null && Eq(Right(adresa, 2), ", ")) adresa = Left(adresa, (L(adresa) ?? 0) - 1);
            return (object)Ltrim(adresa) ?? DBNull.Value;
        });
    }

    static readonly (string, string)[] tipuriAdresa =
    {
        ("SediuSocial", "sediul social"), ("AdresaDeCorespondenta", "adresa de corespondență"), ("SediuAles", "sediul ales"),
        ("SediuNecunoscut", "sediul necunoscut"), ("Domiciliu", "domiciliul"), ("PunctDeLucru", "punct de lucru"),
        ("Resedinta", "reședința"), ("FostSediuSocial", "fostul sediu social"), ("FostDomiciliu", "fostul domiciliu")
    };
    static object AdresePersoana(SqliteConnection c, object id, object cod)
    {
        if (IsNull(id)) return DBNull.Value;
        var rows = new List<(string tip, object adresaId)>();
        Scalar1(c, "SELECT tip_adresa, adresa_id FROM persoana_adresa_maps WHERE persoana_id = @id", id, r =>
        {
            while (r.Read()) rows.Add((r.IsDBNull(0) ? null : Str(r.GetValue(0)), r.IsDBNull(1) ? null : r.GetValue(1)));
            return null;
        });
        string adresa = null;
        foreach (var (tip, adresaId) in rows)
        {
            string t = tip;
            if (t != null) foreach (var (a, b) in tipuriAdresa) t = t.Replace(a, b, StringComparison.Ordinal);
            var full = AdresaCompleta(c, adresaId, cod) as string;
            string part = t == null || full == null ? null : "cu " + t + " în " + full;
            adresa = (adresa == null ? "" : adresa + ", ") + part;
            if (part == null) adresa = null;
        }
        return (object)adresa ?? DBNull.Value;
    }
}
