using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.MySQL
{
    /// <inheritdoc />
    public partial class CaLancamentoCaixa : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Eight columns are NOT NULL (lancamento, sequen, Tipo, lanca, vlr, plano, formapgto,
            // transacao_financeira), so inserts must supply them. The rest may be null. vlr as
            // decimal(15,2) holds up to 13 digits before the point and 2 after, so 1234.567 is
            // stored with only two decimals. lanca is a date column, so the time part of a
            // DateTime is dropped. tef and Desabilitado are tinyint mapped to sbyte, which limits
            // them to -128..127.
            migrationBuilder.CreateTable(
                name: "ca_lancamento_caixa",
                columns: table => new
                {
                    lancamento = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    documento = table.Column<int>(type: "int", nullable: true),
                    sequen = table.Column<int>(type: "int", nullable: false),
                    Tipo = table.Column<char>(type: "char(1)", nullable: false),
                    lanca = table.Column<DateTime>(type: "date", nullable: false),
                    vlr = table.Column<decimal>(type: "decimal(15,2)", nullable: false),
                    plano = table.Column<long>(type: "bigint", nullable: false),
                    cliente = table.Column<int>(type: "int", nullable: true),
                    fornecedor = table.Column<int>(type: "int", nullable: true),
                    historico = table.Column<int>(type: "int", nullable: true),
                    compl = table.Column<string>(type: "varchar(255)", nullable: true),
                    formapgto = table.Column<string>(type: "char(1)", nullable: false),
                    caixa = table.Column<int>(type: "int", nullable: true),
                    tef = table.Column<sbyte>(type: "tinyint", nullable: true),
                    nfce_serie = table.Column<int>(type: "int", nullable: true),
                    nfce_numero = table.Column<int>(type: "int", nullable: true),
                    transacao_financeira = table.Column<string>(type: "char(1)", nullable: false),
                    Desabilitado = table.Column<sbyte>(type: "tinyint", nullable: true),
                    IntegraId = table.Column<string>(type: "char(36)", nullable: true)
                },
                constraints: table =>
                {
                    // The key is the identity column, so MySQL assigns lancamento on insert. With
                    // the utf8mb3 charset, 4-byte characters such as emoji cannot be stored in the
                    // text columns.
                    table.PrimaryKey("PK_ca_lancamento_caixa", x => x.lancamento);
                })
                .Annotation("MySql:CharSet", "utf8mb3");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back drops the whole table, so every row it holds is lost.
            migrationBuilder.DropTable(
                name: "ca_lancamento_caixa");
        }
    }
}
