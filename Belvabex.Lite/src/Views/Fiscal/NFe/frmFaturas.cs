/*
 * Edits one installment of a note, or creates one when PagamentoId matches no row. Load fills the
 * type combo with active, non-deleted payment types in their set order. It then copies the stored
 * row into the fields, or proposes the next installment number (existing numbers 1 and 2 give 3,
 * none gives 1) and a due date 30 days ahead. Save checks the fields, writes the row in its own
 * context and closes with DialogResult OK.
 */
using Belvabex.Data;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;

namespace Belvabex.Lite.Views.Fiscal.NFe;

/// <summary>
/// One installment (duplicata) of the NF-e, kept as a Pagamento of the note that is not at sight: the payment
/// type gives its tPag, the number and due date become the duplicata's nDup and dVenc.
/// </summary>
public partial class frmFaturas : Form
{
    public int SaidaId { get; set; }

    public int PagamentoId { get; set; }

    public frmFaturas(int saidaId, int pagamentoId)
    {
        SaidaId = saidaId;
        PagamentoId = pagamentoId;
        InitializeComponent();
    }

    private void frmFaturas_Load(object sender, EventArgs e)
    {
        using var db = Banco.Conexao();
        cmbTipoPagamento.DisplayMember = "Descricao";
        cmbTipoPagamento.ValueMember = "Id";
        cmbTipoPagamento.DataSource = db.TipoPagamento.Where(x => x.Ativo && !x.Excluido).OrderBy(x => x.Ordem).ToList();

        // PagamentoId 0, as passed by the add button, finds no row, so the else branch prepares a
        // new installment.
        var pagamento = db.Pagamento.FirstOrDefault(x => x.Id == PagamentoId);
        if (pagamento != null)
        {
            cmbTipoPagamento.SelectedValue = pagamento.TipoPagamentoId;
            txtNumero.Text = pagamento.Numero.ToString();
            dtpVencimento.Value = pagamento.DataVencimento;
            txtValor.Text = pagamento.Valor.ToString("0.00");
        }
        else
        {
            // The next installment number of the note.
            txtNumero.Text = (db.Pagamento.Where(x => x.SaidaId == SaidaId && !x.AVista && !x.Cancelado).Select(x => x.Numero).ToList().DefaultIfEmpty(0).Max() + 1).ToString();
            dtpVencimento.Value = DateTime.Today.AddDays(30);
        }
    }

    private void btnSalvar_Click(object sender, EventArgs e)
    {
        // The pattern also fails when nothing is selected, because a null SelectedItem is not a
        // TipoPagamento.
        if (cmbTipoPagamento.SelectedItem is not TipoPagamento tipo)
        {
            MessageBox.Show("Selecione o tipo de pagamento.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }
        // Empty, non-numeric, zero and negative numbers are all rejected.
        if (!int.TryParse(txtNumero.Text, out var numero) || numero <= 0)
        {
            MessageBox.Show("Informe o número da parcela.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }
        if (!decimal.TryParse(txtValor.Text, out var valor) || valor <= 0)
        {
            MessageBox.Show("Informe o valor da parcela.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }

        using var db = Banco.Conexao();
        // The row is read again here, so if it was deleted after the form loaded, a new row is
        // created in its place.
        var pagamento = db.Pagamento.FirstOrDefault(x => x.Id == PagamentoId);
        if (pagamento == null)
        {
            // Guid, Data, SaidaId and UsuarioId are set only on creation, so an edit keeps the
            // original author and date.
            pagamento = new Pagamento { Guid = Guid.NewGuid(), Data = DateTime.Now, SaidaId = SaidaId, UsuarioId = Dados.Usuario.Id };
            db.Pagamento.Add(pagamento);
        }
        pagamento.TipoPagamentoId = tipo.Id;
        pagamento.TPag = tipo.tPag;
        pagamento.Descricao = tipo.Descricao;
        // Numero and Parcela always hold the same value, as do Valor and Total below.
        pagamento.Numero = numero;
        pagamento.Parcela = numero;
        pagamento.DataVencimento = dtpVencimento.Value.Date;
        pagamento.Valor = valor;
        pagamento.Total = valor;
        // Keeping AVista false means this row is counted by the next-number query the next time
        // the form loads.
        pagamento.AVista = false;
        db.SaveChanges();

        DialogResult = DialogResult.OK;
        Close();
    }

    private void txtValor_TextChanged(object sender, EventArgs e)
    {
        var txt = (TextBox)sender;
        Help.Util.DuasDecimais(ref txt);
    }

    private void frmFaturas_KeyDown(object sender, KeyEventArgs e)
    {
        // Escape closes without saving, and F3 runs the same checks as clicking Salvar.
        if (e.KeyCode == Keys.Escape)
            Close();
        else if (e.KeyCode == Keys.F3)
            btnSalvar.PerformClick();
    }
}
