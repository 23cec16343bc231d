/*
 * Schema migration for the SQLite context that retypes IPT_IPT.tp_controle to TEXT, adds a pair of
 * nullable cross-references between OET_OrdemEstoqueTransacao and OC_OrdemPagamento, and creates
 * the PTI_PontoTransacaoIPT table tied to IPT_IPT, PS_PontoServico and USU_Usuario. Up adds
 * columns and the new table first, then their indexes, and only then the two foreign keys between
 * the existing tables, so every referenced column exists before a constraint names it. Down undoes
 * these steps in reverse order, dropping constraints before the columns they cover.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    /// <inheritdoc />
    [DbContext(typeof(SQLiteContext))]
    [Migration("20251217133444_OrdemEstoque")]
    public partial class OrdemEstoque : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Only the store type changes, from the string recorded in oldType to TEXT, and the
            // column stays required. SQLite cannot change a column's type in place, so the EF Core
            // SQLite provider does this by rebuilding IPT_IPT and copying its rows.
            migrationBuilder.AlterColumn<string>(
                name: "tp_controle",
                table: "IPT_IPT",
                type: "TEXT",
                nullable: false,
                oldClrType: typeof(string),
                oldType: "VARCHAR(1) CHARACTER SET utf8mb4");

            // Both new link columns are nullable, so existing rows in either table stay valid with
            // NULL and no default value has to be supplied.
            migrationBuilder.AddColumn<long>(
                name: "OC_OrdemPagamentoId",
                table: "OET_OrdemEstoqueTransacao",
                type: "INTEGER",
                nullable: true);

            // This link runs in the other direction. Nothing in this migration keeps the two links
            // pointing at each other, so each side is set independently.
            migrationBuilder.AddColumn<long>(
                name: "OET_OrdemEstoqueTransacaoId",
                table: "OC_OrdemPagamento",
                type: "INTEGER",
                nullable: true);

            // The new table holds per-service-point settings for an IPT row: pricing values, point
            // counts and a set of required flags. The boolean columns are INTEGER with no default,
            // so any insert must give a value for each. SQLite does not enforce the precision in
            // the decimal(p,s) type names or the int.MaxValue maxLength on the TEXT columns.
            migrationBuilder.CreateTable(
                name: "PTI_PontoTransacaoIPT",
                columns: table => new
                {
                    PTI_PontoTransacaoIPTId = table.Column<long>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    PS_PontoServicoId = table.Column<long>(type: "INTEGER", nullable: false),
                    IPT_IPTId = table.Column<long>(type: "INTEGER", nullable: false),
                    PTI_TotalGratis = table.Column<int>(type: "INTEGER", nullable: true),
                    PTI_Comissao = table.Column<decimal>(type: "decimal(10,5)", nullable: true),
                    PTI_ValorServicoMinimo = table.Column<decimal>(type: "decimal(10,2)", nullable: true),
                    PTI_ValorServicoVariavel = table.Column<decimal>(type: "decimal(10,2)", nullable: true),
                    PTI_ValorServicoMaximo = table.Column<decimal>(type: "decimal(10,2)", nullable: true),
                    PTI_ValorCalculoRepasse = table.Column<decimal>(type: "decimal(10,2)", nullable: true),
                    PTI_PermiteTransacaoDesconto = table.Column<bool>(type: "INTEGER", nullable: false),
                    PTI_PermiteBandeiraErrada = table.Column<bool>(type: "INTEGER", nullable: false),
                    PTI_PermiteEntregaClienteDesconhecido = table.Column<bool>(type: "INTEGER", nullable: false),
                    PTI_PermiteTransacaoCancelada = table.Column<bool>(type: "INTEGER", nullable: false),
                    PTI_PermiteTransacaoSegura = table.Column<bool>(type: "INTEGER", nullable: false),
                    PTI_Revisado = table.Column<bool>(type: "INTEGER", nullable: false),
                    PTI_DtRevisao = table.Column<DateTime>(type: "datetime(6)", nullable: true),
                    USU_RevisadoPor = table.Column<long>(type: "INTEGER", nullable: true),
                    PTI_RegrasAppEntregador = table.Column<string>(type: "TEXT", maxLength: 2147483647, nullable: true),
                    PTI_Flag = table.Column<string>(type: "TEXT", nullable: true),
                    PTI_MultiplicadorPontos = table.Column<decimal>(type: "decimal(10,2)", nullable: true),
                    PTI_SomarPontos = table.Column<bool>(type: "INTEGER", nullable: false),
                    PTI_PontoBelvabexgem = table.Column<int>(type: "INTEGER", nullable: true),
                    PTI_PontoEnvioOS = table.Column<int>(type: "INTEGER", nullable: true),
                    PTI_PontoLeiloeiro = table.Column<int>(type: "INTEGER", nullable: true),
                    PTI_PontoVendedor = table.Column<int>(type: "INTEGER", nullable: true),
                    PTI_PontoLoja = table.Column<int>(type: "INTEGER", nullable: true),
                    PTI_PontoAssessor = table.Column<int>(type: "INTEGER", nullable: true),
                    PTI_PontoLayOut = table.Column<int>(type: "INTEGER", nullable: true),
                    PTI_PontoTO = table.Column<int>(type: "INTEGER", nullable: true),
                    PTI_TransacaoBelvabexgem = table.Column<bool>(type: "INTEGER", nullable: false),
                    PTI_TransacaoEnvioOS = table.Column<bool>(type: "INTEGER", nullable: false),
                    PTI_TransacaoLeilao = table.Column<bool>(type: "INTEGER", nullable: false),
                    PTI_TransacaoVenda = table.Column<bool>(type: "INTEGER", nullable: false),
                    PTI_TransacaoAssessor = table.Column<bool>(type: "INTEGER", nullable: false),
                    PTI_TransacaoLayOut = table.Column<bool>(type: "INTEGER", nullable: false),
                    PTI_TransacaoTO = table.Column<bool>(type: "INTEGER", nullable: false),
                    PTI_EstornaTransacao = table.Column<bool>(type: "INTEGER", nullable: false),
                    PTI_Transferencia = table.Column<bool>(type: "INTEGER", nullable: false),
                    PTI_CalcularPedagioPercurso = table.Column<bool>(type: "INTEGER", nullable: false),
                    PTI_SomenteCodigoBarras = table.Column<bool>(type: "INTEGER", nullable: false),
                    PTI_PossuiParcelamento = table.Column<bool>(type: "INTEGER", nullable: false),
                    PTI_MensagemTransacao = table.Column<string>(type: "TEXT", maxLength: 2147483647, nullable: true),
                    PTI_RedutorProdutosEspecificos = table.Column<bool>(type: "INTEGER", nullable: false),
                    PTI_DescontoExtra = table.Column<decimal>(type: "decimal(10,2)", nullable: true),
                    PTI_TempoVida = table.Column<int>(type: "INTEGER", nullable: true),
                    PTI_Parametros = table.Column<string>(type: "TEXT", maxLength: 2147483647, nullable: true),
                    PTI_PerfisPermitidos = table.Column<string>(type: "TEXT", maxLength: 2147483647, nullable: true),
                    PTI_RedutorPedagio = table.Column<decimal>(type: "decimal(10,2)", nullable: true),
                    PTI_PermiteEstorno = table.Column<bool>(type: "INTEGER", nullable: false),
                    PTI_CalcularPedagioPercursoRedutor = table.Column<bool>(type: "INTEGER", nullable: false),
                    PTI_ExibirManualPOS = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    // The key carries the Sqlite:Autoincrement annotation, so SQLite never reuses
                    // ids from deleted rows.
                    table.PrimaryKey("PK_PTI_PontoTransacaoIPT", x => x.PTI_PontoTransacaoIPTId);
                    // Under Restrict, deleting an IPT_IPT row fails while any
                    // PTI_PontoTransacaoIPT row still references it, so the dependent rows must be
                    // removed first.
                    table.ForeignKey(
                        name: "FK_PTI_PontoTransacaoIPT_IPT_IPT_IPTId",
                        column: x => x.IPT_IPTId,
                        principalTable: "IPT_IPT",
                        principalColumn: "IPT_IPTId",
                        onDelete: ReferentialAction.Restrict);
                    // The same Restrict rule applies to the service point: a PS_PontoServico row
                    // cannot be deleted while PTI rows refer to it.
                    table.ForeignKey(
                        name: "FK_PTI_PontoTransacaoIPT_PS_PontoServico_PS_PontoServicoId",
                        column: x => x.PS_PontoServicoId,
                        principalTable: "PS_PontoServico",
                        principalColumn: "PS_PontoServicoId",
                        onDelete: ReferentialAction.Restrict);
                    // USU_RevisadoPor is nullable, so only rows that name a reviewer are checked
                    // against USU_Usuario. Under Restrict, a user who is referenced cannot be
                    // deleted.
                    table.ForeignKey(
                        name: "FK_PTI_PontoTransacaoIPT_USU_Usuario_USU_RevisadoPor",
                        column: x => x.USU_RevisadoPor,
                        principalTable: "USU_Usuario",
                        principalColumn: "USU_UsuarioId",
                        onDelete: ReferentialAction.Restrict);
                });

            // SQLite does not create indexes for foreign key columns on its own, so these indexes
            // back the joins and the parent-side delete checks for the new links.
            migrationBuilder.CreateIndex(
                name: "IX_OET_OrdemEstoqueTransacao_OC_OrdemPagamentoId",
                table: "OET_OrdemEstoqueTransacao",
                column: "OC_OrdemPagamentoId");

            migrationBuilder.CreateIndex(
                name: "IX_OC_OrdemPagamento_OET_OrdemEstoqueTransacaoId",
                table: "OC_OrdemPagamento",
                column: "OET_OrdemEstoqueTransacaoId");

            // Down does not drop the three PTI indexes, because dropping the table removes them
            // with it.
            migrationBuilder.CreateIndex(
                name: "IX_PTI_PontoTransacaoIPT_IPT_IPTId",
                table: "PTI_PontoTransacaoIPT",
                column: "IPT_IPTId");

            migrationBuilder.CreateIndex(
                name: "IX_PTI_PontoTransacaoIPT_PS_PontoServicoId",
                table: "PTI_PontoTransacaoIPT",
                column: "PS_PontoServicoId");

            migrationBuilder.CreateIndex(
                name: "IX_PTI_PontoTransacaoIPT_USU_RevisadoPor",
                table: "PTI_PontoTransacaoIPT",
                column: "USU_RevisadoPor");

            // This key is added only after both link columns exist. No onDelete is given, so the
            // default ReferentialAction.NoAction applies: deleting an OET_OrdemEstoqueTransacao
            // row that an OC_OrdemPagamento row still points to is refused, not cascaded or set to
            // NULL.
            migrationBuilder.AddForeignKey(
                name: "FK_OC_OrdemPagamento_OET_OrdemEstoqueTransacao_OET_OrdemEstoqu~",
                table: "OC_OrdemPagamento",
                column: "OET_OrdemEstoqueTransacaoId",
                principalTable: "OET_OrdemEstoqueTransacao",
                principalColumn: "OET_OrdemEstoqueTransacaoId");

            // The constraint name, including its trailing tilde, must match the name passed to
            // DropForeignKey in Down exactly, since Down identifies the key by that string.
            migrationBuilder.AddForeignKey(
                name: "FK_OET_OrdemEstoqueTransacao_OC_OrdemPagamento_OC_OrdemPagamen~",
                table: "OET_OrdemEstoqueTransacao",
                column: "OC_OrdemPagamentoId",
                principalTable: "OC_OrdemPagamento",
                principalColumn: "OC_OrdemPagamentoId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The constraints go first because the columns they reference are removed further
            // down.
            migrationBuilder.DropForeignKey(
                name: "FK_OC_OrdemPagamento_OET_OrdemEstoqueTransacao_OET_OrdemEstoqu~",
                table: "OC_OrdemPagamento");

            migrationBuilder.DropForeignKey(
                name: "FK_OET_OrdemEstoqueTransacao_OC_OrdemPagamento_OC_OrdemPagamen~",
                table: "OET_OrdemEstoqueTransacao");

            // Dropping the table discards all of its rows together with its three indexes and its
            // three foreign keys.
            migrationBuilder.DropTable(
                name: "PTI_PontoTransacaoIPT");

            // Each index is dropped before the column it covers.
            migrationBuilder.DropIndex(
                name: "IX_OET_OrdemEstoqueTransacao_OC_OrdemPagamentoId",
                table: "OET_OrdemEstoqueTransacao");

            migrationBuilder.DropIndex(
                name: "IX_OC_OrdemPagamento_OET_OrdemEstoqueTransacaoId",
                table: "OC_OrdemPagamento");

            // Removing the link columns discards every stored link between
            // OET_OrdemEstoqueTransacao and OC_OrdemPagamento rows, and rerunning Up does not
            // bring them back.
            migrationBuilder.DropColumn(
                name: "OC_OrdemPagamentoId",
                table: "OET_OrdemEstoqueTransacao");

            migrationBuilder.DropColumn(
                name: "OET_OrdemEstoqueTransacaoId",
                table: "OC_OrdemPagamento");

            // This restores the earlier store type, and the column stays non-null. Values longer
            // than one character are kept as they are, because SQLite does not enforce the VARCHAR
            // length.
            migrationBuilder.AlterColumn<string>(
                name: "tp_controle",
                table: "IPT_IPT",
                type: "VARCHAR(1) CHARACTER SET utf8mb4",
                nullable: false,
                oldClrType: typeof(string),
                oldType: "TEXT");
        }
    }
}
