namespace Belvabex.Lite.Views.Configuracoes
{
    partial class uscConfig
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
            tbcConfig = new System.Windows.Forms.TabControl();
            tabBanco = new System.Windows.Forms.TabPage();
            tabBackup = new System.Windows.Forms.TabPage();
            tabBalanca = new System.Windows.Forms.TabPage();
            tabDav = new System.Windows.Forms.TabPage();
            tabIntegracao = new System.Windows.Forms.TabPage();
            tabNFCe = new System.Windows.Forms.TabPage();
            tabGeral = new System.Windows.Forms.TabPage();
            tabEtiquetas = new System.Windows.Forms.TabPage();
            tabFiscal = new System.Windows.Forms.TabPage();
            tabTef = new System.Windows.Forms.TabPage();
            tabWhatsapp = new System.Windows.Forms.TabPage();
            tabCobranca = new System.Windows.Forms.TabPage();
            tabFinanceiro = new System.Windows.Forms.TabPage();
            tabAssistente = new System.Windows.Forms.TabPage();
            tbcAssistente = new System.Windows.Forms.TabControl();
            tabRemessa = new System.Windows.Forms.TabPage();
            tabSincronizador = new System.Windows.Forms.TabPage();
            tabEPrice = new System.Windows.Forms.TabPage();
            tabManutencao = new System.Windows.Forms.TabPage();
            tbcConfig.SuspendLayout();
            tabAssistente.SuspendLayout();
            tbcAssistente.SuspendLayout();
            SuspendLayout();
            // 
            // tbcConfig
            // 
            tbcConfig.Controls.Add(tabBanco);
            tbcConfig.Controls.Add(tabBackup);
            tbcConfig.Controls.Add(tabBalanca);
            tbcConfig.Controls.Add(tabDav);
            tbcConfig.Controls.Add(tabIntegracao);
            tbcConfig.Controls.Add(tabNFCe);
            tbcConfig.Controls.Add(tabGeral);
            tbcConfig.Controls.Add(tabEtiquetas);
            tbcConfig.Controls.Add(tabFiscal);
            tbcConfig.Controls.Add(tabTef);
            tbcConfig.Controls.Add(tabWhatsapp);
            tbcConfig.Controls.Add(tabCobranca);
            tbcConfig.Controls.Add(tabFinanceiro);
            tbcConfig.Controls.Add(tabAssistente);
            tbcConfig.Controls.Add(tabEPrice);
            tbcConfig.Controls.Add(tabManutencao);
            tbcConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            tbcConfig.Location = new System.Drawing.Point(0, 0);
            tbcConfig.Name = "tbcConfig";
            tbcConfig.SelectedIndex = 0;
            tbcConfig.Size = new System.Drawing.Size(1035, 391);
            tbcConfig.TabIndex = 0;
            tbcConfig.SelectedIndexChanged += tbcConfig_SelectedIndexChanged;
            // 
            // tabBanco
            // 
            tabBanco.Location = new System.Drawing.Point(4, 24);
            tabBanco.Name = "tabBanco";
            tabBanco.Padding = new System.Windows.Forms.Padding(3);
            tabBanco.Size = new System.Drawing.Size(1027, 363);
            tabBanco.TabIndex = 0;
            tabBanco.Text = "Banco";
            tabBanco.UseVisualStyleBackColor = true;
            // 
            // tabBackup
            // 
            tabBackup.Location = new System.Drawing.Point(4, 24);
            tabBackup.Name = "tabBackup";
            tabBackup.Padding = new System.Windows.Forms.Padding(3);
            tabBackup.Size = new System.Drawing.Size(1027, 363);
            tabBackup.TabIndex = 1;
            tabBackup.Text = "Backup";
            tabBackup.UseVisualStyleBackColor = true;
            // 
            // tabBalanca
            // 
            tabBalanca.Location = new System.Drawing.Point(4, 24);
            tabBalanca.Name = "tabBalanca";
            tabBalanca.Padding = new System.Windows.Forms.Padding(3);
            tabBalanca.Size = new System.Drawing.Size(1027, 363);
            tabBalanca.TabIndex = 2;
            tabBalanca.Text = "Balança";
            tabBalanca.UseVisualStyleBackColor = true;
            // 
            // tabDav
            // 
            tabDav.Location = new System.Drawing.Point(4, 24);
            tabDav.Name = "tabDav";
            tabDav.Padding = new System.Windows.Forms.Padding(3);
            tabDav.Size = new System.Drawing.Size(1027, 363);
            tabDav.TabIndex = 3;
            tabDav.Text = "DAV";
            tabDav.UseVisualStyleBackColor = true;
            // 
            // tabIntegracao
            // 
            tabIntegracao.Location = new System.Drawing.Point(4, 24);
            tabIntegracao.Name = "tabIntegracao";
            tabIntegracao.Padding = new System.Windows.Forms.Padding(3);
            tabIntegracao.Size = new System.Drawing.Size(1027, 363);
            tabIntegracao.TabIndex = 4;
            tabIntegracao.Text = "Pix";
            tabIntegracao.UseVisualStyleBackColor = true;
            // 
            // tabNFCe
            // 
            tabNFCe.Location = new System.Drawing.Point(4, 24);
            tabNFCe.Name = "tabNFCe";
            tabNFCe.Padding = new System.Windows.Forms.Padding(3);
            tabNFCe.Size = new System.Drawing.Size(1027, 363);
            tabNFCe.TabIndex = 6;
            tabNFCe.Text = "NFCe";
            tabNFCe.UseVisualStyleBackColor = true;
            // 
            // tabGeral
            // 
            tabGeral.Location = new System.Drawing.Point(4, 24);
            tabGeral.Name = "tabGeral";
            tabGeral.Padding = new System.Windows.Forms.Padding(3);
            tabGeral.Size = new System.Drawing.Size(1027, 363);
            tabGeral.TabIndex = 7;
            tabGeral.Text = "Geral";
            tabGeral.UseVisualStyleBackColor = true;
            // 
            // tabEtiquetas
            // 
            tabEtiquetas.Location = new System.Drawing.Point(4, 24);
            tabEtiquetas.Name = "tabEtiquetas";
            tabEtiquetas.Padding = new System.Windows.Forms.Padding(3);
            tabEtiquetas.Size = new System.Drawing.Size(1027, 363);
            tabEtiquetas.TabIndex = 8;
            tabEtiquetas.Text = "Etiqueta";
            tabEtiquetas.UseVisualStyleBackColor = true;
            // 
            // tabFiscal
            // 
            tabFiscal.Location = new System.Drawing.Point(4, 24);
            tabFiscal.Name = "tabFiscal";
            tabFiscal.Padding = new System.Windows.Forms.Padding(3);
            tabFiscal.Size = new System.Drawing.Size(1027, 363);
            tabFiscal.TabIndex = 9;
            tabFiscal.Text = "Fiscal";
            tabFiscal.UseVisualStyleBackColor = true;
            // 
            // tabTef
            // 
            tabTef.Location = new System.Drawing.Point(4, 24);
            tabTef.Name = "tabTef";
            tabTef.Padding = new System.Windows.Forms.Padding(3);
            tabTef.Size = new System.Drawing.Size(1027, 363);
            tabTef.TabIndex = 10;
            tabTef.Text = "TEF";
            tabTef.UseVisualStyleBackColor = true;
            // 
            // tabWhatsapp
            // 
            tabWhatsapp.Location = new System.Drawing.Point(4, 24);
            tabWhatsapp.Name = "tabWhatsapp";
            tabWhatsapp.Padding = new System.Windows.Forms.Padding(3);
            tabWhatsapp.Size = new System.Drawing.Size(1027, 363);
            tabWhatsapp.TabIndex = 11;
            tabWhatsapp.Text = "WhatsApp";
            tabWhatsapp.UseVisualStyleBackColor = true;
            // 
            // tabCobranca
            // 
            tabCobranca.Location = new System.Drawing.Point(4, 24);
            tabCobranca.Name = "tabCobranca";
            tabCobranca.Padding = new System.Windows.Forms.Padding(3);
            tabCobranca.Size = new System.Drawing.Size(1027, 363);
            tabCobranca.TabIndex = 12;
            tabCobranca.Text = "Cobrança";
            tabCobranca.UseVisualStyleBackColor = true;
            // 
            // tabFinanceiro
            // 
            tabFinanceiro.Location = new System.Drawing.Point(4, 24);
            tabFinanceiro.Name = "tabFinanceiro";
            tabFinanceiro.Padding = new System.Windows.Forms.Padding(3);
            tabFinanceiro.Size = new System.Drawing.Size(1027, 363);
            tabFinanceiro.TabIndex = 13;
            tabFinanceiro.Text = "Financeiro";
            tabFinanceiro.UseVisualStyleBackColor = true;
            // 
            // tabAssistente
            // 
            tabAssistente.Controls.Add(tbcAssistente);
            tabAssistente.Location = new System.Drawing.Point(4, 24);
            tabAssistente.Name = "tabAssistente";
            tabAssistente.Padding = new System.Windows.Forms.Padding(3);
            tabAssistente.Size = new System.Drawing.Size(1027, 363);
            tabAssistente.TabIndex = 14;
            tabAssistente.Text = "Assistente";
            tabAssistente.UseVisualStyleBackColor = true;
            // 
            // tbcAssistente
            // 
            tbcAssistente.Controls.Add(tabRemessa);
            tbcAssistente.Controls.Add(tabSincronizador);
            tbcAssistente.Dock = System.Windows.Forms.DockStyle.Fill;
            tbcAssistente.Location = new System.Drawing.Point(3, 3);
            tbcAssistente.Name = "tbcAssistente";
            tbcAssistente.SelectedIndex = 0;
            tbcAssistente.Size = new System.Drawing.Size(1021, 357);
            tbcAssistente.TabIndex = 0;
            // 
            // tabRemessa
            // 
            tabRemessa.Location = new System.Drawing.Point(4, 24);
            tabRemessa.Name = "tabRemessa";
            tabRemessa.Padding = new System.Windows.Forms.Padding(3);
            tabRemessa.Size = new System.Drawing.Size(1013, 329);
            tabRemessa.TabIndex = 0;
            tabRemessa.Text = "Remessa";
            tabRemessa.UseVisualStyleBackColor = true;
            // 
            // tabSincronizador
            // 
            tabSincronizador.Location = new System.Drawing.Point(4, 24);
            tabSincronizador.Name = "tabSincronizador";
            tabSincronizador.Padding = new System.Windows.Forms.Padding(3);
            tabSincronizador.Size = new System.Drawing.Size(1013, 329);
            tabSincronizador.TabIndex = 1;
            tabSincronizador.Text = "Sincronizador";
            tabSincronizador.UseVisualStyleBackColor = true;
            // 
            // tabEPrice
            // 
            tabEPrice.Location = new System.Drawing.Point(4, 24);
            tabEPrice.Name = "tabEPrice";
            tabEPrice.Padding = new System.Windows.Forms.Padding(3);
            tabEPrice.Size = new System.Drawing.Size(1027, 363);
            tabEPrice.TabIndex = 15;
            tabEPrice.Text = "ePrice";
            tabEPrice.UseVisualStyleBackColor = true;
            // 
            // tabManutencao
            // 
            tabManutencao.Location = new System.Drawing.Point(4, 24);
            tabManutencao.Name = "tabManutencao";
            tabManutencao.Padding = new System.Windows.Forms.Padding(3);
            tabManutencao.Size = new System.Drawing.Size(1027, 363);
            tabManutencao.TabIndex = 16;
            tabManutencao.Text = "Manutenção";
            tabManutencao.UseVisualStyleBackColor = true;
            // 
            // uscConfig
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(tbcConfig);
            Name = "uscConfig";
            Size = new System.Drawing.Size(1035, 391);
            Tag = "Configurações";
            Load += uscConfig_Load;
            tbcConfig.ResumeLayout(false);
            tabAssistente.ResumeLayout(false);
            tbcAssistente.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tbcConfig;
        private System.Windows.Forms.TabPage tabBanco;
        private System.Windows.Forms.TabPage tabBackup;
        private System.Windows.Forms.TabPage tabBalanca;
        private System.Windows.Forms.TabPage tabDav;
        private System.Windows.Forms.TabPage tabIntegracao;
        private System.Windows.Forms.TabPage tabNFCe;
        private System.Windows.Forms.TabPage tabGeral;
        private System.Windows.Forms.TabPage tabEtiquetas;
        private System.Windows.Forms.TabPage tabFiscal;
        private System.Windows.Forms.TabPage tabTef;
        private System.Windows.Forms.TabPage tabWhatsapp;
        private System.Windows.Forms.TabPage tabCobranca;
        private System.Windows.Forms.TabPage tabFinanceiro;
        private System.Windows.Forms.TabPage tabAssistente;
        private System.Windows.Forms.TabControl tbcAssistente;
        private System.Windows.Forms.TabPage tabRemessa;
        private System.Windows.Forms.TabPage tabSincronizador;
        private System.Windows.Forms.TabPage tabEPrice;
        private System.Windows.Forms.TabPage tabManutencao;
    }
}
