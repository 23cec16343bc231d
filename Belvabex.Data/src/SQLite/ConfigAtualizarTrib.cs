/*
 * Adds two nullable boolean columns, ImpAtulizarNcmCest and ImpAtulizarTrib, to the SQLite Config
 * table with a default of true, and Down removes them again.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Belvabex.Data;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    [DbContext(typeof(SQLiteContext))]
    [Migration("20260707203859_ConfigAtualizarTrib")]
    public partial class ConfigAtualizarTrib : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // SQLite has no boolean type, so the value is stored as INTEGER 0 or 1; existing
            // Config rows receive the default true.
            migrationBuilder.AddColumn<bool>(
                name: "ImpAtulizarNcmCest",
                table: "Config",
                type: "INTEGER",
                nullable: true,
                defaultValue: true);

            migrationBuilder.AddColumn<bool>(
                name: "ImpAtulizarTrib",
                table: "Config",
                type: "INTEGER",
                nullable: true,
                defaultValue: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the columns discards their stored values, so a later Up starts again from
            // the default.
            migrationBuilder.DropColumn(
                name: "ImpAtulizarNcmCest",
                table: "Config");

            migrationBuilder.DropColumn(
                name: "ImpAtulizarTrib",
                table: "Config");
        }
    }
}
