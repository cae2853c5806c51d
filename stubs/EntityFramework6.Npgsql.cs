// Stand-in for EntityFramework6.Npgsql (not served): lets Entity Framework read a whole table through Npgsql.
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.SqlServer;
using System.Linq;

namespace Npgsql
{
    public class NpgsqlServices : DbProviderServices
    {
        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            // This stub gives a fixed token and SQL Server's manifest, unlike Npgsql, which builds
            // them for PostgreSQL.
            return "2008";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return SqlProviderServices.Instance.GetProviderManifest(manifestToken);
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            // Only a plain column list over one table is handled; other query shapes fail these
            // casts.
            var project = (DbProjectExpression)((DbQueryCommandTree)commandTree).Query;
            var table = ((DbScanExpression)project.Input.Expression).Target;
            var columns = ((DbNewInstanceExpression)project.Projection).Arguments.Select(a => ((DbPropertyExpression)a).Property.Name);
            return CreateCommandDefinition(new NpgsqlCommand("SELECT " + string.Join(", ", columns) + " FROM " + table.Schema + "." + table.Table));
        }
    }

    public class NpgsqlConfiguration : DbConfiguration
    {
        public NpgsqlConfiguration()
        {
            SetProviderFactory("Npgsql", NpgsqlFactory.Instance);
            SetProviderServices("Npgsql", new NpgsqlServices());
        }
    }
}
