/*
 * Drives the register screens of the app through their own buttons and text boxes, then checks the
 * rows in the database. Each test opens a list control, presses Novo, Editar, Excluir or a similar
 * button, fills the edit form it opens, saves, and re-reads the tables through a fresh context.
 * The tests also check the rules the screens enforce: required fields, valid documents, unique
 * keys, the last active record, and records still linked to others. One abstract class holds every
 * test, and two subclasses run the whole set once per database engine. The screens share static
 * state, so tests that switch records off put them back before they end.
 */
using System.Windows.Forms;
using Belvabex.Data;
using Belvabex.Lite.Help;
using Belvabex.Lite.Views.Cadastros.Clientes;
using Belvabex.Lite.Views.Cadastros.Colaboradores;
using Belvabex.Lite.Views.Cadastros.Convenio;
using Belvabex.Lite.Views.Cadastros.Empresa;
using Belvabex.Lite.Views.Cadastros.Estoques;
using Belvabex.Lite.Views.Cadastros.Fornecedores;
using Belvabex.Lite.Views.Cadastros.Grupos;
using Belvabex.Lite.Views.Cadastros.Local;
using Belvabex.Lite.Views.Cadastros.Marcas;
using Belvabex.Lite.Views.Cadastros.Opcionais;
using Belvabex.Lite.Views.Cadastros.PlanoContas;
using Belvabex.Lite.Views.Cadastros.Planos;
using Belvabex.Lite.Views.Cadastros.Quartos;
using Belvabex.Lite.Views.Cadastros.Subgrupos;
using Belvabex.Lite.Views.Cadastros.Tabelas;
using Belvabex.Lite.Views.Cadastros.TiposPagamento;
using Belvabex.Lite.Views.Cadastros.Tributacao;
using Belvabex.Lite.Views.Cadastros.Unidades;
using Belvabex.Lite.Views.Cadastros.Usuarios;
using Microsoft.EntityFrameworkCore;
using frmNCM = Belvabex.Lite.Views.Seletores.frmNCM;
using frmSeletorCliente = Belvabex.Lite.Views.Seletores.frmCliente;

