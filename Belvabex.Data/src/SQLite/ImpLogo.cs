/*
 * EF Core migration for the SQLite context that adds two non-null boolean flags to the Config
 * table and removes them again on rollback.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    [DbContext(typeof(SQLiteContext))]
    [Migration("20240625163432_ImpLogo")]
    public partial class ImpLogo : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // SQLite has no boolean type, so the flag is stored as INTEGER; the false default
            // fills existing Config rows, which the non-null constraint requires.
            migrationBuilder.AddColumn<bool>(
                name: "DavImpLogo",
                table: "Config",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);

            // Same definition as the first column, so both flags start false.
            migrationBuilder.AddColumn<bool>(
                name: "NFCeImpLogo",
                table: "Config",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back discards any values stored in these columns.
            migrationBuilder.DropColumn(
                name: "DavImpLogo",
                table: "Config");

            migrationBuilder.DropColumn(
                name: "NFCeImpLogo",
                table: "Config");
        }
    }
}
