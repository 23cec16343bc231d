/*
 * An Entity Framework Core migration for the SQLite context that adds a required text column
 * EPriceToken to the Config table and removes it again on rollback.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    [DbContext(typeof(SQLiteContext))]
    [Migration("20241221035444_ePriceToken")]
    public partial class ePriceToken : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // SQLite cannot add a NOT NULL column to a table that has rows unless a default is
            // given, so the default fills existing Config rows.
            migrationBuilder.AddColumn<string>(
                name: "EPriceToken",
                table: "Config",
                type: "TEXT",
                nullable: false,
                defaultValue: "");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverses Up, and any token values stored in the column are lost.
            migrationBuilder.DropColumn(
                name: "EPriceToken",
                table: "Config");
        }
    }
}
