// Stand-in for SQL Server: EF6's SQL Server provider writes the T-SQL, reworded here
// for PostgreSQL, where Npgsql runs it (schema: northwind.sql).
namespace DataObjects
{
    using System.Data.Common;
    using System.Data.Entity;
    using System.Data.Entity.Core.Common;
    using System.Data.Entity.Core.Common.CommandTrees;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.SqlServer;
    using System.Text.RegularExpressions;
    using Npgsql;

    public class SqlServerStandIn : DbConfiguration, IDbConnectionFactory
    {
        public SqlServerStandIn()
        {
            SetProviderFactory("Npgsql", NpgsqlFactory.Instance);
            SetProviderServices("Npgsql", new PostgreSqlProviderServices());
            SetDatabaseInitializer<NorthwindEntities>(null);
            // This registers the object as the default connection factory. That makes
            // CreateConnection below serve every context.
            SetDefaultConnectionFactory(this);
        }

        public DbConnection CreateConnection(string nameOrConnectionString)
        {
            // The argument is ignored, so every context gets this fixed connection. EF's
            // SqlConnectionFactory instead builds the connection from that name or connection
            // string.
            return new NpgsqlConnection("Host=/var/run/postgresql;Database=northwind");
        }
    }

    class PostgreSqlProviderServices : DbProviderServices
    {
        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            // This is a fixed token. SqlProviderServices instead derives it by querying the server
            // version.
            return "2008";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return SqlProviderServices.Instance.GetProviderManifest(manifestToken);
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            var sql = SqlProviderServices.Instance.CreateCommandDefinition(commandTree).CreateCommand().CommandText;
            sql = Regex.Replace(sql, @"\[([^\]]*)\]", "\"$1\"").Replace("N'", "'").Replace("nvarchar(max)", "text");
            sql = Regex.Replace(sql, @"DATEPART \(year, ([^)]*)\)", "CAST(date_part('year', $1) AS int)");
            return CreateCommandDefinition(new NpgsqlCommand(sql));
        }
    }
}
