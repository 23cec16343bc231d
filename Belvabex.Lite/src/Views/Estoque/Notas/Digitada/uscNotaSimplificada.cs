/*
 * Keeps one hand-typed note as a draft, with its header in an EntradaTemp row and its lines in
 * EntradaTempItem rows, and EntradaId linking the screen to the draft. SalvarCabecalho creates or
 * updates the draft and must succeed before an item dialog or frmFinalizar opens, since those
 * receive EntradaId. CarregarItens refills the grid and rewrites the draft's subtotal and total
 * after every header save, item dialog close and removal. Redefinir sets EntradaId to zero, which
 * empties the grid without touching saved drafts.
 */
using Belvabex.Data;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using Serilog;

namespace Belvabex.Lite.Views.Estoque.Notas.Digitada
{
    /// <summary>
    /// A purchase note typed by hand: its header (supplier, number, series, dates, discount and surcharge) is a
    /// draft EntradaTemp, its lines are added by frmNotaDigitadaProduto and frmFinalizar posts it to the stocks.
    /// </summary>
    public partial class uscNotaSimplificada : UserControl
    {
        private GroupBox gpbCabecalho;
        private ComboBox cmbFornecedor;
        private TextBox txtNumero;
        private TextBox txtSerie;
        private DateTimePicker dtpEmissao;
        private TextBox txtDesconto;
        private TextBox txtAcrescimo;
        private TextBox txtTotal;
        private DataGridView dgvLista;
        private Panel panMenu;
        private Button btnNotas;
        private Button btnAdicionar;
        private Button btnEditar;
        private Button btnRemover;
        private Button btnFinalizar;

        public frmPrincipal frmP { get; set; }

        /// <summary>The draft EntradaTemp on screen; zero until the header is saved.</summary>
        public int EntradaId { get; set; }

        public uscNotaSimplificada()
        {
            InitializeComponent();
        }

        private void uscNotaSimplificada_Load(object sender, EventArgs e)
        {
            using var db = Banco.Conexao();
            cmbFornecedor.DisplayMember = "Nome";
            cmbFornecedor.ValueMember = "Codigo";
            // Each supplier shows as its code and trade name, ordered by trade name, with Codigo
            // as the selected value that SalvarCabecalho reads.
            cmbFornecedor.DataSource = db.Fornecedor.Where(x => !x.Excluido && x.Ativo).OrderBy(x => x.Fantasia)
                .Select(x => new { x.Codigo, Nome = x.Codigo.ToString() + " - " + x.Fantasia }).ToList();
            // Redefinir runs after binding so it can select the first supplier.
            Redefinir();
        }

        /// <summary>Clears the screen for a new note; the last draft stays saved.</summary>
        public void Redefinir()
        {
            // Zero makes CarregarItens match no lines and no draft, so the grid empties and the
            // total shows zero.
            EntradaId = 0;
            txtNumero.Text = txtSerie.Text = string.Empty;
            txtDesconto.Text = txtAcrescimo.Text = txtTotal.Text = 0m.ToString("N2");
            dtpEmissao.Value = DateTime.Today;
            // With no suppliers the index is -1, and SalvarCabecalho then refuses to save.
            cmbFornecedor.SelectedIndex = cmbFornecedor.Items.Count > 0 ? 0 : -1;
            CarregarItens(0);
        }

        /// <summary>Opens a saved draft.</summary>
        public void CarregarNota(int entradaId)
        {
            using var db = Banco.Conexao();
            var nota = db.EntradaTemp.FirstOrDefault(x => x.Id == entradaId);
            // An unknown id leaves the screen as it was.
            if (nota == null) return;
            EntradaId = nota.Id;
            cmbFornecedor.SelectedValue = nota.FornecedorCodigo;
            txtNumero.Text = nota.Numero.ToString();
            txtSerie.Text = nota.Serie.ToString();
            // Only dates after the picker's MinDate are assigned; an unset DateTime falls below it
            // and would throw, so today is shown instead.
            dtpEmissao.Value = nota.DataEmissao > dtpEmissao.MinDate ? nota.DataEmissao : DateTime.Today;
            txtDesconto.Text = string.Format("{0:N2}", nota.vDesconto);
            txtAcrescimo.Text = string.Format("{0:N2}", nota.vAcrescimo);
            CarregarItens(nota.Id);
        }

