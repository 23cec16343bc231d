/*
 * Lists the payable entries that are not deleted or cancelled, filtered by the dates, supplier,
 * type, number, description and status controls. Supplier names and payment type descriptions are
 * resolved in memory, then the rows are sorted, bound to the grid and summed into the total boxes.
 * The buttons act on the grid's current or selected rows, and each opens its own database context.
 * Delete and restore set the entry flags and reverse a linked till movement while its till is
 * still open, then mark the payables sync as pending and call Carregar again. New, edit and settle
 * go through Abrir, passing this control as uscP.
 */
using Belvabex.Adm.Data.Banco.Enuns;
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Lite.Help;
using Belvabex.Lite.Mobile;

namespace Belvabex.Lite.Views.Financeiro.Pagamentos;

using Financeiro = Belvabex.Data.Models.Financeiro;
using Dados = Belvabex.Lite.Help.Dados;
using Util = Belvabex.Lite.Help.Util;

/// <summary>Accounts payable: list and totals, new and edit (frmFinanceiro), settle (frmBaixar), delete and restore.</summary>
public partial class uscPagamentos : UserControl
{
    public frmPrincipal frmP { get; set; }

    public uscPagamentos()
    {
        InitializeComponent();
    }

    private void uscPagamentos_Load(object sender, EventArgs e)
    {
        btnTutorial.Visible = Dados.Parceiro.Tipo == TipoParceiro.Belvabexgem;
        // Status index 1 hits case 1 of the status switch in Carregar (open only), and order index
        // 5 has no arm there, so the grid starts sorted by due date.
        cmbSituacao.SelectedIndex = 1;
        cmbOrdem.SelectedIndex = 5;
        using (IDbContext db = Banco.Conexao())
        {
            cmbTipo.ValueMember = "Id";
            cmbTipo.DisplayMember = "Descricao";
            // The list is materialized inside the using block, because it must exist before the
            // context is disposed. Only types that are not deleted are offered.
            cmbTipo.DataSource = db.TipoPagamento.Where(x => x.Excluido == false).Select(x => new { x.Id, x.Descricao }).OrderBy(x => x.Descricao).ToList();
        }
        // With no selection, SelectedValue is not an int, so Carregar applies no type filter.
        cmbTipo.SelectedIndex = -1;
        Carregar();
    }

