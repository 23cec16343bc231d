/*
 * Lists the suppliers not flagged as deleted in a read-only grid and opens the supplier form to
 * add or edit one. Carregar builds the query from the search text, the order box and the limit
 * box, and binds the result to the grid. It runs on load, on the search button and on every change
 * of the search text, and again after a removal is saved. Editing, removal and the tutorial button
 * work from the selected row, from double-click or from Enter and Delete in the grid. The supplier
 * form gets a reference back to this control.
 */
using Belvabex.Adm.Data.Banco.Enuns;
using Belvabex.Lite.Help;
using Belvabex.Util;

namespace Belvabex.Lite.Views.Cadastros.Fornecedores
{
    public partial class uscFornecedores : UserControl
    {
        /// <summary>
        /// Set by the host; only used to hide the menu after the supplier form opens, and skipped
        /// when null.
        /// </summary>
        public frmPrincipal? frmP { get; set; }
        public uscFornecedores()
        {
            InitializeComponent();
            Cultura();
            Traducao.Traduzir(this);
        }
        private void uscFornecedores_Load(object sender, EventArgs e)
        {
            btnTutorial.Visible = Dados.Parceiro.Tipo == TipoParceiro.Loja;
            // Index 2 selects "500" in the limit box and "Razão Social" in the order box; these
            // are the defaults of the first query.
            cmbLimite.SelectedIndex = 2;
            cmbOrdem.SelectedIndex = 2;
            Carregar();
        }
        private void Cultura()
        {
            switch (Dados.Config.Pais)
            {
                case Belvabex.Data.Enuns.Pais.Brasil:

                    break;
                case Belvabex.Data.Enuns.Pais.Portugal:

                    break;
            }
        }
        public void Carregar()
        {
            using (var context = Data.Banco.Conexao())
            {
                // The projected property names match the DataPropertyName of each grid column, so
                // the columns fill by name after binding.
                var sql = from x in context.Fornecedor
                          where x.Excluido == false
                          select new { Codigo = x.Codigo, x.Fantasia, x.Razao, Phone1 = x.Contato.Phone1, Phone2 = x.Contato.Phone2, Cidade = x.Endereco.Cidade };

                if (!string.IsNullOrEmpty(txtFornecedor.Text))
                {
                    string fornecedor = txtFornecedor.Text.ToLower();
                    // Both sides are lower-cased, so "ACME" matches a search for "acme"; a match
                    // in either name keeps the row.
                    sql = sql.Where(x => x.Fantasia.ToLower().Contains(fornecedor) || x.Razao.ToLower().Contains(fornecedor));
                }
                // Indexes follow the item order in the order box: Codigo, Fantasia, Razão Social,
                // Cidade. Any other index leaves the query unordered.
                switch (cmbOrdem.SelectedIndex)
                {
                    case 0:
                        sql = sql.OrderBy(x => x.Codigo);
                        break;
                    case 1:
                        sql = sql.OrderBy(x => x.Fantasia);
                        break;
                    case 2:
                        sql = sql.OrderBy(x => x.Razao);
                        break;
                    case 3:
                        sql = sql.OrderBy(x => x.Cidade);
                        break;
                }
                if (cmbLimite.SelectedIndex != 0)
                {
                    int limite = 0;

                    if (cmbLimite.SelectedIndex == 1)
                    {
                        limite = 100;
                    }
                    else if (cmbLimite.SelectedIndex == 2)
                    {
                        limite = 500;
                    }
                    else if (cmbLimite.SelectedIndex == 3)
                    {
                        limite = 1000;
                    }
                    sql = sql.Take(limite);
                }

                dgvFornecedores.DataSource = sql.ToList();
                // Clears the row that binding selects by default, so nothing looks chosen until
                // the user picks a row.
                if (dgvFornecedores.CurrentRow != null)
                    dgvFornecedores.CurrentRow.Selected = false;
            }
        }

        private void btnCadastrar_Click(object sender, EventArgs e)
        {
            // Passes 0 as the code, where editing passes the selected supplier's code.
            frmFornecedor frm = new frmFornecedor(0);
            // Only one supplier form is shown at a time: if one is already open it is brought
            // forward by name and the new instance is never shown.
            if (Application.OpenForms.OfType<frmFornecedor>().Count() > 0)
            {
                Application.OpenForms[frm.Name]!.MaximizeBox = true;
                Application.OpenForms[frm.Name]!.Focus();
            }
            else
            {
                frm.uscP = this;
                frm.Show();
            }
            frmP?.AnimacaoMenu("Ocultar");
        }

        private void btnEditar_Click(object sender, EventArgs e)
        {
            if (dgvFornecedores.CurrentRow != null)
            {
                // An unparsable code leaves Id at 0, and the check below then does nothing.
                int.TryParse(dgvFornecedores.CurrentRow.Cells["cCodigo"].Value.ToString(), out int Id);
                if (Id > 0)
                {
                    frmFornecedor frm = new frmFornecedor(Id);
                    if (Application.OpenForms.OfType<frmFornecedor>().Count() > 0)
                    {
                        Application.OpenForms[frm.Name]!.MaximizeBox = true;
                        Application.OpenForms[frm.Name]!.Focus();
                    }
                    else
                    {
                        frm.uscP = this;
                        frm.Show();
                    }
                    frmP?.AnimacaoMenu("Ocultar");
                }
            }
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            Carregar();
        }

        private void txtFornecedor_TextChanged(object sender, EventArgs e)
        {
            Carregar();
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (dgvFornecedores.CurrentRow != null)
            {
                int.TryParse(dgvFornecedores.CurrentRow.Cells["cCodigo"].Value.ToString(), out int Id);
                if (Id > 0)
                {
                    // Removal is soft: the record stays and is flagged Excluido, which the query
                    // in Carregar filters out.
                    if (MessageBox.Show("Tem certeza que deseja remover este Fornecedor?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        using (var context = Data.Banco.Conexao())
                        {
                            var registro = context.Fornecedor.FirstOrDefault(x => x.Codigo == Id);
                            if (registro != null)
                            {
                                registro.Excluido = true;
                                // The grid is reloaded only when the save reports at least one
                                // changed row.
                                if (context.SaveChanges() > 0)
                                {
                                    Carregar();
                                }
                            }
                        }
                    }
                }
            }
        }

        private void dgvFornecedores_DoubleClick(object sender, EventArgs e)
        {
            btnEditar.PerformClick();
        }

        private void dgvFornecedores_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnEditar.PerformClick();
                // Suppressing the key press stops the grid from handling Enter or Delete as well.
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
            // Opens the tutorial for suppliers; the button is visible only when the partner type
            // is Loja.
            Tutoriais.Executar("Fornecedor");
        }
    }
}
