/*
 * Changes five quantity columns of the Produto table from whole numbers to decimals, and back
 * again. Up retypes Preco2Quantidade through Preco6Quantidade from INTEGER columns mapped to int
 * into TEXT columns mapped to decimal with precision 13 and scale 3. The columns stay non-null
 * with a default of zero. Down applies the inverse change to the same five columns. Each call
 * gives both the new and the old column shape, so the migration builder knows what it is changing
 * from.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    [DbContext(typeof(SQLiteContext))]
    [Migration("20240301175851_AtacadoDecimal")]
    public partial class AtacadoDecimal : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Precision 13 with scale 3 allows ten digits before the point and three after. So
            // quantities such as 12.5 or 1234567890.125 fit, where the old int column held only
            // whole numbers.
            migrationBuilder.AlterColumn<decimal>(
                name: "Preco6Quantidade",
                table: "Produto",
                type: "TEXT",
                precision: 13,
                scale: 3,
                nullable: false,
                defaultValue: 0m,
                oldClrType: typeof(int),
                oldType: "INTEGER",
                oldDefaultValue: 0);

            // Same conversion as Preco6Quantidade. The default moves from the int 0 to the decimal
            // 0m, so rows inserted without a value still read as zero.
            migrationBuilder.AlterColumn<decimal>(
                name: "Preco5Quantidade",
                table: "Produto",
                type: "TEXT",
                precision: 13,
                scale: 3,
                nullable: false,
                defaultValue: 0m,
                oldClrType: typeof(int),
                oldType: "INTEGER",
                oldDefaultValue: 0);

            // Same conversion again, with the identical precision and scale so all five tiers hold
            // quantities in the same shape.
            migrationBuilder.AlterColumn<decimal>(
                name: "Preco4Quantidade",
                table: "Produto",
                type: "TEXT",
                precision: 13,
                scale: 3,
                nullable: false,
                defaultValue: 0m,
                oldClrType: typeof(int),
                oldType: "INTEGER",
                oldDefaultValue: 0);

            // Same conversion for Preco3Quantidade.
            migrationBuilder.AlterColumn<decimal>(
                name: "Preco3Quantidade",
                table: "Produto",
                type: "TEXT",
                precision: 13,
                scale: 3,
                nullable: false,
                defaultValue: 0m,
                oldClrType: typeof(int),
                oldType: "INTEGER",
                oldDefaultValue: 0);

            // Same conversion for Preco2Quantidade, the last of the five columns Up alters.
            migrationBuilder.AlterColumn<decimal>(
                name: "Preco2Quantidade",
                table: "Produto",
                type: "TEXT",
                precision: 13,
                scale: 3,
                nullable: false,
                defaultValue: 0m,
                oldClrType: typeof(int),
                oldType: "INTEGER",
                oldDefaultValue: 0);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Restores an INTEGER column mapped to int. A stored quantity with a fractional part,
            // such as 2.5, has no exact int form, so going back is lossless only while every value
            // is whole.
            migrationBuilder.AlterColumn<int>(
                name: "Preco6Quantidade",
                table: "Produto",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0,
                oldClrType: typeof(decimal),
                oldType: "TEXT",
                oldPrecision: 13,
                oldScale: 3,
                oldDefaultValue: 0m);

            // Reverses Preco5Quantidade, passing the decimal precision and scale as the old shape.
            migrationBuilder.AlterColumn<int>(
                name: "Preco5Quantidade",
                table: "Produto",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0,
                oldClrType: typeof(decimal),
                oldType: "TEXT",
                oldPrecision: 13,
                oldScale: 3,
                oldDefaultValue: 0m);

            // Reverses Preco4Quantidade in the same way.
            migrationBuilder.AlterColumn<int>(
                name: "Preco4Quantidade",
                table: "Produto",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0,
                oldClrType: typeof(decimal),
                oldType: "TEXT",
                oldPrecision: 13,
                oldScale: 3,
                oldDefaultValue: 0m);

            // Reverses Preco3Quantidade in the same way.
            migrationBuilder.AlterColumn<int>(
                name: "Preco3Quantidade",
                table: "Produto",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0,
                oldClrType: typeof(decimal),
                oldType: "TEXT",
                oldPrecision: 13,
                oldScale: 3,
                oldDefaultValue: 0m);

            // Reverses Preco2Quantidade, the last of the five columns returned to int.
            migrationBuilder.AlterColumn<int>(
                name: "Preco2Quantidade",
                table: "Produto",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0,
                oldClrType: typeof(decimal),
                oldType: "TEXT",
                oldPrecision: 13,
                oldScale: 3,
                oldDefaultValue: 0m);
        }
    }
}