    public void Carregar()
    {
        using IDbContext con = Banco.Conexao();
        // The base query stays deferred, and each checked filter below narrows it before the
        // single ToList.
        var select = con.Financeiro.Where(x => x.Excluido == false && x.Cancelado == false && x.Tipo == TipoFinanceiro.Contas_a_Pagar);

        if (dtpInicialEmissao.Checked) select = select.Where(x => x.DataEmissao >= dtpInicialEmissao.Value.Date);
        // Each final date is compared with less-than against the next midnight, so the whole final
        // day is included: a final date of day D keeps entries up to 23:59 on D.
        if (dtpFinalEmissao.Checked) select = select.Where(x => x.DataEmissao < dtpFinalEmissao.Value.Date.AddDays(1));
        if (dtpInicialVencimento.Checked) select = select.Where(x => x.DataVencimento >= dtpInicialVencimento.Value.Date);
        if (dtpFinalVencimento.Checked) select = select.Where(x => x.DataVencimento < dtpFinalVencimento.Value.Date.AddDays(1));
        if (dtpInicialPagamento.Checked) select = select.Where(x => x.DataPagamento >= dtpInicialPagamento.Value.Date);
        if (dtpFinalPagamento.Checked) select = select.Where(x => x.DataPagamento < dtpFinalPagamento.Value.Date.AddDays(1));
        // Only a numeric code filters, and it must match the supplier code exactly; other text in
        // the code box is ignored here.
        if (int.TryParse(txtCodigo.Text.Trim(), out int codigo)) select = select.Where(x => x.FornecedorCodigo == codigo);
        if (cmbTipo.SelectedValue is int tipoId) select = select.Where(x => x.TipoPagamentoId == tipoId);
        // The number must match as a prefix, while the description may match anywhere.
        if (txtNumero.Text.Trim().Length > 0) select = select.Where(x => x.Numero.StartsWith(txtNumero.Text.Trim()));
        if (txtDescricao.Text.Trim().Length > 0) select = select.Where(x => x.Descricao.Contains(txtDescricao.Text.Trim()));
        // hoje is taken once, so the status filter and the totals below share the same cutoff.
        var hoje = DateTime.Now.Date;
        // Index 0, or any index without a case, adds no status filter. An entry due today counts
        // as not yet due (case 2), not as overdue.
        switch (cmbSituacao.SelectedIndex)
        {
            case 1: select = select.Where(x => x.Baixado == false); break;
            case 2: select = select.Where(x => x.Baixado == false && x.DataVencimento >= hoje); break;
            case 3: select = select.Where(x => x.Baixado == false && x.DataVencimento < hoje); break;
            case 4: select = select.Where(x => x.Baixado == true); break;
        }

        var contas = select.ToList();
        var codigos = contas.Select(x => x.FornecedorCodigo).Distinct().ToList();
        // Grouping by code before ToDictionary keeps one name per code (the first), so repeated
        // supplier codes cannot throw on a duplicate key.
        var fornecedores = con.Fornecedor.Where(x => codigos.Contains(x.Codigo)).ToList().GroupBy(x => x.Codigo).ToDictionary(x => x.Key, x => x.First().Razao);
        // All types are loaded, deleted ones too, so entries keep their description; an unknown id
        // shows an empty string.
        var tipos = con.TipoPagamento.ToList().ToDictionary(x => x.Id, x => x.Descricao);
        // The supplier name filter runs in memory and is case-insensitive. It is skipped when a
        // code was typed, and an empty name box matches everything, because StartsWith of an empty
        // string is true.
        var list = contas.Select(x => new
        {
            x.Id,
            x.Numero,
            Fornecedor = fornecedores.TryGetValue(x.FornecedorCodigo, out var nome) ? nome ?? "" : "",
            x.Descricao,
            TipoDocumento = tipos.TryGetValue(x.TipoPagamentoId, out var tipo) ? tipo : "",
            x.DataEmissao,
            x.DataVencimento,
            x.DataPagamento,
            x.Valor,
            x.ValorPagamento,
            x.Baixado,
            x.Parcial
        }).Where(x => txtCodigo.Text.Trim().Length > 0 || x.Fornecedor.ToLower().StartsWith(txtFornecedor.Text.Trim().ToLower())).ToList();

        // Index 5 and any unlisted index fall to the default and sort by due date.
        list = cmbOrdem.SelectedIndex switch
        {
            0 => list.OrderBy(x => x.Numero).ToList(),
            1 => list.OrderBy(x => x.Fornecedor).ToList(),
            2 => list.OrderBy(x => x.Descricao).ToList(),
            3 => list.OrderBy(x => x.TipoDocumento).ToList(),
            4 => list.OrderBy(x => x.DataEmissao).ToList(),
            6 => list.OrderBy(x => x.DataPagamento).ToList(),
            7 => list.OrderBy(x => x.Valor).ToList(),
            _ => list.OrderBy(x => x.DataVencimento).ToList()
        };
        dgvLista.DataSource = list;

        // The totals come from the filtered list, so they follow the filters. Open entries are
        // summed by Valor and paid ones by ValorPagamento; for example, 100 open and 80 paid give
        // a total of 180.
        var abertos = list.Where(x => !x.Baixado).ToList();
        var aVencer = abertos.Where(x => x.DataVencimento >= hoje).ToList();
        var vencidos = abertos.Where(x => x.DataVencimento < hoje).ToList();
        var pagos = list.Where(x => x.Baixado).ToList();
        txtEmAberto.Text = $"{abertos.Sum(x => x.Valor):C}";
        txtAVencer.Text = $"{aVencer.Sum(x => x.Valor):C}";
        txtVencidos.Text = $"{vencidos.Sum(x => x.Valor):C}";
        txtBaixados.Text = $"{pagos.Sum(x => x.ValorPagamento):C}";
        txtTotal.Text = $"{abertos.Sum(x => x.Valor) + pagos.Sum(x => x.ValorPagamento):C}";
        gpbEmAberto.Text = $"Em aberto - {abertos.Count}";
        gpbAVencer.Text = $"A vencer - {aVencer.Count}";
        gpbVencidos.Text = $"Vencidos - {vencidos.Count}";
        gpbBaixados.Text = $"Pagos - {pagos.Count}";
        gpbTotal.Text = $"Total - {abertos.Count + pagos.Count}";
        // This clears the highlight on the current row after binding, while CurrentRow itself
        // stays set, so Selecionados returns nothing until the user selects a row.
        if (dgvLista.CurrentRow != null) dgvLista.CurrentRow.Selected = false;
    }

