// Part of the stand-in for SQL Server used only for running and testing the program:
// translation of T-SQL (ScriptDom trees) into SQLite SQL, with T-SQL typing of every expression.
using System.Globalization;
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn;

public class Source
{
    public string Alias, Table; public List<Col> Cols;
    public Col Find(string name) => Cols.FirstOrDefault(c => c.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
}
public class Scope
{
    public List<Source> Sources = new(); public Scope Parent;
    public List<(string Name, string Alias, SqlT T)> Outputs;
}
public record struct E(string S, SqlT T, bool Coll = false);

public class Tr
{
    readonly Session ses;
    public readonly Dictionary<string, object> Params = new();
    readonly Dictionary<string, Source> ctes = new(StringComparer.OrdinalIgnoreCase);
    public Dictionary<string, Source> Pseudo = new(StringComparer.OrdinalIgnoreCase); // INSERTED/DELETED in triggers
    int gen;
    public Tr(Session s) { ses = s; }

    public static string Q(string id) => "\"" + id.Replace("\"", "\"\"") + "\"";
    public static string Lit(string s) => "'" + s.Replace("'", "''") + "'";
    static TdsException Err(int n, string m) => new(n, m);

    // ---------------- types ----------------
    public static SqlT TypeOf(DataTypeReference d, bool forCast = false)
    {
        string name = d.Name.BaseIdentifier.Value.ToLowerInvariant();
        var ps = (d as ParameterizedDataTypeReference)?.Parameters ?? new List<Literal>();
        int P(int i, int def) => ps.Count > i ? (ps[i] is MaxLiteral ? -1 : int.Parse(ps[i].Value)) : def;
        // datetime2, datetimeoffset and time all become datetime here. money and smallmoney become
        // decimal(19,4) and decimal(10,4), uniqueidentifier becomes nvarchar(36), and xml, text
        // and ntext become nvarchar(max). SQL Server keeps each of these as a type of its own.
        return name switch
        {
            "int" or "integer" => SqlT.Int,
            "bigint" => SqlT.BigInt,
            "smallint" => new SqlT(K.SmallInt),
            "tinyint" => new SqlT(K.TinyInt),
            "bit" => SqlT.Bit,
            "decimal" or "numeric" or "dec" => SqlT.Dec(P(0, 18), P(1, 0)),
            "money" => SqlT.Dec(19, 4),
            "smallmoney" => SqlT.Dec(10, 4),
            "float" or "double" => SqlT.Float,
            "real" => new SqlT(K.Real),
            "datetime" or "datetime2" or "datetimeoffset" or "time" => SqlT.DateTime,
            "smalldatetime" => SqlT.SmallDateTime,
            "date" => new SqlT(K.Date),
            "varbinary" or "binary" or "image" or "timestamp" or "rowversion" => new SqlT(K.VarBinary, name == "image" ? -1 : P(0, forCast ? 30 : 1)),
            "ntext" or "text" or "xml" or "sysname" => name == "sysname" ? SqlT.NVarN(128) : SqlT.NVarMax,
            "uniqueidentifier" => SqlT.NVarN(36),
            _ => SqlT.NVarN(P(0, forCast ? 30 : 1))
        };
    }
    public static SqlT ParseType(string s)
    {
        var p = new TSql160Parser(true);
        var dt = p.ParseScalarDataType(new StringReader(s), out var errs);
        return errs.Count > 0 || dt == null ? SqlT.NVarMax : TypeOf(dt);
    }
    public static string Affinity(SqlT t) => t.Kind switch
    {
        K.TinyInt or K.SmallInt or K.Int or K.BigInt or K.Bit => "INTEGER",
        K.Decimal => "NUMERIC",
        K.Float or K.Real => "REAL",
        K.VarBinary => "BLOB",
        K.NVarChar => "TEXT COLLATE CI_AI",
        _ => "TEXT"
    };
    static int Rank(K k) => k switch
    {
        K.DateTime => 10, K.SmallDateTime => 9, K.Date => 8, K.Float => 7, K.Real => 6, K.Decimal => 5, K.BigInt => 4, K.Int => 3,
        K.SmallInt => 2, K.TinyInt => 1, K.Bit => 0, K.NVarChar => -1, K.VarBinary => -2, _ => -10
    };
    public static SqlT Promote(SqlT a, SqlT b)
    {
        if (a.Kind == K.Null) return b; if (b.Kind == K.Null) return a;
        if (a.IsString && b.IsString) return a.Len < 0 || b.Len < 0 ? SqlT.NVarMax : SqlT.NVarN(Math.Max(a.Len, b.Len));
        if (a.Kind == K.Decimal && b.Kind == K.Decimal) return SqlT.Dec(Math.Min(38, Math.Max(a.Prec - a.Scale, b.Prec - b.Scale) + Math.Max(a.Scale, b.Scale)), Math.Max(a.Scale, b.Scale));
        return Rank(a.Kind) >= Rank(b.Kind) ? a : b;
    }
    /// <summary>Wraps an expression so that its value is stored in the form of the target type.</summary>
    public static string Conv(E e, SqlT target)
    {
        if (target.Kind is K.NVarChar)
            return e.T.IsDate || e.T.Kind == K.Bit ? $"t_str({e.S},{(int)e.T.Kind})" : e.S;
        if (target.Kind == e.T.Kind && target.Kind != K.Decimal) return e.S;
        if (e.T.IsInteger && target.IsInteger && target.Kind != K.Bit) return e.S;
        if (e.T.IsNumeric && target.Kind is K.Float or K.Real) return e.S;
        if (e.T.Kind == K.Null) return e.S;
        return $"t_cv({e.S},{(int)target.Kind},{target.Scale})";
    }

    // ---------------- names ----------------
    static (string db, string schema, string name) Parts(SchemaObjectName n) =>
        (n.DatabaseIdentifier?.Value, n.SchemaIdentifier?.Value, n.BaseIdentifier.Value);

    /// <summary>Resolves a table name to a source: CTE, trigger pseudo table, catalog view or real table.</summary>
    public (Source src, string sql) NamedSource(SchemaObjectName n, string alias)
    {
        var (db, schema, name) = Parts(n);
        alias ??= name;
        if (db == null && schema == null && ctes.TryGetValue(name, out var cte))
            return (new Source { Alias = alias, Table = null, Cols = cte.Cols }, Q(name) + " AS " + Q(alias));
        if (db == null && schema == null && Pseudo.TryGetValue(name, out var ps))
            return (new Source { Alias = alias, Cols = ps.Cols }, "(" + ps.Table + ") AS " + Q(alias));
        var view = Catalog.View(ses, db, schema, name);
        if (view != null)
        {
            var (cols, rows) = view.Value;
            return (new Source { Alias = alias, Cols = cols }, "(" + ValuesSql(cols, rows) + ") AS " + Q(alias));
        }
        // A database name other than the session's gives error 208 in this stub, whereas SQL
        // Server resolves three-part names that point to other databases.
        if (db != null && !db.Equals(ses.Database, StringComparison.OrdinalIgnoreCase) && !string.IsNullOrEmpty(db))
            throw Err(208, $"Invalid object name '{db}.{schema}.{name}'.");
        // The schema plays no part in finding a real table here, so a name gives the same table
        // under any schema, unlike SQL Server, which keeps tables of different schemas apart.
        var tcols = ses.TableCols(name);
        if (tcols == null) throw Err(208, $"Invalid object name '{(schema != null ? schema + "." : "")}{name}'.");
        return (new Source { Alias = alias, Table = name, Cols = tcols }, Q(name) + " AS " + Q(alias));
    }

