namespace Belvabex.Lite.Views.Fiscal
{
    partial class uscContingencia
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
            this.dgvLista = new System.Windows.Forms.DataGridView();
            this.cId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cNumero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSerie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cRetorno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cChave = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ltbLog = new System.Windows.Forms.ListBox();
            this.panMenu = new System.Windows.Forms.Panel();
            this.btnAtualizar = new System.Windows.Forms.Button();
            this.btnEnviar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLista)).BeginInit();
            this.panMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvLista
            // 
            this.dgvLista.AllowUserToAddRows = false;
            this.dgvLista.AllowUserToDeleteRows = false;
            this.dgvLista.AutoGenerateColumns = false;
            this.dgvLista.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvLista.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvLista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.cId, this.cNumero, this.cSerie, this.cData, this.cTotal, this.cRetorno, this.cChave });
            this.dgvLista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLista.Name = "dgvLista";
            this.dgvLista.ReadOnly = true;
            this.dgvLista.RowHeadersVisible = false;
            this.dgvLista.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLista.TabIndex = 0;
            this.cId.DataPropertyName = "Id";
            this.cId.Name = "cId";
            this.cId.Visible = false;
            this.cNumero.DataPropertyName = "Numero";
            this.cNumero.HeaderText = "Número";
            this.cNumero.Name = "cNumero";
            this.cNumero.Width = 80;
            this.cSerie.DataPropertyName = "Serie";
            this.cSerie.HeaderText = "Série";
            this.cSerie.Name = "cSerie";
            this.cSerie.Width = 50;
            this.cData.DataPropertyName = "Data";
            this.cData.HeaderText = "Data";
            this.cData.Name = "cData";
            this.cData.Width = 130;
            this.cTotal.DataPropertyName = "Total";
            this.cTotal.DefaultCellStyle.Format = "N2";
            this.cTotal.HeaderText = "Total";
            this.cTotal.Name = "cTotal";
            this.cTotal.Width = 90;
            this.cRetorno.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cRetorno.DataPropertyName = "XMotivo";
            this.cRetorno.HeaderText = "Último retorno";
            this.cRetorno.Name = "cRetorno";
            this.cChave.DataPropertyName = "Chave";
            this.cChave.HeaderText = "Chave";
            this.cChave.Name = "cChave";
            this.cChave.Width = 300;
            // 
            // ltbLog
            // 
            this.ltbLog.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ltbLog.Name = "ltbLog";
            this.ltbLog.Size = new System.Drawing.Size(1000, 120);
            this.ltbLog.TabIndex = 1;
            // 
            // panMenu
            // 
            this.panMenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panMenu.Controls.Add(this.btnAtualizar);
            this.panMenu.Controls.Add(this.btnEnviar);
            this.panMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panMenu.Name = "panMenu";
            this.panMenu.Size = new System.Drawing.Size(1000, 30);
            this.panMenu.TabIndex = 2;
            this.btnAtualizar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAtualizar.Name = "btnAtualizar";
            this.btnAtualizar.Size = new System.Drawing.Size(100, 28);
            this.btnAtualizar.TabIndex = 1;
            this.btnAtualizar.Text = "Atualizar";
            this.btnAtualizar.UseVisualStyleBackColor = true;
            this.btnAtualizar.Click += new System.EventHandler(this.btnAtualizar_Click);
            this.btnEnviar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnEnviar.Name = "btnEnviar";
            this.btnEnviar.Size = new System.Drawing.Size(100, 28);
            this.btnEnviar.TabIndex = 0;
            this.btnEnviar.Text = "Enviar";
            this.btnEnviar.UseVisualStyleBackColor = true;
            this.btnEnviar.Click += new System.EventHandler(this.btnEnviar_Click);
            // 
            // uscContingencia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvLista);
            this.Controls.Add(this.ltbLog);
            this.Controls.Add(this.panMenu);
            this.Name = "uscContingencia";
            this.Size = new System.Drawing.Size(1000, 400);
            this.Tag = "Contingência";
            this.Load += new System.EventHandler(this.uscContingencia_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLista)).EndInit();
            this.panMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView dgvLista;
        private System.Windows.Forms.DataGridViewTextBoxColumn cId;
        private System.Windows.Forms.DataGridViewTextBoxColumn cNumero;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSerie;
        private System.Windows.Forms.DataGridViewTextBoxColumn cData;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn cRetorno;
        private System.Windows.Forms.DataGridViewTextBoxColumn cChave;
        private System.Windows.Forms.ListBox ltbLog;
        private System.Windows.Forms.Panel panMenu;
        private System.Windows.Forms.Button btnAtualizar;
        private System.Windows.Forms.Button btnEnviar;
    }
}
