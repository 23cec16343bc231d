/*
 * Builds the Adm database's starting schema on MySQL through the Pomelo provider, whose
 * value-generation annotation turns each int Id into an auto-increment identity column. Up creates
 * the tables in sequence and puts Cliente last, because its PlanoGuid foreign key needs Plano to
 * exist already. Down removes Cliente before Plano for the same constraint. Guid-keyed tables get
 * no generated value, so every insert into Endereco, Contato or Plano must bring its own Guid.
 * Column defaults here take effect only when an INSERT leaves the column out.
 */
#nullable disable

using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using System;

#nullable disable
namespace Belvabex.Adm.Data.Migrations
{
    public partial class Inicial : Migration
    {
        /// <summary>
        /// Creates what Down drops, in the reverse order, with the columns of the model.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // A table holding nothing but its Guid primary key; Endereco and Contato have no other
            // columns in this schema.
            migrationBuilder.CreateTable(
                name: "Endereco",
                columns: table => new
                {
                    Guid = table.Column<Guid>(nullable: false)
                },
                constraints: table => table.PrimaryKey("PK_Endereco", x => x.Guid));

            migrationBuilder.CreateTable(
                name: "Contato",
                columns: table => new
                {
                    Guid = table.Column<Guid>(nullable: false)
                },
                constraints: table => table.PrimaryKey("PK_Contato", x => x.Guid));

            // Fantasia and Razao default to an empty string but stay nullable, so an insert that
            // sets them to NULL explicitly still stores NULL.
            migrationBuilder.CreateTable(
                name: "Empresa",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Fantasia = table.Column<string>(nullable: true, defaultValue: ""),
                    Razao = table.Column<string>(nullable: true, defaultValue: ""),
                    Fisica = table.Column<bool>(nullable: false, defaultValue: false),
                    Excluido = table.Column<bool>(nullable: false, defaultValue: false)
                },
                constraints: table => table.PrimaryKey("PK_Empresa", x => x.Id));

