/*
 * On Load, fills the Recebimentos and Pagamentos tabs with one docked child control each, handing
 * both the frmP reference this control holds.
 */
namespace Belvabex.Lite.Views.Financeiro.AjusteColetivo {
    public partial class uscAjusteColetivoFinanceiro : UserControl {
        public frmPrincipal frmP { get; set; } = null!;

        public uscAjusteColetivoFinanceiro() {
            InitializeComponent();
        }

        private void uscAjusteColetivo_Load(object sender, EventArgs e) {
            /*
              * Recebimentos
            */
            uscAjusteRecebimentos uscRec = new();
            // frmP is copied only here at Load, so it must be set before the control loads;
            // assigning it later does not reach the children.
            uscRec.frmP = frmP;
            uscRec.Dock = DockStyle.Fill;
            tabRecebimentos.Controls.Add(uscRec);
            /*
              * Pagamentos
            */
            uscAjustePagamentos uscPag = new ();
            uscPag.frmP = frmP;
            uscPag.Dock = DockStyle.Fill;
            tabPagamentos.Controls.Add(uscPag);
        }
    }
}
