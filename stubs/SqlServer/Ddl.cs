// Part of the stand-in for SQL Server used only for running and testing the program:
// DDL (tables, columns, constraints, triggers, functions) and security statements (logins, users, roles).
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn;

public static class Ddl
{
    static string Q(string s) => Tr.Q(s);
    static string Text(TSqlFragment f) => string.Concat(f.ScriptTokenStream.Skip(f.FirstTokenIndex).Take(f.LastTokenIndex - f.FirstTokenIndex + 1).Select(t => t.Text));

    public static void Exec(Session s, TSqlStatement st)
    {
        switch (st)
        {
            case CreateTableStatement c: CreateTable(s, c); break;
            case AlterTableAddTableElementStatement a: AddElements(s, a); break;
            case AlterTableDropTableElementStatement d: DropElements(s, d); break;
            case AlterTableAlterColumnStatement ac:
                {
                    var t = ac.SchemaObjectName.BaseIdentifier.Value; Need(s, t);
                    bool? nn = ac.AlterTableAlterColumnOption == AlterTableAlterColumnOption.NoOptionDefined ? null : null;
                    // ALTER COLUMN here rewrites only the type recorded in __cols; the SQLite
                    // column, its stored values and its nullability stay as they were, while SQL
                    // Server converts the data and applies NULL or NOT NULL.
                    s.NonQuery("UPDATE __cols SET type = @ty WHERE tbl = @t AND col = @c", new() { ["@ty"] = Tr.TypeOf(ac.DataType).ToString(), ["@t"] = t, ["@c"] = ac.ColumnIdentifier.Value });
                    break;
                }
            // CHECK or NOCHECK CONSTRAINT has no effect here, while SQL Server turns checking of
            // the named constraints on or off.
            case AlterTableConstraintModificationStatement: break;
            case DropTableStatement d:
                foreach (var o in d.Objects)
                {
                    var t = o.BaseIdentifier.Value;
                    if (s.TableCols(t) == null) { if (d.IsIfExists) continue; throw new TdsException(3701, $"Cannot drop the table '{t}', because it does not exist or you do not have permission."); }
                    s.NonQuery($"DROP TABLE {Q(t)}");
                    s.NonQuery("DELETE FROM __cols WHERE tbl = @t; DELETE FROM __objs WHERE parent = @t OR parent LIKE @p", new() { ["@t"] = t, ["@p"] = t + ".%" });
                }
                break;
            case CreateIndexStatement ci:
                {
                    var t = ci.OnName.BaseIdentifier.Value; Need(s, t);
                    s.NonQuery($"CREATE {(ci.Unique ? "UNIQUE " : "")}INDEX {Q(t + "_" + ci.Name.Value)} ON {Q(t)} ({string.Join(", ", ci.Columns.Select(c => Q(c.Column.MultiPartIdentifier.Identifiers.Last().Value)))})");
                    break;
                }
            case DropIndexStatement di:
                foreach (var c in di.DropIndexClauses.OfType<DropIndexClause>())
                    s.NonQuery($"DROP INDEX IF EXISTS {Q(c.Object.BaseIdentifier.Value + "_" + c.Index.Value)}");
                break;
            case CreateFunctionStatement f:
                if (s.FunctionExists(f.Name.BaseIdentifier.Value)) throw new TdsException(2714, $"There is already an object named '{f.Name.BaseIdentifier.Value}' in the database.");
                s.NonQuery("INSERT INTO __objs(name, type, def) VALUES (@n, 'FN', @d)", new() { ["@n"] = f.Name.BaseIdentifier.Value, ["@d"] = Text(f) });
                break;
            case AlterFunctionStatement af:
                // ALTER FUNCTION on a function that does not exist changes no row and raises
                // nothing here, while SQL Server reports an invalid object name.
                s.NonQuery("UPDATE __objs SET def = @d WHERE name = @n AND type = 'FN'", new() { ["@n"] = af.Name.BaseIdentifier.Value, ["@d"] = Text(af) });
                break;
            case DropFunctionStatement df:
                // A missing function is dropped without error here, unlike SQL Server, which
                // raises 3701 when IF EXISTS is not given.
                foreach (var o in df.Objects) s.NonQuery("DELETE FROM __objs WHERE name = @n AND type = 'FN'", new() { ["@n"] = o.BaseIdentifier.Value });
                break;
            case CreateTriggerStatement t: CreateTrigger(s, t); break;
            case DropTriggerStatement dt:
                foreach (var o in dt.Objects)
                {
                    var n = o.BaseIdentifier.Value;
                    // A missing database trigger raises nothing here because the drop always uses
                    // IF EXISTS, while SQL Server raises 3701.
                    if (dt.TriggerScope == TriggerScope.AllServer) s.Server.DropServerTrigger(n);
                    else { s.NonQuery($"DROP TRIGGER IF EXISTS {Q(n)}"); s.NonQuery("DELETE FROM __objs WHERE name = @n AND type = 'TR'", new() { ["@n"] = n }); }
                }
                break;
            case CreateLoginStatement cl:
                {
                    var src = cl.Source as PasswordCreateLoginSource ?? throw new TdsException(15401, "Windows NT user or group not found.");
                    string defDb = src.Options.OfType<IdentifierPrincipalOption>().FirstOrDefault(o => o.OptionKind == PrincipalOptionKind.DefaultDatabase)?.Identifier.Value;
                    s.Server.CreateLogin(cl.Name.Value, Lit(s, src.Password), defDb);
                    break;
                }
            case AlterLoginOptionsStatement al:
                {
                    string pw = null, name = null, defDb = null;
                    foreach (var o in al.Options)
                    {
                        if (o is PasswordAlterPrincipalOption p) pw = Lit(s, p.Password);
                        else if (o is IdentifierPrincipalOption io && io.OptionKind == PrincipalOptionKind.Name) name = io.Identifier.Value;
                        else if (o is IdentifierPrincipalOption io2 && io2.OptionKind == PrincipalOptionKind.DefaultDatabase) defDb = io2.Identifier.Value;
                    }
                    s.Server.AlterLogin(al.Name.Value, pw, name, null, defDb);
                    break;
                }
            case AlterLoginEnableDisableStatement ed: s.Server.AlterLogin(ed.Name.Value, null, null, ed.IsEnable, null); break;
            case DropLoginStatement dl: s.Server.DropLogin(dl.Name.Value); break;
            case CreateUserStatement cu:
                {
                    var login = cu.UserLoginOption?.Identifier?.Value ?? cu.Name.Value;
                    if (s.Query("SELECT 1 FROM __users WHERE name = @n", new() { ["@n"] = cu.Name.Value }).Count > 0)
                        throw new TdsException(15023, $"User, group, or role '{cu.Name.Value}' already exists in the current database.");
                    if (s.Server.GetLogin(login) == null) throw new TdsException(15007, $"'{login}' is not a valid login or you do not have permission.");
                    s.NonQuery("INSERT INTO __users(name, login, type) VALUES (@n, @l, 'S')", new() { ["@n"] = cu.Name.Value, ["@l"] = login });
                    break;
                }
            case AlterUserStatement au:
                {
                    // ALTER USER only renames here: DEFAULT_SCHEMA, LOGIN and other options are
                    // ignored, and a missing user raises nothing, where SQL Server raises 15151.
                    var nn = au.UserOptions.OfType<IdentifierPrincipalOption>().FirstOrDefault(o => o.OptionKind == PrincipalOptionKind.Name)?.Identifier.Value;
                    if (nn != null)
                    {
                        s.NonQuery("UPDATE __users SET name = @nn, login = CASE WHEN login = @n THEN @nn ELSE login END WHERE name = @n", new() { ["@nn"] = nn, ["@n"] = au.Name.Value });
                        s.NonQuery("UPDATE __rolemembers SET member = @nn WHERE member = @n", new() { ["@nn"] = nn, ["@n"] = au.Name.Value });
                    }
                    break;
                }
            case DropUserStatement du:
                if (s.NonQuery("DELETE FROM __users WHERE name = @n", new() { ["@n"] = du.Name.Value }) == 0)
                    throw new TdsException(15151, $"Cannot drop the user '{du.Name.Value}', because it does not exist or you do not have permission.");
                s.NonQuery("DELETE FROM __rolemembers WHERE member = @n", new() { ["@n"] = du.Name.Value });
                break;
            case CreateRoleStatement cr:
                // No check for an existing name is made here, so a duplicate role gets a second
                // row, while SQL Server raises 15023.
                s.NonQuery("INSERT INTO __objs(name, type) VALUES (@n, 'R')", new() { ["@n"] = cr.Name.Value });
                break;
            // CREATE SCHEMA and ALTER DATABASE are accepted without effect: no schema is created
            // and no database setting changes.
            case CreateSchemaStatement: case AlterDatabaseStatement: break;
            default: throw new TdsException(102, $"The statement {st.GetType().Name.Replace("Statement", "")} is not supported by this server.");
        }
        s.Done(0, 0, false);
    }

