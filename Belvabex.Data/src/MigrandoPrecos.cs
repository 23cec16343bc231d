/*
 * Entity Framework migration that multiplies the stored produto prices Preco2 to Preco6 by their
 * quantity columns with one raw SQL update.
 */
using Belvabex.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace Belvabex.Data.Migrations
{
    [DbContext(typeof(MyContext))]
    [Migration("20260827100546_MigrandoPrecos")]
    public partial class MigrandoPrecos : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // There is no WHERE clause, so every produto row is rewritten; for example, Preco2
            // 0.333 with Preco2Quantidade 6 becomes ROUND(1.998, 2) = 2.00.
            migrationBuilder.Sql("update produto set Preco2 = ROUND(Preco2 * Preco2Quantidade, 2), Preco3 = ROUND(Preco3 * Preco3Quantidade, 2), Preco4 = ROUND(Preco4 * Preco4Quantidade, 2), Preco5 = ROUND(Preco5 * Preco5Quantidade, 2), Preco6 = ROUND(Preco6 * Preco6Quantidade, 2);");
        }

        /// <summary>
        /// Down does nothing, so rolling back this migration leaves the multiplied prices as they
        /// are.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
