/*
 * EF Core migration that adds a required decimal Frete column to both Saida_Item and Saida, and
 * drops both when rolled back.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(MyContext))]
    [Migration("20250816005959_FreteNFe")]
    public partial class FreteNFe : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Existing rows receive 0 through defaultValue, since a non-nullable column needs a
            // value for each of them.
            migrationBuilder.AddColumn<decimal>(
                name: "Frete",
                table: "Saida_Item",
                type: "decimal(13,2)",
                precision: 13,
                scale: 2,
                nullable: false,
                defaultValue: 0m);

            // Same shape as the item column: 13 digits with 2 after the point, so the largest
            // value is 99,999,999,999.99.
            migrationBuilder.AddColumn<decimal>(
                name: "Frete",
                table: "Saida",
                type: "decimal(13,2)",
                precision: 13,
                scale: 2,
                nullable: false,
                defaultValue: 0m);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back discards every stored Frete value; columns are dropped in the same
            // order Up added them.
            migrationBuilder.DropColumn(
                name: "Frete",
                table: "Saida_Item");

            migrationBuilder.DropColumn(
                name: "Frete",
                table: "Saida");
        }
    }
}
