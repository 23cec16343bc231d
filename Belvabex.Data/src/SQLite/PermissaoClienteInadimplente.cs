/*
 * An Entity Framework Core migration for the SQLite context that adds a required boolean column to
 * the Usuario table in Up and removes it again in Down.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Belvabex.Data.Migrations.SQLite
{
    /// <inheritdoc />
    [DbContext(typeof(SQLiteContext))]
    [Migration("20261102185402_PermissaoClienteInadimplente")]
    public partial class PermissaoClienteInadimplente : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // SQLite has no boolean type, so the value is stored as INTEGER; the true default
            // fills every existing row, which the non-null constraint requires.
            migrationBuilder.AddColumn<bool>(
                name: "CaPdvClienteInadimplente",
                table: "Usuario",
                type: "INTEGER",
                nullable: false,
                defaultValue: true);

        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back drops the column together with all values stored in it.
            migrationBuilder.DropColumn(
                name: "CaPdvClienteInadimplente",
                table: "Usuario");

        }
    }
}
