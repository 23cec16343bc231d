/*
 * Shows one cash register (caixa) with its open or closed state, its movements and its totals, and
 * lets the user open or close it, add entries, and cancel or print entries. On Load the payment
 * filter is filled and visibility is set for conference mode. CarregarCaixa then picks a register:
 * the given CaixaId in conference mode, otherwise the current user's register with the highest Id.
 * It hands that register to StatusCaixa and CarregarMovimento, then applies the blind-mode
 * visibility. Most button handlers query the user's latest register again themselves instead of
 * using CaixaId. When the static Fechar flag is true after an open or after the entry dialog
 * closes, the control removes itself and asks frmP for the "PDV" menu.
 */
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using Belvabex.Lite.Impressao;
using Belvabex.Lite.Impressao.Termica;
using Belvabex.Lite.Properties;
using Belvabex.Lite.Views.Financeiro.Pagamentos;

namespace Belvabex.Lite.Views.Financeiro.Caixa;

public partial class uscCaixa : UserControl
{
    /// <summary>
    /// conferencia selects conference mode, which shows the register whose Id is caixaId. With the
    /// defaults, CarregarCaixa later replaces the 0 in CaixaId with the Id of the user's latest
    /// register.
    /// </summary>
    public uscCaixa(bool conferencia = false, int caixaId = 0)
    {
        InitializeComponent();
        Conferencia = conferencia;
        CaixaId = caixaId;

        // The call is not awaited, so the constructor returns at once. The selection clearing in
        // _Delay runs about 100 ms later, on the continuation.
        _Delay();
    }

    /// <summary>
    /// When this is null, the "PDV" navigation and the AnimacaoMenu("Ocultar") calls are skipped,
    /// and nothing else changes.
    /// </summary>
    public frmPrincipal frmP { get; set; }

    /// <summary>
    ///     Quando <see cref="Dados.Usuario.CaFinanceiroMovimentoCaixa" /> é falso, oculta resumo, lista e filtros do movimento.
    /// </summary>
    private bool ModoCaixaCego => Dados.Usuario.CaFinanceiroMovimentoCaixa == false;

    /// <summary>
    /// Set only by the constructor. When true, this hides the bottom menu, the Novo and Cancelar
    /// buttons and the opening-balance box, and CarregarCaixa then looks up the register by Id
    /// instead of by user.
    /// </summary>
    private bool Conferencia { get; set; }

    /// <summary>
    /// The register the screen currently shows. CarregarCaixa keeps it up to date.
    /// btnImprimir_Click and btnPesquisar_Click use it and do nothing while it is 0.
    /// </summary>
    private int CaixaId { get; set; }

    /// <summary>
    /// Static, so one value is shared by every instance of the control. It is read and cleared
    /// after a successful-path open and after the entry dialog closes.
    /// </summary>
    public static bool Fechar { get; set; }

    /// <summary>
    /// Clears the selection in all three grids, so that no row appears highlighted once the data
    /// has been bound.
    /// </summary>
    private async Task _Delay()
    {
        await Task.Delay(100);
        dgvEntradas.ClearSelection();
        dgvSaidas.ClearSelection();
        dgvMovimento.ClearSelection();
    }

    private void uscCaixa_Load(object sender, EventArgs e)
    {
        // The tutorial button is shown only when Dados.Parceiro.Tipo is 0.
        btnTutorial.Visible = Dados.Parceiro.Tipo == 0;
        cmbDescricao.SelectedIndex = 0;
        // Must run before CarregarCaixa. It leaves cmbPagamento with no selection, so the first
        // movement load is not filtered by payment type.
        CarregarPagamentos();
        panMenu.Visible = !Conferencia;
        btnCancelar.Visible = !Conferencia;
        btnNovo.Visible = !Conferencia;
        panMenuMovimento.Visible = true;
        // StatusCaixa, which runs inside CarregarCaixa, sets this group's visibility again from
        // the register's state. The register state therefore decides the final value.
        gpbTroco.Visible = !Conferencia;
        CarregarCaixa();
        // Data binding may select the first row. This unselects it without changing CurrentRow.
        if (dgvEntradas.CurrentRow != null) dgvEntradas.CurrentRow.Selected = false;
        if (dgvSaidas.CurrentRow != null) dgvSaidas.CurrentRow.Selected = false;
        if (dgvMovimento.CurrentRow != null) dgvMovimento.CurrentRow.Selected = false;
    }

