/*
 * A user-maintenance screen that lists users in an editable combo and fills a login, password,
 * contact, commission, Pix and permission form from the one chosen. Saving writes every field back
 * to a new or existing Usuario row. The row is picked by the Id in txtCodigo, not by the combo
 * text. Load decides which parts are visible, fills the combo and then resets the form. Selecting
 * a combo item calls Carregar. Save validates, persists, reloads the combo and resets again.
 * Marcar/Desmarcar toggle every checkbox of whichever permission tab is currently selected.
 */
using Belvabex.Adm.Data;
using Belvabex.Adm.Data.Banco.Enuns;
using Belvabex.Data;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using Belvabex.Lite.Views.Cadastros.Usuarios;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace Belvabex.Lite.Views.Cadastros.Usuarios
{
    public partial class uscUsuario : UserControl
    {
        public frmPrincipal frmP { get; set; }
        public frmPrincipalID FrmPiD { get; set; }
        /// <summary>
        /// The optional frmPrincipalID switches the control into a reduced, bordered style with no
        /// tutorial button and no permission group.
        /// </summary>
        public uscUsuario(frmPrincipalID frmPiD = null)
        {
            FrmPiD = frmPiD;
            InitializeComponent();
            // These settings run before Load. Load assigns btnTutorial.Visible again from the
            // partner type, so its final visibility comes from Load. gpbControleAcesso is never
            // made visible again by Load, so it stays hidden.
            if(frmPiD != null)
            {
                BackColor = Color.WhiteSmoke;
                BorderStyle = BorderStyle.FixedSingle;
                btnTutorial.Visible = false;
                gpbControleAcesso.Visible = false;
            }
        }

        private void uscUsuario_Load(object sender, EventArgs e)
        {
            // The tutorial button is shown only when the partner type is Lojista.
            btnTutorial.Visible = Help.Dados.Parceiro.Tipo == TipoParceiro.Lojista;
            // In the Restaurante system the whole permission group is hidden and the PDV tab is
            // removed from the tab control. The PDV checkboxes still exist, so Carregar and Save
            // keep reading and writing their values unchanged.
            if (Help.Dados.Sistema == Sistema.Restaurante)
            {
                gpbControleAcesso.Visible = false;
                tabPermissoes.Controls.Remove(tabPdv);
                ckbPdv.Enabled = false;
            }

            // The Pix group starts hidden in the designer and is shown only when the PixUsuario
            // setting is on.
            gpbPix.Visible = Help.Dados.Config.PixUsuario;

            // The combo is filled before Redefinir. Binding the combo can select its first item
            // and load that user through cmbUsuario_SelectedIndexChanged. Calling Redefinir
            // afterwards brings the screen back to an empty, new-user state.
            CarregarCombo();
            Redefinir();
        }

        /// <summary>
        /// Resets only the controls inside panUsuario, then ticks Ativo so a new user defaults to
        /// active. The permission checkboxes live in panel2, not panUsuario, so they are not passed
        /// here and keep their current state.
        /// </summary>
        private void Redefinir()
        {
            LimparObjetos.LimparTodos(panUsuario);
            ckbAtivo.Checked = true;
        }

        private void CarregarCombo()
        {
            // The context lives only for this method, so the list handed to the combo is a
            // materialised copy that does not depend on the connection.
            using (IDbContext Conn = Banco.Conexao())
            {
                // Deleted users (Excluido true) are left out. Inactive ones are still listed so
                // they can be edited and reactivated.
                var SQL = Conn.Usuario.Where(x => x.Excluido == false);
                var obj = SQL.Select(x => new { x.Login, x.Id }).ToList();

                // Unless the logged-in user has Id 1, the user with Id 1 is dropped from the list,
                // so only that account itself can see and edit it.
                if (Help.Dados.Usuario.Id != 1)
                {
                    obj = obj.Where(x => x.Id != 1).ToList();
                }

                // DisplayMember and ValueMember are set before DataSource, so the combo shows
                // Login and SelectedValue yields the Id from the start.
                cmbUsuario.DisplayMember = "Login";
                cmbUsuario.ValueMember = "Id";
                // Ordering by Login happens in memory after the filtering; for example, logins
                // "maria", "ana" and "joao" appear as ana, joao, maria.
                cmbUsuario.DataSource = obj.OrderBy(x => x.Login).ToList();
            }
        }

        private void Carregar(int Id)
        {

            using (IDbContext Conn = Banco.Conexao())
            {
                // First throws when no row has this Id, so the method relies on receiving an Id
                // taken from the combo's own data.
                var objUsuario = Conn.Usuario.First(x => x.Id == Id);
                if (objUsuario != null)
                {
                    txtCodigo.Text = objUsuario.Id.ToString();
                    // Setting the combo text shows the login while txtCodigo keeps the Id that
                    // Save uses to decide between update and insert.
                    cmbUsuario.Text = objUsuario.Login;
                    txtObs.Text = objUsuario.Obs;
                    ckbAtivo.Checked = objUsuario.Ativo;
                    txtDataCadastro.Text = objUsuario.DataCadastro.ToString(System.Globalization.CultureInfo.CurrentCulture);
                    // The stored password is decrypted into both password boxes, so saving without
                    // retyping passes the equality check in btnSalvar_Click.
                    txtSenha.Text = Help.Util.DeCriptografar(objUsuario.Senha);
                    txtSenha2.Text = txtSenha.Text;
                    txtEmail.Text = objUsuario.Email;
                    // Formats with two decimals in the current culture; for example, a commission
                    // of 5 becomes "5.00" or "5,00" depending on the decimal separator.
                    txtComissao.Text = string.Format("{0:0.00}", objUsuario.Comissao);
                    txtPixTitular.Text = objUsuario.PixTitular;
                    txtPixChave.Text = objUsuario.PixChave;
                    // Permission flags are nullable. GetValueOrDefault turns a missing value into
                    // false, so an unset permission shows as unchecked.
                    ckbCadastroCliente.Checked = objUsuario.CaCadastroCliente.GetValueOrDefault();
                    ckbCadastroColaborador.Checked = objUsuario.CaCadastroColaboradores.GetValueOrDefault();
                    ckbCadastroControlePonto.Checked = objUsuario.CaCadastroControlePonto.GetValueOrDefault();
               
                    ckbCadastroEmpresa.Checked = objUsuario.CaCadastroEmpresa.GetValueOrDefault();
                    ckbCadastroEstoque.Checked = objUsuario.CaCadastroEstoque.GetValueOrDefault();
                    ckbCadastroFornecedor.Checked = objUsuario.CaCadastroFornecedor.GetValueOrDefault();
                    ckbCadastroGrupo.Checked = objUsuario.CaCadastroGrupo.GetValueOrDefault();
                    ckbCadastroMarca.Checked = objUsuario.CaCadastroMarca.GetValueOrDefault();
                    ckbCadastroProduto.Checked = objUsuario.CaCadastroProduto.GetValueOrDefault();
                    ckbCadastroSubgrupo.Checked = objUsuario.CaCadastroSubgrupo.GetValueOrDefault();
                    ckbCadastroTabelas.Checked = objUsuario.CaCadastroTabelas.GetValueOrDefault();
                    ckbCadastroTipoDocumento.Checked = objUsuario.CaCadastroTipoDocumento.GetValueOrDefault();
                    ckbCadastroTributacao.Checked = objUsuario.CaCadastroTributacao.GetValueOrDefault();
                    ckbCadastroUnidade.Checked = objUsuario.CaCadastroUnidade.GetValueOrDefault();
                    ckbCadastroUsuario.Checked = objUsuario.CaCadastroUsuario.GetValueOrDefault();

                    ckbPdvCancelarVendaAberta.Checked = objUsuario.CaPdvCancelarVendaAberta.GetValueOrDefault();
                    ckbPdvCancelarVendaFinalizada.Checked = objUsuario.CaPdvCancelarVendaFinalizada.GetValueOrDefault();
                    ckbPdvRemoverProduto.Checked = objUsuario.CaPdvRemoverProduto.GetValueOrDefault();
                    // The checkbox names differ from their columns here: AlterarData maps to
                    // CaPdvDataEmissao and AlterarUsuario to CaPdvUsuario. Save uses the same
                    // pairs.
                    ckbPdvAlterarData.Checked = objUsuario.CaPdvDataEmissao.GetValueOrDefault();
                    ckbPdvAlterarUsuario.Checked = objUsuario.CaPdvUsuario.GetValueOrDefault();
                    ckbPdvLimiteCliente.Checked = objUsuario.CaPdvClienteSemLimite.GetValueOrDefault();
                    ckbPdvClienteInadimplente.Checked = objUsuario.CaPdvClienteInadimplente.GetValueOrDefault();
                    txtPdvDescontoMaximo.Text = string.Format("{0:0.00}", objUsuario.CaPdvDescontoMaximo);
                    
                    ckbFinCaixa.Checked = objUsuario.CaFinanceiroCaixa.GetValueOrDefault();
                    ckbFinMovimentoCaixa.Checked = objUsuario.CaFinanceiroMovimentoCaixa.GetValueOrDefault();
                    ckbFinCaixaConferencia.Checked = objUsuario.CaFinanceiroCaixaConferencia.GetValueOrDefault();
                    ckbFinPagamentos.Checked = objUsuario.CaFinanceiroPagamwnto.GetValueOrDefault();
                    ckbFinRecebimentos.Checked = objUsuario.CaFinanceiroRecebimento.GetValueOrDefault();
                    ckbFinLancamento.Checked = objUsuario.CaFinanceiroLancamento.GetValueOrDefault();
                    ckbFinLancamentoCancelar.Checked = objUsuario.CaFinanceiroLancamentoCancelar.GetValueOrDefault();
                    ckbFinPagamentosExcluir.Checked = objUsuario.CaFinanceiroPagamentoExcluir.GetValueOrDefault();
                    ckbFinRecebimentosExcluir.Checked = objUsuario.CaFinanceiroRecebimentoExcluir.GetValueOrDefault();

                    ckbEstAjustesColetivo.Checked = objUsuario.CaEstoqueAjusteColetivo.GetValueOrDefault();
                    ckbEstDigitarNota.Checked = objUsuario.CaEstoqueDigitarNota.GetValueOrDefault();
                    ckbEstNotas.Checked = objUsuario.CaEstoqueNotas.GetValueOrDefault();
                    ckbEstProdutos.Checked = objUsuario.CaEstoqueProdutos.GetValueOrDefault();
                    ckbEstPerdas.Checked = objUsuario.CaEstoquePerdas.GetValueOrDefault();

                    ckbCadastros.Checked = objUsuario.CaCadastro.GetValueOrDefault();
                    ckbRelatorios.Checked = objUsuario.CaRelatorio.GetValueOrDefault();
                    // The Dashboard checkbox on the Menu tab is stored in CaFinanceiroDashboard,
                    // not in a Menu-prefixed column.
                    ckbDashboard.Checked = objUsuario.CaFinanceiroDashboard.GetValueOrDefault();
                    ckbFinanceiro.Checked = objUsuario.CaFinanceiro.GetValueOrDefault();
                    ckbRestaurante.Checked = objUsuario.CaMenuRestaurante.GetValueOrDefault();
                    ckbPdv.Checked = objUsuario.CaPdv.GetValueOrDefault();
                    ckbEstoque.Checked = objUsuario.CaEstoque.GetValueOrDefault();
                    ckbConfiguracoes.Checked = objUsuario.CaMenuConfig.GetValueOrDefault();
                    ckbFerramentas.Checked = objUsuario.CaMenuFerramentas.GetValueOrDefault();
                    ckbFiscal.Checked = objUsuario.CaFiscal.GetValueOrDefault();

                    ckbRelCaixa.Checked = objUsuario.CaRelatorioCaixa.GetValueOrDefault();
                    ckbRelClientes.Checked = objUsuario.CaRelatorioClientes.GetValueOrDefault();
                    ckbRelComissao.Checked = objUsuario.CaRelatorioComissao.GetValueOrDefault();
                    ckbRelCurvaABC.Checked = objUsuario.CaRelatorioCurvaABC.GetValueOrDefault();
                    ckbRelEstoque.Checked = objUsuario.CaRelatorioEstoque.GetValueOrDefault();
                    ckbRelLucratividade.Checked = objUsuario.CaRelatorioLucratividade.GetValueOrDefault();
                    ckbRelPagamentos.Checked = objUsuario.CaRelatorioPagamento.GetValueOrDefault();
                    ckbRelPonto.Checked = objUsuario.CaRelatorioPonto.GetValueOrDefault();
                    ckbRelProdutos.Checked = objUsuario.CaRelatorioProduto.GetValueOrDefault();
                    ckbRelRecebimentos.Checked = objUsuario.CaRelatorioRecebimento.GetValueOrDefault();
                    ckbRelVendas.Checked = objUsuario.CaRelatorioVenda.GetValueOrDefault();
                    

                }

            }
        }

        /// <summary>
        /// Validates in two steps: first login and password must both be non-empty, then the two
        /// password boxes must match. Only then does it open a context and write the row.
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtSenha.Text) && !string.IsNullOrEmpty(cmbUsuario.Text))
            {
                if (txtSenha.Text == txtSenha2.Text)
                {

                    // An empty or non-numeric txtCodigo leaves Id at 0, which means a new user is
                    // created. For example, "" gives 0 and "12" updates the user with Id 12.
                    int Id = 0;

                    if (!string.IsNullOrEmpty(txtCodigo.Text))
                    {
                        int.TryParse(txtCodigo.Text, out Id);
                    }

                    using (IDbContext Conn = Banco.Conexao())
                    {

                        

                        Usuario obj;
                        // An existing row is fetched and tracked for update. A new one gets a
                        // fresh Guid and the current time as its registration date.
                        if (Id > 0)
                        {
                            obj = Conn.Usuario.First(x => x.Id == Id);                         
                        }
                        else
                        {
                            obj = new Usuario();
                            obj.Guid = Guid.NewGuid();
                            obj.DataCadastro = DateTime.Now;
                        }

                        // The login is read from the combo text. Typing a different name while a
                        // user is loaded therefore renames that user, because the Id in txtCodigo
                        // still selects the row.
                        obj.Login = cmbUsuario.Text.Trim();
                        // The password is re-encrypted on every save, even when it was only
                        // decrypted by Carregar and not edited.
                        obj.Senha = Help.Util.Criptografar(txtSenha.Text);
                        obj.Email = txtEmail.Text.Trim();
                        obj.Obs = txtObs.Text.Trim();
                        obj.Ativo = ckbAtivo.Checked;

                        decimal comissao;
                        // A failed parse leaves the value at 0, so "abc" saves a commission of 0.
                        // Parsing follows the current culture's decimal separator.
                        decimal.TryParse(txtComissao.Text, out comissao);
                        obj.Comissao = comissao;



                        obj.Ativo = ckbAtivo.Checked;
                        obj.PixTitular = txtPixTitular.Text.Trim();
                        obj.PixChave = txtPixChave.Text.Trim();
                        obj.CaCadastroCliente = ckbCadastroCliente.Checked;
                        obj.CaCadastroColaboradores = ckbCadastroColaborador.Checked;
                        obj.CaCadastroControlePonto = ckbCadastroControlePonto.Checked;
                        obj.CaCadastroEmpresa = ckbCadastroEmpresa.Checked;
                        obj.CaCadastroEstoque = ckbCadastroEstoque.Checked;
                        obj.CaCadastroFornecedor = ckbCadastroFornecedor.Checked;
                        obj.CaCadastroGrupo = ckbCadastroGrupo.Checked;
                        obj.CaCadastroMarca = ckbCadastroMarca.Checked;
                        obj.CaCadastroProduto = ckbCadastroProduto.Checked;
                        obj.CaCadastroSubgrupo = ckbCadastroSubgrupo.Checked;
                        obj.CaCadastroTabelas = ckbCadastroTabelas.Checked;
                        obj.CaCadastroTipoDocumento = ckbCadastroTipoDocumento.Checked;
                        obj.CaCadastroTributacao = ckbCadastroTributacao.Checked;
                        obj.CaCadastroUnidade = ckbCadastroUnidade.Checked;
                        obj.CaCadastroUsuario = ckbCadastroUsuario.Checked;

                        obj.CaPdvCancelarVendaAberta = ckbPdvCancelarVendaAberta.Checked;
                        obj.CaPdvCancelarVendaFinalizada = ckbPdvCancelarVendaFinalizada.Checked;
                        obj.CaPdvRemoverProduto = ckbPdvRemoverProduto.Checked;
                        obj.CaPdvDataEmissao = ckbPdvAlterarData.Checked;
                        obj.CaPdvUsuario = ckbPdvAlterarUsuario.Checked;
                        obj.CaPdvClienteSemLimite = ckbPdvLimiteCliente.Checked;
                        obj.CaPdvClienteInadimplente = ckbPdvClienteInadimplente.Checked;
                        decimal desconto;
                        // The maximum discount follows the same rule: unparseable text is saved as
                        // 0.
                        decimal.TryParse(txtPdvDescontoMaximo.Text, out desconto);
                        obj.CaPdvDescontoMaximo = desconto;

                        obj.CaFinanceiroCaixa = ckbFinCaixa.Checked;
                        obj.CaFinanceiroMovimentoCaixa = ckbFinMovimentoCaixa.Checked;
                        obj.CaFinanceiroCaixaConferencia = ckbFinCaixaConferencia.Checked;
                        obj.CaFinanceiroPagamwnto = ckbFinPagamentos.Checked;
                        obj.CaFinanceiroRecebimento = ckbFinRecebimentos.Checked;
                        obj.CaFinanceiroLancamento = ckbFinLancamento.Checked;
                        obj.CaFinanceiroLancamentoCancelar = ckbFinLancamentoCancelar.Checked;
                        obj.CaFinanceiroPagamentoExcluir = ckbFinPagamentosExcluir.Checked;
                        obj.CaFinanceiroRecebimentoExcluir = ckbFinRecebimentosExcluir.Checked;

                        obj.CaCadastro = ckbCadastros.Checked;
                        obj.CaRelatorio = ckbRelatorios.Checked;
                        obj.CaFinanceiroDashboard = ckbDashboard.Checked;
                        obj.CaFinanceiro = ckbFinanceiro.Checked;
                        obj.CaMenuRestaurante = ckbRestaurante.Checked;
                        obj.CaPdv = ckbPdv.Checked;
                        obj.CaEstoque = ckbEstoque.Checked;
                        obj.CaMenuConfig = ckbConfiguracoes.Checked;
                        obj.CaMenuFerramentas = ckbFerramentas.Checked;
                        obj.CaFiscal = ckbFiscal.Checked;

                        obj.CaRelatorioCaixa = ckbRelCaixa.Checked;
                        obj.CaRelatorioClientes = ckbRelClientes.Checked;
                        obj.CaRelatorioComissao = ckbRelComissao.Checked;
                        obj.CaRelatorioCurvaABC = ckbRelCurvaABC.Checked;
                        obj.CaRelatorioEstoque = ckbRelEstoque.Checked;
                        obj.CaRelatorioLucratividade = ckbRelLucratividade.Checked;
                        obj.CaRelatorioPagamento = ckbRelPagamentos.Checked;
                        obj.CaRelatorioPonto = ckbRelPonto.Checked;
                        obj.CaRelatorioProduto = ckbRelProdutos.Checked;
                        obj.CaRelatorioRecebimento = ckbRelRecebimentos.Checked;
                        obj.CaRelatorioVenda = ckbRelVendas.Checked;


                        obj.CaEstoqueAjusteColetivo = ckbEstAjustesColetivo.Checked;
                        obj.CaEstoqueDigitarNota = ckbEstDigitarNota.Checked;
                        obj.CaEstoqueNotas = ckbEstNotas.Checked;
                        obj.CaEstoqueProdutos = ckbEstProdutos.Checked;
                        obj.CaEstoquePerdas = ckbEstPerdas.Checked;

                        // Only new objects are added. A fetched row is already tracked, so its
                        // changed properties are picked up without Add.
                        if(obj.Id == 0)
                        {
                            Conn.Usuario.Add(obj);
                        }

                        // When nothing differs from the database no save is attempted and no
                        // message is shown, leaving the form as it is.
                        if (Conn.ChangeTracker.HasChanges())
                        {
                            if (Conn.SaveChanges() > 0)
                            {
                                // Users are matched by Guid. If the saved user is the one logged
                                // in, the session's user object is replaced so its new permissions
                                // take effect immediately.
                                if (obj.Guid == Help.Dados.Usuario.Guid)
                                {
                                   Help.Dados.Usuario = obj;
                                }
                                
                                MessageBox.Show("Cadastro salvo com sucesso", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                // The combo is rebuilt so a new or renamed login appears, then the
                                // form is reset for the next entry.
                                CarregarCombo();
                                Redefinir();
                            }
                            else
                            {
                                MessageBox.Show("Falha ao salvar os dados do usuário", "Falha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show("As senhas informadas estão diferentes.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Besides the message, the confirmation box is given visual feedback through
                    // Help.Layout.Vibrar.
                    Help.Layout.Vibrar(txtSenha2, true);
                }
            }
            else
            {
                MessageBox.Show("Informe o usuário e senha.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void txtDataCadastro_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads the chosen user whenever the selection changes. This also happens when the combo
        /// is rebound in CarregarCombo.
        /// </summary>
        private void cmbUsuario_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbUsuario.SelectedValue != null)
            {
                int Id = 0;
                // SelectedValue is parsed from its string form. A value that is not an int is
                // ignored and the form is left as it is.
                if (cmbUsuario.SelectedValue != null && int.TryParse(cmbUsuario.SelectedValue.ToString(), out Id))
                {
                    Carregar(Id);
                }
            }
        }

        private void cmbUsuario_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The Novo button only resets the data panel. Permission checkboxes keep whatever the last
        /// loaded user had.
        /// </summary>
        private void btnLimpar_Click(object sender, EventArgs e)
        {
            Redefinir();
        }

        /// <summary>
        /// Maps the selected tab to its flow panel and ticks every checkbox in it. In the
        /// Restaurante system tabPdv is removed, so the PDV branch cannot match.
        /// </summary>
        private void btnMarcar_Click(object sender, EventArgs e)
        {
            if(tabPermissoes.SelectedTab == tabCadastros)
            {
                Help.Util.MarcarCheck(flpCadastro, true);
            }
            else if(tabPermissoes.SelectedTab == tabPdv)
            {
                Help.Util.MarcarCheck(flpPdv, true);
            }
            else if (tabPermissoes.SelectedTab == tabFinanceiro)
            {
                Help.Util.MarcarCheck(flpFinanceiro, true);
            }
            else if (tabPermissoes.SelectedTab == tabMenu)
            {
                Help.Util.MarcarCheck(flpMenu, true);
            }
            else if (tabPermissoes.SelectedTab == tabRelatorios)
            {
                Help.Util.MarcarCheck(flpRelatorios, true);
            }
            else if (tabPermissoes.SelectedTab == tabEstoque)
            {
                Help.Util.MarcarCheck(flpEstoque, true);
            }
        }

        /// <summary>
        /// Mirrors btnMarcar_Click, passing false to untick every checkbox on the selected tab
        /// only.
        /// </summary>
        private void btnDesmarcar_Click(object sender, EventArgs e)
        {
            if (tabPermissoes.SelectedTab == tabCadastros)
            {
                Help.Util.MarcarCheck(flpCadastro, false);
            }
            else if (tabPermissoes.SelectedTab == tabPdv)
            {
                Help.Util.MarcarCheck(flpPdv, false);
            }
            else if (tabPermissoes.SelectedTab == tabFinanceiro)
            {
                Help.Util.MarcarCheck(flpFinanceiro, false);
            }
            else if (tabPermissoes.SelectedTab == tabMenu)
            {
                Help.Util.MarcarCheck(flpMenu, false);
            }
            else if (tabPermissoes.SelectedTab == tabRelatorios)
            {
                Help.Util.MarcarCheck(flpRelatorios, false);
            }
            else if (tabPermissoes.SelectedTab == tabEstoque)
            {
                Help.Util.MarcarCheck(flpEstoque, false);
            }
        }

        private void btnTutorial_Click(object sender, EventArgs e)
        {
            // Opens the tutorial registered under the key "Usuario".
            Tutoriais.Executar("Usuario");
        }

        /// <summary>
        /// The maximum-discount box is normalised on every text change through
        /// Help.Util.DuasDecimais. The sender is cast to TextBox because only text boxes are wired
        /// to this handler.
        /// </summary>
        private void txtPdvDescontoMaximo_TextChanged(object sender, EventArgs e)
        {
            var obj = (TextBox)sender;
            Help.Util.DuasDecimais(ref obj);
        }

        /// <summary>
        /// The commission box uses the same two-decimal handling, so its text matches the "0.00"
        /// form that Carregar writes.
        /// </summary>
        private void txtComissao_TextChanged(object sender, EventArgs e)
        {
            var obj = (TextBox)sender;
            Help.Util.DuasDecimais(ref obj);
        }
    }

}
