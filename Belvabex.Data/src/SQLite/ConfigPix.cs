/*
 * Entity Framework Core migration for the SQLite schema that adds Pix-related columns to two
 * tables. Up adds the text columns PixChave and PixTitular to both Usuario and Config, plus a
 * boolean PixUsuario on Config alone. Down drops the same five columns, returning the schema to
 * its prior shape.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    [DbContext(typeof(SQLiteContext))]
    [Migration("20240709161217_ConfigPix")]
    public partial class ConfigPix : Migration
    {
        /// <summary>
        /// Every added column is non-nullable, so each needs a default that existing rows receive
        /// when the column appears; here that is an empty string.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<string>(
                name: "PixChave",
                table: "Usuario",
                type: "TEXT",
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: "PixTitular",
                table: "Usuario",
                type: "TEXT",
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: "PixChave",
                table: "Config",
                type: "TEXT",
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: "PixTitular",
                table: "Config",
                type: "TEXT",
                nullable: false,
                defaultValue: "");

            // The boolean is stored as an SQLite INTEGER, so existing Config rows get false,
            // stored as 0.
            migrationBuilder.AddColumn<bool>(
                name: "PixUsuario",
                table: "Config",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);
        }

        /// <summary>
        /// Dropping these columns discards any values saved in them, so a rollback loses that data.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "PixChave",
                table: "Usuario");

            migrationBuilder.DropColumn(
                name: "PixTitular",
                table: "Usuario");

            migrationBuilder.DropColumn(
                name: "PixChave",
                table: "Config");

            migrationBuilder.DropColumn(
                name: "PixTitular",
                table: "Config");

            migrationBuilder.DropColumn(
                name: "PixUsuario",
                table: "Config");
        }
    }
}
