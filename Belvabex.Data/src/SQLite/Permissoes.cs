/*
 * Adds fourteen boolean columns to the Usuario table of the SQLite database, and can undo the
 * change. Up adds each column as a nullable INTEGER that defaults to true, so after the upgrade
 * every existing row holds true in all fourteen columns, not null. Down drops exactly those
 * fourteen columns by name, which returns the table to its earlier shape and discards whatever
 * values the columns held. The DbContext attribute ties the migration to SQLiteContext. The
 * Migration attribute gives the identifier EF Core sorts by to decide when this migration runs
 * relative to the others.
 */
#pragma warning disable
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    [DbContext(typeof(SQLiteContext))]
    [Migration("20240516043052_Permissoes")]
    public partial class Permissoes : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // SQLite has no boolean type, so the bool is stored as INTEGER, with true written as 1
            // and false as 0; the same mapping applies to every column added below.
            migrationBuilder.AddColumn<bool>(
                name: "CaCadastroColaboradores",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: true);

            // Because a default value is supplied, rows already in Usuario get 1 in the new column
            // at the moment it is added; rows inserted later without a value for it also get 1.
            migrationBuilder.AddColumn<bool>(
                name: "CaCadastroControlePonto",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: true);

            migrationBuilder.AddColumn<bool>(
                name: "CaCadastroTabelas",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: true);

            migrationBuilder.AddColumn<bool>(
                name: "CaCadastroTributacao",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: true);

            migrationBuilder.AddColumn<bool>(
                name: "CaFiscal",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: true);

            // The column is nullable but defaults to true, so the migration itself never produces
            // a null; a null appears only where one is written explicitly.
            migrationBuilder.AddColumn<bool>(
                name: "CaFiscalContingencia",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: true);

            migrationBuilder.AddColumn<bool>(
                name: "CaFiscalInutilizacao",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: true);

            migrationBuilder.AddColumn<bool>(
                name: "CaFiscalMonitorNotas",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: true);

            migrationBuilder.AddColumn<bool>(
                name: "CaFiscalNFe",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: true);

            migrationBuilder.AddColumn<bool>(
                name: "CaFiscalRemessa",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: true);

            // The remaining additions follow the same pattern, differing only in the column name.
            migrationBuilder.AddColumn<bool>(
                name: "CaPdvDataEmissao",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: true);

            migrationBuilder.AddColumn<bool>(
                name: "CaPdvUsuario",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: true);

            migrationBuilder.AddColumn<bool>(
                name: "CaRelatorioCurvaABC",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: true);

            // This is the last of the fourteen additions; any column added to Up also needs a
            // matching DropColumn in Down, or rolling back would leave it in the table.
            migrationBuilder.AddColumn<bool>(
                name: "CaRelatorioLucratividade",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The drops run in the same order the columns were added; no column depends on
            // another, so that order is not significant.
            migrationBuilder.DropColumn(
                name: "CaCadastroColaboradores",
                table: "Usuario");

            migrationBuilder.DropColumn(
                name: "CaCadastroControlePonto",
                table: "Usuario");

            migrationBuilder.DropColumn(
                name: "CaCadastroTabelas",
                table: "Usuario");

            migrationBuilder.DropColumn(
                name: "CaCadastroTributacao",
                table: "Usuario");

            migrationBuilder.DropColumn(
                name: "CaFiscal",
                table: "Usuario");

            migrationBuilder.DropColumn(
                name: "CaFiscalContingencia",
                table: "Usuario");

            migrationBuilder.DropColumn(
                name: "CaFiscalInutilizacao",
                table: "Usuario");

            migrationBuilder.DropColumn(
                name: "CaFiscalMonitorNotas",
                table: "Usuario");

            migrationBuilder.DropColumn(
                name: "CaFiscalNFe",
                table: "Usuario");

            migrationBuilder.DropColumn(
                name: "CaFiscalRemessa",
                table: "Usuario");

            migrationBuilder.DropColumn(
                name: "CaPdvDataEmissao",
                table: "Usuario");

            migrationBuilder.DropColumn(
                name: "CaPdvUsuario",
                table: "Usuario");

            migrationBuilder.DropColumn(
                name: "CaRelatorioCurvaABC",
                table: "Usuario");

            // After this final drop, none of the fourteen columns remains, and their stored values
            // are gone; reapplying Up sets every row back to true.
            migrationBuilder.DropColumn(
                name: "CaRelatorioLucratividade",
                table: "Usuario");
        }
    }
}
