namespace Belvabex.Lite.Views.Home.PMS.Quarto
{
    partial class uscQuartos
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            panel1 = new System.Windows.Forms.Panel();
            btnAtualizar = new System.Windows.Forms.Button();
            flpQuartos = new System.Windows.Forms.FlowLayoutPanel();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.Add(btnAtualizar);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Padding = new System.Windows.Forms.Padding(3);
            panel1.Size = new System.Drawing.Size(900, 36);
            panel1.TabIndex = 1;
            // 
            // btnAtualizar
            // 
            btnAtualizar.Dock = System.Windows.Forms.DockStyle.Right;
            btnAtualizar.Location = new System.Drawing.Point(797, 3);
            btnAtualizar.Name = "btnAtualizar";
            btnAtualizar.Size = new System.Drawing.Size(100, 30);
            btnAtualizar.TabIndex = 0;
            btnAtualizar.Text = "Atualizar";
            btnAtualizar.UseVisualStyleBackColor = true;
            btnAtualizar.Click += btnAtualizar_Click;
            // 
            // flpQuartos
            // 
            flpQuartos.AutoScroll = true;
            flpQuartos.Dock = System.Windows.Forms.DockStyle.Fill;
            flpQuartos.Location = new System.Drawing.Point(0, 36);
            flpQuartos.Name = "flpQuartos";
            flpQuartos.Size = new System.Drawing.Size(900, 469);
            flpQuartos.TabIndex = 0;
            // 
            // uscQuartos
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(flpQuartos);
            Controls.Add(panel1);
            Name = "uscQuartosPMS";
            Size = new System.Drawing.Size(900, 505);
            Tag = "Quartos";
            Load += uscQuartos_Load;
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnAtualizar;
        private System.Windows.Forms.FlowLayoutPanel flpQuartos;
    }
}
