using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Lite.Mobile;

namespace Belvabex.Lite.Views.Financeiro.AjusteColetivo;

/// <summary>
/// Bulk adjustment of open receivables or payables: the rows selected in the list get the new due date, document
/// type or description that is ticked.
/// </summary>
public partial class uscAjusteFinanceiro : UserControl
{
    public frmPrincipal frmP { get; set; }

    private TipoFinanceiro Tipo { get; }

    private bool Receber => Tipo == TipoFinanceiro.Contas_A_Receber;

    public uscAjusteFinanceiro(TipoFinanceiro tipo)
    {
        InitializeComponent();
        Tipo = tipo;
    }

    private void uscAjusteFinanceiro_Load(object sender, EventArgs e)
    {
        lblCodigo.Text = Receber ? "Cliente" : "Fornecedor";
        using (IDbContext db = Banco.Conexao())
        {
            var tipos = db.TipoPagamento.Where(x => x.Excluido == false).OrderBy(x => x.Descricao).Select(x => new { x.Id, x.Descricao }).ToList();
            foreach (var cmb in new[] { cmbTipo, cmbNovoTipo })
            {
                cmb.ValueMember = "Id";
                cmb.DisplayMember = "Descricao";
                cmb.DataSource = tipos.ToList();
                cmb.SelectedIndex = -1;
            }
        }
        Carregar();
    }

    public void Carregar()
    {
        using IDbContext db = Banco.Conexao();
        var select = db.Financeiro.Where(x => x.Excluido == false && x.Cancelado == false && x.Baixado == false && x.Tipo == Tipo);
        if (int.TryParse(txtCodigo.Text.Trim(), out int codigo))
            select = Receber ? select.Where(x => x.ClienteCodigo == codigo) : select.Where(x => x.FornecedorCodigo == codigo);
        if (cmbTipo.SelectedValue is int tipoId) select = select.Where(x => x.TipoPagamentoId == tipoId);
        if (dtpInicialVencimento.Checked) select = select.Where(x => x.DataVencimento >= dtpInicialVencimento.Value.Date);
        if (dtpFinalVencimento.Checked) select = select.Where(x => x.DataVencimento < dtpFinalVencimento.Value.Date.AddDays(1));
        var contas = select.OrderBy(x => x.DataVencimento).ToList();
        var codigos = contas.Select(x => Receber ? x.ClienteCodigo : x.FornecedorCodigo).Distinct().ToList();
        var pessoas = Receber
            ? db.Cliente.Where(x => codigos.Contains(x.Codigo)).ToList().GroupBy(x => x.Codigo).ToDictionary(x => x.Key, x => x.First().NomeRazao)
            : db.Fornecedor.Where(x => codigos.Contains(x.Codigo)).ToList().GroupBy(x => x.Codigo).ToDictionary(x => x.Key, x => x.First().Razao);
        var tipos = db.TipoPagamento.ToList().ToDictionary(x => x.Id, x => x.Descricao);
        dgvLista.DataSource = contas.Select(x => new
        {
            x.Id,
            x.Numero,
            Pessoa = pessoas.TryGetValue(Receber ? x.ClienteCodigo : x.FornecedorCodigo, out var nome) ? nome : "",
            x.Descricao,
            TipoDocumento = tipos.TryGetValue(x.TipoPagamentoId, out var tipo) ? tipo : "",
            x.DataVencimento,
            x.Valor
        }).ToList();
        if (dgvLista.CurrentRow != null) dgvLista.CurrentRow.Selected = false;
    }

    private void btnPesquisar_Click(object sender, EventArgs e) => Carregar();

    private void btnAjustar_Click(object sender, EventArgs e)
    {
        var ids = dgvLista.SelectedRows.Cast<DataGridViewRow>().Select(x => (int)x.Cells["cId"].Value).ToList();
        if (ids.Count == 0 || !(ckbVencimento.Checked || ckbTipo.Checked || ckbDescricao.Checked))
        {
            MessageBox.Show("Selecione os lançamentos e o que ajustar.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }
        if (ckbTipo.Checked && cmbNovoTipo.SelectedValue == null)
        {
            MessageBox.Show("Informe o novo tipo de documento.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }
        if (MessageBox.Show($"Deseja mesmo ajustar {ids.Count} lançamento(s)?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            return;

        using (IDbContext db = Banco.Conexao())
        {
            foreach (var conta in db.Financeiro.Where(x => ids.Contains(x.Id) && x.Baixado == false).ToList())
            {
                if (ckbVencimento.Checked) conta.DataVencimento = dtpNovoVencimento.Value.Date;
                if (ckbTipo.Checked) conta.TipoPagamentoId = (int)cmbNovoTipo.SelectedValue;
                if (ckbDescricao.Checked) conta.Descricao = txtNovaDescricao.Text.Trim();
            }
            db.SaveChanges();
        }
        Sincronizacao.NaoSincronizado(Receber ? Sincronizacao.TipoSincronizacao.FinRecebimentos : Sincronizacao.TipoSincronizacao.FinPagamentos);
        Carregar();
    }
}
