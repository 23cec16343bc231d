/*
 * Changes the SQLite schema of the Usuario table when Entity Framework Core applies this
 * migration, which the attributes tie to SQLiteContext and to the migration id that orders it
 * among the others. Up first renames one column, then turns 28 existing boolean columns, stored as
 * SQLite INTEGER, from required into nullable with a default of true. Last, it adds 11 new
 * nullable boolean columns with the same default. The rename has to run before the alteration that
 * names that column by its new spelling. Every step targets the same table, so the method reshapes
 * one table's definition step by step.
 */
using Belvabex.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    /// <inheritdoc />
    [DbContext(typeof(SQLiteContext))]
    [Migration("20240229042519_CaMenu")]
    public partial class CaMenu : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Runs first because a later AlterColumn refers to this column only by its new name;
            // if the two were swapped, that step would look for a column that does not exist yet.
            // Only the case of one letter changes, and the stored values stay with the column.
            migrationBuilder.RenameColumn(
                name: "CaEstoqueAjusteCOletivo",
                table: "Usuario",
                newName: "CaEstoqueAjusteColetivo");

            // Each AlterColumn in this run has the same shape: the old definition is a bool in an
            // INTEGER column with no oldNullable given, which EF Core takes as not nullable, and
            // the new one allows null and defaults to true. SQLite cannot change a column in
            // place, so EF Core's SQLite provider carries these out by rebuilding the table,
            // copying the existing 0 and 1 values across. The default only matters for later
            // inserts that leave the column out; for example, such an insert stores 1 in
            // CaRelatorioVenda.
            migrationBuilder.AlterColumn<bool>(
                name: "CaRelatorioVenda",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: true,
                oldClrType: typeof(bool),
                oldType: "INTEGER");

            migrationBuilder.AlterColumn<bool>(
                name: "CaRelatorioRecebimento",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: true,
                oldClrType: typeof(bool),
                oldType: "INTEGER");

            migrationBuilder.AlterColumn<bool>(
                name: "CaRelatorioProduto",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: true,
                oldClrType: typeof(bool),
                oldType: "INTEGER");

            migrationBuilder.AlterColumn<bool>(
                name: "CaRelatorioPagamento",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: true,
                oldClrType: typeof(bool),
                oldType: "INTEGER");

            migrationBuilder.AlterColumn<bool>(
                name: "CaRelatorioEstoque",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: true,
                oldClrType: typeof(bool),
                oldType: "INTEGER");

            migrationBuilder.AlterColumn<bool>(
                name: "CaRelatorioClientes",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: true,
                oldClrType: typeof(bool),
                oldType: "INTEGER");

            migrationBuilder.AlterColumn<bool>(
                name: "CaRelatorioCaixa",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: true,
                oldClrType: typeof(bool),
                oldType: "INTEGER");

            migrationBuilder.AlterColumn<bool>(
                name: "CaFinanceiroRecebimento",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: true,
                oldClrType: typeof(bool),
                oldType: "INTEGER");

            // The name is given exactly as the column already exists in the table. No rename step
            // precedes it, so the column keeps this spelling after the migration.
            migrationBuilder.AlterColumn<bool>(
                name: "CaFinanceiroPagamwnto",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: true,
                oldClrType: typeof(bool),
                oldType: "INTEGER");

            migrationBuilder.AlterColumn<bool>(
                name: "CaFinanceiroDashboard",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: true,
                oldClrType: typeof(bool),
                oldType: "INTEGER");

            migrationBuilder.AlterColumn<bool>(
                name: "CaFinanceiroCaixaConferencia",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: true,
                oldClrType: typeof(bool),
                oldType: "INTEGER");

            migrationBuilder.AlterColumn<bool>(
                name: "CaFinanceiroCaixa",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: true,
                oldClrType: typeof(bool),
                oldType: "INTEGER");

            // The alterations are independent of each other, so their order within this group does
            // not matter to SQLite; only the rename has to come before the step that uses its new
            // name.
            migrationBuilder.AlterColumn<bool>(
                name: "CaEstoqueProdutos",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: true,
                oldClrType: typeof(bool),
                oldType: "INTEGER");

            migrationBuilder.AlterColumn<bool>(
                name: "CaEstoqueNotas",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: true,
                oldClrType: typeof(bool),
                oldType: "INTEGER");

            migrationBuilder.AlterColumn<bool>(
                name: "CaEstoqueDigitarNota",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: true,
                oldClrType: typeof(bool),
                oldType: "INTEGER");

            // Uses the new spelling produced by the rename at the start of Up, so it depends on
            // that step having already run earlier in this same migration.
            migrationBuilder.AlterColumn<bool>(
                name: "CaEstoqueAjusteColetivo",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: true,
                oldClrType: typeof(bool),
                oldType: "INTEGER");

            migrationBuilder.AlterColumn<bool>(
                name: "CaCadastroUsuario",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: true,
                oldClrType: typeof(bool),
                oldType: "INTEGER");

            migrationBuilder.AlterColumn<bool>(
                name: "CaCadastroUnidade",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: true,
                oldClrType: typeof(bool),
                oldType: "INTEGER");

            migrationBuilder.AlterColumn<bool>(
                name: "CaCadastroTipoDocumento",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: true,
                oldClrType: typeof(bool),
                oldType: "INTEGER");

            migrationBuilder.AlterColumn<bool>(
                name: "CaCadastroSubgrupo",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: true,
                oldClrType: typeof(bool),
                oldType: "INTEGER");

            migrationBuilder.AlterColumn<bool>(
                name: "CaCadastroProduto",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: true,
                oldClrType: typeof(bool),
                oldType: "INTEGER");

            migrationBuilder.AlterColumn<bool>(
                name: "CaCadastroMarca",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: true,
                oldClrType: typeof(bool),
                oldType: "INTEGER");

            migrationBuilder.AlterColumn<bool>(
                name: "CaCadastroGrupo",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: true,
                oldClrType: typeof(bool),
                oldType: "INTEGER");

            migrationBuilder.AlterColumn<bool>(
                name: "CaCadastroFornecedor",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: true,
                oldClrType: typeof(bool),
                oldType: "INTEGER");

            migrationBuilder.AlterColumn<bool>(
                name: "CaCadastroEstoque",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: true,
                oldClrType: typeof(bool),
                oldType: "INTEGER");

            migrationBuilder.AlterColumn<bool>(
                name: "CaCadastroEmpresa",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: true,
                oldClrType: typeof(bool),
                oldType: "INTEGER");

            migrationBuilder.AlterColumn<bool>(
                name: "CaCadastroCliente",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: true,
                oldClrType: typeof(bool),
                oldType: "INTEGER");

            // Last of the alterations. After it, a row can hold null in these columns only if a
            // write stores null explicitly, because the default is applied just when an insert
            // leaves the column out.
            migrationBuilder.AlterColumn<bool>(
                name: "CaCadastro",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: true,
                oldClrType: typeof(bool),
                oldType: "INTEGER");

            // New columns begin here. Because each added column has a default, SQLite fills that
            // default into every existing row, so a user present before the migration reads
            // CaEstoque as 1 afterwards rather than null.
            migrationBuilder.AddColumn<bool>(
                name: "CaEstoque",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: true);

            migrationBuilder.AddColumn<bool>(
                name: "CaFinanceiro",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: true);

            // Same pattern as the other additions: a nullable INTEGER with default true, so
            // existing rows and later inserts that omit it both start at 1.
            migrationBuilder.AddColumn<bool>(
                name: "CaMenuConfig",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: true);

            migrationBuilder.AddColumn<bool>(
                name: "CaMenuFerramentas",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: true);

            migrationBuilder.AddColumn<bool>(
                name: "CaMenuHome",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: true);

            // A default of true on a new column means the addition itself leaves no existing row
            // null; for example, a table with 5 users before the migration has 5 rows holding 1
            // here afterwards.
            migrationBuilder.AddColumn<bool>(
                name: "CaMenuRestaurante",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: true);

            // Added with the same default as the others, so every user row that existed before
            // this migration ends up with this flag at 1, as do the three CaPdv columns added
            // right after it.
            migrationBuilder.AddColumn<bool>(
                name: "CaPdv",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: true);

            migrationBuilder.AddColumn<bool>(
                name: "CaPdvCancelarVendaAberta",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: true);

            migrationBuilder.AddColumn<bool>(
                name: "CaPdvCancelarVendaFinalizada",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: true);

            migrationBuilder.AddColumn<bool>(
                name: "CaPdvRemoverProduto",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: true);

            // Last step of Up. When it finishes, the table holds the renamed column, the 28
            // altered ones and the 11 added ones, and EF Core records this migration's id as
            // applied so it is not run again.
            migrationBuilder.AddColumn<bool>(
                name: "CaRelatorio",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: true);
        }
    }
}
