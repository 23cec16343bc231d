/*
 * Reverts an Entity Framework Core migration by dropping the Perda table and the CaEstoquePerdas
 * column from Usuario.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations
{
	/// <inheritdoc />
    public partial class ControlePerda : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The table and every row stored in it are deleted.
            migrationBuilder.DropTable(
                name: "Perda");

            // Any values held in this column are discarded.
            migrationBuilder.DropColumn(
                name: "CaEstoquePerdas",
                table: "Usuario");
        }
    }
}
