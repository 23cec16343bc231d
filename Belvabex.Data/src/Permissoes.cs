/*
 * Moves the database schema and permission data forward and back. Up inserts one permission row
 * and adds four columns to Clientes, EmpreendimentoTipo and Empreendimentos. It then renames the
 * permission whose key is 39. Down undoes each of these steps: it deletes the inserted row, drops
 * the same four columns and restores the earlier name of row 39.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(MyContext))]
    [Migration("20240516042456_Permissoes")]
    public partial class Permissoes : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {

            // Only Nome is supplied, so the row's PermissaoId comes from the database; Down finds
            // the row by this exact Nome string, so the two literals must stay identical.
            migrationBuilder.InsertData(
                table: "Permissoes",
                columns: new[] { "Nome" },
                values: new object[] { "Plan_GestoraAluguel_04-16-2024" }
            );


            //--Grupos 2/3/5
            migrationBuilder.AddColumn<bool>(
                name: "HospedeTemAcessoAoPainelGestor",
                table: "Clientes",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            // Nullable with no default, so every existing EmpreendimentoTipo row gets null here;
            // no foreign key or index is created for it.
            migrationBuilder.AddColumn<int>(
                name: "PermissaoId",
                table: "EmpreendimentoTipo",
                type: "int",
                nullable: true);

            // The non-nullable boolean columns need defaultValue false so that rows already in the
            // table get a value when the column is added.
            migrationBuilder.AddColumn<bool>(
                name: "PessoaPodeGerirApenasUmaPropriedade",
                table: "EmpreendimentoTipo",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<bool>(
                name: "PlanoGestaoAluguel",
                table: "Empreendimentos",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);

            //--Grupos 2/3/5
            migrationBuilder.UpdateData(
                table: "Permissoes",
                keyColumn: "PermissaoId",
                keyValue: 39,
                column: "Nome",
                value: "GestaoAluguel");
        }


        /// <summary>
        /// Any values written to the dropped columns are lost when this runs.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {

            // Matches on Nome because the key of the row inserted in Up isn't known here.
            migrationBuilder.DeleteData(
                table: "Permissoes",
                keyColumns: new[] { "Nome" },
                keyValues: new object[] { "Plan_GestoraAluguel_04-16-2024" }
);

            //--Grupos 2/3/5
            migrationBuilder.DropColumn(
                name: "HospedeTemAcessoAoPainelGestor",
                table: "Clientes");

            migrationBuilder.DropColumn(
                name: "PermissaoId",
                table: "EmpreendimentoTipo");

            migrationBuilder.DropColumn(
                name: "PessoaPodeGerirApenasUmaPropriedade",
                table: "EmpreendimentoTipo");

            migrationBuilder.DropColumn(
                name: "PlanoGestaoAluguel",
                table: "Empreendimentos");

            //--Grupos 2/3/5
            migrationBuilder.UpdateData(
                table: "Permissoes",
                keyColumn: "PermissaoId",
                keyValue: 39,
                column: "Nome",
                value: "PainelGestão");
        }
    }
}
