/*
 * Entity Framework Core migration for the SQLite context: Up adds two nullable flag columns to
 * Usuario, and Down drops those same two columns.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    /// <inheritdoc />
    [DbContext(typeof(SQLiteContext))]
    [Migration("20251021123914_CaExcluirFinanceiro")]
    public partial class CaExcluirFinanceiro : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // SQLite has no boolean type, so the flag is stored as INTEGER; the default of true
            // fills rows already present, while null stays allowed.
            migrationBuilder.AddColumn<bool>(
                name: "CaFinanceiroPagamentoExcluir",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: true);

            // Mirrors the column above, so both flags start as true.
            migrationBuilder.AddColumn<bool>(
                name: "CaFinanceiroRecebimentoExcluir",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping discards any values saved in these columns.
            migrationBuilder.DropColumn(
                name: "CaFinanceiroPagamentoExcluir",
                table: "Usuario");

            migrationBuilder.DropColumn(
                name: "CaFinanceiroRecebimentoExcluir",
                table: "Usuario");
        }
    }
}
