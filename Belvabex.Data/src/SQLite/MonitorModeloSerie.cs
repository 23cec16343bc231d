/*
 * Fills Modelo and Serie on existing Monitor_Xml rows from their 44-character Chave, then sets NFe
 * on model 55 rows.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    [DbContext(typeof(SQLiteContext))]
    [Migration("20261120022520_MonitorModeloSerie")]
    public partial class MonitorModeloSerie : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // SQLite substr is 1-based, so characters 21–22 become Modelo and 23–25 become Serie;
            // rows with other Chave lengths keep their values.
            migrationBuilder.Sql("update Monitor_Xml set Modelo = CAST(substr(Chave, 21, 2) AS INTEGER), Serie = CAST(substr(Chave, 23, 3) AS INTEGER) where length(Chave) = 44;");
            // Relies on the Modelo values written by the previous statement.
            migrationBuilder.Sql("update Monitor_Xml set NFe = 1 where length(Chave) = 44 and Modelo = 55;");
        }

        /// <summary>
        /// Empty, so rolling back keeps the filled values.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
