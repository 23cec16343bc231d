namespace Belvabex.Lite.Views.PDV
{
    partial class frmNotas
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            panMenu = new System.Windows.Forms.Panel();
            btnDevolucao = new System.Windows.Forms.Button();
            btnDetalhar = new System.Windows.Forms.Button();
            btnCancelar = new System.Windows.Forms.Button();
            btnImportar = new System.Windows.Forms.Button();
            btnImprimir = new System.Windows.Forms.Button();
            panFiltros = new System.Windows.Forms.Panel();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            groupBox4 = new System.Windows.Forms.GroupBox();
            txtNumero = new System.Windows.Forms.TextBox();
            gpbUsuario = new System.Windows.Forms.GroupBox();
            cmbUsuario = new System.Windows.Forms.ComboBox();
            groupBox2 = new System.Windows.Forms.GroupBox();
            cmbPagamento = new System.Windows.Forms.ComboBox();
            groupBox1 = new System.Windows.Forms.GroupBox();
            cmbModelo = new System.Windows.Forms.ComboBox();
            gpbData = new System.Windows.Forms.GroupBox();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            label4 = new System.Windows.Forms.Label();
            dtpInicial = new System.Windows.Forms.DateTimePicker();
            label5 = new System.Windows.Forms.Label();
            dtpFinal = new System.Windows.Forms.DateTimePicker();
            groupBox3 = new System.Windows.Forms.GroupBox();
            cmbSituacao = new System.Windows.Forms.ComboBox();
            groupBox5 = new System.Windows.Forms.GroupBox();
            txtCliente = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            comboBox1 = new System.Windows.Forms.ComboBox();
            label9 = new System.Windows.Forms.Label();
            cmbTipo = new System.Windows.Forms.ComboBox();
            btnPesquisar = new System.Windows.Forms.Button();
            dgvLista = new System.Windows.Forms.DataGridView();
            cId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cNumero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cModelo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cDestinatario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cUsuario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cDesconto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cAcrescimo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cSubtotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cSituacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            panel1 = new System.Windows.Forms.Panel();
            txtDav = new System.Windows.Forms.TextBox();
            txtNFCe = new System.Windows.Forms.TextBox();
            txtTotal = new System.Windows.Forms.TextBox();
            panMenu.SuspendLayout();
            panFiltros.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            groupBox4.SuspendLayout();
            gpbUsuario.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox1.SuspendLayout();
            gpbData.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            groupBox3.SuspendLayout();
            groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvLista).BeginInit();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // panMenu
            // 
            panMenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panMenu.Controls.Add(btnDevolucao);
            panMenu.Controls.Add(btnDetalhar);
            panMenu.Controls.Add(btnCancelar);
            panMenu.Controls.Add(btnImportar);
            panMenu.Controls.Add(btnImprimir);
            panMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            panMenu.Location = new System.Drawing.Point(0, 429);
            panMenu.Name = "panMenu";
            panMenu.Size = new System.Drawing.Size(984, 30);
            panMenu.TabIndex = 3;
            // 
            // btnDevolucao
            // 
            btnDevolucao.Dock = System.Windows.Forms.DockStyle.Right;
            btnDevolucao.Image = Properties.Resources.F5_24;
            btnDevolucao.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnDevolucao.Location = new System.Drawing.Point(432, 0);
            btnDevolucao.Name = "btnDevolucao";
            btnDevolucao.Size = new System.Drawing.Size(110, 28);
            btnDevolucao.TabIndex = 4;
            btnDevolucao.Tag = "4";
            btnDevolucao.Text = "Devolução";
            btnDevolucao.UseVisualStyleBackColor = true;
            btnDevolucao.Click += btnDevolucao_Click;
            // 
            // btnDetalhar
            // 
            btnDetalhar.Dock = System.Windows.Forms.DockStyle.Right;
            btnDetalhar.Image = Properties.Resources.F4_24;
            btnDetalhar.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnDetalhar.Location = new System.Drawing.Point(542, 0);
            btnDetalhar.Name = "btnDetalhar";
            btnDetalhar.Size = new System.Drawing.Size(110, 28);
            btnDetalhar.TabIndex = 0;
            btnDetalhar.Tag = "4";
            btnDetalhar.Text = "Detalhar";
            btnDetalhar.UseVisualStyleBackColor = true;
            btnDetalhar.Click += btnDetalhar_Click;
            // 
            // btnCancelar
            // 
            btnCancelar.Dock = System.Windows.Forms.DockStyle.Right;
            btnCancelar.Image = Properties.Resources.F3_24;
            btnCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnCancelar.Location = new System.Drawing.Point(652, 0);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new System.Drawing.Size(110, 28);
            btnCancelar.TabIndex = 1;
            btnCancelar.Tag = "4";
            btnCancelar.Text = "Cancelar";
            btnCancelar.UseVisualStyleBackColor = true;
            btnCancelar.Click += btnCancelar_Click;
            // 
            // btnImportar
            // 
            btnImportar.Dock = System.Windows.Forms.DockStyle.Right;
            btnImportar.Image = Properties.Resources.F2_24;
            btnImportar.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnImportar.Location = new System.Drawing.Point(762, 0);
            btnImportar.Name = "btnImportar";
            btnImportar.Size = new System.Drawing.Size(110, 28);
            btnImportar.TabIndex = 2;
            btnImportar.Tag = "4";
            btnImportar.Text = "Importar";
            btnImportar.UseVisualStyleBackColor = true;
            btnImportar.Click += btnImportar_Click;
            // 
            // btnImprimir
            // 
            btnImprimir.Dock = System.Windows.Forms.DockStyle.Right;
            btnImprimir.Image = Properties.Resources.F1_24;
            btnImprimir.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnImprimir.Location = new System.Drawing.Point(872, 0);
            btnImprimir.Name = "btnImprimir";
            btnImprimir.Size = new System.Drawing.Size(110, 28);
            btnImprimir.TabIndex = 3;
            btnImprimir.Tag = "4";
            btnImprimir.Text = "Imprimir";
            btnImprimir.UseVisualStyleBackColor = true;
            btnImprimir.Click += btnImprimir_Click;
            // 
            // panFiltros
            // 
            panFiltros.Controls.Add(tableLayoutPanel1);
            panFiltros.Controls.Add(label1);
            panFiltros.Controls.Add(comboBox1);
            panFiltros.Controls.Add(label9);
            panFiltros.Controls.Add(cmbTipo);
            panFiltros.Controls.Add(btnPesquisar);
            panFiltros.Dock = System.Windows.Forms.DockStyle.Top;
            panFiltros.Location = new System.Drawing.Point(0, 0);
            panFiltros.Name = "panFiltros";
            panFiltros.Padding = new System.Windows.Forms.Padding(1);
            panFiltros.Size = new System.Drawing.Size(984, 65);
            panFiltros.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 8;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            tableLayoutPanel1.Controls.Add(groupBox4, 1, 1);
            tableLayoutPanel1.Controls.Add(gpbUsuario, 4, 1);
            tableLayoutPanel1.Controls.Add(groupBox2, 3, 1);
            tableLayoutPanel1.Controls.Add(groupBox1, 0, 1);
            tableLayoutPanel1.Controls.Add(gpbData, 5, 0);
            tableLayoutPanel1.Controls.Add(groupBox3, 7, 1);
            tableLayoutPanel1.Controls.Add(groupBox5, 2, 1);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(1, 1);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new System.Drawing.Size(932, 63);
            tableLayoutPanel1.TabIndex = 5;
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(txtNumero);
            groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox4.Location = new System.Drawing.Point(81, 11);
            groupBox4.Margin = new System.Windows.Forms.Padding(1);
            groupBox4.Name = "groupBox4";
            groupBox4.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            groupBox4.Size = new System.Drawing.Size(78, 51);
            groupBox4.TabIndex = 42;
            groupBox4.TabStop = false;
            groupBox4.Text = "Número";
            // 
            // txtNumero
            // 
            txtNumero.Dock = System.Windows.Forms.DockStyle.Fill;
            txtNumero.Location = new System.Drawing.Point(3, 21);
            txtNumero.Margin = new System.Windows.Forms.Padding(1);
            txtNumero.Name = "txtNumero";
            txtNumero.Size = new System.Drawing.Size(72, 23);
            txtNumero.TabIndex = 0;
            // 
            // gpbUsuario
            // 
            gpbUsuario.Controls.Add(cmbUsuario);
            gpbUsuario.Dock = System.Windows.Forms.DockStyle.Fill;
            gpbUsuario.Location = new System.Drawing.Point(443, 11);
            gpbUsuario.Margin = new System.Windows.Forms.Padding(1);
            gpbUsuario.Name = "gpbUsuario";
            gpbUsuario.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            gpbUsuario.Size = new System.Drawing.Size(128, 51);
            gpbUsuario.TabIndex = 1;
            gpbUsuario.TabStop = false;
            gpbUsuario.Text = "Usuário";
            // 
            // cmbUsuario
            // 
            cmbUsuario.Dock = System.Windows.Forms.DockStyle.Fill;
            cmbUsuario.FormattingEnabled = true;
            cmbUsuario.Location = new System.Drawing.Point(3, 21);
            cmbUsuario.Name = "cmbUsuario";
            cmbUsuario.Size = new System.Drawing.Size(122, 23);
            cmbUsuario.TabIndex = 0;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(cmbPagamento);
            groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox2.Location = new System.Drawing.Point(313, 11);
            groupBox2.Margin = new System.Windows.Forms.Padding(1);
            groupBox2.Name = "groupBox2";
            groupBox2.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            groupBox2.Size = new System.Drawing.Size(128, 51);
            groupBox2.TabIndex = 42;
            groupBox2.TabStop = false;
            groupBox2.Text = "Forma Pagamento";
            // 
            // cmbPagamento
            // 
            cmbPagamento.Dock = System.Windows.Forms.DockStyle.Fill;
            cmbPagamento.FormattingEnabled = true;
            cmbPagamento.Location = new System.Drawing.Point(3, 21);
            cmbPagamento.Name = "cmbPagamento";
            cmbPagamento.Size = new System.Drawing.Size(122, 23);
            cmbPagamento.TabIndex = 0;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(cmbModelo);
            groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox1.Location = new System.Drawing.Point(1, 11);
            groupBox1.Margin = new System.Windows.Forms.Padding(1);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            groupBox1.Size = new System.Drawing.Size(78, 51);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "Modelo";
            // 
            // cmbModelo
            // 
            cmbModelo.Dock = System.Windows.Forms.DockStyle.Fill;
            cmbModelo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbModelo.FormattingEnabled = true;
            cmbModelo.Items.AddRange(new object[] { "Todos", "DAV", "Orçamento", "NFCe" });
            cmbModelo.Location = new System.Drawing.Point(3, 21);
            cmbModelo.Margin = new System.Windows.Forms.Padding(1);
            cmbModelo.Name = "cmbModelo";
            cmbModelo.Size = new System.Drawing.Size(72, 23);
            cmbModelo.TabIndex = 1;
            // 
            // gpbData
            // 
            tableLayoutPanel1.SetColumnSpan(gpbData, 2);
            gpbData.Controls.Add(tableLayoutPanel2);
            gpbData.Dock = System.Windows.Forms.DockStyle.Fill;
            gpbData.Location = new System.Drawing.Point(573, 1);
            gpbData.Margin = new System.Windows.Forms.Padding(1);
            gpbData.Name = "gpbData";
            gpbData.Padding = new System.Windows.Forms.Padding(1, 0, 1, 1);
            tableLayoutPanel1.SetRowSpan(gpbData, 2);
            gpbData.Size = new System.Drawing.Size(248, 61);
            gpbData.TabIndex = 2;
            gpbData.TabStop = false;
            gpbData.Text = "Data de emissão";
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 2;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel2.Controls.Add(label4, 0, 0);
            tableLayoutPanel2.Controls.Add(dtpInicial, 0, 1);
            tableLayoutPanel2.Controls.Add(label5, 1, 0);
            tableLayoutPanel2.Controls.Add(dtpFinal, 1, 1);
            tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel2.Location = new System.Drawing.Point(1, 16);
            tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 2;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 12F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel2.Size = new System.Drawing.Size(246, 44);
            tableLayoutPanel2.TabIndex = 4;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Dock = System.Windows.Forms.DockStyle.Fill;
            label4.Location = new System.Drawing.Point(3, 0);
            label4.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(120, 12);
            label4.TabIndex = 0;
            label4.Text = "Inicial";
            // 
            // dtpInicial
            // 
            dtpInicial.Checked = false;
            dtpInicial.Dock = System.Windows.Forms.DockStyle.Fill;
            dtpInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtpInicial.Location = new System.Drawing.Point(3, 15);
            dtpInicial.Name = "dtpInicial";
            dtpInicial.ShowCheckBox = true;
            dtpInicial.Size = new System.Drawing.Size(117, 23);
            dtpInicial.TabIndex = 1;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Dock = System.Windows.Forms.DockStyle.Fill;
            label5.Location = new System.Drawing.Point(126, 0);
            label5.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(120, 12);
            label5.TabIndex = 6;
            label5.Text = "Final";
            // 
            // dtpFinal
            // 
            dtpFinal.Checked = false;
            dtpFinal.Dock = System.Windows.Forms.DockStyle.Fill;
            dtpFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtpFinal.Location = new System.Drawing.Point(126, 15);
            dtpFinal.Name = "dtpFinal";
            dtpFinal.ShowCheckBox = true;
            dtpFinal.Size = new System.Drawing.Size(117, 23);
            dtpFinal.TabIndex = 2;
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(cmbSituacao);
            groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox3.Location = new System.Drawing.Point(823, 11);
            groupBox3.Margin = new System.Windows.Forms.Padding(1);
            groupBox3.Name = "groupBox3";
            groupBox3.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            groupBox3.Size = new System.Drawing.Size(108, 51);
            groupBox3.TabIndex = 43;
            groupBox3.TabStop = false;
            groupBox3.Text = "Situação";
            // 
            // cmbSituacao
            // 
            cmbSituacao.Dock = System.Windows.Forms.DockStyle.Fill;
            cmbSituacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbSituacao.FormattingEnabled = true;
            cmbSituacao.Items.AddRange(new object[] { "Todas", "Validas", "Canceladas", "Aguardando" });
            cmbSituacao.Location = new System.Drawing.Point(3, 21);
            cmbSituacao.Name = "cmbSituacao";
            cmbSituacao.Size = new System.Drawing.Size(102, 23);
            cmbSituacao.TabIndex = 0;
            // 
            // groupBox5
            // 
            groupBox5.Controls.Add(txtCliente);
            groupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox5.Location = new System.Drawing.Point(161, 11);
            groupBox5.Margin = new System.Windows.Forms.Padding(1);
            groupBox5.Name = "groupBox5";
            groupBox5.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            groupBox5.Size = new System.Drawing.Size(150, 51);
            groupBox5.TabIndex = 44;
            groupBox5.TabStop = false;
            groupBox5.Text = "Cliente";
            // 
            // txtCliente
            // 
            txtCliente.Dock = System.Windows.Forms.DockStyle.Fill;
            txtCliente.Location = new System.Drawing.Point(3, 21);
            txtCliente.Margin = new System.Windows.Forms.Padding(1);
            txtCliente.Name = "txtCliente";
            txtCliente.Size = new System.Drawing.Size(144, 23);
            txtCliente.TabIndex = 0;
            // 
            // label1
            // 
            label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(1635, 57);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(52, 15);
            label1.TabIndex = 41;
            label1.Text = "Situação";
            // 
            // comboBox1
            // 
            comboBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox1.FormattingEnabled = true;
            comboBox1.Items.AddRange(new object[] { "Todos", "Em aberto", "A vencer", "Vencidos", "Baixados" });
            comboBox1.Location = new System.Drawing.Point(1635, 75);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new System.Drawing.Size(150, 23);
            comboBox1.TabIndex = 40;
            // 
            // label9
            // 
            label9.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(1635, 15);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(112, 15);
            label9.TabIndex = 39;
            label9.Text = "Tipo de documento";
            // 
            // cmbTipo
            // 
            cmbTipo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            cmbTipo.FormattingEnabled = true;
            cmbTipo.Location = new System.Drawing.Point(1635, 33);
            cmbTipo.Name = "cmbTipo";
            cmbTipo.Size = new System.Drawing.Size(150, 23);
            cmbTipo.TabIndex = 37;
            // 
            // btnPesquisar
            // 
            btnPesquisar.Dock = System.Windows.Forms.DockStyle.Right;
            btnPesquisar.Image = Properties.Resources.Search32_1;
            btnPesquisar.Location = new System.Drawing.Point(933, 1);
            btnPesquisar.Name = "btnPesquisar";
            btnPesquisar.Size = new System.Drawing.Size(50, 63);
            btnPesquisar.TabIndex = 3;
            btnPesquisar.UseVisualStyleBackColor = true;
            btnPesquisar.Click += btnPesquisar_Click;
            // 
            // dgvLista
            // 
            dgvLista.AllowUserToAddRows = false;
            dgvLista.AllowUserToDeleteRows = false;
            dgvLista.AllowUserToResizeColumns = false;
            dgvLista.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            dgvLista.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgvLista.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dgvLista.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dgvLista.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dgvLista.ColumnHeadersHeight = 25;
            dgvLista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgvLista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { cId, cNumero, cModelo, cDestinatario, cUsuario, cData, cDesconto, cAcrescimo, cSubtotal, cTotal, cSituacao });
            dgvLista.Dock = System.Windows.Forms.DockStyle.Fill;
            dgvLista.Location = new System.Drawing.Point(0, 65);
            dgvLista.Margin = new System.Windows.Forms.Padding(2);
            dgvLista.Name = "dgvLista";
            dgvLista.ReadOnly = true;
            dgvLista.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dgvLista.RowHeadersVisible = false;
            dgvLista.RowTemplate.Height = 25;
            dgvLista.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvLista.Size = new System.Drawing.Size(984, 337);
            dgvLista.TabIndex = 1;
            dgvLista.CellContentClick += dgvLista_CellContentClick;
            // 
            // cId
            // 
            cId.DataPropertyName = "Id";
            cId.HeaderText = "Id";
            cId.Name = "cId";
            cId.ReadOnly = true;
            cId.Visible = false;
            // 
            // cNumero
            // 
            cNumero.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cNumero.DataPropertyName = "Numero";
            cNumero.HeaderText = "Número";
            cNumero.Name = "cNumero";
            cNumero.ReadOnly = true;
            cNumero.Width = 76;
            // 
            // cModelo
            // 
            cModelo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cModelo.DataPropertyName = "Modelo";
            cModelo.HeaderText = "Modelo";
            cModelo.Name = "cModelo";
            cModelo.ReadOnly = true;
            cModelo.Width = 73;
            // 
            // cDestinatario
            // 
            cDestinatario.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            cDestinatario.DataPropertyName = "Destinatario";
            cDestinatario.HeaderText = "Destinatário";
            cDestinatario.Name = "cDestinatario";
            cDestinatario.ReadOnly = true;
            // 
            // cUsuario
            // 
            cUsuario.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cUsuario.DataPropertyName = "Usuario";
            cUsuario.HeaderText = "Usuário";
            cUsuario.Name = "cUsuario";
            cUsuario.ReadOnly = true;
            cUsuario.Width = 72;
            // 
            // cData
            // 
            cData.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cData.DataPropertyName = "Data";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Format = "g";
            dataGridViewCellStyle2.NullValue = null;
            cData.DefaultCellStyle = dataGridViewCellStyle2;
            cData.HeaderText = "Data";
            cData.Name = "cData";
            cData.ReadOnly = true;
            cData.Width = 56;
            // 
            // cDesconto
            // 
            cDesconto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cDesconto.DataPropertyName = "Desconto";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "C2";
            cDesconto.DefaultCellStyle = dataGridViewCellStyle3;
            cDesconto.HeaderText = "Desconto";
            cDesconto.Name = "cDesconto";
            cDesconto.ReadOnly = true;
            cDesconto.Width = 82;
            // 
            // cAcrescimo
            // 
            cAcrescimo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cAcrescimo.DataPropertyName = "Acrescimo";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "C2";
            cAcrescimo.DefaultCellStyle = dataGridViewCellStyle4;
            cAcrescimo.HeaderText = "Acréscimo";
            cAcrescimo.Name = "cAcrescimo";
            cAcrescimo.ReadOnly = true;
            cAcrescimo.Width = 88;
            // 
            // cSubtotal
            // 
            cSubtotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cSubtotal.DataPropertyName = "Subtotal";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "C2";
            cSubtotal.DefaultCellStyle = dataGridViewCellStyle5;
            cSubtotal.HeaderText = "Subtotal";
            cSubtotal.Name = "cSubtotal";
            cSubtotal.ReadOnly = true;
            cSubtotal.Width = 76;
            // 
            // cTotal
            // 
            cTotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cTotal.DataPropertyName = "Total";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "C2";
            cTotal.DefaultCellStyle = dataGridViewCellStyle6;
            cTotal.HeaderText = "Total";
            cTotal.Name = "cTotal";
            cTotal.ReadOnly = true;
            cTotal.Width = 58;
            // 
            // cSituacao
            // 
            cSituacao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cSituacao.DataPropertyName = "Situacao";
            cSituacao.HeaderText = "Situação";
            cSituacao.Name = "cSituacao";
            cSituacao.ReadOnly = true;
            cSituacao.Width = 77;
            // 
            // panel1
            // 
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel1.Controls.Add(txtDav);
            panel1.Controls.Add(txtNFCe);
            panel1.Controls.Add(txtTotal);
            panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel1.Location = new System.Drawing.Point(0, 402);
            panel1.Name = "panel1";
            panel1.Padding = new System.Windows.Forms.Padding(1);
            panel1.Size = new System.Drawing.Size(984, 27);
            panel1.TabIndex = 2;
            // 
            // txtDav
            // 
            txtDav.BackColor = System.Drawing.SystemColors.Control;
            txtDav.Dock = System.Windows.Forms.DockStyle.Right;
            txtDav.Location = new System.Drawing.Point(531, 1);
            txtDav.Name = "txtDav";
            txtDav.Size = new System.Drawing.Size(150, 23);
            txtDav.TabIndex = 0;
            txtDav.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtNFCe
            // 
            txtNFCe.BackColor = System.Drawing.SystemColors.Control;
            txtNFCe.Dock = System.Windows.Forms.DockStyle.Right;
            txtNFCe.Location = new System.Drawing.Point(681, 1);
            txtNFCe.Name = "txtNFCe";
            txtNFCe.Size = new System.Drawing.Size(150, 23);
            txtNFCe.TabIndex = 1;
            txtNFCe.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtTotal
            // 
            txtTotal.BackColor = System.Drawing.SystemColors.Control;
            txtTotal.Dock = System.Windows.Forms.DockStyle.Right;
            txtTotal.Location = new System.Drawing.Point(831, 1);
            txtTotal.Name = "txtTotal";
            txtTotal.Size = new System.Drawing.Size(150, 23);
            txtTotal.TabIndex = 2;
            txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // frmNotas
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(984, 459);
            Controls.Add(dgvLista);
            Controls.Add(panel1);
            Controls.Add(panFiltros);
            Controls.Add(panMenu);
            KeyPreview = true;
            MinimizeBox = false;
            Name = "frmNotas";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Notas emitidas";
            Load += frmNotas_Load;
            KeyDown += frmNotas_KeyDown;
            panMenu.ResumeLayout(false);
            panFiltros.ResumeLayout(false);
            panFiltros.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            gpbUsuario.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            gpbData.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvLista).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panMenu;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Panel panFiltros;
        private System.Windows.Forms.ComboBox cmbUsuario;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbTipo;
        private System.Windows.Forms.GroupBox gpbData;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtpInicial;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dtpFinal;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDestinatário;
        private System.Windows.Forms.DataGridView dgvLista;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtDav;
        private System.Windows.Forms.Button btnImportar;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.Button btnDetalhar;
        private System.Windows.Forms.GroupBox gpbUsuario;
        private System.Windows.Forms.DataGridViewTextBoxColumn cId;
        private System.Windows.Forms.DataGridViewTextBoxColumn cNumero;
        private System.Windows.Forms.DataGridViewTextBoxColumn cModelo;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDestinatario;
        private System.Windows.Forms.DataGridViewTextBoxColumn cUsuario;
        private System.Windows.Forms.DataGridViewTextBoxColumn cData;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDesconto;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAcrescimo;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSubtotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSituacao;
        private System.Windows.Forms.TextBox txtNFCe;
        private System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox cmbPagamento;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox cmbSituacao;
        private System.Windows.Forms.ComboBox cmbModelo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox txtNumero;
        private System.Windows.Forms.Button btnDevolucao;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox txtCliente;
    }
}