    static string Lit(Session s, Literal l) => l is StringLiteral sl ? sl.Value : Fn.Str(s.Eval(l).v);
    static void Need(Session s, string t) { if (s.TableCols(t) == null) throw new TdsException(4902, $"Cannot find the object \"{t}\" because it does not exist or you do not have permissions."); }

    static string Action(DeleteUpdateAction a) => a switch
    {
        DeleteUpdateAction.Cascade => "CASCADE", DeleteUpdateAction.SetNull => "SET NULL", DeleteUpdateAction.SetDefault => "SET DEFAULT", _ => null
    };
    static string Fk(ForeignKeyConstraintDefinition fk)
    {
        var sb = new StringBuilder(" REFERENCES ").Append(Q(fk.ReferenceTableName.BaseIdentifier.Value));
        if (fk.ReferencedTableColumns.Count > 0) sb.Append('(').Append(string.Join(", ", fk.ReferencedTableColumns.Select(c => Q(c.Value)))).Append(')');
        if (Action(fk.DeleteAction) is string d) sb.Append(" ON DELETE ").Append(d);
        if (Action(fk.UpdateAction) is string u) sb.Append(" ON UPDATE ").Append(u);
        return sb.ToString();
    }

    /// <summary>A constant default as an SQLite literal in the storage form of the column type.</summary>
    static string DefaultLit(Session s, ScalarExpression e, SqlT t)
    {
        var inner = e; while (inner is ParenthesisExpression p) inner = p.Expression;
        if (inner is FunctionCall) return null;
        var v = Fn.ToStorage(s.Eval(inner).v, t.Kind, t.Scale);
        return v switch
        {
            DBNull => "NULL", string str => Tr.Lit(str), long l => l.ToString(), double d => d.ToString("R", System.Globalization.CultureInfo.InvariantCulture),
            byte[] b => "X'" + Convert.ToHexString(b) + "'", _ => "NULL"
        };
    }