    public static string ValuesSql(List<Col> cols, List<object[]> rows)
    {
        if (rows.Count == 0) return "SELECT " + string.Join(", ", cols.Select(c => "NULL AS " + Q(c.Name))) + " WHERE 0";
        var sb = new StringBuilder();
        for (int r = 0; r < rows.Count; r++)
        {
            sb.Append(r == 0 ? "SELECT " : " UNION ALL SELECT ");
            for (int i = 0; i < cols.Count; i++)
            {
                if (i > 0) sb.Append(", ");
                sb.Append(ValueLit(Fn.ToStorage(rows[r][i], cols[i].Type.Kind == K.NVarChar ? K.NVarChar : cols[i].Type.Kind)));
                if (r == 0) sb.Append(" AS ").Append(Q(cols[i].Name));
            }
        }
        return sb.ToString();
    }
    static string ValueLit(object v) => v switch
    {
        null or DBNull => "NULL",
        string s => Lit(s) + " COLLATE CI_AI",
        long l => l.ToString(CultureInfo.InvariantCulture),
        double d => d.ToString("R", CultureInfo.InvariantCulture),
        byte[] b => "X'" + Convert.ToHexString(b) + "'",
        _ => Lit(Fn.Str(v))
    };

    // ---------------- queries ----------------
    public void AddCtes(WithCtesAndXmlNamespaces w, StringBuilder sb)
    {
        if (w == null || w.CommonTableExpressions.Count == 0) return;
        sb.Append("WITH ");
        bool first = true;
        foreach (var c in w.CommonTableExpressions)
        {
            if (!first) sb.Append(", "); first = false;
            var name = c.ExpressionName.Value;
            // a provisional entry lets a recursive CTE refer to itself
            var (qs, cols) = Query(c.QueryExpression, null);
            if (c.Columns.Count > 0) cols = cols.Select((x, i) => new Col(i < c.Columns.Count ? c.Columns[i].Value : x.Name, x.Type)).ToList();
            ctes[name] = new Source { Alias = name, Cols = cols };
            sb.Append(Q(name)).Append('(').Append(string.Join(", ", cols.Select(x => Q(x.Name)))).Append(") AS (").Append(qs).Append(')');
        }
        sb.Append(' ');
    }

    public (string sql, List<Col> cols) Select(SelectStatement s)
    {
        var sb = new StringBuilder();
        AddCtes(s.WithCtesAndXmlNamespaces, sb);
        var (q, cols) = Query(s.QueryExpression, null);
        return (sb.Append(q).ToString(), cols);
    }

    /// <summary>Translates a query; output columns carry T-SQL names and types.</summary>
    public (string sql, List<Col> cols) Query(QueryExpression q, Scope outer)
    {
        switch (q)
        {
            case QuerySpecification qs: return Spec(qs, outer, null);
            case QueryParenthesisExpression qp:
                {
                    var (s, c) = Query(qp.QueryExpression, outer);
                    if (qp.OrderByClause == null) return ("SELECT * FROM (" + s + ")", c);
                    return ("SELECT * FROM (" + s + ")" + UnionOrderBy(qp.OrderByClause, c, outer), c);
                }
            case BinaryQueryExpression b:
                {
                    var (s1, c1) = Operand(b.FirstQueryExpression, outer);
                    var (s2, c2) = Operand(b.SecondQueryExpression, outer);
                    string op = b.BinaryQueryExpressionType switch
                    {
                        BinaryQueryExpressionType.Union => b.All ? " UNION ALL " : " UNION ",
                        BinaryQueryExpressionType.Except => " EXCEPT ",
                        _ => " INTERSECT "
                    };
                    if (c1.Count != c2.Count) throw Err(205, "All queries combined using a UNION, INTERSECT or EXCEPT operator must have an equal number of expressions in their target lists.");
                    var cols = c1.Select((c, i) => new Col(c.Name, Promote(c.Type, c2[i].Type))).ToList();
                    var sql = s1 + op + s2;
                    if (b.OrderByClause != null) sql += UnionOrderBy(b.OrderByClause, cols, outer);
                    return (sql, cols);
                }
            default: throw Err(102, "Incorrect syntax: unsupported query form.");
        }
    }
    (string, List<Col>) Operand(QueryExpression q, Scope outer)
    {
        var (s, c) = Query(q, outer);
        bool wrap = q is QueryParenthesisExpression || q.OrderByClause != null || (q is QuerySpecification qs && qs.TopRowFilter != null);
        return (wrap ? "SELECT * FROM (" + s + ")" : s, c);
    }
    string UnionOrderBy(OrderByClause ob, List<Col> cols, Scope outer)
    {
        var parts = new List<string>();
        foreach (var el in ob.OrderByElements)
        {
            string term;
            if (el.Expression is ColumnReferenceExpression cr && cr.MultiPartIdentifier != null)
            {
                var n = cr.MultiPartIdentifier.Identifiers.Last().Value;
                int i = cols.FindIndex(c => c.Name.Equals(n, StringComparison.OrdinalIgnoreCase));
                if (i < 0) throw Err(104, "ORDER BY items must appear in the select list if the statement contains a UNION, INTERSECT or EXCEPT operator.");
                term = (i + 1).ToString();
            }
            else if (el.Expression is IntegerLiteral il) term = il.Value;
            else term = Expr(el.Expression, new Scope { Parent = outer }).S;
            parts.Add(term + (el.SortOrder == SortOrder.Descending ? " DESC" : ""));
        }
        return " ORDER BY " + string.Join(", ", parts);
    }

    public string From(FromClause f, Scope sc)
    {
        if (f == null) return "";
        return " FROM " + string.Join(", ", f.TableReferences.Select(t => TableRef(t, sc)));
    }