            migrationBuilder.CreateTable(
                name: "Usuario",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Excluido = table.Column<bool>(nullable: false, defaultValue: false)
                },
                constraints: table => table.PrimaryKey("PK_Usuario", x => x.Id));

            // Every decimal column here is decimal(5,2): two decimal places and three integer
            // digits, so values run from -999.99 to 999.99.
            migrationBuilder.CreateTable(
                name: "Tipo_Pagamento",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Ordem = table.Column<int>(nullable: false, defaultValue: 0),
                    Juros = table.Column<decimal>(type: "decimal(5,2)", nullable: false, defaultValue: 0m),
                    Adicional = table.Column<decimal>(type: "decimal(5,2)", nullable: false, defaultValue: 0m),
                    JurosAtraso = table.Column<decimal>(type: "decimal(5,2)", nullable: false, defaultValue: 0m),
                    MultaAtraso = table.Column<decimal>(type: "decimal(5,2)", nullable: false, defaultValue: 0m),
                    DiasTolerancia = table.Column<int>(nullable: false, defaultValue: 0),
                    Excluido = table.Column<bool>(nullable: false, defaultValue: false)
                },
                constraints: table => table.PrimaryKey("PK_Tipo_Pagamento", x => x.Id));

            // Unlike most tables here, no Plano column has a default, so every insert must supply
            // Sistema, both amounts and the three flags. Sistema is an int column holding the
            // enum's numeric value.
            migrationBuilder.CreateTable(
                name: "Plano",
                columns: table => new
                {
                    Guid = table.Column<Guid>(nullable: false),
                    Sistema = table.Column<int>(nullable: false),
                    Valor = table.Column<decimal>(type: "decimal(13,2)", nullable: false),
                    Faturamento = table.Column<decimal>(type: "decimal(13,2)", nullable: false),
                    Fiscal = table.Column<bool>(nullable: false),
                    ControlePonto = table.Column<bool>(nullable: false),
                    Excluido = table.Column<bool>(nullable: false)
                },
                constraints: table => table.PrimaryKey("PK_Plano", x => x.Guid));

            // CreditosOffline is the only column with a default, 60. Data, DataAcesso and
            // Vencimento are non-nullable, so every row needs all three dates, and GuidCliente
            // gets neither index nor foreign key.
            migrationBuilder.CreateTable(
                name: "Maquina",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Guid = table.Column<Guid>(nullable: false),
                    GuidCliente = table.Column<Guid>(nullable: false),
                    Sistema = table.Column<int>(nullable: false),
                    Mac = table.Column<string>(nullable: true),
                    Nome = table.Column<string>(nullable: true),
                    Apelido = table.Column<string>(nullable: true),
                    Fantasia = table.Column<string>(nullable: true),
                    CNPJ = table.Column<string>(nullable: true),
                    Telefone = table.Column<string>(nullable: true),
                    Email = table.Column<string>(nullable: true),
                    Versao = table.Column<string>(nullable: true),
                    Banco = table.Column<string>(nullable: true),
                    Data = table.Column<DateTime>(nullable: false),
                    DataAcesso = table.Column<DateTime>(nullable: false),
                    Vencimento = table.Column<DateTime>(nullable: false),
                    CreditosOffline = table.Column<int>(nullable: false, defaultValue: 60)
                },
                constraints: table => table.PrimaryKey("PK_Maquina", x => x.Id));

            // The three amounts use decimal(13,3), three decimal places, while Plano's amounts use
            // two.
            migrationBuilder.CreateTable(
                name: "Financeiro",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Valor = table.Column<decimal>(type: "decimal(13,3)", nullable: false),
                    ValorAtualizado = table.Column<decimal>(type: "decimal(13,3)", nullable: false),
                    ValorPagamento = table.Column<decimal>(type: "decimal(13,3)", nullable: false),
                    Excluido = table.Column<bool>(nullable: false, defaultValue: false)
                },
                constraints: table => table.PrimaryKey("PK_Financeiro", x => x.Id));

            // Created after Plano, because the foreign key below refers to the Plano table and
            // would fail if Plano did not exist yet.
            migrationBuilder.CreateTable(
                name: "Cliente",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Guid = table.Column<Guid>(nullable: false),
                    CpfCnpj = table.Column<string>(nullable: true),
                    Razao = table.Column<string>(nullable: true, defaultValue: ""),
                    ParceiroGuid = table.Column<Guid>(nullable: true),
                    PlanoGuid = table.Column<Guid>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Cliente", x => x.Id);
                    // PlanoGuid is nullable, so a customer row may have no plan; no onDelete
                    // argument is given, so the library's default referential action decides what
                    // happens when a referenced Plano row is deleted.
                    table.ForeignKey("FK_Cliente_Plano_PlanoGuid", x => x.PlanoGuid, "Plano", "Guid");
                });
        }

        /// <summary>
        /// Reverts the initial migration by dropping each table; Empresa, Contato and Endereco are
        /// dropped after the tables listed before them, so referencing tables go before the tables
        /// they reference.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropped first because Cliente holds the only foreign key in this schema, pointing at
            // Plano; dropping Plano while that constraint exists would fail.
            migrationBuilder.DropTable("Cliente");

            migrationBuilder.DropTable("Financeiro");

            migrationBuilder.DropTable("Maquina");

            // Plano can be dropped only now that Cliente, the one table referencing it, is gone.
            migrationBuilder.DropTable("Plano");

            migrationBuilder.DropTable("Tipo_Pagamento");

            migrationBuilder.DropTable("Usuario");

            // None of the remaining tables has a foreign key to another, so their drop order makes
            // no difference to the database.
            migrationBuilder.DropTable("Empresa");

            migrationBuilder.DropTable("Contato");

            migrationBuilder.DropTable("Endereco");
        }
    }
}
