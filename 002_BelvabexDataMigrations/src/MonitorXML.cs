using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations;

public partial class MonitorXML : Migration
{
    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Reverting drops the table and every stored row; the data is not restored.
        migrationBuilder.DropTable(
            name: "Monitor_Xml");
    }

}
