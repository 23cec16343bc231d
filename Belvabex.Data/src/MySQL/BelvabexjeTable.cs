/*
 * Changes the delete rule of the MySQL foreign key from PERMISOS_EMBARQUE.EmpresaDomicilioId to
 * EMPRESA_DOMICILIO.Id. Up swaps the cascading constraint for one with the default rule, and Down
 * restores the cascade.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.MySQL
{
    /// <inheritdoc />
    public partial class BelvabexjeTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The rule of an existing constraint cannot be changed in place, so it is dropped
            // first, which also frees the name for the new one.
            migrationBuilder.DropForeignKey(
                name: "FK_PERMISOS_EMBARQUE_EMPRESA_DOMICILIO_EmpresaDomicilioId",
                table: "PERMISOS_EMBARQUE");

            // No onDelete is given, so the default NoAction applies and deleting an
            // EMPRESA_DOMICILIO row still referenced here fails.
            migrationBuilder.AddForeignKey(
                name: "FK_PERMISOS_EMBARQUE_EMPRESA_DOMICILIO_EmpresaDomicilioId",
                table: "PERMISOS_EMBARQUE",
                column: "EmpresaDomicilioId",
                principalTable: "EMPRESA_DOMICILIO",
                principalColumn: "Id");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_PERMISOS_EMBARQUE_EMPRESA_DOMICILIO_EmpresaDomicilioId",
                table: "PERMISOS_EMBARQUE");

            // Cascade again deletes the PERMISOS_EMBARQUE rows that point to a deleted
            // EMPRESA_DOMICILIO row.
            migrationBuilder.AddForeignKey(
                name: "FK_PERMISOS_EMBARQUE_EMPRESA_DOMICILIO_EmpresaDomicilioId",
                table: "PERMISOS_EMBARQUE",
                column: "EmpresaDomicilioId",
                principalTable: "EMPRESA_DOMICILIO",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
        }
    }
}
