/*
 * Extends the SQLite table Tipo_Pagamento with five non-null columns through an Entity Framework
 * Core migration. Each column has a default, so rows already in the table get a value when the
 * column is added. Down removes the same five columns.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Belvabex.Data.Migrations.SQLite
{
    /// <inheritdoc />
    [DbContext(typeof(SQLiteContext))]
    [Migration("20251114171750_TipoPagTEF")]
    public partial class TipoPagTEF : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // A NOT NULL column added to a table that already has rows needs a default. Here
            // existing rows get 1 rather than 0.
            migrationBuilder.AddColumn<int>(
                name: "ParcelamentoMaximo",
                table: "Tipo_Pagamento",
                type: "INTEGER",
                nullable: false,
                defaultValue: 1);

            // This and the next two text columns default to the empty string, which meets NOT NULL
            // for existing rows without choosing a real value.
            migrationBuilder.AddColumn<string>(
                name: "TEFResponsavelTaxa",
                table: "Tipo_Pagamento",
                type: "TEXT",
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: "TEFTipoCard",
                table: "Tipo_Pagamento",
                type: "TEXT",
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: "TEFTipoPagamento",
                table: "Tipo_Pagamento",
                type: "TEXT",
                nullable: false,
                defaultValue: "");

            // SQLite has no boolean type, so the flag is stored as INTEGER and existing rows get
            // false, stored as 0.
            migrationBuilder.AddColumn<bool>(
                name: "TefNFCePOS",
                table: "Tipo_Pagamento",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping these columns discards whatever data they hold.
            migrationBuilder.DropColumn(
                name: "ParcelamentoMaximo",
                table: "Tipo_Pagamento");

            migrationBuilder.DropColumn(
                name: "TEFResponsavelTaxa",
                table: "Tipo_Pagamento");

            migrationBuilder.DropColumn(
                name: "TEFTipoCard",
                table: "Tipo_Pagamento");

            migrationBuilder.DropColumn(
                name: "TEFTipoPagamento",
                table: "Tipo_Pagamento");

            migrationBuilder.DropColumn(
                name: "TefNFCePOS",
                table: "Tipo_Pagamento");
        }
    }
}
