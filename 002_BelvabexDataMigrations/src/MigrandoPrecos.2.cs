using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations
{
    /// <inheritdoc />
    public partial class MigrandoPrecos : Migration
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