    public string TableRef(TableReference t, Scope sc)
    {
        switch (t)
        {
            case NamedTableReference n:
                {
                    var (src, sql) = NamedSource(n.SchemaObject, n.Alias?.Value);
                    sc.Sources.Add(src); return sql;
                }
            case QualifiedJoin j:
                {
                    var a = TableRef(j.FirstTableReference, sc);
                    var b = TableRef(j.SecondTableReference, sc);
                    string kind = j.QualifiedJoinType switch
                    {
                        QualifiedJoinType.LeftOuter => " LEFT JOIN ", QualifiedJoinType.RightOuter => " RIGHT JOIN ",
                        QualifiedJoinType.FullOuter => " FULL JOIN ", _ => " JOIN "
                    };
                    return a + kind + b + " ON " + Bool(j.SearchCondition, sc);
                }
            case UnqualifiedJoin u:
                {
                    var a = TableRef(u.FirstTableReference, sc);
                    var b = TableRef(u.SecondTableReference, sc);
                    return a + " CROSS JOIN " + b;
                }
            case JoinParenthesisTableReference jp: return "(" + TableRef(jp.Join, sc) + ")";
            case QueryDerivedTable d:
                {
                    var (s, cols) = Query(d.QueryExpression, sc.Parent);
                    if (d.Columns.Count > 0) cols = cols.Select((x, i) => new Col(d.Columns[i].Value, x.Type)).ToList();
                    var alias = d.Alias?.Value ?? "_d" + (++gen);
                    sc.Sources.Add(new Source { Alias = alias, Cols = cols });
                    return "(" + (d.Columns.Count > 0 ? "SELECT * FROM (" + s + ")" : s) + ") AS " + Q(alias);
                }
            default: throw Err(102, "Incorrect syntax: unsupported table source " + t.GetType().Name + ".");
        }
    }

    (string sql, List<Col> cols) Spec(QuerySpecification qs, Scope outer, object assigns)
    {
        var sc = new Scope { Parent = outer };
        var from = From(qs.FromClause, sc);
        var items = new List<string>(); var cols = new List<Col>();
        sc.Outputs = new();
        foreach (var el in qs.SelectElements)
        {
            switch (el)
            {
                case SelectStarExpression st:
                    {
                        var q = st.Qualifier?.Identifiers.Last().Value;
                        var srcs = q == null ? sc.Sources : sc.Sources.Where(s => s.Alias.Equals(q, StringComparison.OrdinalIgnoreCase) || (s.Table ?? "").Equals(q, StringComparison.OrdinalIgnoreCase)).Take(1).ToList();
                        if (srcs.Count == 0) throw Err(107, $"The column prefix '{q}' does not match with a table name or alias name used in the query.");
                        foreach (var s in srcs) foreach (var c in s.Cols)
                            {
                                var al = c.Name;
                                items.Add(Q(s.Alias) + "." + Q(c.Name) + " AS " + Q(al)); cols.Add(c); sc.Outputs.Add((c.Name, al, c.Type));
                            }
                        break;
                    }
                case SelectScalarExpression se:
                    {
                        var e = Expr(se.Expression, sc);
                        string name = se.ColumnName?.Value ?? (se.Expression is ColumnReferenceExpression cr && cr.MultiPartIdentifier != null ? cr.MultiPartIdentifier.Identifiers.Last().Value : "");
                        var al = name != "" ? name : "_c" + (++gen);
                        items.Add(e.S + " AS " + Q(al)); cols.Add(new Col(name, e.T)); sc.Outputs.Add((name, al, e.T));
                        break;
                    }
                case SelectSetVariable sv:
                    {
                        var e = Expr(sv.Expression, sc);
                        var al = "_c" + (++gen);
                        items.Add(e.S + " AS " + Q(al)); cols.Add(new Col(sv.Variable.Name, e.T)); sc.Outputs.Add((sv.Variable.Name, al, e.T));
                        break;
                    }
            }
        }
        var sb = new StringBuilder("SELECT ");
        if (qs.UniqueRowFilter == UniqueRowFilter.Distinct) sb.Append("DISTINCT ");
        sb.Append(string.Join(", ", items)).Append(from);
        if (qs.WhereClause?.SearchCondition != null) sb.Append(" WHERE ").Append(Bool(qs.WhereClause.SearchCondition, sc));
        if (qs.GroupByClause != null)
            sb.Append(" GROUP BY ").Append(string.Join(", ", qs.GroupByClause.GroupingSpecifications.Select(g => g is ExpressionGroupingSpecification eg ? Expr(eg.Expression, sc).S : throw Err(102, "Unsupported GROUP BY."))));
        if (qs.HavingClause != null) sb.Append(" HAVING ").Append(Bool(qs.HavingClause.SearchCondition, sc));
        if (qs.OrderByClause != null) sb.Append(OrderBy(qs.OrderByClause, sc));
        // The PERCENT and WITH TIES options of TOP are not read here, so TOP always limits the
        // result to n rows. SQL Server instead returns that percentage of the rows, or adds the
        // rows that tie with the last one.
        if (qs.TopRowFilter != null) sb.Append(" LIMIT ").Append(Expr(qs.TopRowFilter.Expression, sc).S);
        else if (qs.OffsetClause != null) sb.Append(" LIMIT ").Append(Expr(qs.OffsetClause.FetchExpression, sc).S).Append(" OFFSET ").Append(Expr(qs.OffsetClause.OffsetExpression, sc).S);
        return (sb.ToString(), cols);
    }

    string OrderBy(OrderByClause ob, Scope sc)
    {
        var parts = new List<string>();
        foreach (var el in ob.OrderByElements)
        {
            string term = null;
            if (el.Expression is ColumnReferenceExpression cr && cr.MultiPartIdentifier?.Count == 1 && sc.Outputs != null)
            {
                var n = cr.MultiPartIdentifier.Identifiers[0].Value;
                var m = sc.Outputs.FindIndex(o => o.Name.Equals(n, StringComparison.OrdinalIgnoreCase));
                if (m >= 0) term = (m + 1).ToString();
            }
            term ??= el.Expression is IntegerLiteral il ? il.Value : Expr(el.Expression, sc).S;
            parts.Add(term + (el.SortOrder == SortOrder.Descending ? " DESC" : ""));
        }
        return " ORDER BY " + string.Join(", ", parts);
    }

