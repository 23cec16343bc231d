/*
 * Side menu for the registration screens. Each button click creates a new screen control, copies
 * `frmP` into it and passes it to `frmP.Painel` for display. On load, the buttons for features
 * outside the running edition are hidden, and then `Layout.OrganizarMenu` is applied to the menu.
 * Most handlers first read a nullable permission flag on `Dados.Usuario`; if it is null or false,
 * they call `Permissoes.Verificar` with that flag's name and open the screen only when it returns
 * true. Since each opened screen goes through `frmP.Painel`, `frmP` must be assigned before the
 * user clicks, or that call throws.
 */
using System;
using System.Windows.Forms;
using Belvabex.Lite.Help;
using Belvabex.Adm.Data.Banco.Enuns;

namespace Belvabex.Lite.Views.Menu
{
    public partial class menCadastro : UserControl
    {
        /// <summary>
        /// Main form reference, set by the owner of this menu. Every handler that opens a screen
        /// copies it into the new control and then calls its `Painel` method.
        /// </summary>
        public frmPrincipal frmP { get; set; }

        public menCadastro()
        {
            // Creates the buttons and wires their `Click` handlers and this control's `Load`
            // handler; `menCadastro_Load` relies on the buttons existing.
            InitializeComponent();
        }

        /// <summary>
        /// Decides which buttons show for the running edition. Lite hides tax, staff, time-clock
        /// and table screens, while Belvabex hides options, plans, rooms and vehicles. Any other
        /// edition keeps each button's visibility as set in the designer.
        /// </summary>
        private void menCadastro_Load(object sender, EventArgs e)
        {
            if (Dados.Sistema == Sistema.Lite)
            {
                btnTributacao.Visible = false;
                btnColaborador.Visible = false;
                btnPontos.Visible = false;
                btnTabelas.Visible = false;
            }
            else if (Dados.Sistema == Sistema.Belvabex)
            {
                btnOpcionais.Visible = false;
                btnPlanos.Visible = false;
                btnQuartos.Visible = false;
                btnVeículos.Visible = false;
            }

            // Runs only after the edition checks, so it sees each button's final `Visible` value.
            Belvabex.Lite.Help.Layout.OrganizarMenu(this);
        }

        private void btnClientes_Click(object sender, EventArgs e)
        {
            // `?? false` treats a null flag the same as an explicit false, so both lead to the
            // `Verificar` fallback below.
            bool temPermissao = Dados.Usuario.CaCadastroCliente ?? false;

            if (temPermissao == false)
            {
                // The first argument is the flag's property name as a string, so renaming the
                // property does not update this call. If this also returns false, the click does
                // nothing, and no screen or message is shown here.
                temPermissao = Permissoes.Verificar("CaCadastroCliente", 0, "", "");
            }

            if (temPermissao)
            {
                // A fresh control is built on every click, so reopening the menu entry does not
                // reuse earlier state from this method.
                var uscPanel = new Belvabex.Lite.Views.Cadastros.Clientes.uscClientes();

                uscPanel.frmP = frmP;
                frmP.Painel(uscPanel);
            }
        }

        private void btnGrupos_Click(object sender, EventArgs e)
        {
            // Follows the same check pattern as `btnClientes_Click`, using the group flag and the
            // matching name string.
            bool temPermissao = Dados.Usuario.CaCadastroGrupo ?? false;

            if (temPermissao == false)
            {
                temPermissao = Permissoes.Verificar("CaCadastroGrupo", 0, "", "");
            }

            if (temPermissao)
            {
                var uscPanel = new Belvabex.Lite.Views.Cadastros.Grupos.uscGrupos();

                uscPanel.frmP = frmP;
                frmP.Painel(uscPanel);
            }
        }

        private void btnSubgrupos_Click(object sender, EventArgs e)
        {
            // Subgroups have their own flag, separate from the group flag, so access to one screen
            // does not imply access to the other.
            bool temPermissao = Dados.Usuario.CaCadastroSubgrupo ?? false;

            if (temPermissao == false)
            {
                temPermissao = Permissoes.Verificar("CaCadastroSubgrupo", 0, "", "");
            }

            if (temPermissao)
            {
                var uscPanel = new Belvabex.Lite.Views.Cadastros.Subgrupos.uscSubgrupos();

                uscPanel.frmP = frmP;
                frmP.Painel(uscPanel);
            }
        }

        private void btnMarcas_Click(object sender, EventArgs e)
        {
            bool temPermissao = Dados.Usuario.CaCadastroMarca ?? false;

            if (temPermissao == false)
            {
                temPermissao = Permissoes.Verificar("CaCadastroMarca", 0, "", "");
            }

            if (temPermissao)
            {
                var uscPanel = new Belvabex.Lite.Views.Cadastros.Marcas.uscMarcas();

                uscPanel.frmP = frmP;
                frmP.Painel(uscPanel);
            }
        }

