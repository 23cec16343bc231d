namespace Belvabex.Lite.Views.Financeiro.FluxoCaixa
{
    partial class uscFluxoCaixa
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
            this.dgvLista = new System.Windows.Forms.DataGridView();
            this.panFiltros = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbMeses = new System.Windows.Forms.ComboBox();
            this.pgbPagamento = new System.Windows.Forms.GroupBox();
            this.tlpPagamento = new System.Windows.Forms.TableLayoutPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpInicialPagamento = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.dtpFinalPagamento = new System.Windows.Forms.DateTimePicker();
            this.btnPesquisar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLista)).BeginInit();
            this.panFiltros.SuspendLayout();
            this.pgbPagamento.SuspendLayout();
            this.tlpPagamento.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvLista
            // 
            this.dgvLista.AllowUserToAddRows = false;
            this.dgvLista.AllowUserToDeleteRows = false;
            this.dgvLista.AllowUserToResizeColumns = false;
            this.dgvLista.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dgvLista.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvLista.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvLista.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvLista.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvLista.ColumnHeadersHeight = 25;
            this.dgvLista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvLista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLista.Location = new System.Drawing.Point(0, 60);
            this.dgvLista.Name = "dgvLista";
            this.dgvLista.ReadOnly = true;
            this.dgvLista.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvLista.RowHeadersVisible = false;
            this.dgvLista.RowTemplate.Height = 25;
            this.dgvLista.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLista.Size = new System.Drawing.Size(1193, 375);
            this.dgvLista.TabIndex = 6;
            this.dgvLista.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvLista_CellFormatting);
            this.dgvLista.ColumnAdded += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvLista_ColumnAdded);
            // 
            // panFiltros
            // 
            this.panFiltros.Controls.Add(this.label12);
            this.panFiltros.Controls.Add(this.cmbMeses);
            this.panFiltros.Controls.Add(this.pgbPagamento);
            this.panFiltros.Controls.Add(this.btnPesquisar);
            this.panFiltros.Dock = System.Windows.Forms.DockStyle.Top;
            this.panFiltros.Location = new System.Drawing.Point(0, 0);
            this.panFiltros.Name = "panFiltros";
            this.panFiltros.Size = new System.Drawing.Size(1193, 60);
            this.panFiltros.TabIndex = 7;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 14);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(48, 15);
            this.label12.TabIndex = 51;
            this.label12.Text = "Período";
            // 
            // cmbMeses
            // 
            this.cmbMeses.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMeses.FormattingEnabled = true;
            this.cmbMeses.Items.AddRange(new object[] {
            "3 Meses",
            "6 Meses",
            "12 Meses",
            "24 Meses",
            "36 Meses"});
            this.cmbMeses.Location = new System.Drawing.Point(12, 32);
            this.cmbMeses.Name = "cmbMeses";
            this.cmbMeses.Size = new System.Drawing.Size(94, 23);
            this.cmbMeses.TabIndex = 50;
            // 
            // pgbPagamento
            // 
            this.pgbPagamento.Controls.Add(this.tlpPagamento);
            this.pgbPagamento.Dock = System.Windows.Forms.DockStyle.Right;
            this.pgbPagamento.Location = new System.Drawing.Point(883, 0);
            this.pgbPagamento.Name = "pgbPagamento";
            this.pgbPagamento.Padding = new System.Windows.Forms.Padding(1);
            this.pgbPagamento.Size = new System.Drawing.Size(260, 60);
            this.pgbPagamento.TabIndex = 8;
            this.pgbPagamento.TabStop = false;
            this.pgbPagamento.Text = "Pagamento";
            this.pgbPagamento.Visible = false;
            // 
            // tlpPagamento
            // 
            this.tlpPagamento.ColumnCount = 2;
            this.tlpPagamento.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPagamento.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPagamento.Controls.Add(this.label4, 0, 0);
            this.tlpPagamento.Controls.Add(this.dtpInicialPagamento, 0, 1);
            this.tlpPagamento.Controls.Add(this.label5, 1, 0);
            this.tlpPagamento.Controls.Add(this.dtpFinalPagamento, 1, 1);
            this.tlpPagamento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPagamento.Location = new System.Drawing.Point(1, 17);
            this.tlpPagamento.Margin = new System.Windows.Forms.Padding(0);
            this.tlpPagamento.Name = "tlpPagamento";
            this.tlpPagamento.RowCount = 2;
            this.tlpPagamento.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 12F));
            this.tlpPagamento.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPagamento.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPagamento.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPagamento.Size = new System.Drawing.Size(258, 42);
            this.tlpPagamento.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Location = new System.Drawing.Point(3, 0);
            this.label4.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(126, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "Inicial";
            // 
            // dtpInicialPagamento
            // 
            this.dtpInicialPagamento.Checked = false;
            this.dtpInicialPagamento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpInicialPagamento.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpInicialPagamento.Location = new System.Drawing.Point(3, 15);
            this.dtpInicialPagamento.Name = "dtpInicialPagamento";
            this.dtpInicialPagamento.ShowCheckBox = true;
            this.dtpInicialPagamento.Size = new System.Drawing.Size(123, 23);
            this.dtpInicialPagamento.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Location = new System.Drawing.Point(132, 3);
            this.label5.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(126, 9);
            this.label5.TabIndex = 6;
            this.label5.Text = "Final";
            // 
            // dtpFinalPagamento
            // 
            this.dtpFinalPagamento.Checked = false;
            this.dtpFinalPagamento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpFinalPagamento.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFinalPagamento.Location = new System.Drawing.Point(132, 15);
            this.dtpFinalPagamento.Name = "dtpFinalPagamento";
            this.dtpFinalPagamento.ShowCheckBox = true;
            this.dtpFinalPagamento.Size = new System.Drawing.Size(123, 23);
            this.dtpFinalPagamento.TabIndex = 2;
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPesquisar.Image = global::Belvabex.Lite.Properties.Resources.Search32_1;
            this.btnPesquisar.Location = new System.Drawing.Point(1143, 0);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(50, 60);
            this.btnPesquisar.TabIndex = 9;
            this.btnPesquisar.UseVisualStyleBackColor = true;
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // uscFluxoCaixa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvLista);
            this.Controls.Add(this.panFiltros);
            this.Name = "uscFluxoCaixa";
            this.Size = new System.Drawing.Size(1193, 435);
            this.Tag = "Fluxo de Caixa";
            this.Load += new System.EventHandler(this.uscFluxoCaixa_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLista)).EndInit();
            this.panFiltros.ResumeLayout(false);
            this.panFiltros.PerformLayout();
            this.pgbPagamento.ResumeLayout(false);
            this.tlpPagamento.ResumeLayout(false);
            this.tlpPagamento.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dgvLista;
        private System.Windows.Forms.Panel panFiltros;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cmbMeses;
        private System.Windows.Forms.GroupBox pgbPagamento;
        private System.Windows.Forms.TableLayoutPanel tlpPagamento;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dtpFinalPagamento;
        private System.Windows.Forms.DateTimePicker dtpInicialPagamento;
        private System.Windows.Forms.Button btnPesquisar;
    }
}
