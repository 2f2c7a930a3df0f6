// Stand-in for the legacy Entity Framework provider for Npgsql (EntityFramework5.Npgsql), which no registry serves:
// the provider factory registered under invariant "Npgsql"; it hands ADO.NET work on to Npgsql 4.1.2 and gives EF4
// its DbProviderServices. Its static constructor lends EF4 on Mono the schema files its System.Data.Entity lacks.
using System;
using System.Data.Common;
using System.Reflection;
using Npgsql;

namespace Npgsql.EF4
{
    public sealed class NpgsqlEF4Factory : DbProviderFactory, IServiceProvider
    {
        public static readonly NpgsqlEF4Factory Instance = new NpgsqlEF4Factory();

        static NpgsqlEF4Factory()
        {
            // Mono's System.Data.Entity.dll lacks its embedded System.Data.Resources.*.xsd; EntityFramework 6.4.4 holds
            // the same files under the same names. EF4 resolves this factory before it loads any metadata.
            AppDomain.CurrentDomain.ResourceResolve += (sender, args) => args.Name.StartsWith("System.Data.Resources.", StringComparison.Ordinal)
                ? Assembly.Load("EntityFramework, Version=6.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089")
                : null;
        }

        public override DbConnection CreateConnection() { return NpgsqlFactory.Instance.CreateConnection(); }
        public override DbCommand CreateCommand() { return NpgsqlFactory.Instance.CreateCommand(); }
        public override DbParameter CreateParameter() { return NpgsqlFactory.Instance.CreateParameter(); }
        public override DbConnectionStringBuilder CreateConnectionStringBuilder() { return NpgsqlFactory.Instance.CreateConnectionStringBuilder(); }
        public override DbCommandBuilder CreateCommandBuilder() { return NpgsqlFactory.Instance.CreateCommandBuilder(); }
        public override DbDataAdapter CreateDataAdapter() { return NpgsqlFactory.Instance.CreateDataAdapter(); }

        public object GetService(Type serviceType)
        {
            return serviceType == typeof(DbProviderServices) ? NpgsqlEF4Services.Instance : null;
        }
    }
}
