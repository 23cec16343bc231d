/*
 * An EF Core migration for the SQLite context adds two required text columns, LicencaCNPJ and
 * LicencaKey, to the Empresa table. Down drops the same two columns, so reverting returns the
 * table to its earlier shape.
 */
using Belvabex.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    /// <inheritdoc />
    [DbContext(typeof(SQLiteContext))]
    [Migration("20260925125217_CNPJKey")]
    public partial class CNPJKey : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The empty-string default fills these NOT NULL columns on rows that already exist.
            migrationBuilder.AddColumn<string>(
                name: "LicencaCNPJ",
                table: "Empresa",
                type: "TEXT",
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: "LicencaKey",
                table: "Empresa",
                type: "TEXT",
                nullable: false,
                defaultValue: "");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the columns discards any values stored in them.
            migrationBuilder.DropColumn(
                name: "LicencaCNPJ",
                table: "Empresa");

            migrationBuilder.DropColumn(
                name: "LicencaKey",
                table: "Empresa");
        }
    }
}