        private void btnUnidade_Click(object sender, EventArgs e)
        {
            // Unit permission uses the same flag-then-`Verificar` sequence; the screen is
            // `uscUnidades`.
            bool temPermissao = Dados.Usuario.CaCadastroUnidade ?? false;

            if (temPermissao == false)
            {
                temPermissao = Permissoes.Verificar("CaCadastroUnidade", 0, "", "");
            }

            if (temPermissao)
            {
                var uscPanel = new Belvabex.Lite.Views.Cadastros.Unidades.uscUnidades();

                uscPanel.frmP = frmP;
                frmP.Painel(uscPanel);
            }
        }

        private void btnProdutos_Click(object sender, EventArgs e)
        {
            // Product permission is checked the same way before `uscProdutos` is created.
            bool temPermissao = Dados.Usuario.CaCadastroProduto ?? false;

            if (temPermissao == false)
            {
                temPermissao = Permissoes.Verificar("CaCadastroProduto", 0, "", "");
            }

            if (temPermissao)
            {
                var uscPanel = new Belvabex.Lite.Views.Cadastros.Produtos.uscProdutos();

                uscPanel.frmP = frmP;
                frmP.Painel(uscPanel);
            }
        }

        private void btnOpcionais_Click(object sender, EventArgs e)
        {
            // No permission check: any user who can click this button opens the screen. In the
            // Belvabex edition, `menCadastro_Load` hides this button.
            var uscPanel = new Belvabex.Lite.Views.Cadastros.Opcionais.uscOpcionais();

            uscPanel.frmP = frmP;
            frmP.Painel(uscPanel);
        }

        private void btnPlanos_Click(object sender, EventArgs e)
        {
            // Opens without a permission check, like the options button; it is also hidden in the
            // Belvabex edition.
            var uscPanel = new Belvabex.Lite.Views.Cadastros.Planos.uscPlanos();

            uscPanel.frmP = frmP;
            frmP.Painel(uscPanel);
        }

        private void btnQuartos_Click(object sender, EventArgs e)
        {
            // Opens without a permission check; it is hidden at load in the Belvabex edition.
            var uscPanel = new Belvabex.Lite.Views.Cadastros.Quartos.uscQuartos();

            uscPanel.frmP = frmP;
            frmP.Painel(uscPanel);
        }

        private void btnTipoPagamento_Click(object sender, EventArgs e)
        {
            // The payment-types screen is gated by `CaCadastroTipoDocumento`, and the same name
            // string is passed to `Verificar`.
            bool temPermissao = Dados.Usuario.CaCadastroTipoDocumento ?? false;

            if (temPermissao == false)
            {
                temPermissao = Permissoes.Verificar("CaCadastroTipoDocumento", 0, "", "");
            }

            if (temPermissao)
            {
                var uscPanel = new Belvabex.Lite.Views.Cadastros.TiposPagamento.uscTiposPagamentos();

                uscPanel.frmP = frmP;
                frmP.Painel(uscPanel);
            }
        }

        private void btnEmpresa_Click(object sender, EventArgs e)
        {
            // Company access follows the usual check.
            bool temPermissao = Dados.Usuario.CaCadastroEmpresa ?? false;

            if (temPermissao == false)
            {
                temPermissao = Permissoes.Verificar("CaCadastroEmpresa", 0, "", "");
            }

            if (temPermissao)
            {
                // Unlike most screens here, this constructor takes an argument, and 0 is passed.
                var uscPanel = new Belvabex.Lite.Views.Cadastros.Empresa.uscEmpresa(0);

                uscPanel.frmP = frmP;
                frmP.Painel(uscPanel);
            }
        }

        private void btnUsuarios_Click(object sender, EventArgs e)
        {
            bool temPermissao = Dados.Usuario.CaCadastroUsuario ?? false;

            if (temPermissao == false)
            {
                temPermissao = Permissoes.Verificar("CaCadastroUsuario", 0, "", "");
            }

            if (temPermissao)
            {
                // The user screen's constructor takes one argument, and null is passed.
                var uscPanel = new Belvabex.Lite.Views.Cadastros.Usuarios.uscUsuario(null);

                uscPanel.frmP = frmP;
                frmP.Painel(uscPanel);
            }
        }

