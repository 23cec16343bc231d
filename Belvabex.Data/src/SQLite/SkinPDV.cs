/*
 * An EF Core migration for the SQLite context adds an integer PdvSkin column to the Config table
 * and removes it on rollback.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    [DbContext(typeof(SQLiteContext))]
    [Migration("20250208022725_SkinPDV")]
    public partial class SkinPDV : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // SQLite needs a non-null default to add a NOT NULL column, so existing Config rows
            // get 0.
            migrationBuilder.AddColumn<int>(
                name: "PdvSkin",
                table: "Config",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back discards any stored PdvSkin values.
            migrationBuilder.DropColumn(
                name: "PdvSkin",
                table: "Config");
        }
    }
}