    /// <summary>
    /// Fills the payment filter with the non-deleted payment types in Ordem order, as {Id,
    /// Descricao} pairs. ValueMember and DisplayMember are set before DataSource.
    /// </summary>
    public void CarregarPagamentos()
    {
        using var context = Banco.Conexao();
        var submRoomType =
            from x in context.TipoPagamento
            where x.Excluido == false
            orderby x.Ordem
            select new { x.Id, x.Descricao };
        cmbPagamento.ValueMember = "Id";
        cmbPagamento.DisplayMember = "Descricao";
        cmbPagamento.DataSource = submRoomType.ToList();
        // Setting -1 makes SelectedValue null, which CarregarMovimento treats as "any payment
        // type".
        cmbPagamento.SelectedIndex = -1;
    }

    /// <summary>
    /// Handles three cases. With null, the register shows as closed and the date boxes keep their
    /// previous text. With a closed register, both dates are shown. With an open register, the
    /// closing date and opening balance groups are hidden, because a balance is only entered when
    /// opening.
    /// </summary>
    private void StatusCaixa(Data.Models.Caixa caixa)
    {
        if (caixa == null)
        {
            gpbEncerramento.Visible = true;
            gpbTroco.Visible = true;
            btnSituacao.Text = "Fechado";
            btnAbrirFechar.Text = "Abrir";
        }
        else if (caixa.Fechado)
        {
            gpbEncerramento.Visible = true;
            gpbTroco.Visible = true;
            btnSituacao.Text = "Fechado";
            btnAbrirFechar.Text = "Abrir";
            txtDataAbertura.Text = caixa.DataAbertura.ToShortDateString() + " " + caixa.DataAbertura.ToShortTimeString();
            // This relies on DataFechamento having a value whenever Fechado is true. The close
            // branch of btnAbrirFechar_Click sets both together.
            txtDataEncerramento.Text = caixa.DataFechamento.Value.ToShortDateString() + " " + caixa.DataFechamento.Value.ToShortTimeString();
            // Focus goes to the opening balance box so the user can type the amount for the next
            // register.
            txtTroco.Focus();
            txtTroco.Select();
        }
        else
        {
            gpbEncerramento.Visible = false;
            gpbTroco.Visible = false;
            btnSituacao.Text = "Aberto";
            btnAbrirFechar.Text = "Fechar";
            txtDataAbertura.Text = caixa.DataAbertura.ToShortDateString() + " " + caixa.DataAbertura.ToShortTimeString();
        }
    }

    public void CarregarCaixa()
    {
        using (var con = Banco.Conexao())
        {
            Data.Models.Caixa caixa = null;
            // In conference mode the register is matched by exact Id. Otherwise the user's
            // register with the highest Id is treated as the current one, whether it is open or
            // closed.
            if (Conferencia)
                caixa = con.Caixa.Where(x => x.Id == CaixaId).FirstOrDefault();
            else
                caixa = con.Caixa.Where(x => x.UsuarioId == Dados.Usuario.Id).OrderBy(x => x.Id)
                    .LastOrDefault();
            if (caixa != null)
            {
                // Kept in sync so that printing and filtering act on the register being displayed.
                CaixaId = caixa.Id;
                txtNumeroCaixa.Text = caixa.Id.ToString();
                // The {0:C} format uses the current culture's currency format.
                txtSaldoInicial2.Text = string.Format("{0:C}", caixa.SaldoInicial);
                gpbAbertura.Visible = true;
                StatusCaixa(caixa);
                // Returns without touching the grids when blind mode is active.
                CarregarMovimento(caixa.Id, caixa.SaldoInicial);
                if (caixa.Fechado)
                {
                    txtTroco.Focus();
                    txtTroco.Select();
                }
            }
            else
            {
                StatusCaixa(null);
            }
        }

        // Runs whether or not a register was found, so the permission always decides what figures
        // are visible.
        AplicarModoCaixaCegoUi();
    }

    /// <summary>
    /// In normal mode every panel and button is shown. In blind mode the summary, filters, movement
    /// grid and the print, refresh and cancel buttons are hidden.
    /// </summary>
    private void AplicarModoCaixaCegoUi()
    {
        if (!ModoCaixaCego)
        {
            gpbResumo.Visible = true;
            btnImprimirCaixa.Visible = true;
            btnAtualizar.Visible = true;
            btnImprimirLancamento.Visible = true;
            btnCancelar.Visible = true;
            tlpFiltros.Visible = true;
            dgvMovimento.Visible = true;

            // The block above has just made btnCancelar visible, so conference mode has to hide it
            // again here.
            if (Conferencia) btnCancelar.Visible = false;
            return;
        }

        gpbResumo.Visible = false;
        btnImprimirCaixa.Visible = false;
        btnAtualizar.Visible = false;
        btnImprimirLancamento.Visible = false;
        btnCancelar.Visible = false;
        tlpFiltros.Visible = false;
        dgvMovimento.Visible = false;
        if (Conferencia) btnCancelar.Visible = false;
    }

