using System;
using Belvabex.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    [DbContext(typeof(SQLiteContext))]
    [Migration("20240408021508_DadosEnvioNFe")]
    public partial class DadosEnvioNFe : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<int>(
                name: "CStat",
                table: "Saida",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<string>(
                name: "ChaveDFe",
                table: "Saida",
                type: "TEXT",
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<DateTime>(
                name: "DhRecbto",
                table: "Saida",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "Msg",
                table: "Saida",
                type: "TEXT",
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: "Protocolo",
                table: "Saida",
                type: "TEXT",
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: "XMotivo",
                table: "Saida",
                type: "TEXT",
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<int>(
                name: "cMsg",
                table: "Saida",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<string>(
                name: "nRec",
                table: "Saida",
                type: "TEXT",
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: "xMsg",
                table: "Saida",
                type: "TEXT",
                nullable: false,
                defaultValue: "");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "CStat",
                table: "Saida");

            migrationBuilder.DropColumn(
                name: "ChaveDFe",
                table: "Saida");

            migrationBuilder.DropColumn(
                name: "DhRecbto",
                table: "Saida");

            migrationBuilder.DropColumn(
                name: "Msg",
                table: "Saida");

            migrationBuilder.DropColumn(
                name: "Protocolo",
                table: "Saida");

            migrationBuilder.DropColumn(
                name: "XMotivo",
                table: "Saida");

            migrationBuilder.DropColumn(
                name: "cMsg",
                table: "Saida");

            migrationBuilder.DropColumn(
                name: "nRec",
                table: "Saida");

            migrationBuilder.DropColumn(
                name: "xMsg",
                table: "Saida");
        }
    }
}
