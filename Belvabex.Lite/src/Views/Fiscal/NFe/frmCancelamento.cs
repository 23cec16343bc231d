/*
 * Modal dialog that asks for a justification of at least 15 characters for a cancellation or, when
 * built for inutilização, the same prompt with other captions. On confirm it stores the trimmed
 * text in justificativa and returns DialogResult.OK.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Belvabex.Lite.Properties;

namespace Belvabex.Lite.Views.Fiscal.NFe;

public class frmCancelamento : Form
{
    private IContainer components;

    /// <summary>
    /// The flag only changes the window title and button caption; validation stays the same.
    /// </summary>
    public frmCancelamento(bool inutilizacao = false)
    {
        InitializeComponent();

        if (inutilizacao)
        {
            Text = "Inutilização";
            btnCancelar.Text = "Inutilizar";
        }
    }

    public string justificativa { get; set; }

    private void frmNFCeCancelamento_Load(object sender, EventArgs e)
    {
    }

    private void btnCancelar_Click(object sender, EventArgs e)
    {
        // Text shorter than 15 characters leaves the dialog open with a warning.
        if (txtCancelamento.Text.Length >= 15)
        {
            justificativa = txtCancelamento.Text.Trim();
            DialogResult = DialogResult.OK;
            Close();
        }
        else
        {
            MessageBox.Show(@"Informe a quantidade ao menos 15 caracteres.", @"Mensagem",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }

    /// <summary>
    /// KeyPreview lets the form see these keys first: Escape sets Cancel, while F1 or Enter runs
    /// the same check as the button.
    /// </summary>
    private void frmNFCeCancelamento_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Escape)
            DialogResult = DialogResult.Cancel;
        else if (e.KeyCode == Keys.F1 || e.KeyCode == Keys.Enter)
            btnCancelar.PerformClick();
    }

    /// <summary>
    /// The group box caption shows the live character count, e.g. 9 typed characters give "(9)".
    /// </summary>
    private void txtCancelamento_TextChanged(object sender, EventArgs e)
    {
        if (!string.IsNullOrEmpty(txtCancelamento.Text))
            gpbJustificativa.Text = $@"Mínimo de 15 caracteres. ({txtCancelamento.Text.Length})";
        else
            gpbJustificativa.Text = @"Mínimo de 15 caracteres.";
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null) components.Dispose();
        base.Dispose(disposing);
    }

    #region Code

    private Panel panel1;
    private GroupBox gpbJustificativa;
    private TextBox txtCancelamento;
    private Button btnCancelar;

    private void InitializeComponent()
    {
        panel1 = new Panel();
        btnCancelar = new Button();
        gpbJustificativa = new GroupBox();
        txtCancelamento = new TextBox();
        panel1.SuspendLayout();
        gpbJustificativa.SuspendLayout();
        SuspendLayout();
        panel1.Controls.Add(btnCancelar);
        panel1.Dock = DockStyle.Bottom;
        panel1.Location = new Point(0, 109);
        panel1.Name = "panel1";
        panel1.Size = new Size(414, 30);
        panel1.TabIndex = 1;
        btnCancelar.Dock = DockStyle.Right;
        btnCancelar.Image = Resources.F1_24;
        btnCancelar.ImageAlign = ContentAlignment.MiddleLeft;
        btnCancelar.Location = new Point(304, 0);
        btnCancelar.Name = "btnCancelar";
        btnCancelar.Size = new Size(110, 30);
        btnCancelar.TabIndex = 0;
        btnCancelar.Tag = "4";
        btnCancelar.Text = "Cancelar";
        btnCancelar.UseVisualStyleBackColor = true;
        btnCancelar.Click += btnCancelar_Click;
        gpbJustificativa.Controls.Add(txtCancelamento);
        gpbJustificativa.Dock = DockStyle.Fill;
        gpbJustificativa.Location = new Point(0, 0);
        gpbJustificativa.Name = "gpbJustificativa";
        gpbJustificativa.Size = new Size(414, 109);
        gpbJustificativa.TabIndex = 0;
        gpbJustificativa.TabStop = false;
        gpbJustificativa.Text = "Mínimo de 15 catacteres.";
        txtCancelamento.Dock = DockStyle.Fill;
        txtCancelamento.Location = new Point(3, 19);
        txtCancelamento.Multiline = true;
        txtCancelamento.Name = "txtCancelamento";
        txtCancelamento.Size = new Size(408, 87);
        txtCancelamento.TabIndex = 0;
        txtCancelamento.TextChanged += txtCancelamento_TextChanged;

        AutoScaleDimensions = new SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(414, 139);
        Controls.Add(gpbJustificativa);
        Controls.Add(panel1);
        KeyPreview = true;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "frmCancelamento";
        StartPosition = FormStartPosition.CenterScreen;
        Text = "NFe - Justificativa do Cancelamento";
        Load += frmNFCeCancelamento_Load;
        KeyDown += frmNFCeCancelamento_KeyDown;
        panel1.ResumeLayout(false);
        gpbJustificativa.ResumeLayout(false);
        gpbJustificativa.PerformLayout();
        ResumeLayout(false);
    }

    #endregion
}
