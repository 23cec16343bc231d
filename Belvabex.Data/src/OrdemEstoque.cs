/*
 * Entity Framework Core migration that adds a required integer Ordem column to the Estoque table
 * on upgrade and removes it on downgrade.
 */
#nullable disable

namespace Belvabex.Data.Migrations
{
    /// <inheritdoc />
    [Microsoft.EntityFrameworkCore.Infrastructure.DbContext(typeof(MyContext))]
    [Microsoft.EntityFrameworkCore.Migrations.Migration("20251217133244_OrdemEstoque")]
    public partial class OrdemEstoque : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        /// <inheritdoc />
        protected override void Up(Microsoft.EntityFrameworkCore.Migrations.MigrationBuilder migrationBuilder)
        {
            // Existing rows receive 0, since a non-nullable column needs a value for them.
            migrationBuilder.AddColumn<int>(name: "Ordem", table: "Estoque", type: "int", nullable: false, defaultValue: 0);
        }

        /// <inheritdoc />
        protected override void Down(Microsoft.EntityFrameworkCore.Migrations.MigrationBuilder migrationBuilder)
        {
            // Any stored Ordem values are lost, and reapplying Up resets them to 0.
            migrationBuilder.DropColumn(name: "Ordem", table: "Estoque");
        }
    }
}
