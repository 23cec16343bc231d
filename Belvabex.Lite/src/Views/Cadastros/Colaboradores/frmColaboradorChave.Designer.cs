namespace Belvabex.Lite.Views.Cadastros.Colaboradores
{
    partial class frmColaboradorChave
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnExportar = new System.Windows.Forms.Button();
            this.pcbFoto = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pcbModelo3 = new System.Windows.Forms.PictureBox();
            this.pcbModelo2 = new System.Windows.Forms.PictureBox();
            this.pcbModelo1 = new System.Windows.Forms.PictureBox();
            this.rdbModelo1 = new System.Windows.Forms.RadioButton();
            this.rdbModelo2 = new System.Windows.Forms.RadioButton();
            this.rdbModelo3 = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rdbVerde = new System.Windows.Forms.RadioButton();
            this.rdbPreto = new System.Windows.Forms.RadioButton();
            this.rdbAmarelo = new System.Windows.Forms.RadioButton();
            this.rdbAzul = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnExportarQr = new System.Windows.Forms.Button();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbFoto)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbModelo3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbModelo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbModelo1)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.btnExportar);
            this.panel2.Controls.Add(this.btnExportarQr);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 388);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(822, 30);
            this.panel2.TabIndex = 1;
            // 
            // btnExportar
            // 
            this.btnExportar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnExportar.Location = new System.Drawing.Point(593, 0);
            this.btnExportar.Name = "btnExportar";
            this.btnExportar.Size = new System.Drawing.Size(110, 28);
            this.btnExportar.TabIndex = 1;
            this.btnExportar.Text = "Exportar Crachá";
            this.btnExportar.UseVisualStyleBackColor = true;
            this.btnExportar.Click += new System.EventHandler(this.btnExportar_Click);
            // 
            // pcbFoto
            // 
            this.pcbFoto.BackColor = System.Drawing.Color.White;
            this.pcbFoto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcbFoto.Location = new System.Drawing.Point(3, 19);
            this.pcbFoto.Name = "pcbFoto";
            this.pcbFoto.Size = new System.Drawing.Size(321, 366);
            this.pcbFoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcbFoto.TabIndex = 2;
            this.pcbFoto.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.Location = new System.Drawing.Point(0, 50);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.groupBox1.Size = new System.Drawing.Size(495, 322);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Modelo";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.333332F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.333336F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.333336F));
            this.tableLayoutPanel1.Controls.Add(this.pcbModelo3, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.pcbModelo2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.pcbModelo1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.rdbModelo1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.rdbModelo2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.rdbModelo3, 2, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(5, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(487, 300);
            this.tableLayoutPanel1.TabIndex = 6;
            // 
            // pcbModelo3
            // 
            this.pcbModelo3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcbModelo3.Image = global::Belvabex.Lite.Properties.Resources.Modelo3_Amarelo;
            this.pcbModelo3.Location = new System.Drawing.Point(327, 31);
            this.pcbModelo3.Name = "pcbModelo3";
            this.pcbModelo3.Size = new System.Drawing.Size(157, 266);
            this.pcbModelo3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcbModelo3.TabIndex = 8;
            this.pcbModelo3.TabStop = false;
            // 
            // pcbModelo2
            // 
            this.pcbModelo2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcbModelo2.Image = global::Belvabex.Lite.Properties.Resources.Modelo2_Amarelo;
            this.pcbModelo2.Location = new System.Drawing.Point(165, 31);
            this.pcbModelo2.Name = "pcbModelo2";
            this.pcbModelo2.Size = new System.Drawing.Size(156, 266);
            this.pcbModelo2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcbModelo2.TabIndex = 7;
            this.pcbModelo2.TabStop = false;
            // 
            // pcbModelo1
            // 
            this.pcbModelo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcbModelo1.Image = global::Belvabex.Lite.Properties.Resources.Modelo1_Amarelo;
            this.pcbModelo1.Location = new System.Drawing.Point(3, 31);
            this.pcbModelo1.Name = "pcbModelo1";
            this.pcbModelo1.Size = new System.Drawing.Size(156, 266);
            this.pcbModelo1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcbModelo1.TabIndex = 6;
            this.pcbModelo1.TabStop = false;
            // 
            // rdbModelo1
            // 
            this.rdbModelo1.AutoSize = true;
            this.rdbModelo1.Checked = true;
            this.rdbModelo1.Location = new System.Drawing.Point(5, 5);
            this.rdbModelo1.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.rdbModelo1.Name = "rdbModelo1";
            this.rdbModelo1.Size = new System.Drawing.Size(75, 19);
            this.rdbModelo1.TabIndex = 0;
            this.rdbModelo1.TabStop = true;
            this.rdbModelo1.Text = "Modelo 1";
            this.rdbModelo1.UseVisualStyleBackColor = true;
            this.rdbModelo1.CheckedChanged += new System.EventHandler(this.rdbModelo1_CheckedChanged);
            // 
            // rdbModelo2
            // 
            this.rdbModelo2.AutoSize = true;
            this.rdbModelo2.Location = new System.Drawing.Point(167, 5);
            this.rdbModelo2.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.rdbModelo2.Name = "rdbModelo2";
            this.rdbModelo2.Size = new System.Drawing.Size(75, 19);
            this.rdbModelo2.TabIndex = 1;
            this.rdbModelo2.Text = "Modelo 2";
            this.rdbModelo2.UseVisualStyleBackColor = true;
            this.rdbModelo2.CheckedChanged += new System.EventHandler(this.rdbModelo2_CheckedChanged);
            // 
            // rdbModelo3
            // 
            this.rdbModelo3.AutoSize = true;
            this.rdbModelo3.Location = new System.Drawing.Point(329, 5);
            this.rdbModelo3.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.rdbModelo3.Name = "rdbModelo3";
            this.rdbModelo3.Size = new System.Drawing.Size(75, 19);
            this.rdbModelo3.TabIndex = 2;
            this.rdbModelo3.Text = "Modelo 3";
            this.rdbModelo3.UseVisualStyleBackColor = true;
            this.rdbModelo3.CheckedChanged += new System.EventHandler(this.rdbModelo3_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rdbVerde);
            this.groupBox2.Controls.Add(this.rdbPreto);
            this.groupBox2.Controls.Add(this.rdbAmarelo);
            this.groupBox2.Controls.Add(this.rdbAzul);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.groupBox2.Size = new System.Drawing.Size(495, 50);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Cor";
            // 
            // rdbVerde
            // 
            this.rdbVerde.AutoSize = true;
            this.rdbVerde.Dock = System.Windows.Forms.DockStyle.Left;
            this.rdbVerde.Location = new System.Drawing.Point(176, 19);
            this.rdbVerde.Name = "rdbVerde";
            this.rdbVerde.Size = new System.Drawing.Size(54, 28);
            this.rdbVerde.TabIndex = 4;
            this.rdbVerde.Text = "Verde";
            this.rdbVerde.UseVisualStyleBackColor = true;
            this.rdbVerde.CheckedChanged += new System.EventHandler(this.rdbVerde_CheckedChanged);
            // 
            // rdbPreto
            // 
            this.rdbPreto.AutoSize = true;
            this.rdbPreto.Dock = System.Windows.Forms.DockStyle.Left;
            this.rdbPreto.Location = new System.Drawing.Point(123, 19);
            this.rdbPreto.Name = "rdbPreto";
            this.rdbPreto.Size = new System.Drawing.Size(53, 28);
            this.rdbPreto.TabIndex = 3;
            this.rdbPreto.Text = "Preto";
            this.rdbPreto.UseVisualStyleBackColor = true;
            this.rdbPreto.CheckedChanged += new System.EventHandler(this.rdbPreto_CheckedChanged);
            // 
            // rdbAmarelo
            // 
            this.rdbAmarelo.AutoSize = true;
            this.rdbAmarelo.Dock = System.Windows.Forms.DockStyle.Left;
            this.rdbAmarelo.Location = new System.Drawing.Point(53, 19);
            this.rdbAmarelo.Name = "rdbAmarelo";
            this.rdbAmarelo.Size = new System.Drawing.Size(70, 28);
            this.rdbAmarelo.TabIndex = 2;
            this.rdbAmarelo.Text = "Amarelo";
            this.rdbAmarelo.UseVisualStyleBackColor = true;
            this.rdbAmarelo.CheckedChanged += new System.EventHandler(this.rdbAmarelo_CheckedChanged);
            // 
            // rdbAzul
            // 
            this.rdbAzul.AutoSize = true;
            this.rdbAzul.Checked = true;
            this.rdbAzul.Dock = System.Windows.Forms.DockStyle.Left;
            this.rdbAzul.Location = new System.Drawing.Point(5, 19);
            this.rdbAzul.Name = "rdbAzul";
            this.rdbAzul.Size = new System.Drawing.Size(48, 28);
            this.rdbAzul.TabIndex = 1;
            this.rdbAzul.TabStop = true;
            this.rdbAzul.Text = "Azul";
            this.rdbAzul.UseVisualStyleBackColor = true;
            this.rdbAzul.CheckedChanged += new System.EventHandler(this.rdbAzul_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.pcbFoto);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox3.Location = new System.Drawing.Point(495, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(327, 388);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Previsualização";
            // 
            // btnExportarQr
            // 
            this.btnExportarQr.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnExportarQr.Location = new System.Drawing.Point(703, 0);
            this.btnExportarQr.Name = "btnExportarQr";
            this.btnExportarQr.Size = new System.Drawing.Size(117, 28);
            this.btnExportarQr.TabIndex = 2;
            this.btnExportarQr.Text = "Exportar QrCode";
            this.btnExportarQr.UseVisualStyleBackColor = true;
            this.btnExportarQr.Click += new System.EventHandler(this.btnExportarQr_Click);
            // 
            // frmColaboradorChave
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(822, 418);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.panel2);
            this.Name = "frmColaboradorChave";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gerador de Crachá";
            this.Load += new System.EventHandler(this.frmColaboradorChave_Load);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcbFoto)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbModelo3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbModelo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbModelo1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnCamera;
        private System.Windows.Forms.Button btnExportar;
        private System.Windows.Forms.Button btnSelecionar;        
        private System.Windows.Forms.PictureBox pcbFoto;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rdbModelo1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton rdbVerde;
        private System.Windows.Forms.RadioButton rdbPreto;
        private System.Windows.Forms.RadioButton rdbAmarelo;
        private System.Windows.Forms.RadioButton rdbAzul;
        private System.Windows.Forms.RadioButton rdbModelo3;
        private System.Windows.Forms.RadioButton rdbModelo2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.PictureBox pcbModelo3;
        private System.Windows.Forms.PictureBox pcbModelo2;
        private System.Windows.Forms.PictureBox pcbModelo1;
        private System.Windows.Forms.Button btnExportarQr;
    }
}
