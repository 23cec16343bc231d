/*
 * Edits one receivable or payable record, or creates a new one as one record per installment. The
 * form loads the record or the note's data, and the installments sit in a grid bound to Parcelas.
 * Generating splits the typed value into installments, and each edit of a grid cell refreshes the
 * total. Saving re-reads the person from the code box and checks the payment type, the installment
 * values and, for a note, the total. It then writes each installment onto its record by position,
 * marks the matching sync type as pending and reloads whichever list control was handed in.
 */
using System.ComponentModel;
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Lite.Mobile;
using Belvabex.Lite.Views.Financeiro.Pagamentos;
using Belvabex.Lite.Views.Financeiro.Recebimentos;

namespace Belvabex.Lite.Views.Financeiro;

using Financeiro = Belvabex.Data.Models.Financeiro;
using Util = Belvabex.Lite.Help.Util;

/// <summary>
/// New or edited receivable or payable. A new one is split into installments (one record each); a purchase note
/// brings its own installments (documentos), whose total must stay the note's.
/// </summary>
public partial class frmFinanceiro : Form
{
    /// <summary>
    /// One installment row shown in the grid, which binds its columns to these properties.
    /// </summary>
    public class Documento
    {
        public string Numero { get; set; }
        public int Parcela { get; set; }
        public decimal Valor { get; set; }
        public DateTime Vencimento { get; set; }
    }

    public uscRecebimentos uscR { get; set; }
    public uscPagamentos uscP { get; set; }

    /// <summary>
    /// Decides between the customer and supplier fields throughout, through Receber.
    /// </summary>
    private TipoFinanceiro Tipo { get; set; }
    /// <summary>
    /// Zero for a new entry; above zero, the Financeiro Id being edited, which locks the form to a
    /// single installment.
    /// </summary>
    private int Id { get; set; }
    /// <summary>
    /// Person code of the customer or supplier; it is kept at 0 whenever the code box does not
    /// match a non-deleted person.
    /// </summary>
    private int Codigo { get; set; }
    private string NumeroNota { get; set; }
    private bool Nota { get; set; }
    /// <summary>
    /// Sum the installments must equal exactly when Nota is set.
    /// </summary>
    private decimal TotalNota { get; set; }
    /// <summary>
    /// Bound to the grid in Load, so adding, clearing or replacing items shows up there directly.
    /// </summary>
    private BindingList<Documento> Parcelas { get; set; } = new BindingList<Documento>();

    private bool Receber => Tipo == TipoFinanceiro.Contas_A_Receber;

    public frmFinanceiro(TipoFinanceiro tipo, int id)
    {
        InitializeComponent();
        Tipo = tipo;
        Id = id;
    }

    /// <summary>
    /// Payable from a purchase note: the supplier, numbers, dates and note total are fixed here
    /// before Load runs, and the note's installments fill the grid.
    /// </summary>
    public frmFinanceiro(int fornecedorCodigo, List<Documento> documentos, string numero, string numeroNota, DateTime dataEmissao, decimal valor, bool nota)
        : this(TipoFinanceiro.Contas_a_Pagar, 0)
    {
        Codigo = fornecedorCodigo;
        txtNumero.Text = numero;
        NumeroNota = numeroNota;
        dtpEmissao.Value = dataEmissao;
        txtValor.Text = valor.ToString("N2");
        Nota = nota;
        TotalNota = valor;
        foreach (var d in documentos)
            Parcelas.Add(d);
    }

