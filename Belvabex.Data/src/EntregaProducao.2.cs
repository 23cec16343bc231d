/*
 * Schema and seed-data step for MyContext on MySQL. It adds two link tables, PlanoCategoria and
 * PostoPlano, that pair each Plano with CategoriaAcomodacao and Aprovacao rows, plus a StatusPosto
 * lookup table. It also seeds StatusPosto and four Customizacao rows, and edits seeded values in
 * ChaveVendasOnlineAcomodacao and Plano. Up creates tables first, then writes data, then adds
 * indexes. Down drops the new tables and writes back the earlier values.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Belvabex.Data.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(MyContext))]
    [Migration("20240523005025_EntregaProducao")]
    public partial class EntregaProducao : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Both foreign keys need the existing Plano and CategoriaAcomodacao tables, so this
            // table must be created after them.
            migrationBuilder.CreateTable(
                name: "PlanoCategoria",
                columns: table => new
                {
                    idPlano = table.Column<int>(type: "int", nullable: false),
                    idCategoria = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The composite key leads with idCategoria, so its index serves lookups by
                    // category but not by idPlano alone. IX_PlanoCategoria_idPlano, added at the
                    // end of Up, covers lookups by idPlano. The key also stops the same
                    // category–plan pair from being stored twice.
                    table.PrimaryKey("PK_PlanoCategoria", x => new { x.idCategoria, x.idPlano });
                    // Cascade means deleting a CategoriaAcomodacao row also deletes its link rows
                    // here.
                    table.ForeignKey(
                        name: "FK_PlanoCategoria_CategoriaAcomodacao_idCategoria",
                        column: x => x.idCategoria,
                        principalTable: "CategoriaAcomodacao",
                        principalColumn: "idCategoria",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a Plano row likewise removes its PlanoCategoria links. PostoPlano
                    // has a matching cascade from Plano.
                    table.ForeignKey(
                        name: "FK_PlanoCategoria_Plano_idPlano",
                        column: x => x.idPlano,
                        principalTable: "Plano",
                        principalColumn: "idPlano",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // This table is created before the StatusPosto InsertData below, which writes into it.
            migrationBuilder.CreateTable(
                name: "StatusPosto",
                columns: table => new
                {
                    idStatusPosto = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    nome = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false)
                },
                constraints: table =>
                {
                    // Single-column identity key, so new statuses get generated ids. The seed rows
                    // below set their ids explicitly.
                    table.PrimaryKey("PK_StatusPosto", x => x.idStatusPosto);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Links Aprovacao rows to Plano rows, with the same composite-key and cascade pattern
            // as PlanoCategoria.
            migrationBuilder.CreateTable(
                name: "PostoPlano",
                columns: table => new
                {
                    idAprovacao = table.Column<int>(type: "int", nullable: false),
                    idPlano = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // Key order is (idAprovacao, idPlano). Queries filtering only on idPlano rely
                    // on IX_PostoPlano_idPlano, created at the end of Up.
                    table.PrimaryKey("PK_PostoPlano", x => new { x.idAprovacao, x.idPlano });
                    // Removing an Aprovacao row deletes its plan links.
                    table.ForeignKey(
                        name: "FK_PostoPlano_Aprovacao_idAprovacao",
                        column: x => x.idAprovacao,
                        principalTable: "Aprovacao",
                        principalColumn: "idAprovacao",
                        onDelete: ReferentialAction.Cascade);
                    // Removing a Plano row deletes its PostoPlano links.
                    table.ForeignKey(
                        name: "FK_PostoPlano_Plano_idPlano",
                        column: x => x.idPlano,
                        principalTable: "Plano",
                        principalColumn: "idPlano",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Fixed keys 15 to 18 let Down delete exactly these rows by key. Inserting fails if
            // any of these ids already exists.
            migrationBuilder.InsertData(
                table: "Customizacao",
                columns: new[] { "idCustomizacao", "Definicao", "titulo" },
                values: new object[,]
                {
                    { 15, "", "ExibirDados_WhatsApp" },
                    { 16, "", "ExibirIntegraOperadora" },
                    { 17, "", "telefone01_NaoUtilizarMascara" },
                    { 18, "", "Contratos_PlanosDestaques_ValoresEspecíficos" }
                });

            // Seeds three statuses with fixed ids 0, 1 and 2. Down does not delete these rows
            // separately because dropping StatusPosto removes them.
            migrationBuilder.InsertData(
                table: "StatusPosto",
                columns: new[] { "idStatusPosto", "nome" },
                values: new object[,]
                {
                    { 0, "Novo" },
                    { 1, "Editado" },
                    { 2, "Desativado" }
                });

            // Renames seeded row 1. Down restores its previous name, "Destaques Pratas".
            migrationBuilder.UpdateData(
                table: "ChaveVendasOnlineAcomodacao",
                keyColumn: "idChaveVendasOnline",
                keyValue: 1,
                column: "nome",
                value: "Destaques Prata");

            // Renames seeded row 3. Down restores "Destaques Ouros".
            migrationBuilder.UpdateData(
                table: "ChaveVendasOnlineAcomodacao",
                keyColumn: "idChaveVendasOnline",
                keyValue: 3,
                column: "nome",
                value: "Destaques Ouro");

            // The three ValorCapita values equal those Down writes, so only idPadrao actually
            // changes, set to 1 here and back to null in Down.
            migrationBuilder.UpdateData(
                table: "Plano",
                keyColumn: "idPlano",
                keyValue: 3,
                columns: new[] { "ValorCapitaA", "ValorCapitaG", "ValorCapitaH", "idPadrao" },
                values: new object[] { 1.2329999999999999, 2.194, 2.1349999999999998, 1 });

            // Plan 7 gets idPadrao 2 and NaoExibePlanoNoAutoCompletarPreCadastro true. The capita
            // values are rewritten unchanged.
            migrationBuilder.UpdateData(
                table: "Plano",
                keyColumn: "idPlano",
                keyValue: 7,
                columns: new[] { "NaoExibePlanoNoAutoCompletarPreCadastro", "ValorCapitaA", "ValorCapitaG", "ValorCapitaH", "idPadrao" },
                values: new object[] { true, 0.77000000000000002, 1.3459999999999999, 1.3099999999999999, 2 });

            // Plan 9 gets idPadrao 3 and the flag true. Down resets both to null and false.
            migrationBuilder.UpdateData(
                table: "Plano",
                keyColumn: "idPlano",
                keyValue: 9,
                columns: new[] { "NaoExibePlanoNoAutoCompletarPreCadastro", "ValorCapitaA", "ValorCapitaG", "ValorCapitaH", "idPadrao" },
                values: new object[] { true, 1.1539999999999999, 2.1070000000000002, 2.0470000000000002, 3 });

            // Runs after both link tables exist. It gives the second key column of PlanoCategoria
            // its own index.
            migrationBuilder.CreateIndex(
                name: "IX_PlanoCategoria_idPlano",
                table: "PlanoCategoria",
                column: "idPlano");

            // Same purpose for PostoPlano. Neither index is dropped in Down because dropping the
            // table removes it.
            migrationBuilder.CreateIndex(
                name: "IX_PostoPlano_idPlano",
                table: "PostoPlano",
                column: "idPlano");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping each link table also removes its foreign keys and indexes, so nothing else
            // from Up needs separate undoing.
            migrationBuilder.DropTable(
                name: "PlanoCategoria");

            // The order among these three drops does not matter, since no table created by Up
            // references another.
            migrationBuilder.DropTable(
                name: "PostoPlano");

            // Drops the lookup table together with its three seeded rows.
            migrationBuilder.DropTable(
                name: "StatusPosto");

            // Each DeleteData removes one Customizacao row inserted by Up, matched by its fixed
            // key.
            migrationBuilder.DeleteData(
                table: "Customizacao",
                keyColumn: "idCustomizacao",
                keyValue: 15);

            // Removes seeded Customizacao row 16.
            migrationBuilder.DeleteData(
                table: "Customizacao",
                keyColumn: "idCustomizacao",
                keyValue: 16);

            // Removes seeded Customizacao row 17.
            migrationBuilder.DeleteData(
                table: "Customizacao",
                keyColumn: "idCustomizacao",
                keyValue: 17);

            // Removes seeded Customizacao row 18, the last of the four added in Up.
            migrationBuilder.DeleteData(
                table: "Customizacao",
                keyColumn: "idCustomizacao",
                keyValue: 18);

            // Restores the name that row 1 had before Up renamed it.
            migrationBuilder.UpdateData(
                table: "ChaveVendasOnlineAcomodacao",
                keyColumn: "idChaveVendasOnline",
                keyValue: 1,
                column: "nome",
                value: "Destaques Pratas");

            // Restores the name that row 3 had before Up renamed it.
            migrationBuilder.UpdateData(
                table: "ChaveVendasOnlineAcomodacao",
                keyColumn: "idChaveVendasOnline",
                keyValue: 3,
                column: "nome",
                value: "Destaques Ouros");

            // Clears idPadrao for plan 3. The capita values match those Up wrote.
            migrationBuilder.UpdateData(
                table: "Plano",
                keyColumn: "idPlano",
                keyValue: 3,
                columns: new[] { "ValorCapitaA", "ValorCapitaG", "ValorCapitaH", "idPadrao" },
                values: new object[] { 1.2329999999999999, 2.194, 2.1349999999999998, null });

            // Sets plan 7 back to flag false and a null idPadrao.
            migrationBuilder.UpdateData(
                table: "Plano",
                keyColumn: "idPlano",
                keyValue: 7,
                columns: new[] { "NaoExibePlanoNoAutoCompletarPreCadastro", "ValorCapitaA", "ValorCapitaG", "ValorCapitaH", "idPadrao" },
                values: new object[] { false, 0.77000000000000002, 1.3459999999999999, 1.3099999999999999, null });

            // Sets plan 9 back to flag false and a null idPadrao, mirroring the last Plano update
            // in Up.
            migrationBuilder.UpdateData(
                table: "Plano",
                keyColumn: "idPlano",
                keyValue: 9,
                columns: new[] { "NaoExibePlanoNoAutoCompletarPreCadastro", "ValorCapitaA", "ValorCapitaG", "ValorCapitaH", "idPadrao" },
                values: new object[] { false, 1.1539999999999999, 2.1070000000000002, 2.0470000000000002, null });
        }
    }
}
