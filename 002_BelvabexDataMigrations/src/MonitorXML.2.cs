using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(MyContext))]
    [Migration("20250430023037_MonitorXML")]
    public partial class MonitorXML : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
