using System.ComponentModel;

namespace Belvabex.Lite.Views.Configuracoes.TEF.PayGo
{
    partial class uscTeste
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panMenu;
        private System.Windows.Forms.Button btnAdmin;
        private System.Windows.Forms.Button btnVenda;
        private System.Windows.Forms.ComboBox cmbOper;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ListBox lstParameters;
        private System.Windows.Forms.Button btnInstalacao;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ListBox listBox;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnStatus;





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
            this.panMenu = new System.Windows.Forms.Panel();
            this.btnInstalacao = new System.Windows.Forms.Button();
            this.btnAdmin = new System.Windows.Forms.Button();
            this.btnVenda = new System.Windows.Forms.Button();
            this.cmbOper = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lstParameters = new System.Windows.Forms.ListBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.listBox = new System.Windows.Forms.ListBox();
            this.button1 = new System.Windows.Forms.Button();
            this.btnStatus = new System.Windows.Forms.Button();
            this.panMenu.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panMenu
            // 
            this.panMenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panMenu.Controls.Add(this.btnInstalacao);
            this.panMenu.Controls.Add(this.btnAdmin);
            this.panMenu.Controls.Add(this.btnVenda);
            this.panMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panMenu.Location = new System.Drawing.Point(0, 462);
            this.panMenu.Name = "panMenu";
            this.panMenu.Size = new System.Drawing.Size(697, 30);
            this.panMenu.TabIndex = 6;
            // 
            // btnInstalacao
            // 
            this.btnInstalacao.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnInstalacao.Location = new System.Drawing.Point(395, 0);
            this.btnInstalacao.Name = "btnInstalacao";
            this.btnInstalacao.Size = new System.Drawing.Size(100, 28);
            this.btnInstalacao.TabIndex = 2;
            this.btnInstalacao.Tag = "4";
            this.btnInstalacao.Text = "Instalação";
            this.btnInstalacao.UseVisualStyleBackColor = true;
            this.btnInstalacao.Click += new System.EventHandler(this.btnInstalacao_Click);
            // 
            // btnAdmin
            // 
            this.btnAdmin.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAdmin.Location = new System.Drawing.Point(495, 0);
            this.btnAdmin.Name = "btnAdmin";
            this.btnAdmin.Size = new System.Drawing.Size(100, 28);
            this.btnAdmin.TabIndex = 1;
            this.btnAdmin.Tag = "4";
            this.btnAdmin.Text = "Admin";
            this.btnAdmin.UseVisualStyleBackColor = true;
            this.btnAdmin.Click += new System.EventHandler(this.btnAdmin_Click);
            // 
            // btnVenda
            // 
            this.btnVenda.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnVenda.Location = new System.Drawing.Point(595, 0);
            this.btnVenda.Name = "btnVenda";
            this.btnVenda.Size = new System.Drawing.Size(100, 28);
            this.btnVenda.TabIndex = 0;
            this.btnVenda.Tag = "4";
            this.btnVenda.Text = "Venda";
            this.btnVenda.UseVisualStyleBackColor = true;
            this.btnVenda.Click += new System.EventHandler(this.btnVenda_Click);
            // 
            // cmbOper
            // 
            this.cmbOper.FormattingEnabled = true;
            this.cmbOper.Location = new System.Drawing.Point(13, 19);
            this.cmbOper.Name = "cmbOper";
            this.cmbOper.Size = new System.Drawing.Size(233, 23);
            this.cmbOper.TabIndex = 7;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lstParameters);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox1.Location = new System.Drawing.Point(451, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(246, 462);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Log";
            // 
            // lstParameters
            // 
            this.lstParameters.BackColor = System.Drawing.SystemColors.Control;
            this.lstParameters.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstParameters.FormattingEnabled = true;
            this.lstParameters.HorizontalScrollbar = true;
            this.lstParameters.ItemHeight = 15;
            this.lstParameters.Location = new System.Drawing.Point(3, 19);
            this.lstParameters.Name = "lstParameters";
            this.lstParameters.Size = new System.Drawing.Size(240, 440);
            this.lstParameters.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.listBox);
            this.groupBox2.Controls.Add(this.btnStatus);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Location = new System.Drawing.Point(0, 71);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(451, 391);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Log";
            // 
            // listBox
            // 
            this.listBox.BackColor = System.Drawing.SystemColors.Control;
            this.listBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox.FormattingEnabled = true;
            this.listBox.HorizontalScrollbar = true;
            this.listBox.ItemHeight = 15;
            this.listBox.Location = new System.Drawing.Point(3, 19);
            this.listBox.Name = "listBox";
            this.listBox.Size = new System.Drawing.Size(445, 346);
            this.listBox.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(252, 19);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 23);
            this.button1.TabIndex = 13;
            this.button1.Tag = "4";
            this.button1.Text = "Executar";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // btnStatus
            // 
            this.btnStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnStatus.Location = new System.Drawing.Point(3, 365);
            this.btnStatus.Name = "btnStatus";
            this.btnStatus.Size = new System.Drawing.Size(445, 23);
            this.btnStatus.TabIndex = 14;
            this.btnStatus.Tag = "4";
            this.btnStatus.Text = "Status";
            this.btnStatus.UseVisualStyleBackColor = true;
            // 
            // uscTeste
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cmbOper);
            this.Controls.Add(this.panMenu);
            this.Name = "uscTeste";
            this.Size = new System.Drawing.Size(697, 492);
            this.Load += new System.EventHandler(this.uscTeste_Load);
            this.panMenu.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
