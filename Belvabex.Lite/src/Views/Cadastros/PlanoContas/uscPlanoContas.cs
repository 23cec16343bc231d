/*
 * Shows the non-cancelled chart of accounts as an indented tree in a grid, with a description
 * search, and opens frmPlanoContas to add a root account, add a subaccount under the selected row,
 * or edit it. Carregar reads every account once and walks the parent links in memory into flat
 * ModelConta rows bound to the grid. The action buttons get the row through IdSelecionado, and
 * closing the editor triggers Carregar so the grid shows its changes. Deletion only cancels an
 * account and refuses while anything live still points at it.
 */
using Belvabex.Data;
using Belvabex.Data.Enuns;

namespace Belvabex.Lite.Views.Cadastros.PlanoContas
{
    public partial class uscPlanoContas : UserControl
    {
        /// <summary>
        /// Flat grid row; its property names match the columns' DataPropertyName values, and Nivel
        /// holds the enum as a number.
        /// </summary>
        private class ModelConta
        {
            public int Id { get; set; }
            public string Codigo { get; set; }
            public string Descricao { get; set; }
            public string Tipo { get; set; }
            public int Nivel { get; set; }
            public bool Ativa { get; set; }
        }

        public frmPrincipal frmP { get; set; }

        public uscPlanoContas()
        {
            InitializeComponent();
        }

        private void uscPlanoContas_Load(object sender, EventArgs e)
        {
            Carregar();
        }

        /// <summary>
        /// Lists the chart of accounts in tree order: each account under its parent, with its full
        /// code (for example 1.2.3) and the path of descriptions.
        /// </summary>
        public void Carregar()
        {
            using (var con = Banco.Conexao())
            {
                var contas = con.Conta.Where(x => !x.Cancelado).OrderBy(x => x.Id).ToList();
                var texto = txtDescricao.Text.Trim().ToLower();
                var lista = new List<ModelConta>();

                // Recursive walk: at depth 1 it takes only parentless accounts whose Nivel is
                // Nivel1, so other parentless accounts and their subtrees never show; siblings
                // come in Id order because contas is sorted by Id.
                void Adicionar(int? contaId, string codigo, int nivel)
                {
                    foreach (var conta in contas.Where(x => x.ContaId == contaId && (nivel > 1 || x.Nivel == NivelConta.Nivel1)))
                    {
                        // The code is the parent's path plus this account's Codigo, for example
                        // parent "1.2" and Codigo "3" give "1.2.3".
                        var numero = string.IsNullOrEmpty(codigo) ? conta.Codigo : $"{codigo}.{conta.Codigo}";
                        // An account that fails the search is left out, but its children are still
                        // visited, so a matching subaccount can appear without its parent;
                        // indentation is four spaces per level below the top, so a depth-3 account
                        // gets eight.
                        if (string.IsNullOrEmpty(texto) || conta.Descricao.ToLower().Contains(texto))
                            lista.Add(new ModelConta
                            {
                                Id = conta.Id,
                                Codigo = numero,
                                Descricao = new string(' ', (nivel - 1) * 4) + conta.Descricao,
                                Tipo = conta.Receita ? "Receita" : "Despesa",
                                Nivel = (int)conta.Nivel,
                                Ativa = conta.Ativa.GetValueOrDefault()
                            });
                        Adicionar(conta.Id, numero, nivel + 1);
                    }
                }
                Adicionar(null, string.Empty, 1);

                dgvLista.DataSource = lista;
                if (dgvLista.CurrentRow != null)
                    dgvLista.CurrentRow.Selected = false;
            }
        }

        private int IdSelecionado()
        {
            if (dgvLista.CurrentRow == null)
                return 0;
            // A missing or non-numeric Id yields 0, which every caller treats as no selection.
            int.TryParse(dgvLista.CurrentRow.Cells["cId"].Value.ToString(), out int id);
            return id;
        }

        private void Abrir(int contaId, int contaMatrizId)
        {
            // Only one editor is open at a time: an existing one is focused and the method returns
            // early, without the ids of this call and without hiding the menu.
            if (Application.OpenForms.OfType<frmPlanoContas>().Count() > 0)
            {
                var aberto = Application.OpenForms.OfType<frmPlanoContas>().First();
                aberto.MaximizeBox = true;
                aberto.Focus();
                return;
            }
            // Callers pass (0, 0) for a new root account, (0, id) for a subaccount of id and (id,
            // 0) to edit id.
            var frm = new frmPlanoContas(contaId, contaMatrizId);
            frm.FormClosed += (s, args) => Carregar();
            frm.Show();
            frmP?.AnimacaoMenu("Ocultar");
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            Abrir(0, 0);
        }

        private void btnSubconta_Click(object sender, EventArgs e)
        {
            var id = IdSelecionado();
            if (id > 0)
                Abrir(0, id);
        }

        private void btnEditar_Click(object sender, EventArgs e)
        {
            var id = IdSelecionado();
            if (id > 0)
                Abrir(id, 0);
        }

        /// <summary>
        /// An account is cancelled rather than deleted, and only when no live sub-account, payment
        /// method or financial entry uses it.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            var id = IdSelecionado();
            if (id <= 0)
                return;

            using (var con = Banco.Conexao())
            {
                // These checks run before the confirmation, so the user is not asked when removal
                // is blocked; cancelled subaccounts and deleted payment types do not block, but
                // any financial entry does.
                if (con.Conta.Any(x => x.ContaId == id && !x.Cancelado) || con.TipoPagamento.Any(x => x.ContaId == id && !x.Excluido) || con.Financeiro.Any(x => x.ContaId == id))
                {
                    MessageBox.Show("Não é possível excluir contas com subcontas, tipos de pagamento ou lançamentos vinculados.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (MessageBox.Show("Tem certeza que deseja remover?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    var conta = con.Conta.FirstOrDefault(x => x.Id == id);
                    if (conta != null)
                    {
                        conta.Cancelado = true;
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
                // Editing runs before the grid handles Enter; suppressing the key keeps the
                // current row from moving down.
                btnEditar.PerformClick();
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Delete)
            {
                btnExcluir.PerformClick();
                e.SuppressKeyPress = true;
            }
        }
    }
}
