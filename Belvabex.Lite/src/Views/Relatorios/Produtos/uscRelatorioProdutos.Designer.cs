namespace Belvabex.Lite.Views.Relatorios.Produtos
{
    partial class uscRelatorioProdutos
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
            this.btnImprimir = new System.Windows.Forms.Button();
            this.rpvPrincipal = new Microsoft.Reporting.WinForms.ReportViewer();
            this.panFiltros = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbModelo = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbGrupo = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbSubgrupo = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbMarca = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCodigo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDescricao = new System.Windows.Forms.TextBox();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.lblTipoCodigo = new System.Windows.Forms.Label();
            this.cmbCodigo = new System.Windows.Forms.ComboBox();
            this.panMenu.SuspendLayout();
            this.panFiltros.SuspendLayout();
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
            this.rpvPrincipal.Location = new System.Drawing.Point(0, 54);
            this.rpvPrincipal.Name = "ReportViewer";
            this.rpvPrincipal.ServerReport.BearerToken = null;
            this.rpvPrincipal.Size = new System.Drawing.Size(1000, 242);
            this.rpvPrincipal.TabIndex = 1;
            this.rpvPrincipal.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.PageWidth;
            this.rpvPrincipal.RenderingComplete += new Microsoft.Reporting.WinForms.RenderingCompleteEventHandler(this.rpvPrincipal_RenderingComplete);
            // 
            // panFiltros
            // 
            this.panFiltros.Controls.Add(this.lblTipoCodigo);
            this.panFiltros.Controls.Add(this.cmbCodigo);
            this.panFiltros.Controls.Add(this.label3);
            this.panFiltros.Controls.Add(this.cmbModelo);
            this.panFiltros.Controls.Add(this.label6);
            this.panFiltros.Controls.Add(this.cmbGrupo);
            this.panFiltros.Controls.Add(this.label5);
            this.panFiltros.Controls.Add(this.cmbSubgrupo);
            this.panFiltros.Controls.Add(this.label4);
            this.panFiltros.Controls.Add(this.cmbMarca);
            this.panFiltros.Controls.Add(this.label2);
            this.panFiltros.Controls.Add(this.txtCodigo);
            this.panFiltros.Controls.Add(this.label1);
            this.panFiltros.Controls.Add(this.txtDescricao);
            this.panFiltros.Controls.Add(this.btnPesquisar);
            this.panFiltros.Dock = System.Windows.Forms.DockStyle.Top;
            this.panFiltros.Location = new System.Drawing.Point(0, 0);
            this.panFiltros.Name = "panFiltros";
            this.panFiltros.Size = new System.Drawing.Size(1000, 54);
            this.panFiltros.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(844, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 15);
            this.label3.TabIndex = 24;
            this.label3.Text = "Modelo";
            // 
            // cmbModelo
            // 
            this.cmbModelo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbModelo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbModelo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbModelo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModelo.FormattingEnabled = true;
            this.cmbModelo.Items.AddRange(new object[] {
            "Sintético",
            "Custos",
            "Balança"});
            this.cmbModelo.Location = new System.Drawing.Point(844, 27);
            this.cmbModelo.Name = "cmbModelo";
            this.cmbModelo.Size = new System.Drawing.Size(100, 23);
            this.cmbModelo.TabIndex = 23;
            this.cmbModelo.SelectedIndexChanged += new System.EventHandler(this.cmbModelo_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(420, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(36, 15);
            this.label6.TabIndex = 22;
            this.label6.Text = "Gupo";
            // 
            // cmbGrupo
            // 
            this.cmbGrupo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbGrupo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbGrupo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbGrupo.FormattingEnabled = true;
            this.cmbGrupo.Location = new System.Drawing.Point(420, 27);
            this.cmbGrupo.Name = "cmbGrupo";
            this.cmbGrupo.Size = new System.Drawing.Size(100, 23);
            this.cmbGrupo.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(526, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 15);
            this.label5.TabIndex = 20;
            this.label5.Text = "Subgrupo";
            // 
            // cmbSubgrupo
            // 
            this.cmbSubgrupo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSubgrupo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSubgrupo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSubgrupo.FormattingEnabled = true;
            this.cmbSubgrupo.Location = new System.Drawing.Point(526, 27);
            this.cmbSubgrupo.Name = "cmbSubgrupo";
            this.cmbSubgrupo.Size = new System.Drawing.Size(100, 23);
            this.cmbSubgrupo.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(632, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 15);
            this.label4.TabIndex = 18;
            this.label4.Text = "Marca";
            // 
            // cmbMarca
            // 
            this.cmbMarca.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbMarca.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbMarca.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbMarca.FormattingEnabled = true;
            this.cmbMarca.Location = new System.Drawing.Point(632, 27);
            this.cmbMarca.Name = "cmbMarca";
            this.cmbMarca.Size = new System.Drawing.Size(100, 23);
            this.cmbMarca.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 15);
            this.label2.TabIndex = 16;
            this.label2.Text = "Código";
            // 
            // txtCodigo
            // 
            this.txtCodigo.Location = new System.Drawing.Point(3, 27);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(60, 23);
            this.txtCodigo.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(69, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 15);
            this.label1.TabIndex = 14;
            this.label1.Text = "Descrição";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescricao.Location = new System.Drawing.Point(69, 27);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(345, 23);
            this.txtDescricao.TabIndex = 1;
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPesquisar.Image = global::Belvabex.Lite.Properties.Resources.Search32_1;
            this.btnPesquisar.Location = new System.Drawing.Point(950, 0);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(50, 54);
            this.btnPesquisar.TabIndex = 5;
            this.btnPesquisar.UseVisualStyleBackColor = true;
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // lblTipoCodigo
            // 
            this.lblTipoCodigo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTipoCodigo.AutoSize = true;
            this.lblTipoCodigo.Location = new System.Drawing.Point(738, 9);
            this.lblTipoCodigo.Name = "lblTipoCodigo";
            this.lblTipoCodigo.Size = new System.Drawing.Size(73, 15);
            this.lblTipoCodigo.TabIndex = 26;
            this.lblTipoCodigo.Text = "Tipo Codigo";
            this.lblTipoCodigo.Visible = false;
            // 
            // cmbCodigo
            // 
            this.cmbCodigo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbCodigo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCodigo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCodigo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCodigo.FormattingEnabled = true;
            this.cmbCodigo.Items.AddRange(new object[] {
            "Interno",
            "Balança"});
            this.cmbCodigo.Location = new System.Drawing.Point(738, 27);
            this.cmbCodigo.Name = "cmbCodigo";
            this.cmbCodigo.Size = new System.Drawing.Size(100, 23);
            this.cmbCodigo.TabIndex = 25;
            this.cmbCodigo.Visible = false;
            // 
            // uscRelatorioProdutos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rpvPrincipal);
            this.Controls.Add(this.panFiltros);
            this.Controls.Add(this.panMenu);
            this.Name = "uscRelatorioProdutos";
            this.Size = new System.Drawing.Size(1000, 326);
            this.Tag = "Relatório de Produtos";
            this.Load += new System.EventHandler(this.uscRelatorioProdutos_Load);
            this.panMenu.ResumeLayout(false);
            this.panFiltros.ResumeLayout(false);
            this.panFiltros.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panMenu;
        private System.Windows.Forms.Button btnImprimir;
        private Microsoft.Reporting.WinForms.ReportViewer rpvPrincipal;
        private System.Windows.Forms.Panel panFiltros;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbGrupo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbSubgrupo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbMarca;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtCodigo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtDescricao;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbModelo;
        private System.Windows.Forms.Label lblTipoCodigo;
        private System.Windows.Forms.ComboBox cmbCodigo;
    }
}