    record ColInfo(string Name, SqlT Type, bool Ident, bool Nullable, string Default);

    static string ColumnSql(Session s, string table, ColumnDefinition cd, HashSet<string> tablePk, List<ColInfo> infos)
    {
        var name = cd.ColumnIdentifier.Value;
        var t = cd.DataType == null ? SqlT.NVarMax : Tr.TypeOf(cd.DataType);
        bool ident = cd.IdentityOptions != null;
        bool nullable = true, pk = false, unique = false; string fks = "";
        foreach (var c in cd.Constraints)
        {
            switch (c)
            {
                case NullableConstraintDefinition n: nullable = n.Nullable; break;
                case UniqueConstraintDefinition u when u.IsPrimaryKey: pk = true; nullable = false; Named(s, c, "PK", table, name); break;
                case UniqueConstraintDefinition: unique = true; Named(s, c, "UQ", table, name); break;
                case ForeignKeyConstraintDefinition fk: fks += Fk(fk); Named(s, c, "F", table, name); break;
                case DefaultConstraintDefinition: break;
            }
        }
        if (tablePk.Contains(name.ToLowerInvariant()) && tablePk.Count == 1) { pk = true; tablePk.Clear(); }
        // An IDENTITY column becomes the SQLite primary key when the table has no other, so it is
        // unique and not null here, which SQL Server does not give an IDENTITY column by itself.
        if (ident && !pk && tablePk.Count == 0) pk = true;
        string dflt = null;
        if (cd.DefaultConstraint != null)
        {
            dflt = DefaultLit(s, cd.DefaultConstraint.Expression, t);
            Named(s, cd.DefaultConstraint, "D", table, name, Text(cd.DefaultConstraint.Expression));
        }
        infos.Add(new ColInfo(name, t, ident, nullable, cd.DefaultConstraint == null ? null : "(" + Text(cd.DefaultConstraint.Expression) + ")"));
        var sb = new StringBuilder(Q(name)).Append(' ');
        if (ident && pk) sb.Append("INTEGER PRIMARY KEY AUTOINCREMENT");
        else
        {
            sb.Append(t.Kind is K.Int or K.BigInt && pk ? "INTEGER" : Tr.Affinity(t));
            if (pk) sb.Append(" PRIMARY KEY");
        }
        if (!nullable && !pk) sb.Append(" NOT NULL");
        if (unique) sb.Append(" UNIQUE");
        if (dflt != null) sb.Append(" DEFAULT ").Append(dflt);
        sb.Append(fks);
        return sb.ToString();
    }

