/*
 * Rolls back the Inicial migration in Entity Framework Core: Down removes the schema by issuing
 * one DropTable call per table, 46 in all, in a fixed order. The MigrationBuilder queues these
 * operations and runs them in the order written when the migration is reverted.
 */
using Microsoft.EntityFrameworkCore.Migrations;


#nullable disable

namespace Belvabex.Data.Migrations
{
    public partial class Inicial : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Tables whose names extend another table's name, such as Caixa_Movimentacao and
            // Caixa, are dropped before that table. If one of them holds a foreign key to another,
            // the referencing table must go first, or the database refuses to drop the referenced
            // one.
            migrationBuilder.DropTable(
                name: "Acompanhante");

            migrationBuilder.DropTable(
                name: "Caixa_Movimentacao");

            migrationBuilder.DropTable(
                name: "Comanda_Item");

            migrationBuilder.DropTable(
                name: "Config");

            migrationBuilder.DropTable(
                name: "Config_Backup");

            migrationBuilder.DropTable(
                name: "Config_Balanca");

            migrationBuilder.DropTable(
                name: "Config_Ralberex");

            migrationBuilder.DropTable(
                name: "Entrada_Temp_Item");

            migrationBuilder.DropTable(
                name: "Etiqueta");

            migrationBuilder.DropTable(
                name: "Fornecedor");

            migrationBuilder.DropTable(
                name: "OpcionalPlano");

            migrationBuilder.DropTable(
                name: "OpcionalQuarto");

            migrationBuilder.DropTable(
                name: "Produto_Estoque");

            migrationBuilder.DropTable(
                name: "Produto_Historico");

            migrationBuilder.DropTable(
                name: "Quarto_Historico");

            migrationBuilder.DropTable(
                name: "Reserva_Item");

            migrationBuilder.DropTable(
                name: "Veiculo");

            // Caixa is dropped only after Caixa_Movimentacao, which keeps the pattern of dropping
            // dependent-named tables first.
            migrationBuilder.DropTable(
                name: "Caixa");

            migrationBuilder.DropTable(
                name: "Financeiro");

            migrationBuilder.DropTable(
                name: "Opcional");

            migrationBuilder.DropTable(
                name: "Balanco_Item");

            migrationBuilder.DropTable(
                name: "Entrada_Item");

            migrationBuilder.DropTable(
                name: "Saida_Item");

            migrationBuilder.DropTable(
                name: "Pagamento");

            migrationBuilder.DropTable(
                name: "Balanco");

            migrationBuilder.DropTable(
                name: "Entrada");

            migrationBuilder.DropTable(
                name: "Promocao");

            migrationBuilder.DropTable(
                name: "Comanda");

            migrationBuilder.DropTable(
                name: "Saida");

            migrationBuilder.DropTable(
                name: "Tipo_Pagamento");

            migrationBuilder.DropTable(
                name: "Entrada_Temp");

            // Produto comes after Produto_Estoque and Produto_Historico. Moving it above them
            // could make the drop fail if either still references it.
            migrationBuilder.DropTable(
                name: "Produto");

            migrationBuilder.DropTable(
                name: "Reserva");

            migrationBuilder.DropTable(
                name: "Estoque");

            migrationBuilder.DropTable(
                name: "Grupo");

            migrationBuilder.DropTable(
                name: "Marca");

            migrationBuilder.DropTable(
                name: "Subgrupo");

            migrationBuilder.DropTable(
                name: "Tributacao");

            migrationBuilder.DropTable(
                name: "Unidade");

            migrationBuilder.DropTable(
                name: "Cliente");

            migrationBuilder.DropTable(
                name: "Quarto");

            // Empresa, Usuario, Plano, Contato and Endereco close the list, so any listed table
            // that points at them is already gone.
            migrationBuilder.DropTable(
                name: "Empresa");

            migrationBuilder.DropTable(
                name: "Usuario");

            migrationBuilder.DropTable(
                name: "Plano");

            migrationBuilder.DropTable(
                name: "Contato");

            // Endereco is the last drop. A new table that references it needs its own DropTable
            // placed above this call.
            migrationBuilder.DropTable(
                name: "Endereco");
        }
    }
}
