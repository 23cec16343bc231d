/*
 * Creates the same cash-entry table for SQLite under the name CA_LANCAMENTO_CAIXA, with the same
 * columns and nullability as the MySQL version. The attributes bind it to SQLiteContext and give
 * it an id, and EF Core uses that id to order and record applied migrations. Down drops the table
 * created by Up.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    /// <inheritdoc />
    [DbContext(typeof(SQLiteContext))]
    [Migration("20241129015727_CaLancamentoCaixa")]
    public partial class CaLancamentoCaixa : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // SQLite has only a few storage types, so columns are mapped differently from MySQL.
            // vlr is stored as TEXT, and lanca is TEXT holding the full DateTime, not just the
            // date. Tipo is a string, and tef and Desabilitado are plain INTEGER. No lengths are
            // declared, so unlike MySQL, compl has no 255-character limit here.
            migrationBuilder.CreateTable(
                name: "CA_LANCAMENTO_CAIXA",
                columns: table => new
                {
                    lancamento = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    documento = table.Column<int>(type: "INTEGER", nullable: true),
                    sequen = table.Column<int>(type: "INTEGER", nullable: false),
                    Tipo = table.Column<string>(type: "TEXT", nullable: false),
                    lanca = table.Column<DateTime>(type: "TEXT", nullable: false),
                    vlr = table.Column<decimal>(type: "TEXT", nullable: false),
                    plano = table.Column<long>(type: "INTEGER", nullable: false),
                    cliente = table.Column<int>(type: "INTEGER", nullable: true),
                    fornecedor = table.Column<int>(type: "INTEGER", nullable: true),
                    historico = table.Column<int>(type: "INTEGER", nullable: true),
                    compl = table.Column<string>(type: "TEXT", nullable: true),
                    formapgto = table.Column<string>(type: "TEXT", nullable: false),
                    caixa = table.Column<int>(type: "INTEGER", nullable: true),
                    tef = table.Column<int>(type: "INTEGER", nullable: true),
                    nfce_serie = table.Column<int>(type: "INTEGER", nullable: true),
                    nfce_numero = table.Column<int>(type: "INTEGER", nullable: true),
                    transacao_financeira = table.Column<string>(type: "TEXT", nullable: false),
                    Desabilitado = table.Column<int>(type: "INTEGER", nullable: true),
                    IntegraId = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    // An INTEGER primary key with Autoincrement becomes the rowid alias, and
                    // SQLite will not reuse the numbers of deleted rows.
                    table.PrimaryKey("PK_CA_LANCAMENTO_CAIXA", x => x.lancamento);
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table on rollback discards all cash entries stored in it.
            migrationBuilder.DropTable(
                name: "CA_LANCAMENTO_CAIXA");
        }
    }
}
