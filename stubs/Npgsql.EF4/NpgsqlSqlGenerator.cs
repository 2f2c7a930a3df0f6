// Stand-in for the legacy Entity Framework provider for Npgsql (EntityFramework5.Npgsql), which no registry serves:
// turns the command trees that EF4 hands to a provider (queries, inserts, updates, deletes, function imports) into
// PostgreSQL commands. Every identifier is double-quoted; every value travels as a parameter.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Common.CommandTrees;
using System.Data.Metadata.Edm;
using System.Linq;
using System.Text;
using NpgsqlTypes;

namespace Npgsql.EF4
{
    /// <summary>
    /// Each call to CreateCommand builds a new generator and a new NpgsqlCommand: the tree's
    /// declared parameters are added first, then Generate writes the command text. Query trees pass
    /// through Rel, which turns each relational node into one Select and nests the previous one as
    /// an aliased subquery when a clause it already holds would clash with the new step. Expr
    /// renders scalar nodes and resolves references through vars, which maps each binding variable
    /// to a Sym of reachable columns. The aliases counter numbers subquery aliases t1, t2 and so on
    /// for the lifetime of one command.
    /// </summary>
    sealed class NpgsqlSqlGenerator
    {
        // What a binding variable stands for: columns of one FROM item, or (for joins and applies) one element per input.
        sealed class Sym
        {
            public string Alias;
            public List<KeyValuePair<string, string>> Columns;
            public Dictionary<string, Sym> Children;
        }

        sealed class Select
        {
            public string From, Cols, GroupBy, OrderBy, Limit, Offset;
            public bool Distinct, IsJoin;
            public readonly List<string> Where = new List<string>();
            public Sym Elem, Out;

            public bool Plain
            {
                get { return Cols == null && Where.Count == 0 && OrderBy == null && Limit == null && Offset == null && !Distinct; }
            }

            public override string ToString()
            {
                var sql = new StringBuilder("SELECT ");
                if (Distinct) sql.Append("DISTINCT ");
                sql.Append(Cols ?? "*").Append(" FROM ").Append(From);
                if (Where.Count > 0) sql.Append(" WHERE ").Append(string.Join(" AND ", Where));
                if (GroupBy != null) sql.Append(" GROUP BY ").Append(GroupBy);
                if (OrderBy != null) sql.Append(" ORDER BY ").Append(OrderBy);
                if (Limit != null) sql.Append(" LIMIT ").Append(Limit);
                if (Offset != null) sql.Append(" OFFSET ").Append(Offset);
                return sql.ToString();
            }
        }

        readonly DbProviderManifest manifest;
        readonly NpgsqlCommand command = new NpgsqlCommand();
        readonly Dictionary<string, Sym> vars = new Dictionary<string, Sym>();
        int aliases;

        NpgsqlSqlGenerator(DbProviderManifest manifest)
        {
            this.manifest = manifest;
        }

        public static DbCommand CreateCommand(DbProviderManifest manifest, DbCommandTree tree)
        {
            var g = new NpgsqlSqlGenerator(manifest);
            foreach (var p in tree.Parameters)
                g.command.Parameters.Add(new NpgsqlParameter(p.Key, DbTypeOf(p.Value)));
            g.command.CommandText = g.Generate(tree);
            return g.command;
        }

        string Generate(DbCommandTree tree)
        {
            var query = tree as DbQueryCommandTree;
            if (query != null)
                return Rel(query.Query).ToString();

            var function = tree as DbFunctionCommandTree;
            if (function != null)
                return "SELECT * FROM " + StoreName(function.EdmFunction, function.EdmFunction.Name) + "("
                    + string.Join(", ", function.EdmFunction.Parameters.Select(p => "@" + p.Name)) + ")";

            var target = ((DbModificationCommandTree)tree).Target;
            var set = ((DbScanExpression)target.Expression).Target;
            vars[target.VariableName] = Leaf(null, set.ElementType.Members.Select(m => m.Name));
            string table = Table(set);

            var insert = tree as DbInsertCommandTree;
            if (insert != null)
            {
                var clauses = insert.SetClauses.Cast<DbSetClause>().ToList();
                return "INSERT INTO " + table + (clauses.Count == 0 ? " DEFAULT VALUES" :
                    " (" + string.Join(", ", clauses.Select(c => Expr(c.Property))) + ") VALUES ("
                    + string.Join(", ", clauses.Select(c => Expr(c.Value))) + ")") + Returning(insert.Returning);
            }
            var update = tree as DbUpdateCommandTree;
            if (update != null)
            {
                var sets = update.SetClauses.Cast<DbSetClause>().Select(c => Expr(c.Property) + " = " + Expr(c.Value)).ToList();
                if (sets.Count == 0)
                {
                    // Nothing to change, but EF4 still checks that the row is there: set a column to itself.
                    var member = set.ElementType.Members.Except(set.ElementType.KeyMembers).FirstOrDefault() ?? set.ElementType.KeyMembers[0];
                    sets.Add(Q(member.Name) + " = " + Q(member.Name));
                }
                return "UPDATE " + table + " SET " + string.Join(", ", sets) + " WHERE " + Expr(update.Predicate) + Returning(update.Returning);
            }
            return "DELETE FROM " + table + " WHERE " + Expr(((DbDeleteCommandTree)tree).Predicate);
        }

