/*
 * Defines an Entity Framework Core migration that creates the Tabela_de_Custo table and can remove
 * it again. Up builds the table with an identity key, mostly nullable text and money columns, two
 * required timestamps and six bit flags that default to true. It then adds unique filtered indexes
 * on the item code and the item description. Down reverses the whole step by dropping the table.
 * The attributes on the class bind it to MyContext so the migrations tooling can find and apply
 * it.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations
{
    [DbContext(typeof(MyContext))]
    [Migration("20260522024507_TabelaCusto")]
    public partial class TabelaCusto : Migration
    {
        /// <summary>
        /// Runs when the migration is applied. The table must exist before any index that names it,
        /// so CreateTable comes first.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Id carries a SQL Server identity annotation and a SQLite autoincrement one, and each
            // provider reads only its own prefix. On SQL Server the seed is 1 and the step is 1,
            // so the first row gets 1 and the next gets 2. The nvarchar(450) columns have a
            // bounded length, which SQL Server needs for index keys: 450 characters at 2 bytes
            // each is 900 bytes. Atualizado and Criado are required and have no default, so every
            // insert must supply them. The six bit columns fall back to 1 when an insert leaves
            // them out.
            migrationBuilder.CreateTable(
                name: "Tabela_de_Custo",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1")
                        .Annotation("Sqlite:Autoincrement", true),
                    Cod_Item_Servico = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    Desc_Item_Servico = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    Tipo_de_Cobranca = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    Cod_CFOP = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    Cod_NCM = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    Und_de_Medida = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    Cod_CST = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    Qtde = table.Column<decimal>(type: "money", nullable: true),
                    Prc_Unitario = table.Column<decimal>(type: "money", nullable: true),
                    Tipo_de_Servico = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    Cod_Servico = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    Cod_Postagem = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Cod_Processo = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Cod_Interacao = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Cod_Agencia = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Num_Operacao = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Cod_Progresso = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Retorno_Progresso = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Retorno_Progresso2 = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Retorno_Progresso3 = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Retorno_Progresso4 = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Cod_Retorno_Progresso = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Cod_Evento = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Atualizado = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Tentativas_Integra = table.Column<int>(type: "int", nullable: true),
                    Criado = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Apenas_Demonstrar = table.Column<bool>(type: "bit", nullable: false, defaultValue: true),
                    Selecionado_Quantidade = table.Column<bool>(type: "bit", nullable: false, defaultValue: true),
                    Selecionado_Aliquota = table.Column<bool>(type: "bit", nullable: false, defaultValue: true),
                    Selecionado_LC_Aliquota = table.Column<bool>(type: "bit", nullable: false, defaultValue: true),
                    Selecionado_Valor = table.Column<bool>(type: "bit", nullable: false, defaultValue: true),
                    Considerar_PIS_COFIN = table.Column<bool>(type: "bit", nullable: false, defaultValue: true),
                    Indice_Pesquisa = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Guia_Remessa_For_Piracicaba = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Serie_Guia_Remessa_For_Piracicaba = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Tipo_DocFiscal_NT = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Id_Rastreio = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Situacao_Rastreio = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Origem = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Obs = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Obs2 = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Descricao_Evento = table.Column<string>(type: "nvarchar(max)", nullable: true)
                },
                constraints: table =>
                {
                    // The primary key is Id alone. Uniqueness of the item code and the description
                    // comes from the separate indexes below.
                    table.PrimaryKey("PK_Tabela_de_Custo", x => x.Id);
                });

            // The filter keeps NULL rows out of the index, so any number of rows may lack
            // Cod_Item_Servico. A second row with a code that already exists, such as two rows
            // with "A1", is rejected. Without the filter, SQL Server would allow only one NULL.
            migrationBuilder.CreateIndex(
                name: "N_Cod_Item_Servico",
                table: "Tabela_de_Custo",
                column: "Cod_Item_Servico",
                unique: true,
                filter: "[Cod_Item_Servico] IS NOT NULL");

            // Applies the same rule to Desc_Item_Servico, separately from the code index. Two rows
            // with different codes but the same description still conflict.
            migrationBuilder.CreateIndex(
                name: "N_Desc_Item_Servico",
                table: "Tabela_de_Custo",
                column: "Desc_Item_Servico",
                unique: true,
                filter: "[Desc_Item_Servico] IS NOT NULL");
        }

        /// <summary>
        /// Runs when the migration is rolled back and undoes all of Up.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also removes its primary key and both indexes, so no DropIndex
            // calls are needed. Any rows stored in the table are lost.
            migrationBuilder.DropTable(name: "Tabela_de_Custo");
        }
    }
}
