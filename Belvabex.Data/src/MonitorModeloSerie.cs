/*
 * EF Core migration that backfills Monitor_Xml columns from the Chave text with raw SQL; Down is
 * empty, so rolling back leaves the updated values in place.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(MyContext))]
    [Migration("20261120022441_MonitorModeloSerie")]
    public partial class MonitorModeloSerie : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // SUBSTRING is 1-based here, so characters 21–22 become Modelo and 23–25 become Serie;
            // rows whose Chave is not exactly 44 characters keep their old values.
            migrationBuilder.Sql("update Monitor_Xml set Modelo = CAST(SUBSTRING(Chave, 21, 2) AS SIGNED), Serie = CAST(SUBSTRING(Chave, 23, 3) AS SIGNED) where LENGTH(Chave) = 44;");
            // Must run after the previous statement, since it reads the Modelo values just
            // written.
            migrationBuilder.Sql("update Monitor_Xml set NFe = 1 where LENGTH(Chave) = 44 and Modelo = 55;");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            
        }
    }
}