        string Returning(DbExpression returning)
        {
            Sym ignored;
            return returning == null ? "" : " RETURNING " + Projection(returning, out ignored);
        }

        // Relational expressions: each becomes one SELECT, wrapped as a subquery when the next step cannot join it.
        Select Rel(DbExpression e)
        {
            Select s;
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Scan:
                    var set = ((DbScanExpression)e).Target;
                    string alias = NewAlias();
                    return new Select { From = Table(set) + " AS " + Q(alias), Elem = Leaf(alias, set.ElementType.Members.Select(m => m.Name)) };

                case DbExpressionKind.Filter:
                    var filter = (DbFilterExpression)e;
                    s = Bind(filter.Input, x => x.Cols != null || x.Limit != null || x.Offset != null || x.Distinct);
                    s.Where.Add(Expr(filter.Predicate));
                    return s;

                case DbExpressionKind.Project:
                    var project = (DbProjectExpression)e;
                    s = Bind(project.Input, x => x.Cols != null || x.Distinct);
                    s.Cols = Projection(project.Projection, out s.Out);
                    return s;

                case DbExpressionKind.Sort:
                    var sort = (DbSortExpression)e;
                    s = Bind(sort.Input, x => x.Cols != null || x.Limit != null || x.Offset != null || x.Distinct);
                    s.OrderBy = Keys(sort.SortOrder);
                    return s;

                case DbExpressionKind.Skip:
                    var skip = (DbSkipExpression)e;
                    s = Bind(skip.Input, x => x.Cols != null || x.Limit != null || x.Offset != null || x.Distinct);
                    s.OrderBy = Keys(skip.SortOrder);
                    s.Offset = Expr(skip.Count);
                    return s;

                case DbExpressionKind.Limit:
                    var limit = (DbLimitExpression)e;
                    s = Rel(limit.Argument);
                    if (s.Limit != null)
                        s = Wrap(s);
                    s.Limit = Expr(limit.Limit);
                    return s;

                case DbExpressionKind.Distinct:
                    s = Rel(((DbDistinctExpression)e).Argument);
                    if (s.Cols == null || s.OrderBy != null || s.Limit != null || s.Offset != null || s.Distinct)
                    {
                        s = Wrap(s);
                        var cols = new List<string>();
                        s.Out = Flatten(s.Elem, cols, new HashSet<string>());
                        s.Cols = string.Join(", ", cols);
                    }
                    s.Distinct = true;
                    return s;

                case DbExpressionKind.GroupBy:
                    var group = (DbGroupByExpression)e;
                    s = Rel(group.Input.Expression);
                    if (s.Cols != null || s.OrderBy != null || s.Limit != null || s.Offset != null || s.Distinct)
                        s = Wrap(s);
                    vars[group.Input.VariableName] = s.Elem;
                    vars[group.Input.GroupVariableName] = s.Elem;
                    var row = (RowType)((CollectionType)group.ResultType.EdmType).TypeUsage.EdmType;
                    var keys = group.Keys.Select(Expr).ToList();
                    var values = keys.Concat(group.Aggregates.Select(Aggregate)).ToList();
                    s.Cols = string.Join(", ", values.Select((v, i) => v + " AS " + Q(row.Properties[i].Name)));
                    s.GroupBy = keys.Count > 0 ? string.Join(", ", keys) : null;
                    s.Out = Leaf(null, row.Properties.Select(p => p.Name));
                    return s;

                case DbExpressionKind.InnerJoin:
                case DbExpressionKind.LeftOuterJoin:
                case DbExpressionKind.FullOuterJoin:
                    var join = (DbJoinExpression)e;
                    var children = new Dictionary<string, Sym>();
                    string left = JoinInput(join.Left, children), right = JoinInput(join.Right, children);
                    string kind = e.ExpressionKind == DbExpressionKind.InnerJoin ? " INNER JOIN " : e.ExpressionKind == DbExpressionKind.LeftOuterJoin ? " LEFT OUTER JOIN " : " FULL OUTER JOIN ";
                    return new Select { From = left + kind + right + " ON " + Expr(join.JoinCondition), Elem = new Sym { Children = children }, IsJoin = true };

                case DbExpressionKind.CrossJoin:
                    children = new Dictionary<string, Sym>();
                    var inputs = ((DbCrossJoinExpression)e).Inputs.Select(i => JoinInput(i, children)).ToList();
                    return new Select { From = string.Join(" CROSS JOIN ", inputs), Elem = new Sym { Children = children }, IsJoin = true };

                case DbExpressionKind.CrossApply:
                case DbExpressionKind.OuterApply:
                    var apply = (DbApplyExpression)e;
                    children = new Dictionary<string, Sym>();
                    string input = JoinInput(apply.Input, children);
                    var lateral = Wrap(Rel(apply.Apply.Expression));
                    children[apply.Apply.VariableName] = vars[apply.Apply.VariableName] = lateral.Elem;
                    return new Select
                    {
                        From = input + (e.ExpressionKind == DbExpressionKind.CrossApply ? " CROSS JOIN LATERAL " + lateral.From : " LEFT OUTER JOIN LATERAL " + lateral.From + " ON TRUE"),
                        Elem = new Sym { Children = children },
                        IsJoin = true
                    };

                case DbExpressionKind.NewInstance:
                    // A collection constructor, such as the single-row table under a query that has no other source.
                    var rows = new List<string>();
                    Sym elem = null;
                    foreach (var item in ((DbNewInstanceExpression)e).Arguments)
                        rows.Add("SELECT " + Projection(item, out elem));
                    alias = NewAlias();
                    return new Select { From = "(" + string.Join(" UNION ALL ", rows) + ") AS " + Q(alias), Elem = WithAlias(elem, alias) };

                default:
                    throw new NotSupportedException("Npgsql.EF4 cannot translate " + e.ExpressionKind + " as a relation");
            }
        }

