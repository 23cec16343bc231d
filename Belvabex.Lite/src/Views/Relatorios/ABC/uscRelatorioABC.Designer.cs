namespace Belvabex.Lite.Views.Relatorios.ABC
{
    partial class uscRelatorioABC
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
            panMenu = new System.Windows.Forms.Panel();
            btnImprimir = new System.Windows.Forms.Button();
            panFiltros = new System.Windows.Forms.Panel();
            label6 = new System.Windows.Forms.Label();
            cmbGrupo = new System.Windows.Forms.ComboBox();
            label5 = new System.Windows.Forms.Label();
            cmbSubgrupo = new System.Windows.Forms.ComboBox();
            label4 = new System.Windows.Forms.Label();
            cmbMarca = new System.Windows.Forms.ComboBox();
            label1 = new System.Windows.Forms.Label();
            txtDescricao = new System.Windows.Forms.TextBox();
            gpbEmissao = new System.Windows.Forms.GroupBox();
            tlpEmissao = new System.Windows.Forms.TableLayoutPanel();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            dtpFinal = new System.Windows.Forms.DateTimePicker();
            dtpInicial = new System.Windows.Forms.DateTimePicker();
            lblSituacao = new System.Windows.Forms.Label();
            cmbSituacao = new System.Windows.Forms.ComboBox();
            btnPesquisar = new System.Windows.Forms.Button();
            rpvPrincipal = new Microsoft.Reporting.WinForms.ReportViewer();
            panMenu.SuspendLayout();
            panFiltros.SuspendLayout();
            gpbEmissao.SuspendLayout();
            tlpEmissao.SuspendLayout();
            SuspendLayout();
            // 
            // panMenu
            // 
            panMenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panMenu.Controls.Add(btnImprimir);
            panMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            panMenu.Location = new System.Drawing.Point(0, 265);
            panMenu.Name = "panMenu";
            panMenu.Size = new System.Drawing.Size(900, 30);
            panMenu.TabIndex = 2;
            // 
            // btnImprimir
            // 
            btnImprimir.Dock = System.Windows.Forms.DockStyle.Right;
            btnImprimir.Location = new System.Drawing.Point(798, 0);
            btnImprimir.Name = "btnImprimir";
            btnImprimir.Size = new System.Drawing.Size(100, 28);
            btnImprimir.TabIndex = 0;
            btnImprimir.Text = "Imprimir";
            btnImprimir.UseVisualStyleBackColor = true;
            btnImprimir.Click += btnImprimir_Click;
            // 
            // panFiltros
            // 
            panFiltros.Controls.Add(label6);
            panFiltros.Controls.Add(cmbGrupo);
            panFiltros.Controls.Add(label5);
            panFiltros.Controls.Add(cmbSubgrupo);
            panFiltros.Controls.Add(label4);
            panFiltros.Controls.Add(cmbMarca);
            panFiltros.Controls.Add(label1);
            panFiltros.Controls.Add(txtDescricao);
            panFiltros.Controls.Add(gpbEmissao);
            panFiltros.Controls.Add(lblSituacao);
            panFiltros.Controls.Add(cmbSituacao);
            panFiltros.Controls.Add(btnPesquisar);
            panFiltros.Dock = System.Windows.Forms.DockStyle.Top;
            panFiltros.Location = new System.Drawing.Point(0, 0);
            panFiltros.Name = "panFiltros";
            panFiltros.Size = new System.Drawing.Size(900, 65);
            panFiltros.TabIndex = 0;
            panFiltros.Paint += panel2_Paint;
            // 
            // label6
            // 
            label6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(181, 17);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(36, 15);
            label6.TabIndex = 30;
            label6.Text = "Gupo";
            // 
            // cmbGrupo
            // 
            cmbGrupo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            cmbGrupo.FormattingEnabled = true;
            cmbGrupo.Location = new System.Drawing.Point(181, 35);
            cmbGrupo.Name = "cmbGrupo";
            cmbGrupo.Size = new System.Drawing.Size(100, 23);
            cmbGrupo.TabIndex = 24;
            // 
            // label5
            // 
            label5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(287, 17);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(59, 15);
            label5.TabIndex = 29;
            label5.Text = "Subgrupo";
            // 
            // cmbSubgrupo
            // 
            cmbSubgrupo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            cmbSubgrupo.FormattingEnabled = true;
            cmbSubgrupo.Location = new System.Drawing.Point(287, 35);
            cmbSubgrupo.Name = "cmbSubgrupo";
            cmbSubgrupo.Size = new System.Drawing.Size(100, 23);
            cmbSubgrupo.TabIndex = 25;
            // 
            // label4
            // 
            label4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(393, 17);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(40, 15);
            label4.TabIndex = 28;
            label4.Text = "Marca";
            // 
            // cmbMarca
            // 
            cmbMarca.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            cmbMarca.FormattingEnabled = true;
            cmbMarca.Location = new System.Drawing.Point(393, 35);
            cmbMarca.Name = "cmbMarca";
            cmbMarca.Size = new System.Drawing.Size(100, 23);
            cmbMarca.TabIndex = 26;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(3, 17);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(58, 15);
            label1.TabIndex = 27;
            label1.Text = "Descrição";
            // 
            // txtDescricao
            // 
            txtDescricao.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtDescricao.Location = new System.Drawing.Point(3, 35);
            txtDescricao.Name = "txtDescricao";
            txtDescricao.Size = new System.Drawing.Size(170, 23);
            txtDescricao.TabIndex = 23;
            // 
            // gpbEmissao
            // 
            gpbEmissao.Controls.Add(tlpEmissao);
            gpbEmissao.Dock = System.Windows.Forms.DockStyle.Right;
            gpbEmissao.Location = new System.Drawing.Point(600, 0);
            gpbEmissao.Name = "gpbEmissao";
            gpbEmissao.Padding = new System.Windows.Forms.Padding(1);
            gpbEmissao.Size = new System.Drawing.Size(250, 65);
            gpbEmissao.TabIndex = 5;
            gpbEmissao.TabStop = false;
            gpbEmissao.Text = "Emissão";
            // 
            // tlpEmissao
            // 
            tlpEmissao.ColumnCount = 2;
            tlpEmissao.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tlpEmissao.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tlpEmissao.Controls.Add(label2, 0, 0);
            tlpEmissao.Controls.Add(label3, 1, 0);
            tlpEmissao.Controls.Add(dtpFinal, 1, 1);
            tlpEmissao.Controls.Add(dtpInicial, 0, 1);
            tlpEmissao.Dock = System.Windows.Forms.DockStyle.Fill;
            tlpEmissao.Location = new System.Drawing.Point(1, 17);
            tlpEmissao.Margin = new System.Windows.Forms.Padding(0);
            tlpEmissao.Name = "tlpEmissao";
            tlpEmissao.RowCount = 2;
            tlpEmissao.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            tlpEmissao.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpEmissao.Size = new System.Drawing.Size(248, 47);
            tlpEmissao.TabIndex = 4;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Dock = System.Windows.Forms.DockStyle.Fill;
            label2.Location = new System.Drawing.Point(3, 0);
            label2.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(121, 15);
            label2.TabIndex = 4;
            label2.Text = "Inicial";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Dock = System.Windows.Forms.DockStyle.Fill;
            label3.Location = new System.Drawing.Point(127, 0);
            label3.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(121, 15);
            label3.TabIndex = 6;
            label3.Text = "Final";
            // 
            // dtpFinal
            // 
            dtpFinal.Checked = false;
            dtpFinal.Dock = System.Windows.Forms.DockStyle.Fill;
            dtpFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtpFinal.Location = new System.Drawing.Point(127, 18);
            dtpFinal.Name = "dtpFinal";
            dtpFinal.ShowCheckBox = true;
            dtpFinal.Size = new System.Drawing.Size(118, 23);
            dtpFinal.TabIndex = 1;
            // 
            // dtpInicial
            // 
            dtpInicial.Checked = false;
            dtpInicial.Dock = System.Windows.Forms.DockStyle.Fill;
            dtpInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtpInicial.Location = new System.Drawing.Point(3, 18);
            dtpInicial.Name = "dtpInicial";
            dtpInicial.ShowCheckBox = true;
            dtpInicial.Size = new System.Drawing.Size(118, 23);
            dtpInicial.TabIndex = 0;
            // 
            // lblSituacao
            // 
            lblSituacao.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblSituacao.AutoSize = true;
            lblSituacao.Location = new System.Drawing.Point(499, 16);
            lblSituacao.Name = "lblSituacao";
            lblSituacao.Size = new System.Drawing.Size(52, 15);
            lblSituacao.TabIndex = 17;
            lblSituacao.Text = "Situação";
            // 
            // cmbSituacao
            // 
            cmbSituacao.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            cmbSituacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbSituacao.FormattingEnabled = true;
            cmbSituacao.Items.AddRange(new object[] { "Todas", "Validas", "Canceladas" });
            cmbSituacao.Location = new System.Drawing.Point(499, 35);
            cmbSituacao.Name = "cmbSituacao";
            cmbSituacao.Size = new System.Drawing.Size(99, 23);
            cmbSituacao.TabIndex = 4;
            // 
            // btnPesquisar
            // 
            btnPesquisar.Dock = System.Windows.Forms.DockStyle.Right;
            btnPesquisar.Image = Belvabex.Lite.Properties.Resources.Search32_1;
            btnPesquisar.Location = new System.Drawing.Point(850, 0);
            btnPesquisar.Name = "btnPesquisar";
            btnPesquisar.Size = new System.Drawing.Size(50, 65);
            btnPesquisar.TabIndex = 6;
            btnPesquisar.UseVisualStyleBackColor = true;
            btnPesquisar.Click += btnPesquisar_Click;
            // 
            // rpvPrincipal
            // 
            rpvPrincipal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            rpvPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            rpvPrincipal.Location = new System.Drawing.Point(0, 65);
            rpvPrincipal.Name = "ReportViewer";
            rpvPrincipal.ServerReport.BearerToken = null;
            rpvPrincipal.Size = new System.Drawing.Size(900, 200);
            rpvPrincipal.TabIndex = 1;
            rpvPrincipal.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.PageWidth;
            rpvPrincipal.RenderingComplete += rpvPrincipal_RenderingComplete;
            // 
            // uscRelatorioABC
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(rpvPrincipal);
            Controls.Add(panFiltros);
            Controls.Add(panMenu);
            Name = "uscRelatorioABC";
            Size = new System.Drawing.Size(900, 295);
            Tag = "Relatório de Curva ABC";
            Load += uscReservas_Load;
            panMenu.ResumeLayout(false);
            panFiltros.ResumeLayout(false);
            panFiltros.PerformLayout();
            gpbEmissao.ResumeLayout(false);
            tlpEmissao.ResumeLayout(false);
            tlpEmissao.PerformLayout();
            ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panMenu;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.Panel panFiltros;
        private System.Windows.Forms.Button btnPesquisar;
        private Microsoft.Reporting.WinForms.ReportViewer rpvPrincipal;
        private System.Windows.Forms.ComboBox cmbSituacao;
        private System.Windows.Forms.Label lblSituacao;
        private System.Windows.Forms.GroupBox gpbEmissao;
        private System.Windows.Forms.TableLayoutPanel tlpEmissao;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtpFinal;
        private System.Windows.Forms.DateTimePicker dtpInicial;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbGrupo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbSubgrupo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbMarca;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtDescricao;
    }
}
