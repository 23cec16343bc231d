/*
 * EF Core migration for the SQLite context that adds a nullable boolean column,
 * CaFinanceiroMovimentoCaixa, to the Usuario table in Up and removes it again in Down.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    [DbContext(typeof(SQLiteContext))]
    [Migration("20260509132052_CaMovimentoCaixa")]
    public partial class CaMovimentoCaixa : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // SQLite keeps booleans as INTEGER, and the default of true is written into rows that
            // already exist.
            migrationBuilder.AddColumn<bool>(
                name: "CaFinanceiroMovimentoCaixa",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards the stored values, so applying Up again resets every
            // row to true.
            migrationBuilder.DropColumn(
                name: "CaFinanceiroMovimentoCaixa",
                table: "Usuario");
        }
    }
}
