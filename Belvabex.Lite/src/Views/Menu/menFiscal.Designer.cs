namespace Belvabex.Lite.Views.Menu
{
    partial class menFiscal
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
            this.btnRemessa = new System.Windows.Forms.Button();
            this.btnNFe = new System.Windows.Forms.Button();
            this.btnMonitor = new System.Windows.Forms.Button();
            this.btnInutilizacao = new System.Windows.Forms.Button();
            this.btnContingencia = new System.Windows.Forms.Button();
            this.btnInventario = new System.Windows.Forms.Button();
            this.btnSintegra = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnRemessa
            // 
            this.btnRemessa.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnRemessa.Location = new System.Drawing.Point(0, 0);
            this.btnRemessa.Name = "btnRemessa";
            this.btnRemessa.Size = new System.Drawing.Size(150, 30);
            this.btnRemessa.TabIndex = 26;
            this.btnRemessa.Text = "Remessa";
            this.btnRemessa.UseVisualStyleBackColor = true;
            this.btnRemessa.Click += new System.EventHandler(this.btnRemessa_Click);
            // 
            // btnNFe
            // 
            this.btnNFe.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnNFe.Location = new System.Drawing.Point(0, 30);
            this.btnNFe.Name = "btnNFe";
            this.btnNFe.Size = new System.Drawing.Size(150, 30);
            this.btnNFe.TabIndex = 27;
            this.btnNFe.Text = "NF-e";
            this.btnNFe.UseVisualStyleBackColor = true;
            this.btnNFe.Click += new System.EventHandler(this.btnNFe_Click);
            // 
            // btnMonitor
            // 
            this.btnMonitor.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnMonitor.Location = new System.Drawing.Point(0, 60);
            this.btnMonitor.Name = "btnMonitor";
            this.btnMonitor.Size = new System.Drawing.Size(150, 30);
            this.btnMonitor.TabIndex = 28;
            this.btnMonitor.Text = "Monitor de Notas";
            this.btnMonitor.UseVisualStyleBackColor = true;
            this.btnMonitor.Click += new System.EventHandler(this.btnMonitor_Click);
            // 
            // btnInutilizacao
            // 
            this.btnInutilizacao.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnInutilizacao.Location = new System.Drawing.Point(0, 90);
            this.btnInutilizacao.Name = "btnInutilizacao";
            this.btnInutilizacao.Size = new System.Drawing.Size(150, 30);
            this.btnInutilizacao.TabIndex = 29;
            this.btnInutilizacao.Text = "Inutilização";
            this.btnInutilizacao.UseVisualStyleBackColor = true;
            this.btnInutilizacao.Click += new System.EventHandler(this.btnInutilizacao_Click);
            // 
            // btnContingencia
            // 
            this.btnContingencia.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnContingencia.Location = new System.Drawing.Point(0, 120);
            this.btnContingencia.Name = "btnContingencia";
            this.btnContingencia.Size = new System.Drawing.Size(150, 30);
            this.btnContingencia.TabIndex = 30;
            this.btnContingencia.Text = "Contingência";
            this.btnContingencia.UseVisualStyleBackColor = true;
            this.btnContingencia.Click += new System.EventHandler(this.btnContingencia_Click);
            // 
            // btnInventario
            // 
            this.btnInventario.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnInventario.Location = new System.Drawing.Point(0, 150);
            this.btnInventario.Name = "btnInventario";
            this.btnInventario.Size = new System.Drawing.Size(150, 30);
            this.btnInventario.TabIndex = 31;
            this.btnInventario.Text = "Inventário";
            this.btnInventario.UseVisualStyleBackColor = true;
            this.btnInventario.Click += new System.EventHandler(this.btnInventario_Click);
            // 
            // btnSintegra
            // 
            this.btnSintegra.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSintegra.Location = new System.Drawing.Point(0, 180);
            this.btnSintegra.Name = "btnSintegra";
            this.btnSintegra.Size = new System.Drawing.Size(150, 30);
            this.btnSintegra.TabIndex = 32;
            this.btnSintegra.Text = "Sintegra";
            this.btnSintegra.UseVisualStyleBackColor = true;
            this.btnSintegra.Click += new System.EventHandler(this.btnSintegra_Click);
            // 
            // menFiscal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnSintegra);
            this.Controls.Add(this.btnInventario);
            this.Controls.Add(this.btnContingencia);
            this.Controls.Add(this.btnInutilizacao);
            this.Controls.Add(this.btnMonitor);
            this.Controls.Add(this.btnNFe);
            this.Controls.Add(this.btnRemessa);
            this.Name = "menFiscal";
            this.Size = new System.Drawing.Size(150, 406);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnRemessa;
        private System.Windows.Forms.Button btnNFe;
        private System.Windows.Forms.Button btnMonitor;
        private System.Windows.Forms.Button btnInutilizacao;
        private System.Windows.Forms.Button btnContingencia;
        private System.Windows.Forms.Button btnInventario;
        private System.Windows.Forms.Button btnSintegra;
    }
}
