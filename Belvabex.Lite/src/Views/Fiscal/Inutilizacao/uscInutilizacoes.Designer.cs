namespace Belvabex.Lite.Views.Fiscal.Inutilizacao
{
    partial class uscInutilizacoes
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
            this.tlpFaixa = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbModelo = new System.Windows.Forms.ComboBox();
            this.txtSerie = new System.Windows.Forms.TextBox();
            this.txtInicial = new System.Windows.Forms.TextBox();
            this.txtFinal = new System.Windows.Forms.TextBox();
            this.btnInutilizar = new System.Windows.Forms.Button();
            this.dgvLista = new System.Windows.Forms.DataGridView();
            this.cId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cModelo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSerie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cInicial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFinal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cJustificativa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panMenu = new System.Windows.Forms.Panel();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.tlpFaixa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLista)).BeginInit();
            this.panMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpFaixa
            // 
            this.tlpFaixa.ColumnCount = 5;
            this.tlpFaixa.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tlpFaixa.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tlpFaixa.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tlpFaixa.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tlpFaixa.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpFaixa.Controls.Add(this.label1, 0, 0);
            this.tlpFaixa.Controls.Add(this.label2, 1, 0);
            this.tlpFaixa.Controls.Add(this.label3, 2, 0);
            this.tlpFaixa.Controls.Add(this.label4, 3, 0);
            this.tlpFaixa.Controls.Add(this.cmbModelo, 0, 1);
            this.tlpFaixa.Controls.Add(this.txtSerie, 1, 1);
            this.tlpFaixa.Controls.Add(this.txtInicial, 2, 1);
            this.tlpFaixa.Controls.Add(this.txtFinal, 3, 1);
            this.tlpFaixa.Controls.Add(this.btnInutilizar, 4, 1);
            this.tlpFaixa.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpFaixa.Name = "tlpFaixa";
            this.tlpFaixa.RowCount = 2;
            this.tlpFaixa.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpFaixa.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpFaixa.Size = new System.Drawing.Size(1000, 52);
            this.tlpFaixa.TabIndex = 0;
            this.label1.AutoSize = true;
            this.label1.Name = "label1";
            this.label1.Text = "Modelo";
            this.label2.AutoSize = true;
            this.label2.Name = "label2";
            this.label2.Text = "Série";
            this.label3.AutoSize = true;
            this.label3.Name = "label3";
            this.label3.Text = "Número inicial";
            this.label4.AutoSize = true;
            this.label4.Name = "label4";
            this.label4.Text = "Número final";
            this.cmbModelo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbModelo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModelo.Name = "cmbModelo";
            this.cmbModelo.TabIndex = 0;
            this.txtSerie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.TabIndex = 1;
            this.txtInicial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtInicial.Name = "txtInicial";
            this.txtInicial.TabIndex = 2;
            this.txtFinal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFinal.Name = "txtFinal";
            this.txtFinal.TabIndex = 3;
            this.btnInutilizar.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnInutilizar.Name = "btnInutilizar";
            this.btnInutilizar.Size = new System.Drawing.Size(100, 26);
            this.btnInutilizar.TabIndex = 4;
            this.btnInutilizar.Text = "Inutilizar";
            this.btnInutilizar.UseVisualStyleBackColor = true;
            this.btnInutilizar.Click += new System.EventHandler(this.btnInutilizar_Click);
            // 
            // dgvLista
            // 
            this.dgvLista.AllowUserToAddRows = false;
            this.dgvLista.AllowUserToDeleteRows = false;
            this.dgvLista.AutoGenerateColumns = false;
            this.dgvLista.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvLista.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvLista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.cId, this.cModelo, this.cSerie, this.cInicial, this.cFinal, this.cAno, this.cData, this.cJustificativa });
            this.dgvLista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLista.MultiSelect = false;
            this.dgvLista.Name = "dgvLista";
            this.dgvLista.ReadOnly = true;
            this.dgvLista.RowHeadersVisible = false;
            this.dgvLista.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLista.TabIndex = 1;
            this.cId.DataPropertyName = "Id";
            this.cId.Name = "cId";
            this.cId.Visible = false;
            this.cModelo.DataPropertyName = "Modelo";
            this.cModelo.HeaderText = "Modelo";
            this.cModelo.Name = "cModelo";
            this.cModelo.Width = 70;
            this.cSerie.DataPropertyName = "Serie";
            this.cSerie.HeaderText = "Série";
            this.cSerie.Name = "cSerie";
            this.cSerie.Width = 50;
            this.cInicial.DataPropertyName = "nNFIni";
            this.cInicial.HeaderText = "Inicial";
            this.cInicial.Name = "cInicial";
            this.cInicial.Width = 80;
            this.cFinal.DataPropertyName = "nNFFin";
            this.cFinal.HeaderText = "Final";
            this.cFinal.Name = "cFinal";
            this.cFinal.Width = 80;
            this.cAno.DataPropertyName = "Ano";
            this.cAno.HeaderText = "Ano";
            this.cAno.Name = "cAno";
            this.cAno.Width = 50;
            this.cData.DataPropertyName = "Data";
            this.cData.HeaderText = "Data";
            this.cData.Name = "cData";
            this.cData.Width = 130;
            this.cJustificativa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cJustificativa.DataPropertyName = "xJust";
            this.cJustificativa.HeaderText = "Justificativa";
            this.cJustificativa.Name = "cJustificativa";
            // 
            // panMenu
            // 
            this.panMenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panMenu.Controls.Add(this.btnImprimir);
            this.panMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panMenu.Name = "panMenu";
            this.panMenu.Size = new System.Drawing.Size(1000, 30);
            this.panMenu.TabIndex = 2;
            this.btnImprimir.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(100, 28);
            this.btnImprimir.TabIndex = 0;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // uscInutilizacoes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvLista);
            this.Controls.Add(this.tlpFaixa);
            this.Controls.Add(this.panMenu);
            this.Name = "uscInutilizacoes";
            this.Size = new System.Drawing.Size(1000, 400);
            this.Tag = "Inutilização";
            this.Load += new System.EventHandler(this.uscInutilizacoes_Load);
            this.tlpFaixa.ResumeLayout(false);
            this.tlpFaixa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLista)).EndInit();
            this.panMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpFaixa;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbModelo;
        private System.Windows.Forms.TextBox txtSerie;
        private System.Windows.Forms.TextBox txtInicial;
        private System.Windows.Forms.TextBox txtFinal;
        private System.Windows.Forms.Button btnInutilizar;
        private System.Windows.Forms.DataGridView dgvLista;
        private System.Windows.Forms.DataGridViewTextBoxColumn cId;
        private System.Windows.Forms.DataGridViewTextBoxColumn cModelo;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSerie;
        private System.Windows.Forms.DataGridViewTextBoxColumn cInicial;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFinal;
        private System.Windows.Forms.DataGridViewTextBoxColumn cAno;
        private System.Windows.Forms.DataGridViewTextBoxColumn cData;
        private System.Windows.Forms.DataGridViewTextBoxColumn cJustificativa;
        private System.Windows.Forms.Panel panMenu;
        private System.Windows.Forms.Button btnImprimir;
    }
}
