/*
 * Entity Framework Core migration for the SQLite context that adds a required decimal Frete column
 * to both Saida_Item and Saida, and drops both columns when rolled back.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Belvabex.Data.Migrations.SQLite
{
    /// <inheritdoc />
    [DbContext(typeof(SQLiteContext))]
    [Migration("20250816010126_FreteNFe")]
    public partial class FreteNFe : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because the column is non-null, existing Saida_Item rows receive 0; the decimal is
            // stored as TEXT with precision 13 and scale 2 declared.
            migrationBuilder.AddColumn<decimal>(
                name: "Frete",
                table: "Saida_Item",
                type: "TEXT",
                precision: 13,
                scale: 2,
                nullable: false,
                defaultValue: 0m);

            // Saida gets the same column definition, so its existing rows also start at 0.
            migrationBuilder.AddColumn<decimal>(
                name: "Frete",
                table: "Saida",
                type: "TEXT",
                precision: 13,
                scale: 2,
                nullable: false,
                defaultValue: 0m);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down drops the columns in the reverse of the order Up added them.
            migrationBuilder.DropColumn(
                name: "Frete",
                table: "Saida_Item");

            // Any Frete values already stored in Saida are lost here.
            migrationBuilder.DropColumn(
                name: "Frete",
                table: "Saida");
        }
    }
}
