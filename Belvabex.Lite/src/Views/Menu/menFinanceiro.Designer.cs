namespace Belvabex.Lite.Views.Menu
{
    partial class menFinanceiro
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
            this.btnRecebimentos = new System.Windows.Forms.Button();
            this.btnPagamentos = new System.Windows.Forms.Button();
            this.btnCaixa = new System.Windows.Forms.Button();
            this.btnConferenciaCaixa = new System.Windows.Forms.Button();
            this.btnRalberex = new System.Windows.Forms.Button();
            this.btnCredito = new System.Windows.Forms.Button();
            this.btnFluxoCaixa = new System.Windows.Forms.Button();
            this.btnAjusteColetivo = new System.Windows.Forms.Button();
            this.btnContaPix = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnRecebimentos
            // 
            this.btnRecebimentos.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnRecebimentos.Image = global::Belvabex.Lite.Properties.Resources.Pro20;
            this.btnRecebimentos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRecebimentos.Location = new System.Drawing.Point(0, 90);
            this.btnRecebimentos.Name = "btnRecebimentos";
            this.btnRecebimentos.Size = new System.Drawing.Size(150, 30);
            this.btnRecebimentos.TabIndex = 11;
            this.btnRecebimentos.Text = "Recebimentos";
            this.btnRecebimentos.UseVisualStyleBackColor = true;
            this.btnRecebimentos.Click += new System.EventHandler(this.btnRecebimentos_Click);
            // 
            // btnPagamentos
            // 
            this.btnPagamentos.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnPagamentos.Image = global::Belvabex.Lite.Properties.Resources.Pro20;
            this.btnPagamentos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPagamentos.Location = new System.Drawing.Point(0, 60);
            this.btnPagamentos.Name = "btnPagamentos";
            this.btnPagamentos.Size = new System.Drawing.Size(150, 30);
            this.btnPagamentos.TabIndex = 12;
            this.btnPagamentos.Text = "Pagamentos";
            this.btnPagamentos.UseVisualStyleBackColor = true;
            this.btnPagamentos.Click += new System.EventHandler(this.btnPagamentos_Click);
            // 
            // btnCaixa
            // 
            this.btnCaixa.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnCaixa.Location = new System.Drawing.Point(0, 0);
            this.btnCaixa.Name = "btnCaixa";
            this.btnCaixa.Size = new System.Drawing.Size(150, 30);
            this.btnCaixa.TabIndex = 13;
            this.btnCaixa.Text = "Caixa";
            this.btnCaixa.UseVisualStyleBackColor = true;
            this.btnCaixa.Click += new System.EventHandler(this.btnCaixa_Click);
            // 
            // btnConferenciaCaixa
            // 
            this.btnConferenciaCaixa.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnConferenciaCaixa.Image = global::Belvabex.Lite.Properties.Resources.Pro20;
            this.btnConferenciaCaixa.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnConferenciaCaixa.Location = new System.Drawing.Point(0, 30);
            this.btnConferenciaCaixa.Name = "btnConferenciaCaixa";
            this.btnConferenciaCaixa.Size = new System.Drawing.Size(150, 30);
            this.btnConferenciaCaixa.TabIndex = 14;
            this.btnConferenciaCaixa.Text = "Conferência de Caixa";
            this.btnConferenciaCaixa.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnConferenciaCaixa.UseVisualStyleBackColor = true;
            this.btnConferenciaCaixa.Click += new System.EventHandler(this.btnConferenciaCaixa_Click);
            // 
            // btnRalberex
            // 
            this.btnRalberex.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnRalberex.Location = new System.Drawing.Point(0, 120);
            this.btnRalberex.Name = "btnRalberex";
            this.btnRalberex.Size = new System.Drawing.Size(150, 30);
            this.btnRalberex.TabIndex = 15;
            this.btnRalberex.Text = "Ralberex";
            this.btnRalberex.UseVisualStyleBackColor = true;
            this.btnRalberex.Visible = false;
            this.btnRalberex.Click += new System.EventHandler(this.btnRalberex_Click);
            // 
            // btnCredito
            // 
            this.btnCredito.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnCredito.Image = global::Belvabex.Lite.Properties.Resources.Pro20;
            this.btnCredito.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCredito.Location = new System.Drawing.Point(0, 150);
            this.btnCredito.Name = "btnCredito";
            this.btnCredito.Size = new System.Drawing.Size(150, 30);
            this.btnCredito.TabIndex = 16;
            this.btnCredito.Text = "Crédito";
            this.btnCredito.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCredito.UseVisualStyleBackColor = true;
            this.btnCredito.Click += new System.EventHandler(this.btnCredito_Click);
            // 
            // btnFluxoCaixa
            // 
            this.btnFluxoCaixa.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnFluxoCaixa.Image = global::Belvabex.Lite.Properties.Resources.Pro20;
            this.btnFluxoCaixa.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFluxoCaixa.Location = new System.Drawing.Point(0, 180);
            this.btnFluxoCaixa.Name = "btnFluxoCaixa";
            this.btnFluxoCaixa.Size = new System.Drawing.Size(150, 30);
            this.btnFluxoCaixa.TabIndex = 17;
            this.btnFluxoCaixa.Text = "Fluxo de Caixa";
            this.btnFluxoCaixa.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFluxoCaixa.UseVisualStyleBackColor = true;
            this.btnFluxoCaixa.Click += new System.EventHandler(this.btnFluxoCaixa_Click);
            // 
            // btnAjusteColetivo
            // 
            this.btnAjusteColetivo.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnAjusteColetivo.Image = global::Belvabex.Lite.Properties.Resources.Pro20;
            this.btnAjusteColetivo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAjusteColetivo.Location = new System.Drawing.Point(0, 210);
            this.btnAjusteColetivo.Name = "btnAjusteColetivo";
            this.btnAjusteColetivo.Size = new System.Drawing.Size(150, 30);
            this.btnAjusteColetivo.TabIndex = 18;
            this.btnAjusteColetivo.Text = "Ajuste Coletivo";
            this.btnAjusteColetivo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAjusteColetivo.UseVisualStyleBackColor = true;
            this.btnAjusteColetivo.Click += new System.EventHandler(this.btnAjusteColetivo_Click);
            // 
            // btnContaPix
            // 
            this.btnContaPix.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnContaPix.Location = new System.Drawing.Point(0, 240);
            this.btnContaPix.Name = "btnContaPix";
            this.btnContaPix.Size = new System.Drawing.Size(150, 30);
            this.btnContaPix.TabIndex = 19;
            this.btnContaPix.Text = "Conta Pix";
            this.btnContaPix.UseVisualStyleBackColor = true;
            this.btnContaPix.Visible = false;
            this.btnContaPix.Click += new System.EventHandler(this.btnContaPix_Click);
            // 
            // menFinanceiro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnContaPix);
            this.Controls.Add(this.btnAjusteColetivo);
            this.Controls.Add(this.btnFluxoCaixa);
            this.Controls.Add(this.btnCredito);
            this.Controls.Add(this.btnRalberex);
            this.Controls.Add(this.btnRecebimentos);
            this.Controls.Add(this.btnPagamentos);
            this.Controls.Add(this.btnConferenciaCaixa);
            this.Controls.Add(this.btnCaixa);
            this.Name = "menFinanceiro";
            this.Size = new System.Drawing.Size(150, 346);
            this.Load += new System.EventHandler(this.menFinanceiro_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnRecebimentos;
        private System.Windows.Forms.Button btnPagamentos;
        private System.Windows.Forms.Button btnCaixa;
        private System.Windows.Forms.Button btnConferenciaCaixa;
        private System.Windows.Forms.Button btnRalberex;
        private System.Windows.Forms.Button btnCredito;
        private System.Windows.Forms.Button btnFluxoCaixa;
        private System.Windows.Forms.Button btnAjusteColetivo;
        private System.Windows.Forms.Button btnContaPix;
    }
}
