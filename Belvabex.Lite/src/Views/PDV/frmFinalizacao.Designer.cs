namespace Belvabex.Lite.Views.PDV
{
    partial class frmFinalizacao
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            panMenu = new System.Windows.Forms.Panel();
            tlpMenu = new System.Windows.Forms.TableLayoutPanel();
            btnObs = new System.Windows.Forms.Button();
            lblTEF = new System.Windows.Forms.Label();
            btnContingencia = new System.Windows.Forms.Button();
            btnSair = new System.Windows.Forms.Button();
            btnFinalizar = new System.Windows.Forms.Button();
            groupBox4 = new System.Windows.Forms.GroupBox();
            lblTotal = new System.Windows.Forms.Label();
            gpbAcrescimo = new System.Windows.Forms.GroupBox();
            ckbPercentualAcrescimo = new System.Windows.Forms.CheckBox();
            txtAcrescimo = new System.Windows.Forms.TextBox();
            gpbDesconto = new System.Windows.Forms.GroupBox();
            ckbPercentualDesconto = new System.Windows.Forms.CheckBox();
            txtDesconto = new System.Windows.Forms.TextBox();
            groupBox1 = new System.Windows.Forms.GroupBox();
            lblSubtotal = new System.Windows.Forms.Label();
            tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            panel2 = new System.Windows.Forms.Panel();
            gpbMesa = new System.Windows.Forms.GroupBox();
            lblMesa = new System.Windows.Forms.Label();
            panLogo = new System.Windows.Forms.Panel();
            panel3 = new System.Windows.Forms.Panel();
            gpbPessoas = new System.Windows.Forms.GroupBox();
            lblTotalPessoa = new System.Windows.Forms.Label();
            tlpPagamentos = new System.Windows.Forms.TableLayoutPanel();
            dgvLista = new System.Windows.Forms.DataGridView();
            cId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cVencimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cTroco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            gpbFormaPagamento = new System.Windows.Forms.GroupBox();
            cmbFormaPagamento = new System.Windows.Forms.ComboBox();
            panel4 = new System.Windows.Forms.Panel();
            btnAdicionar = new System.Windows.Forms.Button();
            panel1 = new System.Windows.Forms.Panel();
            gpbTroco = new System.Windows.Forms.GroupBox();
            lblTroco = new System.Windows.Forms.Label();
            gpbTotalPago = new System.Windows.Forms.GroupBox();
            lblValorPago = new System.Windows.Forms.Label();
            groupBox9 = new System.Windows.Forms.GroupBox();
            txtValorPendente = new System.Windows.Forms.TextBox();
            toolTip1 = new System.Windows.Forms.ToolTip(components);
            panMenu.SuspendLayout();
            tlpMenu.SuspendLayout();
            groupBox4.SuspendLayout();
            gpbAcrescimo.SuspendLayout();
            gpbDesconto.SuspendLayout();
            groupBox1.SuspendLayout();
            tlpPrincipal.SuspendLayout();
            panel2.SuspendLayout();
            gpbMesa.SuspendLayout();
            panel3.SuspendLayout();
            gpbPessoas.SuspendLayout();
            tlpPagamentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvLista).BeginInit();
            gpbFormaPagamento.SuspendLayout();
            panel1.SuspendLayout();
            gpbTroco.SuspendLayout();
            gpbTotalPago.SuspendLayout();
            groupBox9.SuspendLayout();
            SuspendLayout();
            // 
            // panMenu
            // 
            panMenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panMenu.Controls.Add(tlpMenu);
            panMenu.Controls.Add(lblTEF);
            panMenu.Controls.Add(btnContingencia);
            panMenu.Controls.Add(btnSair);
            panMenu.Controls.Add(btnFinalizar);
            panMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            panMenu.Location = new System.Drawing.Point(3, 394);
            panMenu.Name = "panMenu";
            panMenu.Padding = new System.Windows.Forms.Padding(1);
            panMenu.Size = new System.Drawing.Size(478, 64);
            panMenu.TabIndex = 3;
            // 
            // tlpMenu
            // 
            tlpMenu.ColumnCount = 1;
            tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tlpMenu.Controls.Add(btnObs, 1, 2);
            tlpMenu.Dock = System.Windows.Forms.DockStyle.Right;
            tlpMenu.Location = new System.Drawing.Point(170, 1);
            tlpMenu.Name = "tlpMenu";
            tlpMenu.RowCount = 3;
            tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tlpMenu.Size = new System.Drawing.Size(105, 60);
            tlpMenu.TabIndex = 2;
            // 
            // btnObs
            // 
            btnObs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnObs.Dock = System.Windows.Forms.DockStyle.Fill;
            btnObs.Image = Properties.Resources.F3_24;
            btnObs.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnObs.Location = new System.Drawing.Point(0, 30);
            btnObs.Margin = new System.Windows.Forms.Padding(0);
            btnObs.Name = "btnObs";
            btnObs.Size = new System.Drawing.Size(105, 30);
            btnObs.TabIndex = 0;
            btnObs.Text = "Observação";
            btnObs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnObs.UseVisualStyleBackColor = true;
            btnObs.Visible = false;
            btnObs.Click += btnObs_Click;
            // 
            // lblTEF
            // 
            lblTEF.AutoSize = true;
            lblTEF.Location = new System.Drawing.Point(1, 1);
            lblTEF.Name = "lblTEF";
            lblTEF.Size = new System.Drawing.Size(80, 15);
            lblTEF.TabIndex = 0;
            lblTEF.Text = "Retorno TEF...";
            lblTEF.Visible = false;
            // 
            // btnContingencia
            // 
            btnContingencia.Image = Properties.Resources.Verde_15;
            btnContingencia.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnContingencia.Location = new System.Drawing.Point(1, 38);
            btnContingencia.Name = "btnContingencia";
            btnContingencia.Size = new System.Drawing.Size(50, 23);
            btnContingencia.TabIndex = 1;
            btnContingencia.Text = "On";
            btnContingencia.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(btnContingencia, "On - Emite a NFCe na hora\r\nOff - Emite em contingência");
            btnContingencia.UseVisualStyleBackColor = true;
            btnContingencia.Visible = false;
            btnContingencia.Click += btnContingencia_Click;
            // 
            // btnSair
            // 
            btnSair.Dock = System.Windows.Forms.DockStyle.Right;
            btnSair.Image = Properties.Resources.F2_24;
            btnSair.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            btnSair.Location = new System.Drawing.Point(275, 1);
            btnSair.Name = "btnSair";
            btnSair.Size = new System.Drawing.Size(100, 60);
            btnSair.TabIndex = 3;
            btnSair.Text = "Sair";
            btnSair.UseVisualStyleBackColor = true;
            btnSair.Click += btnSair_Click;
            // 
            // btnFinalizar
            // 
            btnFinalizar.Dock = System.Windows.Forms.DockStyle.Right;
            btnFinalizar.Image = Properties.Resources.F1_24;
            btnFinalizar.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            btnFinalizar.Location = new System.Drawing.Point(375, 1);
            btnFinalizar.Name = "btnFinalizar";
            btnFinalizar.Size = new System.Drawing.Size(100, 60);
            btnFinalizar.TabIndex = 4;
            btnFinalizar.Text = "Finalizar";
            btnFinalizar.UseVisualStyleBackColor = true;
            btnFinalizar.Click += btnFinalizar_Click;
            btnFinalizar.KeyDown += btnFinalizar_KeyDown;
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(lblTotal);
            groupBox4.Dock = System.Windows.Forms.DockStyle.Left;
            groupBox4.Location = new System.Drawing.Point(230, 0);
            groupBox4.Name = "groupBox4";
            groupBox4.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            groupBox4.Size = new System.Drawing.Size(140, 54);
            groupBox4.TabIndex = 2;
            groupBox4.TabStop = false;
            groupBox4.Text = "Total";
            // 
            // lblTotal
            // 
            lblTotal.AutoSize = true;
            lblTotal.Dock = System.Windows.Forms.DockStyle.Right;
            lblTotal.Font = new System.Drawing.Font("Agency FB", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            lblTotal.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            lblTotal.Location = new System.Drawing.Point(0, 16);
            lblTotal.Name = "lblTotal";
            lblTotal.Size = new System.Drawing.Size(139, 35);
            lblTotal.TabIndex = 0;
            lblTotal.Text = "R$ 99.999,99";
            // 
            // gpbAcrescimo
            // 
            gpbAcrescimo.Controls.Add(ckbPercentualAcrescimo);
            gpbAcrescimo.Controls.Add(txtAcrescimo);
            gpbAcrescimo.Dock = System.Windows.Forms.DockStyle.Left;
            gpbAcrescimo.Location = new System.Drawing.Point(115, 0);
            gpbAcrescimo.Name = "gpbAcrescimo";
            gpbAcrescimo.Padding = new System.Windows.Forms.Padding(5);
            gpbAcrescimo.Size = new System.Drawing.Size(115, 54);
            gpbAcrescimo.TabIndex = 1;
            gpbAcrescimo.TabStop = false;
            gpbAcrescimo.Text = "Acréscimo";
            // 
            // ckbPercentualAcrescimo
            // 
            ckbPercentualAcrescimo.AutoSize = true;
            ckbPercentualAcrescimo.Location = new System.Drawing.Point(74, 0);
            ckbPercentualAcrescimo.Margin = new System.Windows.Forms.Padding(0);
            ckbPercentualAcrescimo.Name = "ckbPercentualAcrescimo";
            ckbPercentualAcrescimo.Size = new System.Drawing.Size(36, 19);
            ckbPercentualAcrescimo.TabIndex = 2;
            ckbPercentualAcrescimo.Text = "%";
            ckbPercentualAcrescimo.UseVisualStyleBackColor = true;
            ckbPercentualAcrescimo.CheckedChanged += ckbPercentualAcrescimo_CheckedChanged;
            // 
            // txtAcrescimo
            // 
            txtAcrescimo.Dock = System.Windows.Forms.DockStyle.Fill;
            txtAcrescimo.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txtAcrescimo.Location = new System.Drawing.Point(5, 21);
            txtAcrescimo.Name = "txtAcrescimo";
            txtAcrescimo.Size = new System.Drawing.Size(105, 29);
            txtAcrescimo.TabIndex = 0;
            txtAcrescimo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtAcrescimo.TextChanged += txtAcrescimo_TextChanged;
            txtAcrescimo.KeyDown += txtAcrescimo_KeyDown;
            // 
            // gpbDesconto
            // 
            gpbDesconto.Controls.Add(ckbPercentualDesconto);
            gpbDesconto.Controls.Add(txtDesconto);
            gpbDesconto.Dock = System.Windows.Forms.DockStyle.Left;
            gpbDesconto.Location = new System.Drawing.Point(0, 0);
            gpbDesconto.Name = "gpbDesconto";
            gpbDesconto.Padding = new System.Windows.Forms.Padding(5);
            gpbDesconto.Size = new System.Drawing.Size(115, 54);
            gpbDesconto.TabIndex = 0;
            gpbDesconto.TabStop = false;
            gpbDesconto.Text = "Desconto";
            // 
            // ckbPercentualDesconto
            // 
            ckbPercentualDesconto.AutoSize = true;
            ckbPercentualDesconto.Location = new System.Drawing.Point(74, 0);
            ckbPercentualDesconto.Margin = new System.Windows.Forms.Padding(0);
            ckbPercentualDesconto.Name = "ckbPercentualDesconto";
            ckbPercentualDesconto.Size = new System.Drawing.Size(36, 19);
            ckbPercentualDesconto.TabIndex = 1;
            ckbPercentualDesconto.Text = "%";
            ckbPercentualDesconto.UseVisualStyleBackColor = true;
            ckbPercentualDesconto.CheckedChanged += ckbPercentualDesconto_CheckedChanged;
            // 
            // txtDesconto
            // 
            txtDesconto.Dock = System.Windows.Forms.DockStyle.Fill;
            txtDesconto.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txtDesconto.Location = new System.Drawing.Point(5, 21);
            txtDesconto.Name = "txtDesconto";
            txtDesconto.Size = new System.Drawing.Size(105, 29);
            txtDesconto.TabIndex = 0;
            txtDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtDesconto.TextChanged += txtDesconto_TextChanged;
            txtDesconto.KeyDown += txtDesconto_KeyDown;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(lblSubtotal);
            groupBox1.Dock = System.Windows.Forms.DockStyle.Right;
            groupBox1.Location = new System.Drawing.Point(276, 0);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new System.Windows.Forms.Padding(5);
            groupBox1.Size = new System.Drawing.Size(200, 72);
            groupBox1.TabIndex = 1;
            groupBox1.TabStop = false;
            groupBox1.Text = "Subtotal";
            // 
            // lblSubtotal
            // 
            lblSubtotal.AutoSize = true;
            lblSubtotal.Dock = System.Windows.Forms.DockStyle.Right;
            lblSubtotal.Font = new System.Drawing.Font("Agency FB", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            lblSubtotal.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            lblSubtotal.Location = new System.Drawing.Point(9, 21);
            lblSubtotal.Name = "lblSubtotal";
            lblSubtotal.Size = new System.Drawing.Size(186, 44);
            lblSubtotal.TabIndex = 0;
            lblSubtotal.Text = "R$ 99.999,99";
            // 
            // tlpPrincipal
            // 
            tlpPrincipal.ColumnCount = 1;
            tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpPrincipal.Controls.Add(panel2, 0, 0);
            tlpPrincipal.Controls.Add(panel3, 0, 1);
            tlpPrincipal.Controls.Add(panMenu, 0, 3);
            tlpPrincipal.Controls.Add(tlpPagamentos, 0, 2);
            tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            tlpPrincipal.Name = "tlpPrincipal";
            tlpPrincipal.RowCount = 4;
            tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            tlpPrincipal.Size = new System.Drawing.Size(484, 461);
            tlpPrincipal.TabIndex = 5;
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.Color.FromArgb(189, 195, 199);
            panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel2.Controls.Add(gpbMesa);
            panel2.Controls.Add(panLogo);
            panel2.Controls.Add(groupBox1);
            panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            panel2.Location = new System.Drawing.Point(3, 3);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(478, 74);
            panel2.TabIndex = 0;
            // 
            // gpbMesa
            // 
            gpbMesa.Controls.Add(lblMesa);
            gpbMesa.Dock = System.Windows.Forms.DockStyle.Right;
            gpbMesa.Location = new System.Drawing.Point(196, 0);
            gpbMesa.Name = "gpbMesa";
            gpbMesa.Size = new System.Drawing.Size(80, 72);
            gpbMesa.TabIndex = 3;
            gpbMesa.TabStop = false;
            gpbMesa.Text = "Mesa";
            gpbMesa.Visible = false;
            // 
            // lblMesa
            // 
            lblMesa.AutoSize = true;
            lblMesa.Dock = System.Windows.Forms.DockStyle.Right;
            lblMesa.Font = new System.Drawing.Font("Segoe UI Black", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            lblMesa.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            lblMesa.Location = new System.Drawing.Point(4, 19);
            lblMesa.Name = "lblMesa";
            lblMesa.Size = new System.Drawing.Size(73, 45);
            lblMesa.TabIndex = 1;
            lblMesa.Text = "001";
            // 
            // panLogo
            // 
            panLogo.BackgroundImage = Properties.Resources.PDV_64;
            panLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            panLogo.Dock = System.Windows.Forms.DockStyle.Left;
            panLogo.Location = new System.Drawing.Point(0, 0);
            panLogo.Name = "panLogo";
            panLogo.Size = new System.Drawing.Size(100, 72);
            panLogo.TabIndex = 0;
            // 
            // panel3
            // 
            panel3.Controls.Add(gpbPessoas);
            panel3.Controls.Add(groupBox4);
            panel3.Controls.Add(gpbAcrescimo);
            panel3.Controls.Add(gpbDesconto);
            panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            panel3.Location = new System.Drawing.Point(3, 83);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(478, 54);
            panel3.TabIndex = 1;
            // 
            // gpbPessoas
            // 
            gpbPessoas.Controls.Add(lblTotalPessoa);
            gpbPessoas.Dock = System.Windows.Forms.DockStyle.Left;
            gpbPessoas.Location = new System.Drawing.Point(370, 0);
            gpbPessoas.Name = "gpbPessoas";
            gpbPessoas.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            gpbPessoas.Size = new System.Drawing.Size(140, 54);
            gpbPessoas.TabIndex = 4;
            gpbPessoas.TabStop = false;
            gpbPessoas.Text = "Total por pessoa";
            gpbPessoas.Visible = false;
            // 
            // lblTotalPessoa
            // 
            lblTotalPessoa.AutoSize = true;
            lblTotalPessoa.Dock = System.Windows.Forms.DockStyle.Right;
            lblTotalPessoa.Font = new System.Drawing.Font("Agency FB", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            lblTotalPessoa.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            lblTotalPessoa.Location = new System.Drawing.Point(0, 16);
            lblTotalPessoa.Name = "lblTotalPessoa";
            lblTotalPessoa.Size = new System.Drawing.Size(139, 35);
            lblTotalPessoa.TabIndex = 0;
            lblTotalPessoa.Text = "R$ 99.999,99";
            // 
            // tlpPagamentos
            // 
            tlpPagamentos.ColumnCount = 3;
            tlpPagamentos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            tlpPagamentos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpPagamentos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            tlpPagamentos.Controls.Add(dgvLista, 0, 1);
            tlpPagamentos.Controls.Add(gpbFormaPagamento, 1, 0);
            tlpPagamentos.Controls.Add(panel1, 0, 2);
            tlpPagamentos.Controls.Add(groupBox9, 0, 0);
            tlpPagamentos.Dock = System.Windows.Forms.DockStyle.Fill;
            tlpPagamentos.Location = new System.Drawing.Point(3, 143);
            tlpPagamentos.Name = "tlpPagamentos";
            tlpPagamentos.RowCount = 3;
            tlpPagamentos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            tlpPagamentos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpPagamentos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            tlpPagamentos.Size = new System.Drawing.Size(478, 245);
            tlpPagamentos.TabIndex = 2;
            // 
            // dgvLista
            // 
            dgvLista.AllowUserToAddRows = false;
            dgvLista.AllowUserToDeleteRows = false;
            dgvLista.AllowUserToResizeColumns = false;
            dgvLista.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            dgvLista.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgvLista.BackgroundColor = System.Drawing.SystemColors.Control;
            dgvLista.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dgvLista.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dgvLista.ColumnHeadersHeight = 25;
            dgvLista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgvLista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { cId, cDescricao, cCliente, cVencimento, cValor, cTroco });
            tlpPagamentos.SetColumnSpan(dgvLista, 3);
            dgvLista.Dock = System.Windows.Forms.DockStyle.Fill;
            dgvLista.Location = new System.Drawing.Point(3, 58);
            dgvLista.MultiSelect = false;
            dgvLista.Name = "dgvLista";
            dgvLista.ReadOnly = true;
            dgvLista.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dgvLista.RowHeadersVisible = false;
            dgvLista.RowTemplate.Height = 25;
            dgvLista.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvLista.Size = new System.Drawing.Size(472, 124);
            dgvLista.TabIndex = 2;
            dgvLista.KeyDown += dgvLista_KeyDown;
            // 
            // cId
            // 
            cId.DataPropertyName = "Id";
            cId.HeaderText = "Id";
            cId.Name = "cId";
            cId.ReadOnly = true;
            cId.Visible = false;
            cId.Width = 30;
            // 
            // cDescricao
            // 
            cDescricao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            cDescricao.DataPropertyName = "Descricao";
            cDescricao.HeaderText = "Descrição";
            cDescricao.Name = "cDescricao";
            cDescricao.ReadOnly = true;
            // 
            // cCliente
            // 
            cCliente.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cCliente.DataPropertyName = "Cliente";
            cCliente.HeaderText = "Cliente";
            cCliente.Name = "cCliente";
            cCliente.ReadOnly = true;
            cCliente.Visible = false;
            // 
            // cVencimento
            // 
            cVencimento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cVencimento.DataPropertyName = "Vencimento";
            cVencimento.HeaderText = "";
            cVencimento.Name = "cVencimento";
            cVencimento.ReadOnly = true;
            cVencimento.Width = 19;
            // 
            // cValor
            // 
            cValor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cValor.DataPropertyName = "Valor";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "C2";
            dataGridViewCellStyle2.NullValue = null;
            cValor.DefaultCellStyle = dataGridViewCellStyle2;
            cValor.HeaderText = "Valor";
            cValor.Name = "cValor";
            cValor.ReadOnly = true;
            cValor.Width = 58;
            // 
            // cTroco
            // 
            cTroco.DataPropertyName = "Troco";
            cTroco.HeaderText = "Troco";
            cTroco.Name = "cTroco";
            cTroco.ReadOnly = true;
            cTroco.Visible = false;
            // 
            // gpbFormaPagamento
            // 
            tlpPagamentos.SetColumnSpan(gpbFormaPagamento, 2);
            gpbFormaPagamento.Controls.Add(cmbFormaPagamento);
            gpbFormaPagamento.Controls.Add(panel4);
            gpbFormaPagamento.Controls.Add(btnAdicionar);
            gpbFormaPagamento.Dock = System.Windows.Forms.DockStyle.Fill;
            gpbFormaPagamento.Location = new System.Drawing.Point(123, 3);
            gpbFormaPagamento.Name = "gpbFormaPagamento";
            gpbFormaPagamento.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
            gpbFormaPagamento.Size = new System.Drawing.Size(352, 49);
            gpbFormaPagamento.TabIndex = 1;
            gpbFormaPagamento.TabStop = false;
            gpbFormaPagamento.Text = "Forma de pagamento";
            // 
            // cmbFormaPagamento
            // 
            cmbFormaPagamento.Dock = System.Windows.Forms.DockStyle.Fill;
            cmbFormaPagamento.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            cmbFormaPagamento.FormattingEnabled = true;
            cmbFormaPagamento.Location = new System.Drawing.Point(5, 16);
            cmbFormaPagamento.Name = "cmbFormaPagamento";
            cmbFormaPagamento.Size = new System.Drawing.Size(263, 29);
            cmbFormaPagamento.TabIndex = 0;
            cmbFormaPagamento.KeyDown += cmbFormaPagamento_KeyDown;
            // 
            // panel4
            // 
            panel4.Dock = System.Windows.Forms.DockStyle.Right;
            panel4.Location = new System.Drawing.Point(268, 16);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(5, 28);
            panel4.TabIndex = 2;
            // 
            // btnAdicionar
            // 
            btnAdicionar.Dock = System.Windows.Forms.DockStyle.Right;
            btnAdicionar.Location = new System.Drawing.Point(273, 16);
            btnAdicionar.Margin = new System.Windows.Forms.Padding(0);
            btnAdicionar.Name = "btnAdicionar";
            btnAdicionar.Size = new System.Drawing.Size(74, 28);
            btnAdicionar.TabIndex = 1;
            btnAdicionar.Text = "Adicionar";
            btnAdicionar.UseVisualStyleBackColor = true;
            btnAdicionar.Click += btnAdicionar_Click;
            btnAdicionar.KeyDown += btnAdicionar_KeyDown;
            // 
            // panel1
            // 
            tlpPagamentos.SetColumnSpan(panel1, 3);
            panel1.Controls.Add(gpbTroco);
            panel1.Controls.Add(gpbTotalPago);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(3, 188);
            panel1.Name = "panel1";
            panel1.Padding = new System.Windows.Forms.Padding(3, 3, 3, 1);
            panel1.Size = new System.Drawing.Size(472, 54);
            panel1.TabIndex = 3;
            // 
            // gpbTroco
            // 
            gpbTroco.Controls.Add(lblTroco);
            gpbTroco.Dock = System.Windows.Forms.DockStyle.Right;
            gpbTroco.Location = new System.Drawing.Point(249, 3);
            gpbTroco.Name = "gpbTroco";
            gpbTroco.Size = new System.Drawing.Size(100, 50);
            gpbTroco.TabIndex = 1;
            gpbTroco.TabStop = false;
            gpbTroco.Text = "Troco";
            // 
            // lblTroco
            // 
            lblTroco.AutoSize = true;
            lblTroco.Dock = System.Windows.Forms.DockStyle.Right;
            lblTroco.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblTroco.Location = new System.Drawing.Point(25, 19);
            lblTroco.Name = "lblTroco";
            lblTroco.Size = new System.Drawing.Size(72, 25);
            lblTroco.TabIndex = 0;
            lblTroco.Text = "R$ 0,00";
            // 
            // gpbTotalPago
            // 
            gpbTotalPago.Controls.Add(lblValorPago);
            gpbTotalPago.Dock = System.Windows.Forms.DockStyle.Right;
            gpbTotalPago.Location = new System.Drawing.Point(349, 3);
            gpbTotalPago.Name = "gpbTotalPago";
            gpbTotalPago.Size = new System.Drawing.Size(120, 50);
            gpbTotalPago.TabIndex = 0;
            gpbTotalPago.TabStop = false;
            gpbTotalPago.Text = "Total pago";
            // 
            // lblValorPago
            // 
            lblValorPago.AutoSize = true;
            lblValorPago.Dock = System.Windows.Forms.DockStyle.Right;
            lblValorPago.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblValorPago.Location = new System.Drawing.Point(45, 19);
            lblValorPago.Name = "lblValorPago";
            lblValorPago.Size = new System.Drawing.Size(72, 25);
            lblValorPago.TabIndex = 0;
            lblValorPago.Text = "R$ 0,00";
            // 
            // groupBox9
            // 
            groupBox9.Controls.Add(txtValorPendente);
            groupBox9.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox9.Location = new System.Drawing.Point(3, 3);
            groupBox9.Name = "groupBox9";
            groupBox9.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
            groupBox9.Size = new System.Drawing.Size(114, 49);
            groupBox9.TabIndex = 0;
            groupBox9.TabStop = false;
            groupBox9.Text = "Valor pendente";
            // 
            // txtValorPendente
            // 
            txtValorPendente.Dock = System.Windows.Forms.DockStyle.Fill;
            txtValorPendente.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txtValorPendente.Location = new System.Drawing.Point(5, 16);
            txtValorPendente.Name = "txtValorPendente";
            txtValorPendente.Size = new System.Drawing.Size(104, 29);
            txtValorPendente.TabIndex = 0;
            txtValorPendente.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtValorPendente.TextChanged += txtValorPendente_TextChanged;
            txtValorPendente.KeyDown += txtValorPendente_KeyDown;
            // 
            // frmFinalizacao
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(484, 461);
            Controls.Add(tlpPrincipal);
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmFinalizacao";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Finalização de venda";
            Load += frmFinalizacao_Load;
            KeyDown += frmFinalizacao_KeyDown;
            panMenu.ResumeLayout(false);
            panMenu.PerformLayout();
            tlpMenu.ResumeLayout(false);
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            gpbAcrescimo.ResumeLayout(false);
            gpbAcrescimo.PerformLayout();
            gpbDesconto.ResumeLayout(false);
            gpbDesconto.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            tlpPrincipal.ResumeLayout(false);
            panel2.ResumeLayout(false);
            gpbMesa.ResumeLayout(false);
            gpbMesa.PerformLayout();
            panel3.ResumeLayout(false);
            gpbPessoas.ResumeLayout(false);
            gpbPessoas.PerformLayout();
            tlpPagamentos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvLista).EndInit();
            gpbFormaPagamento.ResumeLayout(false);
            panel1.ResumeLayout(false);
            gpbTroco.ResumeLayout(false);
            gpbTroco.PerformLayout();
            gpbTotalPago.ResumeLayout(false);
            gpbTotalPago.PerformLayout();
            groupBox9.ResumeLayout(false);
            groupBox9.PerformLayout();
            ResumeLayout(false);
        }
    }
}
