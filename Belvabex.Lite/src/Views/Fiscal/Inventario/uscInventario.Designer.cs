namespace Belvabex.Lite.Views.Fiscal.Inventario
{
    partial class uscInventario
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Componentes

        /// <summary> 
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.panMenu = new System.Windows.Forms.Panel();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.rpvPrincipal = new Microsoft.Reporting.WinForms.ReportViewer();
            this.panFiltros = new System.Windows.Forms.Panel();
            this.tlpEmissao = new System.Windows.Forms.TableLayoutPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbEstoque = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.dtpEncerramento = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpImpressao = new System.Windows.Forms.DateTimePicker();
            this.dtpAbertura = new System.Windows.Forms.DateTimePicker();
            this.txtOrdem = new System.Windows.Forms.TextBox();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.panMenu.SuspendLayout();
            this.panFiltros.SuspendLayout();
            this.tlpEmissao.SuspendLayout();
            this.SuspendLayout();
            // 
            // panMenu
            // 
            this.panMenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panMenu.Controls.Add(this.btnImprimir);
            this.panMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panMenu.Location = new System.Drawing.Point(0, 296);
            this.panMenu.Name = "panMenu";
            this.panMenu.Size = new System.Drawing.Size(1000, 30);
            this.panMenu.TabIndex = 2;
            // 
            // btnImprimir
            // 
            this.btnImprimir.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnImprimir.Location = new System.Drawing.Point(898, 0);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(100, 28);
            this.btnImprimir.TabIndex = 0;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // rpvPrincipal
            // 
            this.rpvPrincipal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rpvPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rpvPrincipal.Location = new System.Drawing.Point(0, 50);
            this.rpvPrincipal.Name = "ReportViewer";
            this.rpvPrincipal.ServerReport.BearerToken = null;
            this.rpvPrincipal.Size = new System.Drawing.Size(1000, 246);
            this.rpvPrincipal.TabIndex = 1;
            this.rpvPrincipal.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.PageWidth;
            this.rpvPrincipal.RenderingComplete += new Microsoft.Reporting.WinForms.RenderingCompleteEventHandler(this.rpvPrincipal_RenderingComplete);
            // 
            // panFiltros
            // 
            this.panFiltros.Controls.Add(this.tlpEmissao);
            this.panFiltros.Controls.Add(this.btnPesquisar);
            this.panFiltros.Dock = System.Windows.Forms.DockStyle.Top;
            this.panFiltros.Location = new System.Drawing.Point(0, 0);
            this.panFiltros.Name = "panFiltros";
            this.panFiltros.Size = new System.Drawing.Size(1000, 50);
            this.panFiltros.TabIndex = 0;
            // 
            // tlpEmissao
            // 
            this.tlpEmissao.ColumnCount = 6;
            this.tlpEmissao.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpEmissao.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpEmissao.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpEmissao.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpEmissao.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpEmissao.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEmissao.Controls.Add(this.label4, 3, 0);
            this.tlpEmissao.Controls.Add(this.cmbEstoque, 4, 1);
            this.tlpEmissao.Controls.Add(this.label1, 0, 0);
            this.tlpEmissao.Controls.Add(this.label7, 4, 0);
            this.tlpEmissao.Controls.Add(this.dtpEncerramento, 0, 1);
            this.tlpEmissao.Controls.Add(this.label2, 0, 0);
            this.tlpEmissao.Controls.Add(this.label3, 1, 0);
            this.tlpEmissao.Controls.Add(this.dtpImpressao, 1, 1);
            this.tlpEmissao.Controls.Add(this.dtpAbertura, 0, 1);
            this.tlpEmissao.Controls.Add(this.txtOrdem, 3, 1);
            this.tlpEmissao.Dock = System.Windows.Forms.DockStyle.Left;
            this.tlpEmissao.Location = new System.Drawing.Point(0, 0);
            this.tlpEmissao.Margin = new System.Windows.Forms.Padding(0);
            this.tlpEmissao.Name = "tlpEmissao";
            this.tlpEmissao.RowCount = 2;
            this.tlpEmissao.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tlpEmissao.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEmissao.Size = new System.Drawing.Size(586, 50);
            this.tlpEmissao.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Location = new System.Drawing.Point(303, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 15);
            this.label4.TabIndex = 27;
            this.label4.Text = "Ordem";
            // 
            // cmbEstoque
            // 
            this.cmbEstoque.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbEstoque.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEstoque.FormattingEnabled = true;
            this.cmbEstoque.Location = new System.Drawing.Point(393, 18);
            this.cmbEstoque.Name = "cmbEstoque";
            this.cmbEstoque.Size = new System.Drawing.Size(114, 23);
            this.cmbEstoque.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(103, 0);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 15);
            this.label1.TabIndex = 8;
            this.label1.Text = "Encerramento";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Location = new System.Drawing.Point(393, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(114, 15);
            this.label7.TabIndex = 26;
            this.label7.Text = "Estoque";
            // 
            // dtpEncerramento
            // 
            this.dtpEncerramento.Checked = false;
            this.dtpEncerramento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpEncerramento.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEncerramento.Location = new System.Drawing.Point(103, 18);
            this.dtpEncerramento.Name = "dtpEncerramento";
            this.dtpEncerramento.Size = new System.Drawing.Size(94, 23);
            this.dtpEncerramento.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(3, 0);
            this.label2.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 15);
            this.label2.TabIndex = 4;
            this.label2.Text = "Abertura";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Location = new System.Drawing.Point(203, 0);
            this.label3.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(97, 15);
            this.label3.TabIndex = 6;
            this.label3.Text = "Impressao";
            // 
            // dtpImpressao
            // 
            this.dtpImpressao.Checked = false;
            this.dtpImpressao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpImpressao.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpImpressao.Location = new System.Drawing.Point(203, 18);
            this.dtpImpressao.Name = "dtpImpressao";
            this.dtpImpressao.Size = new System.Drawing.Size(94, 23);
            this.dtpImpressao.TabIndex = 2;
            // 
            // dtpAbertura
            // 
            this.dtpAbertura.Checked = false;
            this.dtpAbertura.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpAbertura.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpAbertura.Location = new System.Drawing.Point(3, 18);
            this.dtpAbertura.Name = "dtpAbertura";
            this.dtpAbertura.Size = new System.Drawing.Size(94, 23);
            this.dtpAbertura.TabIndex = 0;
            // 
            // txtOrdem
            // 
            this.txtOrdem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOrdem.Location = new System.Drawing.Point(303, 18);
            this.txtOrdem.Name = "txtOrdem";
            this.txtOrdem.Size = new System.Drawing.Size(84, 23);
            this.txtOrdem.TabIndex = 3;
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPesquisar.Image = global::Belvabex.Lite.Properties.Resources.Search32_1;
            this.btnPesquisar.Location = new System.Drawing.Point(950, 0);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(50, 50);
            this.btnPesquisar.TabIndex = 1;
            this.btnPesquisar.UseVisualStyleBackColor = true;
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // uscInventario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rpvPrincipal);
            this.Controls.Add(this.panFiltros);
            this.Controls.Add(this.panMenu);
            this.Name = "uscInventario";
            this.Size = new System.Drawing.Size(1000, 326);
            this.Tag = "Inventário";
            this.Load += new System.EventHandler(this.uscInventario_Load);
            this.panMenu.ResumeLayout(false);
            this.panFiltros.ResumeLayout(false);
            this.tlpEmissao.ResumeLayout(false);
            this.tlpEmissao.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panMenu;
        private System.Windows.Forms.Button btnImprimir;
        private Microsoft.Reporting.WinForms.ReportViewer rpvPrincipal;
        private System.Windows.Forms.Panel panFiltros;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbEstoque;
        private System.Windows.Forms.TableLayoutPanel tlpEmissao;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpEncerramento;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtpImpressao;
        private System.Windows.Forms.DateTimePicker dtpAbertura;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtOrdem;
    }
}
