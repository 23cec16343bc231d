using System.Drawing;
using System.Windows.Forms;

namespace Belvabex.Lite.Views.PDV
{
    partial class frmNFCeCancelamento
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox gpbJustificativa;
        private System.Windows.Forms.TextBox txtCancelamento;
        private System.Windows.Forms.Button btnCancelar;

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
            panel1 = new Panel();
            btnCancelar = new Button();
            gpbJustificativa = new GroupBox();
            txtCancelamento = new TextBox();
            panel1.SuspendLayout();
            gpbJustificativa.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.Add(btnCancelar);
            panel1.Dock = DockStyle.Bottom;
            panel1.Location = new Point(0, 109);
            panel1.Name = "panel1";
            panel1.Size = new Size(414, 30);
            panel1.TabIndex = 1;
            // 
            // btnCancelar
            // 
            btnCancelar.Dock = DockStyle.Right;
            btnCancelar.Image = Belvabex.Lite.Properties.Resources.F3_24;
            btnCancelar.ImageAlign = ContentAlignment.MiddleRight;
            btnCancelar.Location = new Point(304, 0);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new Size(110, 30);
            btnCancelar.TabIndex = 0;
            btnCancelar.Tag = "4";
            btnCancelar.Text = "Cancelar";
            btnCancelar.UseVisualStyleBackColor = true;
            btnCancelar.Click += btnCancelar_Click;
            // 
            // gpbJustificativa
            // 
            gpbJustificativa.Controls.Add(txtCancelamento);
            gpbJustificativa.Dock = DockStyle.Fill;
            gpbJustificativa.Location = new Point(0, 0);
            gpbJustificativa.Name = "gpbJustificativa";
            gpbJustificativa.Size = new Size(414, 109);
            gpbJustificativa.TabIndex = 0;
            gpbJustificativa.TabStop = false;
            gpbJustificativa.Text = "Mínimo de 15 catacteres.";
            // 
            // txtCancelamento
            // 
            txtCancelamento.Dock = DockStyle.Fill;
            txtCancelamento.Location = new Point(3, 19);
            txtCancelamento.Multiline = true;
            txtCancelamento.Name = "txtCancelamento";
            txtCancelamento.Size = new Size(408, 87);
            txtCancelamento.TabIndex = 0;
            txtCancelamento.TextChanged += txtCancelamento_TextChanged;
            // 
            // frmNFCeCancelamento
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(414, 139);
            Controls.Add(gpbJustificativa);
            Controls.Add(panel1);
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmNFCeCancelamento";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "NFCe - Justificativa do Cancelamento";
            Load += frmNFCeCancelamento_Load;
            KeyDown += frmNFCeCancelamento_KeyDown;
            panel1.ResumeLayout(false);
            gpbJustificativa.ResumeLayout(false);
            gpbJustificativa.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
