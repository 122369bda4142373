// Stand-in for an Entity Framework provider for MySQL/MariaDB (invariant name MySql.Data.MySqlClient),
// which no package registry serves for System.Data.Entity. It joins the SelsaRo model to MariaDB through
// MySqlConnector and covers only what the model's function imports call: a connection, a CALL of a
// stored procedure, and a provider manifest for the store types int, decimal, datetime, bool and varchar.
namespace SELTEVIA.Stubs {
    using System;
    using System.Data.Common;
    using System.Data.Common.CommandTrees;
    using System.Data.Metadata.Edm;
    using System.IO;
    using System.Linq;
    using System.Xml;
    using MySqlConnector;

    /// <summary>
    /// The provider factory that a program's config registers under MySql.Data.MySqlClient.
    /// </summary>
    public sealed class MySqlClientFactory : DbProviderFactory, IServiceProvider {
        public static readonly MySqlClientFactory Instance = new MySqlClientFactory();

        static MySqlClientFactory() {
            // Mono's System.Data.Entity lacks its schema files; EF6's assembly carries them under the same names.
            AppDomain.CurrentDomain.ResourceResolve += (sender, args) =>
                args.Name.StartsWith("System.Data.Resources.") ? typeof(System.Data.Entity.DbContext).Assembly : null;
        }

        public override DbConnection CreateConnection() {
            return new MySqlConnection();
        }

        public object GetService(Type serviceType) {
            return serviceType == typeof(DbProviderServices) ? MySqlProviderServices.Instance : null;
        }
    }

    /// <summary>
    /// Turns a function import into CALL name(@p1, @p2, ...), one parameter per store parameter.
    /// </summary>
    public sealed class MySqlProviderServices : DbProviderServices {
        public static readonly MySqlProviderServices Instance = new MySqlProviderServices();

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree) {
            var tree = (DbFunctionCommandTree)commandTree;
            var command = new MySqlCommand("CALL " + tree.EdmFunction.Name + "(" + string.Join(", ", tree.Parameters.Select(p => "@" + p.Key)) + ")");
            foreach (var parameter in tree.Parameters) {
                // Parameters get only a name here, with no type, size or direction. The MySql.Data
                // provider sets these from the function's parameter types.
                command.Parameters.Add(new MySqlParameter { ParameterName = parameter.Key });
            }
            return CreateCommandDefinition(command);
        }

        protected override string GetDbProviderManifestToken(DbConnection connection) {
            // The token is fixed at 5.5 whatever server is connected. MySql.Data reads it from the
            // server version.
            return "5.5";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken) {
            return new MySqlProviderManifest();
        }
    }

    /// <summary>
    /// The store types of the SelsaRo procedures' parameters.
    /// </summary>
    public sealed class MySqlProviderManifest : DbXmlEnabledProviderManifest {
        const string Manifest = @"<ProviderManifest Namespace=""MySql"" xmlns=""http://schemas.microsoft.com/ado/2006/04/edm/providermanifest"">
  <Types>
    <Type Name=""int"" PrimitiveTypeKind=""Int32"" />
    <Type Name=""decimal"" PrimitiveTypeKind=""Decimal"">
      <FacetDescriptions>
        <Precision Minimum=""1"" Maximum=""65"" DefaultValue=""18"" Constant=""false"" />
        <Scale Minimum=""0"" Maximum=""30"" DefaultValue=""0"" Constant=""false"" />
      </FacetDescriptions>
    </Type>
    <Type Name=""datetime"" PrimitiveTypeKind=""DateTime"">
      <FacetDescriptions>
        <Precision Minimum=""0"" Maximum=""6"" DefaultValue=""0"" Constant=""false"" />
      </FacetDescriptions>
    </Type>
    <Type Name=""bool"" PrimitiveTypeKind=""Boolean"" />
    <Type Name=""varchar"" PrimitiveTypeKind=""String"">
      <FacetDescriptions>
        <MaxLength Minimum=""1"" Maximum=""65535"" DefaultValue=""255"" Constant=""false"" />
        <Unicode DefaultValue=""true"" Constant=""true"" />
        <FixedLength DefaultValue=""false"" Constant=""true"" />
      </FacetDescriptions>
    </Type>
  </Types>
</ProviderManifest>";

        public MySqlProviderManifest() : base(XmlReader.Create(new StringReader(Manifest))) {
        }

        public override TypeUsage GetEdmType(TypeUsage storeType) {
            return TypeUsage.CreateDefaultTypeUsage(PrimitiveType.GetEdmPrimitiveType(((PrimitiveType)storeType.EdmType).PrimitiveTypeKind));
        }

        public override TypeUsage GetStoreType(TypeUsage edmType) {
            var kind = ((PrimitiveType)edmType.EdmType).PrimitiveTypeKind;
            return TypeUsage.CreateDefaultTypeUsage(GetStoreTypes().First(t => t.PrimitiveTypeKind == kind));
        }

        protected override XmlReader GetDbInformation(string informationType) {
            throw new NotSupportedException(informationType);
        }
    }
}
