/*
 * Adds a required integer Serie column to the Inutilizacao table on upgrade and removes it on
 * downgrade.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    /// <inheritdoc />
    public partial class SerieInutilizacao : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Existing rows get 0, because a non-nullable column needs a default value for rows
            // already present.
            migrationBuilder.AddColumn<int>(
                name: "Serie",
                table: "Inutilizacao",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Any Serie values stored after the upgrade are lost when the column is dropped.
            migrationBuilder.DropColumn(
                name: "Serie",
                table: "Inutilizacao");
        }
    }
}