        private void btnFornecedores_Click(object sender, EventArgs e)
        {
            // Supplier access follows the usual flag-then-`Verificar` check.
            bool temPermissao = Dados.Usuario.CaCadastroFornecedor ?? false;

            if (temPermissao == false)
            {
                temPermissao = Permissoes.Verificar("CaCadastroFornecedor", 0, "", "");
            }

            if (temPermissao)
            {
                var uscPanel = new Belvabex.Lite.Views.Cadastros.Fornecedores.uscFornecedores();

                uscPanel.frmP = frmP;
                frmP.Painel(uscPanel);
            }
        }

        private void btnEstoque_Click(object sender, EventArgs e)
        {
            // Stock access follows the usual flag-then-`Verificar` check.
            bool temPermissao = Dados.Usuario.CaCadastroEstoque ?? false;

            if (temPermissao == false)
            {
                temPermissao = Permissoes.Verificar("CaCadastroEstoque", 0, "", "");
            }

            if (temPermissao)
            {
                var uscPanel = new Belvabex.Lite.Views.Cadastros.Estoques.uscEstoques();

                uscPanel.frmP = frmP;
                frmP.Painel(uscPanel);
            }
        }

        private void btnTributacao_Click(object sender, EventArgs e)
        {
            // In the Lite edition, the button that reaches this handler is hidden at load.
            bool temPermissao = Dados.Usuario.CaCadastroTributacao ?? false;

            if (temPermissao == false)
            {
                temPermissao = Permissoes.Verificar("CaCadastroTributacao", 0, "", "");
            }

            if (temPermissao)
            {
                var uscPanel = new Belvabex.Lite.Views.Cadastros.Tributacao.uscTributacao();

                uscPanel.frmP = frmP;
                frmP.Painel(uscPanel);
            }
        }

        private void btnTabelas_Click(object sender, EventArgs e)
        {
            // In the Lite edition, this handler's button is hidden at load.
            bool temPermissao = Dados.Usuario.CaCadastroTabelas ?? false;

            if (temPermissao == false)
            {
                temPermissao = Permissoes.Verificar("CaCadastroTabelas", 0, "", "");
            }

            if (temPermissao)
            {
                var uscPanel = new Belvabex.Lite.Views.Cadastros.Tabelas.uscTabelas();

                uscPanel.frmP = frmP;
                frmP.Painel(uscPanel);
            }
        }

        private void btnColaborador_Click(object sender, EventArgs e)
        {
            // The flag name is plural, `CaCadastroColaboradores`, and the string passed to
            // `Verificar` must match it.
            bool temPermissao = Dados.Usuario.CaCadastroColaboradores ?? false;

            if (temPermissao == false)
            {
                temPermissao = Permissoes.Verificar("CaCadastroColaboradores", 0, "", "");
            }

            if (temPermissao)
            {
                // The constructor takes an argument, and null is passed here, as with the user and
                // time-clock screens.
                var uscPanel = new Belvabex.Lite.Views.Cadastros.Colaboradores.uscColaboradores(null);

                uscPanel.frmP = frmP;
                frmP.Painel(uscPanel);
            }
        }


        private void btnPontos_Click(object sender, EventArgs e)
        {
            // Time-clock access uses `CaCadastroControlePonto`; in the Lite edition, the button is
            // hidden at load.
            bool temPermissao = Dados.Usuario.CaCadastroControlePonto ?? false;

            if (temPermissao == false)
            {
                temPermissao = Permissoes.Verificar("CaCadastroControlePonto", 0, "", "");
            }

            if (temPermissao)
            {
                var uscPanel = new Belvabex.Lite.Views.Cadastros.Pontos.uscPontos(null);

                uscPanel.frmP = frmP;
                frmP.Painel(uscPanel);
            }
        }

        private void btnLocal_Click(object sender, EventArgs e)
        {
            // No permission check here. The edition logic in `menCadastro_Load` never hides this
            // button, so it stays visible unless hidden elsewhere.
            var uscPanel = new Belvabex.Lite.Views.Cadastros.Local.uscLocal();

            uscPanel.frmP = frmP;
            frmP.Painel(uscPanel);
        }

        private void btnConvenio_Click(object sender, EventArgs e)
        {
            // Opens without a permission check. The edition logic never hides this button.
            var uscPanel = new Belvabex.Lite.Views.Cadastros.Convenio.uscConvenio();

            uscPanel.frmP = frmP;
            frmP.Painel(uscPanel);
        }

        private void btnPlanoContas_Click(object sender, EventArgs e)
        {
            // Opens the chart-of-accounts screen without a permission check; the edition logic
            // does not hide this button.
            var uscPanel = new Belvabex.Lite.Views.Cadastros.PlanoContas.uscPlanoContas();

            uscPanel.frmP = frmP;
            frmP.Painel(uscPanel);
        }
    }
}
