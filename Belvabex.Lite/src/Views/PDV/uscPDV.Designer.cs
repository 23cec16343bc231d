namespace Belvabex.Lite.Views.PDV
{
    partial class uscPDV
    {
        /// <summary>
        /// Layout of the sale screen: the client bar, the item list and the subtotal on the left; the logo, the
        /// status strip, the product entry and the last item with the change on the right; the menu and the
        /// finishing buttons (NFC-e, DAV, Orçamento) along the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            tlpLista = new System.Windows.Forms.TableLayoutPanel();
            tlpCliente = new System.Windows.Forms.TableLayoutPanel();
            lblCodigoCliente = new System.Windows.Forms.Label();
            txtClienteCodigo = new System.Windows.Forms.TextBox();
            btnF8 = new System.Windows.Forms.Button();
            lblCliente = new System.Windows.Forms.Label();
            txtCliente = new System.Windows.Forms.TextBox();
            btnF2 = new System.Windows.Forms.Button();
            lblCpf = new System.Windows.Forms.Label();
            txtClienteCpf = new System.Windows.Forms.TextBox();
            btnRemoverCliente = new System.Windows.Forms.Button();
            dgvLista = new System.Windows.Forms.DataGridView();
            cId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cSequencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cUnidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cQuantidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cValorUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cValorTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            panTotais = new System.Windows.Forms.Panel();
            lblSubtotal = new System.Windows.Forms.Label();
            tlpProduto = new System.Windows.Forms.TableLayoutPanel();
            pcbLogo = new System.Windows.Forms.PictureBox();
            panSituacao = new System.Windows.Forms.Panel();
            lblSituacao = new System.Windows.Forms.Label();
            lblCodigo = new System.Windows.Forms.Label();
            txtCodigo = new System.Windows.Forms.TextBox();
            tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            lblDescricao = new System.Windows.Forms.Label();
            txtDescricao = new System.Windows.Forms.TextBox();
            btnF1 = new System.Windows.Forms.Button();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            lblQuantidade = new System.Windows.Forms.Label();
            txtQuantidade = new System.Windows.Forms.TextBox();
            tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            lblValorUnitario = new System.Windows.Forms.Label();
            txtValorUnitario = new System.Windows.Forms.TextBox();
            tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            lblValorTotal = new System.Windows.Forms.Label();
            txtValorTotal = new System.Windows.Forms.TextBox();
            tlpUltimoProduto = new System.Windows.Forms.TableLayoutPanel();
            gpbUltimoProduto = new System.Windows.Forms.GroupBox();
            lblUltimoProduto = new System.Windows.Forms.Label();
            gpbTroco = new System.Windows.Forms.GroupBox();
            lblTroco = new System.Windows.Forms.Label();
            tlpMenu = new System.Windows.Forms.TableLayoutPanel();
            btnNotas = new System.Windows.Forms.Button();
            btnCancelar = new System.Windows.Forms.Button();
            btnComandas = new System.Windows.Forms.Button();
            btnCaixa = new System.Windows.Forms.Button();
            btnF3 = new System.Windows.Forms.Button();
            btnTutorial = new System.Windows.Forms.Button();
            panMenuFinalizacao = new System.Windows.Forms.Panel();
            btnNFCe = new System.Windows.Forms.Button();
            btnDav = new System.Windows.Forms.Button();
            btnOrcamento = new System.Windows.Forms.Button();
            btnTEF = new System.Windows.Forms.Button();
            tmrStatus = new System.Windows.Forms.Timer(components);
            tmrUsuario = new System.Windows.Forms.Timer(components);
            tlpPrincipal.SuspendLayout();
            tlpLista.SuspendLayout();
            tlpCliente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvLista).BeginInit();
            panTotais.SuspendLayout();
            tlpProduto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pcbLogo).BeginInit();
            panSituacao.SuspendLayout();
            tableLayoutPanel6.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            tableLayoutPanel5.SuspendLayout();
            tlpUltimoProduto.SuspendLayout();
            gpbUltimoProduto.SuspendLayout();
            gpbTroco.SuspendLayout();
            tlpMenu.SuspendLayout();
            panMenuFinalizacao.SuspendLayout();
            SuspendLayout();
            // 
            // tlpPrincipal
            // 
            tlpPrincipal.ColumnCount = 2;
            tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            tlpPrincipal.Controls.Add(tlpLista, 0, 0);
            tlpPrincipal.Controls.Add(tlpProduto, 1, 0);
            tlpPrincipal.Controls.Add(tlpMenu, 0, 1);
            tlpPrincipal.Controls.Add(panMenuFinalizacao, 1, 1);
            tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            tlpPrincipal.Name = "tlpPrincipal";
            tlpPrincipal.RowCount = 2;
            tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            tlpPrincipal.Size = new System.Drawing.Size(1000, 640);
            tlpPrincipal.TabIndex = 0;
            // 
            // tlpLista
            // 
            tlpLista.ColumnCount = 1;
            tlpLista.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpLista.Controls.Add(tlpCliente, 0, 0);
            tlpLista.Controls.Add(dgvLista, 0, 1);
            tlpLista.Controls.Add(panTotais, 0, 2);
            tlpLista.Dock = System.Windows.Forms.DockStyle.Fill;
            tlpLista.Margin = new System.Windows.Forms.Padding(0);
            tlpLista.Name = "tlpLista";
            tlpLista.RowCount = 3;
            tlpLista.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            tlpLista.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpLista.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            tlpLista.TabIndex = 1;
            // 
            // tlpCliente
            // 
            tlpCliente.ColumnCount = 9;
            tlpCliente.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            tlpCliente.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            tlpCliente.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            tlpCliente.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpCliente.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            tlpCliente.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            tlpCliente.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            tlpCliente.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            tlpCliente.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            tlpCliente.Controls.Add(lblCodigoCliente, 0, 0);
            tlpCliente.Controls.Add(txtClienteCodigo, 0, 1);
            tlpCliente.Controls.Add(btnF8, 1, 1);
            tlpCliente.Controls.Add(lblCliente, 3, 0);
            tlpCliente.Controls.Add(txtCliente, 3, 1);
            tlpCliente.Controls.Add(btnF2, 4, 1);
            tlpCliente.Controls.Add(lblCpf, 6, 0);
            tlpCliente.Controls.Add(txtClienteCpf, 6, 1);
            tlpCliente.Controls.Add(btnRemoverCliente, 7, 1);
            tlpCliente.Dock = System.Windows.Forms.DockStyle.Fill;
            tlpCliente.Name = "tlpCliente";
            tlpCliente.RowCount = 2;
            tlpCliente.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tlpCliente.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpCliente.TabIndex = 0;
            // 
            // lblCodigoCliente
            // 
            lblCodigoCliente.AutoSize = true;
            lblCodigoCliente.Dock = System.Windows.Forms.DockStyle.Bottom;
            lblCodigoCliente.Name = "lblCodigoCliente";
            lblCodigoCliente.Text = "Cód. Cliente";
            // 
            // txtClienteCodigo
            // 
            txtClienteCodigo.Dock = System.Windows.Forms.DockStyle.Fill;
            txtClienteCodigo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txtClienteCodigo.Name = "txtClienteCodigo";
            txtClienteCodigo.TabIndex = 5;
            txtClienteCodigo.KeyDown += txtClienteCodigo_KeyDown;
            // 
            // btnF8
            // 
            btnF8.Dock = System.Windows.Forms.DockStyle.Fill;
            btnF8.FlatAppearance.BorderSize = 0;
            btnF8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnF8.Image = Properties.Resources.F8_24;
            btnF8.Margin = new System.Windows.Forms.Padding(0);
            btnF8.Name = "btnF8";
            btnF8.TabStop = false;
            btnF8.UseVisualStyleBackColor = true;
            btnF8.Click += btnF8_Click;
            // 
            // lblCliente
            // 
            lblCliente.AutoSize = true;
            lblCliente.Dock = System.Windows.Forms.DockStyle.Bottom;
            lblCliente.Name = "lblCliente";
            lblCliente.Text = "Cliente";
            // 
            // txtCliente
            // 
            txtCliente.Dock = System.Windows.Forms.DockStyle.Fill;
            txtCliente.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txtCliente.Name = "txtCliente";
            txtCliente.TabIndex = 6;
            // 
            // btnF2
            // 
            btnF2.Dock = System.Windows.Forms.DockStyle.Fill;
            btnF2.FlatAppearance.BorderSize = 0;
            btnF2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnF2.Image = Properties.Resources.F2_24;
            btnF2.Margin = new System.Windows.Forms.Padding(0);
            btnF2.Name = "btnF2";
            btnF2.TabStop = false;
            btnF2.UseVisualStyleBackColor = true;
            btnF2.Click += btnF2_Click;
            // 
            // lblCpf
            // 
            lblCpf.AutoSize = true;
            lblCpf.Dock = System.Windows.Forms.DockStyle.Bottom;
            lblCpf.Name = "lblCpf";
            lblCpf.Text = "CPF";
            // 
            // txtClienteCpf
            // 
            txtClienteCpf.Dock = System.Windows.Forms.DockStyle.Fill;
            txtClienteCpf.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txtClienteCpf.Name = "txtClienteCpf";
            txtClienteCpf.TabIndex = 7;
            txtClienteCpf.Leave += txtClienteCpf_Leave;
            // 
            // btnRemoverCliente
            // 
            btnRemoverCliente.Dock = System.Windows.Forms.DockStyle.Fill;
            btnRemoverCliente.FlatAppearance.BorderSize = 0;
            btnRemoverCliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnRemoverCliente.Image = Properties.Resources.Trash_24;
            btnRemoverCliente.Margin = new System.Windows.Forms.Padding(0);
            btnRemoverCliente.Name = "btnRemoverCliente";
            btnRemoverCliente.TabStop = false;
            btnRemoverCliente.UseVisualStyleBackColor = true;
            btnRemoverCliente.Click += btnRemoverCliente_Click;
            // 
            // dgvLista
            // 
            dgvLista.AllowUserToAddRows = false;
            dgvLista.AllowUserToDeleteRows = false;
            dgvLista.AllowUserToResizeRows = false;
            dgvLista.AutoGenerateColumns = false;
            dgvLista.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dgvLista.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgvLista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvLista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { cId, cSequencia, cCodigo, cDescricao, cUnidade, cQuantidade, cValorUnitario, cValorTotal });
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dgvLista.DefaultCellStyle = dataGridViewCellStyle2;
            dgvLista.Dock = System.Windows.Forms.DockStyle.Fill;
            dgvLista.MultiSelect = false;
            dgvLista.Name = "dgvLista";
            dgvLista.ReadOnly = true;
            dgvLista.RowHeadersVisible = false;
            dgvLista.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvLista.TabStop = false;
            dgvLista.KeyDown += dgvLista_KeyDown;
            // 
            // cId
            // 
            cId.DataPropertyName = "Id";
            cId.HeaderText = "Id";
            cId.Name = "cId";
            cId.ReadOnly = true;
            cId.Visible = false;
            // 
            // cSequencia
            // 
            cSequencia.DataPropertyName = "Sequencia";
            cSequencia.HeaderText = "Seq";
            cSequencia.Name = "cSequencia";
            cSequencia.ReadOnly = true;
            cSequencia.Width = 45;
            // 
            // cCodigo
            // 
            cCodigo.DataPropertyName = "Codigo";
            cCodigo.HeaderText = "Código";
            cCodigo.Name = "cCodigo";
            cCodigo.ReadOnly = true;
            cCodigo.Width = 70;
            // 
            // cDescricao
            // 
            cDescricao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            cDescricao.DataPropertyName = "Descricao";
            cDescricao.HeaderText = "Descrição";
            cDescricao.Name = "cDescricao";
            cDescricao.ReadOnly = true;
            // 
            // cUnidade
            // 
            cUnidade.DataPropertyName = "Unidade";
            cUnidade.HeaderText = "Un";
            cUnidade.Name = "cUnidade";
            cUnidade.ReadOnly = true;
            cUnidade.Width = 40;
            // 
            // cQuantidade
            // 
            cQuantidade.DataPropertyName = "Quantidade";
            cQuantidade.DefaultCellStyle.Format = "N3";
            cQuantidade.HeaderText = "Qtde";
            cQuantidade.Name = "cQuantidade";
            cQuantidade.ReadOnly = true;
            cQuantidade.Width = 70;
            // 
            // cValorUnitario
            // 
            cValorUnitario.DataPropertyName = "ValorUnitario";
            cValorUnitario.DefaultCellStyle.Format = "N2";
            cValorUnitario.HeaderText = "Valor Un.";
            cValorUnitario.Name = "cValorUnitario";
            cValorUnitario.ReadOnly = true;
            cValorUnitario.Width = 85;
            // 
            // cValorTotal
            // 
            cValorTotal.DataPropertyName = "ValorTotal";
            cValorTotal.DefaultCellStyle.Format = "N2";
            cValorTotal.HeaderText = "Total";
            cValorTotal.Name = "cValorTotal";
            cValorTotal.ReadOnly = true;
            cValorTotal.Width = 90;
            // 
            // panTotais
            // 
            panTotais.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panTotais.Controls.Add(lblSubtotal);
            panTotais.Dock = System.Windows.Forms.DockStyle.Fill;
            panTotais.Name = "panTotais";
            // 
            // lblSubtotal
            // 
            lblSubtotal.Dock = System.Windows.Forms.DockStyle.Fill;
            lblSubtotal.Font = new System.Drawing.Font("Agency FB", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            lblSubtotal.Name = "lblSubtotal";
            lblSubtotal.Text = "R$ 0,00";
            lblSubtotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tlpProduto
            // 
            tlpProduto.ColumnCount = 1;
            tlpProduto.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpProduto.Controls.Add(pcbLogo, 0, 0);
            tlpProduto.Controls.Add(panSituacao, 0, 1);
            tlpProduto.Controls.Add(lblCodigo, 0, 2);
            tlpProduto.Controls.Add(txtCodigo, 0, 3);
            tlpProduto.Controls.Add(tableLayoutPanel6, 0, 4);
            tlpProduto.Controls.Add(tableLayoutPanel2, 0, 5);
            tlpProduto.Controls.Add(tlpUltimoProduto, 0, 6);
            tlpProduto.Dock = System.Windows.Forms.DockStyle.Fill;
            tlpProduto.Name = "tlpProduto";
            tlpProduto.RowCount = 7;
            tlpProduto.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpProduto.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            tlpProduto.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            tlpProduto.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            tlpProduto.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            tlpProduto.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            tlpProduto.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            tlpProduto.TabIndex = 0;
            // 
            // pcbLogo
            // 
            pcbLogo.BackColor = System.Drawing.Color.White;
            pcbLogo.Dock = System.Windows.Forms.DockStyle.Fill;
            pcbLogo.Name = "pcbLogo";
            pcbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pcbLogo.TabStop = false;
            // 
            // panSituacao
            // 
            panSituacao.BackColor = System.Drawing.Color.SteelBlue;
            panSituacao.Controls.Add(lblSituacao);
            panSituacao.Dock = System.Windows.Forms.DockStyle.Fill;
            panSituacao.Margin = new System.Windows.Forms.Padding(0);
            panSituacao.Name = "panSituacao";
            panSituacao.Paint += panSituacao_Paint;
            // 
            // lblSituacao
            // 
            lblSituacao.AutoSize = true;
            lblSituacao.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            lblSituacao.ForeColor = System.Drawing.Color.White;
            lblSituacao.Location = new System.Drawing.Point(3, 3);
            lblSituacao.Name = "lblSituacao";
            lblSituacao.Text = "CAIXA LIVRE";
            // 
            // lblCodigo
            // 
            lblCodigo.AutoSize = true;
            lblCodigo.Dock = System.Windows.Forms.DockStyle.Bottom;
            lblCodigo.Name = "lblCodigo";
            lblCodigo.Text = "Código / Código de barras";
            lblCodigo.Click += lblCodigo_Click;
            // 
            // txtCodigo
            // 
            txtCodigo.Dock = System.Windows.Forms.DockStyle.Fill;
            txtCodigo.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            txtCodigo.Name = "txtCodigo";
            txtCodigo.TabIndex = 1;
            txtCodigo.KeyDown += txtCodigo_KeyDown;
            // 
            // tableLayoutPanel6
            // 
            tableLayoutPanel6.ColumnCount = 2;
            tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel6.Controls.Add(lblDescricao, 0, 0);
            tableLayoutPanel6.Controls.Add(txtDescricao, 0, 1);
            tableLayoutPanel6.Controls.Add(btnF1, 1, 1);
            tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel6.Name = "tableLayoutPanel6";
            tableLayoutPanel6.RowCount = 2;
            tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // lblDescricao
            // 
            lblDescricao.AutoSize = true;
            lblDescricao.Dock = System.Windows.Forms.DockStyle.Bottom;
            lblDescricao.Name = "lblDescricao";
            lblDescricao.Text = "Descrição";
            // 
            // txtDescricao
            // 
            txtDescricao.Dock = System.Windows.Forms.DockStyle.Fill;
            txtDescricao.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txtDescricao.Name = "txtDescricao";
            txtDescricao.ReadOnly = true;
            txtDescricao.TabStop = false;
            txtDescricao.KeyDown += txtDescricao_KeyDown;
            // 
            // btnF1
            // 
            btnF1.Dock = System.Windows.Forms.DockStyle.Fill;
            btnF1.FlatAppearance.BorderSize = 0;
            btnF1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnF1.Image = Properties.Resources.F1_24;
            btnF1.Margin = new System.Windows.Forms.Padding(0);
            btnF1.Name = "btnF1";
            btnF1.TabStop = false;
            btnF1.UseVisualStyleBackColor = true;
            btnF1.Click += btnF1_Click;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 3;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
            tableLayoutPanel2.Controls.Add(tableLayoutPanel4, 0, 0);
            tableLayoutPanel2.Controls.Add(tableLayoutPanel3, 1, 0);
            tableLayoutPanel2.Controls.Add(tableLayoutPanel5, 2, 0);
            tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 1;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.ColumnCount = 1;
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel4.Controls.Add(lblQuantidade, 0, 0);
            tableLayoutPanel4.Controls.Add(txtQuantidade, 0, 1);
            tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 2;
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // lblQuantidade
            // 
            lblQuantidade.AutoSize = true;
            lblQuantidade.Dock = System.Windows.Forms.DockStyle.Bottom;
            lblQuantidade.Name = "lblQuantidade";
            lblQuantidade.Text = "Quantidade";
            // 
            // txtQuantidade
            // 
            txtQuantidade.Dock = System.Windows.Forms.DockStyle.Fill;
            txtQuantidade.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txtQuantidade.Name = "txtQuantidade";
            txtQuantidade.TabIndex = 2;
            txtQuantidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtQuantidade.KeyDown += txtQuantidade_KeyDown;
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.ColumnCount = 1;
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel3.Controls.Add(lblValorUnitario, 0, 0);
            tableLayoutPanel3.Controls.Add(txtValorUnitario, 0, 1);
            tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 2;
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // lblValorUnitario
            // 
            lblValorUnitario.AutoSize = true;
            lblValorUnitario.Dock = System.Windows.Forms.DockStyle.Bottom;
            lblValorUnitario.Name = "lblValorUnitario";
            lblValorUnitario.Text = "Valor unitário";
            // 
            // txtValorUnitario
            // 
            txtValorUnitario.Dock = System.Windows.Forms.DockStyle.Fill;
            txtValorUnitario.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txtValorUnitario.Name = "txtValorUnitario";
            txtValorUnitario.ReadOnly = true;
            txtValorUnitario.TabStop = false;
            txtValorUnitario.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtValorUnitario.KeyDown += txtValorUnitario_KeyDown;
            txtValorUnitario.TextChanged += txtValorUnitario_TextChanged;
            // 
            // tableLayoutPanel5
            // 
            tableLayoutPanel5.ColumnCount = 1;
            tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel5.Controls.Add(lblValorTotal, 0, 0);
            tableLayoutPanel5.Controls.Add(txtValorTotal, 0, 1);
            tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel5.Name = "tableLayoutPanel5";
            tableLayoutPanel5.RowCount = 2;
            tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // lblValorTotal
            // 
            lblValorTotal.AutoSize = true;
            lblValorTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
            lblValorTotal.Name = "lblValorTotal";
            lblValorTotal.Text = "Valor total";
            // 
            // txtValorTotal
            // 
            txtValorTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            txtValorTotal.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            txtValorTotal.Name = "txtValorTotal";
            txtValorTotal.ReadOnly = true;
            txtValorTotal.TabStop = false;
            txtValorTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tlpUltimoProduto
            // 
            tlpUltimoProduto.ColumnCount = 2;
            tlpUltimoProduto.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpUltimoProduto.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            tlpUltimoProduto.Controls.Add(gpbUltimoProduto, 0, 0);
            tlpUltimoProduto.Controls.Add(gpbTroco, 1, 0);
            tlpUltimoProduto.Dock = System.Windows.Forms.DockStyle.Fill;
            tlpUltimoProduto.Margin = new System.Windows.Forms.Padding(0);
            tlpUltimoProduto.Name = "tlpUltimoProduto";
            tlpUltimoProduto.RowCount = 1;
            tlpUltimoProduto.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // gpbUltimoProduto
            // 
            gpbUltimoProduto.Controls.Add(lblUltimoProduto);
            gpbUltimoProduto.Dock = System.Windows.Forms.DockStyle.Fill;
            gpbUltimoProduto.Name = "gpbUltimoProduto";
            gpbUltimoProduto.Text = "Último produto";
            // 
            // lblUltimoProduto
            // 
            lblUltimoProduto.Dock = System.Windows.Forms.DockStyle.Fill;
            lblUltimoProduto.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            lblUltimoProduto.ForeColor = System.Drawing.Color.SteelBlue;
            lblUltimoProduto.Name = "lblUltimoProduto";
            lblUltimoProduto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gpbTroco
            // 
            gpbTroco.Controls.Add(lblTroco);
            gpbTroco.Dock = System.Windows.Forms.DockStyle.Fill;
            gpbTroco.Name = "gpbTroco";
            gpbTroco.Text = "Troco";
            gpbTroco.Visible = false;
            // 
            // lblTroco
            // 
            lblTroco.Dock = System.Windows.Forms.DockStyle.Fill;
            lblTroco.Font = new System.Drawing.Font("Agency FB", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            lblTroco.ForeColor = System.Drawing.Color.Green;
            lblTroco.Name = "lblTroco";
            lblTroco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tlpMenu
            // 
            tlpMenu.ColumnCount = 3;
            tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
            tlpMenu.Controls.Add(btnNotas, 0, 0);
            tlpMenu.Controls.Add(btnCancelar, 1, 0);
            tlpMenu.Controls.Add(btnComandas, 2, 0);
            tlpMenu.Controls.Add(btnCaixa, 0, 1);
            tlpMenu.Controls.Add(btnF3, 1, 1);
            tlpMenu.Controls.Add(btnTutorial, 2, 1);
            tlpMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            tlpMenu.Name = "tlpMenu";
            tlpMenu.RowCount = 3;
            tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
            // 
            // btnNotas
            // 
            btnNotas.Dock = System.Windows.Forms.DockStyle.Fill;
            btnNotas.Name = "btnNotas";
            btnNotas.TabStop = false;
            btnNotas.Text = "Vendas";
            btnNotas.UseVisualStyleBackColor = true;
            btnNotas.Click += btnNotas_Click;
            // 
            // btnCancelar
            // 
            btnCancelar.Dock = System.Windows.Forms.DockStyle.Fill;
            btnCancelar.Name = "btnCancelar";
            btnCancelar.TabStop = false;
            btnCancelar.Text = "Cancelar venda";
            btnCancelar.UseVisualStyleBackColor = true;
            btnCancelar.Click += btnCancelar_Click;
            // 
            // btnComandas
            // 
            btnComandas.Dock = System.Windows.Forms.DockStyle.Fill;
            btnComandas.Name = "btnComandas";
            btnComandas.TabStop = false;
            btnComandas.Text = "Comandas";
            btnComandas.UseVisualStyleBackColor = true;
            btnComandas.Click += btnComandas_Click;
            // 
            // btnCaixa
            // 
            btnCaixa.Dock = System.Windows.Forms.DockStyle.Fill;
            btnCaixa.Name = "btnCaixa";
            btnCaixa.TabStop = false;
            btnCaixa.Text = "Caixa";
            btnCaixa.UseVisualStyleBackColor = true;
            btnCaixa.Click += btnCaixa_Click;
            // 
            // btnF3
            // 
            btnF3.Dock = System.Windows.Forms.DockStyle.Fill;
            btnF3.Image = Properties.Resources.F3_24;
            btnF3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnF3.Name = "btnF3";
            btnF3.TabStop = false;
            btnF3.Text = "Itens";
            btnF3.UseVisualStyleBackColor = true;
            btnF3.Click += btnF3_Click;
            // 
            // btnTutorial
            // 
            btnTutorial.Dock = System.Windows.Forms.DockStyle.Fill;
            btnTutorial.Image = Properties.Resources.Youtube20;
            btnTutorial.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnTutorial.Name = "btnTutorial";
            btnTutorial.TabStop = false;
            btnTutorial.Text = "Tutorial";
            btnTutorial.UseVisualStyleBackColor = true;
            btnTutorial.Click += btnTutorial_Click;
            // 
            // panMenuFinalizacao
            // 
            panMenuFinalizacao.Controls.Add(btnOrcamento);
            panMenuFinalizacao.Controls.Add(btnDav);
            panMenuFinalizacao.Controls.Add(btnNFCe);
            panMenuFinalizacao.Controls.Add(btnTEF);
            panMenuFinalizacao.Dock = System.Windows.Forms.DockStyle.Fill;
            panMenuFinalizacao.Name = "panMenuFinalizacao";
            // 
            // btnNFCe
            // 
            btnNFCe.BackgroundImage = Properties.Resources.Pro20;
            btnNFCe.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btnNFCe.Dock = System.Windows.Forms.DockStyle.Left;
            btnNFCe.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            btnNFCe.Name = "btnNFCe";
            btnNFCe.Size = new System.Drawing.Size(120, 90);
            btnNFCe.TabStop = false;
            btnNFCe.Text = "NFC-e";
            btnNFCe.UseVisualStyleBackColor = true;
            btnNFCe.Click += btnNFCe_Click;
            // 
            // btnDav
            // 
            btnDav.Dock = System.Windows.Forms.DockStyle.Left;
            btnDav.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            btnDav.Name = "btnDav";
            btnDav.Size = new System.Drawing.Size(120, 90);
            btnDav.TabStop = false;
            btnDav.Text = "DAV";
            btnDav.UseVisualStyleBackColor = true;
            btnDav.Click += btnDav_Click;
            // 
            // btnOrcamento
            // 
            btnOrcamento.Dock = System.Windows.Forms.DockStyle.Fill;
            btnOrcamento.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            btnOrcamento.Name = "btnOrcamento";
            btnOrcamento.TabStop = false;
            btnOrcamento.Text = "Guardar";
            btnOrcamento.UseVisualStyleBackColor = true;
            btnOrcamento.Click += btnOrcamento_Click;
            // 
            // btnTEF
            // 
            btnTEF.Dock = System.Windows.Forms.DockStyle.Right;
            btnTEF.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            btnTEF.Name = "btnTEF";
            btnTEF.Size = new System.Drawing.Size(70, 90);
            btnTEF.TabStop = false;
            btnTEF.Text = "TEF";
            btnTEF.UseVisualStyleBackColor = true;
            btnTEF.Visible = false;
            btnTEF.Click += btnTEF_Click;
            // 
            // tmrStatus
            // 
            tmrStatus.Interval = 50;
            tmrStatus.Tick += tmrStatus_Tick;
            // 
            // tmrUsuario
            // 
            tmrUsuario.Interval = 60000;
            tmrUsuario.Tick += tmrUsuario_Tick;
            // 
            // uscPDV
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.Color.White;
            Controls.Add(tlpPrincipal);
            Name = "uscPDV";
            Size = new System.Drawing.Size(1000, 640);
            Tag = "PDV";
            Load += uscPDV_Load;
            Paint += uscPDV_Paint;
            SizeChanged += uscPDV_SizeChanged;
            tlpPrincipal.ResumeLayout(false);
            tlpLista.ResumeLayout(false);
            tlpCliente.ResumeLayout(false);
            tlpCliente.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvLista).EndInit();
            panTotais.ResumeLayout(false);
            tlpProduto.ResumeLayout(false);
            tlpProduto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pcbLogo).EndInit();
            panSituacao.ResumeLayout(false);
            panSituacao.PerformLayout();
            tableLayoutPanel6.ResumeLayout(false);
            tableLayoutPanel6.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            tableLayoutPanel4.ResumeLayout(false);
            tableLayoutPanel4.PerformLayout();
            tableLayoutPanel5.ResumeLayout(false);
            tableLayoutPanel5.PerformLayout();
            tlpUltimoProduto.ResumeLayout(false);
            gpbUltimoProduto.ResumeLayout(false);
            gpbTroco.ResumeLayout(false);
            tlpMenu.ResumeLayout(false);
            panMenuFinalizacao.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
