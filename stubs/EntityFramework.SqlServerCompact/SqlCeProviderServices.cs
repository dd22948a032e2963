// Stand-in for EF6's SQL Server Compact 4.0 provider services. The engine is Windows-only and not
// on this machine, so every member says so instead of working.
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;

namespace System.Data.Entity.SqlServerCompact
{
    /// <summary>
    /// The provider services of "System.Data.SqlServerCe.4.0".
    /// </summary>
    public sealed class SqlCeProviderServices : DbProviderServices
    {
        private const string NotHere = "SQL Server Compact 4.0 is not on this machine.";

        /// <summary>
        /// The one instance, registered by the plug-in's DbConfiguration.
        /// </summary>
        public static readonly SqlCeProviderServices Instance = new SqlCeProviderServices();

        private SqlCeProviderServices()
        {
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            throw new NotSupportedException(NotHere);
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            throw new NotSupportedException(NotHere);
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            throw new NotSupportedException(NotHere);
        }
    }
}
