/*
 * Shows a column of report buttons and opens the chosen report inside the host form. On load, some
 * buttons are hidden depending on `Dados.Sistema`, and then `Layout.OrganizarMenu` is called on
 * the menu. Each click handler runs its own mix of gates: a user flag or a `Permissoes.Verificar`
 * call, `LicencaOld.LicencaPro()`, both, or neither. When the gates pass, the handler builds a new
 * report control, hands it `frmP` and passes it to `frmP.Painel`. The host must set `frmP` before
 * any click for a report to appear.
 */
using Belvabex.Adm.Data.Banco.Enuns;
using Belvabex.Lite.Help;
using Belvabex.Lite.Views.Relatorios.ABC;
using Belvabex.Lite.Views.Relatorios.Caixas;
using Belvabex.Lite.Views.Relatorios.Cancelamentos;
using Belvabex.Lite.Views.Relatorios.Clientes;
using Belvabex.Lite.Views.Relatorios.Comandas;
using Belvabex.Lite.Views.Relatorios.Comissao;
using Belvabex.Lite.Views.Relatorios.DRE;
using Belvabex.Lite.Views.Relatorios.Entradas;
using Belvabex.Lite.Views.Relatorios.Estoque;
using Belvabex.Lite.Views.Relatorios.Lucratividade;
using Belvabex.Lite.Views.Relatorios.Pagamentos;
using Belvabex.Lite.Views.Relatorios.Perdas;
using Belvabex.Lite.Views.Relatorios.Ponto;
using Belvabex.Lite.Views.Relatorios.Produtos;
using Belvabex.Lite.Views.Relatorios.Quartos;
using Belvabex.Lite.Views.Relatorios.Recebimentos;
using Belvabex.Lite.Views.Relatorios.Reservas;
using Belvabex.Lite.Views.Relatorios.Vendas;

namespace Belvabex.Lite.Views.Menu;
public partial class menRelatorios : UserControl {
    /// <summary>
    /// Host form that displays the reports. The menu shares this reference with every report
    /// control it creates. If it is null, each handler still builds the report control, but the
    /// `?.` skips `Painel`, so nothing is shown.
    /// </summary>
    public frmPrincipal frmP { get; set; }
    public menRelatorios() {
        InitializeComponent();
    }
    /// <summary>
    /// PET hides six sales and staff reports, and Restaurante hides the three room, tab and booking
    /// reports. Any other `Sistema` value leaves all eighteen buttons visible.
    /// </summary>
    private void menRelatorios_Load(object sender, EventArgs e) {
        if (Dados.Sistema == Sistema.PET) {
            btnVendas.Visible = false;
            btnABC.Visible = false;
            btnLucratividade.Visible = false;
            btnPonto.Visible = false;
            btnComissao.Visible = false;
            btnCanceamentos.Visible = false;
        } else if (Dados.Sistema == Sistema.Restaurante) {
            btnAcomodacoes.Visible = false;
            btnComandas.Visible = false;
            btnReservas.Visible = false;
        }
        // Runs after the visibility changes, so `OrganizarMenu` receives the menu with the hidden
        // buttons already set.
        Belvabex.Lite.Help.Layout.OrganizarMenu(this);
    }
    private void btnClientes_Click(object sender, EventArgs e) {
        // The flag is compared with `== true`, so false or null both fall through to
        // `Permissoes.Verificar` with the flag's own name. Because `||` short-circuits,
        // `Verificar` is called only when the flag is not true.
        if (Dados.Usuario.CaRelatorioClientes == true || Permissoes.Verificar("CaRelatorioClientes")) {
            var usc = new uscRelatorioClientes();
            usc.frmP = frmP;
            frmP?.Painel(usc);
        }
    }
    /// <summary>
    /// Opens with no permission or licence check, and `Sistema.Restaurante` hides this button.
    /// </summary>
    private void btnAcomodacoes_Click(object sender, EventArgs e) {
        {
            var usc = new uscRelatorioQuartos();
            usc.frmP = frmP;
            frmP?.Painel(usc);
        }
    }
    private void btnCaixas_Click(object sender, EventArgs e) {
        if (Dados.Usuario.CaRelatorioCaixa == true || Permissoes.Verificar("CaRelatorioCaixa")) {
            var usc = new uscRelatorioCaixas();
            usc.frmP = frmP;
            frmP?.Painel(usc);
        }
    }
    private void btnRecebimentos_Click(object sender, EventArgs e) {
        // The licence is checked first, so the permission check never runs when `LicencaPro()`
        // returns false.
        if (LicencaOld.LicencaPro()) {
            if (Dados.Usuario.CaRelatorioRecebimento == true || Permissoes.Verificar("CaRelatorioRecebimento")) {
                var usc = new uscRelatorioRecebimentos();
                usc.frmP = frmP;
                frmP?.Painel(usc);
            }
        }
    }
    /// <summary>
    /// Opens with no permission or licence check, like the rooms and tabs reports.
    /// </summary>
    private void btnReservas_Click(object sender, EventArgs e) {
        {
            var usc = new uscRelatorioReservas();
            usc.frmP = frmP;
            frmP?.Painel(usc);
        }
    }
    private void btnComandas_Click(object sender, EventArgs e) {
        {
            var usc = new uscRelatorioComandas();
            usc.frmP = frmP;
            frmP?.Painel(usc);
        }
    }
    private void btnProdutos_Click(object sender, EventArgs e) {
        // Uses the same access rule as clients: the flag, otherwise `Permissoes.Verificar` with
        // that name.
        if (Dados.Usuario.CaRelatorioProduto == true || Permissoes.Verificar("CaRelatorioProduto")) {
            var usc = new uscRelatorioProdutos();
            usc.frmP = frmP;
            frmP?.Painel(usc);
        }
    }
    private void btnPagamentos_Click(object sender, EventArgs e) {
        // Nested in the same order as receipts: licence first, then the `CaRelatorioPagamento`
        // permission.
        if (LicencaOld.LicencaPro()) {
            if (Dados.Usuario.CaRelatorioPagamento == true || Permissoes.Verificar("CaRelatorioPagamento")) {
                var usc = new uscRelatorioPagamentos();
                usc.frmP = frmP;
                frmP?.Painel(usc);
            }
        }
    }
    private void btnEstoque_Click(object sender, EventArgs e) {
        if (Dados.Usuario.CaRelatorioEstoque == true || Permissoes.Verificar("CaRelatorioEstoque")) {
            var usc = new uscRelatorioEstoque();
            usc.frmP = frmP;
            frmP?.Painel(usc);
        }
    }

