// Entity Framework 4 provider for PostgreSQL (over Npgsql): the replacement for SQL Server, which the program was written for.
// This file: the SQL generator. It turns Entity Framework's command trees (query, insert, update, delete) into PostgreSQL SQL.
// Every value, constants included, goes as an Npgsql parameter (@p0, @p1, ... beside Entity Framework's own @p__linq__N);
// every identifier is double-quoted. Each relational expression becomes its own "SELECT ... FROM (...) AS alias" whose
// columns are named c0, c1, ...; CROSS/OUTER APPLY become LATERAL joins. Only the expression kinds that the program's
// LINQ queries produce are covered.
using System;
using System.Collections.Generic;
using System.Data.Common.CommandTrees;
using System.Data.Metadata.Edm;
using System.Linq;
using Npgsql;
using NpgsqlTypes;

namespace PgProvider
{
    sealed class PgSqlGenerator
    {
        // A value: one SQL expression (Sql, of type Type) or a row/entity of named values (Kids).
        // For a relational expression's shape, a leaf's Sql is its column alias.
        sealed class Node
        {
            public string Sql;
            public TypeUsage Type;
            public List<KeyValuePair<string, Node>> Kids;
            public Node Kid(string name) { return Kids.First(k => k.Key == name).Value; }
            public IEnumerable<Node> Leaves() { return Kids == null ? new[] { this } : Kids.SelectMany(k => k.Value.Leaves()); }
        }

        sealed class Rel
        {
            public string Sql;
            public Node Shape;
        }

        readonly PgCommand command = new PgCommand();
        readonly Dictionary<string, Node> vars = new Dictionary<string, Node>();

        public static PgCommand Generate(DbCommandTree tree)
        {
            var g = new PgSqlGenerator();
            foreach (var p in tree.Parameters) g.AddParameter(p.Key, p.Value, null);
            var query = tree as DbQueryCommandTree;
            var insert = tree as DbInsertCommandTree;
            var update = tree as DbUpdateCommandTree;
            var delete = tree as DbDeleteCommandTree;
            if (query != null)
            {
                var rel = g.Relational(query.Query);
                g.command.CommandText = rel.Sql;
                g.command.ResultTypes = rel.Shape.Leaves().Select(l => ClrType(l.Type)).ToArray();
            }
            else if (insert != null) g.command.CommandText = g.Insert(insert);
            else if (update != null) g.command.CommandText = g.Update(update);
            else if (delete != null) g.command.CommandText = g.Delete(delete);
            else throw new NotSupportedException("PgProvider: " + tree.GetType().Name);
            return g.command;
        }

        static string Q(string name) { return "\"" + name.Replace("\"", "\"\"") + "\""; }

        static Type ClrType(TypeUsage type)
        {
            var p = type.EdmType as PrimitiveType;
            return p == null ? null : p.ClrEquivalentType;
        }

        static string PgType(TypeUsage type)
        {
            switch (((PrimitiveType)type.EdmType).PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Int32: return "int4";
                case PrimitiveTypeKind.Int16:
                case PrimitiveTypeKind.Byte: return "int2";
                case PrimitiveTypeKind.Int64: return "int8";
                case PrimitiveTypeKind.Double: return "float8";
                case PrimitiveTypeKind.Boolean: return "bool";
                case PrimitiveTypeKind.DateTime: return "timestamp";
                case PrimitiveTypeKind.String: return "text";
                case PrimitiveTypeKind.Binary: return "bytea";
                case PrimitiveTypeKind.Decimal: return "numeric";
                default: throw new NotSupportedException("PgProvider: type " + type.EdmType.Name);
            }
        }

        static NpgsqlDbType DbType(TypeUsage type)
        {
            switch (PgType(type))
            {
                case "int4": return NpgsqlDbType.Integer;
                case "int2": return NpgsqlDbType.Smallint;
                case "int8": return NpgsqlDbType.Bigint;
                case "float8": return NpgsqlDbType.Double;
                case "bool": return NpgsqlDbType.Boolean;
                case "timestamp": return NpgsqlDbType.Timestamp;
                case "text": return NpgsqlDbType.Text;
                case "bytea": return NpgsqlDbType.Bytea;
                default: return NpgsqlDbType.Numeric;
            }
        }

