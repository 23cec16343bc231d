using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    /// <inheritdoc />
    public partial class AjusteMVA : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Drops and recreates Kardex, so every existing ledger row is lost on upgrade; a
            // missing table is skipped. Down is empty, so rolling back leaves the new table in place.
            migrationBuilder.Sql(@"
    DROP TABLE IF EXISTS Kardex;

CREATE TABLE IF NOT EXISTS ""Kardex"" (
	""IdKardex""	INTEGER NOT NULL,
	""IdProducto""	INTEGER NOT NULL,
	""IdFactura""	INTEGER NOT NULL,
	""EsContable""	BOOLEAN,
	""Entrada""	decimal DEFAULT 0,
	""Salida""	decimal DEFAULT 0,
	""Fecha""	datetime DEFAULT CURRENT_TIMESTAMP,
	""Costo""	decimal default 0,
	""Pendiente""	decimal default 0,
	""Credito""	decimal default 0,
	""Debito""	decimal default 0,
	PRIMARY KEY(""IdKardex""),
FOREIGN KEY (""IdProducto"") REFERENCES ""Producto"" (""IdProducto""),
FOREIGN KEY (""IdFactura"") REFERENCES ""Factura"" (""IdFactura"")
);
");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {

        }
    }
}
