/*
 * Lists the non-deleted clients in a grid with text search and a row cap, and launches the client
 * editor or soft-deletes the chosen row. Carregar opens its own connection, builds the filtered
 * query, materializes it and binds it, and every search and delete path ends by calling it again.
 * Double-click, Enter and Delete on the grid are routed through the toolbar buttons, so each path
 * runs the same checks.
 */
using Belvabex.Adm.Data.Banco.Enuns;
using Belvabex.Data;
using Belvabex.Lite.Help;

namespace Belvabex.Lite.Views.Cadastros.Clientes
{
    public partial class uscClientes : UserControl
    {
        /// <summary>
        /// Used only to hide the main menu after the editor opens; may be null.
        /// </summary>
        public frmPrincipal frmP { get; set; }

        public uscClientes()
        {
            InitializeComponent();
        }

        private void uscClientes_Load(object sender, EventArgs e)
        {
            btnTutorial.Visible = Dados.Parceiro.Tipo == TipoParceiro.Comum;
            // Index 2 is the "500" item, set before the first Carregar so the initial load is
            // capped at 500 rows.
            cmbLimite.SelectedIndex = 2;
            Carregar();
        }

        /// <summary>
        /// Lists the clients that are not deleted. The search text matches the name, the nickname
        /// or the CPF/CNPJ (typed with or without its mask), or the code exactly.
        /// </summary>
        public void Carregar()
        {
            using (var con = Banco.Conexao())
            {
                var qry = con.Cliente.Where(x => x.Excluido == false);

                var texto = txtDescricao.Text.Trim().ToLower();
                if (!string.IsNullOrEmpty(texto))
                {
                    // Non-numeric text leaves codigo at 0.
                    int.TryParse(texto, out int codigo);
                    // When no characters survive cleaning, the document clause is skipped, since
                    // Contains with an empty string would match every row.
                    var documento = Help.Util.LimparMascara(texto);
                    qry = qry.Where(x => x.Codigo == codigo || x.NomeRazao.ToLower().Contains(texto) || x.ApelidoFantasia.ToLower().Contains(texto) || (documento != "" && x.CpfCnpj.Contains(documento)));
                }

                // The projected names must equal the grid columns' DataPropertyName values,
                // because AutoGenerateColumns is off.
                var lista = qry.OrderBy(x => x.NomeRazao).Select(x => new
                {
                    x.Codigo,
                    x.NomeRazao,
                    x.ApelidoFantasia,
                    x.CpfCnpj,
                    Phone1 = x.Contato.Phone1,
                    Cidade = x.Endereco.Cidade,
                    x.Ativo
                });

                int[] limites = { 0, 100, 500, 1000 };
                if (cmbLimite.SelectedIndex > 0)
                    lista = lista.Take(limites[cmbLimite.SelectedIndex]);

                // ToList runs the query while the connection is still open; afterwards only the
                // row highlight is cleared, CurrentRow stays set.
                dgvLista.DataSource = lista.ToList();
                if (dgvLista.CurrentRow != null)
                    dgvLista.CurrentRow.Selected = false;
            }
        }

        private int CodigoSelecionado()
        {
            // Returns 0 when no row is current or the code cell does not parse; callers treat 0 as
            // nothing selected.
            if (dgvLista.CurrentRow == null)
                return 0;
            int.TryParse(dgvLista.CurrentRow.Cells["cCodigo"].Value.ToString(), out int codigo);
            return codigo;
        }

        private void Abrir(int codigo)
        {
            var frm = new frmCliente(codigo);
            // When any frmCliente is already open, the new instance is never shown and the open
            // one, looked up by the new form's Name, is focused instead.
            if (Application.OpenForms.OfType<frmCliente>().Count() > 0)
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
            var codigo = CodigoSelecionado();
            if (codigo > 0)
                Abrir(codigo);
        }

        /// <summary>
        /// The client is only flagged as deleted, and never while it still has open receivables.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            var codigo = CodigoSelecionado();
            if (codigo <= 0)
                return;

            using (var con = Banco.Conexao())
            {
                // Any entry for this client that is not settled, cancelled or deleted blocks the
                // deletion.
                if (con.Financeiro.Any(x => x.ClienteCodigo == codigo && !x.Baixado && !x.Cancelado && !x.Excluido))
                {
                    MessageBox.Show("Não é possível excluir Clientes com contas em aberto.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (MessageBox.Show("Tem certeza que deseja remover este Cliente?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Reloaded with the not-deleted filter, so a client already flagged elsewhere
                    // is left alone and the grid is not refreshed.
                    var reg = con.Cliente.FirstOrDefault(x => x.Codigo == codigo && x.Excluido == false);
                    if (reg != null)
                    {
                        reg.Excluido = true;
                        if (con.SaveChanges() > 0)
                            Carregar();
                    }
                }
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
                // Stops the Enter key from being passed on to the text box.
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
            Tutoriais.Executar("Cliente");
        }
    }
}