        /// <summary>
        /// Lists the draft's lines (a positive id opens that draft) and keeps its totals: subtotal the sum of the
        /// lines, total the subtotal plus surcharge less discount.
        /// </summary>
        public void CarregarItens(int entradaId)
        {
            // Zero keeps the current EntradaId, which is how the refresh callers reload the open
            // draft.
            if (entradaId > 0) EntradaId = entradaId;
            try
            {
                using var db = Banco.Conexao();
                // The EntradaId > 0 test keeps a new, unsaved note from matching any rows; deleted
                // and cancelled lines never count.
                var itens = db.EntradaTempItem.Where(x => x.EntradaTempId == EntradaId && EntradaId > 0 && !x.Excluido && !x.Cancelado)
                    .OrderBy(x => x.Id).ToList();
                dgvLista.DataSource = itens.Select(x => new { x.Id, x.Codigo, x.Descricao, x.Unidade, x.Quantidade, Valor = x.vUnitario, Total = x.vTotal }).ToList();
                var nota = db.EntradaTemp.FirstOrDefault(x => x.Id == EntradaId);
                if (nota != null)
                {
                    // Example: lines with vSubtotal 100 and 50, vAcrescimo 10 and vDesconto 5 give
                    // subtotal 150 and total 155. The subtotal sums vSubtotal, while the grid
                    // shows each line's vTotal.
                    nota.vSubtotal = itens.Sum(x => x.vSubtotal);
                    nota.vTotal = nota.vSubtotal + nota.vAcrescimo - nota.vDesconto;
                    // The totals are written back on every refresh, so the draft stays in step
                    // with its current lines and header.
                    db.SaveChanges();
                    txtTotal.Text = string.Format("{0:N2}", nota.vTotal);
                }
                else
                    txtTotal.Text = 0m.ToString("N2");
                dgvLista.ClearSelection();
            }
            catch (Exception ex)
            {
                // Failures are only logged, and the grid and total keep what they last showed.
                Log.Error(ex, ex.Message);
            }
        }

