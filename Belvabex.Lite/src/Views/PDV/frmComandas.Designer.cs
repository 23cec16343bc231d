namespace Belvabex.Lite.Views.PDV
{
    partial class frmComandas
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
            this.dgvLista = new System.Windows.Forms.DataGridView();
            this.cId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cNumero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFill = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSituacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cNota = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.panFiltros = new System.Windows.Forms.Panel();
            this.ckbSemNota = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbExibir = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbTipo = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmbOrdem = new System.Windows.Forms.ComboBox();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.btnImportar = new System.Windows.Forms.Button();
            this.panMenu = new System.Windows.Forms.Panel();
            this.btnCancelar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLista)).BeginInit();
            this.panFiltros.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvLista
            // 
            this.dgvLista.AllowUserToAddRows = false;
            this.dgvLista.AllowUserToDeleteRows = false;
            this.dgvLista.AllowUserToResizeColumns = false;
            this.dgvLista.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgvLista.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvLista.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvLista.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvLista.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvLista.ColumnHeadersHeight = 25;
            this.dgvLista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvLista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cId,
            this.cNumero,
            this.cFill,
            this.cData,
            this.cTotal,
            this.cSituacao,
            this.cNota});
            this.dgvLista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLista.Location = new System.Drawing.Point(0, 45);
            this.dgvLista.Margin = new System.Windows.Forms.Padding(2);
            this.dgvLista.Name = "dgvLista";
            this.dgvLista.ReadOnly = true;
            this.dgvLista.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvLista.RowHeadersVisible = false;
            this.dgvLista.RowTemplate.Height = 25;
            this.dgvLista.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLista.Size = new System.Drawing.Size(534, 286);
            this.dgvLista.TabIndex = 5;
            // 
            // cId
            // 
            this.cId.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.cId.DataPropertyName = "Id";
            this.cId.HeaderText = "Id";
            this.cId.Name = "cId";
            this.cId.ReadOnly = true;
            this.cId.Width = 42;
            // 
            // cNumero
            // 
            this.cNumero.DataPropertyName = "Numero";
            this.cNumero.HeaderText = "Número";
            this.cNumero.Name = "cNumero";
            this.cNumero.ReadOnly = true;
            this.cNumero.Width = 65;
            // 
            // cFill
            // 
            this.cFill.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cFill.DataPropertyName = "Cliente";
            this.cFill.HeaderText = "Cliente";
            this.cFill.Name = "cFill";
            this.cFill.ReadOnly = true;
            // 
            // cData
            // 
            this.cData.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.cData.DataPropertyName = "Data";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Format = "g";
            dataGridViewCellStyle2.NullValue = null;
            this.cData.DefaultCellStyle = dataGridViewCellStyle2;
            this.cData.HeaderText = "Data";
            this.cData.Name = "cData";
            this.cData.ReadOnly = true;
            this.cData.Width = 56;
            // 
            // cTotal
            // 
            this.cTotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.cTotal.DataPropertyName = "Total";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "C2";
            this.cTotal.DefaultCellStyle = dataGridViewCellStyle3;
            this.cTotal.HeaderText = "Total";
            this.cTotal.Name = "cTotal";
            this.cTotal.ReadOnly = true;
            this.cTotal.Width = 57;
            // 
            // cSituacao
            // 
            this.cSituacao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.cSituacao.DataPropertyName = "Situacao";
            this.cSituacao.HeaderText = "Situação";
            this.cSituacao.Name = "cSituacao";
            this.cSituacao.ReadOnly = true;
            this.cSituacao.Width = 77;
            // 
            // cNota
            // 
            this.cNota.DataPropertyName = "Nota";
            this.cNota.HeaderText = "Nota";
            this.cNota.Name = "cNota";
            this.cNota.ReadOnly = true;
            this.cNota.Width = 40;
            // 
            // panFiltros
            // 
            this.panFiltros.Controls.Add(this.ckbSemNota);
            this.panFiltros.Controls.Add(this.groupBox1);
            this.panFiltros.Controls.Add(this.label1);
            this.panFiltros.Controls.Add(this.comboBox1);
            this.panFiltros.Controls.Add(this.label9);
            this.panFiltros.Controls.Add(this.cmbTipo);
            this.panFiltros.Controls.Add(this.groupBox2);
            this.panFiltros.Controls.Add(this.btnPesquisar);
            this.panFiltros.Dock = System.Windows.Forms.DockStyle.Top;
            this.panFiltros.Location = new System.Drawing.Point(0, 0);
            this.panFiltros.Name = "panFiltros";
            this.panFiltros.Size = new System.Drawing.Size(534, 45);
            this.panFiltros.TabIndex = 4;
            // 
            // ckbSemNota
            // 
            this.ckbSemNota.AutoSize = true;
            this.ckbSemNota.Checked = true;
            this.ckbSemNota.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbSemNota.Location = new System.Drawing.Point(12, 20);
            this.ckbSemNota.Name = "ckbSemNota";
            this.ckbSemNota.Size = new System.Drawing.Size(119, 19);
            this.ckbSemNota.TabIndex = 43;
            this.ckbSemNota.Text = "Sem nota emitida";
            this.ckbSemNota.UseVisualStyleBackColor = true;
            this.ckbSemNota.CheckedChanged += new System.EventHandler(this.ckbSemNota_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbExibir);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox1.Location = new System.Drawing.Point(264, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Size = new System.Drawing.Size(120, 45);
            this.groupBox1.TabIndex = 42;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Exibir";
            // 
            // cmbExibir
            // 
            this.cmbExibir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbExibir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbExibir.FormattingEnabled = true;
            this.cmbExibir.Items.AddRange(new object[] {
            "Todas",
            "Validas",
            "Finalizadas",
            "Em andamento",
            "Canceladas"});
            this.cmbExibir.Location = new System.Drawing.Point(3, 18);
            this.cmbExibir.Name = "cmbExibir";
            this.cmbExibir.Size = new System.Drawing.Size(114, 23);
            this.cmbExibir.TabIndex = 0;
            this.cmbExibir.SelectedIndexChanged += new System.EventHandler(this.cmbExibir_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(1786, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 15);
            this.label1.TabIndex = 41;
            this.label1.Text = "Situação";
            // 
            // comboBox1
            // 
            this.comboBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "Todos",
            "Em aberto",
            "A vencer",
            "Vencidos",
            "Baixados"});
            this.comboBox1.Location = new System.Drawing.Point(1786, 74);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(150, 23);
            this.comboBox1.TabIndex = 40;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(1786, 14);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(111, 15);
            this.label9.TabIndex = 39;
            this.label9.Text = "Tipo de documento";
            // 
            // cmbTipo
            // 
            this.cmbTipo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbTipo.FormattingEnabled = true;
            this.cmbTipo.Location = new System.Drawing.Point(1786, 32);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.Size = new System.Drawing.Size(150, 23);
            this.cmbTipo.TabIndex = 37;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmbOrdem);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox2.Location = new System.Drawing.Point(384, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Size = new System.Drawing.Size(100, 45);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Ordem";
            // 
            // cmbOrdem
            // 
            this.cmbOrdem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbOrdem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOrdem.FormattingEnabled = true;
            this.cmbOrdem.Items.AddRange(new object[] {
            "Id",
            "Número",
            "Cliente",
            "Data",
            "Total"});
            this.cmbOrdem.Location = new System.Drawing.Point(3, 18);
            this.cmbOrdem.Name = "cmbOrdem";
            this.cmbOrdem.Size = new System.Drawing.Size(94, 23);
            this.cmbOrdem.TabIndex = 0;
            this.cmbOrdem.SelectedIndexChanged += new System.EventHandler(this.cmbOrdem_SelectedIndexChanged);
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPesquisar.Image = global::Belvabex.Lite.Properties.Resources.Search32_1;
            this.btnPesquisar.Location = new System.Drawing.Point(484, 0);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(50, 45);
            this.btnPesquisar.TabIndex = 3;
            this.btnPesquisar.UseVisualStyleBackColor = true;
            this.btnPesquisar.Visible = false;
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // btnImportar
            // 
            this.btnImportar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnImportar.Image = global::Belvabex.Lite.Properties.Resources.F1_24;
            this.btnImportar.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnImportar.Location = new System.Drawing.Point(422, 0);
            this.btnImportar.Name = "btnImportar";
            this.btnImportar.Size = new System.Drawing.Size(110, 28);
            this.btnImportar.TabIndex = 3;
            this.btnImportar.Tag = "4";
            this.btnImportar.Text = "Importar";
            this.btnImportar.UseVisualStyleBackColor = true;
            this.btnImportar.Click += new System.EventHandler(this.btnImportar_Click);
            // 
            // panMenu
            // 
            this.panMenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panMenu.Controls.Add(this.btnCancelar);
            this.panMenu.Controls.Add(this.btnImportar);
            this.panMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panMenu.Location = new System.Drawing.Point(0, 331);
            this.panMenu.Name = "panMenu";
            this.panMenu.Size = new System.Drawing.Size(534, 30);
            this.panMenu.TabIndex = 6;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCancelar.Image = global::Belvabex.Lite.Properties.Resources.F2_24;
            this.btnCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancelar.Location = new System.Drawing.Point(312, 0);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(110, 28);
            this.btnCancelar.TabIndex = 4;
            this.btnCancelar.Tag = "4";
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // frmComandas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 361);
            this.Controls.Add(this.dgvLista);
            this.Controls.Add(this.panFiltros);
            this.Controls.Add(this.panMenu);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmComandas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Comandas";
            this.Load += new System.EventHandler(this.frmComandas_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmComandas_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLista)).EndInit();
            this.panFiltros.ResumeLayout(false);
            this.panFiltros.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.panMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dgvLista;
        private System.Windows.Forms.Panel panFiltros;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox cmbUsuario;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbTipo;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Panel panMenu;
        private System.Windows.Forms.Button btnDetalhar;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Button btnImportar;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDestinatario;
        private System.Windows.Forms.DataGridViewTextBoxColumn cUsuario;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDesconto;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAcrescimo;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSubtotal;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cmbExibir;
        private System.Windows.Forms.ComboBox cmbOrdem;
        private System.Windows.Forms.CheckBox ckbSemNota;
        private System.Windows.Forms.DataGridViewTextBoxColumn cId;
        private System.Windows.Forms.DataGridViewTextBoxColumn cNumero;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFill;
        private System.Windows.Forms.DataGridViewTextBoxColumn cData;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSituacao;
        private System.Windows.Forms.DataGridViewCheckBoxColumn cNota;
    }
}
