/*
 * Lists stock records in a grid, each with a count of its ProdutoEstoque rows, optionally filtered
 * by the search text, and opens frmEstoque to create or edit one. Carregar runs on load, from the
 * search button and on Enter in the search box. Double-click and Enter in the grid both go through
 * btnEditar, so every edit path shares the same id check.
 */
using Belvabex.Data;

namespace Belvabex.Lite.Views.Cadastros.Estoques
{
    public partial class uscEstoques : UserControl
    {
        public frmPrincipal frmP { get; set; }

        public uscEstoques()
        {
            InitializeComponent();
        }

        private void uscEstoques_Load(object sender, EventArgs e)
        {
            Carregar();
        }

        public void Carregar()
        {
            using (var con = Banco.Conexao())
            {
                // Produtos is a count per stock computed inside the same query, not loaded row by
                // row.
                var qry = con.Estoque
                    .Select(x => new
                    {
                        x.Id,
                        x.Ordem,
                        x.Nome,
                        x.Descricao,
                        x.Ativo,
                        Produtos = con.ProdutoEstoque.Where(y => y.EstoqueId == x.Id).Count()
                    });

                // Only this emptiness test trims; the filter term keeps its spaces, so "caixa "
                // matches only text with a space after it.
                if (!string.IsNullOrEmpty(txtDescricao.Text.Trim()))
                {
                    var descricao = txtDescricao.Text.ToLower();
                    qry = qry.Where(x => x.Nome.ToLower().Contains(descricao) || x.Descricao.ToLower().Contains(descricao));
                }

                dgvLista.DataSource = qry.OrderBy(x => x.Ordem).ToList();
                // Clears the highlight the grid puts on the first row after binding, so nothing
                // looks selected until the user picks a row.
                if (dgvLista.CurrentRow != null)
                    dgvLista.CurrentRow.Selected = false;
            }
        }

        private void Abrir(int id)
        {
            var frm = new frmEstoque(id);
            // When an frmEstoque is already open, that form is focused and the new instance is
            // never shown, so only one editor exists and it keeps its record.
            if (Application.OpenForms.OfType<frmEstoque>().Count() > 0)
            {
                Application.OpenForms[frm.Name].MaximizeBox = true;
                Application.OpenForms[frm.Name].Focus();
            }
            else
            {
                frm.uscP = this;
                frm.Show();
            }
            frmP?.AnimacaoMenu("Ocultar");
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            Abrir(0);
        }

        private void btnEditar_Click(object sender, EventArgs e)
        {
            if (dgvLista.CurrentRow != null)
            {
                // A value that does not parse leaves Id at 0, which the check below rejects.
                int.TryParse(dgvLista.CurrentRow.Cells["cId"].Value.ToString(), out var Id);
                if (Id > 0)
                    Abrir(Id);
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

        private void dgvLista_DoubleClick(object sender, EventArgs e)
        {
            btnEditar.PerformClick();
        }

        private void dgvLista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnEditar.PerformClick();
                // Without this the grid would also move the selection down one row on Enter.
                e.SuppressKeyPress = true;
            }
        }
    }
}