    /// <summary>
    /// Computes the totals from all active movements of the register and fills the grids. Example:
    /// saldoInicial 100, entries 150 cash plus 100 card, outflow 30 cash. totalEntrada is 250 and
    /// totalSaida is 30. totalCaixa is 250 + 100 − 30 = 320. totalEntradaEmDinheiro is 150 − 30 +
    /// 100 = 220.
    /// </summary>
    private void CarregarMovimento(int idCaixa, decimal saldoInicial)
    {
        if (ModoCaixaCego) return;

        using (var con = Banco.Conexao())
        {
            decimal totalEntrada = 0;
            decimal totalSaida = 0;
            decimal totalEntradaEmDinheiro = 0;
            decimal totalCaixa = 0;
            // Cancelled and deleted movements are excluded here, so the !Cancelado tests in the
            // sums below always hold.
            var movimento = con.CaixaMovimentacao.Where(x => x.CaixaId == idCaixa && x.Cancelado == false && x.Excluido == false)
                .ToList();
            totalEntrada = movimento.Where(x => x.Tipo == TipoFinanceiro.Entrada && !x.Cancelado).Sum(x => x.Valor);
            totalSaida = movimento.Where(x => x.Tipo == TipoFinanceiro.Saida && !x.Cancelado)
                .Sum(x => x.Valor);
            // Looks up each movement's payment type in a separate query. First throws if a
            // movement's TipoPagamentoId has no matching row. Only types whose Tipo is Dinheiro
            // are kept, for the cash total.
            var listPagEmDinheiro = movimento.Select(x => new
            {
                x,
                formaPagamento = con.TipoPagamento.First(y => y.Id == x.TipoPagamentoId)
            }).Where(x => x.formaPagamento.Tipo == MeioPagamento.Tipo.Dinheiro).ToList();
            totalEntradaEmDinheiro = listPagEmDinheiro.Where(x => x.x.Tipo == TipoFinanceiro.Entrada)
                                       .Sum(x => x.x.Valor) -
                                     listPagEmDinheiro.Where(x => x.x.Tipo == TipoFinanceiro.Saida)
                                         .Sum(x => x.x.Valor) +
                                     saldoInicial;
            // The overall total counts every payment type, whereas txtDinheiro counts only cash
            // plus the opening balance.
            totalCaixa = totalEntrada + saldoInicial - totalSaida;
            // A separate list, so the filters below narrow only the movement grid. The totals and
            // the summary grids keep using the full movimento list.
            var lMovimento = movimento.Select(x => x).ToList();
            if (cmbPagamento.SelectedValue != null)
                if (int.TryParse(cmbPagamento.SelectedValue.ToString(), out var pagamentoId))
                    lMovimento = lMovimento.Where(x => x.TipoPagamentoId == pagamentoId).ToList();
            // The match is a substring test on Numero, case-sensitive, so "12" matches both "120"
            // and "312".
            if (!string.IsNullOrEmpty(txtNumeroNota.Text))
                lMovimento = lMovimento.Where(x => x.Numero.Contains(txtNumeroNota.Text)).ToList();
            switch (cmbDescricao.Text)
            {
                case "Vendas":
                    lMovimento = lMovimento.Where(x => x.Descricao == DescricaoMovimento.Venda).ToList();
                    break;
                case "Suprimento":
                    lMovimento = lMovimento.Where(x => x.Descricao == DescricaoMovimento.Suprimento).ToList();
                    break;
                case "Sangria":
                    lMovimento = lMovimento.Where(x => x.Descricao == DescricaoMovimento.Sangria).ToList();
                    break;
                case "Recebimento":
                    lMovimento = lMovimento.Where(x => x.Descricao == DescricaoMovimento.Recebimento).ToList();
                    break;
                case "Pagamento":
                    lMovimento = lMovimento.Where(x => x.Descricao == DescricaoMovimento.Pagamento).ToList();
                    break;
            }

            // The anonymous property names match the DataPropertyName values of the grid columns.
            // Guid is not projected, so cGuid stays empty. The newest movements, by Id, come
            // first.
            dgvMovimento.DataSource = lMovimento.Select(x => new
            {
                x.Id,
                x.Numero,
                FormaPagamento = con.TipoPagamento.First(y => y.Id == x.TipoPagamentoId).Descricao,
                Descricao = x.Descricao,
                x.Data,
                x.Valor,
                x.Tipo,
                x.Obs
            }).OrderByDescending(x => x.Id).ToList();

            // Entries are grouped per payment type and summed. The label comes from the
            // TipoPagamento navigation of the group's first movement. These summary grids ignore
            // the filters.
            dgvEntradas.DataSource = movimento.Where(x => x.Tipo == TipoFinanceiro.Entrada)
                .GroupBy(x => x.TipoPagamentoId)
                .Select(x => new
                {
                    Descricao = x.First().TipoPagamento.Descricao,
                    Valor = x.Sum(y => y.Valor)
                }).OrderByDescending(x => x.Descricao).ToList();

            dgvSaidas.DataSource = movimento.Where(x => x.Tipo == TipoFinanceiro.Saida)
                .GroupBy(x => x.TipoPagamentoId)
                .Select(x => new
                {
                    Descricao = x.First().TipoPagamento.Descricao,
                    Valor = x.Sum(y => y.Valor)
                }).OrderByDescending(x => x.Descricao).ToList();

            // The four summary boxes use the culture's currency format. They are only refreshed
            // here, so blind mode leaves their old text in place.
            txtTotalEntradas.Text = String.Format("{0:C}", totalEntrada);
            txtTotalSaidas.Text = String.Format("{0:C}", totalSaida);
            txtDinheiro.Text = String.Format("{0:C}", totalEntradaEmDinheiro);
            txtTotal.Text = String.Format("{0:C}", totalCaixa);
        }

        // Clears the row that binding selected in each grid, as is also done after Load.
        if (dgvEntradas.CurrentRow != null) dgvEntradas.CurrentRow.Selected = false;
        if (dgvSaidas.CurrentRow != null) dgvSaidas.CurrentRow.Selected = false;
        if (dgvMovimento.CurrentRow != null) dgvMovimento.CurrentRow.Selected = false;
    }