    private void frmFinanceiro_Load(object sender, EventArgs e)
    {
        lblPessoa.Text = Receber ? "Cliente" : "Fornecedor";
        Text = (Receber ? "Conta a receber" : "Conta a pagar") + (Id > 0 ? " - edição" : "");

        using (IDbContext db = Banco.Conexao())
        {
            cmbTipo.ValueMember = "Id";
            cmbTipo.DisplayMember = "Descricao";
            // Only non-deleted payment types, in their set order.
            cmbTipo.DataSource = db.TipoPagamento.Where(x => x.Excluido == false).OrderBy(x => x.Ordem).Select(x => new { x.Id, x.Descricao }).ToList();
            // Starts with no type chosen, so Save refuses until the user picks one.
            cmbTipo.SelectedIndex = -1;

            if (Id > 0)
            {
                // First throws if the Id no longer exists.
                var conta = db.Financeiro.First(x => x.Id == Id);
                Codigo = Receber ? conta.ClienteCodigo : conta.FornecedorCodigo;
                txtNumero.Text = conta.Numero;
                txtDescricao.Text = conta.Descricao;
                txtObs.Text = conta.Obs;
                cmbTipo.SelectedValue = conta.TipoPagamentoId;
                dtpEmissao.Value = conta.DataEmissao;
                dtpVencimento.Value = conta.DataVencimento;
                txtValor.Text = conta.Valor.ToString("N2");
                // The edited record becomes the only installment, and the controls below stop it
                // from being regenerated or edited in the grid.
                Parcelas.Add(new Documento { Numero = conta.Numero, Parcela = conta.Parcela, Valor = conta.Valor, Vencimento = conta.DataVencimento });
                nudParcelas.Enabled = btnGerar.Enabled = false;
                dgvParcelas.ReadOnly = true;
            }
        }

        // Shows the person passed in by the note constructor, or the one read from the record.
        if (Codigo > 0)
        {
            txtCodigo.Text = Codigo.ToString();
            CarregarPessoa();
        }
        // A note's supplier and total are the note's.
        txtCodigo.Enabled = btnPesquisar.Enabled = txtValor.Enabled = !Nota;
        dgvParcelas.DataSource = Parcelas;
        Totalizar();
    }

    private void CarregarPessoa()
    {
        // Text that is not a number leaves codigo at 0, which matches no person.
        int.TryParse(txtCodigo.Text.Trim(), out int codigo);
        using IDbContext db = Banco.Conexao();
        txtNome.Text = Receber
            ? db.Cliente.Where(x => x.Codigo == codigo && x.Excluido == false).Select(x => x.NomeRazao).FirstOrDefault()
            : db.Fornecedor.Where(x => x.Codigo == codigo && x.Excluido == false).Select(x => x.Razao).FirstOrDefault();
        // An unknown or deleted code leaves the name empty, so Codigo drops to 0 and Save rejects
        // it.
        Codigo = txtNome.Text.Length > 0 ? codigo : 0;
    }

    private void txtCodigo_Leave(object sender, EventArgs e) => CarregarPessoa();

    private void btnPesquisar_Click(object sender, EventArgs e)
    {
        // The picker's code counts only when above 0; otherwise the current person stays.
        int codigo = Receber ? Util.PesquisadorCliente(this) : Util.PesquisadorFornecedor(this);
        if (codigo > 0)
        {
            txtCodigo.Text = codigo.ToString();
            CarregarPessoa();
        }
    }

    private void txtValor_TextChanged(object sender, EventArgs e)
    {
        var txt = (TextBox)sender;
        Util.DuasDecimais(ref txt);
    }

    /// <summary>The value in equal installments a month apart from the first due date; the last takes the cents left.</summary>
    private void btnGerar_Click(object sender, EventArgs e)
    {
        decimal.TryParse(txtValor.Text, out decimal valor);
        int n = (int)nudParcelas.Value;
        // Truncates each installment to cents. For 100.00 in 3: 100/3*100 = 3333.33…, floored to
        // 3333, giving 33.33.
        decimal parcela = Math.Floor(valor / n * 100) / 100;
        Parcelas.Clear();
        for (int i = 0; i < n; i++)
        {
            Parcelas.Add(new Documento
            {
                Numero = n > 1 ? $"{txtNumero.Text.Trim()}/{i + 1}" : txtNumero.Text.Trim(),
                Parcela = i + 1,
                Valor = i < n - 1 ? parcela : valor - parcela * (n - 1),
                Vencimento = dtpVencimento.Value.Date.AddMonths(i)
            });
        }
        Totalizar();
    }

    private void dgvParcelas_CellEndEdit(object sender, DataGridViewCellEventArgs e) => Totalizar();

