/*
 * Shows a tax ID and license key for activation, checks them online and saves them on the first
 * company record. On load, the credits field is filled from license data already in memory, and
 * the two input fields are filled from the database. "Validar" sends the typed values to
 * Metodos.ConsultarOnline. If the check passes, it creates or updates the company row, saves it
 * and copies the new key into the in-memory company. The hidden "Testar" button runs the same
 * check and save but never writes the key.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Belvabex.Data;
using Belvabex.Data.Models;
using Serilog;
using Belvabex.Lite.Help;
using Belvabex.Lite.Help.Licenca;

namespace Belvabex.Lite.Views.Assinatura
{
    /// <summary>
    /// Activation form: shows offline credits, loads the saved tax ID and license key, and on
    /// "Validar" checks them online and stores them on the first company record.
    /// </summary>
    public class frmLicenca : Form
    {
        #region VariaveisInternas
        #endregion VariaveisInternas

        #region Componentes
        /// <summary>
        /// Disposed by Dispose(bool) only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panMenu;
        private Button btnValidar;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblNome;
        private TextBox txtNome;
        /// <summary>
        /// Its text is sent to the online check exactly as typed, but it goes through
        /// Help.Util.LimparMascara before it is stored.
        /// </summary>
        private MaskedTextBox mskCNPJ;
        private Label lblPais;
        private Label label1;
        private TextBox txtCreditos;
        private Button btntestar;
        private Label label2;
        /// <summary>
        /// Limited to 40 characters by the designer and trimmed before both the check and the save.
        /// </summary>
        private TextBox txtChaveLicenca;
        #endregion Componentes

        #region Construtor
        public frmLicenca()
        {
            // Must run first: it creates the controls and attaches the Load, click and key
            // handlers.
            InitializeComponent();
        }
        #endregion Construtor

        #region Metodos
        private void frmInicial_Load(object sender, EventArgs e)
        {
            // Credits come from the license data loaded before this form opens, not from the
            // database.
            txtCreditos.Text = DadosLicenca.Dados.CreditoOffline.ToString();

            // Banco.Conexao() is called before the try block, so an exception from opening the
            // connection is not caught here.
            using (var contexto = Banco.Conexao())
            {
                try
                {
                    // Only the first company row is read. With an empty table, both fields stay
                    // blank.
                    var empresa = contexto.Empresa.FirstOrDefault();

                    if (empresa != null)
                    {
                        // The license tax ID takes priority; the company tax ID is shown only when
                        // no license tax ID was saved yet.
                        string cnpjSalvar = empresa.LicencaCNPJ;
                        if (string.IsNullOrEmpty(cnpjSalvar))
                        {
                            cnpjSalvar = empresa.CNPJ;
                        }
                        mskCNPJ.Text = cnpjSalvar;
                        txtChaveLicenca.Text = empresa.LicencaKey;
                    }
                }
                catch (Exception err)
                {
                    // Only logged, so the form still opens with whatever fields were filled before
                    // the failure.
                    Log.Error(err, err.Message);
                }
            }

        }

        #region Callback

        /// <summary>
        /// Async void handler: exceptions are caught and only logged, so a failure after validation
        /// shows no message to the user.
        /// </summary>
        private async void btnSalvar_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                (bool retorno, string mensagem) = await Metodos.ConsultarOnline(mskCNPJ.Text, txtChaveLicenca.Text.Trim());
                if (retorno)
                {
                    using (var contexto = Banco.Conexao())
                    {
                        // This uses the same first-row rule as loading, so the values shown on
                        // load are the values updated here.
                        var cli = contexto.Empresa.FirstOrDefault();
                        if (cli == null)
                        {
                            // A new record gets its Guid and registration time here, and its Id
                            // stays 0, so it is added below instead of updated.
                            cli = new Empresa();
                            cli.Guid = Guid.NewGuid();
                            cli.DataCadastro = DateTime.Now;
                        }
                        if (string.IsNullOrEmpty(cli.CNPJ))
                        {
                            cli.CNPJ = Help.Util.LimparMascara(mskCNPJ.Text.Trim());
                        }
                        // LicencaCNPJ is always overwritten with the unmasked input, while CNPJ
                        // above is filled only when empty, so an existing company tax ID is kept
                        // even if the license uses another one.
                        cli.LicencaCNPJ = Help.Util.LimparMascara(mskCNPJ.Text.Trim());
                        cli.LicencaKey = txtChaveLicenca.Text.Trim();

                        // Id 0 marks a record that was not read from the database, so it is added
                        // rather than updated.
                        if (cli.Id == 0)
                        {
                            contexto.Empresa.Add(cli);
                        }
                        contexto.SaveChanges();
                        // The in-memory company, when present, gets only the new key; its
                        // LicencaCNPJ and CNPJ stay as they were until reloaded.
                        if (Dados.Empresa != null)
                        {
                            Dados.Empresa.LicencaKey = cli.LicencaKey;
                        }
                    }
                    // Shown only after SaveChanges succeeded and the context was disposed.
                    MessageBox.Show(this, "Licença validada com sucesso", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // The text returned by the online check is shown unchanged as the failure
                    // reason.
                    MessageBox.Show(this, mensagem, "Falha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception err)
            {
                // This is also reached when the check succeeds but the save fails, so the user
                // sees neither the success nor the failure dialog.
                Log.Error(err, err.Message);
            }
            // Runs after both the success path and a caught exception, so the wait cursor is
            // always cleared.
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Fires only for txtNome, which the designer hides together with its "Plano" label.
        /// </summary>
        private void txtNome_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter keeps focus on the field and suppresses the key so the form does not react to
            // it; Escape closes the form.
            if (e.KeyCode == Keys.Enter)
            {
                txtNome.Focus();
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Close();
            }

        }
        #endregion

        #endregion Metodos

        /// <summary>
        /// Bound to the hidden "Testar" button; unlike "Validar", it does not save the key and has
        /// no try block around the online check.
        /// </summary>
        private async void btntestar_Click(object sender, EventArgs e)
        {
            (bool retorno, string mensagem) = await Metodos.ConsultarOnline(mskCNPJ.Text, txtChaveLicenca.Text.Trim());
            // Same save path as btnSalvar_Click except for three things: LicencaKey is never
            // assigned, Dados.Empresa is left untouched, and the cursor does not change.
            if (retorno)
            {
                using (var contexto = Banco.Conexao())
                {
                    var cli = contexto.Empresa.FirstOrDefault();
                    if (cli == null)
                    {
                        cli = new Empresa();
                        cli.Guid = Guid.NewGuid();
                        cli.DataCadastro = DateTime.Now;
                    }
                    if (string.IsNullOrEmpty(cli.CNPJ))
                    {
                        cli.CNPJ = Help.Util.LimparMascara(mskCNPJ.Text.Trim());
                    }
                    cli.LicencaCNPJ = Help.Util.LimparMascara(mskCNPJ.Text.Trim());

                    if (cli.Id == 0)
                    {
                        contexto.Empresa.Add(cli);
                    }
                    contexto.SaveChanges();

                }
                MessageBox.Show(this, "Licença validada com sucesso", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(this, mensagem, "Falha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Disposes the designer container first, then lets the base Form release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a two-column table with a 120-pixel label column and a column that fills the
        /// rest. Rows 0 to 3 are each 28 pixels high: tax ID, key, read-only credits and the hidden
        /// plan field. The last row takes the remaining space. The bottom panel holds the buttons,
        /// which dock to the right. The form stays on top, opens centered on the screen, and
        /// connects Load to frmInicial_Load.
        /// </summary>
        private void InitializeComponent()
        {
            panMenu = new Panel();
            btntestar = new Button();
            btnValidar = new Button();
            tableLayoutPanel1 = new TableLayoutPanel();
            txtCreditos = new TextBox();
            label1 = new Label();
            mskCNPJ = new MaskedTextBox();
            label2 = new Label();
            txtChaveLicenca = new TextBox();
            lblPais = new Label();
            lblNome = new Label();
            txtNome = new TextBox();
            panMenu.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // panMenu
            // 
            panMenu.BackColor = Color.WhiteSmoke;
            panMenu.BorderStyle = BorderStyle.FixedSingle;
            panMenu.Controls.Add(btntestar);
            panMenu.Controls.Add(btnValidar);
            panMenu.Dock = DockStyle.Bottom;
            panMenu.Location = new Point(5, 118);
            panMenu.Name = "panMenu";
            panMenu.Size = new Size(374, 30);
            panMenu.TabIndex = 1;
            // 
            // btntestar
            // 
            btntestar.Dock = DockStyle.Right;
            btntestar.Location = new Point(172, 0);
            btntestar.Name = "btntestar";
            btntestar.Size = new Size(100, 28);
            btntestar.TabIndex = 1;
            btntestar.Tag = "4";
            btntestar.Text = "Testar";
            btntestar.UseVisualStyleBackColor = true;
            btntestar.Visible = false;
            btntestar.Click += btntestar_Click;
            // 
            // btnValidar
            // 
            btnValidar.Dock = DockStyle.Right;
            btnValidar.Location = new Point(272, 0);
            btnValidar.Name = "btnValidar";
            btnValidar.Size = new Size(100, 28);
            btnValidar.TabIndex = 0;
            btnValidar.Tag = "4";
            btnValidar.Text = "Validar";
            btnValidar.UseVisualStyleBackColor = true;
            btnValidar.Click += btnSalvar_Click;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.BackColor = Color.White;
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(txtCreditos, 1, 2);
            tableLayoutPanel1.Controls.Add(label1, 0, 2);
            tableLayoutPanel1.Controls.Add(mskCNPJ, 1, 0);
            tableLayoutPanel1.Controls.Add(lblPais, 0, 0);
            tableLayoutPanel1.Controls.Add(label2, 0, 1);
            tableLayoutPanel1.Controls.Add(txtChaveLicenca, 1, 1);
            tableLayoutPanel1.Controls.Add(lblNome, 0, 3);
            tableLayoutPanel1.Controls.Add(txtNome, 1, 3);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(5, 5);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 5;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new Size(374, 113);
            tableLayoutPanel1.TabIndex = 1;
            // 
            // txtCreditos
            // 
            txtCreditos.Dock = DockStyle.Fill;
            txtCreditos.Location = new Point(123, 59);
            txtCreditos.Name = "txtCreditos";
            txtCreditos.ReadOnly = true;
            txtCreditos.Size = new Size(248, 23);
            txtCreditos.TabIndex = 9;
            txtCreditos.TabStop = false;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Dock = DockStyle.Fill;
            label1.Location = new Point(7, 63);
            label1.Margin = new Padding(7);
            label1.Name = "label1";
            label1.Size = new Size(106, 14);
            label1.TabIndex = 8;
            label1.Text = "Créditos";
            // 
            // mskCNPJ
            // 
            mskCNPJ.Dock = DockStyle.Fill;
            mskCNPJ.Location = new Point(123, 3);
            mskCNPJ.Name = "mskCNPJ";
            mskCNPJ.Size = new Size(248, 23);
            mskCNPJ.TabIndex = 7;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Dock = DockStyle.Fill;
            label2.Location = new Point(7, 35);
            label2.Margin = new Padding(7);
            label2.Name = "label2";
            label2.Size = new Size(106, 14);
            label2.TabIndex = 10;
            label2.Text = "Chave da licença";
            // 
            // txtChaveLicenca
            // 
            txtChaveLicenca.Dock = DockStyle.Fill;
            txtChaveLicenca.Location = new Point(123, 31);
            txtChaveLicenca.MaxLength = 40;
            txtChaveLicenca.Name = "txtChaveLicenca";
            txtChaveLicenca.Size = new Size(248, 23);
            txtChaveLicenca.TabIndex = 8;
            // 
            // lblPais
            // 
            lblPais.AutoSize = true;
            lblPais.Location = new Point(7, 7);
            lblPais.Margin = new Padding(7);
            lblPais.Name = "lblPais";
            lblPais.Size = new Size(60, 14);
            lblPais.TabIndex = 0;
            lblPais.Text = "CPF/CNPJ";
            // 
            // lblNome
            // 
            lblNome.AutoSize = true;
            lblNome.Dock = DockStyle.Fill;
            lblNome.Location = new Point(7, 91);
            lblNome.Margin = new Padding(7);
            lblNome.Name = "lblNome";
            lblNome.Size = new Size(106, 14);
            lblNome.TabIndex = 0;
            lblNome.Text = "Plano";
            lblNome.Visible = false;
            // 
            // txtNome
            // 
            txtNome.Dock = DockStyle.Fill;
            txtNome.Location = new Point(123, 87);
            txtNome.Name = "txtNome";
            txtNome.Size = new Size(248, 23);
            txtNome.TabIndex = 0;
            txtNome.Visible = false;
            txtNome.KeyDown += txtNome_KeyDown;
            // 
            // frmLicenca
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Control;
            ClientSize = new Size(384, 153);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(panMenu);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "frmLicenca";
            Padding = new Padding(5);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Chave de ativação";
            TopMost = true;
            Load += frmInicial_Load;
            panMenu.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
