/*
 * Extends the Usuario table with two nullable date-time columns and two non-null boolean flags,
 * stored as SQLite TEXT and INTEGER. Down drops the same four columns, reversing Up.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using System;

namespace Belvabex.Data.Migrations.SQLite
{
    [DbContext(typeof(SQLiteContext))]
    [Migration("20240424195950_DataAcesso")]
    public partial class DataAcesso : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so rows that already exist get NULL here and no default value is needed.
            migrationBuilder.AddColumn<DateTime>(
                name: "DataAcessoERP",
                table: "Usuario",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<DateTime>(
                name: "DataAcessoPDV",
                table: "Usuario",
                type: "TEXT",
                nullable: true);

            // A non-null column added to a table that already has rows needs a default, so every
            // existing row starts with false (stored as 0).
            migrationBuilder.AddColumn<bool>(
                name: "LogadoERP",
                table: "Usuario",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<bool>(
                name: "LogadoPDV",
                table: "Usuario",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the columns discards their stored values, so running Up again restores the
            // columns but not their data.
            migrationBuilder.DropColumn(
                name: "DataAcessoERP",
                table: "Usuario");

            migrationBuilder.DropColumn(
                name: "DataAcessoPDV",
                table: "Usuario");

            migrationBuilder.DropColumn(
                name: "LogadoERP",
                table: "Usuario");

            migrationBuilder.DropColumn(
                name: "LogadoPDV",
                table: "Usuario");
        }
    }
}