    /// <summary>
    /// The ids are read from the cId column of the highlighted rows only.
    /// </summary>
    private List<int> Selecionados() => dgvLista.SelectedRows.Cast<DataGridViewRow>().Select(x => (int)x.Cells["cId"].Value).ToList();

    /// <summary>
    /// Only one form of each type is shown. If one is already open, it is looked up by frm.Name and
    /// focused, and the new instance is not shown.
    /// </summary>
    private void Abrir(Form frm)
    {
        if (Application.OpenForms.OfType<Form>().Any(x => x.GetType() == frm.GetType()))
        {
            Application.OpenForms[frm.Name].MaximizeBox = true;
            Application.OpenForms[frm.Name].Focus();
        }
        else
            frm.Show();
        // The main menu is hidden only when a frmPrincipal was assigned.
        frmP?.AnimacaoMenu("Ocultar");
    }

    /// <summary>
    /// An id of 0 is passed for a new entry.
    /// </summary>
    private void btnNovo_Click(object sender, EventArgs e) => Abrir(new frmFinanceiro(TipoFinanceiro.Contas_a_Pagar, 0) { uscP = this });

    private void btnEditar_Click(object sender, EventArgs e)
    {
        if (dgvLista.CurrentRow == null) return;
        int id = (int)dgvLista.CurrentRow.Cells["cId"].Value;
        using IDbContext db = Banco.Conexao();
        // The settled flag is read again from the database rather than from the grid. First throws
        // if the row no longer exists.
        if (db.Financeiro.First(x => x.Id == id).Baixado)
            MessageBox.Show("Só é possível editar lançamento em aberto.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
        else
            Abrir(new frmFinanceiro(TipoFinanceiro.Contas_a_Pagar, id) { uscP = this });
    }

    private void btnExcluir_Click(object sender, EventArgs e)
    {
        if (dgvLista.CurrentRow == null) return;
        // The user's own flag is checked first; only when it is false or null is
        // Permissoes.Verificar consulted, and if neither grants permission nothing is deleted.
        bool permissao = Dados.Usuario.CaFinanceiroPagamentoExcluir.GetValueOrDefault();
        if (!permissao) permissao = Permissoes.Verificar("CaFinanceiroPagamentoExcluir");
        if (!permissao) return;
        var pergunta = dgvLista.SelectedRows.Count > 1 ? "Tem certeza que deseja excluir todos estes lançamentos selecionados?" : "Tem certeza que deseja excluir este lançamento?";
        if (MessageBox.Show(pergunta, "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

        using (IDbContext db = Banco.Conexao())
        {
            // Each entry keeps its current Obs and is saved on its own inside Excluir.
            foreach (var id in Selecionados())
            {
                var conta = db.Financeiro.First(x => x.Id == id);
                Excluir(db, conta, conta.Obs);
            }
        }
        // The pending sync is marked once, after all deletions.
        Sincronizacao.NaoSincronizado(Sincronizacao.TipoSincronizacao.FinPagamentos);
        Carregar();
    }

    /// <summary>Soft delete, and its till movement reversed while that till is open.</summary>
    private static void Excluir(IDbContext db, Financeiro conta, string obs)
    {
        // The entry is only flagged, never removed. The caller chooses the Obs text, so it may
        // keep the old one or replace it.
        conta.Excluido = true;
        conta.ExcluidoData = DateTime.Now;
        conta.ExcluidoUsuarioId = Dados.Usuario.Id;
        conta.Obs = obs;
        // The reversal is staged before SaveChanges, so the flags and the movement are saved
        // together.
        EstornarLancamentoCaixa(db, conta.Id);
        db.SaveChanges();
    }

    private static void EstornarLancamentoCaixa(IDbContext db, int documentoId)
    {
        // Only the first active movement linked to the entry is reversed. If its till is closed,
        // it is left untouched. Nothing is saved here; the caller saves.
        var movimento = db.CaixaMovimentacao.FirstOrDefault(x => x.FinanceiroId == documentoId && x.Excluido == false && x.Cancelado == false);
        if (movimento != null && db.Caixa.Any(x => x.Id == movimento.CaixaId && !x.Fechado))
        {
            movimento.Excluido = true;
            movimento.ExcluidoData = DateTime.Now;
            movimento.ExcluidoUsuarioId = Dados.Usuario.Id;
        }
    }

    private void btnBaixar_Click(object sender, EventArgs e)
    {
        if (dgvLista.CurrentRow == null) return;
        List<Financeiro> lista;
        using (IDbContext db = Banco.Conexao())
        {
            var ids = Selecionados();
            // Selected entries that are already settled are dropped; if none remain, no form
            // opens. The context is disposed before the list is handed on.
            lista = db.Financeiro.Where(x => ids.Contains(x.Id) && x.Baixado == false).ToList();
        }
        // Payables take no interest here: what is paid is the value.
        lista.ForEach(x => x.ValorAtualizado = x.Valor);
        if (lista.Count > 0)
            Abrir(new frmBaixar(TipoFinanceiro.Contas_a_Pagar, lista) { uscP = this });
    }

    /// <summary>Opens a settled payable again: its rests (OrigemId) are deleted and the till movements reversed.</summary>
    private void btnRestaurar_Click(object sender, EventArgs e)
    {
        if (dgvLista.CurrentRow == null) return;
        var pergunta = dgvLista.SelectedRows.Count > 1 ? "Tem certeza que deseja restaurar todos estes lançamentos selecionados?" : "Tem certeza que deseja restaurar este lançamento?";
        if (MessageBox.Show(pergunta, "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

        using (IDbContext db = Banco.Conexao())
        {
            foreach (var id in Selecionados())
            {
                // Selected entries that are not settled are skipped.
                var conta = db.Financeiro.FirstOrDefault(x => x.Id == id && x.Baixado == true);
                if (conta == null) continue;
                conta.Baixado = false;
                conta.Parcial = false;
                conta.ValorPagamento = 0;
                conta.DataPagamento = null;
                EstornarLancamentoCaixa(db, conta.Id);
                // The reopened entry is saved before its rests are queried and deleted.
                db.SaveChanges();
                // Rests point to the original through OrigemId = Guid. Each one goes through
                // Excluir, so its own till movement is reversed too, and it is saved separately.
                foreach (var resto in db.Financeiro.Where(x => x.OrigemId == conta.Guid && x.Excluido == false).ToList())
                    Excluir(db, resto, "Lançamento original restaurado.");
            }
        }
        Sincronizacao.NaoSincronizado(Sincronizacao.TipoSincronizacao.FinPagamentos);
        Carregar();
    }

    private void btnPesquisar_Click(object sender, EventArgs e) => Carregar();

    private void btnPesquisarFornecedor_Click(object sender, EventArgs e)
    {
        // A code above zero means a supplier was chosen; otherwise both boxes are left as they
        // were.
        int codigo = Util.PesquisadorFornecedor(this);
        if (codigo > 0)
        {
            txtCodigo.Text = codigo.ToString();
            using IDbContext db = Banco.Conexao();
            // The name is null when no supplier has that code.
            txtFornecedor.Text = db.Fornecedor.Where(x => x.Codigo == codigo).Select(x => x.Razao).FirstOrDefault();
        }
    }

    private void dgvLista_SelectionChanged(object sender, EventArgs e)
    {
        // The panel appears only with two or more rows selected. It sums their cValor, so rows of
        // 10, 20 and 30 show 60.
        gpbSelecionados.Visible = dgvLista.SelectedRows.Count > 1;
        if (gpbSelecionados.Visible)
        {
            txtSelecionados.Text = $"{dgvLista.SelectedRows.Cast<DataGridViewRow>().Sum(x => (decimal)x.Cells["cValor"].Value):C}";
            gpbSelecionados.Text = $"Selecionados - {dgvLista.SelectedRows.Count}";
        }
    }

    private void btnTutorial_Click(object sender, EventArgs e) => Tutoriais.Executar("Pagamentos");
}
