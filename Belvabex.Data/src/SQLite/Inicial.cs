/*
 * Reverts the initial SQLite schema by dropping its tables one after another when this migration
 * is rolled back, which removes every table listed here along with its rows. Down is the only
 * member shown, and it touches only the MigrationBuilder it receives.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    public partial class Inicial : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Each DropTable call only adds a drop operation to the builder. The operations then
            // run in the order written, so a table that others may reference has to appear after
            // them in this list.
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

            // Each item table is dropped before its parent table. Balanco_Item comes before
            // Balanco, Entrada_Item before Entrada, Saida_Item before Saida, Comanda_Item before
            // Comanda, Reserva_Item before Reserva and Entrada_Temp_Item before Entrada_Temp.
            // Reversing any such pair could fail when SQLite enforces foreign keys.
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

            // Cliente, Quarto, Empresa and Usuario are dropped near the end, after every table
            // listed above them. A new table that refers to any of these belongs above this call.
            migrationBuilder.DropTable(
                name: "Cliente");

            migrationBuilder.DropTable(
                name: "Quarto");

            migrationBuilder.DropTable(
                name: "Empresa");

            migrationBuilder.DropTable(
                name: "Usuario");

            migrationBuilder.DropTable(
                name: "Plano");

            migrationBuilder.DropTable(
                name: "Contato");

            // Endereco is the last drop, so it outlives every other table during the rollback.
            migrationBuilder.DropTable(
                name: "Endereco");
        }
    }
}
