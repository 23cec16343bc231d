/*
 * Builds a settings screen by filling each page of a tab control with its own child control,
 * docked to fill that page. On Load, the tab control is first passed to a layout helper, then one
 * method per page creates that page's child and adds it. The Fiscal page is the exception: its
 * child is created only when the user first selects that page, in the tab-change handler. Remessa
 * and Sincronizador are pages of a nested tab control on the Assistente page, not of the outer
 * one.
 */
using Belvabex.Lite.Views.Configuracoes.Integracoes;
using System;
using System.Windows.Forms;

namespace Belvabex.Lite.Views.Configuracoes
{
    public partial class uscConfig : UserControl
    {
        public uscConfig()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the control loads. Each page method adds a new child on every call, so
        /// calling this again would stack a second control on each page. Fiscal is not built here;
        /// see the tab-change handler.
        /// </summary>
        private void uscConfig_Load(object sender, EventArgs e)
        {
            Help.Layout.OrganizarTabControl(tbcConfig);

            Backup();

            Banco();

            Balanca();

            Dav();

            Integracao();

            NFCe();

            Geral();

            Etiqueta();

            TEF();

            Whatsapp();

            Cobranca();

            Financeiro();

            Remessa();

            Sincronizador();

            EPrice();

            Manutencao();
        }

        /// <summary>
        /// Every page method follows the same steps: create the child, dock it to fill the page,
        /// then add it to that page's Controls.
        /// </summary>
        void Backup()
        {
            var usc = new uscBackup(null);
            usc.Dock = DockStyle.Fill;
            tabBackup.Controls.Add(usc);
        }

        void Banco()
        {
            var usc = new uscBanco(false, null);
            usc.Dock = DockStyle.Fill;
            tabBanco.Controls.Add(usc);
        }

        void Balanca()
        {
            var usc = new uscBalanca();
            usc.Dock = DockStyle.Fill;
            tabBalanca.Controls.Add(usc);
        }

        void Dav()
        {
            var usc = new uscDav();
            usc.Dock = DockStyle.Fill;
            tabDav.Controls.Add(usc);
        }

        void NFCe()
        {
            var usc = new uscNFCe();
            usc.Dock = DockStyle.Fill;
            tabNFCe.Controls.Add(usc);
        }


        void Integracao()
        {
            var usc = new uscIntegracao();
            usc.Dock = DockStyle.Fill;
            tabIntegracao.Controls.Add(usc);
        }

        void Geral()
        {
            var usc = new uscGeral();
            usc.Dock = DockStyle.Fill;
            tabGeral.Controls.Add(usc);
        }

        void Etiqueta()
        {
            var usc = new uscImpEtiqueta();
            usc.Dock = DockStyle.Fill;
            tabEtiquetas.Controls.Add(usc);
        }

        /// <summary>
        /// Called only from the tab-change handler, so the Fiscal child is built on first selection
        /// rather than at load.
        /// </summary>
        void Fiscal()
        {
            var usc = new uscFiscal();
            usc.Dock = DockStyle.Fill;
            tabFiscal.Controls.Add(usc);
        }

        void TEF()
        {
            var usc = new uscTEF();
            usc.Dock = DockStyle.Fill;
            tabTef.Controls.Add(usc);
        }

        void Whatsapp()
        {
            var usc = new uscWhatsapp();
            usc.Dock = DockStyle.Fill;
            tabWhatsapp.Controls.Add(usc);
        }

        void Cobranca()
        {
            var usc = new uscCobranca();
            usc.Dock = DockStyle.Fill;
            tabCobranca.Controls.Add(usc);
        }

        void Financeiro()
        {
            var usc = new uscFinanceiro();
            usc.Dock = DockStyle.Fill;
            tabFinanceiro.Controls.Add(usc);
        }

        /// <summary>
        /// The target page belongs to the nested Assistente tab control, so this child appears only
        /// after choosing Assistente and then Remessa.
        /// </summary>
        void Remessa()
        {
            var usc = new uscRemessaAutomatica();
            usc.Dock = DockStyle.Fill;
            tabRemessa.Controls.Add(usc);
        }

        void Sincronizador()
        {
            var usc = new uscSincronizador();
            usc.Dock = DockStyle.Fill;
            tabSincronizador.Controls.Add(usc);
        }

        void EPrice()
        {
            var usc = new uscEPrice();
            usc.Dock = DockStyle.Fill;
            tabEPrice.Controls.Add(usc);
        }

        void Manutencao()
        {
            var usc = new uscManutencao();
            usc.Dock = DockStyle.Fill;
            tabManutencao.Controls.Add(usc);
        }

        private void tbcConfig_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The empty-page check limits the build to one time. For example, selecting Fiscal,
            // leaving it and returning finds one child already present, so nothing more is added.
            // Other pages need no check because Load has filled them.
            if (tbcConfig.SelectedTab == tabFiscal && tabFiscal.Controls.Count == 0)
            {
                Fiscal();
            }
        }
    }
}
