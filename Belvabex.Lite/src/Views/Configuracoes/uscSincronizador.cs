/*
 * Shows how far the sync has got and lets the user restart the initial load. Carregar reads the
 * configuration row with the highest Id and writes one status line per entity into the label. The
 * button asks for confirmation, calls SincronizacaoBi.RefazerCargaInicial and then runs Carregar
 * again, so the label reflects the reset.
 */
using Belvabex.Data;
using Belvabex.Data.Zallarel;

namespace Belvabex.Lite.Views.Configuracoes
{
    /// <summary>
    /// The Zallarel BI sync that the Assistente runs (SincronizacaoBi): the initial load's date and what is still
    /// pending, and a new initial load (the last twelve months sent again at the next sync).
    /// </summary>
    public partial class uscSincronizador : UserControl
    {
        public uscSincronizador()
        {
            InitializeComponent();
        }

        private void uscSincronizador_Load(object sender, EventArgs e)
        {
            Carregar();
        }

        private void Carregar()
        {
            using var db = Banco.Conexao();
            // Only the row with the highest Id counts. With no row at all, the label says the sync
            // is not configured and nothing else is shown.
            var config = db.ConfigSincronizador.OrderBy(x => x.Id).LastOrDefault();
            if (config == null)
            {
                lblSituacao.Text = "Sincronização não configurada.";
                return;
            }
            // A true flag shows "sincronizado" and a false one "pendente". A null CargaInicial
            // also reads "pendente" instead of a date.
            string S(bool sincronizado) => sincronizado ? "sincronizado" : "pendente";
            lblSituacao.Text = "Carga inicial: " + (config.CargaInicial?.ToString("dd/MM/yyyy HH:mm") ?? "pendente") + "\r\n\r\n"
                + $"Grupos: {S(config.SincGrupos)}\r\nSubgrupos: {S(config.SincSubgrupos)}\r\nMarcas: {S(config.SincMarcas)}\r\n"
                + $"Unidades: {S(config.SincUnidades)}\r\nFormas de pagamento: {S(config.SincPagamentos)}\r\nEstoques: {S(config.SincEstoque)}\r\n"
                + $"Produtos: {S(config.SincProdutos)}\r\nSaldos: {S(config.SincProdutoEstoque)}\r\nVendas: {S(config.SincVendas)}\r\n"
                + $"Contas a receber: {S(config.SincFinRecebimentos)}\r\nContas a pagar: {S(config.SincFinPagamentos)}";
        }

        /// <summary>
        /// Answering No leaves both the data and the label untouched.
        /// </summary>
        private void btnRefazer_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Os últimos doze meses de movimento serão enviados de novo na próxima sincronização.\r\n\r\nDeseja continuar?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SincronizacaoBi.RefazerCargaInicial();
                Carregar();
            }
        }
    }
}
