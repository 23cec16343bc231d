using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Data.Models;
using Belvabex.Lite.Mobile;
using Belvabex.Lite.Views.Financeiro.Pagamentos;
using Belvabex.Lite.Views.Financeiro.Recebimentos;

namespace Belvabex.Lite.Views.Financeiro;

using Financeiro = Belvabex.Data.Models.Financeiro;
using Dados = Belvabex.Lite.Help.Dados;
using Util = Belvabex.Lite.Help.Util;

/// <summary>
/// Settles the chosen receivables or payables with one payment, taken in due-date order. An amount below the total
/// settles what it covers; the entry it ends in is settled as partial and its rest opens as a new entry (OrigemId =
/// the first entry of the chain, so restoring that one removes the rests). A receipt, or a payment when
/// ConfigFinanceiro.LancarPagamentosCaixa is set, goes into the user's open till.
/// </summary>
public partial class frmBaixar : Form
{
    public uscRecebimentos uscR { get; set; }
    public uscPagamentos uscP { get; set; }

    private TipoFinanceiro Tipo { get; set; }
    private List<Financeiro> Lista { get; set; }

    private bool Receber => Tipo == TipoFinanceiro.Contas_A_Receber;

    public frmBaixar(TipoFinanceiro tipo, List<Financeiro> lista)
    {
        InitializeComponent();
        Tipo = tipo;
        Lista = lista.OrderBy(x => x.DataVencimento).ToList();
    }

    private void frmBaixar_Load(object sender, EventArgs e)
    {
        Text = Receber ? "Baixa de recebimentos" : "Baixa de pagamentos";
        using (IDbContext db = Banco.Conexao())
        {
            cmbTipo.ValueMember = "Id";
            cmbTipo.DisplayMember = "Descricao";
            cmbTipo.DataSource = db.TipoPagamento.Where(x => x.Excluido == false).OrderBy(x => x.Ordem).Select(x => new { x.Id, x.Descricao }).ToList();
        }
        cmbTipo.SelectedValue = Lista.First().TipoPagamentoId;
        dgvLista.DataSource = Lista;
        var total = Lista.Sum(x => x.ValorAtualizado);
        lblTotal.Text = $"Total em aberto: {total:C}";
        txtValor.Text = total.ToString("N2");
    }

    private void txtValor_TextChanged(object sender, EventArgs e)
    {
        var txt = (TextBox)sender;
        Util.DuasDecimais(ref txt);
    }

    private void btnBaixar_Click(object sender, EventArgs e)
    {
        decimal.TryParse(txtValor.Text, out decimal valor);
        var total = Lista.Sum(x => x.ValorAtualizado);
        if (valor <= 0)
        {
            MessageBox.Show("Informe o valor pago.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }
        if (valor > total)
        {
            MessageBox.Show($"O valor pago ({valor:C}) é maior que o total em aberto ({total:C}).", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }
        if (cmbTipo.SelectedValue == null)
        {
            MessageBox.Show("Informe a forma de pagamento.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        int caixaId = 0;
        if (Receber || Dados.ConfigFinanceiro?.LancarPagamentosCaixa == true)
        {
            caixaId = Util.CaixaAberto();
            if (caixaId == 0)
            {
                MessageBox.Show("Não há caixa aberto para o seu usuário", "Caixa fechado", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }

        int tipoPagamentoId = (int)cmbTipo.SelectedValue;
        decimal restante = valor;
        using (IDbContext db = Banco.Conexao())
        {
            foreach (var item in Lista)
            {
                var conta = db.Financeiro.First(x => x.Id == item.Id);
                if (conta.Baixado || restante <= 0)
                    continue;

                decimal pago = Math.Min(restante, item.ValorAtualizado);
                restante -= pago;
                conta.Baixado = true;
                conta.DataPagamento = dtpPagamento.Value;
                conta.ValorAtualizado = item.ValorAtualizado;
                conta.ValorPagamento = pago;
                if (txtObs.Text.Trim().Length > 0)
                    conta.Obs = txtObs.Text.Trim();

                if (pago < item.ValorAtualizado)
                {
                    conta.Parcial = true;
                    db.Financeiro.Add(new Financeiro
                    {
                        Guid = Guid.NewGuid(),
                        OrigemId = conta.OrigemId ?? conta.Guid,
                        Data = DateTime.Now,
                        Tipo = conta.Tipo,
                        Numero = conta.Numero + "p",
                        NumeroNota = conta.NumeroNota,
                        Descricao = conta.Descricao,
                        Obs = $"Restante da baixa parcial de {conta.Numero}.",
                        ClienteCodigo = conta.ClienteCodigo,
                        ClienteGuid = conta.ClienteGuid,
                        FornecedorCodigo = conta.FornecedorCodigo,
                        FornecedorGuid = conta.FornecedorGuid,
                        TipoPagamentoId = conta.TipoPagamentoId,
                        SaidaId = conta.SaidaId,
                        ContaId = conta.ContaId,
                        Parcela = conta.Parcela,
                        Parcelas = conta.Parcelas,
                        DataEmissao = conta.DataEmissao,
                        // Interest up to the payment is in the rest, so it runs again from the payment date.
                        DataVencimento = dtpPagamento.Value.Date,
                        Valor = item.ValorAtualizado - pago,
                        ValorAtualizado = item.ValorAtualizado - pago,
                        UsuarioId = Dados.Usuario.Id
                    });
                }

                if (caixaId > 0)
                {
                    db.CaixaMovimentacao.Add(new CaixaMovimentacao
                    {
                        Guid = Guid.NewGuid(),
                        CaixaId = caixaId,
                        FinanceiroId = conta.Id,
                        Numero = conta.Numero,
                        Data = DateTime.Now,
                        TipoPagamentoId = tipoPagamentoId,
                        Descricao = Receber ? DescricaoMovimento.Recebimento : DescricaoMovimento.Pagamento,
                        Tipo = Receber ? TipoFinanceiro.Entrada : TipoFinanceiro.Saida,
                        Valor = pago,
                        Obs = txtObs.Text.Trim(),
                        UsuarioId = Dados.Usuario.Id,
                        UsuarioNome = Dados.Usuario.Login
                    });
                }
            }
            db.SaveChanges();
        }

        Sincronizacao.NaoSincronizado(Receber ? Sincronizacao.TipoSincronizacao.FinRecebimentos : Sincronizacao.TipoSincronizacao.FinPagamentos);
        uscR?.Carregar();
        uscP?.Carregar();
        DialogResult = DialogResult.OK;
        Close();
    }

    private void btnCancelar_Click(object sender, EventArgs e) => Close();
}
