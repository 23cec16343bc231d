namespace Belvabex.Lite.Help.Controls
{
    partial class frmAcademy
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
			tlpYoutube = new System.Windows.Forms.TableLayoutPanel();
			panMenu = new System.Windows.Forms.Panel();
			btnModelo = new System.Windows.Forms.Button();
			panel1 = new System.Windows.Forms.Panel();
			txtTitulo = new System.Windows.Forms.TextBox();
			tlpYoutube.SuspendLayout();
			panMenu.SuspendLayout();
			panel1.SuspendLayout();
			SuspendLayout();
			// 
			// tlpYoutube
			// 
			tlpYoutube.BackColor = System.Drawing.Color.White;
			tlpYoutube.ColumnCount = 2;
			tlpYoutube.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
			tlpYoutube.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tlpYoutube.Controls.Add(panMenu, 0, 1);
			tlpYoutube.Controls.Add(panel1, 1, 0);
			tlpYoutube.Dock = System.Windows.Forms.DockStyle.Fill;
			tlpYoutube.Location = new System.Drawing.Point(0, 0);
			tlpYoutube.Name = "tlpYoutube";
			tlpYoutube.RowCount = 2;
			tlpYoutube.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			tlpYoutube.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tlpYoutube.Size = new System.Drawing.Size(884, 561);
			tlpYoutube.TabIndex = 0;
			// 
			// panMenu
			// 
			panMenu.BackColor = System.Drawing.Color.White;
			panMenu.Controls.Add(btnModelo);
			panMenu.Dock = System.Windows.Forms.DockStyle.Fill;
			panMenu.Location = new System.Drawing.Point(1, 41);
			panMenu.Margin = new System.Windows.Forms.Padding(1);
			panMenu.Name = "panMenu";
			panMenu.Padding = new System.Windows.Forms.Padding(3);
			panMenu.Size = new System.Drawing.Size(198, 519);
			panMenu.TabIndex = 0;
			// 
			// btnModelo
			// 
			btnModelo.Dock = System.Windows.Forms.DockStyle.Top;
			btnModelo.Image = Properties.Resources.Youtube20;
			btnModelo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			btnModelo.Location = new System.Drawing.Point(3, 3);
			btnModelo.Name = "btnModelo";
			btnModelo.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			btnModelo.Size = new System.Drawing.Size(192, 30);
			btnModelo.TabIndex = 0;
			btnModelo.Text = "Modelo";
			btnModelo.UseVisualStyleBackColor = true;
			// 
			// panel1
			// 
			panel1.Controls.Add(txtTitulo);
			panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			panel1.Location = new System.Drawing.Point(201, 1);
			panel1.Margin = new System.Windows.Forms.Padding(1);
			panel1.Name = "panel1";
			panel1.Padding = new System.Windows.Forms.Padding(5, 10, 5, 5);
			panel1.Size = new System.Drawing.Size(682, 38);
			panel1.TabIndex = 2;
			// 
			// txtTitulo
			// 
			txtTitulo.BackColor = System.Drawing.Color.White;
			txtTitulo.BorderStyle = System.Windows.Forms.BorderStyle.None;
			txtTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
			txtTitulo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			txtTitulo.Location = new System.Drawing.Point(5, 10);
			txtTitulo.Name = "txtTitulo";
			txtTitulo.ReadOnly = true;
			txtTitulo.Size = new System.Drawing.Size(672, 20);
			txtTitulo.TabIndex = 1;
			// 
			// frmAcademy
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(884, 561);
			Controls.Add(tlpYoutube);
			Name = "frmAcademy";
			Text = "Tutoriais";
			Load += frmAcademy_Load;
			tlpYoutube.ResumeLayout(false);
			panMenu.ResumeLayout(false);
			panel1.ResumeLayout(false);
			panel1.PerformLayout();
			ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.TableLayoutPanel tlpYoutube;
        private System.Windows.Forms.Panel panMenu;
        private System.Windows.Forms.Button btnModelo;
        private System.Windows.Forms.TextBox txtTitulo;
        private System.Windows.Forms.Panel panel1;
    }
}
