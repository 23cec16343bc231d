/*
 * Extends the BancoIPI table through an Entity Framework Core migration by adding four
 * non-nullable double columns in Up, while Down drops those same four columns to roll the schema
 * back.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite;

/// <inheritdoc />
public partial class CamposSaidaIPI : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Each added column is non-nullable with a default of 0.0, so rows already in BancoIPI
        // receive 0.0 instead of breaking the not-null constraint when the column appears.
        migrationBuilder.AddColumn<double>(
            name: "SaidaIPI",
            table: "BancoIPI",
            type: "double",
            nullable: false,
            defaultValue: 0.0);

        migrationBuilder.AddColumn<double>(
            name: "SaidaIPIPercentual",
            table: "BancoIPI",
            type: "double",
            nullable: false,
            defaultValue: 0.0);

        migrationBuilder.AddColumn<double>(
            name: "SaidaIPIST",
            table: "BancoIPI",
            type: "double",
            nullable: false,
            defaultValue: 0.0);

        migrationBuilder.AddColumn<double>(
            name: "SaidaIPISTPercentual",
            table: "BancoIPI",
            type: "double",
            nullable: false,
            defaultValue: 0.0);
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Dropping these columns on rollback discards any values stored in them.
        migrationBuilder.DropColumn(
            name: "SaidaIPI",
            table: "BancoIPI");

        migrationBuilder.DropColumn(
            name: "SaidaIPIPercentual",
            table: "BancoIPI");

        migrationBuilder.DropColumn(
            name: "SaidaIPIST",
            table: "BancoIPI");

        migrationBuilder.DropColumn(
            name: "SaidaIPISTPercentual",
            table: "BancoIPI");
    }
}
