/*
 * Lists the products that are not deleted, with unit, group and brand descriptions, total stock
 * and an optional row limit, and lets the user add, edit, copy or soft-delete them.
 * CarregarListaProdutos builds a new query on its own connection for each call and rebinds the
 * grid. It runs on load, on search and after a delete. The selected product is identified by its
 * Codigo read from the grid, not by Id. Abrir passes that code to a single frmProduto, along with
 * whether the product is being copied. A successful delete also calls
 * Mobile.Sincronizacao.NaoSincronizado for products.
 */
using Belvabex.Adm.Data.Banco.Enuns;
using Belvabex.Data;
using Belvabex.Lite.Help;

namespace Belvabex.Lite.Views.Cadastros.Produtos
{
    public partial class uscProdutos : UserControl
    {
        /// <summary>
        /// The menu of this form is hidden after a product form opens; it may be null, so the call
        /// goes through ?.
        /// </summary>
        public frmPrincipal frmP { get; set; }

        public uscProdutos()
        {
            InitializeComponent();
        }

        private void uscProdutos_Load(object sender, EventArgs e)
        {
            // The tutorial button is shown only when Dados.Parceiro.Tipo is TipoParceiro.Comum.
            btnTutorial.Visible = Dados.Parceiro.Tipo == TipoParceiro.Comum;
            // Index 2 of cmbLimite is "500", so the first load shows at most 500 products; this
            // must be set before loading because the load reads SelectedIndex.
            cmbLimite.SelectedIndex = 2;
            CarregarListaProdutos();
        }

        /// <summary>
        /// Lists the products that are not deleted. The search text matches the description, the
        /// barcode or the reference, ignoring case, or the code exactly when it is a number.
        /// </summary>
        public void CarregarListaProdutos()
        {
            using (var con = Banco.Conexao())
            {
                var qry = con.Produto.Where(x => x.Excluido == false);

                // The text is trimmed and lower-cased once, so the numeric parse and the Contains
                // matches all use the same value.
                var texto = txtDescricao.Text.Trim().ToLower();
                if (!string.IsNullOrEmpty(texto))
                {
                    // Typing "123" matches the product whose code is 123, and also any
                    // description, barcode or reference that contains "123".
                    int.TryParse(texto, out int codigo);
                    qry = qry.Where(x => x.Codigo == codigo || x.Descricao.ToLower().Contains(texto) || x.Barras.ToLower().Contains(texto) || x.Referencia.ToLower().Contains(texto));
                }

                // Ordering comes before the projection and before Take, so a limit keeps the first
                // products by description. Estoque sums Saldo over all ProdutoEstoque rows of the
                // product within the same query.
                var lista = qry.OrderBy(x => x.Descricao).Select(x => new
                {
                    x.Codigo,
                    x.Descricao,
                    x.Barras,
                    x.Referencia,
                    Unidade = x.Unidade.Descricao,
                    Grupo = x.Grupo.Descricao,
                    Marca = x.Marca.Descricao,
                    x.Preco1,
                    Estoque = con.ProdutoEstoque.Where(y => y.ProdutoId == x.Id).Sum(y => y.Saldo),
                    x.Ativo
                });

                int[] limites = { 0, 100, 500, 1000 };
                if (cmbLimite.SelectedIndex > 0)
                    lista = lista.Take(limites[cmbLimite.SelectedIndex]);

                // ToList runs the query while the connection is still open.
                dgvLista.DataSource = lista.ToList();
                if (dgvLista.CurrentRow != null)
                    dgvLista.CurrentRow.Selected = false;
            }
        }

        /// <summary>
        /// Returns 0 when no row is current or the cell does not parse, and every caller treats 0
        /// as no selection.
        /// </summary>
        private int CodigoSelecionado()
        {
            if (dgvLista.CurrentRow == null)
                return 0;
            int.TryParse(dgvLista.CurrentRow.Cells["cCodigo"].Value.ToString(), out int codigo);
            return codigo;
        }

        /// <summary>
        /// A code of 0 with copiando false opens a blank product. A positive code opens that
        /// product, and with copiando true the same code goes to frmProduto as a copy.
        /// </summary>
        private void Abrir(int codigo, bool copiando)
        {
            var frm = new frmProduto(codigo, copiando);
            // Only one frmProduto is shown at a time; an open one is focused instead.
            if (Application.OpenForms.OfType<frmProduto>().Count() > 0)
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
            Abrir(0, false);
        }

        private void btnEditar_Click(object sender, EventArgs e)
        {
            var codigo = CodigoSelecionado();
            if (codigo > 0)
                Abrir(codigo, false);
        }

        private void btnCopiar_Click(object sender, EventArgs e)
        {
            var codigo = CodigoSelecionado();
            if (codigo > 0)
                Abrir(codigo, true);
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            var codigo = CodigoSelecionado();
            // The confirmation is asked only once a valid code has been found.
            if (codigo > 0 && MessageBox.Show("Tem certeza que deseja remover?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                using (var con = Banco.Conexao())
                {
                    // Because the lookup requires Excluido == false, a product that is already
                    // deleted is not flagged again.
                    var reg = con.Produto.FirstOrDefault(x => x.Codigo == codigo && x.Excluido == false);
                    if (reg != null)
                    {
                        reg.Excluido = true;
                        if (con.SaveChanges() > 0)
                        {
                            // This runs only when the save changed a row, and it comes before the
                            // list reloads.
                            Mobile.Sincronizacao.NaoSincronizado(Mobile.Sincronizacao.TipoSincronizacao.Produtos);
                            CarregarListaProdutos();
                        }
                    }
                }
            }
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            CarregarListaProdutos();
        }

        private void txtDescricao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                CarregarListaProdutos();
                // SuppressKeyPress keeps the Enter key from reaching the text box after the search
                // has run.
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
                // Enter and Delete reuse the edit and delete buttons, so the same selection check
                // and confirmation apply.
                btnEditar.PerformClick();
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Delete)
            {
                btnExcluir.PerformClick();
                e.SuppressKeyPress = true;
            }
        }

        private void btnTutorial_Click(object sender, EventArgs e)
        {
            Tutoriais.Executar("Produtos");
        }
    }
}
