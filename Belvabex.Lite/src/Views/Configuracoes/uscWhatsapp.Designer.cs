namespace Belvabex.Lite.Views.Configuracoes
{
    partial class uscWhatsapp
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panMenu;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox cmbApi;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtApiKey;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnSalvar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            panMenu = new System.Windows.Forms.Panel();
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            panel1 = new System.Windows.Forms.Panel();
            cmbApi = new System.Windows.Forms.ComboBox();
            label1 = new System.Windows.Forms.Label();
            panel2 = new System.Windows.Forms.Panel();
            txtApiKey = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            btnSalvar = new System.Windows.Forms.Button();
            panMenu.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            SuspendLayout();
            // 
            // panMenu
            // 
            panMenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panMenu.Controls.Add(btnSalvar);
            panMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            panMenu.Location = new System.Drawing.Point(0, 386);
            panMenu.Name = "panMenu";
            panMenu.Size = new System.Drawing.Size(592, 30);
            panMenu.TabIndex = 1;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add(panel1);
            flowLayoutPanel1.Controls.Add(panel2);
            flowLayoutPanel1.AutoScroll = true;
            flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(5);
            flowLayoutPanel1.Size = new System.Drawing.Size(592, 386);
            flowLayoutPanel1.TabIndex = 0;
            flowLayoutPanel1.WrapContents = false;
            // 
            // panel1
            // 
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel1.Controls.Add(cmbApi);
            panel1.Controls.Add(label1);
            panel1.Location = new System.Drawing.Point(8, 8);
            panel1.Name = "panel1";
            panel1.Padding = new System.Windows.Forms.Padding(1);
            panel1.Size = new System.Drawing.Size(560, 27);
            panel1.TabIndex = 0;
            // 
            // cmbApi
            // 
            cmbApi.Dock = System.Windows.Forms.DockStyle.Right;
            cmbApi.Name = "cmbApi";
            cmbApi.Size = new System.Drawing.Size(220, 23);
            cmbApi.TabIndex = 1;
            cmbApi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Dock = System.Windows.Forms.DockStyle.Left;
            label1.Name = "label1";
            label1.Padding = new System.Windows.Forms.Padding(3);
            label1.TabIndex = 0;
            label1.Text = "1 - Integração do WhatsApp";
            // 
            // panel2
            // 
            panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel2.Controls.Add(txtApiKey);
            panel2.Controls.Add(label2);
            panel2.Location = new System.Drawing.Point(8, 41);
            panel2.Name = "panel2";
            panel2.Padding = new System.Windows.Forms.Padding(1);
            panel2.Size = new System.Drawing.Size(560, 27);
            panel2.TabIndex = 1;
            // 
            // txtApiKey
            // 
            txtApiKey.Dock = System.Windows.Forms.DockStyle.Right;
            txtApiKey.Name = "txtApiKey";
            txtApiKey.Size = new System.Drawing.Size(240, 23);
            txtApiKey.TabIndex = 1;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Dock = System.Windows.Forms.DockStyle.Left;
            label2.Name = "label2";
            label2.Padding = new System.Windows.Forms.Padding(3);
            label2.TabIndex = 0;
            label2.Text = "2 - Chave da instância";
            // 
            // btnSalvar
            // 
            btnSalvar.Dock = System.Windows.Forms.DockStyle.Right;
            btnSalvar.Name = "btnSalvar";
            btnSalvar.Size = new System.Drawing.Size(100, 28);
            btnSalvar.TabIndex = 0;
            btnSalvar.Text = "Salvar";
            btnSalvar.UseVisualStyleBackColor = true;
            btnSalvar.Click += btnSalvar_Click;
            // 
            // uscWhatsapp
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(flowLayoutPanel1);
            Controls.Add(panMenu);
            Name = "uscWhatsapp";
            Size = new System.Drawing.Size(592, 416);
            Tag = "Whatsapp";
            Load += uscWhatsapp_Load;
            panMenu.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ResumeLayout(false);
        }
    }
}
