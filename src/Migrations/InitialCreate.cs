/*
 * Defines the first schema migration. Up creates Receipts, plus an AddInfoes table whose Id is
 * both its primary key and a foreign key to Receipts, so each receipt has at most one
 * additional-info row. Down reverses these steps.
 */
using System.Data.Entity.Migrations;

namespace Brarovo.Front.Api.EpsonItalyCashRegisterPlugin.Migrations
{
    public partial class InitialCreate : DbMigration
    {
        public override void Up()
        {
            // AddInfoes.Id is not an identity column, so the caller must set it to the Id of an
            // existing receipt.
            CreateTable(
                "dbo.AddInfoes",
                c => new
                    {
                        Id = c.Int(nullable: false),
                        ElementList = c.String(maxLength: 4000),
                        LastCommand = c.String(maxLength: 4000),
                        PrinterStatus = c.String(maxLength: 4000),
                        FiscalReceiptNumber = c.String(maxLength: 4000),
                        FiscalReceiptAmount = c.String(maxLength: 4000),
                        FiscalReceiptDate = c.String(maxLength: 4000),
                        FiscalReceiptTime = c.String(maxLength: 4000),
                        ZRepNumber = c.String(maxLength: 4000),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.Receipts", t => t.Id)
                .Index(t => t.Id);
            
            // OrderId has no unique index, so one order can have several receipts.
            CreateTable(
                "dbo.Receipts",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        OrderId = c.Guid(nullable: false),
                        OrderNumber = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
        }
        
        public override void Down()
        {
            // The constraint and index go before the tables, and Receipts is dropped only once no
            // foreign key references it.
            DropForeignKey("dbo.AddInfoes", "Id", "dbo.Receipts");
            DropIndex("dbo.AddInfoes", new[] { "Id" });
            DropTable("dbo.Receipts");
            DropTable("dbo.AddInfoes");
        }
    }
}
