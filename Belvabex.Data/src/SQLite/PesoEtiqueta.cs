/*
 * An Entity Framework Core migration for the SQLite context that adds a required integer Etiquetas
 * column to the Etiqueta table on upgrade and drops it on rollback.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    /// <inheritdoc />
    [DbContext(typeof(SQLiteContext))]
    [Migration("20250627021403_PesoEtiqueta")]
    public partial class PesoEtiqueta : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Existing rows receive 0, because SQLite can only add a NOT NULL column when a
            // default value is supplied.
            migrationBuilder.AddColumn<int>(
                name: "Etiquetas",
                table: "Etiqueta",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back discards every value stored in this column.
            migrationBuilder.DropColumn(
                name: "Etiquetas",
                table: "Etiqueta");
        }
    }
}
