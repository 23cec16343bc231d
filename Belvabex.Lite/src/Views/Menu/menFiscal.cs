/*
 * Shows a column of fiscal buttons, and each handler creates a new fiscal screen, gives it the
 * host form through frmP and asks the host's Painel to display it. No handler here checks
 * permissions or licenses, and every click builds a fresh screen instance.
 */
using Belvabex.Data.Models;
using System;
using System.Windows.Forms;

namespace Belvabex.Lite.Views.Menu
{
    public partial class menFiscal : UserControl
    {
        /// <summary>
        /// Must be assigned by the host before clicks; while it is null, Painel is skipped and the
        /// created screen is never shown.
        /// </summary>
        public frmPrincipal frmP { get; set; }


        public menFiscal()
        {
            InitializeComponent();
        }

        private void btnRemessa_Click(object sender, EventArgs e)
        {
            // Each handler creates the screen, assigns frmP and then shows it, so the screen
            // already holds the host when Painel receives it.
            Views.Fiscal.uscRemessa ctl = new Fiscal.uscRemessa();
            ctl.frmP = frmP;
            frmP?.Painel(ctl);
        }

        private void btnContingencia_Click(object sender, EventArgs e)
        {
            Views.Fiscal.uscContingencia ctl = new Views.Fiscal.uscContingencia();
            ctl.frmP = frmP;
            frmP?.Painel(ctl);
        }

        private void btnNFe_Click(object sender, EventArgs e)
        {
            Views.Fiscal.NFe.uscControl ctl = new Views.Fiscal.NFe.uscControl();
            ctl.frmP = frmP;
            frmP?.Painel(ctl);
        }

        private void btnInventario_Click(object sender, EventArgs e)
        {
            Views.Fiscal.Inventario.uscInventario ctl = new Views.Fiscal.Inventario.uscInventario();
            ctl.frmP = frmP;
            frmP?.Painel(ctl);
        }

        private void btnInutilizacao_Click(object sender, EventArgs e)
        {
            Views.Fiscal.Inutilizacao.uscInutilizacoes ctl = new Views.Fiscal.Inutilizacao.uscInutilizacoes();
            ctl.frmP = frmP;
            frmP?.Painel(ctl);
        }

        private void btnSintegra_Click(object sender, EventArgs e)
        {
            Views.Fiscal.Sintegra.uscSintegra ctl = new Views.Fiscal.Sintegra.uscSintegra();
            ctl.frmP = frmP;
            frmP?.Painel(ctl);
        }

        private void btnMonitor_Click(object sender, EventArgs e)
        {
            Views.Fiscal.Monitor.uscMonitor ctl = new Fiscal.Monitor.uscMonitor();
            ctl.frmP = frmP;
            frmP?.Painel(ctl);
        }
    }
}
