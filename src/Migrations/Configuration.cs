/*
 * Sets Entity Framework migrations for PluginDbContext to run only from explicit migration
 * classes, with automatic schema changes turned off and a seed step that inserts nothing.
 */
using System.Data.Entity.Migrations;
using Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Service.Storages;

namespace Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Migrations
{
    internal sealed class Configuration : DbMigrationsConfiguration<PluginDbContext>
    {
        #region Конструкторы

        /// <summary>
        /// Конструктор класса Configuration.
        /// </summary>
        public Configuration()
        {
            AutomaticMigrationsEnabled = false;
            // Entity Framework stores this key with each applied migration, so changing it makes
            // earlier migrations look unapplied.
            ContextKey = "Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Service.Storages.PluginDbContext"; 
        }

        #endregion

        #region Методы

        protected override void Seed(PluginDbContext context)
        {
            
        }

        #endregion
    }
}
