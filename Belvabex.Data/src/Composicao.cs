/*
 * Reverts an Entity Framework Core migration by dropping the Produto_Composicao table when the
 * migration is rolled back.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace Belvabex.Data.Migrations
{
    /// <inheritdoc />
    public partial class Composicao : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also deletes every row it holds, so rolling back loses that data.
            migrationBuilder.DropTable(
                name: "Produto_Composicao");
        }
    }
}
