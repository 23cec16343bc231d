/*
 * Lets the user finish a stock count by choosing which active stocks receive the counted
 * quantities. On load it counts the count's items for the summary text and builds one checkbox per
 * active stock, all pre-checked. The Finalizar button gathers the checked stock ids, asks for
 * confirmation and passes them with the count id and current user id to BalancoEstoque.Finalizar.
 * The form closes on success and otherwise logs and shows the returned message.
 */
using Belvabex.Data;
using Belvabex.Data.Models;
using Belvabex.Data.Servicos;
using Belvabex.Lite.Help;
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;


namespace Belvabex.Lite.Views.Estoque.Balanco
{
    public class frmFinalizar : Form
    {
        private System.ComponentModel.IContainer components;
        private Panel panMenu;
        private Button btnFinalizar;
        private Panel panPrincipal;
        private Label lblResumo;

        /// <summary>
        /// Set once by the constructor; used both for the item count shown on load and for the
        /// finalize call.
        /// </summary>
        private int BalancoId { get; set; }

        public frmFinalizar(int balancoId)
        {
            BalancoId = balancoId;
            // Runs after BalancoId is assigned; it also hooks up the Load and Click handlers that
            // read BalancoId.
            InitializeComponent();
        }

        private void frmFinalizar_Load(object sender, EventArgs e)
        {
            using var db = Banco.Conexao();

            // The count is only used in the summary text; it does not block finishing when it is
            // zero.
            var itens = db.BalancoItem.Count(x => x.BalancoId == BalancoId);
            lblResumo.Text = $"{itens} produto(s) contado(s). O saldo deles passa a ser a quantidade contada.\r\n" +
                "Escolha os estoques que receberão o balanço:";

            // Top-docked controls stack with the last one added at the top, so adding in
            // descending Ordem shows them ascending from the top: Ordem 3, 2, 1 added displays as
            // 1, 2, 3.
            foreach (Belvabex.Data.Models.Estoque estoque in db.Estoque.Where(x => x.Ativo).OrderByDescending(x => x.Ordem).ToList())
            {
                var cbx = new CheckBox();
                cbx.Name = $"Estoque{estoque.Id}";
                cbx.Dock = DockStyle.Top;
                cbx.Text = estoque.Nome;
                // The stock id travels in Tag and is read back in btnFinalizar_Click; the Name is
                // not used for that.
                cbx.Tag = estoque.Id;
                cbx.Checked = true;
                panPrincipal.Controls.Add(cbx);
            }
        }

        private void btnFinalizar_Click(object sender, EventArgs e)
        {
            var estoquesId = new List<int>();
            var estoquesNome = new List<string>();
            foreach (var control in panPrincipal.Controls)
            {
                // Only checked checkboxes whose Tag parses as an int are kept, and names are
                // gathered in the same order for the confirmation text.
                if (control is CheckBox cbx && cbx.Checked && int.TryParse(cbx.Tag.ToString(), out int id))
                {
                    estoquesId.Add(id);
                    estoquesNome.Add(cbx.Text);
                }
            }

            if (estoquesId.Count == 0)
            {
                MessageBox.Show("Selecione ao menos um estoque.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (MessageBox.Show("O saldo dos produtos contados será lançado em: " + string.Join(", ", estoquesNome) + ".\r\n\r\n" +
                "Deseja finalizar o balanço?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }

            this.Cursor = Cursors.WaitCursor;
            // Runs synchronously on the UI thread, so the form does not respond until it returns.
            var resultado = BalancoEstoque.Finalizar(BalancoId, estoquesId, Dados.Usuario.Id);
            this.Cursor = Cursors.Default;

            if (resultado.ok)
            {
                MessageBox.Show("Lançamento realizado com sucesso", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Closes only on success; on failure the form stays open with the same choices so
                // the user can try again.
                this.Close();
            }
            else
            {
                Log.Error($"Finalizando balanço {BalancoId}: {resultado.mensagem}");
                MessageBox.Show(resultado.mensagem, "Falha", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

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
            panMenu = new Panel();
            btnFinalizar = new Button();
            panPrincipal = new Panel();
            lblResumo = new Label();
            panMenu.SuspendLayout();
            SuspendLayout();
            // 
            // panMenu
            // 
            panMenu.BorderStyle = BorderStyle.FixedSingle;
            panMenu.Controls.Add(btnFinalizar);
            panMenu.Dock = DockStyle.Bottom;
            panMenu.Location = new System.Drawing.Point(0, 181);
            panMenu.Name = "panMenu";
            panMenu.Size = new System.Drawing.Size(484, 30);
            panMenu.TabIndex = 1;
            // 
            // btnFinalizar
            // 
            btnFinalizar.Dock = DockStyle.Right;
            btnFinalizar.Location = new System.Drawing.Point(382, 0);
            btnFinalizar.Name = "btnFinalizar";
            btnFinalizar.Size = new System.Drawing.Size(100, 28);
            btnFinalizar.TabIndex = 0;
            btnFinalizar.Text = "Finalizar";
            btnFinalizar.UseVisualStyleBackColor = true;
            btnFinalizar.Click += btnFinalizar_Click;
            // 
            // panPrincipal
            // 
            panPrincipal.AutoScroll = true;
            panPrincipal.Dock = DockStyle.Fill;
            panPrincipal.Location = new System.Drawing.Point(0, 50);
            panPrincipal.Name = "panPrincipal";
            panPrincipal.Padding = new Padding(5);
            panPrincipal.Size = new System.Drawing.Size(484, 131);
            panPrincipal.TabIndex = 0;
            // 
            // lblResumo
            // 
            lblResumo.Dock = DockStyle.Top;
            lblResumo.Location = new System.Drawing.Point(0, 0);
            lblResumo.Name = "lblResumo";
            lblResumo.Padding = new Padding(5);
            lblResumo.Size = new System.Drawing.Size(484, 50);
            lblResumo.TabIndex = 2;
            lblResumo.Text = "Escolha os estoques que receberão o saldo contado:";
            lblResumo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmFinalizar
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(484, 211);
            Controls.Add(panPrincipal);
            Controls.Add(lblResumo);
            Controls.Add(panMenu);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmFinalizar";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Finalização de Balanço";
            Load += frmFinalizar_Load;
            panMenu.ResumeLayout(false);
            ResumeLayout(false);

        }

        #endregion
    }
}
