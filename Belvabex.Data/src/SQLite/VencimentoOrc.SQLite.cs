/*
 * Entity Framework Core migration for the SQLite context that adds an integer column
 * OrcDiasVencimento to the Config table in Up and removes it in Down.
 */
#region using

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#endregion

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    /// <inheritdoc />
    [DbContext(typeof(SQLiteContext))]
    [Migration("20241002022905_VencimentoOrc")]
    public partial class VencimentoOrc : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is non-nullable, so existing Config rows are filled with the default 0.
            migrationBuilder.AddColumn<int>(
                name: "OrcDiasVencimento",
                table: "Config",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards every value stored in it, so rolling back loses those
            // settings.
            migrationBuilder.DropColumn(
                name: "OrcDiasVencimento",
                table: "Config");
        }
    }
}
