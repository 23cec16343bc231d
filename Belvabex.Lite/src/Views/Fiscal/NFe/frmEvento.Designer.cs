namespace Belvabex.Lite.Views.Fiscal.NFe;

partial class frmEvento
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

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
        dgvLista = new DataGridView();
        cId = new DataGridViewTextBoxColumn();
        cSequencia = new DataGridViewTextBoxColumn();
        cData = new DataGridViewTextBoxColumn();
        cCorrecao = new DataGridViewTextBoxColumn();
        gpbCorrecao = new GroupBox();
        txtCorrecao = new TextBox();
        panel1 = new Panel();
        btnEnviar = new Button();
        ((System.ComponentModel.ISupportInitialize)dgvLista).BeginInit();
        gpbCorrecao.SuspendLayout();
        panel1.SuspendLayout();
        SuspendLayout();
        // 
        // dgvLista
        // 
        dgvLista.AllowUserToAddRows = false;
        dgvLista.AllowUserToDeleteRows = false;
        dgvLista.AutoGenerateColumns = false;
        dgvLista.BackgroundColor = Color.WhiteSmoke;
        dgvLista.BorderStyle = BorderStyle.None;
        dgvLista.Columns.AddRange(new DataGridViewColumn[] { cId, cSequencia, cData, cCorrecao });
        dgvLista.Dock = DockStyle.Fill;
        dgvLista.Name = "dgvLista";
        dgvLista.ReadOnly = true;
        dgvLista.RowHeadersVisible = false;
        dgvLista.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        dgvLista.TabIndex = 2;
        cId.DataPropertyName = "Id";
        cId.Name = "cId";
        cId.Visible = false;
        cSequencia.DataPropertyName = "nSeqEvento";
        cSequencia.HeaderText = "Seq.";
        cSequencia.Name = "cSequencia";
        cSequencia.Width = 50;
        cData.DataPropertyName = "dhEvento";
        cData.HeaderText = "Data";
        cData.Name = "cData";
        cData.Width = 130;
        cCorrecao.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        cCorrecao.DataPropertyName = "xCorrecao";
        cCorrecao.HeaderText = "Correção";
        cCorrecao.Name = "cCorrecao";
        // 
        // gpbCorrecao
        // 
        gpbCorrecao.Controls.Add(txtCorrecao);
        gpbCorrecao.Dock = DockStyle.Bottom;
        gpbCorrecao.Name = "gpbCorrecao";
        gpbCorrecao.Size = new Size(584, 130);
        gpbCorrecao.TabIndex = 0;
        gpbCorrecao.TabStop = false;
        gpbCorrecao.Text = "Correção (de 15 a 1000 caracteres)";
        txtCorrecao.Dock = DockStyle.Fill;
        txtCorrecao.MaxLength = 1000;
        txtCorrecao.Multiline = true;
        txtCorrecao.Name = "txtCorrecao";
        txtCorrecao.TabIndex = 0;
        txtCorrecao.TextChanged += txtCorrecao_TextChanged;
        // 
        // panel1
        // 
        panel1.Controls.Add(btnEnviar);
        panel1.Dock = DockStyle.Bottom;
        panel1.Name = "panel1";
        panel1.Size = new Size(584, 30);
        panel1.TabIndex = 1;
        btnEnviar.Dock = DockStyle.Right;
        btnEnviar.Image = Properties.Resources.F1_24;
        btnEnviar.ImageAlign = ContentAlignment.MiddleLeft;
        btnEnviar.Name = "btnEnviar";
        btnEnviar.Size = new Size(110, 30);
        btnEnviar.TabIndex = 0;
        btnEnviar.Text = "Enviar";
        btnEnviar.UseVisualStyleBackColor = true;
        btnEnviar.Click += btnEnviar_Click;
        // 
        // frmEvento
        // 
        AutoScaleDimensions = new SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(584, 361);
        Controls.Add(dgvLista);
        Controls.Add(gpbCorrecao);
        Controls.Add(panel1);
        KeyPreview = true;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "frmEvento";
        StartPosition = FormStartPosition.CenterParent;
        Text = "Carta de Correção";
        Load += frmEvento_Load;
        KeyDown += frmEvento_KeyDown;
        ((System.ComponentModel.ISupportInitialize)dgvLista).EndInit();
        gpbCorrecao.ResumeLayout(false);
        gpbCorrecao.PerformLayout();
        panel1.ResumeLayout(false);
        ResumeLayout(false);
    }

    #endregion

    private DataGridView dgvLista;
    private DataGridViewTextBoxColumn cId;
    private DataGridViewTextBoxColumn cSequencia;
    private DataGridViewTextBoxColumn cData;
    private DataGridViewTextBoxColumn cCorrecao;
    private GroupBox gpbCorrecao;
    private TextBox txtCorrecao;
    private Panel panel1;
    private Button btnEnviar;
}
