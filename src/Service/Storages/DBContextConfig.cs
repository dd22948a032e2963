/*
 * Registers the SQL Server Compact 4.0 provider services with Entity Framework under that
 * provider's invariant name.
 */
using System.Data.Entity;
using System.Data.Entity.SqlServerCompact;

namespace Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Service.Storages
{
    internal class DBContextConfig : DbConfiguration
    {
        public DBContextConfig()
        {
            SetProviderServices("System.Data.SqlServerCe.4.0", SqlCeProviderServices.Instance);
        }
    }
}