    // ---------------- expressions ----------------
    E Column(ColumnReferenceExpression c, Scope sc)
    {
        if (c.ColumnType == ColumnType.Wildcard) return new E("*", SqlT.Int);
        var ids = c.MultiPartIdentifier.Identifiers.Select(i => i.Value).ToList();
        string col = ids[^1], qual = ids.Count >= 2 ? ids[^2] : null;
        for (var s = sc; s != null; s = s.Parent)
        {
            Source found = null; Col fc = null;
            foreach (var src in s.Sources)
            {
                if (qual != null && !src.Alias.Equals(qual, StringComparison.OrdinalIgnoreCase) && !(src.Table ?? "\0").Equals(qual, StringComparison.OrdinalIgnoreCase)) continue;
                var cc = src.Find(col);
                if (cc == null) continue;
                if (found != null && qual == null) throw Err(209, $"Ambiguous column name '{col}'.");
                found = src; fc = cc;
                if (qual != null) break;
            }
            if (found != null) return new E(Q(found.Alias) + "." + Q(fc.Name), fc.Type);
        }
        if (qual != null && !sc.Sources.Any(s => s.Alias.Equals(qual, StringComparison.OrdinalIgnoreCase)) && ids.Count == 2)
        {
            bool anyAlias = false;
            for (var s = sc; s != null; s = s.Parent) anyAlias |= s.Sources.Any(x => x.Alias.Equals(qual, StringComparison.OrdinalIgnoreCase) || (x.Table ?? "\0").Equals(qual, StringComparison.OrdinalIgnoreCase));
            if (!anyAlias) throw Err(4104, $"The multi-part identifier \"{string.Join(".", ids)}\" could not be bound.");
        }
        throw Err(207, $"Invalid column name '{col}'.");
    }

    public E Var(string name)
    {
        if (!ses.Vars.TryGetValue(name, out var v)) throw Err(137, $"Must declare the scalar variable \"{name}\".");
        var p = "@v_" + name.TrimStart('@').ToLowerInvariant();
        Params[p] = Fn.ToStorage(v.Value, v.Type.Kind);
        return new E(p, v.Type);
    }

    public E Expr(ScalarExpression x, Scope sc)
    {
        var e = Expr0(x, sc);
        if (x is PrimaryExpression pe && pe.Collation != null)
        {
            var cn = pe.Collation.Value.ToUpperInvariant();
            e = new E("(" + e.S + (cn.Contains("_CS") || cn.Contains("BIN") ? " COLLATE BINARY" : " COLLATE CI_AI") + ")", e.T, true);
        }
        return e;
    }

    E Expr0(ScalarExpression x, Scope sc)
    {
        switch (x)
        {
            case ColumnReferenceExpression c: return Column(c, sc);
            case IntegerLiteral i:
                return long.TryParse(i.Value, out var lv) && lv is >= int.MinValue and <= int.MaxValue ? new E(i.Value, SqlT.Int) : new E(i.Value, SqlT.Dec(Math.Max(19, i.Value.Length), 0));
            case NumericLiteral n:
                {
                    var v = n.Value; int dot = v.IndexOf('.'); int s = dot < 0 ? 0 : v.Length - dot - 1;
                    return new E(v, SqlT.Dec(Math.Max(v.Replace(".", "").Length, s + 1), s));
                }
            case RealLiteral r: return new E(r.Value, SqlT.Float);
            // A money literal is typed decimal(19,4) here, while SQL Server types it as money.
            case MoneyLiteral m: return new E(m.Value.TrimStart('$'), SqlT.Dec(19, 4));
            case StringLiteral s: return new E(Lit(s.Value) + " COLLATE CI_AI", SqlT.NVarN(Math.Max(1, s.Value.Length)));
            case NullLiteral: return new E("NULL", SqlT.Null);
            case BinaryLiteral b: return new E("X'" + b.Value.Substring(2) + "'", new SqlT(K.VarBinary, Math.Max(1, (b.Value.Length - 2) / 2)));
            // DEFAULT becomes NULL in this stub, so in an INSERT it does not supply the column's
            // default value as SQL Server does.
            case DefaultLiteral: return new E("NULL", SqlT.Null);
            case VariableReference v: return Var(v.Name);
            case GlobalVariableExpression g:
                switch (g.Name.ToLowerInvariant())
                {
                    case "@@trancount": return new E(ses.TranCount.ToString(), SqlT.Int);
                    case "@@rowcount": return new E(ses.RowCount.ToString(), SqlT.Int);
                    case "@@identity": return new E("last_insert_rowid()", SqlT.Dec(38, 0));
                    case "@@spid": return new E(ses.Spid.ToString(), new SqlT(K.SmallInt));
                    // @@ERROR is always 0 here, while SQL Server gives the number of the error
                    // raised by the previous statement.
                    case "@@error": return new E("0", SqlT.Int);
                    // @@SERVERNAME and @@VERSION are fixed strings in this stub, whereas SQL
                    // Server reports the name and build of the running instance.
                    case "@@servername": return new E("'BRAVAZO'", SqlT.NVarN(128));
                    case "@@version": return new E(Lit("Microsoft SQL Server 2019 (RTM) - 15.0.2000.5 (X64) (stand-in)"), SqlT.NVarN(300));
                    default: throw Err(137, $"Must declare the scalar variable \"{g.Name}\".");
                }
            case ParenthesisExpression p: { var e = Expr(p.Expression, sc); return e with { S = "(" + e.S + ")" }; }
            case UnaryExpression u:
                {
                    var e = Expr(u.Expression, sc);
                    return u.UnaryExpressionType switch
                    {
                        UnaryExpressionType.Negative => new E("(-" + e.S + ")", e.T),
                        UnaryExpressionType.BitwiseNot => new E("(~" + e.S + ")", e.T),
                        _ => e
                    };
                }
            case BinaryExpression b:
                {
                    var l = Expr(b.FirstExpression, sc); var r = Expr(b.SecondExpression, sc);
                    if (b.BinaryExpressionType == BinaryExpressionType.Add && (l.T.IsString || r.T.IsString) && !(l.T.IsNumeric || r.T.IsNumeric))
                        return new E("(" + l.S + " || " + r.S + ")", l.T.Len < 0 || r.T.Len < 0 ? SqlT.NVarMax : SqlT.NVarN(Math.Min(4000, l.T.Len + r.T.Len)));
                    if (b.BinaryExpressionType == BinaryExpressionType.Add && (l.T.IsString && r.T.IsString))
                        return new E("(" + l.S + " || " + r.S + ")", SqlT.NVarMax);
                    var t = Promote(l.T, r.T);
                    if (t.IsString) t = l.T.IsNumeric ? l.T : r.T;
                    string op = b.BinaryExpressionType switch
                    {
                        BinaryExpressionType.Add => "+", BinaryExpressionType.Subtract => "-", BinaryExpressionType.Multiply => "*",
                        BinaryExpressionType.Divide => "/", BinaryExpressionType.Modulo => "%", BinaryExpressionType.BitwiseAnd => "&",
                        BinaryExpressionType.BitwiseOr => "|", _ => "^"
                    };
                    if (t.IsDate && op is "+" or "-")
                        return new E($"t_dateadd('day', {(op == "-" ? "-" : "")}({(l.T.IsDate ? r.S : l.S)}), {(l.T.IsDate ? l.S : r.S)})", t);
                    // Non-integer division is done in floating point through CAST to REAL here,
                    // and a decimal result is typed decimal(38, max(scale, 6)). SQL Server instead
                    // divides decimals exactly and derives the result's precision and scale from
                    // both operands.
                    if (op == "/" && !t.IsInteger) return new E("(CAST(" + l.S + " AS REAL) / " + r.S + ")", t.Kind == K.Decimal ? SqlT.Dec(38, Math.Max((int)t.Scale, 6)) : t);
                    if (t.Kind == K.Bit) t = SqlT.Int;
                    return new E("(" + l.S + " " + op + " " + r.S + ")", t);
                }
            case LeftFunctionCall lf: return new E($"t_left({Expr(lf.Parameters[0], sc).S}, {Expr(lf.Parameters[1], sc).S})", Str(Expr(lf.Parameters[0], sc).T));
            case RightFunctionCall rf: return new E($"t_right({Expr(rf.Parameters[0], sc).S}, {Expr(rf.Parameters[1], sc).S})", Str(Expr(rf.Parameters[0], sc).T));
            case CastCall cc: return Cast(Expr(cc.Parameter, sc), TypeOf(cc.DataType, true));
            case ConvertCall cv: return Cast(Expr(cv.Parameter, sc), TypeOf(cv.DataType, true));
            case TryCastCall tc: return Cast(Expr(tc.Parameter, sc), TypeOf(tc.DataType, true));
            case TryConvertCall tv: return Cast(Expr(tv.Parameter, sc), TypeOf(tv.DataType, true));
            case IIfCall iif:
                {
                    var a = Expr(iif.ThenExpression, sc); var b2 = Expr(iif.ElseExpression, sc);
                    return new E($"(CASE WHEN {Bool(iif.Predicate, sc)} THEN {a.S} ELSE {b2.S} END)", Promote(a.T, b2.T));
                }
            case CoalesceExpression co:
                {
                    var es = co.Expressions.Select(e => Expr(e, sc)).ToList();
                    return new E("coalesce(" + string.Join(", ", es.Select(e => e.S)) + ")", es.Select(e => e.T).Aggregate(Promote));
                }
            case NullIfExpression ni: { var a = Expr(ni.FirstExpression, sc); return new E($"nullif({a.S}, {Expr(ni.SecondExpression, sc).S})", a.T); }
            case SearchedCaseExpression sce:
                {
                    var sb = new StringBuilder("(CASE"); SqlT t = SqlT.Null;
                    foreach (var w in sce.WhenClauses) { var th = Expr(w.ThenExpression, sc); t = Promote(t, th.T); sb.Append(" WHEN ").Append(Bool(w.WhenExpression, sc)).Append(" THEN ").Append(th.S); }
                    if (sce.ElseExpression != null) { var el = Expr(sce.ElseExpression, sc); t = Promote(t, el.T); sb.Append(" ELSE ").Append(el.S); }
                    return new E(sb.Append(" END)").ToString(), t);
                }
            case SimpleCaseExpression sce2:
                {
                    var inp = Expr(sce2.InputExpression, sc);
                    var sb = new StringBuilder("(CASE ").Append(inp.S).Append(inp.T.IsString && !inp.Coll ? " COLLATE CI_AI" : ""); SqlT t = SqlT.Null;
                    foreach (var w in sce2.WhenClauses) { var th = Expr(w.ThenExpression, sc); t = Promote(t, th.T); sb.Append(" WHEN ").Append(Expr(w.WhenExpression, sc).S).Append(" THEN ").Append(th.S); }
                    if (sce2.ElseExpression != null) { var el = Expr(sce2.ElseExpression, sc); t = Promote(t, el.T); sb.Append(" ELSE ").Append(el.S); }
                    return new E(sb.Append(" END)").ToString(), t);
                }
            case ScalarSubquery sq:
                {
                    var (s, cols) = Query(sq.QueryExpression, sc);
                    return new E("(" + s + ")", cols.Count > 0 ? cols[0].Type : SqlT.Null);
                }
            case FunctionCall f: return Func(f, sc);
            case ParameterlessCall pc:
                return pc.ParameterlessCallType == ParameterlessCallType.CurrentTimestamp ? new E("t_getdate()", SqlT.DateTime) : new E(Lit(ses.Login), SqlT.NVarN(128));
            default: throw Err(102, "Incorrect syntax: unsupported expression " + x.GetType().Name + ".");
        }
    }
    static SqlT Str(SqlT t) => t.IsString ? t : SqlT.NVarN(4000);

