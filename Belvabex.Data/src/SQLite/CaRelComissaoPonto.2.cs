/*
 * Defines an EF Core migration for SQLite whose steps are both empty, so it alters no schema.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    public partial class CaRelComissaoPonto : Migration
    {
        /// <summary>
        /// Applying runs no schema operations.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {

        }

        /// <summary>
        /// Reverting likewise does nothing.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {

        }
    }
}
