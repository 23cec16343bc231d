/*
 * Applies the same delete-rule change on SQLite. Up replaces the cascading PERMISOS_EMBARQUE to
 * EMPRESA_DOMICILIO foreign key with one using the default rule, and Down undoes that.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    /// <inheritdoc />
    public partial class BelvabexjeTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The rule cannot be altered on an existing constraint, so the old one is removed
            // before a new one reuses its name.
            migrationBuilder.DropForeignKey(
                name: "FK_PERMISOS_EMBARQUE_EMPRESA_DOMICILIO_EmpresaDomicilioId",
                table: "PERMISOS_EMBARQUE");

            // With onDelete left out, it defaults to NoAction. Removing a referenced
            // EMPRESA_DOMICILIO row is then rejected rather than cascaded.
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
            // Down runs the same drop-then-add order so the name is free again.
            migrationBuilder.DropForeignKey(
                name: "FK_PERMISOS_EMBARQUE_EMPRESA_DOMICILIO_EmpresaDomicilioId",
                table: "PERMISOS_EMBARQUE");

            // With Cascade restored, deleting an EMPRESA_DOMICILIO row also removes its
            // PERMISOS_EMBARQUE rows.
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
