/*
 * Entity Framework Core migration that adds two nullable boolean columns to the Usuario table on
 * upgrade and drops them on rollback, with both steps run by the migrations runner.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    /// <inheritdoc />
    [DbContext(typeof(SQLiteContext))]
    [Migration("20241129015727_CaLancamentoCaixa")]
    public class CaLancamentoCaixa : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // SQLite has no boolean type, so the value is stored as INTEGER, and the default of
            // true fills existing rows with 1.
            migrationBuilder.AddColumn<bool>(
                name: "CaFinanceiroLancamento",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: true);

            migrationBuilder.AddColumn<bool>(
                name: "CaFinanceiroLancamentoCancelar",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverses Up column by column, so rolling back discards any values stored in these
            // columns.
            migrationBuilder.DropColumn(
                name: "CaFinanceiroLancamento",
                table: "Usuario");

            migrationBuilder.DropColumn(
                name: "CaFinanceiroLancamentoCancelar",
                table: "Usuario");
        }
    }
}