        Select Bind(DbExpressionBinding input, Func<Select, bool> mustWrap)
        {
            var s = Rel(input.Expression);
            if (mustWrap(s))
                s = Wrap(s);
            vars[input.VariableName] = s.Elem;
            return s;
        }

        string JoinInput(DbExpressionBinding input, Dictionary<string, Sym> children)
        {
            var s = Rel(input.Expression);
            if (!s.Plain)
                s = Wrap(s);
            children[input.VariableName] = vars[input.VariableName] = s.Elem;
            return s.IsJoin ? "(" + s.From + ")" : s.From;
        }

        Select Wrap(Select s)
        {
            if (s.Cols == null)
            {
                var cols = new List<string>();
                s.Out = Flatten(s.Elem, cols, new HashSet<string>());
                s.Cols = string.Join(", ", cols);
            }
            string alias = NewAlias();
            return new Select { From = "(" + s + ") AS " + Q(alias), Elem = WithAlias(s.Out, alias) };
        }

        // Lists every column under sym with a name unique in the list; returns the same shape over those names.
        static Sym Flatten(Sym sym, List<string> cols, HashSet<string> names)
        {
            if (sym.Children != null)
                return new Sym { Children = sym.Children.ToDictionary(c => c.Key, c => Flatten(c.Value, cols, names)) };
            var columns = new List<KeyValuePair<string, string>>();
            foreach (var c in sym.Columns)
            {
                string name = c.Value;
                for (int i = 1; !names.Add(name); i++)
                    name = c.Value + i;
                cols.Add(Column(sym.Alias, c.Value) + " AS " + Q(name));
                columns.Add(new KeyValuePair<string, string>(c.Key, name));
            }
            return new Sym { Columns = columns };
        }

        static Sym WithAlias(Sym sym, string alias)
        {
            return sym.Children != null
                ? new Sym { Children = sym.Children.ToDictionary(c => c.Key, c => WithAlias(c.Value, alias)) }
                : new Sym { Alias = alias, Columns = sym.Columns };
        }

        static Sym Leaf(string alias, IEnumerable<string> columns)
        {
            return new Sym { Alias = alias, Columns = columns.Select(c => new KeyValuePair<string, string>(c, c)).ToList() };
        }

        // A select list: the columns of a row constructor, or one column "X" for a single value.
        string Projection(DbExpression e, out Sym elem)
        {
            var row = e.ResultType.EdmType as RowType;
            var instance = e as DbNewInstanceExpression;
            if (row == null || instance == null)
            {
                elem = Leaf(null, new[] { "X" });
                return Expr(e) + " AS " + Q("X");
            }
            elem = Leaf(null, row.Properties.Select(p => p.Name));
            return string.Join(", ", instance.Arguments.Select((a, i) => Expr(a) + " AS " + Q(row.Properties[i].Name)));
        }