        string AddParameter(string name, TypeUsage type, object value)
        {
            if (value is byte) value = (short)(byte)value;
            command.Parameters.Add(new NpgsqlParameter(name, DbType(type)) { Value = value ?? DBNull.Value });
            return "@" + name;
        }

        static Node Leaf(string sql, TypeUsage type) { return new Node { Sql = sql, Type = type }; }

        static Node Struct(IEnumerable<KeyValuePair<string, Node>> kids) { return new Node { Kids = kids.ToList() }; }

        static RowType ElementRow(DbExpression e) { return (RowType)((CollectionType)e.ResultType.EdmType).TypeUsage.EdmType; }

        // The columns of a variable bound to a relational result: "var"."alias".
        static Node Bound(string var, Node shape)
        {
            if (shape.Kids == null) return Leaf(Q(var) + "." + Q(shape.Sql), shape.Type);
            return Struct(shape.Kids.Select(k => new KeyValuePair<string, Node>(k.Key, Bound(var, k.Value))));
        }

        // A select list for a value: every leaf gets an alias c0, c1, ...; returns the shape.
        static Node Flatten(Node value, List<string> columns)
        {
            if (value.Kids == null)
            {
                string alias = "c" + columns.Count;
                columns.Add(value.Sql + " AS " + Q(alias));
                return Leaf(alias, value.Type);
            }
            return Struct(value.Kids.Select(k => new KeyValuePair<string, Node>(k.Key, Flatten(k.Value, columns))));
        }

        // "(input) AS "var"", binding the variable.
        string From(DbExpressionBinding binding)
        {
            var rel = Relational(binding.Expression);
            vars[binding.VariableName] = Bound(binding.VariableName, rel.Shape);
            return "(" + rel.Sql + ") AS " + Q(binding.VariableName);
        }

        Rel Select(Node value, string from, string tail)
        {
            var columns = new List<string>();
            var shape = Flatten(value, columns);
            return new Rel { Sql = "SELECT " + string.Join(", ", columns) + (from == null ? "" : " FROM " + from) + tail, Shape = shape };
        }

        string OrderBy(IList<DbSortClause> keys)
        {
            return " ORDER BY " + string.Join(", ", keys.Select(k => Scalar(k.Expression).Sql + (k.Ascending ? " ASC NULLS FIRST" : " DESC NULLS LAST")));
        }

        static string Table(EntitySetBase set)
        {
            MetadataProperty schema, table;
            string name = set.MetadataProperties.TryGetValue("Table", false, out table) && table.Value != null ? (string)table.Value : set.Name;
            return set.MetadataProperties.TryGetValue("Schema", false, out schema) && schema.Value != null ? Q((string)schema.Value) + "." + Q(name) : Q(name);
        }

        static IEnumerable<EdmProperty> Columns(EntitySetBase set) { return set.ElementType.Members.OfType<EdmProperty>(); }

