/*
 * Adds a nullable LocalId column on Produto, linked by foreign key to a new Local table, and
 * removes both again on rollback. Up creates the column, table, index and key in that order. Down
 * removes the key first so that the table it points to can be dropped.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Belvabex.Data.Migrations.SQLite
{
    [DbContext(typeof(SQLiteContext))]
    [Migration("20250203015854_Local")]
    public partial class Local : Migration
    {
        protected override void Up(MigrationBuilder b)
        {
            // Nullable, so existing Produto rows keep a null LocalId and need no matching Local
            // row.
            b.AddColumn<int>("LocalId", "Produto", "INTEGER", nullable: true);

            b.CreateTable("Local", table => new
            {
                Id = table.Column<int>("INTEGER").Annotation("Sqlite:Autoincrement", true),
                Guid = table.Column<Guid>("TEXT"),
                IsActive = table.Column<bool>("INTEGER"),
                IsArchived = table.Column<bool>("INTEGER", defaultValue: false),
                CreatedAt = table.Column<DateTime>("TEXT"),
                AtualizadoEm = table.Column<string>("TEXT"),
                CriadoEm = table.Column<string>("TEXT")
            }, constraints: table => table.PrimaryKey("PK_Local", x => x.Id));

            b.CreateIndex("IX_Produto_LocalId", "Produto", "LocalId");
            // Added last because it needs both the LocalId column and the Local primary key to
            // exist.
            b.AddForeignKey("FK_Produto_Local_LocalId", "Produto", "LocalId", "Local", principalColumn: "Id");
        }

        protected override void Down(MigrationBuilder b)
        {
            b.DropForeignKey("FK_Produto_Local_LocalId", "Produto");
            b.DropTable("Local");
            b.DropIndex("IX_Produto_LocalId", "Produto");
            b.DropColumn("LocalId", "Produto");
        }
    }
}