    /// <summary>
    /// Formats with the current culture's currency.
    /// </summary>
    private void Totalizar() => lblTotal.Text = $"Total: {Parcelas.Sum(x => x.Valor):C}";

    private void btnSalvar_Click(object sender, EventArgs e)
    {
        // Re-reads the person from the code box so that a code typed without leaving the field is
        // still checked.
        CarregarPessoa();
        if (Codigo <= 0)
        {
            MessageBox.Show(Receber ? "Informe o cliente." : "Informe o fornecedor.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }
        if (cmbTipo.SelectedValue == null)
        {
            MessageBox.Show("Informe o tipo de documento.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }
        if (Id > 0)
        {
            decimal.TryParse(txtValor.Text, out decimal valor);
            // In edit mode the single installment is rebuilt from the text boxes, keeping only its
            // installment number.
            Parcelas[0] = new Documento { Numero = txtNumero.Text.Trim(), Parcela = Parcelas[0].Parcela, Valor = valor, Vencimento = dtpVencimento.Value };
        }
        if (Parcelas.Count == 0)
            btnGerar_Click(sender, e);
        if (Parcelas.Any(x => x.Valor <= 0))
        {
            MessageBox.Show("Informe o valor de cada parcela.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }
        // Exact decimal comparison, so one cent of difference blocks the save.
        if (Nota && Parcelas.Sum(x => x.Valor) != TotalNota)
        {
            MessageBox.Show($"A soma das parcelas ({Parcelas.Sum(x => x.Valor):C}) difere do total da nota ({TotalNota:C}).", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        int tipoPagamentoId = (int)cmbTipo.SelectedValue;
        using (IDbContext db = Banco.Conexao())
        {
            // Guid? keeps a missing person as null instead of an empty Guid.
            Guid? pessoaGuid = Receber
                ? db.Cliente.Where(x => x.Codigo == Codigo).Select(x => (Guid?)x.Guid).FirstOrDefault()
                : db.Fornecedor.Where(x => x.Codigo == Codigo).Select(x => (Guid?)x.Guid).FirstOrDefault();

            var contas = new List<Financeiro>();
            if (Id > 0)
                contas.Add(db.Financeiro.First(x => x.Id == Id));
            else
                foreach (var p in Parcelas)
                {
                    // Each new record carries its installment number and the total installment
                    // count.
                    var nova = new Financeiro { Guid = Guid.NewGuid(), Data = DateTime.Now, Tipo = Tipo, UsuarioId = Help.Dados.Usuario.Id, NumeroNota = NumeroNota, Parcela = p.Parcela, Parcelas = Parcelas.Count };
                    db.Financeiro.Add(nova);
                    contas.Add(nova);
                }

            // Records and installments are paired by position: one pair in edit mode, and one per
            // installment otherwise.
            for (int i = 0; i < contas.Count; i++)
            {
                var conta = contas[i];
                var p = Parcelas[i];
                if (Receber)
                {
                    conta.ClienteCodigo = Codigo;
                    conta.ClienteGuid = pessoaGuid;
                }
                else
                {
                    conta.FornecedorCodigo = Codigo;
                    conta.FornecedorGuid = pessoaGuid;
                }
                conta.Numero = p.Numero;
                conta.Descricao = txtDescricao.Text.Trim();
                conta.Obs = txtObs.Text.Trim();
                conta.TipoPagamentoId = tipoPagamentoId;
                conta.DataEmissao = dtpEmissao.Value.Date;
                conta.DataVencimento = p.Vencimento.Date;
                conta.Valor = p.Valor;
                // The updated value starts equal to the installment value.
                conta.ValorAtualizado = p.Valor;
            }
            db.SaveChanges();
        }

        // Marks the receivables or payables sync as pending after the save.
        Sincronizacao.NaoSincronizado(Receber ? Sincronizacao.TipoSincronizacao.FinRecebimentos : Sincronizacao.TipoSincronizacao.FinPagamentos);
        uscR?.Carregar();
        uscP?.Carregar();
        DialogResult = DialogResult.OK;
        Close();
    }

    private void btnCancelar_Click(object sender, EventArgs e) => Close();
}
