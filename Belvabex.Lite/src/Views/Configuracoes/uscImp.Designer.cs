namespace Belvabex.Lite.Views.Configuracoes {
	partial class uscImp {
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
            tbcConfigImp = new System.Windows.Forms.TabControl();
            tabDav = new System.Windows.Forms.TabPage();
            tabEtiqueta = new System.Windows.Forms.TabPage();
            tbcConfigImp.SuspendLayout();
            SuspendLayout();
            // 
            // tbcConfigImp
            // 
            tbcConfigImp.Controls.Add(tabDav);
            tbcConfigImp.Controls.Add(tabEtiqueta);
            tbcConfigImp.Dock = System.Windows.Forms.DockStyle.Fill;
            tbcConfigImp.Location = new System.Drawing.Point(0, 0);
            tbcConfigImp.Name = "tbcConfigImp";
            tbcConfigImp.SelectedIndex = 0;
            tbcConfigImp.Size = new System.Drawing.Size(484, 365);
            tbcConfigImp.TabIndex = 0;
            // 
            // tabDav
            // 
            tabDav.Location = new System.Drawing.Point(4, 24);
            tabDav.Name = "tabDav";
            tabDav.Padding = new System.Windows.Forms.Padding(3);
            tabDav.Size = new System.Drawing.Size(476, 337);
            tabDav.TabIndex = 0;
            tabDav.Text = "DAV";
            tabDav.UseVisualStyleBackColor = true;
            // 
            // tabEtiqueta
            // 
            tabEtiqueta.Location = new System.Drawing.Point(4, 24);
            tabEtiqueta.Name = "tabEtiqueta";
            tabEtiqueta.Padding = new System.Windows.Forms.Padding(3);
            tabEtiqueta.Size = new System.Drawing.Size(476, 337);
            tabEtiqueta.TabIndex = 1;
            tabEtiqueta.Text = "Etiqueta";
            tabEtiqueta.UseVisualStyleBackColor = true;
            // 
            // uscImp
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(tbcConfigImp);
            Name = "uscImp";
            Size = new System.Drawing.Size(484, 365);
            Load += new System.EventHandler(uscImp_Load);
            tbcConfigImp.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tbcConfigImp;
        private System.Windows.Forms.TabPage tabDav;
        private System.Windows.Forms.TabPage tabEtiqueta;
    }
}
