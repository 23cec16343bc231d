/*
 * Creates the storage for monitor models and their series in MySQL. Up adds a model table and a
 * series table, each keyed by a Guid, and indexes the series table's model id. Down removes both
 * tables. Entity Framework Core calls Up when the migration is applied and Down when it is
 * reverted.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.MySQL
{
    /// <inheritdoc />
    public partial class MonitorModeloSerie : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Identificador uses char(36), which fits a Guid in its hyphenated text form: 32 hex
            // digits plus 4 hyphens make 36 characters.
            migrationBuilder.CreateTable(
                name: "GoBarBancoMonitorModelo",
                columns: table => new
                {
                    Identificador = table.Column<Guid>(type: "char(36)", nullable: false),
                    Nombre = table.Column<string>(type: "longtext", maxLength: 30, nullable: true),
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_GoBarBancoMonitorModelo", x => x.Identificador);
                });

            // GoBarBancoMonitorModeloId is non-nullable, so every series row must carry a model
            // id, while Nombre may be null.
            migrationBuilder.CreateTable(
                name: "GoBarBancoMonitorSerie",
                columns: table => new
                {
                    Identificador = table.Column<Guid>(type: "char(36)", nullable: false),
                    GoBarBancoMonitorModeloId = table.Column<Guid>(type: "char(36)", nullable: false),
                    Nombre = table.Column<string>(type: "longtext", maxLength: 30, nullable: true),
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_GoBarBancoMonitorSerie", x => x.Identificador);
                });

            // This index speeds up finding all series of one model. No foreign key constraint is
            // declared on the column in this migration.
            migrationBuilder.CreateIndex(
                name: "IX_GoBarBancoMonitorSerie_GoBarBancoMonitorModeloId",
                table: "GoBarBancoMonitorSerie",
                column: "GoBarBancoMonitorModeloId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // No foreign key links the two tables, so dropping the model table before the series
            // table does not fail.
            migrationBuilder.DropTable(
                name: "GoBarBancoMonitorModelo");

            migrationBuilder.DropTable(
                name: "GoBarBancoMonitorSerie");
        }
    }
}