        Rel Relational(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Scan:
                {
                    var set = ((DbScanExpression)e).Target;
                    return Select(Struct(Columns(set).Select(p => new KeyValuePair<string, Node>(p.Name, Leaf(Q(p.Name), p.TypeUsage)))), Table(set), "");
                }
                case DbExpressionKind.Filter:
                {
                    var f = (DbFilterExpression)e;
                    var rel = Relational(f.Input.Expression);
                    vars[f.Input.VariableName] = Bound(f.Input.VariableName, rel.Shape);
                    return new Rel { Sql = "SELECT * FROM (" + rel.Sql + ") AS " + Q(f.Input.VariableName) + " WHERE " + Scalar(f.Predicate).Sql, Shape = rel.Shape };
                }
                case DbExpressionKind.Project:
                {
                    var p = (DbProjectExpression)e;
                    var sort = p.Input.Expression as DbSortExpression;
                    if (sort == null)
                    {
                        string from = From(p.Input);
                        return Select(Scalar(p.Projection), from, "");
                    }
                    // Keep the order: select from the sort's input and order this select.
                    string sortFrom = From(sort.Input);
                    vars[p.Input.VariableName] = vars[sort.Input.VariableName];
                    return Select(Scalar(p.Projection), sortFrom, OrderBy(sort.SortOrder));
                }
                case DbExpressionKind.Sort:
                {
                    var s = (DbSortExpression)e;
                    var rel = Relational(s.Input.Expression);
                    vars[s.Input.VariableName] = Bound(s.Input.VariableName, rel.Shape);
                    return new Rel { Sql = "SELECT * FROM (" + rel.Sql + ") AS " + Q(s.Input.VariableName) + OrderBy(s.SortOrder), Shape = rel.Shape };
                }
                case DbExpressionKind.Skip:
                {
                    var s = (DbSkipExpression)e;
                    var rel = Relational(s.Input.Expression);
                    vars[s.Input.VariableName] = Bound(s.Input.VariableName, rel.Shape);
                    return new Rel { Sql = "SELECT * FROM (" + rel.Sql + ") AS " + Q(s.Input.VariableName) + OrderBy(s.SortOrder) + " OFFSET " + Scalar(s.Count).Sql, Shape = rel.Shape };
                }
                case DbExpressionKind.Limit:
                {
                    var l = (DbLimitExpression)e;
                    var rel = Relational(l.Argument);
                    bool ordered = l.Argument is DbSortExpression || l.Argument is DbSkipExpression;
                    // WithTies is ignored, so this always emits a plain LIMIT, whereas SQL
                    // Server's generator emits TOP ... WITH TIES when it is set.
                    return new Rel { Sql = (ordered ? rel.Sql : "SELECT * FROM (" + rel.Sql + ") AS \"t\"") + " LIMIT " + Scalar(l.Limit).Sql, Shape = rel.Shape };
                }
                case DbExpressionKind.Distinct:
                {
                    var rel = Relational(((DbDistinctExpression)e).Argument);
                    return new Rel { Sql = "SELECT DISTINCT * FROM (" + rel.Sql + ") AS \"t\"", Shape = rel.Shape };
                }
                case DbExpressionKind.InnerJoin:
                case DbExpressionKind.LeftOuterJoin:
                case DbExpressionKind.FullOuterJoin:
                {
                    var j = (DbJoinExpression)e;
                    string from = From(j.Left) + (e.ExpressionKind == DbExpressionKind.InnerJoin ? " INNER JOIN " : e.ExpressionKind == DbExpressionKind.LeftOuterJoin ? " LEFT OUTER JOIN " : " FULL OUTER JOIN ") + From(j.Right);
                    from += " ON " + Scalar(j.JoinCondition).Sql;
                    return Select(Inputs(e, j.Left, j.Right), from, "");
                }
                case DbExpressionKind.CrossJoin:
                {
                    var j = (DbCrossJoinExpression)e;
                    string from = string.Join(" CROSS JOIN ", j.Inputs.Select(From));
                    return Select(Inputs(e, j.Inputs.ToArray()), from, "");
                }
                case DbExpressionKind.CrossApply:
                case DbExpressionKind.OuterApply:
                {
                    var a = (DbApplyExpression)e;
                    string from = From(a.Input);
                    from += e.ExpressionKind == DbExpressionKind.CrossApply ? " CROSS JOIN LATERAL " + From(a.Apply) : " LEFT OUTER JOIN LATERAL " + From(a.Apply) + " ON TRUE";
                    return Select(Inputs(e, a.Input, a.Apply), from, "");
                }
                case DbExpressionKind.GroupBy:
                {
                    var g = (DbGroupByExpression)e;
                    var rel = Relational(g.Input.Expression);
                    vars[g.Input.VariableName] = vars[g.Input.GroupVariableName] = Bound(g.Input.VariableName, rel.Shape);
                    string from = "(" + rel.Sql + ") AS " + Q(g.Input.VariableName);
                    var names = ElementRow(e).Properties;
                    var keys = g.Keys.Select(Scalar).ToList();
                    var kids = keys.Select((k, i) => new KeyValuePair<string, Node>(names[i].Name, k)).ToList();
                    kids.AddRange(g.Aggregates.Select((a, i) => new KeyValuePair<string, Node>(names[keys.Count + i].Name, Aggregate((DbFunctionAggregate)a))));
                    return Select(Struct(kids), from, keys.Count == 0 ? "" : " GROUP BY " + string.Join(", ", keys.Select(k => k.Sql)));
                }
                case DbExpressionKind.UnionAll:
                case DbExpressionKind.Except:
                case DbExpressionKind.Intersect:
                {
                    var b = (DbBinaryExpression)e;
                    var left = Relational(b.Left);
                    string op = e.ExpressionKind == DbExpressionKind.UnionAll ? " UNION ALL " : e.ExpressionKind == DbExpressionKind.Except ? " EXCEPT " : " INTERSECT ";
                    return new Rel { Sql = "(" + left.Sql + ")" + op + "(" + Relational(b.Right).Sql + ")", Shape = left.Shape };
                }
                case DbExpressionKind.NewInstance:
                {
                    // A literal collection, e.g. the single-row table {1}.
                    var rows = ((DbNewInstanceExpression)e).Arguments.Select(a => Select(Scalar(a), null, "")).ToList();
                    return new Rel { Sql = string.Join(" UNION ALL ", rows.Select(r => r.Sql)), Shape = rows[0].Shape };
                }
                default:
                    throw new NotSupportedException("PgProvider: relational expression " + e.ExpressionKind);
            }
        }

