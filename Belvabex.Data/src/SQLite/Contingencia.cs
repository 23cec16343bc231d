/*
 * Entity Framework Core migration for the SQLite context that adds three columns to the Saida
 * table in Up and drops the same three in Down, so reverting it restores the earlier table shape.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    [DbContext(typeof(SQLiteContext))]
    [Migration("20240508045959_Contingencia")]
    public partial class Contingencia : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Non-nullable, so rows already in the table receive false through the default value;
            // SQLite stores this bool as INTEGER.
            migrationBuilder.AddColumn<bool>(
                name: "Contingencia",
                table: "Saida",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);

            // Nullable with no default, so existing rows get NULL here.
            migrationBuilder.AddColumn<DateTime>(
                name: "dhCont",
                table: "Saida",
                type: "TEXT",
                nullable: true);

            // Non-nullable text must have a default so that existing rows can be filled when the
            // column is added.
            migrationBuilder.AddColumn<string>(
                name: "xJust",
                table: "Saida",
                type: "TEXT",
                nullable: false,
                defaultValue: "");
        }

        /// <summary>
        /// Undoes Up by dropping the added columns, which discards any values stored in them.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "Contingencia",
                table: "Saida");

            migrationBuilder.DropColumn(
                name: "dhCont",
                table: "Saida");

            migrationBuilder.DropColumn(
                name: "xJust",
                table: "Saida");
        }
    }
}
