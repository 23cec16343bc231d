/*
 * Changes the Etiqueta table's Quantidade column from a whole-number count to a decimal quantity
 * with three decimal places, and restores the integer column on rollback.
 */
using Belvabex.Data;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    [DbContext(typeof(SQLiteContext))]
    [Migration("20250622033647_EtiquetaDecimal")]
    public partial class EtiquetaDecimal : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Precision 13 with scale 3 allows ten digits before the point and three after, such
            // as 1234567890.125; the column is declared as TEXT to hold these decimal values.
            migrationBuilder.AlterColumn<decimal>(
                name: "Quantidade",
                table: "Etiqueta",
                type: "TEXT",
                precision: 13,
                scale: 3,
                nullable: false,
                defaultValue: 0m,
                oldClrType: typeof(int),
                oldType: "INTEGER",
                oldDefaultValue: 0);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Restores the int column, which has no exact form for a fractional quantity such as
            // 2.5.
            migrationBuilder.AlterColumn<int>(
                name: "Quantidade",
                table: "Etiqueta",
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