    private void txtTroco_TextChanged(object sender, EventArgs e)
    {
        var txt = (TextBox)sender;
        // Passes the box by ref to Help.Util.DuasDecimais on every text change.
        Help.Util.DuasDecimais(ref txt);
    }

    /// <summary>
    /// The user's latest register is read again from the database instead of being taken from
    /// CaixaId. If there is none, or it is closed, this opens a new one; otherwise it closes it.
    /// The placeholder built when none exists only serves to set vNovo and is replaced in the open
    /// branch.
    /// </summary>
    private void btnAbrirFechar_Click(object sender, EventArgs e)
    {
        using (var con = Banco.Conexao())
        {
            var vNovo = false;
            var caixa = con.Caixa.OrderBy(x => x.Id).Where(x => x.UsuarioId == Dados.Usuario.Id).LastOrDefault();
            if (caixa == null)
            {
                vNovo = true;
                caixa = new Data.Models.Caixa();
                caixa.Guid = Guid.NewGuid();
            }

            if (caixa.Fechado || vNovo)
            {
                if (MessageBox.Show("Deseja mesmo abrir o caixa?", "Confirmação",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    caixa = new Data.Models.Caixa();
                    caixa.Data = DateTime.Now;
                    caixa.DataAbertura = DateTime.Now;
                    // If parsing fails, for example on an empty box, the opening balance is 0.
                    // Parsing follows the current culture.
                    Decimal.TryParse(txtTroco.Text, out var saldo);
                    caixa.SaldoInicial = saldo;
                    caixa.UsuarioId = Dados.Usuario.Id;

                    con.Caixa.Add(caixa);
                    // On a successful save, the balance box is cleared, the screen reloads and
                    // Dados.CaixaAtual points to the new register.
                    if (con.ChangeTracker.HasChanges() && con.SaveChanges() > 0)
                    {
                        txtTroco.Text = string.Empty;
                        CarregarCaixa();
                        Dados.CaixaAtual = caixa;
                    }

                    // This check runs after any confirmed open, even when the save wrote no rows.
                    if (Fechar)
                    {
                        Fechar = false;
                        if (frmP != null)
                        {
                            Parent.Controls.Remove(this);
                            frmP.Menu("PDV");
                        }
                    }
                }
            }
            else
            {
                if (MessageBox.Show("Deseja mesmo fechar o caixa?", "Confirmação",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Changes the tracked entity, so SaveChanges writes the closing time and flag.
                    // Only the status area is refreshed afterwards; the totals are not reloaded.
                    caixa.DataFechamento = DateTime.Now;
                    caixa.Fechado = true;
                    if (con.ChangeTracker.HasChanges() && con.SaveChanges() > 0)
                    {
                        StatusCaixa(caixa);
                        Dados.CaixaAtual = caixa;
                    }
                }
            }
        }
    }

    private void btnAtualizar_Click(object sender, EventArgs e)
    {
        CarregarCaixa();
    }

    /// <summary>
    /// Permission comes from the user's CaFinanceiroLancamento flag, with Permissoes.Verificar used
    /// when the flag is false or null. The entry dialog opens only for the user's latest register,
    /// and only if that register is open.
    /// </summary>
    private void btnNovo_Click(object sender, EventArgs e)
    {
        var vb = Dados.Usuario.CaFinanceiroLancamento ?? false;
        if (!vb) vb = Permissoes.Verificar("CaFinanceiroLancamento");
        if (vb)
            using (var con = Banco.Conexao())
            {
                var vAbertura = true;
                var caixa = con.Caixa.OrderBy(x => x.Id).Where(x => x.UsuarioId == Dados.Usuario.Id).LastOrDefault();
                if (caixa != null)
                {
                    if (!caixa.Fechado)
                    {
                        var frmMov = new frmCaixaLancamento(caixa.Id);
                        // If an entry form is already open, that form is focused instead. The
                        // frmMov just built is then never shown.
                        if (Application.OpenForms.OfType<frmCaixaLancamento>().Count() > 0)
                        {
                            Application.OpenForms[frmMov.Name].MaximizeBox = true;
                            Application.OpenForms[frmMov.Name].Focus();
                        }
                        else
                        {
                            // The dialog receives this control and is shown modally, so the Fechar
                            // check below runs only after it closes.
                            frmMov.uscC = this;
                            frmMov.ShowDialog(this);
                            if (Fechar)
                            {
                                Fechar = false;
                                if (frmP != null)
                                {
                                    Parent.Controls.Remove(this);
                                    frmP.Menu("PDV");
                                }
                            }
                        }
                    }
                    else
                    {
                        vAbertura = false;
                    }

                    if (frmP != null) frmP.AnimacaoMenu("Ocultar");
                }
                else
                {
                    vAbertura = false;
                }

                // Set even when caixa is null or closed.
                Dados.CaixaAtual = caixa;

                if (!vAbertura)
                    MessageBox.Show("Não há caixa aberto", "Mensagem",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
    }

    /// <summary>
    /// Cancels one entry of the user's latest open register, using the same permission fallback as
    /// btnNovo_Click. Only Sangria and Suprimento entries can be cancelled. The row is kept and
    /// marked with the cancel date and user, and the screen then reloads.
    /// </summary>
    private void btnCancelar_Click(object sender, EventArgs e)
    {
        var vb = Dados.Usuario.CaFinanceiroLancamentoCancelar ?? false;
        if (!vb) vb = Permissoes.Verificar("CaFinanceiroLancamentoCancelar");
        if (vb)
            using (var con = Banco.Conexao())
            {
                var vAbertura = true;
                var caixa = con.Caixa.OrderBy(x => x.Id).Where(x => x.UsuarioId == Dados.Usuario.Id).LastOrDefault();
                if (caixa != null)
                {
                    if (!caixa.Fechado)
                    {
                        if (dgvMovimento.CurrentRow != null)
                        {
                            // Reads the hidden cId column. If parsing fails, MovimentoId is 0 and
                            // nothing happens, with no message.
                            int.TryParse(dgvMovimento.CurrentRow.Cells["cId"].Value.ToString(), out var MovimentoId);
                            if (MovimentoId > 0)
                            {
                                var movimento = con.CaixaMovimentacao.FirstOrDefault(x => x.Id == MovimentoId);
                                if (movimento != null)
                                {
                                    if (movimento.Descricao == DescricaoMovimento.Sangria ||
                                        movimento.Descricao == DescricaoMovimento.Suprimento)
                                    {
                                        if (MessageBox.Show("Deseja mesmo cancelar este lançamento?",
                                                "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Information) ==
                                            DialogResult.Yes)
                                        {
                                            movimento.Cancelado = true;
                                            movimento.CanceladoData = DateTime.Now;
                                            movimento.CanceladoUsuarioId = Dados.Usuario.Id;
                                            con.SaveChanges();
                                            CarregarCaixa();
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show(
                                            "Só é possível cancelar Suprimento ou Sangria. Os demais lançamentos devem ser cancelados no mesmo local onde foi lançado.",
                                            "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("Movimento não localizado", "Mensagem",
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("Selecione um lançamento", "Mensagem",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        vAbertura = false;
                    }

                    if (frmP != null) frmP.AnimacaoMenu("Ocultar");
                }
                else
                {
                    vAbertura = false;
                }

                // Shown both when the user has no register and when the latest one is closed.
                if (!vAbertura)
                    MessageBox.Show("Este caixa já está fechado", "Mensagem",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
    }

    /// <summary>
    /// F1 always triggers open or close. F2, F3, F5 and F6 are ignored in blind mode. PerformClick
    /// does nothing on a button that cannot be selected, such as the ones hidden in conference
    /// mode. The key is still passed on to the base class.
    /// </summary>
    protected override bool ProcessCmdKey(ref Message m, Keys keyData)
    {
        switch (keyData)
        {
            case Keys.F1:
                btnAbrirFechar.PerformClick();
                break;
            case Keys.F2:
                if (!ModoCaixaCego)
                    btnAtualizar.PerformClick();
                break;
            case Keys.F3:
                if (!ModoCaixaCego)
                    btnImprimirCaixa.PerformClick();
                break;
            case Keys.F5:
                if (!ModoCaixaCego)
                    btnNovo.PerformClick();
                break;
            case Keys.F6:
                if (!ModoCaixaCego)
                    btnCancelar.PerformClick();
                break;
        }

        return base.ProcessCmdKey(ref m, keyData);
    }

    /// <summary>
    /// Prints only outside blind mode and only once CarregarCaixa has set CaixaId.
    /// </summary>
    private void btnImprimir_Click(object sender, EventArgs e)
    {
        if (ModoCaixaCego) return;

        if (CaixaId > 0)
        {
            var imp = new ImpCaixa();
            imp.Imprimir(CaixaId);
        }
    }

    private void btnTutorial_Click(object sender, EventArgs e)
    {
        Tutoriais.Executar("ControleCaixa");
    }

    private void btnPesquisar_Click(object sender, EventArgs e)
    {
        // The register is read again by CaixaId to get its opening balance. CarregarMovimento then
        // applies the current filter values.
        if (CaixaId > 0)
            using (var con = Banco.Conexao())
            {
                var caixa = con.Caixa.FirstOrDefault(x => x.Id == CaixaId);
                if (caixa != null)
                {
                    CarregarMovimento(caixa.Id, caixa.SaldoInicial);
                }
            }
    }

    /// <summary>
    /// Prints the selected entry of the grid through ImpLancamento, only for Sangria or Suprimento.
    /// The lookup does not check whether the user's latest register is open.
    /// </summary>
    private void btnImprimirLancamento_Click(object sender, EventArgs e)
    {
        using (var con = Banco.Conexao())
        {
            var vAbertura = true;
            var caixa = con.Caixa.OrderBy(x => x.Id).Where(x => x.UsuarioId == Dados.Usuario.Id).LastOrDefault();
            if (caixa != null)
            {
                if (dgvMovimento.CurrentRow != null)
                {
                    // A cId that cannot be parsed leaves MovimentoId at 0, so nothing is printed
                    // and no message appears.
                    int.TryParse(dgvMovimento.CurrentRow.Cells["cId"].Value.ToString(), out var MovimentoId);
                    if (MovimentoId > 0)
                    {
                        var movimento = con.CaixaMovimentacao.FirstOrDefault(x => x.Id == MovimentoId);
                        if (movimento != null)
                        {
                            if (movimento.Descricao == DescricaoMovimento.Sangria ||
                                movimento.Descricao == DescricaoMovimento.Suprimento)
                            {
                                var imp = new ImpLancamento();
                                imp.Imprimir(MovimentoId);
                            }
                            else
                            {
                                MessageBox.Show(
                                    "Essa função de impressão só serve para Suprimentos e Sangrias.", "Mensagem",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Movimento não localizado", "Mensagem",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Selecione um lançamento", "Mensagem",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                if (frmP != null) frmP.AnimacaoMenu("Ocultar");
            }
            else
            {
                vAbertura = false;
            }

            // This text appears only when the user has no register at all.
            if (!vAbertura)
                MessageBox.Show("Este caixa já está fechado", "Mensagem",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
