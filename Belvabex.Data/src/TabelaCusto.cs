/*
 * Entity Framework Core migration whose rollback step removes the Produto_Custo table.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using Belvabex.Data;

#nullable disable

namespace Belvabex.Data.Migrations
{
    /// <inheritdoc />
    public partial class TabelaCusto : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also deletes every row it holds, so rolling back loses that data.
            migrationBuilder.DropTable(
                name: "Produto_Custo");
        }
    }
}