    E Cast(E e, SqlT t)
    {
        switch (t.Kind)
        {
            case K.NVarChar: return new E(e.T.IsString ? e.S : $"t_str({e.S},{(int)e.T.Kind})", t);
            case K.Float: case K.Real: return new E($"CAST({e.S} AS REAL)", t);
            case K.Decimal: return new E($"round(t_cv({e.S},{(int)K.Decimal},{t.Scale}),{t.Scale})", t);
            default: return new E(e.T.Kind == t.Kind ? e.S : $"t_cv({e.S},{(int)t.Kind},{t.Scale})", t);
        }
    }

    string DatePartName(ScalarExpression p) => p switch
    {
        ColumnReferenceExpression c => Lit(c.MultiPartIdentifier.Identifiers.Last().Value),
        StringLiteral s => Lit(s.Value),
        IdentifierLiteral il => Lit(il.Value),
        _ => throw Err(155, "Invalid date part " + p.GetType().Name + ".")
    };

    E Func(FunctionCall f, Scope sc)
    {
        string name = f.FunctionName.Value.ToLowerInvariant();
        var ps = f.Parameters;
        List<E> A() => ps.Select(p => Expr(p, sc)).ToList();
        string J(List<E> a) => string.Join(", ", a.Select(e => e.S));
        if (f.OverClause != null)
        {
            var over = new StringBuilder(" OVER (");
            if (f.OverClause.Partitions.Count > 0) over.Append("PARTITION BY ").Append(string.Join(", ", f.OverClause.Partitions.Select(p => Expr(p, sc).S)));
            if (f.OverClause.OrderByClause != null) over.Append(OrderBy(f.OverClause.OrderByClause, new Scope { Sources = sc.Sources, Parent = sc.Parent }));
            over.Append(')');
            var a0 = A();
            var t = name is "row_number" or "rank" or "dense_rank" or "ntile" ? SqlT.BigInt : name == "count" ? SqlT.Int : a0.Count > 0 ? a0[0].T : SqlT.Int;
            return new E(name + "(" + (ps.Count == 1 && ps[0] is ColumnReferenceExpression { ColumnType: ColumnType.Wildcard } ? "*" : J(a0)) + ")" + over, t);
        }
        string distinct = f.UniqueRowFilter == UniqueRowFilter.Distinct ? "DISTINCT " : "";
        switch (name)
        {
            case "isnull": { var a = A(); return new E($"ifnull({a[0].S}, {a[1].S})", a[0].T.Kind == K.Null ? a[1].T : a[0].T); }
            case "len": return new E($"t_len({A()[0].S})", SqlT.Int);
            case "datalength": { var a = A()[0]; return new E(a.T.IsString ? $"(length({a.S})*2)" : $"length({a.S})", SqlT.Int); }
            case "substring": { var a = A(); return new E($"substr({J(a)})", Str(a[0].T)); }
            case "upper": case "lower": { var a = A()[0]; return new E($"t_{name}({a.S})", Str(a.T)); }
            case "ltrim": case "rtrim": case "trim": { var a = A()[0]; return new E($"{name}({a.S}, ' ')", Str(a.T)); }
            case "replace":
                {
                    var a = A();
                    bool cs = ps[0] is PrimaryExpression pe && pe.Collation != null && pe.Collation.Value.ToUpperInvariant().Contains("_CS");
                    return new E((cs ? "replace(" : "t_replace(") + J(a) + ")", a[0].T.Len < 0 ? SqlT.NVarMax : SqlT.NVarN(4000));
                }
            case "charindex": return new E($"t_charindex({J(A())})", SqlT.Int);
            case "concat": return new E("(" + string.Join(" || ", A().Select(e => $"ifnull({(e.T.IsString ? e.S : $"t_str({e.S},{(int)e.T.Kind})")}, '')")) + ")", SqlT.NVarMax);
            // GETUTCDATE gives the same t_getdate() value as GETDATE here, while SQL Server
            // returns UTC time for GETUTCDATE and local time for GETDATE.
            case "getdate": case "sysdatetime": case "current_timestamp": case "getutcdate": return new E("t_getdate()", SqlT.DateTime);
            case "dateadd": { var d = Expr(ps[2], sc); return new E($"t_dateadd({DatePartName(ps[0])}, {Expr(ps[1], sc).S}, {d.S})", d.T.IsDate ? d.T : SqlT.DateTime); }
            case "datediff": return new E($"t_datediff({DatePartName(ps[0])}, {Expr(ps[1], sc).S}, {Expr(ps[2], sc).S})", SqlT.Int);
            case "datepart": return new E($"t_datepart({DatePartName(ps[0])}, {Expr(ps[1], sc).S})", SqlT.Int);
            case "year": case "month": case "day": return new E($"t_datepart('{name}', {Expr(ps[0], sc).S})", SqlT.Int);
            case "count": case "count_big":
                return new E("count(" + distinct + (ps.Count == 1 && ps[0] is ColumnReferenceExpression { ColumnType: ColumnType.Wildcard } ? "*" : J(A())) + ")", name == "count" ? SqlT.Int : SqlT.BigInt);
            case "sum":
                {
                    var a = A()[0];
                    var t = a.T.Kind switch { K.Decimal => SqlT.Dec(38, a.T.Scale), K.Float or K.Real => SqlT.Float, K.BigInt => SqlT.BigInt, _ => SqlT.Int };
                    return new E($"sum({distinct}{a.S})", t);
                }
            case "avg":
                {
                    var a = A()[0];
                    if (a.T.IsInteger) return new E($"CAST(avg({distinct}{a.S}) AS INTEGER)", a.T.Kind == K.BigInt ? SqlT.BigInt : SqlT.Int);
                    return new E($"avg({distinct}{a.S})", a.T.Kind == K.Decimal ? SqlT.Dec(38, Math.Max(6, (int)a.T.Scale)) : SqlT.Float);
                }
            case "min": case "max": { var a = A()[0]; return new E($"{name}({distinct}{a.S})", a.T); }
            case "abs": { var a = A()[0]; return new E($"abs({a.S})", a.T); }
            // A third argument of ROUND is ignored here. In SQL Server, a nonzero third argument
            // truncates instead of rounding.
            case "round": { var a = A(); return new E($"t_round({a[0].S}, {a[1].S})", a[0].T); }
            case "floor": case "ceiling": { var a = A()[0]; return new E($"{(name == "floor" ? "floor" : "ceil")}({a.S})", a.T); }
            case "newid": return new E("t_newid()", SqlT.NVarN(36));
            case "db_id": case "object_id": case "database_principal_id": return new E($"{name}({J(A())})", SqlT.Int);
            case "col_length": return new E($"col_length({J(A())})", new SqlT(K.SmallInt));
            case "db_name": return new E("db_name()", SqlT.NVarN(128));
            case "original_login": case "suser_sname": case "suser_name": case "system_user": return new E("original_login()", SqlT.NVarN(128));
            case "user_name": case "current_user": return new E("user_name()", SqlT.NVarN(128));
            case "is_srvrolemember": return new E($"is_srvrolemember({J(A())})", SqlT.Int);
            // EVENTDATA() always yields NULL in this stub. In SQL Server it returns the event's
            // XML inside DDL and logon triggers.
            case "eventdata": return new E("NULL", SqlT.NVarMax);
            case "fn_adresa_completa": case "fn_adrese_persoana":
                if (!ses.FunctionExists(name)) throw Err(4121, $"Cannot find either column \"dbo\" or the user-defined function or aggregate \"dbo.{f.FunctionName.Value}\", or the name is ambiguous.");
                return new E($"{name}({J(A())})", SqlT.NVarMax);
            default:
                throw Err(195, $"'{f.FunctionName.Value}' is not a recognized built-in function name.");
        }
    }