        /// <summary>Writes the header into the draft, creating it on the first save. False when the header is incomplete.</summary>
        public bool SalvarCabecalho()
        {
            // Unparsable text becomes zero: a zero number blocks the save, while a zero series,
            // discount or surcharge is stored as is.
            int.TryParse(txtNumero.Text, out int numero);
            int.TryParse(txtSerie.Text, out int serie);
            decimal.TryParse(txtDesconto.Text, out decimal desconto);
            decimal.TryParse(txtAcrescimo.Text, out decimal acrescimo);
            // The pattern fails when nothing is selected, since SelectedValue is then null.
            if (cmbFornecedor.SelectedValue is not int fornecedor || numero <= 0)
            {
                MessageBox.Show("Informe o fornecedor e o número da nota.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            using var db = Banco.Conexao();
            var nota = db.EntradaTemp.FirstOrDefault(x => x.Id == EntradaId);
            // With EntradaId zero, or a draft no longer found, a new row is created; its creation
            // dates, user and company are set only here.
            if (nota == null)
            {
                nota = new EntradaTemp { Guid = Guid.NewGuid(), Data = DateTime.Now, DataChegada = DateTime.Now, Modelo = "55", UsuarioId = Dados.Usuario.Id, EmpresaId = Dados.Empresa.Id };
                db.EntradaTemp.Add(nota);
            }
            nota.FornecedorCodigo = fornecedor;
            nota.Numero = numero;
            nota.Serie = serie;
            nota.DataEmissao = dtpEmissao.Value.Date;
            nota.vDesconto = desconto;
            nota.vAcrescimo = acrescimo;
            db.SaveChanges();
            // SaveChanges has filled in the new row's Id, which every later call works against.
            EntradaId = nota.Id;
            // Refreshing recomputes the total with the discount and surcharge just saved.
            CarregarItens(EntradaId);
            return true;
        }

        private void AbrirItem(int itemId)
        {
            // The header is saved first so the dialog receives a real draft id.
            if (!SalvarCabecalho()) return;
            var frm = new frmNotaDigitadaProduto(EntradaId, itemId) { uscN = this };
            // Passing 0 reloads the current draft however the dialog was closed.
            frm.FormClosing += (s, a) => CarregarItens(0);
            frm.ShowDialog(this);
        }

        /// <summary>
        /// Returns zero when no row is current or its Id cell does not parse as an integer.
        /// </summary>
        private int ItemSelecionado() =>
            dgvLista.CurrentRow != null && int.TryParse(dgvLista.CurrentRow.Cells["Id"].Value?.ToString(), out int id) ? id : 0;

        private void btnAdicionar_Click(object sender, EventArgs e) => AbrirItem(0);

        private void btnEditar_Click(object sender, EventArgs e)
        {
            var id = ItemSelecionado();
            if (id > 0) AbrirItem(id);
        }

        private void btnRemover_Click(object sender, EventArgs e)
        {
            var id = ItemSelecionado();
            if (id == 0 || MessageBox.Show("Deseja mesmo remover este item?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            using (var db = Banco.Conexao())
            {
                // The line is marked Excluido rather than deleted, so it drops out of
                // CarregarItens and the totals.
                db.EntradaTempItem.First(x => x.Id == id).Excluido = true;
                db.SaveChanges();
            }
            CarregarItens(0);
        }

        private void btnFinalizar_Click(object sender, EventArgs e)
        {
            // The header is saved before the line check, so a draft is created or updated even
            // when the user is then told to add items.
            if (!SalvarCabecalho()) return;
            if (dgvLista.Rows.Count == 0)
            {
                MessageBox.Show("Adicione ao menos um item.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            var frm = new frmFinalizar(EntradaId) { uscN = this };
            frm.ShowDialog(this);
        }

        /// <summary>Picks one of the drafts not yet posted.</summary>
        private void btnNotas_Click(object sender, EventArgs e)
        {
            using var db = Banco.Conexao();
            // The left join keeps drafts whose supplier is missing, with an empty name; finalized,
            // deleted and imported drafts are left out, and the newest come first.
            var notas = (from n in db.EntradaTemp
                         join f in db.Fornecedor on n.FornecedorCodigo equals f.Codigo into fs
                         from f in fs.DefaultIfEmpty()
                         where !n.Finalizado && !n.Excluido && !n.Importada
                         orderby n.Id descending
                         select new { n.Id, n.Numero, n.Serie, Fornecedor = f != null ? f.Fantasia : "", Emissao = n.DataEmissao, Total = n.vTotal }).ToList();
            using var frm = new Form { Text = "Notas digitadas em aberto", Size = new Size(640, 360), StartPosition = FormStartPosition.CenterParent };
            var dgv = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, DataSource = notas };
            // A double click and the Abrir button both close the dialog with OK.
            dgv.DoubleClick += (s, a) => frm.DialogResult = DialogResult.OK;
            var btn = new Button { Text = "Abrir", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            frm.Controls.Add(dgv);
            frm.Controls.Add(btn);
            // CurrentRow is null when no draft is listed, so nothing opens.
            if (frm.ShowDialog(this) == DialogResult.OK && dgv.CurrentRow != null)
                CarregarNota((int)dgv.CurrentRow.Cells["Id"].Value);
        }

        /// <summary>
        /// Shared by the discount and surcharge boxes: on leaving, the text is rewritten with two
        /// decimals and unparsable text becomes zero; the stored values change only on the next
        /// SalvarCabecalho.
        /// </summary>
        private void txtValor_Leave(object sender, EventArgs e)
        {
            var txt = (TextBox)sender;
            decimal.TryParse(txt.Text, out decimal valor);
            txt.Text = string.Format("{0:N2}", valor);
        }

        /// <summary>
        /// Routed through Editar so a double click goes through the same selection check.
        /// </summary>
        private void dgvLista_DoubleClick(object sender, EventArgs e) => btnEditar.PerformClick();

        /// <summary>
        /// Header labels and fields come from the campos table, left to right: each label sits at y
        /// 18 and its field at y 36, and x advances by the field's width plus 8, so Fornecedor
        /// spans 10 to 270 and Número starts at 278.
        /// </summary>
        private void InitializeComponent()
        {
            gpbCabecalho = new GroupBox();
            cmbFornecedor = new ComboBox();
            txtNumero = new TextBox();
            txtSerie = new TextBox();
            dtpEmissao = new DateTimePicker();
            txtDesconto = new TextBox();
            txtAcrescimo = new TextBox();
            txtTotal = new TextBox();
            dgvLista = new DataGridView();
            panMenu = new Panel();
            btnNotas = new Button();
            btnAdicionar = new Button();
            btnEditar = new Button();
            btnRemover = new Button();
            btnFinalizar = new Button();
            gpbCabecalho.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvLista).BeginInit();
            panMenu.SuspendLayout();
            SuspendLayout();
            // 
            // gpbCabecalho
            // 
            var campos = new (string, Control, int)[] { ("Fornecedor", cmbFornecedor, 260), ("Número", txtNumero, 90), ("Série", txtSerie, 50),
                ("Emissão", dtpEmissao, 110), ("Desconto", txtDesconto, 80), ("Acréscimo", txtAcrescimo, 80), ("Total", txtTotal, 90) };
            var x = 10;
            foreach (var (rotulo, campo, largura) in campos)
            {
                gpbCabecalho.Controls.Add(new Label { Text = rotulo, Location = new Point(x, 18), AutoSize = true });
                campo.Location = new Point(x, 36);
                campo.Size = new Size(largura, 23);
                gpbCabecalho.Controls.Add(campo);
                x += largura + 8;
            }
            cmbFornecedor.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbFornecedor.Name = "cmbFornecedor";
            txtNumero.Name = "txtNumero";
            txtSerie.Name = "txtSerie";
            dtpEmissao.Format = DateTimePickerFormat.Short;
            dtpEmissao.Name = "dtpEmissao";
            txtDesconto.Name = "txtDesconto";
            txtDesconto.Leave += txtValor_Leave;
            txtAcrescimo.Name = "txtAcrescimo";
            txtAcrescimo.Leave += txtValor_Leave;
            txtTotal.Name = "txtTotal";
            txtTotal.ReadOnly = true;
            gpbCabecalho.Dock = DockStyle.Top;
            gpbCabecalho.Name = "gpbCabecalho";
            gpbCabecalho.Size = new Size(900, 70);
            gpbCabecalho.Text = "Nota";
            // 
            // dgvLista
            // 
            dgvLista.AllowUserToAddRows = false;
            dgvLista.AllowUserToDeleteRows = false;
            dgvLista.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvLista.BackgroundColor = Color.White;
            dgvLista.Dock = DockStyle.Fill;
            dgvLista.Name = "dgvLista";
            dgvLista.ReadOnly = true;
            dgvLista.RowHeadersVisible = false;
            dgvLista.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvLista.DoubleClick += dgvLista_DoubleClick;
            // 
            // panMenu
            // 
            foreach (var (btn, nome, texto, clique) in new (Button, string, string, EventHandler)[] {
                (btnFinalizar, "btnFinalizar", "Finalizar", btnFinalizar_Click), (btnRemover, "btnRemover", "Remover", btnRemover_Click),
                (btnEditar, "btnEditar", "Editar", btnEditar_Click), (btnAdicionar, "btnAdicionar", "Adicionar", btnAdicionar_Click),
                (btnNotas, "btnNotas", "Notas", btnNotas_Click) })
            {
                btn.Dock = DockStyle.Right;
                btn.Name = nome;
                btn.Size = new Size(110, 28);
                btn.Text = texto;
                btn.UseVisualStyleBackColor = true;
                btn.Click += clique;
                panMenu.Controls.Add(btn);
            }
            panMenu.BorderStyle = BorderStyle.FixedSingle;
            panMenu.Dock = DockStyle.Bottom;
            panMenu.Name = "panMenu";
            panMenu.Size = new Size(900, 30);
            // 
            // uscNotaSimplificada
            // 
            Controls.Add(dgvLista);
            Controls.Add(gpbCabecalho);
            Controls.Add(panMenu);
            Name = "uscNotaSimplificada";
            Size = new Size(900, 500);
            Tag = "Digitar Nota";
            Load += uscNotaSimplificada_Load;
            gpbCabecalho.ResumeLayout(false);
            gpbCabecalho.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvLista).EndInit();
            panMenu.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