    static void Named(Session s, TSqlFragment c, string type, string table, string col, string def = null)
    {
        var id = (c as ConstraintDefinition)?.ConstraintIdentifier?.Value;
        if (id != null) s.NonQuery("INSERT INTO __objs(name, type, parent, def) VALUES (@n, @t, @p, @d)", new() { ["@n"] = id, ["@t"] = type, ["@p"] = col == null ? table : table + "." + col, ["@d"] = def });
    }

    static void SaveCols(Session s, string table, List<ColInfo> infos, int start)
    {
        int i = start;
        foreach (var c in infos)
            s.NonQuery("INSERT INTO __cols(tbl, col, ord, type, ident, nullable, deflt) VALUES (@t, @c, @o, @ty, @i, @n, @d)",
                new() { ["@t"] = table, ["@c"] = c.Name, ["@o"] = (long)i++, ["@ty"] = c.Type.ToString(), ["@i"] = c.Ident ? 1L : 0L, ["@n"] = c.Nullable ? 1L : 0L, ["@d"] = c.Default });
    }

    static void CreateTable(Session s, CreateTableStatement c)
    {
        var table = c.SchemaObjectName.BaseIdentifier.Value;
        if (table.StartsWith('#')) throw new TdsException(102, "Temporary tables are not supported by this server.");
        if (s.TableCols(table) != null) throw new TdsException(2714, $"There is already an object named '{table}' in the database.");
        var def = c.Definition;
        var tablePk = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        var pkCon = def.TableConstraints.OfType<UniqueConstraintDefinition>().FirstOrDefault(u => u.IsPrimaryKey);
        if (pkCon != null) foreach (var col in pkCon.Columns) tablePk.Add(col.Column.MultiPartIdentifier.Identifiers.Last().Value.ToLowerInvariant());
        int pkCount = tablePk.Count;
        var infos = new List<ColInfo>();
        var parts = def.ColumnDefinitions.Select(cd => ColumnSql(s, table, cd, tablePk, infos)).ToList();
        foreach (var tc in def.TableConstraints)
        {
            switch (tc)
            {
                case UniqueConstraintDefinition u:
                    Named(s, tc, u.IsPrimaryKey ? "PK" : "UQ", table, null);
                    if (u.IsPrimaryKey && pkCount == 1 && tablePk.Count == 0) break;
                    parts.Add((u.IsPrimaryKey ? "PRIMARY KEY (" : "UNIQUE (") + string.Join(", ", u.Columns.Select(x => Q(x.Column.MultiPartIdentifier.Identifiers.Last().Value))) + ")");
                    break;
                case ForeignKeyConstraintDefinition fk:
                    Named(s, tc, "F", table, null);
                    parts.Add("FOREIGN KEY (" + string.Join(", ", fk.Columns.Select(x => Q(x.Value))) + ")" + Fk(fk));
                    break;
                case DefaultConstraintDefinition d: Named(s, tc, "D", table, d.Column?.Value, Text(d.Expression)); break;
            }
        }
        s.NonQuery($"CREATE TABLE {Q(table)} ({string.Join(", ", parts)})");
        SaveCols(s, table, infos, 1);
    }