    // ---------------- predicates ----------------
    string Coll(E a, E b) => (a.T.IsString || b.T.IsString) && !a.Coll && !b.Coll ? " COLLATE CI_AI" : "";
    (E, E) Coerce(E a, E b)
    {
        if (a.T.IsDate && !b.T.IsDate && b.T.Kind != K.Null) b = new E(Conv(b, a.T.Kind == K.SmallDateTime ? SqlT.DateTime : a.T), a.T);
        else if (b.T.IsDate && !a.T.IsDate && a.T.Kind != K.Null) a = new E(Conv(a, b.T.Kind == K.SmallDateTime ? SqlT.DateTime : b.T), b.T);
        else if (a.T.Kind == K.Bit && b.T.IsString) b = new E(Conv(b, SqlT.Bit), SqlT.Bit);
        else if (b.T.Kind == K.Bit && a.T.IsString) a = new E(Conv(a, SqlT.Bit), SqlT.Bit);
        return (a, b);
    }

    public string Bool(BooleanExpression b, Scope sc)
    {
        switch (b)
        {
            case BooleanComparisonExpression c:
                {
                    var (l, r) = Coerce(Expr(c.FirstExpression, sc), Expr(c.SecondExpression, sc));
                    string op = c.ComparisonType switch
                    {
                        BooleanComparisonType.Equals => "=", BooleanComparisonType.GreaterThan => ">", BooleanComparisonType.LessThan => "<",
                        BooleanComparisonType.GreaterThanOrEqualTo => ">=", BooleanComparisonType.LessThanOrEqualTo => "<=",
                        BooleanComparisonType.NotLessThan => ">=", BooleanComparisonType.NotGreaterThan => "<=", _ => "<>"
                    };
                    return "(" + l.S + Coll(l, r) + " " + op + " " + r.S + ")";
                }
            case BooleanBinaryExpression bb:
                return "(" + Bool(bb.FirstExpression, sc) + (bb.BinaryExpressionType == BooleanBinaryExpressionType.And ? " AND " : " OR ") + Bool(bb.SecondExpression, sc) + ")";
            case BooleanNotExpression n: return "(NOT " + Bool(n.Expression, sc) + ")";
            case BooleanParenthesisExpression p: return "(" + Bool(p.Expression, sc) + ")";
            case BooleanIsNullExpression isn: return "(" + Expr(isn.Expression, sc).S + (isn.IsNot ? " IS NOT NULL)" : " IS NULL)");
            case InPredicate ip:
                {
                    var l = Expr(ip.Expression, sc);
                    string rhs;
                    if (ip.Subquery != null) rhs = Query(ip.Subquery.QueryExpression, sc).sql;
                    else rhs = string.Join(", ", ip.Values.Select(v => Coerce(l, Expr(v, sc)).Item2.S));
                    return "(" + l.S + (l.T.IsString && !l.Coll ? " COLLATE CI_AI" : "") + (ip.NotDefined ? " NOT IN (" : " IN (") + rhs + "))";
                }
            case LikePredicate lp:
                {
                    var l = Expr(lp.FirstExpression, sc); var r = Expr(lp.SecondExpression, sc);
                    var esc = lp.EscapeExpression != null ? " ESCAPE " + Expr(lp.EscapeExpression, sc).S : "";
                    return "(" + l.S + (lp.NotDefined ? " NOT LIKE " : " LIKE ") + r.S + esc + ")";
                }
            case ExistsPredicate ep: return "(EXISTS (" + Query(ep.Subquery.QueryExpression, sc).sql + "))";
            case BooleanTernaryExpression t:
                {
                    var a = Expr(t.FirstExpression, sc); var (a1, lo) = Coerce(a, Expr(t.SecondExpression, sc)); var (_, hi) = Coerce(a, Expr(t.ThirdExpression, sc));
                    return "(" + a1.S + Coll(a, lo) + (t.TernaryExpressionType == BooleanTernaryExpressionType.NotBetween ? " NOT BETWEEN " : " BETWEEN ") + lo.S + " AND " + hi.S + ")";
                }
            // Only = with ANY or SOME is turned into IN here. Any other comparison operator, and =
            // ALL, falls through to error 102, whereas SQL Server accepts all of them.
            case SubqueryComparisonPredicate sp when sp.ComparisonType == BooleanComparisonType.Equals && sp.SubqueryComparisonPredicateType != SubqueryComparisonPredicateType.All:
                return "(" + Expr(sp.Expression, sc).S + " IN (" + Query(sp.Subquery.QueryExpression, sc).sql + "))";
            default: throw Err(102, "Incorrect syntax: unsupported condition " + b.GetType().Name + ".");
        }
    }

