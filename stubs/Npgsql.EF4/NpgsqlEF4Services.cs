// Stand-in for the legacy Entity Framework provider for Npgsql (EntityFramework5.Npgsql), which no registry serves:
// EF4's DbProviderServices for PostgreSQL, and the provider manifest that maps the store types to EDM types.
using System;
using System.Data;
using System.Data.Common;
using System.Data.Common.CommandTrees;
using System.Data.Metadata.Edm;
using System.Xml;

namespace Npgsql.EF4
{
    public sealed class NpgsqlEF4Services : DbProviderServices
    {
        public static readonly NpgsqlEF4Services Instance = new NpgsqlEF4Services();
        static readonly NpgsqlProviderManifest Manifest = new NpgsqlProviderManifest();

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            return CreateCommandDefinition(NpgsqlSqlGenerator.CreateCommand(providerManifest, commandTree));
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            // This stub always returns a fixed token and never reads the server version from the
            // connection, unlike the real provider, which derives the token from it.
            return "15";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return Manifest;
        }
    }

    sealed class NpgsqlProviderManifest : DbXmlEnabledProviderManifest
    {
        public NpgsqlProviderManifest()
            : base(XmlReader.Create(typeof(NpgsqlProviderManifest).Assembly.GetManifestResourceStream("Npgsql.EF4.NpgsqlProviderManifest.xml")))
        {
        }

        protected override XmlReader GetDbInformation(string informationType)
        {
            // Every schema-information request fails in this stub. The real provider supplies the
            // store schema definition and mapping, so EF4 features that need them are unavailable
            // here.
            throw new ProviderIncompatibleException("Npgsql.EF4 does not provide " + informationType);
        }

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            var edm = PrimitiveType.GetEdmPrimitiveType(((PrimitiveType)storeType.EdmType).PrimitiveTypeKind);
            switch (storeType.EdmType.Name)
            {
                case "varchar":
                    var max = Facet(storeType, "MaxLength");
                    return max != null ? TypeUsage.CreateStringTypeUsage(edm, true, false, (int)max) : TypeUsage.CreateStringTypeUsage(edm, true, false);
                case "text": return TypeUsage.CreateStringTypeUsage(edm, true, false);
                case "bytea": return TypeUsage.CreateBinaryTypeUsage(edm, false);
                case "timestamp": return TypeUsage.CreateDateTimeTypeUsage(edm, (byte?)Facet(storeType, "Precision"));
                case "numeric": return Decimal(edm, storeType);
                default: return TypeUsage.CreateDefaultTypeUsage(edm);
            }
        }

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            switch (((PrimitiveType)edmType.EdmType).PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.String:
                    var max = Facet(edmType, "MaxLength");
                    return max != null ? TypeUsage.CreateStringTypeUsage(Store("varchar"), true, false, (int)max) : TypeUsage.CreateStringTypeUsage(Store("text"), true, false);
                case PrimitiveTypeKind.Binary: return TypeUsage.CreateBinaryTypeUsage(Store("bytea"), false);
                case PrimitiveTypeKind.DateTime: return TypeUsage.CreateDateTimeTypeUsage(Store("timestamp"), (byte?)Facet(edmType, "Precision"));
                case PrimitiveTypeKind.Decimal: return Decimal(Store("numeric"), edmType);
                case PrimitiveTypeKind.Int64: return TypeUsage.CreateDefaultTypeUsage(Store("int8"));
                case PrimitiveTypeKind.Int32: return TypeUsage.CreateDefaultTypeUsage(Store("int4"));
                case PrimitiveTypeKind.Int16:
                case PrimitiveTypeKind.Byte: return TypeUsage.CreateDefaultTypeUsage(Store("int2"));
                case PrimitiveTypeKind.Boolean: return TypeUsage.CreateDefaultTypeUsage(Store("bool"));
                case PrimitiveTypeKind.Double: return TypeUsage.CreateDefaultTypeUsage(Store("float8"));
                default: throw new NotSupportedException("Npgsql.EF4 has no store type for " + edmType.EdmType.Name);
            }
        }

        PrimitiveType Store(string name)
        {
            return StoreTypeNameToStorePrimitiveType[name];
        }

        static TypeUsage Decimal(PrimitiveType type, TypeUsage facets)
        {
            var precision = Facet(facets, "Precision");
            var scale = Facet(facets, "Scale");
            return precision != null && scale != null
                ? TypeUsage.CreateDecimalTypeUsage(type, (byte)precision, (byte)scale)
                : TypeUsage.CreateDecimalTypeUsage(type);
        }

        static object Facet(TypeUsage type, string name)
        {
            Facet facet;
            return type.Facets.TryGetValue(name, false, out facet) && !facet.IsUnbounded ? facet.Value : null;
        }
    }
}
