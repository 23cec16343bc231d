namespace Belvabex.Lite.Views.Configuracoes.TEF.SmartTEF
{
    partial class uscSmartTEF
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
            panMenu = new System.Windows.Forms.Panel();
            btnTestar = new System.Windows.Forms.Button();
            btnCriar = new System.Windows.Forms.Button();
            btnPortal = new System.Windows.Forms.Button();
            btnSalvar = new System.Windows.Forms.Button();
            txtRetorno = new System.Windows.Forms.TextBox();
            txtApim = new System.Windows.Forms.TextBox();
            txtBearer = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            txtPosId = new System.Windows.Forms.TextBox();
            panMenu.SuspendLayout();
            SuspendLayout();
            // 
            // panMenu
            // 
            panMenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panMenu.Controls.Add(btnTestar);
            panMenu.Controls.Add(btnCriar);
            panMenu.Controls.Add(btnPortal);
            panMenu.Controls.Add(btnSalvar);
            panMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            panMenu.Location = new System.Drawing.Point(0, 417);
            panMenu.Name = "panMenu";
            panMenu.Size = new System.Drawing.Size(593, 30);
            panMenu.TabIndex = 6;
            // 
            // btnTestar
            // 
            btnTestar.Dock = System.Windows.Forms.DockStyle.Right;
            btnTestar.Location = new System.Drawing.Point(191, 0);
            btnTestar.Name = "btnTestar";
            btnTestar.Size = new System.Drawing.Size(100, 28);
            btnTestar.TabIndex = 3;
            btnTestar.Tag = "4";
            btnTestar.Text = "Testar";
            btnTestar.UseVisualStyleBackColor = true;
            btnTestar.Click += btnTestar_Click;
            // 
            // btnCriar
            // 
            btnCriar.Dock = System.Windows.Forms.DockStyle.Right;
            btnCriar.Location = new System.Drawing.Point(291, 0);
            btnCriar.Name = "btnCriar";
            btnCriar.Size = new System.Drawing.Size(100, 28);
            btnCriar.TabIndex = 2;
            btnCriar.Tag = "4";
            btnCriar.Text = "Criar";
            btnCriar.UseVisualStyleBackColor = true;
            btnCriar.Visible = false;
            btnCriar.Click += btnCriar_Click;
            // 
            // btnPortal
            // 
            btnPortal.Dock = System.Windows.Forms.DockStyle.Right;
            btnPortal.Location = new System.Drawing.Point(391, 0);
            btnPortal.Name = "btnPortal";
            btnPortal.Size = new System.Drawing.Size(100, 28);
            btnPortal.TabIndex = 1;
            btnPortal.Tag = "4";
            btnPortal.Text = "Portal";
            btnPortal.UseVisualStyleBackColor = true;
            btnPortal.Click += btnPortal_Click;
            // 
            // btnSalvar
            // 
            btnSalvar.Dock = System.Windows.Forms.DockStyle.Right;
            btnSalvar.Location = new System.Drawing.Point(491, 0);
            btnSalvar.Name = "btnSalvar";
            btnSalvar.Size = new System.Drawing.Size(100, 28);
            btnSalvar.TabIndex = 0;
            btnSalvar.Tag = "4";
            btnSalvar.Text = "Salvar";
            btnSalvar.UseVisualStyleBackColor = true;
            btnSalvar.Click += btnSalvar_Click;
            // 
            // txtRetorno
            // 
            txtRetorno.Dock = System.Windows.Forms.DockStyle.Bottom;
            txtRetorno.Location = new System.Drawing.Point(0, 267);
            txtRetorno.Multiline = true;
            txtRetorno.Name = "txtRetorno";
            txtRetorno.Size = new System.Drawing.Size(593, 150);
            txtRetorno.TabIndex = 7;
            // 
            // txtApim
            // 
            txtApim.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtApim.Location = new System.Drawing.Point(12, 30);
            txtApim.Name = "txtApim";
            txtApim.PasswordChar = '*';
            txtApim.Size = new System.Drawing.Size(565, 23);
            txtApim.TabIndex = 8;
            // 
            // txtBearer
            // 
            txtBearer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtBearer.Location = new System.Drawing.Point(12, 74);
            txtBearer.Name = "txtBearer";
            txtBearer.PasswordChar = '*';
            txtBearer.Size = new System.Drawing.Size(565, 23);
            txtBearer.TabIndex = 9;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 12);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(36, 15);
            label1.TabIndex = 10;
            label1.Text = "Apim";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(12, 56);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(40, 15);
            label2.TabIndex = 11;
            label2.Text = "Bearer";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(12, 100);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(42, 15);
            label3.TabIndex = 13;
            label3.Text = "POS Id";
            // 
            // txtPosId
            // 
            txtPosId.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtPosId.Location = new System.Drawing.Point(12, 118);
            txtPosId.Name = "txtPosId";
            txtPosId.Size = new System.Drawing.Size(200, 23);
            txtPosId.TabIndex = 12;
            // 
            // uscSmartTEF
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(label3);
            Controls.Add(txtPosId);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(txtBearer);
            Controls.Add(txtApim);
            Controls.Add(txtRetorno);
            Controls.Add(panMenu);
            Name = "uscSmartTEF";
            Size = new System.Drawing.Size(593, 447);
            Load += uscSmartTEF_Load;
            panMenu.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel panMenu;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.TextBox txtRetorno;
        private System.Windows.Forms.Button btnPortal;
        private System.Windows.Forms.TextBox txtApim;
        private System.Windows.Forms.TextBox txtBearer;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnCriar;
        private System.Windows.Forms.Button btnTestar;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtPosId;
    }
}
