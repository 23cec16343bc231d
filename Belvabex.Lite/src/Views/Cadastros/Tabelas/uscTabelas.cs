/*
 * Lists AuxIBPT rows in a grid, ordered by Codigo, filtered by the search box and capped by the
 * limit combo. Loading, the search button and Enter in the search box all call Carregar, which
 * builds a fresh query and rebinds the grid.
 */
using Belvabex.Data;

namespace Belvabex.Lite.Views.Cadastros.Tabelas
{
    /// <summary>
    /// The IBPT table (AuxIBPT): the approximate tax rates per NCM that the product form, the NCM
    /// selector and the PDV read.
    /// </summary>
    public partial class uscTabelas : UserControl
    {
        public frmPrincipal frmP { get; set; }

        public uscTabelas()
        {
            InitializeComponent();
        }

        private void uscTabelas_Load(object sender, EventArgs e)
        {
            // Index 2 maps to 500 in limites, so the first load shows at most 500 rows.
            cmbLimite.SelectedIndex = 2;
            Carregar();
        }

        public void Carregar()
        {
            using (var con = Banco.Conexao())
            {
                var qry = con.AuxIBPT.Where(x => x.Id > 0);

                var texto = txtDescricao.Text.Trim().ToLower();
                if (!string.IsNullOrEmpty(texto))
                    qry = qry.Where(x => x.Codigo.StartsWith(texto) || x.Descricao.ToLower().Contains(texto));

                qry = qry.OrderBy(x => x.Codigo);
                // Index 0 means no cap, because Take runs only for indexes above 0. Index 3, for
                // example, keeps the first 1000 codes in Codigo order, since Take comes after
                // OrderBy.
                int[] limites = { 0, 100, 500, 1000 };
                if (cmbLimite.SelectedIndex > 0)
                    qry = qry.Take(limites[cmbLimite.SelectedIndex]);

                dgvLista.DataSource = qry.ToList();
                if (dgvLista.CurrentRow != null)
                    dgvLista.CurrentRow.Selected = false;
            }
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            Carregar();
        }

        private void txtDescricao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Carregar();
                e.SuppressKeyPress = true;
            }
        }
    }
}
