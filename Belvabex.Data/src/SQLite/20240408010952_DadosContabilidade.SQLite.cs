/*
 * Adds four required columns to the Empresa table on a SQLite database and removes them again on
 * rollback. Up and Down touch the same four columns, so applying and reverting leaves the table's
 * column set unchanged.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Belvabex.Data.Migrations.SQLite
{
    [DbContext(typeof(SQLiteContext))]
    [Migration("20240408010952_DadosContabilidade")]
    public partial class DadosContabilidade : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The decimal is stored as TEXT because SQLite has no native decimal type. The default
            // of 0 fills existing rows so the NOT NULL constraint holds.
            migrationBuilder.AddColumn<decimal>(
                name: "AliquotaCreditoSimples",
                table: "Empresa",
                type: "TEXT",
                precision: 10,
                scale: 2,
                nullable: false,
                defaultValue: 0m);

            // Existing rows get 0 here, and the two text columns below get an empty string.
            migrationBuilder.AddColumn<int>(
                name: "CRT",
                table: "Empresa",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<string>(
                name: "ContabilidadeCnpj",
                table: "Empresa",
                type: "TEXT",
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: "ContabilidadeEmail",
                table: "Empresa",
                type: "TEXT",
                nullable: false,
                defaultValue: "");
        }

        /// <summary>
        /// Reverting permanently discards whatever values these four columns hold.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "AliquotaCreditoSimples",
                table: "Empresa");

            migrationBuilder.DropColumn(
                name: "CRT",
                table: "Empresa");

            migrationBuilder.DropColumn(
                name: "ContabilidadeCnpj",
                table: "Empresa");

            migrationBuilder.DropColumn(
                name: "ContabilidadeEmail",
                table: "Empresa");
        }
    }
}
