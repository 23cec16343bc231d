#nullable disable

using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable
namespace Belvabex.Adm.Data.Migrations
{
    public partial class Inicial : Migration
    {
        /// <summary>
        /// Reverts the initial migration by dropping each table; Empresa, Contato and Endereco are
        /// dropped after the tables listed before them, so referencing tables go before the tables
        /// they reference.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable("Cliente");

            migrationBuilder.DropTable("Financeiro");

            migrationBuilder.DropTable("Maquina");

            migrationBuilder.DropTable("Plano");

            migrationBuilder.DropTable("Tipo_Pagamento");

            migrationBuilder.DropTable("Usuario");

            migrationBuilder.DropTable("Empresa");

            migrationBuilder.DropTable("Contato");

            migrationBuilder.DropTable("Endereco");
        }
    }
}
