using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;

namespace Belvabex.Lite.Views.Financeiro.Caixa;

/// <summary>A supply (money put into the till) or a withdrawal (taken out) on an open till.</summary>
public partial class frmCaixaLancamento : Form
{
    public uscCaixa uscC { get; set; }

    private int CaixaId { get; set; }

    public frmCaixaLancamento(int caixaId)
    {
        InitializeComponent();
        CaixaId = caixaId;
    }

    private void frmCaixaLancamento_Load(object sender, EventArgs e)
    {
        using var db = Banco.Conexao();
        var tipos = db.TipoPagamento.Where(x => x.Excluido == false).OrderBy(x => x.Ordem).ToList();
        cmbPagamento.ValueMember = "Id";
        cmbPagamento.DisplayMember = "Descricao";
        cmbPagamento.DataSource = tipos.Select(x => new { x.Id, x.Descricao }).ToList();
        var dinheiro = tipos.FirstOrDefault(x => x.Tipo == MeioPagamento.Tipo.Dinheiro);
        if (dinheiro != null)
            cmbPagamento.SelectedValue = dinheiro.Id;
    }

    private void txtValor_TextChanged(object sender, EventArgs e)
    {
        var txt = (TextBox)sender;
        Help.Util.DuasDecimais(ref txt);
    }

    private void btnSalvar_Click(object sender, EventArgs e)
    {
        decimal.TryParse(txtValor.Text, out decimal valor);
        if (valor <= 0)
        {
            MessageBox.Show("Informe o valor.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }
        if (cmbPagamento.SelectedValue == null)
        {
            MessageBox.Show("Informe a forma de pagamento.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        using (var db = Banco.Conexao())
        {
            var caixa = db.Caixa.FirstOrDefault(x => x.Id == CaixaId);
            if (caixa == null || caixa.Fechado)
            {
                MessageBox.Show("Este caixa já está fechado", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            bool suprimento = rdbSuprimento.Checked;
            db.CaixaMovimentacao.Add(new CaixaMovimentacao
            {
                Guid = Guid.NewGuid(),
                CaixaId = CaixaId,
                Numero = $"{(suprimento ? "SUP" : "SAN")}{CaixaId}/{db.CaixaMovimentacao.Count(x => x.CaixaId == CaixaId) + 1}",
                Data = DateTime.Now,
                TipoPagamentoId = (int)cmbPagamento.SelectedValue,
                Descricao = suprimento ? DescricaoMovimento.Suprimento : DescricaoMovimento.Sangria,
                Tipo = suprimento ? TipoFinanceiro.Entrada : TipoFinanceiro.Saida,
                Valor = valor,
                Obs = txtObs.Text.Trim(),
                UsuarioId = Dados.Usuario.Id,
                UsuarioNome = Dados.Usuario.Login
            });
            db.SaveChanges();
        }

        uscC?.CarregarCaixa();
        DialogResult = DialogResult.OK;
        Close();
    }

    private void btnCancelar_Click(object sender, EventArgs e) => Close();
}
