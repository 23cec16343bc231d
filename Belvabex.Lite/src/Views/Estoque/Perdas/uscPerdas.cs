/*
 * Registers product losses in a chosen active stock, lists the uncancelled losses in the picked
 * date range and cancels the selected one. Registering and cancelling both save the Perda first in
 * their own connection and only then call Lancar, which runs the history and stock postings and
 * flags product stock for synchronization. Carregar refreshes the list after each change and on
 * Pesquisar.
 */
using Belvabex.Data;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using Belvabex.Lite.Mobile;
using Microsoft.EntityFrameworkCore;
using Serilog;

namespace Belvabex.Lite.Views.Estoque.Perdas
{
    /// <summary>
    /// Loss control: a loss (Perda) of a product in a stock lowers its balance and writes its history through
    /// Help.Estoque; a composite product consumes its composition. Cancelling a loss puts it back.
    /// </summary>
    public partial class uscPerdas : UserControl
    {
        private GroupBox gpbLancamento;
        private TextBox txtCodigo;
        private TextBox txtQuantidade;
        private ComboBox cmbEstoque;
        private Button btnLancar;
        private DateTimePicker dtpInicial;
        private DateTimePicker dtpFinal;
        private DataGridView dgvLista;
        private Panel panMenu;
        private Button btnPesquisar;
        private Button btnCancelar;

        public frmPrincipal frmP { get; set; }

        public uscPerdas()
        {
            InitializeComponent();
        }

        private void uscPerdas_Load(object sender, EventArgs e)
        {
            using (var db = Banco.Conexao())
            {
                cmbEstoque.DisplayMember = "Nome";
                cmbEstoque.ValueMember = "Id";
                // Id is the ValueMember, so SelectedValue is the int that btnLancar_Click checks
                // for.
                cmbEstoque.DataSource = db.Estoque.Where(x => x.Ativo).OrderBy(x => x.Ordem).Select(x => new { x.Id, x.Nome }).ToList();
            }
            dtpInicial.Value = DateTime.Today.AddMonths(-1);
            dtpFinal.Value = DateTime.Today;
            Carregar();
        }

        public void Carregar()
        {
            try
            {
                using var db = Banco.Conexao();
                var inicial = dtpInicial.Value.Date;
                var final = dtpFinal.Value.Date.AddDays(1);
                // An inner join, so a loss whose stock row is missing is not listed.
                dgvLista.DataSource = (from p in db.Perda
                                       join e in db.Estoque on p.EstoqueId equals e.Id
                                       where !p.Cancelado && p.Data >= inicial && p.Data < final
                                       orderby p.Id descending
                                       select new { p.Id, p.Data, p.Codigo, p.Descricao, p.Unidade, p.Quantidade, p.Custo, Estoque = e.Nome }).ToList();
                dgvLista.ClearSelection();
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
            }
        }

