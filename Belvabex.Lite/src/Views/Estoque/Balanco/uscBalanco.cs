/*
 * Keeps one stock count on screen through BalancoId, and every action ends by reloading it through
 * Carregar. Carregar leaves counting, removing and finalizing enabled only for a count that exists
 * and is not finished. Counting looks the product up first, then records the quantity through
 * BalancoEstoque, then shows the product's current balance in the stock selected in the combo.
 * InitializeComponent builds the layout in code, placing each field under its caption from left to
 * right.
 */
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Data.Models;
using Belvabex.Data.Servicos;
using Belvabex.Lite.Help;

namespace Belvabex.Lite.Views.Estoque.Balanco
{
    /// <summary>
    /// The stock count: open a new count (normal, or quick into one stock) or an earlier one (frmHistorico),
    /// count products by code, barcode or reference, remove a counted line and finalize the count into the
    /// stocks (frmFinalizar). The rules are BalancoEstoque's.
    /// </summary>
    public partial class uscBalanco : UserControl
    {
        private GroupBox gpbBalanco;
        private TextBox txtDescricao;
        private ComboBox cmbTipo;
        private ComboBox cmbEstoque;
        private Button btnNovo;
        private Button btnHistorico;
        private Label lblBalanco;
        private GroupBox gpbContagem;
        private TextBox txtProduto;
        private TextBox txtQuantidade;
        private CheckBox chkSubstituir;
        private Button btnContar;
        private Label lblProduto;
        private DataGridView dgvLista;
        private Panel panMenu;
        private Button btnRemover;
        private Button btnFinalizar;

        public frmPrincipal frmP { get; set; }

        /// <summary>The count on screen; zero when none is open.</summary>
        public int BalancoId { get; set; }

        public uscBalanco()
        {
            InitializeComponent();
        }

        private void uscBalanco_Load(object sender, EventArgs e)
        {
            // The combo holds the enum values themselves, which is why btnNovo_Click can cast
            // SelectedItem straight back to TipoBalanco.
            cmbTipo.DataSource = Enum.GetValues(typeof(TipoBalanco));
            using var db = Banco.Conexao();
            cmbEstoque.DisplayMember = "Nome";
            cmbEstoque.ValueMember = "Id";
            cmbEstoque.DataSource = db.Estoque.Where(x => x.Ativo).OrderBy(x => x.Ordem).Select(x => new { x.Id, x.Nome }).ToList();
            // Passes zero, the value BalancoId uses for "no count open".
            Carregar(0);
        }

