namespace Belvabex.Lite.Views.Financeiro.Recebimentos;

partial class frmBoleto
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

    private void InitializeComponent()
    {
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
        dgvLista = new System.Windows.Forms.DataGridView();
        panel1 = new System.Windows.Forms.Panel();
        btnGerar = new System.Windows.Forms.Button();
        btnImprimir = new System.Windows.Forms.Button();
        btnCancelar = new System.Windows.Forms.Button();
        btnBaixar = new System.Windows.Forms.Button();
        cId = new System.Windows.Forms.DataGridViewTextBoxColumn();
        cIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
        cGuid = new System.Windows.Forms.DataGridViewTextBoxColumn();
        cNumero = new System.Windows.Forms.DataGridViewTextBoxColumn();
        cBoleto = new System.Windows.Forms.DataGridViewTextBoxColumn();
        cCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
        cDataEmissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
        cDataVencimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
        cValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
        cGerado = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        ((System.ComponentModel.ISupportInitialize)dgvLista).BeginInit();
        panel1.SuspendLayout();
        SuspendLayout();
        // 
        // dgvLista
        // 
        dgvLista.AllowUserToAddRows = false;
        dgvLista.AllowUserToDeleteRows = false;
        dgvLista.AllowUserToResizeColumns = false;
        dgvLista.AllowUserToResizeRows = false;
        dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(189, 195, 199);
        dgvLista.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
        dgvLista.BackgroundColor = System.Drawing.Color.WhiteSmoke;
        dgvLista.BorderStyle = System.Windows.Forms.BorderStyle.None;
        dgvLista.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
        dgvLista.ColumnHeadersHeight = 25;
        dgvLista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        dgvLista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { cId, cIndex, cGuid, cNumero, cBoleto, cCliente, cDataEmissao, cDataVencimento, cValor, cGerado });
        dgvLista.Dock = System.Windows.Forms.DockStyle.Fill;
        dgvLista.Location = new System.Drawing.Point(0, 0);
        dgvLista.Name = "dgvLista";
        dgvLista.ReadOnly = true;
        dgvLista.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
        dgvLista.RowHeadersVisible = false;
        dgvLista.RowTemplate.Height = 25;
        dgvLista.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        dgvLista.Size = new System.Drawing.Size(800, 420);
        dgvLista.TabIndex = 5;
        // 
        // panel1
        // 
        panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        panel1.Controls.Add(btnGerar);
        panel1.Controls.Add(btnImprimir);
        panel1.Controls.Add(btnCancelar);
        panel1.Controls.Add(btnBaixar);
        panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
        panel1.Location = new System.Drawing.Point(0, 420);
        panel1.Name = "panel1";
        panel1.Size = new System.Drawing.Size(800, 30);
        panel1.TabIndex = 4;
        // 
        // btnGerar
        // 
        btnGerar.Dock = System.Windows.Forms.DockStyle.Right;
        btnGerar.Location = new System.Drawing.Point(398, 0);
        btnGerar.Name = "btnGerar";
        btnGerar.Size = new System.Drawing.Size(100, 28);
        btnGerar.TabIndex = 5;
        btnGerar.Tag = "3";
        btnGerar.Text = "Gerar";
        btnGerar.UseVisualStyleBackColor = true;
        btnGerar.Click += new System.EventHandler(btnBoleto_Click);
        // 
        // btnImprimir
        // 
        btnImprimir.Dock = System.Windows.Forms.DockStyle.Right;
        btnImprimir.Location = new System.Drawing.Point(498, 0);
        btnImprimir.Name = "btnImprimir";
        btnImprimir.Size = new System.Drawing.Size(100, 28);
        btnImprimir.TabIndex = 4;
        btnImprimir.Tag = "3";
        btnImprimir.Text = "Imprimir";
        btnImprimir.UseVisualStyleBackColor = true;
        btnImprimir.Click += new System.EventHandler(btnImprimir_Click);
        // 
        // btnCancelar
        // 
        btnCancelar.Dock = System.Windows.Forms.DockStyle.Right;
        btnCancelar.Location = new System.Drawing.Point(598, 0);
        btnCancelar.Name = "btnCancelar";
        btnCancelar.Size = new System.Drawing.Size(100, 28);
        btnCancelar.TabIndex = 3;
        btnCancelar.Tag = "3";
        btnCancelar.Text = "Cancelar";
        btnCancelar.UseVisualStyleBackColor = true;
        btnCancelar.Click += new System.EventHandler(btnCancelar_Click);
        // 
        // btnBaixar
        // 
        btnBaixar.Dock = System.Windows.Forms.DockStyle.Right;
        btnBaixar.Location = new System.Drawing.Point(698, 0);
        btnBaixar.Name = "btnBaixar";
        btnBaixar.Size = new System.Drawing.Size(100, 28);
        btnBaixar.TabIndex = 0;
        btnBaixar.Tag = "1";
        btnBaixar.Text = "Baixar";
        btnBaixar.UseVisualStyleBackColor = true;
        btnBaixar.Click += new System.EventHandler(btnBaixar_Click);
        // 
        // cId
        // 
        cId.DataPropertyName = "Id";
        cId.HeaderText = "Id";
        cId.Name = "cId";
        cId.ReadOnly = true;
        cId.Visible = false;
        cId.Width = 30;
        // 
        // cIndex
        // 
        cIndex.DataPropertyName = "Index";
        cIndex.HeaderText = "Index";
        cIndex.Name = "cIndex";
        cIndex.ReadOnly = true;
        cIndex.Visible = false;
        // 
        // cGuid
        // 
        cGuid.DataPropertyName = "Guid";
        cGuid.HeaderText = "Guid";
        cGuid.Name = "cGuid";
        cGuid.ReadOnly = true;
        cGuid.Visible = false;
        // 
        // cNumero
        // 
        cNumero.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        cNumero.DataPropertyName = "Numero";
        cNumero.HeaderText = "Número";
        cNumero.Name = "cNumero";
        cNumero.ReadOnly = true;
        cNumero.Width = 76;
        // 
        // cBoleto
        // 
        cBoleto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        cBoleto.DataPropertyName = "NumeroBoleto";
        cBoleto.HeaderText = "Boleto";
        cBoleto.Name = "cBoleto";
        cBoleto.ReadOnly = true;
        cBoleto.Width = 66;
        // 
        // cCliente
        // 
        cCliente.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        cCliente.DataPropertyName = "Cliente";
        cCliente.HeaderText = "Cliente";
        cCliente.Name = "cCliente";
        cCliente.ReadOnly = true;
        // 
        // cDataEmissao
        // 
        cDataEmissao.DataPropertyName = "DataEmissao";
        dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle2.Format = "d";
        dataGridViewCellStyle2.NullValue = null;
        cDataEmissao.DefaultCellStyle = dataGridViewCellStyle2;
        cDataEmissao.HeaderText = "Data Emissão";
        cDataEmissao.Name = "cDataEmissao";
        cDataEmissao.ReadOnly = true;
        cDataEmissao.Width = 90;
        // 
        // cDataVencimento
        // 
        cDataVencimento.DataPropertyName = "DataVencimento";
        dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle3.Format = "d";
        cDataVencimento.DefaultCellStyle = dataGridViewCellStyle3;
        cDataVencimento.HeaderText = "Data Vencimento";
        cDataVencimento.Name = "cDataVencimento";
        cDataVencimento.ReadOnly = true;
        cDataVencimento.Width = 110;
        // 
        // cValor
        // 
        cValor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        cValor.DataPropertyName = "Valor";
        dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle4.Format = "C2";
        cValor.DefaultCellStyle = dataGridViewCellStyle4;
        cValor.HeaderText = "Valor";
        cValor.Name = "cValor";
        cValor.ReadOnly = true;
        cValor.Width = 58;
        // 
        // cGerado
        // 
        cGerado.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        cGerado.DataPropertyName = "Gerado";
        cGerado.HeaderText = "Gerado";
        cGerado.Name = "cGerado";
        cGerado.ReadOnly = true;
        cGerado.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        cGerado.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
        cGerado.Visible = false;
        cGerado.Width = 70;
        // 
        // frmBoleto
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(800, 450);
        Controls.Add(dgvLista);
        Controls.Add(panel1);
        Name = "frmBoleto";
        StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        Text = "Boleto";
        Load += new System.EventHandler(frmBoleto_Load);
        ((System.ComponentModel.ISupportInitialize)dgvLista).EndInit();
        panel1.ResumeLayout(false);
        ResumeLayout(false);
    }

    private System.Windows.Forms.DataGridView dgvLista;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Button btnGerar;
    private System.Windows.Forms.Button btnImprimir;
    private System.Windows.Forms.Button btnCancelar;
    private System.Windows.Forms.Button btnExcluir;
    private System.Windows.Forms.Button btnEditar;
    private System.Windows.Forms.Button btnBaixar;
    private System.Windows.Forms.DataGridViewTextBoxColumn cId;
    private System.Windows.Forms.DataGridViewTextBoxColumn cIndex;
    private System.Windows.Forms.DataGridViewTextBoxColumn cGuid;
    private System.Windows.Forms.DataGridViewTextBoxColumn cNumero;
    private System.Windows.Forms.DataGridViewTextBoxColumn cBoleto;
    private System.Windows.Forms.DataGridViewTextBoxColumn cCliente;
    private System.Windows.Forms.DataGridViewTextBoxColumn cDataEmissao;
    private System.Windows.Forms.DataGridViewTextBoxColumn cDataVencimento;
    private System.Windows.Forms.DataGridViewTextBoxColumn cValor;
    private System.Windows.Forms.DataGridViewCheckBoxColumn cGerado;
}
