/*
 * An Entity Framework Core migration that adds a nullable integer ClienteCodigo column to the
 * Comanda table, and drops it on rollback.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Belvabex.Data.Migrations
{
    [DbContext(typeof(MyContext))]
    [Migration("20260411181424_ClienteComanda")]
    public partial class ClienteComanda : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because the column is nullable, existing Comanda rows get NULL and need no default
            // value.
            migrationBuilder.AddColumn<int>(
                name: "ClienteCodigo",
                table: "Comanda",
                type: "int",
                nullable: true);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards any values stored in it.
            migrationBuilder.DropColumn(
                name: "ClienteCodigo",
                table: "Comanda");
        }
    }
}
