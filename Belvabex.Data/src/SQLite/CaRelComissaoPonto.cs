/*
 * Entity Framework Core migration for the SQLite context that adds two nullable boolean columns to
 * the Usuario table. Down drops the same two columns, so rolling back restores the previous
 * schema.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;


namespace Belvabex.Data.Migrations.SQLite
{
    /// <inheritdoc />
    [DbContext(typeof(SQLiteContext))]
    [Migration("20240620011728_CaRelComissaoPonto")]
    public partial class CaRelComissaoPonto : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // SQLite stores the bool as INTEGER. The true default fills existing rows with 1
            // instead of NULL, even though the column is nullable.
            migrationBuilder.AddColumn<bool>(
                name: "CaRelatorioComissao",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: true);

            migrationBuilder.AddColumn<bool>(
                name: "CaRelatorioPonto",
                table: "Usuario",
                type: "INTEGER",
                nullable: true,
                defaultValue: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the columns discards any values stored in them.
            migrationBuilder.DropColumn(
                name: "CaRelatorioComissao",
                table: "Usuario");

            migrationBuilder.DropColumn(
                name: "CaRelatorioPonto",
                table: "Usuario");
        }
    }
}
