/*
 * Adds a nullable BiometriaGuid column to the Usuario, Colaborador and Cliente tables, and Down
 * drops those same three columns to undo it.
 */
#nullable disable
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Belvabex.Data.Migrations.SQLite
{
    /// <inheritdoc />
    [DbContext(typeof(SQLiteContext))]
    [Migration("20240510015424_BiometriaVinculo")]
    public partial class BiometriaVinculo : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // SQLite has no native GUID type, so the Guid is stored as TEXT. Being nullable lets
            // rows already in the table take null, since no default is given.
            migrationBuilder.AddColumn<Guid>(
                name: "BiometriaGuid",
                table: "Usuario",
                type: "TEXT",
                nullable: true
			);

            migrationBuilder.AddColumn<Guid>(
                name: "BiometriaGuid",
                table: "Colaborador",
                type: "TEXT",
                nullable: true
			);

            migrationBuilder.AddColumn<Guid>(
                name: "BiometriaGuid",
                table: "Cliente",
                type: "TEXT",
                nullable: true
			);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down removes exactly the columns Up adds, so any values stored in them are lost on
            // rollback.
            migrationBuilder.DropColumn(
                name: "BiometriaGuid",
                table: "Usuario"
			);

            migrationBuilder.DropColumn(
                name: "BiometriaGuid",
                table: "Colaborador"
			);

            migrationBuilder.DropColumn(
                name: "BiometriaGuid",
                table: "Cliente"
			);
        }
    }
}
