using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Service.Storages
{
    /// <summary>
    /// Receipts kept in a SQL Server Compact 4.0 file.
    /// </summary>
    public class PluginDbContext : DbContext
    {
        /// <summary>
        /// Opens the plug-in's database file through the provider that DBContextConfig registers.
        /// </summary>
        public PluginDbContext()
            : base(new SqlCeConnectionFactory("System.Data.SqlServerCe.4.0").CreateConnection("EpsonItaly"), true)
        {
        }

        /// <summary>
        /// Receipts
        /// </summary>
        public DbSet<Receipt> Receipts { get; set; }
    }
}
