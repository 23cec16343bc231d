/*
 * EF Core migration for the SQLite context that adds a required boolean flag column
 * NFCeImpItemUmaLinha to Config and drops it again on rollback.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#pragma warning disable CA1814

namespace Belvabex.Data.Migrations.SQLite
{
    [DbContext(typeof(SQLiteContext))]
    [Migration("20260907135855_NFCeImpUmaLinha")]
    public partial class NFCeImpUmaLinha : Migration
    {

        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // SQLite has no boolean type, so the flag is stored as INTEGER; the true default fills
            // existing rows, which the non-null constraint needs.
            migrationBuilder.AddColumn<Boolean>(
                name: "NFCeImpItemUmaLinha",
                table: "Config",
                type: "INTEGER",
                nullable: false,
                defaultValue: true);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Undoes Up by removing only this column.
            migrationBuilder.DropColumn(
                name: "NFCeImpItemUmaLinha",
                table: "Config");
        }

    }
}
