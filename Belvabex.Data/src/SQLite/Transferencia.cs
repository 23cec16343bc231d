/*
 * Reverts this Entity Framework Core migration for SQLite by dropping the Transferencia_Item table
 * and then the Transferencia table, in that order.
 */
using Microsoft.EntityFrameworkCore;
using System.Diagnostics.CodeAnalysis;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    /// <inheritdoc />
    public partial class Transferencia : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The item table is dropped first so that it never remains while the Transferencia
            // table it may point to is gone.
            migrationBuilder.DropTable(
                name: "Transferencia_Item");

            // Dropped last, once the item table no longer exists.
            migrationBuilder.DropTable(
                name: "Transferencia");
        }
    }
}