    static void AddElements(Session s, AlterTableAddTableElementStatement a)
    {
        var table = a.SchemaObjectName.BaseIdentifier.Value; Need(s, table);
        var def = a.Definition;
        int start = s.TableColsFull(table).Count + 1;
        foreach (var cd in def.ColumnDefinitions)
        {
            var infos = new List<ColInfo>();
            var sql = ColumnSql(s, table, cd, new HashSet<string>(), infos);
            // SQLite cannot add a NOT NULL column without a default, nor a PRIMARY KEY
            if (sql.Contains(" NOT NULL") && !sql.Contains(" DEFAULT ")) sql = sql.Replace(" NOT NULL", "");
            sql = sql.Replace(" PRIMARY KEY AUTOINCREMENT", "").Replace(" PRIMARY KEY", "");
            // An added NOT NULL column without a default therefore accepts NULLs, and an added
            // PRIMARY KEY column is not a key, unlike in SQL Server.
            s.NonQuery($"ALTER TABLE {Q(table)} ADD COLUMN {sql}");
            SaveCols(s, table, infos, start++);
        }
        foreach (var tc in def.TableConstraints)
        {
            switch (tc)
            {
                case DefaultConstraintDefinition d:
                    Named(s, tc, "D", table, d.Column?.Value, Text(d.Expression));
                    s.NonQuery("UPDATE __cols SET deflt = @d WHERE tbl = @t AND col = @c", new() { ["@d"] = "(" + Text(d.Expression) + ")", ["@t"] = table, ["@c"] = d.Column?.Value });
                    break;
                // An added FOREIGN KEY is only recorded by name and not enforced, while SQL Server
                // checks it.
                case ForeignKeyConstraintDefinition: Named(s, tc, "F", table, null); break;
                case UniqueConstraintDefinition u:
                    Named(s, tc, u.IsPrimaryKey ? "PK" : "UQ", table, null);
                    s.NonQuery($"CREATE UNIQUE INDEX IF NOT EXISTS {Q(table + "_" + (tc.ConstraintIdentifier?.Value ?? "uq"))} ON {Q(table)} ({string.Join(", ", u.Columns.Select(x => Q(x.Column.MultiPartIdentifier.Identifiers.Last().Value)))})");
                    break;
            }
        }
    }

    static void DropElements(Session s, AlterTableDropTableElementStatement d)
    {
        var table = d.SchemaObjectName.BaseIdentifier.Value; Need(s, table);
        var kind = TableElementType.Constraint;
        foreach (var e in d.AlterTableDropTableElements)
        {
            var n = e.Name.Value;
            if (e.TableElementType != TableElementType.NotSpecified) kind = e.TableElementType;
            if (kind == TableElementType.Column)
            {
                if (s.TableColsFull(table).All(c => !c.Col.Name.Equals(n, StringComparison.OrdinalIgnoreCase)))
                    throw new TdsException(4924, $"ALTER TABLE DROP COLUMN failed because column '{n}' does not exist in table '{table}'.");
                s.NonQuery($"ALTER TABLE {Q(table)} DROP COLUMN {Q(n)}");
                var rows = s.Query("SELECT ord FROM __cols WHERE tbl = @t AND col = @c", new() { ["@t"] = table, ["@c"] = n });
                s.NonQuery("DELETE FROM __cols WHERE tbl = @t AND col = @c; UPDATE __cols SET ord = ord - 1 WHERE tbl = @t AND ord > @o; DELETE FROM __objs WHERE parent = @p",
                    new() { ["@t"] = table, ["@c"] = n, ["@o"] = rows.Count > 0 ? rows[0][0] : 0L, ["@p"] = table + "." + n });
            }
            else
            {
                var r = s.Query("SELECT type, parent FROM __objs WHERE name = @n", new() { ["@n"] = n });
                if (r.Count == 0 && !e.IsIfExists) throw new TdsException(3728, $"'{n}' is not a constraint.");
                if (r.Count > 0 && (string)r[0][0] == "D" && r[0][1] is string p && p.Contains('.'))
                    s.NonQuery("UPDATE __cols SET deflt = NULL WHERE tbl = @t AND col = @c", new() { ["@t"] = table, ["@c"] = p.Split('.')[1] });
                s.NonQuery("DELETE FROM __objs WHERE name = @n", new() { ["@n"] = n });
            }
        }
    }

