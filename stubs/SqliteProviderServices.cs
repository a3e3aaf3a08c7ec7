// Stand-in, not a real product: no Entity Framework 6 provider that is served here runs on .NET 10.
// A small EF6 DbProviderServices over Microsoft.Data.Sqlite that turns the command trees this project
// sends (the query of ExampleDAL, the insert of AddToExample) into SQL; any other expression throws NotSupportedException.
using System;
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.IO;
using System.Linq;
using System.Xml;
using Microsoft.Data.Sqlite;

namespace Weldavo.Portal.Stubs
{
    public class SqliteProviderServices : DbProviderServices
    {
        public static readonly SqliteProviderServices Instance = new SqliteProviderServices();

        private SqliteProviderServices()
        {
            DbProviderFactories.RegisterFactory("Microsoft.Data.Sqlite", SqliteFactory.Instance);
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return "3";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return new Manifest();
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            return new Definition(commandTree);
        }

        private static string Sql(DbExpression expression, SqliteCommand command)
        {
            switch (expression)
            {
                case DbProjectExpression project:
                    return "SELECT " + string.Join(", ", ((DbNewInstanceExpression)project.Projection).Arguments.Select(x => Sql(x, command))) + From(project.Input, command);
                case DbFilterExpression filter:
                    return "SELECT *" + From(filter.Input, command) + " WHERE " + Sql(filter.Predicate, command);
                case DbScanExpression scan:
                    return "SELECT * FROM " + Name(scan.Target.Name);
                case DbPropertyExpression property:
                    return Sql(property.Instance, command) + "." + Name(property.Property.Name);
                case DbVariableReferenceExpression variable:
                    return Name(variable.VariableName);
                case DbComparisonExpression comparison when comparison.ExpressionKind == DbExpressionKind.GreaterThanOrEquals:
                    return "(" + Sql(comparison.Left, command) + " >= " + Sql(comparison.Right, command) + ")";
                case DbParameterReferenceExpression parameter:
                    return "@" + parameter.ParameterName;
                case DbConstantExpression constant:
                    return "@" + command.Parameters.AddWithValue("c" + command.Parameters.Count, constant.Value).ParameterName;
                case DbNullExpression _:
                    return "NULL";
                default:
                    throw new NotSupportedException(expression.ExpressionKind.ToString());
            }
        }

        private static string From(DbExpressionBinding binding, SqliteCommand command)
        {
            return " FROM (" + Sql(binding.Expression, command) + ") AS " + Name(binding.VariableName);
        }

        private static string Name(string name)
        {
            return "\"" + name + "\"";
        }

        private class Definition : DbCommandDefinition
        {
            private readonly DbCommandTree tree;

            public Definition(DbCommandTree tree)
            {
                this.tree = tree;
            }

            public override DbCommand CreateCommand()
            {
                SqliteCommand command = new SqliteCommand();
                switch (tree)
                {
                    case DbQueryCommandTree query:
                        foreach (var parameter in query.Parameters)
                        {
                            command.Parameters.Add(new SqliteParameter { ParameterName = parameter.Key });
                        }
                        command.CommandText = Sql(query.Query, command);
                        return command;
                    case DbInsertCommandTree insert:
                        var clauses = insert.SetClauses.Cast<DbSetClause>().ToList();
                        command.CommandText = "INSERT INTO " + Name(((DbScanExpression)insert.Target.Expression).Target.Name)
                            + " (" + string.Join(", ", clauses.Select(x => Name(((DbPropertyExpression)x.Property).Property.Name)))
                            + ") VALUES (" + string.Join(", ", clauses.Select(x => Sql(x.Value, command))) + ")";
                        return command;
                    default:
                        throw new NotSupportedException(tree.CommandTreeKind.ToString());
                }
            }
        }

        private class Manifest : DbXmlEnabledProviderManifest
        {
            private const string Xml =
                "<ProviderManifest Namespace=\"SQLite\" xmlns=\"http://schemas.microsoft.com/ado/2006/04/edm/providermanifest\"><Types>" +
                "<Type Name=\"integer\" PrimitiveTypeKind=\"Int32\" /><Type Name=\"text\" PrimitiveTypeKind=\"String\"><FacetDescriptions>" +
                "<MaxLength DefaultValue=\"2147483647\" Constant=\"true\" /><Unicode DefaultValue=\"true\" Constant=\"true\" />" +
                "<FixedLength DefaultValue=\"false\" Constant=\"true\" /></FacetDescriptions></Type>" +
                "</Types><Functions /></ProviderManifest>";

            public Manifest()
                : base(XmlReader.Create(new StringReader(Xml)))
            {
            }

            public override TypeUsage GetEdmType(TypeUsage storeType)
            {
                // Builds the EDM type from the store type's primitive kind alone and ignores its
                // facets, such as the text MaxLength, whereas EF6's own SQL Server provider
                // carries facets across.
                return TypeUsage.CreateDefaultTypeUsage(PrimitiveType.GetEdmPrimitiveType(((PrimitiveType)storeType.EdmType).PrimitiveTypeKind));
            }

            public override TypeUsage GetStoreType(TypeUsage edmType)
            {
                // Always throws in this stub, whereas a working EF6 provider manifest returns the
                // store type for the given EDM type, so only the store-to-EDM direction works
                // here.
                throw new NotSupportedException();
            }

            protected override XmlReader GetDbInformation(string informationType)
            {
                // Throws for every information type, whereas EF6 providers return the store schema
                // definition and mapping XML from here.
                throw new NotSupportedException();
            }
        }
    }
}
