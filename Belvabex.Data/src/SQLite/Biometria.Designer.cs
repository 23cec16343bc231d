#nullable disable

using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace Belvabex.Data.Migrations.SQLite
{
    [DbContext(typeof(SQLiteContext))]
    [Migration("20240510013342_Biometria")]
    public partial class Biometria : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "Biometria",
                columns: table => new
                {
                    Guid = table.Column<Guid>(type: "TEXT", nullable: false),
                    DataInicio = table.Column<DateTime>(type: "TEXT", nullable: false),
                    DataFim = table.Column<DateTime>(type: "TEXT", nullable: false),
                    Dedo1_Template = table.Column<byte[]>(type: "BLOB", nullable: true),
                    Dedo2_Template = table.Column<byte[]>(type: "BLOB", nullable: true),
                    Dedo3_Template = table.Column<byte[]>(type: "BLOB", nullable: true),
                    Dedo4_Template = table.Column<byte[]>(type: "BLOB", nullable: true),
                    Dedo5_Template = table.Column<byte[]>(type: "BLOB", nullable: true),
                    Dedo1_Imagem = table.Column<string>(type: "TEXT", nullable: false),
                    Dedo2_Imagem = table.Column<string>(type: "TEXT", nullable: false),
                    Dedo3_Imagem = table.Column<string>(type: "TEXT", nullable: false),
                    Dedo4_Imagem = table.Column<string>(type: "TEXT", nullable: false),
                    Dedo5_Imagem = table.Column<string>(type: "TEXT", nullable: false),
                    Dedo1_Qualidade = table.Column<int>(type: "INTEGER", nullable: false),
                    Dedo2_Qualidade = table.Column<int>(type: "INTEGER", nullable: false),
                    Dedo3_Qualidade = table.Column<int>(type: "INTEGER", nullable: false),
                    Dedo4_Qualidade = table.Column<int>(type: "INTEGER", nullable: false),
                    Dedo5_Qualidade = table.Column<int>(type: "INTEGER", nullable: false),
                    UsuarioId = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Biometria", x => x.Guid);
                    table.ForeignKey(
                        name: "FK_Biometria_Usuario_UsuarioId",
                        column: x => x.UsuarioId,
                        principalTable: "Usuario",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateIndex(
                name: "IX_Biometria_UsuarioId",
                table: "Biometria",
                column: "UsuarioId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "Biometria");
        }
    }
}
