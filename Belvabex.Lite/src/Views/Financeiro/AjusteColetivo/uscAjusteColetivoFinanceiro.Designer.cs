namespace Belvabex.Lite.Views.Financeiro.AjusteColetivo {
    partial class uscAjusteColetivoFinanceiro {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            tbcAjuste = new TabControl();
            tabRecebimentos = new TabPage();
            tabPagamentos = new TabPage();
            tbcAjuste.SuspendLayout();
            SuspendLayout();
            // 
            // tbcAjuste
            // 
            tbcAjuste.Controls.Add(tabRecebimentos);
            tbcAjuste.Controls.Add(tabPagamentos);
            tbcAjuste.Dock = DockStyle.Fill;
            tbcAjuste.Location = new Point(0, 0);
            tbcAjuste.Name = "tbcAjuste";
            tbcAjuste.SelectedIndex = 0;
            tbcAjuste.Size = new Size(1029, 496);
            tbcAjuste.TabIndex = 0;
            // 
            // tabRecebimentos
            // 
            tabRecebimentos.Location = new Point(4, 24);
            tabRecebimentos.Name = "tabRecebimentos";
            tabRecebimentos.Padding = new Padding(3);
            tabRecebimentos.Size = new Size(1021, 468);
            tabRecebimentos.TabIndex = 0;
            tabRecebimentos.Text = "Recebimentos";
            tabRecebimentos.UseVisualStyleBackColor = true;
            // 
            // tabPagamentos
            // 
            tabPagamentos.Location = new Point(4, 24);
            tabPagamentos.Name = "tabPagamentos";
            tabPagamentos.Padding = new Padding(3);
            tabPagamentos.Size = new Size(1021, 468);
            tabPagamentos.TabIndex = 1;
            tabPagamentos.Text = "Pagamentos";
            tabPagamentos.UseVisualStyleBackColor = true;
            // 
            // uscAjusteColetivoFinanceiro
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tbcAjuste);
            Name = "uscAjusteColetivoFinanceiro";
            Size = new Size(1029, 496);
            Tag = "Ajuste Coletivo Financiero";
            Load += uscAjusteColetivo_Load;
            tbcAjuste.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private TabControl tbcAjuste;
        private TabPage tabRecebimentos;
        private TabPage tabPagamentos;
    }
}