    // ---------------- DML ----------------
    public (string sql, List<Col> returning) Insert(InsertStatement st)
    {
        var spec = st.InsertSpecification;
        var sb = new StringBuilder();
        AddCtes(st.WithCtesAndXmlNamespaces, sb);
        if (spec.Target is not NamedTableReference nt) throw Err(102, "Unsupported INSERT target.");
        var (src, _) = NamedSource(nt.SchemaObject, null);
        if (src.Table == null) throw Err(4406, "Update or insert of view or function failed.");
        var all = ses.TableColsFull(src.Table);
        List<Col> target = spec.Columns.Count > 0
            ? spec.Columns.Select(c => src.Find(c.MultiPartIdentifier.Identifiers.Last().Value) ?? throw Err(207, $"Invalid column name '{c.MultiPartIdentifier.Identifiers.Last().Value}'.")).ToList()
            : all.Where(c => !c.Identity).Select(c => c.Col).ToList();
        sb.Append("INSERT INTO ").Append(Q(src.Table)).Append(" (").Append(string.Join(", ", target.Select(c => Q(c.Name)))).Append(") ");
        switch (spec.InsertSource)
        {
            case ValuesInsertSource vs when vs.IsDefaultValues: sb.Clear(); AddCtes(st.WithCtesAndXmlNamespaces, sb); sb.Append("INSERT INTO ").Append(Q(src.Table)).Append(" DEFAULT VALUES"); break;
            case ValuesInsertSource vs:
                sb.Append("VALUES ");
                for (int r = 0; r < vs.RowValues.Count; r++)
                {
                    var row = vs.RowValues[r];
                    if (row.ColumnValues.Count != target.Count) throw Err(110, "There are fewer columns in the INSERT statement than values specified in the VALUES clause. The number of values in the VALUES clause must match the number of columns specified in the INSERT statement.");
                    if (r > 0) sb.Append(", ");
                    sb.Append('(').Append(string.Join(", ", row.ColumnValues.Select((v, i) => Conv(Expr(v, new Scope()), target[i].Type)))).Append(')');
                }
                break;
            case SelectInsertSource ss:
                {
                    var (q, cols) = Query(ss.Select, null);
                    if (cols.Count != target.Count) throw Err(120, "The select list for the INSERT statement contains fewer items than the insert list. The number of SELECT values must match the number of INSERT columns.");
                    var convs = cols.Select((c, i) => Conv(new E("column" + (i + 1), c.Type), target[i].Type)).ToList();
                    if (convs.Select((c, i) => c == "column" + (i + 1)).All(x => x)) { sb.Append(q); break; }
                    var inner = "_i" + (++gen);
                    var head = sb.ToString(); sb.Clear();
                    var cte = Q(inner) + "(" + string.Join(", ", cols.Select((c, i) => "column" + (i + 1))) + ") AS (" + q + ")";
                    sb.Append(head.StartsWith("WITH ") ? head.Insert(5, cte + ", ") : "WITH " + cte + " " + head);
                    sb.Append("SELECT ").Append(string.Join(", ", convs)).Append(" FROM ").Append(Q(inner));
                    break;
                }
            default: throw Err(102, "Unsupported INSERT source.");
        }
        var ret = Returning(spec.OutputClause, src, sb);
        return (sb.ToString(), ret);
    }