        /// <summary>Registers the loss typed in the fields (product by code or barcode) and posts it.</summary>
        private void btnLancar_Click(object sender, EventArgs e)
        {
            // A failed parse leaves 0, which the check below rejects along with negative amounts.
            decimal.TryParse(txtQuantidade.Text, out decimal quantidade);
            var texto = txtCodigo.Text.Trim();
            // The type pattern also rejects a null SelectedValue when no stock is loaded.
            if (quantidade <= 0 || texto.Length == 0 || cmbEstoque.SelectedValue is not int estoqueId)
            {
                MessageBox.Show("Informe o produto, a quantidade e o estoque.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Perda perda;
            using (var db = Banco.Conexao())
            {
                // Non-numeric text leaves codigo at 0, so only the barcode can match; numeric text
                // may match either field, and the first hit is taken.
                int.TryParse(texto, out int codigo);
                var produto = db.Produto.Include(x => x.Unidade).FirstOrDefault(x => !x.Excluido && (x.Barras == texto || x.Codigo == codigo));
                if (produto == null)
                {
                    MessageBox.Show("Produto não encontrado.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The loss keeps the code, description, unit, cost and price as they are now; the
                // unit's description is preferred over Un.
                perda = new Perda
                {
                    Data = DateTime.Now,
                    ProdutoId = produto.Id,
                    Codigo = produto.Codigo,
                    Descricao = produto.Descricao,
                    Unidade = produto.Unidade?.Descricao ?? produto.Un,
                    Quantidade = quantidade,
                    Custo = produto.Custo,
                    Preco = produto.Preco1,
                    EstoqueId = estoqueId,
                    EmpresaId = Dados.Empresa.Id
                };
                db.Perda.Add(perda);
                // Saved before Lancar, so the loss is already stored when the postings run.
                db.SaveChanges();
            }
            Lancar(perda, false);
            txtCodigo.Text = txtQuantidade.Text = string.Empty;
            Carregar();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            if (dgvLista.CurrentRow == null || !int.TryParse(dgvLista.CurrentRow.Cells["Id"].Value?.ToString(), out int id)) return;
            if (MessageBox.Show("Deseja mesmo cancelar esta perda? O saldo volta ao estoque.", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            Perda perda;
            using (var db = Banco.Conexao())
            {
                // The cancel flag is saved first; the same postings then run with cancelamento set
                // to true.
                perda = db.Perda.First(x => x.Id == id);
                perda.Cancelado = true;
                db.SaveChanges();
            }
            Lancar(perda, true);
            Carregar();
        }

        /// <summary>
        /// Each stock posting runs only when its history write returns true; the plain pair and the
        /// production pair are tried independently, and the sync flag is set in every case.
        /// </summary>
        private static void Lancar(Perda perda, bool cancelamento)
        {
            if (Help.Estoque.LancarHistoricoPerda(perda, cancelamento))
                Help.Estoque.LancarEstoquePerda(perda, cancelamento);
            if (Help.Estoque.LancarHistoricoPerdaProducao(perda, cancelamento))
                Help.Estoque.LancarEstoquePerdaProducao(perda, cancelamento);
            Sincronizacao.NaoSincronizado(Sincronizacao.TipoSincronizacao.ProdutoEstoque);
        }

        private void btnPesquisar_Click(object sender, EventArgs e) => Carregar();

        /// <summary>
        /// Lays the fields out left to right in the group box, each label above its control and the
        /// next field starting at the previous width plus 8 pixels, e.g. the code box at x 10 and
        /// Quantidade at 178.
        /// </summary>
        private void InitializeComponent()
        {
            gpbLancamento = new GroupBox();
            txtCodigo = new TextBox();
            txtQuantidade = new TextBox();
            cmbEstoque = new ComboBox();
            btnLancar = new Button();
            dtpInicial = new DateTimePicker();
            dtpFinal = new DateTimePicker();
            dgvLista = new DataGridView();
            panMenu = new Panel();
            btnPesquisar = new Button();
            btnCancelar = new Button();
            gpbLancamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvLista).BeginInit();
            panMenu.SuspendLayout();
            SuspendLayout();
            // 
            // gpbLancamento
            // 
            var x = 10;
            foreach (var (rotulo, campo, largura) in new (string, Control, int)[] { ("Código / barras", txtCodigo, 160), ("Quantidade", txtQuantidade, 90),
                ("Estoque", cmbEstoque, 160), ("", btnLancar, 100), ("De", dtpInicial, 110), ("Até", dtpFinal, 110), ("", btnPesquisar, 100) })
            {
                gpbLancamento.Controls.Add(new Label { Text = rotulo, Location = new Point(x, 18), AutoSize = true });
                campo.Location = new Point(x, 36);
                campo.Size = new Size(largura, 25);
                gpbLancamento.Controls.Add(campo);
                x += largura + 8;
            }
            txtCodigo.Name = "txtCodigo";
            txtQuantidade.Name = "txtQuantidade";
            cmbEstoque.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbEstoque.Name = "cmbEstoque";
            btnLancar.Name = "btnLancar";
            btnLancar.Text = "Lançar perda";
            btnLancar.Click += btnLancar_Click;
            dtpInicial.Format = DateTimePickerFormat.Short;
            dtpFinal.Format = DateTimePickerFormat.Short;
            btnPesquisar.Name = "btnPesquisar";
            btnPesquisar.Text = "Pesquisar";
            btnPesquisar.Click += btnPesquisar_Click;
            gpbLancamento.Dock = DockStyle.Top;
            gpbLancamento.Size = new Size(900, 70);
            gpbLancamento.Text = "Perda";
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
            btnCancelar.Dock = DockStyle.Right;
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new Size(130, 28);
            btnCancelar.Text = "Cancelar perda";
            btnCancelar.Click += btnCancelar_Click;
            panMenu.BorderStyle = BorderStyle.FixedSingle;
            panMenu.Controls.Add(btnCancelar);
            panMenu.Dock = DockStyle.Bottom;
            panMenu.Size = new Size(900, 30);
            // 
            // uscPerdas
            // 
            Controls.Add(dgvLista);
            Controls.Add(gpbLancamento);
            Controls.Add(panMenu);
            Name = "uscPerdas";
            Size = new Size(900, 500);
            Tag = "Controle de Perdas";
            Load += uscPerdas_Load;
            gpbLancamento.ResumeLayout(false);
            gpbLancamento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvLista).EndInit();
            panMenu.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