// The screens read the static Banco and Dados: the tests of this assembly run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Belvabex.Lite.Tests
{
    /// <summary>
    /// Runs every inherited test against the SQLite database, passing false for the mySql flag.
    /// </summary>
    public class CadastrosSQLiteTests : CadastrosTests
    {
        public CadastrosSQLiteTests() : base(false) { }
    }

    /// <summary>
    /// Runs the same inherited tests against the server database, passing true for the mySql flag.
    /// </summary>
    public class CadastrosMariaDBTests : CadastrosTests
    {
        public CadastrosMariaDBTests() : base(true) { }
    }

    /// <summary>
    /// Each register's jobs through its screens as the menu opens them: the list hosted in a window, its buttons
    /// pressed, the edit form filled and saved, the database read. Message boxes are answered by a timer (Yes).
    /// </summary>
    public abstract partial class CadastrosTests : TelasTests
    {
        /// <summary>
        /// Static, so it is built once per test run and every instance shares one temporary folder
        /// for the SQLite file. The "N" format gives 32 hex digits with no hyphens, so the folder
        /// name does not clash with other runs.
        /// </summary>
        private static readonly string PastaSQLite = Path.Combine(Path.GetTempPath(), "belvabexlite-cad-" + Guid.NewGuid().ToString("N"));

        protected CadastrosTests(bool mySql) : base(mySql, "belvabexlite_cadastros", PastaSQLite) { }

        /// <summary>
        /// Single throws when no form of type F is open, or when more than one is. So every earlier
        /// edit form of that type must already be closed, by its own save or by an explicit Close,
        /// before the next Aberto call.
        /// </summary>
        protected static F Aberto<F>() where F : Form => Application.OpenForms.OfType<F>().Single();

        /// <summary>
        /// Each call opens a new context, and the tests dispose it with using. Every check
        /// therefore reads what the screens have committed, not entities cached from an earlier
        /// read.
        /// </summary>
        protected static IDbContext Db() => Banco.Conexao();

        /// <summary>
        /// The job every simple register (description, notes, active) shares: new through the list's Novo, found by
        /// the search, edited through Editar, and flagged Excluido through Excluir.
        /// </summary>
        private void NovoPesquisaEdicaoExclusao<F>(UserControl lista, Func<IDbContext, string, bool?> excluido) where F : Form
        {
            // Eight hex digits from a new Guid keep the description unique. The lookups by exact
            // description then match only the row made here.
            var nome = "Teste " + Guid.NewGuid().ToString("N").Substring(0, 8);
            Abrir(lista);
            Clicar(lista, "btnNovo");
            var frm = Aberto<F>();
            Escrever(frm, "txtDescricao", nome);
            Escrever(frm, "txtObs", "observação");
            Clicar(frm, "btnSalvar");
            // The excluido delegate returns null when no row has that description, or the row's
            // Excluido flag otherwise. False here means the row was saved and not flagged.
            using (var db = Db())
                Assert.False(excluido(db, nome));

            // The search uses the lower-cased name and still expects exactly one row, so the
            // list's search must ignore case.
            Escrever(lista, "txtDescricao", nome.ToLower());
            Clicar(lista, "btnPesquisar");
            Assert.Equal(1, Grade(lista).Rows.Count);

            Selecionar(lista, "cDescricao", nome);
            Clicar(lista, "btnEditar");
            frm = Aberto<F>();
            Assert.Equal(nome, Achar<TextBox>(frm, "txtDescricao").Text);
            Escrever(frm, "txtDescricao", nome + " B");
            Clicar(frm, "btnSalvar");
            using (var db = Db())
            {
                // Null for the old description shows the edit renamed the same row in place; it
                // did not add a second row.
                Assert.Null(excluido(db, nome));
                Assert.False(excluido(db, nome + " B"));
            }

            Escrever(lista, "txtDescricao", nome + " B");
            Clicar(lista, "btnPesquisar");
            Selecionar(lista, "cDescricao", nome + " B");
            Clicar(lista, "btnExcluir");
            using (var db = Db())
                Assert.True(excluido(db, nome + " B"));
            // The flagged row stays in the table but leaves the grid, so the list hides rows
            // marked Excluido.
            Assert.Equal(0, Grade(lista).Rows.Count);
        }

        [Fact]
        public void Grupo_novo_pesquisa_edicao_exclusao() =>
            NovoPesquisaEdicaoExclusao<frmGrupo>(new uscGrupos(), (db, d) => db.Grupo.Where(x => x.Descricao == d).Select(x => (bool?)x.Excluido).FirstOrDefault());

        [Fact]
        public void Subgrupo_novo_pesquisa_edicao_exclusao() =>
            NovoPesquisaEdicaoExclusao<frmSubgrupo>(new uscSubgrupos(), (db, d) => db.Subgrupo.Where(x => x.Descricao == d).Select(x => (bool?)x.Excluido).FirstOrDefault());

        [Fact]
        public void Marca_novo_pesquisa_edicao_exclusao() =>
            NovoPesquisaEdicaoExclusao<frmMarca>(new uscMarcas(), (db, d) => db.Marca.Where(x => x.Descricao == d).Select(x => (bool?)x.Excluido).FirstOrDefault());

        [Fact]
        public void Unidade_novo_pesquisa_edicao_exclusao() =>
            NovoPesquisaEdicaoExclusao<frmUnidade>(new uscUnidades(), (db, d) => db.Unidade.Where(x => x.Descricao == d).Select(x => (bool?)x.Excluido).FirstOrDefault());

        [Fact]
        public void Local_novo_pesquisa_edicao_exclusao() =>
            NovoPesquisaEdicaoExclusao<frmLocal>(new uscLocal(), (db, d) => db.Local.Where(x => x.Descricao == d).Select(x => (bool?)x.Excluido).FirstOrDefault());

        [Fact]
        public void Grupo_sem_descricao_nao_e_gravado()
        {
            var lista = Abrir(new uscGrupos());
            int antes;
            using (var db = Db())
                antes = db.Grupo.Count();
            Clicar(lista, "btnNovo");
            var frm = Aberto<frmGrupo>();
            Escrever(frm, "txtDescricao", "   ");
            Clicar(frm, "btnSalvar");
            using (var db = Db())
                Assert.Equal(antes, db.Grupo.Count());
            Assert.Contains("Informe a descrição.", Mensagens);
            Assert.True(frm.Visible);
        }

        [Fact]
        public void O_ultimo_grupo_ativo_nao_e_excluido_nem_desativado()
        {
            using var db = Db();
            // Skip(1) keeps the lowest-Id active group on, and every other active group is
            // switched off. The tracked entities in outros let the finally block switch those same
            // rows back on.
            var outros = db.Grupo.Where(x => x.Ativo && !x.Excluido).OrderBy(x => x.Id).Skip(1).ToList();
            outros.ForEach(x => x.Ativo = false);
            db.SaveChanges();
            try
            {
                var unico = db.Grupo.First(x => x.Ativo && !x.Excluido);
                var lista = Abrir(new uscGrupos());
                // Both buttons below are refused for this group, because it is the only active one
                // left.
                Selecionar(lista, "cId", unico.Id);
                Clicar(lista, "btnExcluir");
                Assert.Contains("Não é possível excluir este grupo", Mensagens);

                Clicar(lista, "btnEditar");
                var frm = Aberto<frmGrupo>();
                Achar<CheckBox>(frm, "ckbAtivo").Checked = false;
                Clicar(frm, "btnSalvar");
                Assert.Contains("Não é possível desativar este grupo", Mensagens);
                // A second context reads the stored row, since db still tracks its own copy of the
                // group.
                using (var outro = Db())
                    Assert.True(outro.Grupo.Where(x => x.Id == unico.Id).Select(x => x.Ativo && !x.Excluido).Single());
            }
            finally
            {
                // The same db instance still tracks these entities, so setting Ativo back and
                // saving restores exactly the groups that were switched off.
                outros.ForEach(x => x.Ativo = true);
                db.SaveChanges();
            }
        }

        [Fact]
        public void Cliente_novo_pesquisa_por_documento_edicao_exclusao()
        {
            var lista = Abrir(new uscClientes());
            Clicar(lista, "btnNovo");
            var frm = Aberto<frmCliente>();
            Escrever(frm, "txtNomeRazao", "Maria da Silva");
            Escrever(frm, "txtCpfCnpj", "529.982.247-25");
            Escrever(frm, "txtTelefone1", "(11) 98765-4321");
            Escrever(frm, "txtCidade", "Campinas");
            // The credit limit is typed with two implied decimals: 15000 is saved as 150m, as the
            // next assertion expects.
            Escrever(frm, "txtCreditoLimite", "15000");
            Clicar(frm, "btnSalvar");
            int codigo;
            using (var db = Db())
            {
                // The mask is stripped before saving: "529.982.247-25" is stored as "52998224725",
                // and the phone "(11) 98765-4321" as "11987654321". An 11-digit document is saved
                // with Fisica true.
                var cliente = db.Cliente.Include(x => x.Contato).Include(x => x.Endereco).Single(x => x.CpfCnpj == "52998224725" && !x.Excluido);
                Assert.Equal(("Maria da Silva", "11987654321", "Campinas", 150m, true), (cliente.NomeRazao, cliente.Contato.Phone1, cliente.Endereco.Cidade, cliente.CreditoLimite, cliente.Fisica));
                codigo = cliente.Codigo;
            }

            // A partial masked document is enough to find the client, and the grid must hold only
            // its code.
            Escrever(lista, "txtDescricao", "529.982");
            Clicar(lista, "btnPesquisar");
            Assert.Equal(new object[] { codigo }, Grade(lista).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["cCodigo"].Value).ToArray());

            Selecionar(lista, "cCodigo", codigo);
            Clicar(lista, "btnEditar");
            frm = Aberto<frmCliente>();
            Assert.Equal("Campinas", Achar<TextBox>(frm, "txtCidade").Text);
            Escrever(frm, "txtCidade", "Sorocaba");
            Clicar(frm, "btnSalvar");
            using (var db = Db())
                Assert.Equal("Sorocaba", db.Cliente.Where(x => x.Codigo == codigo).Select(x => x.Endereco.Cidade).Single());

            Selecionar(lista, "cCodigo", codigo);
            Clicar(lista, "btnExcluir");
            using (var db = Db())
                Assert.True(db.Cliente.Single(x => x.Codigo == codigo).Excluido);
        }

        [Fact]
        public void Cliente_com_documento_invalido_ou_repetido_nao_e_gravado()
        {
            var lista = Abrir(new uscClientes());
            // First case: an invalid CPF is rejected. Second: a valid masked CNPJ is saved, so no
            // message and no Close are needed. Third: the same CNPJ unmasked is refused as a
            // duplicate, so the masked and unmasked forms compare equal.
            foreach (var (documento, mensagem) in new[] { ("111.111.111-12", "Informe um CPF ou CNPJ válido."), ("11.222.333/0001-81", null), ("11222333000181", "Já existe um cliente cadastrado com este CPF/CNPJ.") })
            {
                Clicar(lista, "btnNovo");
                var frm = Aberto<frmCliente>();
                Escrever(frm, "txtNomeRazao", "Empresa " + documento);
                Escrever(frm, "txtCpfCnpj", documento);
                Clicar(frm, "btnSalvar");
                if (mensagem != null)
                {
                    Assert.Contains(mensagem, Mensagens);
                    // A refused save leaves the form open. It must be closed, or the Aberto call
                    // in the next pass would find two forms.
                    frm.Close();
                }
            }
            using (var db = Db())
                Assert.Equal(1, db.Cliente.Count(x => x.CpfCnpj == "11222333000181" && !x.Excluido));
        }

        [Fact]
        public void Fornecedor_novo_edicao_exclusao()
        {
            var lista = Abrir(new uscFornecedores());
            // This list's new button is btnCadastrar, not btnNovo, and its grid is
            // dgvFornecedores, passed by name below.
            Clicar(lista, "btnCadastrar");
            var frm = Aberto<frmFornecedor>();
            Escrever(frm, "txtNomeRazao", "Distribuidora Alfa Ltda");
            Escrever(frm, "txtApelidoFantasia", "Alfa");
            Escrever(frm, "txtCpfCnpj", "11.444.777/0001-61");
            Escrever(frm, "txtCidade", "Santos");
            Clicar(frm, "btnSalvar");
            int codigo;
            using (var db = Db())
                codigo = db.Fornecedor.Single(x => x.CNPJ == "11444777000161" && !x.Excluido).Codigo;

            // No search button is pressed. Typing "alfa" alone must narrow the grid so the new
            // supplier can be selected, whatever the case of the name.
            Escrever(lista, "txtFornecedor", "alfa");
            Selecionar(lista, "cCodigo", codigo, "dgvFornecedores");
            Assert.Equal("Santos", Grade(lista, "dgvFornecedores").CurrentRow.Cells["cCidade"].Value);
            Clicar(lista, "btnEditar");
            frm = Aberto<frmFornecedor>();
            Escrever(frm, "txtApelidoFantasia", "Alfa Distribuidora");
            Clicar(frm, "btnSalvar");
            using (var db = Db())
                Assert.Equal("Alfa Distribuidora", db.Fornecedor.Single(x => x.Codigo == codigo).Fantasia);

            Selecionar(lista, "cCodigo", codigo, "dgvFornecedores");
            Clicar(lista, "btnExcluir");
            using (var db = Db())
                Assert.True(db.Fornecedor.Single(x => x.Codigo == codigo).Excluido);
        }

        [Fact]
        public void Tributacao_nova_copia_e_exclusao_recusada_com_produto()
        {
            int produto;
            using (var db = Db())
            {
                // DefaultIfEmpty makes Max return 0 on an empty table, so the first product gets
                // code 1; otherwise it is the highest code plus one.
                produto = db.Produto.Select(x => x.Codigo).DefaultIfEmpty().Max() + 1;
                // The product takes the first group, subgroup, brand and unit, so the database
                // must already hold at least one of each.
                db.Produto.Add(new Data.Models.Produto { Guid = Guid.NewGuid(), Codigo = produto, Descricao = "Refrigerante " + produto, Data = DateTime.Now, Ativo = true,
                    GrupoId = db.Grupo.First().Id, SubgrupoId = db.Subgrupo.First().Id, MarcaId = db.Marca.First().Id, UnidadeId = db.Unidade.First().Id });
                db.SaveChanges();
            }
            var lista = Abrir(new uscTributacao());
            var nome = "ICMS " + Guid.NewGuid().ToString("N").Substring(0, 6);
            Clicar(lista, "btnNovo");
            var frm = Aberto<frmTributacao>();
            Escrever(frm, "txtDescricao", nome);
            Achar<ComboBox>(frm, "cmbIcmsCst").SelectedValue = "500";
            // The rate has two implied decimals: "1800" is stored as 18m.
            Escrever(frm, "txtIcmsAliquota", "1800");
            Escrever(frm, "txtNFCeCfop", "5405");
            Clicar(frm, "btnSalvar");
            int id;
            using (var db = Db())
            {
                var trib = db.Tributacao.Single(x => x.Descricao == nome);
                Assert.Equal(("500", 18m, "5405"), (trib.IcmsCst, trib.IcmsAliquota, trib.NFCeCfop));
                id = trib.Id;
            }

            Escrever(lista, "txtDescricao", nome);
            Clicar(lista, "btnPesquisar");
            Selecionar(lista, "cId", id);
            // Copiar opens the form pre-filled from the selected record. Only the description
            // changes, and the saved copy must keep CST, rate and CFOP under a new Id.
            Clicar(lista, "btnCopiar");
            frm = Aberto<frmTributacao>();
            Escrever(frm, "txtDescricao", nome + " cópia");
            Clicar(frm, "btnSalvar");
            using (var db = Db())
            {
                var copia = db.Tributacao.Single(x => x.Descricao == nome + " cópia");
                Assert.Equal(("500", 18m, "5405"), (copia.IcmsCst, copia.IcmsAliquota, copia.NFCeCfop));
                Assert.NotEqual(id, copia.Id);
                // Linking the product to the original record, not the copy, is what makes the
                // deletion below refuse.
                db.Produto.Single(x => x.Codigo == produto).TributacaoId = id;
                db.SaveChanges();
            }

            Selecionar(lista, "cId", id);
            Clicar(lista, "btnExcluir");
            Assert.Contains("Não é possível excluir tributações com produtos vinculados.", Mensagens);
            using (var db = Db())
                Assert.False(db.Tributacao.Single(x => x.Id == id).Excluido);
        }

        [Fact]
        public void Tipo_de_pagamento_novo_edicao_exclusao()
        {
            var lista = Abrir(new uscTiposPagamentos());
            var nome = "Vale " + Guid.NewGuid().ToString("N").Substring(0, 6);
            Clicar(lista, "btnNovo");
            var frm = Aberto<frmTipoPagamento>();
            Escrever(frm, "txtDescricao", nome);
            Achar<CheckBox>(frm, "ckbAvista").Checked = true;
            // Interest uses the same two implied decimals: "250" is saved as 2.5m.
            Escrever(frm, "txtJuros", "250");
            Clicar(frm, "btnSalvar");
            int id;
            using (var db = Db())
            {
                var tipo = db.TipoPagamento.Single(x => x.Descricao == nome);
                Assert.Equal((true, 2.5m, true), (tipo.AVista, tipo.Juros, tipo.Ativo));
                // A new payment type gets the highest Ordem, so it goes to the end of the order.
                Assert.Equal(db.TipoPagamento.Max(x => x.Ordem), tipo.Ordem);
                id = tipo.Id;
            }

            Escrever(lista, "txtDescricao", nome);
            Clicar(lista, "btnPesquisar");
            Selecionar(lista, "cId", id);
            Clicar(lista, "btnEditar");
            frm = Aberto<frmTipoPagamento>();
            Achar<CheckBox>(frm, "ckbAvista").Checked = false;
            Clicar(frm, "btnSalvar");
            using (var db = Db())
                Assert.False(db.TipoPagamento.Single(x => x.Id == id).AVista);

            Selecionar(lista, "cId", id);
            Clicar(lista, "btnExcluir");
            using (var db = Db())
                Assert.True(db.TipoPagamento.Single(x => x.Id == id).Excluido);
        }

        [Fact]
        public void Colaborador_novo_com_horarios_e_exclusao_recusada_com_ponto()
        {
            var lista = Abrir(new uscColaboradores());
            var nome = "Ana" + Guid.NewGuid().ToString("N").Substring(0, 6);
            Clicar(lista, "btnNovo");
            var frm = Aberto<frmColaborador>();
            Escrever(frm, "txtNome", nome);
            Escrever(frm, "txtSobrenome", "Souza");
            Escrever(frm, "txtChave", nome);
            // Row 5 of the schedule grid is Saturday, and its cSaida1 cell fills Sabado2. The
            // assertion below expects "13:00" there.
            Grade(frm, "dgvHorarios").Rows[5].Cells["cSaida1"].Value = "13:00";
            Clicar(frm, "btnSalvar");
            int id;
            using (var db = Db())
            {
                var colaborador = db.Colaborador.Single(x => x.Nome == nome);
                // The other fields the assertion reads were never typed. It expects the form's
                // default hours, 08:00 for Monday's first slot and 18:00 for Friday's fourth, and
                // an empty first slot on Sunday.
                Assert.Equal(("08:00", "18:00", "13:00", "", true), (colaborador.Segunda1, colaborador.Sexta4, colaborador.Sabado2, colaborador.Domingo1, colaborador.Ativo));
                id = colaborador.Id;
                // A time-clock entry linked to the new staff member makes the deletion below
                // refuse.
                db.ColaboradorPonto.Add(new Data.Models.ColaboradorPonto { Guid = Guid.NewGuid(), ColaboradorId = id, Data = DateTime.Now, DataHoraPonto = DateTime.Now });
                db.SaveChanges();
            }

            // The name is searched in lower case, so this search must also ignore case.
            Escrever(lista, "txtNome", nome.ToLower());
            Clicar(lista, "btnPesquisar");
            Selecionar(lista, "cId", id);
            // The badge: the chosen layout drawn with the name and the QR code of the staff member.
            Clicar(lista, "btnCracha");
            var cracha = Aberto<frmColaboradorChave>();
            Assert.NotNull(Achar<PictureBox>(cracha, "pcbFoto").Image);
            cracha.Close();
            // The badge form was closed first, so the list is the only window left to act on.
            Clicar(lista, "btnExcluir");
            Assert.Contains("Não é possível excluir Colaboradores com Pontos vinculados.", Mensagens);
            using (var db = Db())
                Assert.False(db.Colaborador.Single(x => x.Id == id).Excluido);
        }

        [Fact]
        public void Colaborador_com_horario_invalido_ou_chave_de_outro_nao_e_gravado()
        {
            var lista = Abrir(new uscColaboradores());
            var chave = Guid.NewGuid().ToString("N").Substring(0, 8);
            // First case: "8h" is rejected by the HH:mm check. Second: "08:00" saves the staff
            // member. Third: the same key is refused because another staff member owns it. One row
            // with the key must remain.
            foreach (var (horario, mensagem) in new[] { ("8h", "Informe os horários no formato HH:mm."), ("08:00", null), ("08:00", "Já existe um colaborador com esta chave.") })
            {
                Clicar(lista, "btnNovo");
                var frm = Aberto<frmColaborador>();
                Escrever(frm, "txtNome", "Bruno " + chave);
                Escrever(frm, "txtChave", chave);
                Grade(frm, "dgvHorarios").Rows[0].Cells["cEntrada1"].Value = horario;
                Clicar(frm, "btnSalvar");
                if (mensagem != null)
                {
                    Assert.Contains(mensagem, Mensagens);
                    // A refused form stays open and is closed here so the next pass finds a single
                    // frmColaborador.
                    frm.Close();
                }
            }
            using (var db = Db())
                Assert.Equal(1, db.Colaborador.Count(x => x.Chave == chave));
        }

        [Fact]
        public void Convenio_novo_edicao_exclusao()
        {
            var lista = Abrir(new uscConvenio());
            var nome = "Convênio " + Guid.NewGuid().ToString("N").Substring(0, 6);
            // Two agreements are saved. The second is named nome + " 2", so the exact-match lookup
            // below still finds only the first.
            foreach (var descricao in new[] { nome, nome + " 2" })
            {
                Clicar(lista, "btnNovo");
                var novo = Aberto<frmConvenio>();
                Escrever(novo, "txtDescricao", descricao);
                Escrever(novo, "txtResponsavel", "Carlos");
                Clicar(novo, "btnSalvar");
            }
            int id;
            using (var db = Db())
                id = db.Convenio.Single(x => x.Descricao == nome).Id;

            Escrever(lista, "txtDescricao", nome);
            Clicar(lista, "btnPesquisar");
            Selecionar(lista, "cId", id);
            Clicar(lista, "btnEditar");
            var frm = Aberto<frmConvenio>();
            Escrever(frm, "txtResponsavel", "Carla");
            Clicar(frm, "btnSalvar");
            using (var db = Db())
                Assert.Equal("Carla", db.Convenio.Single(x => x.Id == id).Responsavel);

            Selecionar(lista, "cId", id);
            Clicar(lista, "btnExcluir");
            using (var db = Db())
                Assert.True(db.Convenio.Single(x => x.Id == id).Excluido);
        }

        [Fact]
        public void Opcional_e_plano_novos_e_quarto_com_opcionais()
        {
            var sufixo = Guid.NewGuid().ToString("N").Substring(0, 6);
            var opcionais = Abrir(new uscOpcionais());
            Clicar(opcionais, "btnNovo");
            var frmOpcional = Aberto<frmOpcional>();
            Escrever(frmOpcional, "txtDescricao", "Frigobar " + sufixo);
            // Value has two implied decimals: "1200" is stored as 12m, and the plan's "30000"
            // below as 300m.
            Escrever(frmOpcional, "txtValor", "1200");
            // Choosing the room option saves the optional with Quarto true.
            Achar<RadioButton>(frmOpcional, "rdbQuarto").Checked = true;
            Clicar(frmOpcional, "btnSalvar");

            var planos = Abrir(new uscPlanos());
            Clicar(planos, "btnNovo");
            var frmPlano = Aberto<frmPlano>();
            Escrever(frmPlano, "txtDescricao", "Luxo " + sufixo);
            Escrever(frmPlano, "txtValor", "30000");
            Clicar(frmPlano, "btnSalvar");

            int opcionalId, planoId;
            using (var db = Db())
            {
                var opcional = db.Opcional.Single(x => x.Descricao == "Frigobar " + sufixo);
                Assert.Equal((12m, true), (opcional.Valor, opcional.Quarto));
                opcionalId = opcional.Id;
                planoId = db.Plano.Single(x => x.Descricao == "Luxo " + sufixo && x.Valor == 300m).Id;
            }

            var quartos = Abrir(new uscQuartos());
            Clicar(quartos, "btnNovo");
            var frm = Aberto<frmQuarto>();
            Escrever(frm, "txtDescricao", "Suíte " + sufixo);
            Achar<ComboBox>(frm, "cmbPlano").SelectedValue = planoId;
            var clb = Achar<CheckedListBox>(frm, "clbOpcionais");
            // The list's items are Opcional entities, so the optional's position is found by Id
            // before its box is ticked.
            clb.SetItemChecked(clb.Items.Cast<Data.Models.Opcional>().ToList().FindIndex(x => x.Id == opcionalId), true);
            Clicar(frm, "btnSalvar");
            using (var db = Db())
            {
                var quarto = db.Quarto.Include(x => x.Opcionais).Single(x => x.Descricao == "Suíte " + sufixo);
                Assert.Equal(planoId, quarto.PlanoId);
                Assert.Equal(new[] { opcionalId }, quarto.Opcionais.Select(x => x.OpcionaisId).ToArray());
                // A new room gets the highest number among rooms not flagged Excluido.
                Assert.Equal(db.Quarto.Where(x => !x.Excluido).Max(x => x.Numero), quarto.Numero);
            }

            // A plan with rooms is not deleted; the room with an open reservation is not either.
            planos = Abrir(new uscPlanos());
            Escrever(planos, "txtDescricao", "Luxo " + sufixo);
            Clicar(planos, "btnPesquisar");
            Selecionar(planos, "cId", planoId);
            Clicar(planos, "btnExcluir");
            // The room just saved uses this plan, so its deletion is refused.
            Assert.Contains("Não é possível excluir Planos com quartos vinculados.", Mensagens);
        }

        [Fact]
        public void Quarto_com_numero_de_outro_nao_e_gravado()
        {
            int numero;
            using (var db = Db())
                numero = db.Quarto.Where(x => !x.Excluido).Select(x => x.Numero).First();
            var lista = Abrir(new uscQuartos());
            Clicar(lista, "btnNovo");
            var frm = Aberto<frmQuarto>();
            // A new room given that number is refused with a message naming it, and no second
            // active room with the number is saved.
            Achar<NumericUpDown>(frm, "nudNumero").Value = numero;
            Clicar(frm, "btnSalvar");
            Assert.Contains($"Já existe um quarto com o número {numero}.", Mensagens);
            using (var db = Db())
                Assert.Equal(1, db.Quarto.Count(x => x.Numero == numero && !x.Excluido));
        }

        [Fact]
        public void Estoque_novo_edicao_e_o_ultimo_ativo_nao_e_desativado()
        {
            var lista = Abrir(new uscEstoques());
            var nome = "Depósito " + Guid.NewGuid().ToString("N").Substring(0, 6);
            Clicar(lista, "btnNovo");
            var frm = Aberto<frmEstoque>();
            Escrever(frm, "txtNome", nome);
            // The chosen level is stored as the integer 2, and the stock belongs to the company
            // held in Dados.Empresa.
            Achar<ComboBox>(frm, "cmbNivelControleSaldo").SelectedItem = Data.Enuns.NivelControleSaldo.DestacaAvisa;
            Clicar(frm, "btnSalvar");
            int id;
            using (var db = Db())
            {
                var estoque = db.Estoque.Single(x => x.Nome == nome);
                Assert.Equal((2, true, Dados.Empresa.Id), (estoque.NivelControleSaldo, estoque.Ativo, estoque.EmpresaId));
                id = estoque.Id;
            }

            using (var db = Db())
            {
                // Every other active stock is switched off, so the new one is the last active
                // stock and cannot be switched off.
                db.Estoque.Where(x => x.Id != id && x.Ativo).ToList().ForEach(x => x.Ativo = false);
                db.SaveChanges();
            }
            try
            {
                Escrever(lista, "txtDescricao", nome);
                Clicar(lista, "btnPesquisar");
                Selecionar(lista, "cId", id);
                Clicar(lista, "btnEditar");
                frm = Aberto<frmEstoque>();
                Achar<CheckBox>(frm, "ckbAtivo").Checked = false;
                Clicar(frm, "btnSalvar");
                Assert.Contains("Não é possível desativar este estoque", Mensagens);
                // The refused form stays open and is closed here.
                frm.Close();
            }
            finally
            {
                using var db = Db();
                // Every stock except the new one is left active, and the new one inactive. It does
                // not stay the only active stock for later tests.
                db.Estoque.ToList().ForEach(x => x.Ativo = x.Id != id);
                db.SaveChanges();
            }
        }

        [Fact]
        public void Plano_de_contas_conta_e_subconta_numeradas_e_exclusao_da_conta_com_subconta_recusada()
        {
            var lista = Abrir(new uscPlanoContas());
            var nome = "Aluguéis " + Guid.NewGuid().ToString("N").Substring(0, 6);
            Clicar(lista, "btnNovo");
            var frm = Aberto<frmPlanoContas>();
            Escrever(frm, "txtConta", nome);
            Achar<CheckBox>(frm, "ckbAtiva").Checked = true;
            Clicar(frm, "btnSalvar");
            // Saving does not close this form, so it is closed here. DoEvents then runs the
            // pending window messages before the list's grid is read.
            frm.Close();
            Application.DoEvents();
            int id;
            using (var db = Db())
            {
                var conta = db.Conta.Single(x => x.Descricao == nome);
                // A top-level account is saved at Nivel1.
                Assert.Equal(Data.Enuns.NivelConta.Nivel1, conta.Nivel);
                id = conta.Id;
            }

            Selecionar(lista, "cId", id);
            // Subconta opens the form for a child of the selected account.
            Clicar(lista, "btnSubconta");
            frm = Aberto<frmPlanoContas>();
            Escrever(frm, "txtConta", nome + " sub");
            Achar<CheckBox>(frm, "ckbAtiva").Checked = true;
            Clicar(frm, "btnSalvar");
            frm.Close();
            Application.DoEvents();
            using (var db = Db())
            {
                var sub = db.Conta.Single(x => x.Descricao == nome + " sub");
                // The first child is saved at Nivel2, linked to its parent by ContaId, with its
                // own code "1".
                Assert.Equal((Data.Enuns.NivelConta.Nivel2, (int?)id, "1"), (sub.Nivel, sub.ContaId, sub.Codigo));
            }
            // Each grid row is read as code plus trimmed description, since the descriptions come
            // indented.
            var linhas = Grade(lista).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["cCodigo"].Value + " " + r.Cells["cDescricao"].Value.ToString().Trim()).ToList();
            var codigoConta = linhas.Single(x => x.EndsWith(" " + nome)).Split(' ')[0];
            // The grid shows the child's full code as the parent's code plus ".1", built from the
            // chain of parents.
            Assert.Contains(codigoConta + ".1 " + nome + " sub", linhas);

            Selecionar(lista, "cId", id);
            Clicar(lista, "btnExcluir");
            // The message covers subaccounts, payment types and entries; here the subaccount alone
            // triggers it. The account then keeps Cancelado false.
            Assert.Contains("Não é possível excluir contas com subcontas, tipos de pagamento ou lançamentos vinculados.", Mensagens);
            using (var db = Db())
                Assert.False(db.Conta.Single(x => x.Id == id).Cancelado);
        }

        [Fact]
        public void Plano_de_contas_conta_renomeada_mantem_o_codigo()
        {
            var lista = Abrir(new uscPlanoContas());
            int id;
            using (var db = Db())
                id = db.Conta.Single(x => x.Descricao == "A vista").Id;
            Selecionar(lista, "cId", id);
            Clicar(lista, "btnEditar");
            Escrever(Aberto<frmPlanoContas>(), "txtConta", "À vista");
            Clicar(Aberto<frmPlanoContas>(), "btnSalvar");
            using (var db = Db())
                Assert.Equal("1", db.Conta.Single(x => x.Id == id).Codigo);
            // The grid shows it as "1.1.1", the full path through its parents.
            Assert.Contains(Grade(lista).Rows.Cast<DataGridViewRow>(), r => r.Cells["cCodigo"].Value + " " + r.Cells["cDescricao"].Value.ToString().Trim() == "1.1.1 À vista");
        }

        [Fact]
        public void Tabela_IBPT_lista_e_pesquisa()
        {
            using (var db = Db())
            {
                db.AuxIBPT.Add(new Data.Models.AuxIBPT { Codigo = "96081000", Descricao = "Canetas esferográficas", NacionalFederal = 13.45m, VigenciaFim = DateTime.Today });
                db.SaveChanges();
            }
            var lista = Abrir(new uscTabelas());
            // A fragment from the middle of the description finds the row, so the search matches
            // parts of words.
            Escrever(lista, "txtDescricao", "esferog");
            Clicar(lista, "btnPesquisar");
            Assert.Equal("96081000", Grade(lista).Rows.Cast<DataGridViewRow>().Single().Cells["cCodigo"].Value);
        }

        [Fact]
        public void Empresa_e_usuario_gravados_pela_tela()
        {
            // The Empresa table must hold a single row for the check below.
            var empresa = Abrir(new uscEmpresa(0));
            Escrever(empresa, "txtFantasia", "Loja Teste");
            Escrever(empresa, "txtCidade", "Jundiaí");
            Clicar(empresa, "btnSalvar");
            using (var db = Db())
            {
                var gravada = db.Empresa.Include(x => x.Endereco).Single();
                Assert.Equal(("Loja Teste", "Jundiaí"), (gravada.Fantasia, gravada.Endereco.Cidade));
            }

            var login = "op" + Guid.NewGuid().ToString("N").Substring(0, 6);
            var usuario = Abrir(new uscUsuario(null));
            // The login is typed into the combo's text. A new name makes the screen save a new
            // user.
            Escrever(usuario, "cmbUsuario", login);
            Escrever(usuario, "txtSenha", "s3nh@");
            Escrever(usuario, "txtSenha2", "s3nh@");
            Achar<CheckBox>(usuario, "ckbCadastroCliente").Checked = true;
            Clicar(usuario, "btnSalvar");
            Assert.Contains("Cadastro salvo com sucesso", Mensagens);
            using (var db = Db())
            {
                var gravado = db.Usuario.Single(x => x.Login == login);
                // The password is stored encrypted. Help.Util.DeCriptografar returns the typed
                // "s3nh@", and the ticked client-register box is saved as CaCadastroCliente true.
                Assert.Equal(("s3nh@", true), (Help.Util.DeCriptografar(gravado.Senha), gravado.CaCadastroCliente == true));
            }

            // Passwords that differ are refused before saving.
            Escrever(usuario, "cmbUsuario", login + "2");
            Escrever(usuario, "txtSenha", "a");
            Escrever(usuario, "txtSenha2", "b");
            Clicar(usuario, "btnSalvar");
            Assert.Contains("As senhas informadas estão diferentes.", Mensagens);
        }

        [Fact]
        public void Seletores_devolvem_o_cliente_e_o_NCM_escolhidos()
        {
            using (var db = Db())
            {
                db.AuxIBPT.Add(new Data.Models.AuxIBPT { Codigo = "84713012", Descricao = "Notebooks", VigenciaFim = DateTime.Today });
                // Contato and Endereco are added with the client, and the client gets code 9001.
                db.Cliente.Add(new Data.Models.Cliente { Guid = Guid.NewGuid(), Codigo = 9001, NomeRazao = "Zé Seletor", Ativo = true, DataCadastro = DateTime.Now, Contato = new Data.Models.Contato { Guid = Guid.NewGuid() }, Endereco = new Data.Models.Endereco { Guid = Guid.NewGuid() } });
                db.SaveChanges();
            }
            // dono stays shown as the owner passed to both selector calls and is closed at the
            // end.
            var dono = new Form();
            dono.Show();
            // The action is handed to AoAbrir before the call that opens the NCM selector. It
            // fills the filter, picks the row, and calls Selecionar, so the selector returns that
            // code.
            AoAbrir<frmNCM>(f =>
            {
                Escrever(f, "txtNCM", "847130");
                Selecionar(f, "cNCM", "84713012");
                f.Selecionar();
            });
            Assert.Equal("84713012", Help.Util.PesquisadorNCM(dono));

            AoAbrir<frmSeletorCliente>(f =>
            {
                // "ze sel" finds "Zé Seletor", so the client search ignores both accents and case.
                Escrever(f, "txtCliente", "ze sel");
                Clicar(f, "btnPesquisar");
                Selecionar(f, "cCodigo", 9001, "dgvCliente");
                f.Selecionar();
            });
            // The client selector returns the chosen client's code, 9001.
            Assert.Equal(9001, Help.Util.PesquisadorCliente(dono));
            dono.Close();
        }
    }
}
