/*
 * EF Core migration for the SQLite context that adds a required text column Barras to the
 * Saida_Item table, and removes it again when the migration is rolled back.
 */
using Belvabex.Data;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    [DbContext(typeof(SQLiteContext))]
    [Migration("20240312185343_BarrasSaida")]
    public partial class BarrasSaida : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Existing rows receive the empty string, because SQLite only accepts a new NOT NULL
            // column when it has a non-null default.
            migrationBuilder.AddColumn<string>(
                name: "Barras",
                table: "Saida_Item",
                type: "TEXT",
                nullable: false,
                defaultValue: "");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back discards every value stored in Barras.
            migrationBuilder.DropColumn(
                name: "Barras",
                table: "Saida_Item");
        }
    }
}
