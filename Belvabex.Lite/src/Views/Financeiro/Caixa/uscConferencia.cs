/*
 * Lists cash register sessions for checking and lets the user mark a closed session as checked,
 * open its detail, print it or start a tutorial. Each session's inflow, outflow and closing totals
 * are computed in the database. On load the user combo is filled first, and then the list is built
 * from the date and user filters. The search button and a successful save rebuild the list. The
 * action buttons and the grid's double-click all take the session Id from the cId cell of the
 * current row. Each database step opens its own context in a using block and materializes its
 * results before the block ends.
 */
using Belvabex.Adm.Data.Banco.Enuns;
using Belvabex.Data.Models;
namespace Belvabex.Lite.Views.Financeiro.Caixa
{
    public class uscConferencia : UserControl
    {
        private System.ComponentModel.IContainer components;
        private Panel panMenuMovimento;
        private Button btnConferido;
        private Button btnDetalhar;
        private Panel panFiltros;
        private Label label1;
        private ComboBox comboBox1;
        private Label label9;
        private ComboBox cmbTipo;
        private GroupBox groupBox2;
        private TableLayoutPanel tableLayoutPanel2;
        private Label label4;
        private DateTimePicker dtpInicialAbertura;
        private Label label5;
        private DateTimePicker dtpFinalAbertura;
        private Button btnPesquisar;
        private DataGridView dgvLista;
        private Label label2;
        private ComboBox cmbUsuario;
        private DataGridViewTextBoxColumn cId;
        private DataGridViewTextBoxColumn cSaldoInicial;
        private DataGridViewTextBoxColumn cEntradas;
        private DataGridViewTextBoxColumn cSaidas;
        private DataGridViewTextBoxColumn cSaldoFinal;
        private DataGridViewTextBoxColumn cUsuario;
        private DataGridViewTextBoxColumn cAbertura;
        private DataGridViewTextBoxColumn cEncerramento;
        private DataGridViewCheckBoxColumn cFechado;
        private DataGridViewCheckBoxColumn cConferido;
        private Button btnImprimir;
        private Button btnTutorial;
        public frmPrincipal? frmP { get; set; }
        public uscConferencia()
        {
            InitializeComponent();
            _Delay();
        }
        /// <summary>
        /// This runs without being awaited from the constructor. The short wait lets the grid bind
        /// before its initial selection is cleared.
        /// </summary>
        private async Task _Delay()
        {
            await Task.Delay(100);
            dgvLista.ClearSelection();
        }
        private void uscConferencia_Load(object sender, EventArgs e)
        {
            // The tutorial button is shown only for partners of type Belvabexgem.
            btnTutorial.Visible = Help.Dados.Parceiro.Tipo == TipoParceiro.Belvabexgem;
            // Users load first, so the combo already has its DataSource and an index of -1 when
            // CarregarLista reads SelectedValue.
            CarregarUsuario();
            CarregarLista();
        }
        /// <summary>
        /// Fills the user filter from non-deleted users, sorted by login. ToList runs the query
        /// before the context is disposed, so the combo binds to a plain list.
        /// </summary>
        private void CarregarUsuario()
        {
            using (var con = Data.Banco.Conexao())
            {
                var lstUsuario = con.Usuario.Where(x => x.Excluido == false);
                // With ValueMember set to Id, SelectedValue yields the user's Id, which
                // CarregarLista parses for its user filter.
                cmbUsuario.ValueMember = "Id";
                cmbUsuario.DisplayMember = "Login";
                cmbUsuario.DataSource = lstUsuario.OrderBy(x => x.Login).ToList();
                // Starts with no user selected, so the first load shows every user's sessions.
                cmbUsuario.SelectedIndex = -1;
            }
        }
        /// <summary>
        /// Rebuilds the grid from the current filters. The query runs inside ToList while the
        /// context is still open. The grid receives a list of anonymous rows whose property names
        /// must match the columns' DataPropertyName values, or those columns stay empty.
        /// </summary>
        public void CarregarLista()
        {
            using (var con = Data.Banco.Conexao())
            {
                 // Deleted sessions are never listed. The filters below narrow this base query
                 // before it runs.
                 IQueryable<Data.Models.Caixa> lstC = con.Caixa.Where(x => x.Excluido == false);
                // A date limit applies only when its picker's checkbox is ticked. Both limits
                // compare calendar dates and include the boundary day.
                if (dtpInicialAbertura.Checked)
                {
                    lstC = lstC.Where(x => x.DataAbertura.Date >= dtpInicialAbertura.Value.Date);
                }
                if (dtpFinalAbertura.Checked)
                {
                    lstC = lstC.Where(x => x.DataAbertura.Date <= dtpFinalAbertura.Value.Date);
                }
                // SelectedValue is null while no user is chosen, which leaves the list unfiltered
                // by user.
                if (cmbUsuario.SelectedValue != null)
                {
                    int Id = 0;
                    // SelectedValue holds the Id as a boxed object, so it goes through ToString.
                    // If parsing fails, no user filter is added.
                    if (int.TryParse(cmbUsuario.SelectedValue.ToString(), out Id))
                    {
                        lstC = lstC.Where(x => x.UsuarioId == Id);
                    }
                }
                // Each row adds up its own movements in one query. Only non-cancelled, non-deleted
                // movements count, with Tipo 0 as inflow and Tipo 1 as outflow. SaldoFinal =
                // inflows − outflows + opening balance, e.g. 500 − 120 + 100 = 480. The amounts
                // are read as double for the grid, and the "C2" column format shows them as
                // currency. A sum over no movements is NULL in SQL; ?? 0 makes it count as 0.
                dgvLista.DataSource = lstC.Select(x => new
                {
                    x.Id,
                    x.SaldoInicial,
                    Entradas = con.CaixaMovimentacao.Where(y => y.CaixaId == x.Id && y.Cancelado == false && y.Excluido == false && (int)y.Tipo == 0).Sum(y => (double)y.Valor),
                    Saidas = con.CaixaMovimentacao.Where(y => y.CaixaId == x.Id && y.Cancelado == false && y.Excluido == false && (int)y.Tipo == 1).Sum(y => (double)y.Valor),
                    SaldoFinal = (con.CaixaMovimentacao.Where(y => y.CaixaId == x.Id && y.Cancelado == false && y.Excluido == false && (int)y.Tipo == 0).Sum(y => (double?)y.Valor) ?? 0) - (con.CaixaMovimentacao.Where(y => y.CaixaId == x.Id && y.Cancelado == false && y.Excluido == false && (int)y.Tipo == 1).Sum(y => (double?)y.Valor) ?? 0) + (double)x.SaldoInicial,
                    Abertura = x.DataAbertura,
                    Encerramento = x.DataFechamento,
                    Usuario = con.Usuario.Single(y => y.Id == x.UsuarioId).Login,
                    x.Fechado,
                    x.Conferido
                }).OrderByDescending(x => x.Id).ToList();
            }
            // Removes the highlight from the first row after binding. CurrentRow stays set, so the
            // action buttons still act on that row.
            if (dgvLista.CurrentRow != null)
            {
                dgvLista.CurrentRow.Selected = false;
            }
        }
        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            CarregarLista();
        }
        /// <summary>
        /// Marks the current row's session as checked. Fechado and Conferido are read from the
        /// record just loaded, not from the grid's cells, so the test reflects the database at the
        /// moment of the click.
        /// </summary>
        private void btnConferido_Click(object sender, EventArgs e)
        {
            if (dgvLista.CurrentRow != null)
            {
                int Id = 0;
                // cId is bound to the session Id, so its cell value identifies the record to
                // update.
                if (int.TryParse(dgvLista.CurrentRow.Cells["cId"].Value.ToString(), out Id))
                {
                    using (var con = Data.Banco.Conexao())
                    {
                        // If no record has this Id, the handler ends without any message.
                        var c = con.Caixa.FirstOrDefault(x => x.Id == Id);
                        if (c != null)
                        {
                            if (c.Fechado)
                            {
                                // Only a closed session that is not yet checked can be marked, and
                                // only after the user confirms. A session that is already checked
                                // is skipped without any message.
                                if (!c.Conferido && MessageBox.Show("Deseja mesmo marcar este caixa como conferido?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    // Records who checked the session and when, along with the
                                    // flag.
                                    c.Conferido = true;
                                    // The checker is the user held in Help.Dados.Usuario, and
                                    // ConferidoData takes the local time from DateTime.Now.
                                    c.ConferidoUsuarioId = Help.Dados.Usuario.Id;
                                    c.ConferidoData = DateTime.Now;
                                    // The list reloads only when something was actually saved, so
                                    // a no-op leaves the grid as it is.
                                    if (con.ChangeTracker.HasChanges() && con.SaveChanges() != 0)
                                    {
                                        CarregarLista();
                                    }
                                }
                            }
                            else
                            {
                                // A session that is not yet closed cannot be checked, and the user
                                // is told so instead.
                                MessageBox.Show("Este caixa ainda não foi fechado.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Opens the detail form for the current session with Show, so it is modeless: the list
        /// stays usable and each click opens another window.
        /// </summary>
        private void btnDetalhar_Click(object sender, EventArgs e)
        {
            int Id = 0;
            if (dgvLista.CurrentRow != null && int.TryParse(dgvLista.CurrentRow.Cells["cId"].Value.ToString(), out Id))
            {
                new frmConferencia(Id).Show();
            }
        }
        /// <summary>
        /// Prints the current session by Id through a new ImpCaixa each time. Nothing happens when
        /// no row is current or the Id cannot be parsed.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            int Id = 0;
            if (dgvLista.CurrentRow != null && int.TryParse(dgvLista.CurrentRow.Cells["cId"].Value.ToString(), out Id))
            {
                var imp = new Impressao.Termica.ImpCaixa();
                imp.Imprimir(Id);
            }
        }
        /// <summary>
        /// The string is the key passed to Help.Tutoriais.Executar for this screen.
        /// </summary>
        private void btnTutorial_Click(object sender, EventArgs e)
        {
            Help.Tutoriais.Executar("ConferenciaCaixa");
        }
        /// <summary>
        /// btnDetalhar_Click checks CurrentRow and parses the Id again, so this check only avoids a
        /// needless click.
        /// </summary>
        private void dgvLista_DoubleClick(object sender, EventArgs e)
        {
            if (dgvLista.CurrentRow != null)
            {
                // A double-click goes through the same path as the Detalhar button.
                btnDetalhar.PerformClick();
            }
        }
        /// <summary>
        /// Disposes the designer container when disposing is true, then lets the base class release
        /// the control's own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the screen: filters docked at the top, the action bar docked at the bottom and
        /// the grid filling the rest. The grid is added to Controls first, so it is docked last and
        /// fills whatever space the two panels leave. Likewise the right-docked buttons are laid
        /// out from the last added, which puts Detalhar at the far right. Both date pickers start
        /// unticked, so the first list has no date limit. The grid is read-only with full-row
        /// selection, so clicking any cell makes that row the one the action buttons use.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle estiloAlternado = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloSaldoInicial = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloEntradas = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloSaidas = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloSaldoFinal = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloAbertura = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloEncerramento = new DataGridViewCellStyle();
            panMenuMovimento = new Panel();
            btnTutorial = new Button();
            btnImprimir = new Button();
            btnConferido = new Button();
            btnDetalhar = new Button();
            panFiltros = new Panel();
            label2 = new Label();
            cmbUsuario = new ComboBox();
            label1 = new Label();
            comboBox1 = new ComboBox();
            label9 = new Label();
            cmbTipo = new ComboBox();
            groupBox2 = new GroupBox();
            tableLayoutPanel2 = new TableLayoutPanel();
            label4 = new Label();
            dtpInicialAbertura = new DateTimePicker();
            label5 = new Label();
            dtpFinalAbertura = new DateTimePicker();
            btnPesquisar = new Button();
            dgvLista = new DataGridView();
            cId = new DataGridViewTextBoxColumn();
            cSaldoInicial = new DataGridViewTextBoxColumn();
            cEntradas = new DataGridViewTextBoxColumn();
            cSaidas = new DataGridViewTextBoxColumn();
            cSaldoFinal = new DataGridViewTextBoxColumn();
            cUsuario = new DataGridViewTextBoxColumn();
            cAbertura = new DataGridViewTextBoxColumn();
            cEncerramento = new DataGridViewTextBoxColumn();
            cFechado = new DataGridViewCheckBoxColumn();
            cConferido = new DataGridViewCheckBoxColumn();
            panMenuMovimento.SuspendLayout();
            panFiltros.SuspendLayout();
            groupBox2.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvLista).BeginInit();
            SuspendLayout();
            // 
            // panMenuMovimento
            // 
            panMenuMovimento.BorderStyle = BorderStyle.FixedSingle;
            panMenuMovimento.Controls.Add(btnTutorial);
            panMenuMovimento.Controls.Add(btnImprimir);
            panMenuMovimento.Controls.Add(btnConferido);
            panMenuMovimento.Controls.Add(btnDetalhar);
            panMenuMovimento.Dock = DockStyle.Bottom;
            panMenuMovimento.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            panMenuMovimento.Location = new Point(0, 341);
            panMenuMovimento.Name = "panMenuMovimento";
            panMenuMovimento.Size = new Size(733, 30);
            panMenuMovimento.TabIndex = 6;
            // 
            // btnTutorial
            // 
            btnTutorial.Dock = DockStyle.Left;
            btnTutorial.Image = Properties.Resources.Youtube_Animado;
            btnTutorial.ImageAlign = ContentAlignment.MiddleLeft;
            btnTutorial.Location = new Point(0, 0);
            btnTutorial.Name = "btnTutorial";
            btnTutorial.Padding = new Padding(5, 0, 5, 0);
            btnTutorial.Size = new Size(90, 28);
            btnTutorial.TabIndex = 7;
            btnTutorial.Tag = "3";
            btnTutorial.Text = "Tutorial";
            btnTutorial.TextAlign = ContentAlignment.MiddleRight;
            btnTutorial.UseVisualStyleBackColor = true;
            btnTutorial.Click += new EventHandler(btnTutorial_Click);
            // 
            // btnImprimir
            // 
            btnImprimir.Dock = DockStyle.Right;
            btnImprimir.Location = new Point(371, 0);
            btnImprimir.Name = "btnImprimir";
            btnImprimir.Size = new Size(120, 28);
            btnImprimir.TabIndex = 2;
            btnImprimir.Tag = "1";
            btnImprimir.Text = "Imprimir";
            btnImprimir.UseVisualStyleBackColor = true;
            btnImprimir.Click += new EventHandler(btnImprimir_Click);
            // 
            // btnConferido
            // 
            btnConferido.Dock = DockStyle.Right;
            btnConferido.Location = new Point(491, 0);
            btnConferido.Name = "btnConferido";
            btnConferido.Size = new Size(120, 28);
            btnConferido.TabIndex = 1;
            btnConferido.Tag = "1";
            btnConferido.Text = "Conferido";
            btnConferido.UseVisualStyleBackColor = true;
            btnConferido.Click += new EventHandler(btnConferido_Click);
            // 
            // btnDetalhar
            // 
            btnDetalhar.Dock = DockStyle.Right;
            btnDetalhar.Location = new Point(611, 0);
            btnDetalhar.Name = "btnDetalhar";
            btnDetalhar.Size = new Size(120, 28);
            btnDetalhar.TabIndex = 0;
            btnDetalhar.Tag = "1";
            btnDetalhar.Text = "Detalhar";
            btnDetalhar.UseVisualStyleBackColor = true;
            btnDetalhar.Click += new EventHandler(btnDetalhar_Click);
            // 
            // panFiltros
            // 
            panFiltros.Controls.Add(label2);
            panFiltros.Controls.Add(cmbUsuario);
            panFiltros.Controls.Add(label1);
            panFiltros.Controls.Add(comboBox1);
            panFiltros.Controls.Add(label9);
            panFiltros.Controls.Add(cmbTipo);
            panFiltros.Controls.Add(groupBox2);
            panFiltros.Controls.Add(btnPesquisar);
            panFiltros.Dock = DockStyle.Top;
            panFiltros.Location = new Point(0, 0);
            panFiltros.Name = "panFiltros";
            panFiltros.Size = new Size(733, 60);
            panFiltros.TabIndex = 7;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(3, 14);
            label2.Name = "label2";
            label2.Size = new Size(47, 15);
            label2.TabIndex = 43;
            label2.Text = "Usuário";
            // 
            // cmbUsuario
            // 
            cmbUsuario.FormattingEnabled = true;
            cmbUsuario.Location = new Point(3, 32);
            cmbUsuario.Name = "cmbUsuario";
            cmbUsuario.Size = new Size(121, 23);
            cmbUsuario.TabIndex = 42;
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label1.AutoSize = true;
            label1.Location = new Point(852, 56);
            label1.Name = "label1";
            label1.Size = new Size(52, 15);
            label1.TabIndex = 41;
            label1.Text = "Situação";
            // 
            // comboBox1
            // 
            comboBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox1.FormattingEnabled = true;
            comboBox1.Items.AddRange(new object[] { "Todos", "Em aberto", "A vencer", "Vencidos", "Baixados" });
            comboBox1.Location = new Point(852, 74);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new Size(150, 23);
            comboBox1.TabIndex = 40;
            // 
            // label9
            // 
            label9.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label9.AutoSize = true;
            label9.Location = new Point(852, 14);
            label9.Name = "label9";
            label9.Size = new Size(112, 15);
            label9.TabIndex = 39;
            label9.Text = "Tipo de documento";
            // 
            // cmbTipo
            // 
            cmbTipo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cmbTipo.FormattingEnabled = true;
            cmbTipo.Location = new Point(852, 32);
            cmbTipo.Name = "cmbTipo";
            cmbTipo.Size = new Size(150, 23);
            cmbTipo.TabIndex = 37;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(tableLayoutPanel2);
            groupBox2.Dock = DockStyle.Right;
            groupBox2.Location = new Point(433, 0);
            groupBox2.Name = "groupBox2";
            groupBox2.Padding = new Padding(1);
            groupBox2.Size = new Size(250, 60);
            groupBox2.TabIndex = 4;
            groupBox2.TabStop = false;
            groupBox2.Text = "Período de abertura";
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 2;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.Controls.Add(label4, 0, 0);
            tableLayoutPanel2.Controls.Add(dtpInicialAbertura, 0, 1);
            tableLayoutPanel2.Controls.Add(label5, 1, 0);
            tableLayoutPanel2.Controls.Add(dtpFinalAbertura, 1, 1);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Location = new Point(1, 17);
            tableLayoutPanel2.Margin = new Padding(0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 2;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 12F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel2.Size = new Size(248, 42);
            tableLayoutPanel2.TabIndex = 4;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Dock = DockStyle.Fill;
            label4.Location = new Point(3, 0);
            label4.Margin = new Padding(3, 0, 0, 0);
            label4.Name = "label4";
            label4.Size = new Size(121, 12);
            label4.TabIndex = 4;
            label4.Text = "Inicial";
            // 
            // dtpInicialAbertura
            // 
            dtpInicialAbertura.Checked = false;
            dtpInicialAbertura.Dock = DockStyle.Fill;
            dtpInicialAbertura.Format = DateTimePickerFormat.Short;
            dtpInicialAbertura.Location = new Point(3, 15);
            dtpInicialAbertura.Name = "dtpInicialAbertura";
            dtpInicialAbertura.ShowCheckBox = true;
            dtpInicialAbertura.Size = new Size(118, 23);
            dtpInicialAbertura.TabIndex = 4;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Dock = DockStyle.Fill;
            label5.Location = new Point(127, 0);
            label5.Margin = new Padding(3, 0, 0, 0);
            label5.Name = "label5";
            label5.Size = new Size(121, 12);
            label5.TabIndex = 6;
            label5.Text = "Final";
            // 
            // dtpFinalAbertura
            // 
            dtpFinalAbertura.Checked = false;
            dtpFinalAbertura.Dock = DockStyle.Fill;
            dtpFinalAbertura.Format = DateTimePickerFormat.Short;
            dtpFinalAbertura.Location = new Point(127, 15);
            dtpFinalAbertura.Name = "dtpFinalAbertura";
            dtpFinalAbertura.ShowCheckBox = true;
            dtpFinalAbertura.Size = new Size(118, 23);
            dtpFinalAbertura.TabIndex = 5;
            // 
            // btnPesquisar
            // 
            btnPesquisar.Dock = DockStyle.Right;
            btnPesquisar.Image = Properties.Resources.Search32_1;
            btnPesquisar.Location = new Point(683, 0);
            btnPesquisar.Name = "btnPesquisar";
            btnPesquisar.Size = new Size(50, 60);
            btnPesquisar.TabIndex = 2;
            btnPesquisar.UseVisualStyleBackColor = true;
            btnPesquisar.Click += new EventHandler(btnPesquisar_Click);
            // 
            // dgvLista
            // 
            dgvLista.AllowUserToAddRows = false;
            dgvLista.AllowUserToDeleteRows = false;
            dgvLista.AllowUserToResizeColumns = false;
            dgvLista.AllowUserToResizeRows = false;
            estiloAlternado.BackColor = Color.FromArgb(189, 195, 199);
            dgvLista.AlternatingRowsDefaultCellStyle = estiloAlternado;
            dgvLista.BackgroundColor = Color.WhiteSmoke;
            dgvLista.BorderStyle = BorderStyle.None;
            dgvLista.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgvLista.ColumnHeadersHeight = 25;
            dgvLista.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgvLista.Columns.AddRange(new DataGridViewColumn[] { cId, cSaldoInicial, cEntradas, cSaidas, cSaldoFinal, cUsuario, cAbertura, cEncerramento, cFechado, cConferido });
            dgvLista.Dock = DockStyle.Fill;
            dgvLista.Location = new Point(0, 60);
            dgvLista.Name = "dgvLista";
            dgvLista.ReadOnly = true;
            dgvLista.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dgvLista.RowHeadersVisible = false;
            dgvLista.RowTemplate.Height = 25;
            dgvLista.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvLista.Size = new Size(733, 281);
            dgvLista.TabIndex = 8;
            dgvLista.DoubleClick += new EventHandler(dgvLista_DoubleClick);
            // 
            // cId
            // 
            cId.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            cId.DataPropertyName = "Id";
            cId.HeaderText = "Id";
            cId.Name = "cId";
            cId.ReadOnly = true;
            cId.Width = 42;
            // 
            // cSaldoInicial
            // 
            cSaldoInicial.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            cSaldoInicial.DataPropertyName = "SaldoInicial";
            estiloSaldoInicial.Alignment = DataGridViewContentAlignment.MiddleRight;
            estiloSaldoInicial.Format = "C2";
            cSaldoInicial.DefaultCellStyle = estiloSaldoInicial;
            cSaldoInicial.HeaderText = "Saldo Inicial";
            cSaldoInicial.Name = "cSaldoInicial";
            cSaldoInicial.ReadOnly = true;
            cSaldoInicial.Width = 95;
            // 
            // cEntradas
            // 
            cEntradas.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            cEntradas.DataPropertyName = "Entradas";
            estiloEntradas.Alignment = DataGridViewContentAlignment.MiddleRight;
            estiloEntradas.Format = "C2";
            cEntradas.DefaultCellStyle = estiloEntradas;
            cEntradas.HeaderText = "Entradas";
            cEntradas.Name = "cEntradas";
            cEntradas.ReadOnly = true;
            cEntradas.Width = 77;
            // 
            // cSaidas
            // 
            cSaidas.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            cSaidas.DataPropertyName = "Saidas";
            estiloSaidas.Alignment = DataGridViewContentAlignment.MiddleRight;
            estiloSaidas.Format = "C2";
            cSaidas.DefaultCellStyle = estiloSaidas;
            cSaidas.HeaderText = "Saidas";
            cSaidas.Name = "cSaidas";
            cSaidas.ReadOnly = true;
            cSaidas.Width = 65;
            // 
            // cSaldoFinal
            // 
            cSaldoFinal.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            cSaldoFinal.DataPropertyName = "SaldoFinal";
            estiloSaldoFinal.Alignment = DataGridViewContentAlignment.MiddleRight;
            estiloSaldoFinal.Format = "C2";
            cSaldoFinal.DefaultCellStyle = estiloSaldoFinal;
            cSaldoFinal.HeaderText = "Saldo Final";
            cSaldoFinal.Name = "cSaldoFinal";
            cSaldoFinal.ReadOnly = true;
            cSaldoFinal.Width = 89;
            // 
            // cUsuario
            // 
            cUsuario.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            cUsuario.DataPropertyName = "Usuario";
            cUsuario.HeaderText = "Usuário";
            cUsuario.Name = "cUsuario";
            cUsuario.ReadOnly = true;
            // 
            // cAbertura
            // 
            cAbertura.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            cAbertura.DataPropertyName = "Abertura";
            estiloAbertura.Alignment = DataGridViewContentAlignment.MiddleCenter;
            estiloAbertura.Format = "g";
            estiloAbertura.NullValue = null;
            cAbertura.DefaultCellStyle = estiloAbertura;
            cAbertura.HeaderText = "Abertura";
            cAbertura.Name = "cAbertura";
            cAbertura.ReadOnly = true;
            cAbertura.Width = 78;
            // 
            // cEncerramento
            // 
            cEncerramento.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            cEncerramento.DataPropertyName = "Encerramento";
            estiloEncerramento.Alignment = DataGridViewContentAlignment.MiddleCenter;
            estiloEncerramento.Format = "g";
            cEncerramento.DefaultCellStyle = estiloEncerramento;
            cEncerramento.HeaderText = "Encerramento";
            cEncerramento.Name = "cEncerramento";
            cEncerramento.ReadOnly = true;
            cEncerramento.Width = 106;
            // 
            // cFechado
            // 
            cFechado.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            cFechado.DataPropertyName = "Fechado";
            cFechado.HeaderText = "Fechado";
            cFechado.Name = "cFechado";
            cFechado.ReadOnly = true;
            cFechado.Resizable = DataGridViewTriState.True;
            cFechado.SortMode = DataGridViewColumnSortMode.Automatic;
            cFechado.Width = 77;
            // 
            // cConferido
            // 
            cConferido.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            cConferido.DataPropertyName = "Conferido";
            cConferido.HeaderText = "Conferido";
            cConferido.Name = "cConferido";
            cConferido.ReadOnly = true;
            cConferido.Width = 66;
            // 
            // uscConferencia
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(dgvLista);
            Controls.Add(panFiltros);
            Controls.Add(panMenuMovimento);
            Name = "uscConferencia";
            Size = new Size(733, 371);
            Tag = "Conferência de caixa";
            Load += new EventHandler(uscConferencia_Load);
            panMenuMovimento.ResumeLayout(false);
            panFiltros.ResumeLayout(false);
            panFiltros.PerformLayout();
            groupBox2.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvLista).EndInit();
            ResumeLayout(false);
        }
    }
}
