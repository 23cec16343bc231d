/*
 * EF Core migration for the SQLite context: Up adds an optional integer ClienteCodigo column to
 * the Comanda table, and Down removes it again.
 */
#nullable disable

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Belvabex.Data.Migrations.SQLite
{
    /// <inheritdoc />
    [DbContext(typeof(SQLiteContext))]
    [Migration("20260411185308_ClienteComanda")]
    public partial class ClienteComanda : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so rows already in Comanda stay valid and simply hold NULL here.
            migrationBuilder.AddColumn<int>(
                name: "ClienteCodigo",
                table: "Comanda",
                type: "INTEGER",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards any ClienteCodigo values stored since Up ran.
            migrationBuilder.DropColumn(
                name: "ClienteCodigo",
                table: "Comanda");
        }
    }
}
