/*
 * Runs an EF Core migration for the SQLite context that rewrites five price columns of every
 * produto row in one SQL update. Reverting it leaves the data unchanged.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore;

namespace Belvabex.Data.Migrations.SQLite
{
    [DbContext(typeof(SQLiteContext))]
    [Migration("20260827104652_MigrandoPrecos")]
    public partial class MigrandoPrecos : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each price becomes itself times its own quantity, rounded to two places: 1.25 with
            // quantity 12 becomes 15.00.
            migrationBuilder.Sql(@"update produto set Preco2 = ROUND(Preco2 * Preco2Quantidade, 2), Preco3 = ROUND(Preco3 * Preco3Quantidade, 2), Preco4 = ROUND(Preco4 * Preco4Quantidade, 2), Preco5 = ROUND(Preco5 * Preco5Quantidade, 2), Preco6 = ROUND(Preco6 * Preco6Quantidade, 2);");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Nada a se fazer...
        }
    }
}
