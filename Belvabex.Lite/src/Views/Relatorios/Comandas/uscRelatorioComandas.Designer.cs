namespace Belvabex.Lite.Views.Relatorios.Comandas
{
    partial class uscRelatorioComandas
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            panMenu = new System.Windows.Forms.Panel();
            btnImprimir = new System.Windows.Forms.Button();
            panel2 = new System.Windows.Forms.Panel();
            txtNumero = new System.Windows.Forms.TextBox();
            lblNumero = new System.Windows.Forms.Label();
            txtCliente = new System.Windows.Forms.TextBox();
            lblCliente = new System.Windows.Forms.Label();
            cmbSituacao = new System.Windows.Forms.ComboBox();
            lblSituacao = new System.Windows.Forms.Label();
            groupBox1 = new System.Windows.Forms.GroupBox();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            lblInicio = new System.Windows.Forms.Label();
            dtpInicial = new System.Windows.Forms.DateTimePicker();
            lblFim = new System.Windows.Forms.Label();
            dtpFinal = new System.Windows.Forms.DateTimePicker();
            btnPesquisar = new System.Windows.Forms.Button();
            rpvPrincipal = new Microsoft.Reporting.WinForms.ReportViewer();
            panMenu.SuspendLayout();
            panel2.SuspendLayout();
            groupBox1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // panMenu
            // 
            panMenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panMenu.Controls.Add(btnImprimir);
            panMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            panMenu.Location = new System.Drawing.Point(0, 265);
            panMenu.Name = "panMenu";
            panMenu.Size = new System.Drawing.Size(1000, 30);
            panMenu.TabIndex = 2;
            // 
            // btnImprimir
            // 
            btnImprimir.Dock = System.Windows.Forms.DockStyle.Right;
            btnImprimir.Location = new System.Drawing.Point(898, 0);
            btnImprimir.Name = "btnImprimir";
            btnImprimir.Size = new System.Drawing.Size(100, 28);
            btnImprimir.TabIndex = 0;
            btnImprimir.Text = "Imprimir";
            btnImprimir.UseVisualStyleBackColor = true;
            btnImprimir.Click += btnImprimir_Click;
            // 
            // panel2
            // 
            panel2.Controls.Add(txtNumero);
            panel2.Controls.Add(lblNumero);
            panel2.Controls.Add(txtCliente);
            panel2.Controls.Add(lblCliente);
            panel2.Controls.Add(cmbSituacao);
            panel2.Controls.Add(lblSituacao);
            panel2.Controls.Add(groupBox1);
            panel2.Controls.Add(btnPesquisar);
            panel2.Dock = System.Windows.Forms.DockStyle.Top;
            panel2.Location = new System.Drawing.Point(0, 0);
            panel2.Name = "panel2";
            panel2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            panel2.Size = new System.Drawing.Size(1000, 70);
            panel2.TabIndex = 0;
            // 
            // txtNumero
            // 
            txtNumero.Location = new System.Drawing.Point(3, 37);
            txtNumero.Name = "txtNumero";
            txtNumero.Size = new System.Drawing.Size(70, 23);
            txtNumero.TabIndex = 10;
            // 
            // lblNumero
            // 
            lblNumero.AutoSize = true;
            lblNumero.Location = new System.Drawing.Point(3, 19);
            lblNumero.Name = "lblNumero";
            lblNumero.TabIndex = 13;
            lblNumero.Text = "Número";
            // 
            // txtCliente
            // 
            txtCliente.Location = new System.Drawing.Point(79, 37);
            txtCliente.Name = "txtCliente";
            txtCliente.Size = new System.Drawing.Size(200, 23);
            txtCliente.TabIndex = 11;
            // 
            // lblCliente
            // 
            lblCliente.AutoSize = true;
            lblCliente.Location = new System.Drawing.Point(79, 19);
            lblCliente.Name = "lblCliente";
            lblCliente.TabIndex = 14;
            lblCliente.Text = "Cliente";
            // 
            // cmbSituacao
            // 
            cmbSituacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbSituacao.FormattingEnabled = true;
            cmbSituacao.Items.AddRange(new object[] { "Todas", "Abertas", "Finalizadas", "Canceladas" });
            cmbSituacao.Location = new System.Drawing.Point(285, 37);
            cmbSituacao.Name = "cmbSituacao";
            cmbSituacao.Size = new System.Drawing.Size(110, 23);
            cmbSituacao.TabIndex = 12;
            // 
            // lblSituacao
            // 
            lblSituacao.AutoSize = true;
            lblSituacao.Location = new System.Drawing.Point(285, 19);
            lblSituacao.Name = "lblSituacao";
            lblSituacao.TabIndex = 15;
            lblSituacao.Text = "Situação";
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(tableLayoutPanel1);
            groupBox1.Dock = System.Windows.Forms.DockStyle.Right;
            groupBox1.Location = new System.Drawing.Point(677, 0);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(273, 68);
            groupBox1.TabIndex = 9;
            groupBox1.TabStop = false;
            groupBox1.Text = "Período";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.Controls.Add(lblInicio, 0, 0);
            tableLayoutPanel1.Controls.Add(dtpInicial, 0, 1);
            tableLayoutPanel1.Controls.Add(lblFim, 1, 0);
            tableLayoutPanel1.Controls.Add(dtpFinal, 1, 1);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(3, 19);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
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
            // dtpInicial
            // 
            dtpInicial.Checked = false;
            dtpInicial.Dock = System.Windows.Forms.DockStyle.Fill;
            dtpInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtpInicial.Location = new System.Drawing.Point(3, 18);
            dtpInicial.Name = "dtpInicial";
            dtpInicial.ShowCheckBox = true;
            dtpInicial.Size = new System.Drawing.Size(127, 23);
            dtpInicial.TabIndex = 0;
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
            // dtpFinal
            // 
            dtpFinal.Checked = false;
            dtpFinal.Dock = System.Windows.Forms.DockStyle.Fill;
            dtpFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtpFinal.Location = new System.Drawing.Point(136, 18);
            dtpFinal.Name = "dtpFinal";
            dtpFinal.ShowCheckBox = true;
            dtpFinal.Size = new System.Drawing.Size(128, 23);
            dtpFinal.TabIndex = 1;
            // 
            // btnPesquisar
            // 
            btnPesquisar.Dock = System.Windows.Forms.DockStyle.Right;
            btnPesquisar.Image = Properties.Resources.Search32_1;
            btnPesquisar.Location = new System.Drawing.Point(950, 0);
            btnPesquisar.Name = "btnPesquisar";
            btnPesquisar.Size = new System.Drawing.Size(50, 68);
            btnPesquisar.TabIndex = 8;
            btnPesquisar.UseVisualStyleBackColor = true;
            btnPesquisar.Click += btnPesquisar_Click;
            // 
            // rpvPrincipal
            // 
            rpvPrincipal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            rpvPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            rpvPrincipal.Location = new System.Drawing.Point(0, 70);
            rpvPrincipal.Name = "ReportViewer";
            rpvPrincipal.ServerReport.BearerToken = null;
            rpvPrincipal.Size = new System.Drawing.Size(1000, 195);
            rpvPrincipal.TabIndex = 1;
            rpvPrincipal.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.PageWidth;
            rpvPrincipal.RenderingComplete += rpvPrincipal_RenderingComplete;
            // 
            // uscRelatorioComandas
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(rpvPrincipal);
            Controls.Add(panel2);
            Controls.Add(panMenu);
            Name = "uscRelatorioComandas";
            Size = new System.Drawing.Size(1000, 295);
            Tag = "Relatório de Comandas";
            Load += uscRelatorioComandas_Load;
            panMenu.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            groupBox1.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panMenu;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtNumero;
        private System.Windows.Forms.Label lblNumero;
        private System.Windows.Forms.TextBox txtCliente;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.ComboBox cmbSituacao;
        private System.Windows.Forms.Label lblSituacao;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblInicio;
        private System.Windows.Forms.DateTimePicker dtpInicial;
        private System.Windows.Forms.Label lblFim;
        private System.Windows.Forms.DateTimePicker dtpFinal;
        private System.Windows.Forms.Button btnPesquisar;
        private Microsoft.Reporting.WinForms.ReportViewer rpvPrincipal;
    }
}