        // The row of a join/apply: one member per input, named as the result row type names them.
        Node Inputs(DbExpression e, params DbExpressionBinding[] inputs)
        {
            var names = ElementRow(e).Properties;
            return Struct(inputs.Select((b, i) => new KeyValuePair<string, Node>(names[i].Name, vars[b.VariableName])));
        }

        Node Aggregate(DbFunctionAggregate a)
        {
            string name = a.Function.Name.ToUpperInvariant(), distinct = a.Distinct ? "DISTINCT " : "";
            var arg = a.Arguments[0];
            if (name == "COUNT" || name == "BIGCOUNT")
                return Leaf(arg is DbConstantExpression && !a.Distinct ? "COUNT(*)" : "COUNT(" + distinct + Scalar(arg).Sql + ")", a.ResultType);
            if (name == "AVG" || name == "SUM" || name == "MAX" || name == "MIN")
                return Leaf(name + "(" + distinct + Scalar(arg).Sql + ")", a.ResultType);
            // Only COUNT, BIGCOUNT, AVG, SUM, MAX and MIN are translated here. Other canonical
            // aggregates, such as StDev, throw, whereas SQL Server's generator maps them to its
            // own functions.
            throw new NotSupportedException("PgProvider: aggregate " + a.Function.Name);
        }

