/*
 * Creates the Monitor_Xml table in the MySQL database behind MyContext, and removes it again when
 * the migration is reverted. The DbContext and Migration attributes tie the class to that context
 * and give EF Core the migration's id. Migrations are applied in id order, so the table exists
 * only after this migration has been applied. Up and Down are called by the migration runner,
 * never by application code.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations;

[DbContext(typeof(MyContext))]
[Migration("20250430023037_MonitorXML")]
public partial class MonitorXML : Migration
{
    /// <summary>
    /// Up as the inverse of Down: creates Monitor_Xml with the columns its SQLite twin
    /// (SQLite/MonitorXML.cs) gives, in the MySQL types of the model's CLR types.
    /// </summary>
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Id is an auto-increment identity, so inserts leave it unset. The Guid is stored as
        // char(36) text. Every longtext column is non-nullable, so saving a null string fails at
        // the database. Logs and the date-range and most *_Id columns accept null. Tempo_Execucao
        // defaults to 0 when an insert omits it, and decimal(10,2) keeps two decimal places.
        migrationBuilder.CreateTable(
            name: "Monitor_Xml",
            columns: table => new
            {
                Id = table.Column<int>(type: "int", nullable: false)
                    .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                Id_Doc = table.Column<Guid>(type: "char(36)", nullable: false),
                Data_Xml = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                Data_Xml_De = table.Column<DateTime>(type: "datetime(6)", nullable: true),
                Data_Xml_Ate = table.Column<DateTime>(type: "datetime(6)", nullable: true),
                Tipo = table.Column<string>(type: "longtext", nullable: false),
                Descricao = table.Column<string>(type: "longtext", nullable: false),
                Versao_Monitor = table.Column<string>(type: "longtext", nullable: false),
                LD_Id = table.Column<int>(type: "int", nullable: true),
                VD_Id = table.Column<int>(type: "int", nullable: true),
                TM_Id = table.Column<int>(type: "int", nullable: true),
                TV_Id = table.Column<int>(type: "int", nullable: true),
                TC_Id = table.Column<int>(type: "int", nullable: true),
                F_Id = table.Column<int>(type: "int", nullable: true),
                Tempo_Execucao = table.Column<decimal>(type: "decimal(10,2)", nullable: false, defaultValue: 0m),
                EV_Id = table.Column<int>(type: "int", nullable: false),
                Atualizado = table.Column<bool>(type: "tinyint(1)", nullable: false),
                Cancelado = table.Column<bool>(type: "tinyint(1)", nullable: false),
                Remover_Nota_Lote = table.Column<bool>(type: "tinyint(1)", nullable: false),
                Tentativa = table.Column<int>(type: "int", nullable: false),
                Id_Contabilidade = table.Column<string>(type: "longtext", nullable: false),
                Id_Loja = table.Column<string>(type: "longtext", nullable: false),
                Logs = table.Column<byte[]>(type: "longblob", nullable: true),
                Xml = table.Column<string>(type: "longtext", nullable: false),
                Mensagens_Erro = table.Column<string>(type: "longtext", nullable: false),
                Sessao_Id = table.Column<string>(type: "longtext", nullable: false),
                TD_Id = table.Column<string>(type: "longtext", nullable: false),
                C_Id = table.Column<int>(type: "int", nullable: false)
            },
            constraints: table =>
            {
                // Only the primary key on Id is declared here, with no other index and no foreign
                // key. The database therefore does not check the *_Id columns against other
                // tables.
                table.PrimaryKey("PK_Monitor_Xml", x => x.Id);
            });
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Reverting drops the table and every stored row; the data is not restored.
        migrationBuilder.DropTable(
            name: "Monitor_Xml");
    }

}
