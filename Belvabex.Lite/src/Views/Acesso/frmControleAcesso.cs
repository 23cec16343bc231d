/*
 * Shows a modal prompt in which a second user approves or denies an action requested by the user
 * in Help.Dados.Usuario. The constructor stores a permission key and an optional percentage. Load
 * turns the key into a readable request, then CarregarCombo lists the accounts whose matching
 * permission column allows it. Autorizar checks the chosen account's password against the
 * database; only that success path sets DialogResult.Yes, and every other close reports the No set
 * at construction. F1, F2 and Escape on the form, and Enter or Escape in the password box, are
 * routed to the two buttons.
 */
using Belvabex.Data;
using Belvabex.Lite.Help;
using Belvabex.Data;
using Belvabex.Util;
using Belvabex.Data.Models;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Belvabex.Lite.Views.Acesso
{
    public partial class frmControleAcesso : Form
    {
        /// <summary>
        /// Permission key with two roles: it picks the request sentence in Load, and CarregarCombo
        /// inserts it into its SQL as a column name of the usuario table, so the query only runs
        /// when it names such a column.
        /// </summary>
        public string Descricao { get; set; }
        /// <summary>
        /// Only acts when greater than zero: CarregarCombo then lists users whose column value is
        /// at least this number, and the CaPdvDescontoMaximo sentence shows it with two decimals.
        /// </summary>
        public decimal Percentual { get; set; }

        public frmControleAcesso(string descricao, decimal percentual)
        {
            // Set before the form can close, so a close from CarregarCombo, Negar or Escape hands
            // the caller No; btnAutorizar_Click is the only place that sets Yes.
            DialogResult = DialogResult.No;
            // With KeyPreview on, frmControleAcesso_KeyDown sees F1, F2 and Escape before the
            // focused control does, so the shortcuts work from the combo, the description or the
            // password box.
            KeyPreview = true;
            Descricao = descricao;
            Percentual = percentual;
            InitializeComponent();
        }

        private void frmControleAcesso_Load(object sender, EventArgs e)
        {
            // Each listed key yields a sentence naming the requesting login. A key not listed
            // falls to default, yet CarregarCombo still runs its query with that key afterwards.
            switch (Descricao)
            {
                case "CaCadastroCliente":
                    {
                        txtDescricao.Text = "O usuário " + Help.Dados.Usuario.Login + " está pedindo autorização para acessar o cadastro de Clientes";
                        break;
                    }

                case "CaCadastroEmpresa":
                    {
                        txtDescricao.Text = "O usuário " + Help.Dados.Usuario.Login + " está pedindo autorização para acessar o cadastro da Empresa";
                        break;
                    }

                case "CaCadastroEstoque":
                    {
                        txtDescricao.Text = "O usuário " + Help.Dados.Usuario.Login + " está pedindo autorização para acessar o cadastro de Estoques";
                        break;
                    }

                case "CaCadastroFornecedor":
                    {
                        txtDescricao.Text = "O usuário " + Help.Dados.Usuario.Login + " está pedindo autorização para acessar o cadastro de Fornecedores";
                        break;
                    }

                case "CaCadastroGrupo":
                    {
                        txtDescricao.Text = "O usuário " + Help.Dados.Usuario.Login + " está pedindo autorização para acessar o cadastro de Grupos";
                        break;
                    }

                case "CaCadastroMarca":
                    {
                        txtDescricao.Text = "O usuário " + Help.Dados.Usuario.Login + " está pedindo autorização para acessar o cadastro de Marcas";
                        break;
                    }

                case "CaCadastroProduto":
                    {
                        txtDescricao.Text = "O usuário " + Help.Dados.Usuario.Login + " está pedindo autorização para acessar o cadastro de Produtos";
                        break;
                    }

                case "CaCadastroSubgrupo":
                    {
                        txtDescricao.Text = "O usuário " + Help.Dados.Usuario.Login + " está pedindo autorização para acessar o cadastro de Subgrupos";
                        break;
                    }

                case "CaCadastroTipoDocumento":
                    {
                        txtDescricao.Text = "O usuário " + Help.Dados.Usuario.Login + " está pedindo autorização para acessar o cadastro de Tipos de Documentos";
                        break;
                    }

                case "CaCadastroUnidade":
                    {
                        txtDescricao.Text = "O usuário " + Help.Dados.Usuario.Login + " está pedindo autorização para acessar o cadastro de Unidades de Medida";
                        break;
                    }

                case "CaCadastroUsuario":
                    {
                        txtDescricao.Text = "O usuário " + Help.Dados.Usuario.Login + " está pedindo autorização para acessar o cadastro de Usuários";
                        break;
                    }

                case "CaPdvCancelarVendaAberta":
                    {
                        txtDescricao.Text = "O usuário " + Help.Dados.Usuario.Login + " está pedindo autorização para cancelar uma Venda em Andamento";
                        break;
                    }

                case "CaPdvCancelarVendaFinalizada":
                    {
                        txtDescricao.Text = "O usuário " + Help.Dados.Usuario.Login + " está pedindo autorização para cancelar uma Venda Finalizada";
                        break;
                    }

                case "CaPdvRemoverProduto":
                    {
                        txtDescricao.Text = "O usuário " + Help.Dados.Usuario.Login + " está pedindo autorização para remover um Produto da Venda";
                        break;
                    }

                case "CaFinanceiroCaixa":
                    {
                        txtDescricao.Text = "O usuário " + Help.Dados.Usuario.Login + " está pedindo autorização para acessar o Caixa";
                        break;
                    }

                case "CaFinanceiroCaixaConferencia":
                    {
                        txtDescricao.Text = "O usuário " + Help.Dados.Usuario.Login + " está pedindo autorização para acessar a Conferência de Caixa";
                        break;
                    }

                case "CaFinanceiroRecebimento":
                    {
                        txtDescricao.Text = "O usuário " + Help.Dados.Usuario.Login + " está pedindo autorização para acessar os Recebimentos";
                        break;
                    }

                // Matched character for character, so callers must pass exactly this spelling.
                case "CaFinanceiroPagamwnto":
                    {
                        txtDescricao.Text = "O usuário " + Help.Dados.Usuario.Login + " está pedindo autorização para acessar os Pagamentos";
                        break;
                    }

                case "CaCadastro":
                    {
                        txtDescricao.Text = "O usuário " + Help.Dados.Usuario.Login + " está pedindo autorização para acessar o Menu de Cadastros";
                        break;
                    }

                case "CaRelatorio":
                    {
                        txtDescricao.Text = "O usuário " + Help.Dados.Usuario.Login + " está pedindo autorização para acessar o Menu de Relatórios";
                        break;
                    }

                case "CaFinanceiroDashboard":
                    {
                        txtDescricao.Text = "O usuário " + Help.Dados.Usuario.Login + " está pedindo autorização para acessar o Dashboard";
                        break;
                    }

                case "CaFinanceiro":
                    {
                        txtDescricao.Text = "O usuário " + Help.Dados.Usuario.Login + " está pedindo autorização para acessar o Menu Financeiro";
                        break;
                    }

                case "CaMenuRestaurante":
                    {
                        txtDescricao.Text = "O usuário " + Help.Dados.Usuario.Login + " está pedindo autorização para acessar o controle do Restaurante";
                        break;
                    }

                case "CaPdv":
                    {
                        txtDescricao.Text = "O usuário " + Help.Dados.Usuario.Login + " está pedindo autorização para acessar o PDV";
                        break;
                    }

                case "CaEstoque":
                    {
                        txtDescricao.Text = "O usuário " + Help.Dados.Usuario.Login + " está pedindo autorização para acessar o Menu de Estoque";
                        break;
                    }

                case "CaEstoquePerdas":
                    {
                        txtDescricao.Text = "O usuário " + Help.Dados.Usuario.Login + " está pedindo autorização para acessar o Controle de Perdas";
                        break;
                    }

                case "CaMenuConfig":
                    {
                        txtDescricao.Text = "O usuário " + Help.Dados.Usuario.Login + " está pedindo autorização para acessar as Configurações";
                        break;
                    }

                case "CaMenuFerramentas":
                    {
                        txtDescricao.Text = "O usuário " + Help.Dados.Usuario.Login + " está pedindo autorização para acessar as Ferramentas";
                        break;
                    }

                case "CaCadastroTributacao":
                    {
                        txtDescricao.Text = "O usuário " + Help.Dados.Usuario.Login + " está pedindo autorização para acessar o Cadastro de Tributação";
                        break;
                    }

                case "CaCadastroTabelas":
                    {
                        txtDescricao.Text = "O usuário " + Help.Dados.Usuario.Login + " está pedindo autorização para acessar as Tabelas";
                        break;
                    }

                case "CaCadastroColaboradores":
                    {
                        txtDescricao.Text = "O usuário " + Help.Dados.Usuario.Login + " está pedindo autorização para acessar o Cadastro de Colaboradores";
                        break;
                    }

                case "CaCadastroControlePonto":
                    {
                        txtDescricao.Text = "O usuário " + Help.Dados.Usuario.Login + " está pedindo autorização para acessar o painel de Controle de Ponto";
                        break;
                    }

                case "CaFiscal":
                    {
                        txtDescricao.Text = "O usuário " + Help.Dados.Usuario.Login + " está pedindo autorização para acessar o Menu Fiscal";
                        break;
                    }

                case "CaPdvDescontoMaximo":
                    {
                        // The text uses the current culture's decimal separator: a Percentual of
                        // 12.5 shows as "12,50%" under a comma culture and "12.50%" under a dot
                        // culture.
                        txtDescricao.Text = $"O usuário {Help.Dados.Usuario.Login} está pedindo autorização para dar um desconto de {string.Format("{0:0.00}", Percentual)}% em uma venda.";
                        break;
                    }

                case "CaPdvClienteInadimplente":
                    {
                        txtDescricao.Text = "O usuário " + Help.Dados.Usuario.Login + " está pedindo autorização para vender a prazo para um cliente com contas vencidas";
                        break;
                    }

                case "CaRelatorioCaixa":
                    {
                        txtDescricao.Text = "O usuário " + Help.Dados.Usuario.Login + " está pedindo autorização para acessar o Relatório de Caixas";
                        break;
                    }

                case "CaRelatorioComissao":
                    {
                        txtDescricao.Text = "O usuário " + Help.Dados.Usuario.Login + " está pedindo autorização para acessar o Relatório de Comissão";
                        break;
                    }

                case "CaRelatorioClientes":
                    {
                        txtDescricao.Text = "O usuário " + Help.Dados.Usuario.Login + " está pedindo autorização para acessar o Relatório de Clientes";
                        break;
                    }

                case "CaRelatorioCurvaABC":
                    {
                        txtDescricao.Text = "O usuário " + Help.Dados.Usuario.Login + " está pedindo autorização para acessar o Relatório de Curva ABC";
                        break;
                    }

                case "CaRelatorioEstoque":
                    {
                        txtDescricao.Text = "O usuário " + Help.Dados.Usuario.Login + " está pedindo autorização para acessar o Relatório de Estoque";
                        break;
                    }

                case "CaRelatorioLucratividade":
                    {
                        txtDescricao.Text = "O usuário " + Help.Dados.Usuario.Login + " está pedindo autorização para acessar o Relatório de Lucratividade";
                        break;
                    }

                case "CaRelatorioPagamento":
                    {
                        txtDescricao.Text = "O usuário " + Help.Dados.Usuario.Login + " está pedindo autorização para acessar o Relatório de Pagamentos";
                        break;
                    }

                case "CaRelatorioPonto":
                    {
                        txtDescricao.Text = "O usuário " + Help.Dados.Usuario.Login + " está pedindo autorização para acessar o Relatório de Pontos";
                        break;
                    }

                case "CaRelatorioProduto":
                    {
                        txtDescricao.Text = "O usuário " + Help.Dados.Usuario.Login + " está pedindo autorização para acessar o Relatório de Produtos";
                        break;
                    }

                case "CaRelatorioRecebimento":
                    {
                        txtDescricao.Text = "O usuário " + Help.Dados.Usuario.Login + " está pedindo autorização para acessar o Relatório de Recebimentos";
                        break;
                    }

                case "CaRelatorioVenda":
                    {
                        txtDescricao.Text = "O usuário " + Help.Dados.Usuario.Login + " está pedindo autorização para acessar o Relatório de Vendas";
                        break;
                    }

                case "CaFinanceiroLancamento":
                    {
                        txtDescricao.Text = "O usuário " + Help.Dados.Usuario.Login + " está pedindo autorização para fazer um lançamento de suprimento ou sangria no Caixa";
                        break;
                    }

                case "CaFinanceiroLancamentoCancelar":
                    {
                        txtDescricao.Text = "O usuário " + Help.Dados.Usuario.Login + " está pedindo autorização para cancelar um lançamento de Suprimento ou Sangria no Caixa";
                        break;
                    }

                default:
                    {
                        // Only the text changes here; loading the approver list and focusing the
                        // password box continue below.
                        txtDescricao.Text = "Descrição da permissão não definida.";
                        break;
                    }
            }

            // Runs after the sentence is set; the focus call then puts the caret in the password
            // box so the approver can type at once.
            CarregarCombo();
            txtSenha.Focus();
        }

        /// <summary>
        /// Fills cmbUsuario with the Id and Login of active, non-deleted users that hold the
        /// permission in Descricao, ordered by login, and closes the form with a warning when the
        /// key is rejected or no user qualifies.
        /// </summary>
        private void CarregarCombo()
        {
            // Descricao is placed into the SQL text itself rather than passed as a parameter, so
            // only keys made up entirely of ASCII letters, digits and underscores continue. A null
            // key or one like "Ca Pdv" gets the no-users warning and the form closes.
            if (Descricao == null || !Regex.IsMatch(Descricao, "^[A-Za-z0-9_]+$"))
            {
                MessageBox.Show("Não há usuários com acesso a essa função.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
                return;
            }

            using (IDbContext bd = Banco.Conexao())
            {
                // Default query: the permission column must equal 1, and the row must be active
                // and not deleted.
                string sql = "SELECT id, login from usuario where " + Descricao + " = 1 and ativo = 1 and excluido = 0";

                // A positive percentage switches to a threshold comparison. Example: key
                // CaPdvDescontoMaximo with 12.5 formats to "12.50" (a comma culture gives "12,50"
                // and the Replace turns it into "12.50"), giving "where CaPdvDescontoMaximo >=
                // 12.50 and ativo = 1 and excluido = 0". Zero or a negative value keeps the = 1
                // form.
                if (Percentual > 0)
                {
                    sql = $"SELECT id, login from usuario where {Descricao} >= {string.Format("{0:0.00}", Percentual).Replace(",", ".")} and ativo = 1 and excluido = 0";
                }

                // FromSqlRaw only builds the query; the Select and OrderBy below are composed on
                // it, and it runs against the database at ToList, while the context is still open.
                var list = bd.Usuario.FromSqlRaw(sql);

                // These names must match the anonymous type's Id and Login properties;
                // SelectedValue then carries the Id that btnAutorizar_Click parses.
                cmbUsuario.DisplayMember = "Login";
                cmbUsuario.ValueMember = "Id";
                var usuarios = list.Select(x => new { x.Id, x.Login }).OrderBy(x => x.Login).ToList();
                cmbUsuario.DataSource = usuarios;

                // No matching user: same warning as for a rejected key, and the form closes with
                // DialogResult still No.
                if (usuarios.Count == 0)
                {
                    MessageBox.Show("Não há usuários com acesso a essa função.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Close();
                }
            }
        }

        /// <summary>
        /// F1 acts as Autorizar, F2 and Escape as Negar; SuppressKeyPress keeps the key from also
        /// reaching the focused control.
        /// </summary>
        private void frmControleAcesso_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                btnAutorizar.PerformClick();
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.F2)
            {
                btnNegar.PerformClick();
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                btnNegar.PerformClick();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Looks up the selected user by Id together with the typed password, and closes with Yes
        /// only when a row matches and that user is active. Every failure leaves the form open so
        /// another user or password can be tried.
        /// </summary>
        private void btnAutorizar_Click(object sender, EventArgs e)
        {
            try
            {
                // Null when the combo holds no entry; the click then does nothing.
                if (cmbUsuario.SelectedValue != null)
                {
                    int id;

                    // The value is read through its text form, so any SelectedValue whose text is
                    // an integer works; text that does not parse is ignored without a message.
                    if (int.TryParse(cmbUsuario.SelectedValue.ToString(), out id))
                    {
                        using (IDbContext bd = Banco.Conexao())
                        {
                            // The typed text goes through Help.Util.Criptografar and the result is
                            // compared with the stored Senha, so stored passwords must be kept in
                            // that same transformed form for a match.
                            var senha = Help.Util.Criptografar(txtSenha.Text);

                            // Id and transformed password must both match the same row; a wrong
                            // password and an unknown Id give the same message below.
                            var usuario = bd.Usuario.FirstOrDefault(x => x.Id == id && x.Senha == senha);

                            if (usuario != null)
                            {
                                // A matched but inactive account is refused with a warning, and
                                // the form stays open.
                                if (usuario.Ativo == true)
                                {
                                    DialogResult = DialogResult.Yes;
                                    // Closing right after setting Yes returns control to the
                                    // caller with the approval.
                                    Close();
                                }
                                else
                                {
                                    MessageBox.Show("Este usuário foi desativado", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }

                            else
                            {
                                // The password box gets focus back so the approver can retype
                                // without using the mouse.
                                MessageBox.Show("Dados de acesso inválidos", "Falha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                txtSenha.Focus();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception during lookup, such as a database failure, is shown, and the form
                // stays open with DialogResult unchanged.
                MessageBox.Show(ex.Message, "Falha", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnNegar_Click(object sender, EventArgs e)
        {
            // No is set again before closing, so the caller reads a denial however the form got
            // here.
            DialogResult = DialogResult.No;
            Close();
        }

        private void txtSenha_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the password box submits through the Autorizar button, running the same
            // checks as a click; suppressing the key keeps it out of the text box.
            if (e.KeyCode == Keys.Enter)
            {
                btnAutorizar.PerformClick();
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                btnNegar.PerformClick();
                e.SuppressKeyPress = true;
            }
        }
    }
}