    public static void Rename(Session s, string obj, string newName, string type)
    {
        var parts = obj.Split('.').Select(p => p.Trim('[', ']')).ToArray();
        if ((type ?? "").Equals("COLUMN", StringComparison.OrdinalIgnoreCase))
        {
            var t = parts[^2]; var c = parts[^1]; Need(s, t);
            s.NonQuery($"ALTER TABLE {Q(t)} RENAME COLUMN {Q(c)} TO {Q(newName)}");
            s.NonQuery("UPDATE __cols SET col = @n WHERE tbl = @t AND col = @c", new() { ["@n"] = newName, ["@t"] = t, ["@c"] = c });
        }
        else if (s.TableCols(parts[^1]) != null)
        {
            var t = parts[^1];
            s.NonQuery($"ALTER TABLE {Q(t)} RENAME TO {Q(newName)}");
            s.NonQuery("UPDATE __cols SET tbl = @n WHERE tbl = @t; UPDATE __objs SET parent = @n WHERE parent = @t; UPDATE __objs SET parent = @n || substr(parent, length(@t) + 1) WHERE parent LIKE @p",
                new() { ["@n"] = newName, ["@t"] = t, ["@p"] = t + ".%" });
        }
        else if (s.NonQuery("UPDATE __objs SET name = @n WHERE name = @o", new() { ["@n"] = newName, ["@o"] = parts[^1] }) == 0)
            throw new TdsException(15248, "Either the parameter @objname is ambiguous or the claimed @objtype (OBJECT) is wrong.");
        s.Server.ToString();
    }

    static void CreateTrigger(Session s, CreateTriggerStatement t)
    {
        var name = t.Name.BaseIdentifier.Value;
        if (t.TriggerObject.TriggerScope == TriggerScope.AllServer)
        {
            if (s.Server.ServerTriggers().Any(x => x.Equals(name, StringComparison.OrdinalIgnoreCase))) throw new TdsException(2714, $"There is already an object named '{name}' in the database.");
            s.Server.AddServerTrigger(name, Text(t));
            return;
        }
        // Database-scoped DDL triggers are accepted and ignored here, while SQL Server creates and
        // fires them.
        if (t.TriggerObject.TriggerScope != TriggerScope.Normal) return;
        var table = t.TriggerObject.Name.BaseIdentifier.Value;
        var cols = s.TableCols(table) ?? throw new TdsException(8197, $"The object '{table}' does not exist or is invalid for this operation.");
        // An INSTEAD OF trigger becomes a SQLite BEFORE trigger, so the triggering statement still
        // takes effect after the body, whereas in SQL Server it does not run at all.
        string when = t.TriggerType == TriggerType.InsteadOf ? "BEFORE" : "AFTER";
        foreach (var act in t.TriggerActions)
        {
            string ev = act.TriggerActionType switch { TriggerActionType.Delete => "DELETE", TriggerActionType.Insert => "INSERT", _ => "UPDATE" };
            var tr = new Tr(s);
            string Pseudo(string rec) => "SELECT " + string.Join(", ", cols.Select(c => rec + "." + Q(c.Name) + " AS " + Q(c.Name)));
            if (ev != "INSERT") tr.Pseudo["DELETED"] = new Source { Table = Pseudo("OLD"), Cols = cols };
            if (ev != "DELETE") tr.Pseudo["INSERTED"] = new Source { Table = Pseudo("NEW"), Cols = cols };
            var body = new List<string>();
            void Add(TSqlStatement x)
            {
                switch (x)
                {
                    case BeginEndBlockStatement b: foreach (var y in b.StatementList.Statements) Add(y); break;
                    case DeleteStatement d when t.TriggerType == TriggerType.InsteadOf && d.DeleteSpecification.Target is NamedTableReference n && n.SchemaObject.BaseIdentifier.Value.Equals(table, StringComparison.OrdinalIgnoreCase): break;
                    case DeleteStatement d: body.Add(tr.Delete(d).sql); break;
                    case UpdateStatement u: body.Add(tr.Update(u).sql); break;
                    case InsertStatement i: body.Add(tr.Insert(i).sql); break;
                    case PredicateSetStatement: break;
                    default: throw new TdsException(102, "Unsupported statement in trigger: " + x.GetType().Name);
                }
            }
            foreach (var x in t.StatementList.Statements) Add(x);
            if (tr.Params.Count > 0) throw new TdsException(102, "Variables are not supported in triggers by this server.");
            s.NonQuery($"CREATE TRIGGER {Q(name + (t.TriggerActions.Count > 1 ? "_" + ev : ""))} {when} {ev} ON {Q(table)} FOR EACH ROW BEGIN {string.Join("; ", body)}; END");
        }
        s.NonQuery("INSERT INTO __objs(name, type, parent, def) VALUES (@n, 'TR', @p, @d)", new() { ["@n"] = name, ["@p"] = table, ["@d"] = Text(t) });
    }
}
