namespace Belvabex.Lite.Views.Fiscal.Monitor
{
    partial class uscMonitor
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            panMenu = new System.Windows.Forms.Panel();
            btnVisualizar = new System.Windows.Forms.Button();
            btnBaixar = new System.Windows.Forms.Button();
            btnManifestar = new System.Windows.Forms.Button();
            dgvLista = new System.Windows.Forms.DataGridView();
            cId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cNumero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cModelo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cSerie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cFornecedor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cChave = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cEmissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cManifestada = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            cBaixada = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            panelFiltro = new System.Windows.Forms.Panel();
            groupBox1 = new System.Windows.Forms.GroupBox();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            lblInicio = new System.Windows.Forms.Label();
            dtpInicio = new System.Windows.Forms.DateTimePicker();
            lblFim = new System.Windows.Forms.Label();
            dtpFim = new System.Windows.Forms.DateTimePicker();
            btnPesquisar = new System.Windows.Forms.Button();
            panMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvLista).BeginInit();
            panelFiltro.SuspendLayout();
            groupBox1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // panMenu
            // 
            panMenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panMenu.Controls.Add(btnVisualizar);
            panMenu.Controls.Add(btnBaixar);
            panMenu.Controls.Add(btnManifestar);
            panMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            panMenu.Location = new System.Drawing.Point(0, 409);
            panMenu.Name = "panMenu";
            panMenu.Size = new System.Drawing.Size(681, 30);
            panMenu.TabIndex = 5;
            // 
            // btnVisualizar
            // 
            btnVisualizar.Dock = System.Windows.Forms.DockStyle.Right;
            btnVisualizar.Location = new System.Drawing.Point(379, 0);
            btnVisualizar.Name = "btnVisualizar";
            btnVisualizar.Size = new System.Drawing.Size(100, 28);
            btnVisualizar.TabIndex = 2;
            btnVisualizar.Tag = "4";
            btnVisualizar.Text = "Visualizar";
            btnVisualizar.UseVisualStyleBackColor = true;
            btnVisualizar.Click += new System.EventHandler(btnVisualizar_Click);
            // 
            // btnBaixar
            // 
            btnBaixar.Dock = System.Windows.Forms.DockStyle.Right;
            btnBaixar.Location = new System.Drawing.Point(479, 0);
            btnBaixar.Name = "btnBaixar";
            btnBaixar.Size = new System.Drawing.Size(100, 28);
            btnBaixar.TabIndex = 1;
            btnBaixar.Tag = "4";
            btnBaixar.Text = "Baixar";
            btnBaixar.UseVisualStyleBackColor = true;
            btnBaixar.Click += new System.EventHandler(btnBaixar_Click);
            // 
            // btnManifestar
            // 
            btnManifestar.Dock = System.Windows.Forms.DockStyle.Right;
            btnManifestar.Location = new System.Drawing.Point(579, 0);
            btnManifestar.Name = "btnManifestar";
            btnManifestar.Size = new System.Drawing.Size(100, 28);
            btnManifestar.TabIndex = 0;
            btnManifestar.Tag = "4";
            btnManifestar.Text = "Manifestar";
            btnManifestar.UseVisualStyleBackColor = true;
            btnManifestar.Click += new System.EventHandler(btnManifestar_Click);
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
            dgvLista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { cId, cNumero, cModelo, cSerie, cFornecedor, cChave, cValor, cEmissao, cManifestada, cBaixada });
            dgvLista.Dock = System.Windows.Forms.DockStyle.Fill;
            dgvLista.Location = new System.Drawing.Point(0, 70);
            dgvLista.Margin = new System.Windows.Forms.Padding(2);
            dgvLista.Name = "dgvLista";
            dgvLista.ReadOnly = true;
            dgvLista.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dgvLista.RowHeadersVisible = false;
            dgvLista.RowTemplate.Height = 25;
            dgvLista.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvLista.Size = new System.Drawing.Size(681, 339);
            dgvLista.TabIndex = 10;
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
            cModelo.DataPropertyName = "Modelo";
            cModelo.HeaderText = "Modelo";
            cModelo.Name = "cModelo";
            cModelo.ReadOnly = true;
            cModelo.Width = 55;
            // 
            // cSerie
            // 
            cSerie.DataPropertyName = "Serie";
            cSerie.HeaderText = "Série";
            cSerie.Name = "cSerie";
            cSerie.ReadOnly = true;
            cSerie.Width = 40;
            // 
            // cFornecedor
            // 
            cFornecedor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            cFornecedor.DataPropertyName = "Fornecedor";
            cFornecedor.HeaderText = "Fornecedor";
            cFornecedor.Name = "cFornecedor";
            cFornecedor.ReadOnly = true;
            // 
            // cChave
            // 
            cChave.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cChave.DataPropertyName = "Chave";
            cChave.HeaderText = "Chave";
            cChave.Name = "cChave";
            cChave.ReadOnly = true;
            cChave.Width = 65;
            // 
            // cValor
            // 
            cValor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cValor.DataPropertyName = "Valor";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "C2";
            cValor.DefaultCellStyle = dataGridViewCellStyle2;
            cValor.HeaderText = "Valor";
            cValor.Name = "cValor";
            cValor.ReadOnly = true;
            cValor.Width = 58;
            // 
            // cEmissao
            // 
            cEmissao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cEmissao.DataPropertyName = "Emissao";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Format = "d";
            dataGridViewCellStyle3.NullValue = null;
            cEmissao.DefaultCellStyle = dataGridViewCellStyle3;
            cEmissao.HeaderText = "Emissão";
            cEmissao.Name = "cEmissao";
            cEmissao.ReadOnly = true;
            cEmissao.Width = 75;
            // 
            // cManifestada
            // 
            cManifestada.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cManifestada.DataPropertyName = "Manifestada";
            cManifestada.HeaderText = "Manifestada";
            cManifestada.Name = "cManifestada";
            cManifestada.ReadOnly = true;
            cManifestada.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            cManifestada.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            cManifestada.Width = 97;
            // 
            // cBaixada
            // 
            cBaixada.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cBaixada.DataPropertyName = "Baixada";
            cBaixada.HeaderText = "Baixada";
            cBaixada.Name = "cBaixada";
            cBaixada.ReadOnly = true;
            cBaixada.Width = 53;
            // 
            // panelFiltro
            // 
            panelFiltro.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelFiltro.Controls.Add(groupBox1);
            panelFiltro.Controls.Add(btnPesquisar);
            panelFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            panelFiltro.Location = new System.Drawing.Point(0, 0);
            panelFiltro.Name = "panelFiltro";
            panelFiltro.Size = new System.Drawing.Size(681, 70);
            panelFiltro.TabIndex = 11;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(tableLayoutPanel1);
            groupBox1.Dock = System.Windows.Forms.DockStyle.Right;
            groupBox1.Location = new System.Drawing.Point(356, 0);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(273, 68);
            groupBox1.TabIndex = 3;
            groupBox1.TabStop = false;
            groupBox1.Text = "Período";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.Controls.Add(lblInicio, 0, 0);
            tableLayoutPanel1.Controls.Add(dtpInicio, 0, 1);
            tableLayoutPanel1.Controls.Add(lblFim, 1, 0);
            tableLayoutPanel1.Controls.Add(dtpFim, 1, 1);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(3, 19);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new System.Drawing.Size(267, 46);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // lblInicio
            // 
            lblInicio.AutoSize = true;
            lblInicio.Dock = System.Windows.Forms.DockStyle.Fill;
            lblInicio.Location = new System.Drawing.Point(3, 0);
            lblInicio.Name = "lblInicio";
            lblInicio.Size = new System.Drawing.Size(127, 15);
            lblInicio.TabIndex = 0;
            lblInicio.Text = "Início";
            // 
            // dtpInicio
            // 
            dtpInicio.Dock = System.Windows.Forms.DockStyle.Fill;
            dtpInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtpInicio.Location = new System.Drawing.Point(3, 18);
            dtpInicio.Name = "dtpInicio";
            dtpInicio.ShowCheckBox = true;
            dtpInicio.Size = new System.Drawing.Size(127, 23);
            dtpInicio.TabIndex = 0;
            // 
            // lblFim
            // 
            lblFim.AutoSize = true;
            lblFim.Dock = System.Windows.Forms.DockStyle.Fill;
            lblFim.Location = new System.Drawing.Point(136, 0);
            lblFim.Name = "lblFim";
            lblFim.Size = new System.Drawing.Size(128, 15);
            lblFim.TabIndex = 2;
            lblFim.Text = "Fim";
            // 
            // dtpFim
            // 
            dtpFim.Dock = System.Windows.Forms.DockStyle.Fill;
            dtpFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtpFim.Location = new System.Drawing.Point(136, 18);
            dtpFim.Name = "dtpFim";
            dtpFim.ShowCheckBox = true;
            dtpFim.Size = new System.Drawing.Size(128, 23);
            dtpFim.TabIndex = 1;
            // 
            // btnPesquisar
            // 
            btnPesquisar.Dock = System.Windows.Forms.DockStyle.Right;
            btnPesquisar.Image = Properties.Resources.Search32_1;
            btnPesquisar.Location = new System.Drawing.Point(629, 0);
            btnPesquisar.Name = "btnPesquisar";
            btnPesquisar.Size = new System.Drawing.Size(50, 68);
            btnPesquisar.TabIndex = 4;
            btnPesquisar.UseVisualStyleBackColor = true;
            btnPesquisar.Click += btnPesquisar_Click;
            // 
            // uscMonitor
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(dgvLista);
            Controls.Add(panelFiltro);
            Controls.Add(panMenu);
            Name = "uscMonitor";
            Size = new System.Drawing.Size(681, 439);
            Tag = "Monitor de Notas";
            Load += uscMonitor_Load;
            panMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvLista).EndInit();
            panelFiltro.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panMenu;
        private System.Windows.Forms.Button btnManifestar;
        private System.Windows.Forms.DataGridView dgvLista;
        private System.Windows.Forms.Panel panelFiltro;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblInicio;
        private System.Windows.Forms.DateTimePicker dtpInicio;
        private System.Windows.Forms.Label lblFim;
        private System.Windows.Forms.DateTimePicker dtpFim;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Button btnVisualizar;
        private System.Windows.Forms.Button btnBaixar;
        private System.Windows.Forms.DataGridViewTextBoxColumn cId;
        private System.Windows.Forms.DataGridViewTextBoxColumn cNumero;
        private System.Windows.Forms.DataGridViewTextBoxColumn cModelo;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSerie;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFornecedor;
        private System.Windows.Forms.DataGridViewTextBoxColumn cChave;
        private System.Windows.Forms.DataGridViewTextBoxColumn cValor;
        private System.Windows.Forms.DataGridViewTextBoxColumn cEmissao;
        private System.Windows.Forms.DataGridViewCheckBoxColumn cManifestada;
        private System.Windows.Forms.DataGridViewCheckBoxColumn cBaixada;
    }
}
