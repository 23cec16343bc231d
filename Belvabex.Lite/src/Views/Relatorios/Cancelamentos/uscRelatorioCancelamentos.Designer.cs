namespace Belvabex.Lite.Views.Relatorios.Cancelamentos
{
    partial class uscRelatorioCancelamentos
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
            this.panMenu = new System.Windows.Forms.Panel();
            this.btnTutorial = new System.Windows.Forms.Button();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbModelo = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbUsuario = new System.Windows.Forms.ComboBox();
            this.gpbEmissao = new System.Windows.Forms.GroupBox();
            this.tlpEmissao = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpInicial = new System.Windows.Forms.DateTimePicker();
            this.dtpFinal = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.rpvPrincipal = new Microsoft.Reporting.WinForms.ReportViewer();
            this.panMenu.SuspendLayout();
            this.panel2.SuspendLayout();
            this.gpbEmissao.SuspendLayout();
            this.tlpEmissao.SuspendLayout();
            this.SuspendLayout();
            // 
            // panMenu
            // 
            this.panMenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panMenu.Controls.Add(this.btnTutorial);
            this.panMenu.Controls.Add(this.btnImprimir);
            this.panMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panMenu.Location = new System.Drawing.Point(0, 265);
            this.panMenu.Name = "panMenu";
            this.panMenu.Size = new System.Drawing.Size(721, 30);
            this.panMenu.TabIndex = 2;
            // 
            // btnTutorial
            // 
            this.btnTutorial.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnTutorial.Image = global::Belvabex.Lite.Properties.Resources.Youtube_Animado;
            this.btnTutorial.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTutorial.Location = new System.Drawing.Point(0, 0);
            this.btnTutorial.Name = "btnTutorial";
            this.btnTutorial.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.btnTutorial.Size = new System.Drawing.Size(90, 28);
            this.btnTutorial.TabIndex = 7;
            this.btnTutorial.Tag = "3";
            this.btnTutorial.Text = "Tutorial";
            this.btnTutorial.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTutorial.UseVisualStyleBackColor = true;
            this.btnTutorial.Visible = false;
            this.btnTutorial.Click += new System.EventHandler(this.btnTutorial_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnImprimir.Location = new System.Drawing.Point(619, 0);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(100, 28);
            this.btnImprimir.TabIndex = 0;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.cmbModelo);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.cmbUsuario);
            this.panel2.Controls.Add(this.gpbEmissao);
            this.panel2.Controls.Add(this.btnPesquisar);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.panel2.Size = new System.Drawing.Size(721, 65);
            this.panel2.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(138, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 15);
            this.label1.TabIndex = 25;
            this.label1.Text = "Modelo";
            // 
            // cmbModelo
            // 
            this.cmbModelo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModelo.FormattingEnabled = true;
            this.cmbModelo.Items.AddRange(new object[] {
            "Notas",
            "Produtos"});
            this.cmbModelo.Location = new System.Drawing.Point(138, 34);
            this.cmbModelo.Name = "cmbModelo";
            this.cmbModelo.Size = new System.Drawing.Size(94, 23);
            this.cmbModelo.TabIndex = 24;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 15);
            this.label4.TabIndex = 23;
            this.label4.Text = "Usuário";
            // 
            // cmbUsuario
            // 
            this.cmbUsuario.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbUsuario.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbUsuario.FormattingEnabled = true;
            this.cmbUsuario.Items.AddRange(new object[] {
            "Notas",
            "Produtos"});
            this.cmbUsuario.Location = new System.Drawing.Point(3, 34);
            this.cmbUsuario.Name = "cmbUsuario";
            this.cmbUsuario.Size = new System.Drawing.Size(129, 23);
            this.cmbUsuario.TabIndex = 22;
            // 
            // gpbEmissao
            // 
            this.gpbEmissao.Controls.Add(this.tlpEmissao);
            this.gpbEmissao.Dock = System.Windows.Forms.DockStyle.Right;
            this.gpbEmissao.Location = new System.Drawing.Point(421, 0);
            this.gpbEmissao.Name = "gpbEmissao";
            this.gpbEmissao.Padding = new System.Windows.Forms.Padding(2, 0, 2, 2);
            this.gpbEmissao.Size = new System.Drawing.Size(250, 63);
            this.gpbEmissao.TabIndex = 7;
            this.gpbEmissao.TabStop = false;
            this.gpbEmissao.Text = "Emissão";
            // 
            // tlpEmissao
            // 
            this.tlpEmissao.ColumnCount = 2;
            this.tlpEmissao.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpEmissao.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpEmissao.Controls.Add(this.label2, 0, 0);
            this.tlpEmissao.Controls.Add(this.dtpInicial, 0, 1);
            this.tlpEmissao.Controls.Add(this.dtpFinal, 1, 1);
            this.tlpEmissao.Controls.Add(this.label3, 1, 0);
            this.tlpEmissao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpEmissao.Location = new System.Drawing.Point(2, 16);
            this.tlpEmissao.Margin = new System.Windows.Forms.Padding(0);
            this.tlpEmissao.Name = "tlpEmissao";
            this.tlpEmissao.RowCount = 2;
            this.tlpEmissao.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tlpEmissao.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpEmissao.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpEmissao.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpEmissao.Size = new System.Drawing.Size(246, 45);
            this.tlpEmissao.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(3, 0);
            this.label2.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 15);
            this.label2.TabIndex = 0;
            this.label2.Text = "Inicial";
            // 
            // dtpInicial
            // 
            this.dtpInicial.Checked = false;
            this.dtpInicial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpInicial.Location = new System.Drawing.Point(3, 18);
            this.dtpInicial.Name = "dtpInicial";
            this.dtpInicial.ShowCheckBox = true;
            this.dtpInicial.Size = new System.Drawing.Size(117, 23);
            this.dtpInicial.TabIndex = 1;
            // 
            // dtpFinal
            // 
            this.dtpFinal.Checked = false;
            this.dtpFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFinal.Location = new System.Drawing.Point(126, 18);
            this.dtpFinal.Name = "dtpFinal";
            this.dtpFinal.ShowCheckBox = true;
            this.dtpFinal.Size = new System.Drawing.Size(117, 23);
            this.dtpFinal.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(126, 0);
            this.label3.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 15);
            this.label3.TabIndex = 6;
            this.label3.Text = "Final";
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPesquisar.Image = global::Belvabex.Lite.Properties.Resources.Search32_1;
            this.btnPesquisar.Location = new System.Drawing.Point(671, 0);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(50, 63);
            this.btnPesquisar.TabIndex = 8;
            this.btnPesquisar.UseVisualStyleBackColor = true;
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // rpvPrincipal
            // 
            this.rpvPrincipal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rpvPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rpvPrincipal.Location = new System.Drawing.Point(0, 65);
            this.rpvPrincipal.Name = "ReportViewer";
            this.rpvPrincipal.ServerReport.BearerToken = null;
            this.rpvPrincipal.Size = new System.Drawing.Size(721, 200);
            this.rpvPrincipal.TabIndex = 1;
            this.rpvPrincipal.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.PageWidth;
            this.rpvPrincipal.RenderingComplete += new Microsoft.Reporting.WinForms.RenderingCompleteEventHandler(this.rpvPrincipal_RenderingComplete);
            // 
            // uscRelatorioCancelamentos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rpvPrincipal);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panMenu);
            this.Name = "uscRelatorioCancelamentos";
            this.Size = new System.Drawing.Size(721, 295);
            this.Tag = "Relatório de Vendas";
            this.Load += new System.EventHandler(this.uscRelatorioCancelamentos_Load);
            this.panMenu.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.gpbEmissao.ResumeLayout(false);
            this.tlpEmissao.ResumeLayout(false);
            this.tlpEmissao.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panMenu;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnPesquisar;
        private Microsoft.Reporting.WinForms.ReportViewer rpvPrincipal;
        private System.Windows.Forms.GroupBox gpbEmissao;
        private System.Windows.Forms.TableLayoutPanel tlpEmissao;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtpFinal;
        private System.Windows.Forms.DateTimePicker dtpInicial;
        private System.Windows.Forms.Button btnTutorial;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbUsuario;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbModelo;
    }
}
