/*
 * Creates the Monitor_Xml table in SQLite when this migration is applied, as a single CreateTable
 * call whose column lambda sets each column's SQLite storage type and nullability. Guid, DateTime
 * and decimal values are declared as TEXT and bool values as INTEGER, because SQLite has no native
 * types for them. Tempo_Execucao gets a database default of 0, so inserts that leave it out still
 * satisfy its NOT NULL rule. The optional *_Id columns and the three date columns ending in De,
 * Ate and the blank Xml suffix differ only in nullability, so callers must supply every
 * non-nullable TEXT column on insert.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore;
#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    /// <inheritdoc />
    [DbContext(typeof(SQLiteContext))]
    [Migration("20250430022931_MonitorXML")]
    public partial class MonitorXML : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Its Down, in MonitorXML.Down.cs, drops the table again.
            migrationBuilder.CreateTable(
                name: "Monitor_Xml",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Id_Doc = table.Column<Guid>(type: "TEXT", nullable: false),
                    Data_Xml = table.Column<DateTime>(type: "TEXT", nullable: false),
                    Data_Xml_De = table.Column<DateTime>(type: "TEXT", nullable: true),
                    Data_Xml_Ate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    Tipo = table.Column<string>(type: "TEXT", nullable: false),
                    Descricao = table.Column<string>(type: "TEXT", nullable: false),
                    Versao_Monitor = table.Column<string>(type: "TEXT", nullable: false),
                    LD_Id = table.Column<int>(type: "INTEGER", nullable: true),
                    VD_Id = table.Column<int>(type: "INTEGER", nullable: true),
                    TM_Id = table.Column<int>(type: "INTEGER", nullable: true),
                    TV_Id = table.Column<int>(type: "INTEGER", nullable: true),
                    TC_Id = table.Column<int>(type: "INTEGER", nullable: true),
                    F_Id = table.Column<int>(type: "INTEGER", nullable: true),
                    Tempo_Execucao = table.Column<decimal>(type: "TEXT", precision: 10, scale: 2, nullable: false, defaultValue: 0m),
                    EV_Id = table.Column<int>(type: "INTEGER", nullable: false),
                    Atualizado = table.Column<bool>(type: "INTEGER", nullable: false),
                    Cancelado = table.Column<bool>(type: "INTEGER", nullable: false),
                    Remover_Nota_Lote = table.Column<bool>(type: "INTEGER", nullable: false),
                    Tentativa = table.Column<int>(type: "INTEGER", nullable: false),
                    Id_Contabilidade = table.Column<string>(type: "TEXT", nullable: false),
                    Id_Loja = table.Column<string>(type: "TEXT", nullable: false),
                    Logs = table.Column<byte[]>(type: "BLOB", nullable: true),
                    Xml = table.Column<string>(type: "TEXT", nullable: false),
                    Mensagens_Erro = table.Column<string>(type: "TEXT", nullable: false),
                    Sessao_Id = table.Column<string>(type: "TEXT", nullable: false),
                    TD_Id = table.Column<string>(type: "TEXT", nullable: false),
                    C_Id = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    // Id is the only key column, which makes it SQLite's INTEGER PRIMARY KEY, an
                    // alias of the rowid. The Autoincrement annotation needs exactly that form to
                    // emit AUTOINCREMENT, which keeps ids from being reused after rows are
                    // deleted. No indexes or foreign keys are declared, so the *_Id columns are
                    // not checked against any other table.
                    table.PrimaryKey("PK_Monitor_Xml", x => x.Id);
                });
        }
    }
}
