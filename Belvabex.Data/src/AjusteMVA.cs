/*
 * Widens the non-nullable anio_fiscal column of liquidacion_suite from tinyint(3), mapped to
 * sbyte, to int, and Down restores the old type.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(MyContext))]
    [Migration("20250223145228_AjusteMVA")]
    public partial class AjusteMVA : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // An sbyte holds only -128 to 127, so a four-digit year such as 2025 fits only once
            // the column is int.
            migrationBuilder.AlterColumn<int>(
                name: "anio_fiscal",
                table: "liquidacion_suite",
                type: "int",
                nullable: false,
                oldClrType: typeof(sbyte),
                oldType: "tinyint(3)");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rows holding values above 127 no longer fit the sbyte type once this narrows the
            // column back.
            migrationBuilder.AlterColumn<sbyte>(
                name: "anio_fiscal",
                table: "liquidacion_suite",
                type: "tinyint(3)",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "int");
        }
    }
}
