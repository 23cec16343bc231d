/*
 * Entity Framework Core migration for the SQLite context that adds four non-nullable columns to
 * the Empresa table: two TEXT columns (Csc, CscH) and two INTEGER columns (CscId, CscIdH). Up adds
 * them and Down removes the same four, so rolling back returns the table to its earlier column
 * set.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    /// <inheritdoc />
    [DbContext(typeof(SQLiteContext))]
    [Migration("20240408034347_CscNFe")]
    public partial class CscNFe : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Existing Empresa rows get an empty string here, because SQLite only accepts a new
            // NOT NULL column when it has a non-null default.
            migrationBuilder.AddColumn<string>(
                name: "Csc",
                table: "Empresa",
                type: "TEXT",
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: "CscH",
                table: "Empresa",
                type: "TEXT",
                nullable: false,
                defaultValue: "");

            // For the same reason, rows that already exist get 0 in the integer columns.
            migrationBuilder.AddColumn<int>(
                name: "CscId",
                table: "Empresa",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "CscIdH",
                table: "Empresa",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping these columns discards any values written to them after Up ran.
            migrationBuilder.DropColumn(
                name: "Csc",
                table: "Empresa");

            migrationBuilder.DropColumn(
                name: "CscH",
                table: "Empresa");

            migrationBuilder.DropColumn(
                name: "CscId",
                table: "Empresa");

            migrationBuilder.DropColumn(
                name: "CscIdH",
                table: "Empresa");
        }
    }
}