        Node Scalar(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Constant:
                    return Leaf(AddParameter("p" + command.Parameters.Count, e.ResultType, ((DbConstantExpression)e).Value), e.ResultType);
                case DbExpressionKind.ParameterReference:
                    return Leaf("@" + ((DbParameterReferenceExpression)e).ParameterName, e.ResultType);
                case DbExpressionKind.Null:
                    return Leaf("CAST(NULL AS " + PgType(e.ResultType) + ")", e.ResultType);
                case DbExpressionKind.VariableReference:
                    return vars[((DbVariableReferenceExpression)e).VariableName];
                case DbExpressionKind.Property:
                {
                    var p = (DbPropertyExpression)e;
                    return Scalar(p.Instance).Kid(p.Property.Name);
                }
                case DbExpressionKind.NewInstance:
                {
                    var n = (DbNewInstanceExpression)e;
                    var members = ((StructuralType)e.ResultType.EdmType).Members.OfType<EdmProperty>().ToList();
                    return Struct(n.Arguments.Select((a, i) => new KeyValuePair<string, Node>(members[i].Name, Scalar(a))));
                }
                case DbExpressionKind.Equals: return Binary(e, " = ");
                case DbExpressionKind.NotEquals: return Binary(e, " <> ");
                case DbExpressionKind.LessThan: return Binary(e, " < ");
                case DbExpressionKind.LessThanOrEquals: return Binary(e, " <= ");
                case DbExpressionKind.GreaterThan: return Binary(e, " > ");
                case DbExpressionKind.GreaterThanOrEquals: return Binary(e, " >= ");
                case DbExpressionKind.And: return Binary(e, " AND ");
                case DbExpressionKind.Or: return Binary(e, " OR ");
                case DbExpressionKind.Not: return Leaf("(NOT " + Scalar(((DbNotExpression)e).Argument).Sql + ")", e.ResultType);
                case DbExpressionKind.IsNull:
                    return Leaf("(" + string.Join(" AND ", Scalar(((DbIsNullExpression)e).Argument).Leaves().Select(l => l.Sql + " IS NULL")) + ")", e.ResultType);
                case DbExpressionKind.Cast:
                    return Leaf("CAST(" + Scalar(((DbCastExpression)e).Argument).Sql + " AS " + PgType(e.ResultType) + ")", e.ResultType);
                case DbExpressionKind.Plus: return Arithmetic(e, " + ");
                case DbExpressionKind.Minus: return Arithmetic(e, " - ");
                case DbExpressionKind.Multiply: return Arithmetic(e, " * ");
                case DbExpressionKind.Divide: return Arithmetic(e, " / ");
                case DbExpressionKind.Modulo: return Arithmetic(e, " % ");
                case DbExpressionKind.UnaryMinus: return Leaf("(-" + Scalar(((DbArithmeticExpression)e).Arguments[0]).Sql + ")", e.ResultType);
                case DbExpressionKind.Case:
                {
                    var c = (DbCaseExpression)e;
                    string sql = "CASE" + string.Concat(c.When.Select((w, i) => " WHEN " + Scalar(w).Sql + " THEN " + Scalar(c.Then[i]).Sql));
                    return Leaf(sql + " ELSE " + Scalar(c.Else).Sql + " END", e.ResultType);
                }
                case DbExpressionKind.Function: return Function((DbFunctionExpression)e);
                case DbExpressionKind.IsEmpty:
                    return Leaf("(NOT EXISTS (" + Relational(((DbIsEmptyExpression)e).Argument).Sql + "))", e.ResultType);
                case DbExpressionKind.Element:
                {
                    // A scalar subquery per column.
                    var rel = Relational(((DbElementExpression)e).Argument);
                    return Subquery(rel.Shape, rel.Sql);
                }
                default:
                    throw new NotSupportedException("PgProvider: expression " + e.ExpressionKind);
            }
        }

        static Node Subquery(Node shape, string sql)
        {
            if (shape.Kids == null) return Leaf("(SELECT \"t\"." + Q(shape.Sql) + " FROM (" + sql + ") AS \"t\")", shape.Type);
            return Struct(shape.Kids.Select(k => new KeyValuePair<string, Node>(k.Key, Subquery(k.Value, sql))));
        }

        Node Binary(DbExpression e, string op)
        {
            var b = (DbBinaryExpression)e;
            return Leaf("(" + Scalar(b.Left).Sql + op + Scalar(b.Right).Sql + ")", e.ResultType);
        }

        Node Arithmetic(DbExpression e, string op)
        {
            var a = ((DbArithmeticExpression)e).Arguments;
            return Leaf("(" + Scalar(a[0]).Sql + op + Scalar(a[1]).Sql + ")", e.ResultType);
        }

        // Canonical functions (Edm.*) the program may use.
        Node Function(DbFunctionExpression f)
        {
            var args = f.Arguments.Select(a => a.ResultType.EdmType is CollectionType ? null : Scalar(a).Sql).ToList();
            string name = f.Function.Name, sql;
            switch (name)
            {
                case "Concat": sql = "(" + args[0] + " || " + args[1] + ")"; break;
                case "ToLower": sql = "LOWER(" + args[0] + ")"; break;
                case "ToUpper": sql = "UPPER(" + args[0] + ")"; break;
                case "Trim": sql = "TRIM(" + args[0] + ")"; break;
                case "LTrim": sql = "LTRIM(" + args[0] + ")"; break;
                case "RTrim": sql = "RTRIM(" + args[0] + ")"; break;
                // CHAR_LENGTH counts trailing spaces, so 'abc  ' gives 5 here. SQL Server's
                // generator uses LEN, which ignores trailing blanks and gives 3 for the same text.
                case "Length": sql = "CAST(CHAR_LENGTH(" + args[0] + ") AS int4)"; break;
                case "IndexOf": sql = "CAST(STRPOS(" + args[1] + ", " + args[0] + ") AS int4)"; break;
                case "Substring": sql = "SUBSTR(" + args[0] + ", " + args[1] + ", " + args[2] + ")"; break;
                case "Left": sql = "LEFT(" + args[0] + ", " + args[1] + ")"; break;
                case "Right": sql = "RIGHT(" + args[0] + ", " + args[1] + ")"; break;
                case "Replace": sql = "REPLACE(" + args[0] + ", " + args[1] + ", " + args[2] + ")"; break;
                case "Year":
                case "Month":
                case "Day":
                case "Hour":
                case "Minute":
                case "Second": sql = "CAST(FLOOR(EXTRACT(" + name.ToUpperInvariant() + " FROM " + args[0] + ")) AS int4)"; break;
                case "CurrentDateTime": sql = "LOCALTIMESTAMP"; break;
                case "Abs":
                case "Floor":
                // Only the first argument is used, so a Round call with a digits argument loses
                // it, whereas SQL Server's generator passes the digits on to ROUND.
                case "Round": sql = name.ToUpperInvariant() + "(" + args[0] + ")"; break;
                case "Ceiling": sql = "CEIL(" + args[0] + ")"; break;
                case "Count":
                case "BigCount":
                case "Sum":
                case "Max":
                case "Min":
                case "Avg":
                {
                    // An aggregate over a collection: a scalar subquery.
                    var rel = Relational(f.Arguments[0]);
                    string column = "\"t\"." + Q(rel.Shape.Leaves().First().Sql);
                    string agg = name.EndsWith("Count") ? "COUNT(*)" : name.ToUpperInvariant() + "(" + column + ")";
                    sql = "(SELECT " + agg + " FROM (" + rel.Sql + ") AS \"t\")";
                    break;
                }
                // Canonical functions not listed above throw, among them AddDays, DiffDays and
                // TruncateTime, which SQL Server's generator translates.
                default: throw new NotSupportedException("PgProvider: function " + f.Function.FullName);
            }
            return Leaf(sql, f.ResultType);
        }

        // The target table of a modification: its columns, unqualified.
        string Target(DbExpressionBinding target)
        {
            var set = ((DbScanExpression)target.Expression).Target;
            vars[target.VariableName] = Struct(Columns(set).Select(p => new KeyValuePair<string, Node>(p.Name, Leaf(Q(p.Name), p.TypeUsage))));
            return Table(set);
        }

        static string Column(DbModificationClause clause) { return Q(((DbPropertyExpression)((DbSetClause)clause).Property).Property.Name); }

        string Returning(DbExpression returning)
        {
            if (returning == null) return "";
            var row = (DbNewInstanceExpression)returning;
            var members = ((RowType)returning.ResultType.EdmType).Properties;
            command.ResultTypes = members.Select(m => ClrType(m.TypeUsage)).ToArray();
            return " RETURNING " + string.Join(", ", row.Arguments.Select((a, i) => Scalar(a).Sql + " AS " + Q(members[i].Name)));
        }

        string Insert(DbInsertCommandTree tree)
        {
            string table = Target(tree.Target);
            string sql = tree.SetClauses.Count == 0 ? "INSERT INTO " + table + " DEFAULT VALUES"
                : "INSERT INTO " + table + " (" + string.Join(", ", tree.SetClauses.Select(Column)) + ") VALUES ("
                  + string.Join(", ", tree.SetClauses.Select(c => Scalar(((DbSetClause)c).Value).Sql)) + ")";
            return sql + Returning(tree.Returning);
        }

        string Update(DbUpdateCommandTree tree)
        {
            string table = Target(tree.Target);
            // SQL Server's generator handles an update with no set clauses by assigning a local
            // variable. This one writes a real column back to itself instead. A table whose
            // columns are all keys has no such column, and First then throws
            // InvalidOperationException.
            var set = ((DbScanExpression)tree.Target.Expression).Target;
            // Nothing to set (only computed values to read back): touch the first non-key column.
            string sets = tree.SetClauses.Count == 0
                ? Columns(set).Where(p => !set.ElementType.KeyMembers.Contains(p)).Select(p => Q(p.Name) + " = " + Q(p.Name)).First()
                : string.Join(", ", tree.SetClauses.Select(c => Column(c) + " = " + Scalar(((DbSetClause)c).Value).Sql));
            return "UPDATE " + table + " SET " + sets + " WHERE " + Scalar(tree.Predicate).Sql + Returning(tree.Returning);
        }

        string Delete(DbDeleteCommandTree tree)
        {
            string table = Target(tree.Target);
            return "DELETE FROM " + table + " WHERE " + Scalar(tree.Predicate).Sql;
        }
    }
}
