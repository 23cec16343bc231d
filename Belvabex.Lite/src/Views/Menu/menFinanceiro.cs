/*
 * Shows a column of finance buttons, and each button opens a screen inside the host form's panel.
 * The host must set frmP before any click; otherwise each handler builds its screen and then shows
 * nothing. On load, the newest ConfigRalberex row decides whether the Conta Pix button appears,
 * and then Help.Layout.OrganizarMenu arranges the menu. Most handlers check a per-user permission,
 * falling back to Permissoes.Verificar, and several also require LicencaOld.LicencaPro.
 */
using Ralberex.Desktop.Views.RalberexApi;
using Belvabex.Data;
using Belvabex.Integra.Enuns.Bancos;
using Belvabex.Lite.Help;
using static Belvabex.Lite.Help.Dados;
using Belvabex.Lite.Properties;
using Serilog;
using System;
using System.Linq;
using System.Windows.Forms;
using Banco = Belvabex.Data.Banco;

namespace Belvabex.Lite.Views.Menu
{
    public partial class menFinanceiro : UserControl
    {
        /// <summary>
        /// Host form: handlers pass it to the new screen and call its Painel, and the
        /// null-conditional call skips display when no host is set.
        /// </summary>
        public frmPrincipal frmP { get; set; }
        public menFinanceiro()
        {
            InitializeComponent();
        }

        private void menFinanceiro_Load(object sender, EventArgs e)
        {
            try
            {
                using (IDbContext db = Banco.Conexao())
                {
                    // Ordering by Id and taking the last row picks the highest Id; with no rows
                    // conf is null and the Pix button stays hidden.
                    var conf = db.ConfigRalberex.OrderBy(x => x.Id).LastOrDefault();
                    // The button is shown only when that configuration's Banco is BBBank; any
                    // other bank hides it.
                    btnContaPix.Visible = conf != null && conf.Banco == global::Belvabex.Integra.Enuns.Bancos.Banco.BBBank;
                }
            }
            catch (Exception ex)
            {
                // A failed query is only logged, and the button keeps its designer default of
                // Visible = false.
                Log.Error(ex, ex.Message);
            }

            // Runs after btnContaPix's visibility is settled, including when the query failed.
            Help.Layout.OrganizarMenu(this);
        }

        private void btnRecebimentos_Click(object sender, EventArgs e)
        {
            // A null user flag counts as no access, so CaFinanceiroRecebimento null gives false,
            // and only then is Permissoes.Verificar asked, using the flag's own name.
            bool ope = Usuario.CaFinanceiroRecebimento ?? false;
            if (!ope) ope = Permissoes.Verificar("CaFinanceiroRecebimento", 0, "", "");
            // The && short-circuits, so LicencaPro is evaluated only after the permission check
            // passes.
            if (ope && LicencaOld.LicencaPro())
            {
                Views.Financeiro.Recebimentos.uscRecebimentos ctl = new Financeiro.Recebimentos.uscRecebimentos();
                ctl.frmP = frmP;
                frmP?.Painel(ctl);
            }
        }

        private void btnCaixa_Click(object sender, EventArgs e)
        {
            bool ope = Usuario.CaFinanceiroCaixa ?? false;
            if (!ope) ope = Permissoes.Verificar("CaFinanceiroCaixa", 0, "", "");
            if (ope)
            {
                // This screen has no license check and opens with the arguments false and 0.
                Views.Financeiro.Caixa.uscCaixa ctl = new Financeiro.Caixa.uscCaixa(false, 0);
                ctl.frmP = frmP;
                frmP?.Painel(ctl);
            }
        }

        private void btnConferenciaCaixa_Click(object sender, EventArgs e)
        {
            bool ope = Usuario.CaFinanceiroCaixaConferencia ?? false;
            if (!ope) ope = Permissoes.Verificar("CaFinanceiroCaixaConferencia", 0, "", "");
            if (ope && LicencaOld.LicencaPro())
            {
                Views.Financeiro.Caixa.uscConferencia ctl = new Views.Financeiro.Caixa.uscConferencia();
                ctl.frmP = frmP;
                frmP?.Painel(ctl);
            }
        }

        private void btnPagamentos_Click(object sender, EventArgs e)
        {
            // The flag and the string passed to Verificar are both spelled CaFinanceiroPagamwnto
            // and must stay matched.
            bool ope = Usuario.CaFinanceiroPagamwnto ?? false;
            if (!ope) ope = Permissoes.Verificar("CaFinanceiroPagamwnto", 0, "", "");
            if (ope && LicencaOld.LicencaPro())
            {
                Views.Financeiro.Pagamentos.uscPagamentos ctl = new Financeiro.Pagamentos.uscPagamentos();
                ctl.frmP = frmP;
                frmP?.Painel(ctl);
            }
        }

        private void btnRalberex_Click(object sender, EventArgs e)
        {
            // Opens uscConta with no permission or license check; the designer starts this button
            // hidden and nothing here shows it.
            uscConta ctl = new uscConta();
            frmP?.Painel(ctl);
        }

        private void btnCredito_Click(object sender, EventArgs e)
        {
            // Only the license gates this screen; there is no per-user permission.
            if (LicencaOld.LicencaPro())
            {
                Views.Financeiro.Credito.uscCredito ctl = new Views.Financeiro.Credito.uscCredito();
                ctl.frmP = frmP;
                frmP?.Painel(ctl);
            }
        }

        private void btnFluxoCaixa_Click(object sender, EventArgs e)
        {
            if (LicencaOld.LicencaPro())
            {
                Views.Financeiro.FluxoCaixa.uscFluxoCaixa ctl = new Financeiro.FluxoCaixa.uscFluxoCaixa();
                ctl.frmP = frmP;
                frmP?.Painel(ctl);
            }
        }

        private void btnContaPix_Click(object sender, EventArgs e)
        {
            // Reuses the receipts permission, so a user allowed into Recebimentos can open Conta
            // Pix, and no license check applies here.
            bool ope = Usuario.CaFinanceiroRecebimento ?? false;
            if (!ope) ope = Permissoes.Verificar("CaFinanceiroRecebimento", 0, "", "");
            if (ope)
            {
                Views.Financeiro.ContaPix.uscContaPix ctl = new Financeiro.ContaPix.uscContaPix();
                ctl.frmP = frmP;
                frmP?.Painel(ctl);
            }
        }

        private void btnAjusteColetivo_Click(object sender, EventArgs e)
        {
            if (LicencaOld.LicencaPro())
            {
                Views.Financeiro.AjusteColetivo.uscAjusteColetivoFinanceiro ctl = new Financeiro.AjusteColetivo.uscAjusteColetivoFinanceiro();
                ctl.frmP = frmP;
                frmP?.Painel(ctl);
            }
        }
    }
}