        string Keys(IEnumerable<DbSortClause> keys)
        {
            return string.Join(", ", keys.Select(k => Expr(k.Expression) + (k.Ascending ? " ASC" : " DESC")));
        }

        // Scalar expressions.
        string Expr(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Constant:
                    string name = "ef4p" + command.Parameters.Count;
                    command.Parameters.Add(new NpgsqlParameter(name, DbTypeOf(e.ResultType)) { Value = ((DbConstantExpression)e).Value });
                    return "@" + name;
                case DbExpressionKind.Null: return "NULL";
                case DbExpressionKind.ParameterReference: return "@" + ((DbParameterReferenceExpression)e).ParameterName;
                case DbExpressionKind.VariableReference:
                case DbExpressionKind.Property:
                    var prop = e as DbPropertyExpression;
                    var sym = prop != null ? SymOf(prop.Instance) : SymOf(e);
                    string column = prop != null ? prop.Property.Name : "X";
                    if (sym == null || sym.Columns == null)
                        throw new NotSupportedException("Npgsql.EF4 cannot translate a reference to a whole row");
                    return Column(sym.Alias, sym.Columns.First(c => c.Key == column).Value);
                case DbExpressionKind.Equals: return Binary(e, " = ");
                case DbExpressionKind.NotEquals: return Binary(e, " <> ");
                case DbExpressionKind.LessThan: return Binary(e, " < ");
                case DbExpressionKind.LessThanOrEquals: return Binary(e, " <= ");
                case DbExpressionKind.GreaterThan: return Binary(e, " > ");
                case DbExpressionKind.GreaterThanOrEquals: return Binary(e, " >= ");
                case DbExpressionKind.And: return Binary(e, " AND ");
                case DbExpressionKind.Or: return Binary(e, " OR ");
                case DbExpressionKind.Not: return "(NOT " + Expr(((DbNotExpression)e).Argument) + ")";
                case DbExpressionKind.IsNull: return "(" + Expr(((DbIsNullExpression)e).Argument) + " IS NULL)";
                case DbExpressionKind.IsEmpty: return "(NOT EXISTS (" + Rel(((DbIsEmptyExpression)e).Argument) + "))";
                case DbExpressionKind.Element: return "(" + Rel(((DbElementExpression)e).Argument) + ")";
                case DbExpressionKind.Plus: return Arithmetic(e, " + ");
                case DbExpressionKind.Minus: return Arithmetic(e, " - ");
                case DbExpressionKind.Multiply: return Arithmetic(e, " * ");
                case DbExpressionKind.Divide: return Arithmetic(e, " / ");
                case DbExpressionKind.Modulo: return Arithmetic(e, " % ");
                case DbExpressionKind.UnaryMinus: return "(-" + Expr(((DbArithmeticExpression)e).Arguments[0]) + ")";
                case DbExpressionKind.Cast: return "CAST(" + Expr(((DbCastExpression)e).Argument) + " AS " + StoreType(e.ResultType) + ")";
                case DbExpressionKind.Case:
                    var cases = (DbCaseExpression)e;
                    var sql = new StringBuilder("CASE");
                    for (int i = 0; i < cases.When.Count; i++)
                        sql.Append(" WHEN ").Append(Expr(cases.When[i])).Append(" THEN ").Append(Expr(cases.Then[i]));
                    return sql.Append(" ELSE ").Append(Expr(cases.Else)).Append(" END").ToString();
                case DbExpressionKind.Like:
                    var like = (DbLikeExpression)e;
                    return "(" + Expr(like.Argument) + " LIKE " + Expr(like.Pattern)
                        + (like.Escape.ExpressionKind == DbExpressionKind.Null ? "" : " ESCAPE " + Expr(like.Escape)) + ")";
                case DbExpressionKind.Function: return Function((DbFunctionExpression)e);
                default: throw new NotSupportedException("Npgsql.EF4 cannot translate " + e.ExpressionKind);
            }
        }

        Sym SymOf(DbExpression e)
        {
            var variable = e as DbVariableReferenceExpression;
            if (variable != null)
                return vars[variable.VariableName];
            var prop = e as DbPropertyExpression;
            Sym parent = prop != null ? SymOf(prop.Instance) : null, child = null;
            return parent != null && parent.Children != null && parent.Children.TryGetValue(prop.Property.Name, out child) ? child : null;
        }

        string Binary(DbExpression e, string op)
        {
            var b = (DbBinaryExpression)e;
            return "(" + Expr(b.Left) + op + Expr(b.Right) + ")";
        }

        string Arithmetic(DbExpression e, string op)
        {
            var a = ((DbArithmeticExpression)e).Arguments;
            return "(" + Expr(a[0]) + op + Expr(a[1]) + ")";
        }

        string Aggregate(DbAggregate aggregate)
        {
            var f = (DbFunctionAggregate)aggregate;
            string name = f.Function.Name == "BigCount" ? "COUNT" : f.Function.Name.ToUpperInvariant();
            return "CAST(" + name + "(" + (f.Distinct ? "DISTINCT " : "") + Expr(f.Arguments[0]) + ") AS " + StoreType(f.ResultType) + ")";
        }

        // The canonical functions of the queries' string, date and number operations; else a store function.
        string Function(DbFunctionExpression f)
        {
            var a = f.Arguments.Select(Expr).ToList();
            if (f.Function.NamespaceName == "Edm")
                switch (f.Function.Name)
                {
                    case "IndexOf": return "strpos(" + a[1] + ", " + a[0] + ")";
                    case "Length": return "char_length(" + a[0] + ")";
                    case "Left": return "left(" + a[0] + ", CAST(" + a[1] + " AS int4))";
                    case "Right": return "right(" + a[0] + ", CAST(" + a[1] + " AS int4))";
                    case "Substring": return "substr(" + a[0] + ", CAST(" + a[1] + " AS int4), CAST(" + a[2] + " AS int4))";
                    case "Concat": return "(" + a[0] + " || " + a[1] + ")";
                    case "ToUpper": return "upper(" + a[0] + ")";
                    case "ToLower": return "lower(" + a[0] + ")";
                    case "Trim": return "btrim(" + a[0] + ")";
                    case "LTrim": return "ltrim(" + a[0] + ")";
                    case "RTrim": return "rtrim(" + a[0] + ")";
                    case "Replace": return "replace(" + a[0] + ", " + a[1] + ", " + a[2] + ")";
                    case "Reverse": return "reverse(" + a[0] + ")";
                    case "Year":
                    case "Month":
                    case "Day":
                    case "Hour":
                    case "Minute":
                    case "Second": return "CAST(date_part('" + f.Function.Name.ToLowerInvariant() + "', " + a[0] + ") AS int4)";
                    case "CurrentDateTime": return "LOCALTIMESTAMP";
                    case "TruncateTime": return "date_trunc('day', " + a[0] + ")";
                    case "Abs":
                    case "Floor":
                    case "Ceiling":
                    case "Round": return f.Function.Name.ToLowerInvariant() + "(" + string.Join(", ", a) + ")";
                    default: throw new NotSupportedException("Npgsql.EF4 cannot translate Edm." + f.Function.Name);
                }
            return StoreName(f.Function, f.Function.Name) + "(" + string.Join(", ", a) + ")";
        }

        string StoreType(TypeUsage type)
        {
            return manifest.GetStoreType(type).EdmType.Name;
        }

        static NpgsqlDbType DbTypeOf(TypeUsage type)
        {
            switch (((PrimitiveType)type.EdmType).PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Int64: return NpgsqlDbType.Bigint;
                case PrimitiveTypeKind.Int32: return NpgsqlDbType.Integer;
                case PrimitiveTypeKind.Int16:
                case PrimitiveTypeKind.Byte: return NpgsqlDbType.Smallint;
                case PrimitiveTypeKind.Boolean: return NpgsqlDbType.Boolean;
                case PrimitiveTypeKind.Double: return NpgsqlDbType.Double;
                case PrimitiveTypeKind.Decimal: return NpgsqlDbType.Numeric;
                case PrimitiveTypeKind.DateTime: return NpgsqlDbType.Timestamp;
                case PrimitiveTypeKind.Binary: return NpgsqlDbType.Bytea;
                default: return NpgsqlDbType.Text;
            }
        }

        static string Table(EntitySetBase set)
        {
            return StoreName(set, Meta(set, "Table") ?? set.Name);
        }

        static string StoreName(MetadataItem item, string name)
        {
            string schema = Meta(item, "Schema");
            return (schema != null ? Q(schema) + "." : "") + Q(Meta(item, "StoreFunctionNameAttribute") ?? name);
        }

        static string Meta(MetadataItem item, string name)
        {
            MetadataProperty property;
            return item.MetadataProperties.TryGetValue(name, false, out property) ? property.Value as string : null;
        }

        string NewAlias()
        {
            return "t" + ++aliases;
        }

        static string Column(string alias, string column)
        {
            return alias == null ? Q(column) : Q(alias) + "." + Q(column);
        }

        static string Q(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }
    }
}