    private void btnVendas_Click(object sender, EventArgs e) {
        // Gated only by permission, with no licence check, even though PET hides this button at
        // load.
        if (Dados.Usuario.CaRelatorioVenda == true || Permissoes.Verificar("CaRelatorioVenda")) {
            var usc = new uscRelatorioVendas();
            usc.frmP = frmP;
            frmP?.Painel(usc);
        }
    }

    private void btnABC_Click(object sender, EventArgs e) {
        // Unlike receipts, the permission is evaluated before the licence, so
        // `Permissoes.Verificar` can run even when the licence check then fails.
        var temp = Dados.Usuario.CaRelatorioCurvaABC == true || Permissoes.Verificar("CaRelatorioCurvaABC");
        if (temp && LicencaOld.LicencaPro()) {
            var usc = new uscRelatorioABC();
            usc.frmP = frmP;
            frmP?.Painel(usc);
        }
    }
    private void btnLucratividade_Click(object sender, EventArgs e) {
        // Uses the same permission-then-licence order as the ABC handler above.
        var temp = Dados.Usuario.CaRelatorioLucratividade == true || Permissoes.Verificar("CaRelatorioLucratividade");
        if (temp && LicencaOld.LicencaPro()) {
            var usc = new uscRelatorioLucratividade();
            usc.frmP = frmP;
            frmP?.Painel(usc);
        }
    }
    private void btnComissao_Click(object sender, EventArgs e) {
        // Licence check first, then the `CaRelatorioComissao` permission, matching receipts and
        // payments.
        if (LicencaOld.LicencaPro()) {
            if (Dados.Usuario.CaRelatorioComissao == true || Permissoes.Verificar("CaRelatorioComissao")) {
                var usc = new uscRelatorioComissao();
                usc.frmP = frmP;
                frmP?.Painel(usc);
            }
        }
    }

    private void btnPonto_Click(object sender, EventArgs e) {
        if (LicencaOld.LicencaPro()) {
            if (Dados.Usuario.CaRelatorioPonto == true || Permissoes.Verificar("CaRelatorioPonto")) {
                // The report control is built with a null constructor argument.
                var usc = new uscRelatorioPonto(null);
                usc.frmP = frmP;
                frmP?.Painel(usc);
            }
        }
    }
    private void btnEntradas_Click(object sender, EventArgs e) {
        // Gated only by the licence; no user permission is consulted.
        if (LicencaOld.LicencaPro()) {
            {
                var usc = new uscRelatorioEntradas();
                usc.frmP = frmP;
                frmP?.Painel(usc);
            }
        }
    }
    private void btnCanceamentos_Click(object sender, EventArgs e) {
        // Gated only by the licence, as with entries.
        if (LicencaOld.LicencaPro()) {
            {
                var usc = new uscRelatorioCancelamentos();
                usc.frmP = frmP;
                frmP?.Painel(usc);
            }
        }
    }
    private void btnPerdas_Click(object sender, EventArgs e) {
        // Gated only by the licence, with no inner block.
        if (LicencaOld.LicencaPro()) {
            var usc = new uscRelatorioPerdas();
            usc.frmP = frmP;
            frmP?.Painel(usc);
        }
    }
    private void btnDRE_Click(object sender, EventArgs e) {
        // Gated only by the licence; the control created here is `uscDRE`.
        if (LicencaOld.LicencaPro()) {
            var usc = new uscDRE();
            usc.frmP = frmP;
            frmP?.Painel(usc);
        }
    }
}
