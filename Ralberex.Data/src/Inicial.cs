/*
 * Creates the Pix and Boleto tables in a MySQL database and removes them again on rollback. In Up,
 * each table gets an auto-increment integer Id as its primary key and no foreign keys, so neither
 * table depends on the other. Down drops them in the reverse of creation order. Money columns are
 * decimal(13,2), which allows 11 integer digits and 2 decimal places, so 12345678901.23 is the
 * widest value that fits.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Ralberex.Data.Migrations
{
    /// <inheritdoc />
    public partial class Inicial : Migration
    {
        /// <summary>
        /// Public and parameterless so EF Core tooling can instantiate this migration.
        /// </summary>
        public Inicial()
        {
        }

        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Booleans, decimals, Guid, Numero and the main dates are required. Only
            // DataPagamento, CanceladoData and the string columns accept null, so rows can be
            // inserted with those left empty.
            migrationBuilder.CreateTable(
                name: "Pix",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Guid = table.Column<Guid>(nullable: false),
                    Numero = table.Column<int>(nullable: false),
                    Data = table.Column<DateTime>(nullable: false),
                    ValorOriginal = table.Column<decimal>(type: "decimal(13,2)", nullable: false),
                    ValorAtualizado = table.Column<decimal>(type: "decimal(13,2)", nullable: false),
                    ValorPago = table.Column<decimal>(type: "decimal(13,2)", nullable: false),
                    ValorLiquido = table.Column<decimal>(type: "decimal(13,2)", nullable: false),
                    ValorTaxa = table.Column<decimal>(type: "decimal(13,2)", nullable: false),
                    DataEmissao = table.Column<DateTime>(nullable: false),
                    DataVencimento = table.Column<DateTime>(nullable: false),
                    DataPagamento = table.Column<DateTime>(nullable: true),
                    Baixado = table.Column<bool>(nullable: false),
                    Confirmado = table.Column<bool>(nullable: false),
                    Cancelado = table.Column<bool>(nullable: false),
                    CanceladoData = table.Column<DateTime>(nullable: true),
                    Sistema = table.Column<string>(nullable: true),
                    SistemaVersao = table.Column<string>(nullable: true),
                    PixId = table.Column<string>(nullable: true),
                    PixCopiaCola = table.Column<string>(nullable: true)
                },
                constraints: table => table.PrimaryKey("PK_Pix", x => x.Id));

            // Compared with Pix, Boleto adds ClientGuid and SeuNumero but has no paid, net, fee or
            // cancellation columns. Confirmado is its only status flag, and its text fields,
            // including NossoNumero, LinhaDigitavel and CodigoBarras, are nullable.
            migrationBuilder.CreateTable(
                name: "Boleto",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Guid = table.Column<Guid>(nullable: false),
                    ClientGuid = table.Column<Guid>(nullable: false),
                    Data = table.Column<DateTime>(nullable: false),
                    SeuNumero = table.Column<string>(nullable: true),
                    ValorOriginal = table.Column<decimal>(type: "decimal(13,2)", nullable: false),
                    ValorAtualizado = table.Column<decimal>(type: "decimal(13,2)", nullable: false),
                    DataEmissao = table.Column<DateTime>(nullable: false),
                    DataVencimento = table.Column<DateTime>(nullable: false),
                    Sistema = table.Column<string>(nullable: true),
                    SistemaVersao = table.Column<string>(nullable: true),
                    NossoNumero = table.Column<string>(nullable: true),
                    LinhaDigitavel = table.Column<string>(nullable: true),
                    CodigoBarras = table.Column<string>(nullable: true),
                    Confirmado = table.Column<bool>(nullable: false)
                },
                constraints: table => table.PrimaryKey("PK_Boleto", x => x.Id));
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Boleto is dropped first, reversing Up. Dropping a table also removes its rows, so
            // rolling back this migration deletes all stored Pix and Boleto data.
            migrationBuilder.DropTable(name: "Boleto");

            // Pix was created first in Up, so it is dropped last.
            migrationBuilder.DropTable(name: "Pix");
        }
    }
}