        /// <summary>Shows the count and its lines; a finished or deleted count can be seen but not counted.</summary>
        public void Carregar(int balancoId)
        {
            using var db = Banco.Conexao();
            var balanco = db.Balanco.FirstOrDefault(x => x.Id == balancoId && !x.Excluido);
            // A missing or excluded count leaves BalancoId at zero, and the grid query below then
            // filters on zero.
            BalancoId = balanco?.Id ?? 0;
            lblBalanco.Text = balanco == null ? "Nenhum balanço aberto."
                : $"Balanço {balanco.Id} - {balanco.Descricao} ({(balanco.Tipo == TipoBalanco.Rapido ? "rápido" : "normal")}){(balanco.Finalizado ? " - finalizado" : "")}";
            // This chained assignment enables or disables the counting group and both menu buttons
            // together.
            gpbContagem.Enabled = btnRemover.Enabled = btnFinalizar.Enabled = balanco != null && !balanco.Finalizado;
            // Shows the newest counted lines first. The Id column is kept so that btnRemover_Click
            // can read it from the selected row.
            dgvLista.DataSource = db.BalancoItem.Where(x => x.BalancoId == BalancoId).OrderByDescending(x => x.Sequencia)
                .Select(x => new { x.Id, x.Sequencia, x.Codigo, x.Barras, x.Descricao, x.Unidade, Contado = x.Saldo, Custo = x.CustoTotal }).ToList();
            dgvLista.ClearSelection();
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            var tipo = (TipoBalanco)cmbTipo.SelectedItem;
            // When no stock is selected this gives null, and the null is passed on to Novo.
            var estoqueId = cmbEstoque.SelectedValue as int?;
            // A blank or whitespace-only description is replaced with a dated default; any other
            // text is kept untrimmed.
            var descricao = txtDescricao.Text.Trim().Length > 0 ? txtDescricao.Text : $"Balanço de {DateTime.Now:d}";
            var (ok, balanco, mensagem) = BalancoEstoque.Novo(tipo, estoqueId, descricao, Dados.Empresa.Id, Dados.Usuario.Id, false);
            // On failure only the message is shown: the description stays filled and the screen is
            // not reloaded.
            if (!ok)
            {
                MessageBox.Show(mensagem, "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            txtDescricao.Text = string.Empty;
            Carregar(balanco.Id);
            txtProduto.Focus();
        }

        private void btnHistorico_Click(object sender, EventArgs e)
        {
            using var frm = new frmHistorico();
            frm.ShowDialog(this);
            // The history form leaves its BalancoId at zero when nothing was picked, and then the
            // current count stays on screen.
            if (frm.BalancoId > 0)
                Carregar(frm.BalancoId);
        }

        /// <summary>Counts the product typed: the quantity adds to what was counted before, or replaces it.</summary>
        private void btnContar_Click(object sender, EventArgs e)
        {
            var produto = BalancoEstoque.BuscarProduto(txtProduto.Text);
            if (produto == null)
            {
                lblProduto.Text = "Produto não encontrado.";
                return;
            }
            // Text that does not parse leaves the quantity at zero, and zero is still sent to
            // Contar.
            decimal.TryParse(txtQuantidade.Text, out decimal quantidade);
            var (ok, item, mensagem) = BalancoEstoque.Contar(BalancoId, produto.Id, quantidade, Dados.Usuario.Id, chkSubstituir.Checked);
            if (!ok)
            {
                MessageBox.Show(mensagem, "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The balance is read from the stock currently selected in the combo and is zero when
            // none is selected.
            var saldo = cmbEstoque.SelectedValue is int estoqueId ? BalancoEstoque.SaldoAtual(produto.Id, estoqueId) : 0;
            lblProduto.Text = $"{produto.Codigo} - {produto.Descricao}: contado {item.Saldo:N3} (saldo atual {saldo:N3})";
            txtProduto.Text = string.Empty;
            // Resets the quantity to one and returns focus to the product box, ready for the next
            // scan.
            txtQuantidade.Text = "1";
            txtProduto.Focus();
            Carregar(BalancoId);
        }

        private void btnRemover_Click(object sender, EventArgs e)
        {
            // Nothing happens when no row is selected or its Id cell cannot be read as a number.
            if (dgvLista.CurrentRow == null || !int.TryParse(dgvLista.CurrentRow.Cells["Id"].Value?.ToString(), out int id)) return;
            var (ok, mensagem) = BalancoEstoque.RemoverItem(id);
            if (!ok)
                MessageBox.Show(mensagem, "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Reloads even when removal fails, so the grid always matches the database.
            Carregar(BalancoId);
        }

        private void btnFinalizar_Click(object sender, EventArgs e)
        {
            if (BalancoId == 0) return;
            using var frm = new frmFinalizar(BalancoId);
            frm.ShowDialog(this);
            // Reloads whatever the dialog's result, so a count finished there becomes read-only at
            // once.
            Carregar(BalancoId);
        }

        private void txtProduto_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the product box counts straight away. Suppressing the key stops it from
            // reaching the text box.
            if (e.KeyCode == Keys.Enter)
            {
                btnContar.PerformClick();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Each loop gives a caption at y 18 and its field at y 36, moving x on by the field's
        /// width plus 8. For the first group that gives x = 10, 238, 346, 514 and 632.
        /// </summary>
        private void InitializeComponent()
        {
            gpbBalanco = new GroupBox();
            txtDescricao = new TextBox();
            cmbTipo = new ComboBox();
            cmbEstoque = new ComboBox();
            btnNovo = new Button();
            btnHistorico = new Button();
            lblBalanco = new Label();
            gpbContagem = new GroupBox();
            txtProduto = new TextBox();
            txtQuantidade = new TextBox();
            chkSubstituir = new CheckBox();
            btnContar = new Button();
            lblProduto = new Label();
            dgvLista = new DataGridView();
            panMenu = new Panel();
            btnRemover = new Button();
            btnFinalizar = new Button();
            gpbBalanco.SuspendLayout();
            gpbContagem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvLista).BeginInit();
            panMenu.SuspendLayout();
            SuspendLayout();
            // 
            // gpbBalanco
            // 
            var x = 10;
            foreach (var (rotulo, campo, largura) in new (string, Control, int)[] { ("Descrição", txtDescricao, 220), ("Tipo", cmbTipo, 100),
                ("Estoque", cmbEstoque, 160), ("", btnNovo, 110), ("", btnHistorico, 110) })
            {
                gpbBalanco.Controls.Add(new Label { Text = rotulo, Location = new Point(x, 18), AutoSize = true });
                campo.Location = new Point(x, 36);
                campo.Size = new Size(largura, 25);
                gpbBalanco.Controls.Add(campo);
                x += largura + 8;
            }
            txtDescricao.Name = "txtDescricao";
            cmbTipo.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbTipo.Name = "cmbTipo";
            cmbEstoque.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbEstoque.Name = "cmbEstoque";
            btnNovo.Name = "btnNovo";
            btnNovo.Text = "Novo balanço";
            btnNovo.Click += btnNovo_Click;
            btnHistorico.Name = "btnHistorico";
            btnHistorico.Text = "Histórico";
            btnHistorico.Click += btnHistorico_Click;
            lblBalanco.Location = new Point(10, 66);
            lblBalanco.Name = "lblBalanco";
            lblBalanco.Size = new Size(760, 20);
            gpbBalanco.Controls.Add(lblBalanco);
            gpbBalanco.Dock = DockStyle.Top;
            gpbBalanco.Size = new Size(900, 92);
            gpbBalanco.Name = "gpbBalanco";
            gpbBalanco.Text = "Balanço";
            // 
            // gpbContagem
            // 
            x = 10;
            foreach (var (rotulo, campo, largura) in new (string, Control, int)[] { ("Código / barras / referência", txtProduto, 220),
                ("Quantidade", txtQuantidade, 90), ("", chkSubstituir, 150), ("", btnContar, 100) })
            {
                gpbContagem.Controls.Add(new Label { Text = rotulo, Location = new Point(x, 18), AutoSize = true });
                campo.Location = new Point(x, 36);
                campo.Size = new Size(largura, 25);
                gpbContagem.Controls.Add(campo);
                x += largura + 8;
            }
            txtProduto.Name = "txtProduto";
            txtProduto.KeyDown += txtProduto_KeyDown;
            txtQuantidade.Name = "txtQuantidade";
            txtQuantidade.Text = "1";
            chkSubstituir.Name = "chkSubstituir";
            chkSubstituir.Text = "Substituir contagem";
            btnContar.Name = "btnContar";
            btnContar.Text = "Contar";
            btnContar.Click += btnContar_Click;
            lblProduto.Location = new Point(10, 66);
            lblProduto.Name = "lblProduto";
            lblProduto.Size = new Size(760, 20);
            gpbContagem.Controls.Add(lblProduto);
            gpbContagem.Dock = DockStyle.Top;
            gpbContagem.Size = new Size(900, 92);
            gpbContagem.Name = "gpbContagem";
            gpbContagem.Text = "Contagem";
            // 
            // dgvLista
            // 
            dgvLista.AllowUserToAddRows = false;
            dgvLista.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvLista.BackgroundColor = Color.White;
            dgvLista.Dock = DockStyle.Fill;
            dgvLista.Name = "dgvLista";
            dgvLista.ReadOnly = true;
            dgvLista.RowHeadersVisible = false;
            dgvLista.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // 
            // panMenu
            // 
            btnFinalizar.Dock = DockStyle.Right;
            btnFinalizar.Name = "btnFinalizar";
            btnFinalizar.Size = new Size(110, 28);
            btnFinalizar.Text = "Finalizar";
            btnFinalizar.Click += btnFinalizar_Click;
            btnRemover.Dock = DockStyle.Right;
            btnRemover.Name = "btnRemover";
            btnRemover.Size = new Size(110, 28);
            btnRemover.Text = "Remover item";
            btnRemover.Click += btnRemover_Click;
            panMenu.BorderStyle = BorderStyle.FixedSingle;
            panMenu.Controls.Add(btnRemover);
            panMenu.Controls.Add(btnFinalizar);
            panMenu.Dock = DockStyle.Bottom;
            panMenu.Size = new Size(900, 30);
            // 
            // uscBalanco
            // 
            Controls.Add(dgvLista);
            Controls.Add(gpbContagem);
            Controls.Add(gpbBalanco);
            Controls.Add(panMenu);
            Name = "uscBalanco";
            Size = new Size(900, 520);
            Tag = "Balanço";
            Load += uscBalanco_Load;
            gpbBalanco.ResumeLayout(false);
            gpbBalanco.PerformLayout();
            gpbContagem.ResumeLayout(false);
            gpbContagem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvLista).EndInit();
            panMenu.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
