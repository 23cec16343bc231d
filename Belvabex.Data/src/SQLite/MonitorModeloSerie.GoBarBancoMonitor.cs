/*
 * Creates the storage for monitor models and their series in SQLite. Up adds a model table and a
 * series table, each keyed by a Guid, and indexes the series table's model id. Down drops both
 * tables again. Entity Framework Core calls Up when applying the migration and Down when reverting
 * it.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    /// <inheritdoc />
    public partial class MonitorModeloSerie : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The Guid keys and the Nombre strings are both stored with the SQLite type TEXT.
            migrationBuilder.CreateTable(
                name: "GoBarBancoMonitorModelo",
                columns: table => new
                {
                    Identificador = table.Column<Guid>(type: "TEXT", nullable: false),
                    Nombre = table.Column<string>(type: "TEXT", maxLength: 30, nullable: true),
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_GoBarBancoMonitorModelo", x => x.Identificador);
                });

            // GoBarBancoMonitorModeloId is non-nullable, so each series row needs a model id,
            // while Nombre may be null.
            migrationBuilder.CreateTable(
                name: "GoBarBancoMonitorSerie",
                columns: table => new
                {
                    Identificador = table.Column<Guid>(type: "TEXT", nullable: false),
                    GoBarBancoMonitorModeloId = table.Column<Guid>(type: "TEXT", nullable: false),
                    Nombre = table.Column<string>(type: "TEXT", maxLength: 30, nullable: true),
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_GoBarBancoMonitorSerie", x => x.Identificador);
                });

            // This index speeds up finding all series of one model. The column is not declared as
            // a foreign key here.
            migrationBuilder.CreateIndex(
                name: "IX_GoBarBancoMonitorSerie_GoBarBancoMonitorModeloId",
                table: "GoBarBancoMonitorSerie",
                column: "GoBarBancoMonitorModeloId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // With no foreign key between the tables, the model table can be dropped before the
            // series table without error.
            migrationBuilder.DropTable(
                name: "GoBarBancoMonitorModelo");

            migrationBuilder.DropTable(
                name: "GoBarBancoMonitorSerie");
        }
    }
}
