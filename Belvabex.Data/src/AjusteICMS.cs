/*
 * Changes three columns of the Saida_Item table: the two ICMS modality columns go from
 * decimal(65,30) to int, and the credit value column is narrowed to decimal(10,2). EF Core runs Up
 * when the migration is applied and Down when it is rolled back, and Down mirrors Up column by
 * column so a rollback brings back the earlier types.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations
{
    [DbContext(typeof(MyContext))]
    [Migration("20250223155946_AjusteICMS")]
    public partial class AjusteICMS : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column gets a default of 4 along with the int type, and Down passes 4 as
            // oldDefaultValue so the rollback knows which default it is removing.
            migrationBuilder.AlterColumn<int>(
                name: "IcmsStModalidade",
                table: "Saida_Item",
                type: "int",
                nullable: false,
                defaultValue: 4,
                oldClrType: typeof(decimal),
                oldType: "decimal(65,30)",
                oldNullable: false);

            // Unlike the ST modality column, no default is set here, so only the type changes.
            migrationBuilder.AlterColumn<int>(
                name: "IcmsModalidade",
                table: "Saida_Item",
                type: "int",
                nullable: false,
                oldClrType: typeof(decimal),
                oldType: "decimal(65,30)",
                oldNullable: false);

            // Precision 10 with scale 2 allows at most eight digits before the point and two
            // after, for example 12345678.99.
            migrationBuilder.AlterColumn<decimal>(
                name: "CreditoSnValor",
                table: "Saida_Item",
                type: "decimal(10,2)",
                nullable: false,
                defaultValue: 0m,
                oldClrType: typeof(decimal),
                oldType: "decimal(65,30)",
                oldNullable: false,
                precision: 10,
                scale: 2);
        }

        /// <summary>
        /// Declares int and decimal(10,2) as the current types so each column returns to
        /// decimal(65,30), and the defaults set in Up are not carried over.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AlterColumn<decimal>(
                name: "IcmsStModalidade",
                table: "Saida_Item",
                type: "decimal(65,30)",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "int",
                oldNullable: false,
                oldDefaultValue: 4);

            migrationBuilder.AlterColumn<decimal>(
                name: "IcmsModalidade",
                table: "Saida_Item",
                type: "decimal(65,30)",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "int",
                oldNullable: false);

            migrationBuilder.AlterColumn<decimal>(
                name: "CreditoSnValor",
                table: "Saida_Item",
                type: "decimal(65,30)",
                nullable: false,
                oldClrType: typeof(decimal),
                oldType: "decimal(10,2)",
                oldNullable: false,
                oldDefaultValue: 0m,
                oldPrecision: 10,
                oldScale: 2);
        }
    }
}
