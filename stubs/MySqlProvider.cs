// Stand-in for MySQL's Entity Framework 4 provider, which no registry serves: a provider factory
// registered under the invariant name MySql.Data.MySqlClient, a provider manifest for the store
// types that the model's SSDL uses, and MySQL SQL for the command trees that the model's queries and
// saves produce. Connections and commands are the served MySqlConnector's.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Common.CommandTrees;
using System.Data.Metadata.Edm;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using MySqlConnector;

namespace MySql.Data.Entity
{
    public sealed class MySqlProviderFactory : DbProviderFactory, IServiceProvider
    {
        public static readonly MySqlProviderFactory Instance = new MySqlProviderFactory();

        static MySqlProviderFactory()
        {
            // Mono's System.Data.Entity carries none of EF's schema resources; the EntityFramework
            // package's assembly has them under the same names. EF resolves this factory before it
            // reads any metadata, so the handler is in place in time.
            var ef = Assembly.Load("EntityFramework, Version=6.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
            AppDomain.CurrentDomain.ResourceResolve += (sender, e) => ef.GetManifestResourceInfo(e.Name) != null ? ef : null;
        }

        public override DbConnection CreateConnection() { return MySqlConnectorFactory.Instance.CreateConnection(); }
        public override DbCommand CreateCommand() { return MySqlConnectorFactory.Instance.CreateCommand(); }

        public object GetService(Type serviceType)
        {
            return serviceType == typeof(DbProviderServices) ? MySqlProviderServices.Instance : null;
        }
    }

    public sealed class MySqlProviderServices : DbProviderServices
    {
        internal static readonly MySqlProviderServices Instance = new MySqlProviderServices();

        /// <summary>
        /// Handles only scans, filters, projections, sorts and limits at the top, plus a few scalar
        /// kinds, and throws NotSupportedException for any other node. The public provider also
        /// translates joins, grouping and most other command-tree nodes.
        /// </summary>
        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            var command = MySqlProviderFactory.Instance.CreateCommand();
            command.CommandText = new SqlGenerator(command).Generate(commandTree);
            return CreateCommandDefinition(command);
        }

