using System.Data.Entity.Migrations;

namespace Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Migrations
{
    public partial class InitialCreate : DbMigration
    {
        /// <summary>
        /// Creates two tables: receipts and their additional info, linked one-to-one by a shared
        /// Id.
        /// </summary>
        public override void Up()
        {
            // AddInfoes.Id is both primary key and foreign key to Receipts.Id and is not an
            // identity column, so each receipt has at most one AddInfo row, which reuses the
            // receipt's Id.
            CreateTable(
                "dbo.AddInfoes",
                c => new
                    {
                        Id = c.Int(nullable: false),
                        Parameter1 = c.String(maxLength: 4000),
                        Parameter2 = c.String(maxLength: 4000),
                        Parameter3 = c.String(maxLength: 4000),
                        Parameter4 = c.String(maxLength: 4000),
                        Parameter5 = c.String(maxLength: 4000),
                        Parameter6 = c.String(maxLength: 4000),
                        Parameter7 = c.String(maxLength: 4000),
                        Parameter8 = c.String(maxLength: 4000),
                        Parameter9 = c.String(maxLength: 4000),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.Receipts", t => t.Id)
                .Index(t => t.Id);
            
            // OrderUID has no unique index, so one order can have several receipts.
            CreateTable(
                "dbo.Receipts",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        OrderUID = c.Guid(nullable: false),
                        ReceiptType = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
        }
        
        public override void Down()
        {
            // The foreign key and index go first because Receipts cannot be dropped while
            // AddInfoes still references it.
            DropForeignKey("dbo.AddInfoes", "Id", "dbo.Receipts");
            DropIndex("dbo.AddInfoes", new[] { "Id" });
            DropTable("dbo.Receipts");
            DropTable("dbo.AddInfoes");
        }
    }
}
