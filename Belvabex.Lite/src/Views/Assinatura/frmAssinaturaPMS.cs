/*
 * Read-only screen showing this machine's registration and the PMS plans from the Adm database.
 * Everything loads in the Load handler. A failed plan query is only logged, which leaves the grid
 * empty.
 */
using Belvabex.Adm.Data;
using Belvabex.Adm.Data.Banco.Enuns;
using Belvabex.Lite.Help;
using Serilog;

namespace Belvabex.Lite.Views.Assinatura;

/// <summary>
/// Assinatura do PMS: o registro desta máquina na base Adm e os planos do hotel, por número de quartos e período.
/// Como a do ERP, só mostra; a contratação é feita com o parceiro.
/// </summary>
public class frmAssinaturaPMS : Form
{
    public frmAssinaturaPMS()
    {
        InitializeComponent();
    }

    private void frmAssinaturaPMS_Load(object sender, EventArgs e)
    {
        var registro = LicencaOld.CarregarRegistro();
        if (registro != null)
        {
            txtCliente.Text = $"{registro.ClienteFantasia} - {registro.ClienteEmail} - {registro.ClientePhone}";
            txtPlano.Text = string.IsNullOrEmpty(registro.Descricao) ? registro.Plano : $"{registro.Plano} - {registro.Descricao}";
            txtVencimento.Text = registro.DataVencimento.ToString("dd/MM/yyyy");
        }

        try
        {
            using var context = new MyContext();
            // ToList runs before the projection, so Meses is evaluated in memory. Total is the
            // monthly value times the period's months, minus the discount percent. For example,
            // 100 × 6 × (100 − 10) / 100 = 540.
            dgvPlanos.DataSource = context.Plano.Where(x => x.Excluido == false && x.Sistema == SistemaPlano.PMS)
                .OrderBy(x => x.Quartos).ThenBy(x => x.Tipo).ToList()
                .Select(x => new { x.Nome, x.Tipo, x.Quartos, x.Descricao, x.Valor, Total = Math.Round(x.Valor * Meses(x.Tipo) * (100 - x.Desconto) / 100, 2) })
                .ToList();
        }
        catch (Exception ex)
        {
            Log.Error(ex, ex.Message);
        }
        Help.Util.RemoverSelecao(dgvPlanos);
    }

    /// <summary>
    /// Any plan type not listed here counts as one month.
    /// </summary>
    private static int Meses(TipoPlano tipo) => tipo switch { TipoPlano.Trimestral => 3, TipoPlano.Semestral => 6, TipoPlano.Anual => 12, _ => 1 };

    #region Designer
    private TableLayoutPanel tlpRegistro;
    private TextBox txtCliente;
    private TextBox txtPlano;
    private TextBox txtVencimento;
    private DataGridView dgvPlanos;

    private void InitializeComponent()
    {
        tlpRegistro = new TableLayoutPanel();
        txtCliente = new TextBox();
        txtPlano = new TextBox();
        txtVencimento = new TextBox();
        dgvPlanos = new DataGridView();
        ((System.ComponentModel.ISupportInitialize)dgvPlanos).BeginInit();
        tlpRegistro.SuspendLayout();
        SuspendLayout();
        // 
        // tlpRegistro
        // 
        tlpRegistro.ColumnCount = 2;
        tlpRegistro.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
        tlpRegistro.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        tlpRegistro.Controls.Add(new Label { Text = "Cliente", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft }, 0, 0);
        tlpRegistro.Controls.Add(txtCliente, 1, 0);
        tlpRegistro.Controls.Add(new Label { Text = "Plano", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft }, 0, 1);
        tlpRegistro.Controls.Add(txtPlano, 1, 1);
        tlpRegistro.Controls.Add(new Label { Text = "Vencimento", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft }, 0, 2);
        tlpRegistro.Controls.Add(txtVencimento, 1, 2);
        tlpRegistro.Dock = DockStyle.Top;
        tlpRegistro.Name = "tlpRegistro";
        tlpRegistro.RowCount = 3;
        tlpRegistro.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
        tlpRegistro.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
        tlpRegistro.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
        tlpRegistro.Size = new Size(731, 90);
        // 
        // txtCliente, txtPlano, txtVencimento
        // 
        txtCliente.Dock = DockStyle.Fill;
        txtCliente.ReadOnly = true;
        txtCliente.Name = "txtCliente";
        txtPlano.Dock = DockStyle.Fill;
        txtPlano.ReadOnly = true;
        txtPlano.Name = "txtPlano";
        txtVencimento.Dock = DockStyle.Fill;
        txtVencimento.ReadOnly = true;
        txtVencimento.Name = "txtVencimento";
        // 
        // dgvPlanos
        // 
        dgvPlanos.AllowUserToAddRows = false;
        dgvPlanos.AllowUserToDeleteRows = false;
        dgvPlanos.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        dgvPlanos.BackgroundColor = Color.White;
        dgvPlanos.Dock = DockStyle.Fill;
        dgvPlanos.Name = "dgvPlanos";
        dgvPlanos.ReadOnly = true;
        dgvPlanos.RowHeadersVisible = false;
        dgvPlanos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        dgvPlanos.DataBindingComplete += (s, e) =>
        {
            foreach (var coluna in new[] { "Valor", "Total" })
                if (dgvPlanos.Columns[coluna] is DataGridViewColumn c)
                    c.DefaultCellStyle.Format = "C2";
            if (dgvPlanos.Columns["Valor"] is DataGridViewColumn valor)
                valor.HeaderText = "Valor por Mês";
            if (dgvPlanos.Columns["Descricao"] is DataGridViewColumn descricao)
                descricao.HeaderText = "Descrição";
        };
        // 
        // frmAssinaturaPMS
        // 
        AutoScaleDimensions = new SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(751, 420);
        Controls.Add(dgvPlanos);
        Controls.Add(tlpRegistro);
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "frmAssinaturaPMS";
        Padding = new Padding(10);
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Assinatura";
        Load += frmAssinaturaPMS_Load;
        ((System.ComponentModel.ISupportInitialize)dgvPlanos).EndInit();
        tlpRegistro.ResumeLayout(false);
        tlpRegistro.PerformLayout();
        ResumeLayout(false);
    }
    #endregion
}