    List<Col> Returning(OutputClause oc, Source src, StringBuilder sb)
    {
        if (oc == null) return null;
        var cols = new List<Col>(); var parts = new List<string>();
        foreach (var el in oc.SelectColumns)
        {
            if (el is SelectStarExpression) { foreach (var c in src.Cols) { cols.Add(c); parts.Add(Q(c.Name)); } continue; }
            if (el is SelectScalarExpression se && se.Expression is ColumnReferenceExpression cr)
            {
                var n = cr.MultiPartIdentifier.Identifiers.Last().Value;
                if (cr.ColumnType == ColumnType.Wildcard) { foreach (var c in src.Cols) { cols.Add(c); parts.Add(Q(c.Name)); } continue; }
                var c2 = src.Find(n) ?? throw Err(207, $"Invalid column name '{n}'.");
                cols.Add(new Col(se.ColumnName?.Value ?? c2.Name, c2.Type)); parts.Add(Q(c2.Name));
            }
            else throw Err(102, "Unsupported OUTPUT clause.");
        }
        sb.Append(" RETURNING ").Append(string.Join(", ", parts));
        return cols;
    }

    public (string sql, List<Col> returning) Update(UpdateStatement st)
    {
        var spec = st.UpdateSpecification;
        var sb = new StringBuilder();
        AddCtes(st.WithCtesAndXmlNamespaces, sb);
        if (spec.Target is not NamedTableReference nt) throw Err(102, "Unsupported UPDATE target.");
        var sc = new Scope();
        string targetName = nt.SchemaObject.BaseIdentifier.Value, targetAlias = null, fromSql = "";
        var conds = new List<string>();
        Source tsrc = null;
        if (spec.FromClause != null)
        {
            // flatten inner joins, find the target among them (by alias or table name) and drop it from FROM
            var items = new List<TableReference>(); var on = new List<BooleanExpression>();
            bool flat = true;
            void Flatten(TableReference t)
            {
                if (t is QualifiedJoin j && j.QualifiedJoinType == QualifiedJoinType.Inner) { Flatten(j.FirstTableReference); Flatten(j.SecondTableReference); on.Add(j.SearchCondition); }
                else if (t is JoinParenthesisTableReference jp) Flatten(jp.Join);
                else { if (t is QualifiedJoin) flat = false; items.Add(t); }
            }
            foreach (var t in spec.FromClause.TableReferences) Flatten(t);
            var hit = flat ? items.OfType<NamedTableReference>().FirstOrDefault(n => n.Alias?.Value.Equals(targetName, StringComparison.OrdinalIgnoreCase) == true)
                          ?? items.OfType<NamedTableReference>().FirstOrDefault(n => n.SchemaObject.BaseIdentifier.Value.Equals(targetName, StringComparison.OrdinalIgnoreCase)) : null;
            if (hit != null)
            {
                targetName = hit.SchemaObject.BaseIdentifier.Value; targetAlias = hit.Alias?.Value ?? targetName;
                var (s0, _) = NamedSource(hit.SchemaObject, targetAlias); tsrc = s0; sc.Sources.Add(s0);
                items.Remove(hit);
                var rest = items.Select(t => TableRef(t, sc)).ToList();
                if (rest.Count > 0) fromSql = " FROM " + string.Join(", ", rest);
                conds.AddRange(on.Select(o => Bool(o, sc)));
            }
            else
            {
                var (s0, _) = NamedSource(nt.SchemaObject, null); tsrc = s0; sc.Sources.Add(s0);
                fromSql = From(spec.FromClause, sc);
            }
        }
        else { var (s0, _) = NamedSource(nt.SchemaObject, null); tsrc = s0; sc.Sources.Add(s0); }
        if (tsrc.Table == null) throw Err(4406, "Update or insert of view or function failed.");
        sb.Append("UPDATE ").Append(Q(tsrc.Table)).Append(tsrc.Alias == tsrc.Table ? "" : " AS " + Q(tsrc.Alias)).Append(" SET ");
        var sets = new List<string>();
        foreach (var s in spec.SetClauses)
        {
            if (s is not AssignmentSetClause a || a.Column == null) throw Err(102, "Unsupported SET clause.");
            var cn = a.Column.MultiPartIdentifier.Identifiers.Last().Value;
            var col = tsrc.Find(cn) ?? throw Err(207, $"Invalid column name '{cn}'.");
            var v = Expr(a.NewValue, sc);
            if (a.AssignmentKind == AssignmentKind.AddEquals) v = col.Type.IsString ? new E($"({Q(tsrc.Alias)}.{Q(col.Name)} || {v.S})", col.Type) : new E($"({Q(tsrc.Alias)}.{Q(col.Name)} + {v.S})", col.Type);
            else if (a.AssignmentKind == AssignmentKind.SubtractEquals) v = new E($"({Q(tsrc.Alias)}.{Q(col.Name)} - {v.S})", col.Type);
            sets.Add(Q(col.Name) + " = " + Conv(v, col.Type));
        }
        sb.Append(string.Join(", ", sets)).Append(fromSql);
        if (spec.WhereClause?.SearchCondition != null) conds.Add(Bool(spec.WhereClause.SearchCondition, sc));
        if (conds.Count > 0) sb.Append(" WHERE ").Append(string.Join(" AND ", conds));
        var ret = Returning(spec.OutputClause, tsrc, sb);
        return (sb.ToString(), ret);
    }

    public (string sql, List<Col> returning) Delete(DeleteStatement st)
    {
        var spec = st.DeleteSpecification;
        var sb = new StringBuilder();
        AddCtes(st.WithCtesAndXmlNamespaces, sb);
        if (spec.Target is not NamedTableReference nt) throw Err(102, "Unsupported DELETE target.");
        var sc = new Scope();
        var (src, _) = NamedSource(nt.SchemaObject, nt.Alias?.Value);
        if (src.Table == null) throw Err(4406, "Delete of view or function failed.");
        sc.Sources.Add(src);
        sb.Append("DELETE FROM ").Append(Q(src.Table)).Append(src.Alias == src.Table ? "" : " AS " + Q(src.Alias));
        var conds = new List<string>();
        if (spec.FromClause != null)
        {
            var sub = new Scope { Parent = sc };
            var f = From(spec.FromClause, sub);
            var w = spec.WhereClause?.SearchCondition != null ? " WHERE " + Bool(spec.WhereClause.SearchCondition, sub) : "";
            var match = sub.Sources.FirstOrDefault(s => s.Table != null && s.Table.Equals(src.Table, StringComparison.OrdinalIgnoreCase));
            if (match == null) throw Err(102, "Unsupported DELETE ... FROM.");
            conds.Add($"{Q(src.Alias)}.rowid IN (SELECT {Q(match.Alias)}.rowid{f}{w})");
        }
        else if (spec.WhereClause?.SearchCondition != null) conds.Add(Bool(spec.WhereClause.SearchCondition, sc));
        if (conds.Count > 0) sb.Append(" WHERE ").Append(string.Join(" AND ", conds));
        var ret = Returning(spec.OutputClause, src, sb);
        return (sb.ToString(), ret);
    }
}