        /// <summary>
        /// Always gives "5.1" without opening or reading the connection. The public provider picks
        /// its token from the server version that the connection reports.
        /// </summary>
        protected override string GetDbProviderManifestToken(DbConnection connection) { return "5.1"; }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken) { return new MySqlProviderManifest(); }
    }

    internal sealed class MySqlProviderManifest : DbXmlEnabledProviderManifest
    {
        /// <summary>
        /// Lists six store types. The public provider's manifest covers the full set of MySQL
        /// column types.
        /// </summary>
        private const string Xml = @"<ProviderManifest Namespace='MySql' xmlns='http://schemas.microsoft.com/ado/2006/04/edm/providermanifest'>
  <Types>
    <Type Name='int' PrimitiveTypeKind='Int32' />
    <Type Name='bool' PrimitiveTypeKind='Boolean' />
    <Type Name='float' PrimitiveTypeKind='Single' />
    <Type Name='double' PrimitiveTypeKind='Double' />
    <Type Name='varchar' PrimitiveTypeKind='String'>
      <FacetDescriptions>
        <MaxLength Minimum='1' Maximum='65535' DefaultValue='255' Constant='false' />
        <Unicode DefaultValue='true' Constant='true' />
        <FixedLength DefaultValue='false' Constant='true' />
      </FacetDescriptions>
    </Type>
    <Type Name='datetime' PrimitiveTypeKind='DateTime'>
      <FacetDescriptions>
        <Precision Minimum='0' Maximum='6' DefaultValue='0' Constant='false' />
      </FacetDescriptions>
    </Type>
  </Types>
</ProviderManifest>";

        public MySqlProviderManifest() : base(XmlReader.Create(new StringReader(Xml))) { }

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            var kind = ((PrimitiveType)storeType.EdmType).PrimitiveTypeKind;
            var edmType = PrimitiveType.GetEdmPrimitiveType(kind);
            Facet maxLength;
            if (kind == PrimitiveTypeKind.String)
                return storeType.Facets.TryGetValue("MaxLength", false, out maxLength) && maxLength.Value is int
                    ? TypeUsage.CreateStringTypeUsage(edmType, true, false, (int)maxLength.Value)
                    : TypeUsage.CreateStringTypeUsage(edmType, true, false);
            if (kind == PrimitiveTypeKind.DateTime)
                return TypeUsage.CreateDateTimeTypeUsage(edmType, null);
            return TypeUsage.CreateDefaultTypeUsage(edmType);
        }

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            // Throws for every type in this stub, whereas the public provider maps each EDM type
            // to a MySQL store type.
            throw new NotSupportedException(edmType.ToString());
        }

        protected override XmlReader GetDbInformation(string informationType)
        {
            // Throws for every request in this stub, whereas the public provider returns its store
            // schema definition and mapping documents.
            throw new NotSupportedException(informationType);
        }
    }

    /// <summary>
    /// MySQL text for a command tree. Each relational node becomes a SELECT; a node is merged into
    /// its input's SELECT where SQL keeps its meaning, else the input is wrapped as a derived table,
    /// so that ORDER BY and LIMIT stay in the SELECT that they belong to. Every constant becomes a
    /// parameter.
    /// </summary>
    internal sealed class SqlGenerator
    {
        private sealed class Select
        {
            public string Columns, From, Alias, Where, OrderBy, Limit;

            public override string ToString()
            {
                return "SELECT " + (Columns ?? "*") + " FROM " + From + (Alias == null ? "" : " AS " + Quote(Alias))
                    + (Where == null ? "" : " WHERE " + Where) + (OrderBy == null ? "" : " ORDER BY " + OrderBy)
                    + (Limit == null ? "" : " LIMIT " + Limit);
            }
        }

        private static readonly Dictionary<DbExpressionKind, string> Operators = new Dictionary<DbExpressionKind, string>
        {
            { DbExpressionKind.Equals, " = " }, { DbExpressionKind.NotEquals, " <> " },
            { DbExpressionKind.LessThan, " < " }, { DbExpressionKind.LessThanOrEquals, " <= " },
            { DbExpressionKind.GreaterThan, " > " }, { DbExpressionKind.GreaterThanOrEquals, " >= " },
            { DbExpressionKind.And, " AND " },
        };

        private readonly DbCommand _command;
        private readonly Dictionary<string, string> _aliases = new Dictionary<string, string>();

        public SqlGenerator(DbCommand command)
        {
            _command = command;
        }

        public string Generate(DbCommandTree tree)
        {
            foreach (var parameter in tree.Parameters)
                AddParameter(parameter.Key, null);
            var query = tree as DbQueryCommandTree;
            if (query != null)
                return Relational(query.Query).ToString();
            var modification = (DbModificationCommandTree)tree;
            var target = ((DbScanExpression)modification.Target.Expression).Target;
            var table = target.Name;
            _aliases[modification.Target.VariableName] = table;
            var insert = tree as DbInsertCommandTree;
            if (insert != null)
            {
                var sets = insert.SetClauses.Cast<DbSetClause>().ToList();
                var sql = "INSERT INTO " + Quote(table) + " (" + string.Join(", ", sets.Select(s => Quote(((DbPropertyExpression)s.Property).Property.Name)))
                    + ") VALUES (" + string.Join(", ", sets.Select(s => Sql(s.Value))) + ")";
                if (insert.Returning == null)
                    return sql;
                // The key that the insert does not set is the identity: read it back with the row.
                var identity = target.ElementType.KeyMembers
                    .First(k => sets.All(s => ((DbPropertyExpression)s.Property).Property.Name != k.Name));
                return sql + "; SELECT " + Columns(insert.Returning) + " FROM " + Quote(table) + " WHERE " + Quote(identity.Name) + " = LAST_INSERT_ID()";
            }
            var update = tree as DbUpdateCommandTree;
            if (update != null)
                return "UPDATE " + Quote(table) + " SET " + string.Join(", ", update.SetClauses.Cast<DbSetClause>().Select(s => Sql(s.Property) + " = " + Sql(s.Value)))
                    + " WHERE " + Sql(update.Predicate);
            return "DELETE FROM " + Quote(table) + " WHERE " + Sql(((DbDeleteCommandTree)tree).Predicate);
        }

        private static string Quote(string name)
        {
            return "`" + name + "`";
        }

        private string AddParameter(string name, object value)
        {
            var parameter = _command.CreateParameter();
            parameter.ParameterName = name ?? "p" + _command.Parameters.Count;
            parameter.Value = value;
            _command.Parameters.Add(parameter);
            return "@" + parameter.ParameterName;
        }

        private Select Relational(DbExpression expression)
        {
            switch (expression.ExpressionKind)
            {
                case DbExpressionKind.Scan:
                    return new Select { From = Quote(((DbScanExpression)expression).Target.Name) };
                case DbExpressionKind.Filter:
                    var filter = (DbFilterExpression)expression;
                    var filtered = Bind(filter.Input, s => s.Columns == null && s.OrderBy == null && s.Limit == null);
                    var predicate = Sql(filter.Predicate);
                    filtered.Where = filtered.Where == null ? predicate : "(" + filtered.Where + ") AND (" + predicate + ")";
                    return filtered;
                case DbExpressionKind.Project:
                    var project = (DbProjectExpression)expression;
                    var projected = Bind(project.Input, s => s.Columns == null);
                    projected.Columns = Columns(project.Projection);
                    return projected;
                case DbExpressionKind.Sort:
                    var sort = (DbSortExpression)expression;
                    var sorted = Bind(sort.Input, s => s.Columns == null && s.Limit == null);
                    sorted.OrderBy = string.Join(", ", sort.SortOrder.Select(k => Sql(k.Expression) + (k.Ascending ? "" : " DESC")));
                    return sorted;
                case DbExpressionKind.Limit:
                    var limit = (DbLimitExpression)expression;
                    var limited = Relational(limit.Argument);
                    limited.Limit = Sql(limit.Limit);
                    return limited;
                default:
                    throw new NotSupportedException(expression.ExpressionKind.ToString());
            }
        }

        /// <summary>
        /// The SELECT of a binding's input, which the caller extends when canMerge allows, else a
        /// SELECT over it as a derived table named as the binding's variable.
        /// </summary>
        private Select Bind(DbExpressionBinding binding, Func<Select, bool> canMerge)
        {
            var input = Relational(binding.Expression);
            if (!canMerge(input))
                input = new Select { From = "(" + input + ")" };
            if (input.Alias == null)
                input.Alias = binding.VariableName;
            else
                _aliases[binding.VariableName] = input.Alias;
            return input;
        }

        private string Columns(DbExpression projection)
        {
            var row = projection as DbNewInstanceExpression;
            if (row == null)
                return Sql(projection);
            var names = ((RowType)row.ResultType.EdmType).Properties;
            return string.Join(", ", row.Arguments.Select((a, i) => Sql(a) + " AS " + Quote(names[i].Name)));
        }

        private string Sql(DbExpression expression)
        {
            string op;
            if (Operators.TryGetValue(expression.ExpressionKind, out op))
            {
                var binary = (DbBinaryExpression)expression;
                return "(" + Sql(binary.Left) + op + Sql(binary.Right) + ")";
            }
            switch (expression.ExpressionKind)
            {
                case DbExpressionKind.Constant:
                    return AddParameter(null, ((DbConstantExpression)expression).Value);
                case DbExpressionKind.Null:
                    return "NULL";
                case DbExpressionKind.ParameterReference:
                    return "@" + ((DbParameterReferenceExpression)expression).ParameterName;
                case DbExpressionKind.VariableReference:
                    var name = ((DbVariableReferenceExpression)expression).VariableName;
                    string alias;
                    return Quote(_aliases.TryGetValue(name, out alias) ? alias : name);
                case DbExpressionKind.Property:
                    var property = (DbPropertyExpression)expression;
                    return Sql(property.Instance) + "." + Quote(property.Property.Name);
                case DbExpressionKind.Function:
                    var function = (DbFunctionExpression)expression;
                    var functionName = function.Function.Name == "ToLower" ? "LOWER" : function.Function.Name;
                    return functionName + "(" + string.Join(", ", function.Arguments.Select(Sql)) + ")";
                case DbExpressionKind.Element:
                    return "(" + Relational(((DbElementExpression)expression).Argument) + ")";
                default:
                    throw new NotSupportedException(expression.ExpressionKind.ToString());
            }
        }
    }
}
