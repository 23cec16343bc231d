/*
 * Shows the licence's invoices, fetched through Zallarel.Metodos.ConsultarDebitos, as a summary
 * header over one uscFatura card each. Every reload goes through CarregarAsync: form load, the
 * button, F5, the history checkbox and an OK from the Pix dialog. The Carregando flag keeps loads
 * to one at a time, and the shared CancellationTokenSource lets FormClosing cancel the pending
 * one. After each successful load, VerificarLicencaAsync compares the open invoice ids with the
 * snapshot in IdsEmAberto and asks Metodos.AtualizarAposPagamento to refresh the licence when one
 * was settled or a non-payment block has nothing overdue left. The card list and lblMensagem share
 * the body and are swapped, never shown together.
 */
using System.ComponentModel;
using Belvabex.Lite.Help;
using Belvabex.Lite.Help.Licenca;
using Belvabex.Lite.Zallarel.Models;
using Belvabex.Lite.Views.Assinatura.Controls;
namespace Belvabex.Lite.Views.Assinatura;
public class frmFaturas : Form
{
    /// <summary>
    /// Replaced at the start of each load, and FormClosing cancels the latest one.
    /// </summary>
    private CancellationTokenSource? cancellationTokenSource;
    /// <summary>
    /// Only touched from UI events and the continuations of their awaits, which resume on the UI
    /// thread, so a plain bool is enough.
    /// </summary>
    private bool Carregando { get; set; }
    /// <summary>
    /// Ids of the unpaid invoices at the last successful load. It is null until then, and
    /// Cartao_PagarClick removes an id the Pix dialog already handled.
    /// </summary>
    private HashSet<string>? IdsEmAberto { get; set; }
    public frmFaturas()
    {
        InitializeComponent();
        // Turning AutoScroll off and on with the maximum at zero hides the horizontal scrollbar.
        // The cards are sized to fill the width, so only vertical scrolling is needed.
        flpFaturas.AutoScroll = false;
        flpFaturas.HorizontalScroll.Maximum = 0;
        flpFaturas.HorizontalScroll.Visible = false;
        flpFaturas.AutoScroll = true;
    }
    private async void frmFaturas_Load(object sender, EventArgs e)
    {
        Text = $"Faturas - {Dados.NomeSistemaPersonalizado}";
        await CarregarAsync();
    }
    private async Task CarregarAsync()
    {
        // Reentrant calls from F5, the button, the checkbox or a payment are dropped while a load
        // runs, not queued.
        if (Carregando)
        {
            return;
        }
        // Without a customer key no request is made. Carregando is still false at this point, so
        // the controls stay enabled and any old cards are only hidden behind the message.
        var chave = Metodos.ChaveCliente();
        if (string.IsNullOrWhiteSpace(chave))
        {
            ExibirMensagem("Não encontramos o CNPJ da sua licença.\r\n\r\nConfira o CNPJ no cadastro da empresa ou fale com o suporte.");
            return;
        }
        Carregando = true;
        // Cancels the previous request, so a late response cannot overwrite a newer one.
        cancellationTokenSource?.Cancel();
        cancellationTokenSource = new CancellationTokenSource();
        var token = cancellationTokenSource.Token;
        btnAtualizar.Enabled = false;
        ckbHistorico.Enabled = false;
        Cursor = Cursors.WaitCursor;
        // The placeholder appears only when the list is empty. A refresh keeps the current cards
        // on screen until the new data arrives.
        if (flpFaturas.Controls.Count == 0)
        {
            ExibirMensagem("Carregando faturas...");
        }
        try
        {
            // ckbHistorico.Checked is passed as the history flag, and the token is the one
            // FormClosing cancels.
            var (sucesso, dados, erro) = await Zallarel.Metodos.ConsultarDebitos(chave, ckbHistorico.Checked, token);
            // The form may have been closed during the await. Touching controls after that would
            // throw.
            if (IsDisposed)
            {
                return;
            }
            if (sucesso && dados != null)
            {
                ExibirDebitos(dados);
                // The licence check follows the display and runs only on success, so a failed
                // query leaves the IdsEmAberto snapshot untouched.
                await VerificarLicencaAsync(dados, chave);
            }
            else
            {
                // The old cards are disposed so that a failure never leaves outdated invoices
                // behind the error text.
                LimparCartoes();
                ExibirMensagem($"{erro}\r\n\r\nClique em Atualizar para tentar novamente.");
            }
        }
        catch (OperationCanceledException)
        {
        }
        finally
        {
            // Always runs, so the controls and cursor are restored even on error. It is skipped
            // when the form is gone.
            Carregando = false;
            if (!IsDisposed)
            {
                btnAtualizar.Enabled = true;
                ckbHistorico.Enabled = true;
                Cursor = Cursors.Default;
            }
        }
    }
    private async Task VerificarLicencaAsync(DebitosResponse dados, string chave)
    {
        // Only unpaid invoices with an id are tracked, so one without an id can never count as
        // settled.
        var abertosAgora = dados.Debitos.Where(x => !x.Pago && x.Id != null).Select(x => x.Id!).ToHashSet();
        // On the first load IdsEmAberto is null, so nothing counts as settled until a second load
        // can compare.
        var quitouAlguma = IdsEmAberto != null && IdsEmAberto.Any(x => !abertosAgora.Contains(x));
        // A block for non-payment with no overdue total left means the licence should be refreshed
        // even if no invoice changed between loads.
        var licencaBloqueada = DadosLicenca.Dados.Bloqueado && DadosLicenca.Dados.MotivoBloqueio == "inadimplencia" && (dados.Resumo?.TotalVencido ?? 0m) == 0m;
        // Store the snapshot before returning, so the next load compares against this one.
        IdsEmAberto = abertosAgora;
        // Example: if the last load had {A, B} open and this one has {B}, then A was settled and
        // the licence is refreshed. Going from {A} to {A, C} settles nothing.
        if (!quitouAlguma && !licencaBloqueada)
        {
            return;
        }
        lblAtualizado.Text = "Atualizando a licença...";
        // The label shows that the refresh is running, then goes back to the time, worded as a
        // licence update when AtualizarAposPagamento returns true. Nothing is written if the form
        // closed meanwhile.
        var liberada = await Metodos.AtualizarAposPagamento(chave);
        if (IsDisposed)
        {
            return;
        }
        lblAtualizado.Text = liberada ? $"Licença atualizada às {DateTime.Now:HH:mm}" : $"Atualizado às {DateTime.Now:HH:mm}";
    }
    internal void ExibirDebitos(DebitosResponse dados)
    {
        // A missing summary falls back to an empty instance, so the labels still get values.
        var resumo = dados.Resumo ?? new ResumoDebitosResponse();
        lblTitulo.Text = dados.Tipo == "parceiro" ? "Faturas do parceiro" : "Faturas";
        lblCliente.Text = TextoDevedor(dados.Devedor);
        lblQuantidade.Text = resumo.QuantidadeEmAberto.ToString();
        // {0:C} formats with the current culture's currency.
        lblTotal.Text = string.Format("{0:C}", resumo.TotalEmAberto);
        lblVencido.Text = string.Format("{0:C}", resumo.TotalVencido);
        // The overdue total takes the Vencido colour only when something is actually overdue.
        lblVencido.ForeColor = resumo.TotalVencido > 0m ? EstiloFatura.Vencido : EstiloFatura.TextoPrincipal;
        lblAtualizado.Text = $"Atualizado às {DateTime.Now:HH:mm}";
        // Dedupe by Id. A null Id gets a fresh Guid, so such entries never merge. Order: overdue
        // unpaid (0), then unpaid not yet due (1), then paid (2). Unpaid sort by earliest due
        // date, with no date last. Paid sort newest first. Example: an overdue invoice due on the
        // 5th comes before one due next month, and a paid one is last.
        var debitos = dados.Debitos.GroupBy(x => x.Id ?? Guid.NewGuid().ToString()).Select(x => x.First()).OrderBy(x => x.Pago ? 2 : !x.Vencido ? 1 : 0).ThenBy(x => !x.Pago ? x.DataVencimento ?? DateTime.MaxValue : DateTime.MinValue).ThenByDescending(x => !x.Pago ? DateTime.MinValue : x.DataVencimento ?? DateTime.MinValue).ToList();
        // Clearing before adding makes a refresh replace the cards instead of appending to them.
        LimparCartoes();
        if (debitos.Count == 0)
        {
            // With history on, an empty list means nothing was found in the period. With it off,
            // it means nothing is open, and the message is shown in the Pago colour.
            ExibirMensagem(ckbHistorico.Checked ? "Nenhuma fatura encontrada nos últimos 12 meses." : "✓  Tudo em dia!\r\n\r\nVocê não tem faturas em aberto.", ckbHistorico.Checked ? EstiloFatura.TextoSecundario : EstiloFatura.Pago);
            return;
        }
        // Layout is suspended so the panel lays out once after all the cards are added, not once
        // per card.
        flpFaturas.SuspendLayout();
        foreach (var debito in debitos)
        {
            var cartao = new uscFatura();
            cartao.Carregar(debito);
            cartao.Width = LarguraCartao();
            // The handler is attached to each new card, and the cards are disposed in
            // LimparCartoes on the next load.
            cartao.PagarClick += Cartao_PagarClick;
            flpFaturas.Controls.Add(cartao);
        }
        flpFaturas.ResumeLayout();
        // The reverse of ExibirMensagem: the list shows and the message hides.
        lblMensagem.Visible = false;
        flpFaturas.Visible = true;
    }
    /// <summary>
    /// Builds the line under the title. A null debtor gives the same default text the designer
    /// sets.
    /// </summary>
    private static string TextoDevedor(DevedorResponse? devedor)
    {
        if (devedor == null)
        {
            return "Mensalidades da sua licença";
        }
        // A name without a document shows alone. A null name shows an empty string.
        var documento = string.IsNullOrEmpty(devedor.Documento) ? string.Empty : Mascaras.CpfCnpj(devedor.Documento, true);
        if (!string.IsNullOrEmpty(documento))
        {
            return $"{devedor.Nome}  ·  {documento}";
        }
        return devedor.Nome ?? string.Empty;
    }
    /// <summary>
    /// The message and the list both fill panCorpo, so each call hides the cards without removing
    /// them. ExibirDebitos shows them again.
    /// </summary>
    private void ExibirMensagem(string mensagem, Color? cor = null)
    {
        lblMensagem.Text = mensagem;
        lblMensagem.ForeColor = cor ?? EstiloFatura.TextoSecundario;
        lblMensagem.Visible = true;
        flpFaturas.Visible = false;
    }
    private void LimparCartoes()
    {
        // The list is copied before Clear so each card can still be disposed afterwards. Clear
        // alone removes the cards without freeing them.
        var controles = flpFaturas.Controls.OfType<Control>().ToList();
        flpFaturas.Controls.Clear();
        foreach (var controle in controles)
        {
            controle.Dispose();
        }
    }
    private int LarguraCartao()
    {
        // The floor of 400 keeps cards readable in a narrow panel. Example: client width 904 minus
        // padding 48 gives 856.
        return Math.Max(400, flpFaturas.ClientSize.Width - flpFaturas.Padding.Horizontal);
    }
    /// <summary>
    /// The customer key is read again here rather than kept from the last load, and
    /// ShowDialog(this) blocks this form until the Pix dialog closes.
    /// </summary>
    private async void Cartao_PagarClick(object? sender, DebitoResponse debito)
    {
        var janela = new frmPagamentoPix(debito, Metodos.ChaveCliente());
        var resultado = janela.ShowDialog(this);
        if (resultado == DialogResult.OK)
        {
            if (janela.LicencaAtualizada && debito.Id != null)
            {
                // Removing the id stops the next load from treating this invoice as newly paid.
                // This skips a second licence refresh when the dialog reported that it already
                // refreshed the licence.
                IdsEmAberto?.Remove(debito.Id);
            }
            // The list is reloaded only when the dialog returns OK. A cancelled dialog leaves the
            // list as it was.
            await CarregarAsync();
        }
    }
    private async void btnAtualizar_Click(object sender, EventArgs e)
    {
        await CarregarAsync();
    }
    /// <summary>
    /// The checkbox is disabled during a load, so toggling it can only start a new load, never
    /// overlap one.
    /// </summary>
    private async void ckbHistorico_CheckedChanged(object sender, EventArgs e)
    {
        await CarregarAsync();
    }
    /// <summary>
    /// Keeps every card at the panel's width, with the same 400 floor, when the form is resized or
    /// the vertical scrollbar appears.
    /// </summary>
    private void flpFaturas_ClientSizeChanged(object sender, EventArgs e)
    {
        var largura = LarguraCartao();
        flpFaturas.SuspendLayout();
        foreach (Control controle in flpFaturas.Controls)
        {
            controle.Width = largura;
        }
        flpFaturas.ResumeLayout();
    }
    private async void frmFaturas_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F5)
        {
            // Stops the key from reaching the focused control after it triggers a reload.
            e.SuppressKeyPress = true;
            await CarregarAsync();
        }
    }
    private void frmFaturas_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Cancelling here lets a pending query end without touching disposed controls.
        cancellationTokenSource?.Cancel();
    }
    #region Designer
    private System.ComponentModel.IContainer? components = null;
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    private System.Windows.Forms.Panel panTopo;
    private System.Windows.Forms.TableLayoutPanel tlpTopo;
    private System.Windows.Forms.Label lblTitulo;
    private System.Windows.Forms.Label lblCliente;
    private System.Windows.Forms.Label lblQuantidadeTitulo;
    private System.Windows.Forms.Label lblQuantidade;
    private System.Windows.Forms.Label lblTotalTitulo;
    private System.Windows.Forms.Label lblTotal;
    private System.Windows.Forms.Label lblVencidoTitulo;
    private System.Windows.Forms.Label lblVencido;
    private System.Windows.Forms.Panel panLinha;
    private System.Windows.Forms.Panel panFiltro;
    private System.Windows.Forms.Label lblAtualizado;
    private System.Windows.Forms.Button btnAtualizar;
    private System.Windows.Forms.CheckBox ckbHistorico;
    private System.Windows.Forms.Panel panCorpo;
    private System.Windows.Forms.FlowLayoutPanel flpFaturas;
    private System.Windows.Forms.Label lblMensagem;
    private System.Windows.Forms.Panel panRodape;
    private System.Windows.Forms.Label lblAjuda;
    private System.Windows.Forms.Button btnFechar;
    /// <summary>
    /// The panels are added to the form in reverse of their docking. panTopo, added last, docks
    /// first at the top, then come the divider and filter bar, the footer docks at the bottom, and
    /// panCorpo fills what is left. KeyPreview lets F5 reach frmFaturas_KeyDown from any control,
    /// and btnFechar, with DialogResult Cancel, also answers the Escape key.
    /// </summary>
    private void InitializeComponent()
    {
        this.panTopo = new System.Windows.Forms.Panel();
        this.tlpTopo = new System.Windows.Forms.TableLayoutPanel();
        this.lblTitulo = new System.Windows.Forms.Label();
        this.lblCliente = new System.Windows.Forms.Label();
        this.lblQuantidadeTitulo = new System.Windows.Forms.Label();
        this.lblQuantidade = new System.Windows.Forms.Label();
        this.lblTotalTitulo = new System.Windows.Forms.Label();
        this.lblTotal = new System.Windows.Forms.Label();
        this.lblVencidoTitulo = new System.Windows.Forms.Label();
        this.lblVencido = new System.Windows.Forms.Label();
        this.panLinha = new System.Windows.Forms.Panel();
        this.panFiltro = new System.Windows.Forms.Panel();
        this.lblAtualizado = new System.Windows.Forms.Label();
        this.btnAtualizar = new System.Windows.Forms.Button();
        this.ckbHistorico = new System.Windows.Forms.CheckBox();
        this.panCorpo = new System.Windows.Forms.Panel();
        this.flpFaturas = new System.Windows.Forms.FlowLayoutPanel();
        this.lblMensagem = new System.Windows.Forms.Label();
        this.panRodape = new System.Windows.Forms.Panel();
        this.lblAjuda = new System.Windows.Forms.Label();
        this.btnFechar = new System.Windows.Forms.Button();
        this.panTopo.SuspendLayout();
        this.tlpTopo.SuspendLayout();
        this.panFiltro.SuspendLayout();
        this.panCorpo.SuspendLayout();
        this.panRodape.SuspendLayout();
        this.SuspendLayout();
        // 
        // panTopo
        // 
        this.panTopo.BackColor = System.Drawing.Color.White;
        this.panTopo.Controls.Add(this.tlpTopo);
        this.panTopo.Dock = System.Windows.Forms.DockStyle.Top;
        this.panTopo.Location = new System.Drawing.Point(0, 0);
        this.panTopo.Name = "panTopo";
        this.panTopo.Padding = new System.Windows.Forms.Padding(24, 14, 24, 14);
        this.panTopo.Size = new System.Drawing.Size(904, 96);
        this.panTopo.TabIndex = 0;
        // 
        // tlpTopo
        // 
        this.tlpTopo.ColumnCount = 4;
        this.tlpTopo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tlpTopo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
        this.tlpTopo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
        this.tlpTopo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
        this.tlpTopo.Controls.Add(this.lblTitulo, 0, 0);
        this.tlpTopo.Controls.Add(this.lblCliente, 0, 1);
        this.tlpTopo.Controls.Add(this.lblQuantidadeTitulo, 1, 0);
        this.tlpTopo.Controls.Add(this.lblQuantidade, 1, 1);
        this.tlpTopo.Controls.Add(this.lblTotalTitulo, 2, 0);
        this.tlpTopo.Controls.Add(this.lblTotal, 2, 1);
        this.tlpTopo.Controls.Add(this.lblVencidoTitulo, 3, 0);
        this.tlpTopo.Controls.Add(this.lblVencido, 3, 1);
        this.tlpTopo.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tlpTopo.Location = new System.Drawing.Point(24, 14);
        this.tlpTopo.Name = "tlpTopo";
        this.tlpTopo.RowCount = 2;
        this.tlpTopo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 55F));
        this.tlpTopo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 45F));
        this.tlpTopo.Size = new System.Drawing.Size(856, 68);
        this.tlpTopo.TabIndex = 0;
        // 
        // lblTitulo
        // 
        this.lblTitulo.AutoSize = true;
        this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblTitulo.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
        this.lblTitulo.ForeColor = System.Drawing.Color.FromArgb(33, 37, 41);
        this.lblTitulo.Location = new System.Drawing.Point(0, 0);
        this.lblTitulo.Margin = new System.Windows.Forms.Padding(0);
        this.lblTitulo.Name = "lblTitulo";
        this.lblTitulo.Size = new System.Drawing.Size(406, 37);
        this.lblTitulo.TabIndex = 0;
        this.lblTitulo.Text = "Faturas";
        this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
        // 
        // lblCliente
        // 
        this.lblCliente.AutoEllipsis = true;
        this.lblCliente.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblCliente.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.lblCliente.ForeColor = System.Drawing.Color.FromArgb(108, 117, 125);
        this.lblCliente.Location = new System.Drawing.Point(0, 37);
        this.lblCliente.Margin = new System.Windows.Forms.Padding(0);
        this.lblCliente.Name = "lblCliente";
        this.lblCliente.Size = new System.Drawing.Size(406, 31);
        this.lblCliente.TabIndex = 1;
        this.lblCliente.Text = "Mensalidades da sua licença";
        // 
        // lblQuantidadeTitulo
        // 
        this.lblQuantidadeTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblQuantidadeTitulo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.lblQuantidadeTitulo.ForeColor = System.Drawing.Color.FromArgb(108, 117, 125);
        this.lblQuantidadeTitulo.Location = new System.Drawing.Point(409, 0);
        this.lblQuantidadeTitulo.Name = "lblQuantidadeTitulo";
        this.lblQuantidadeTitulo.Size = new System.Drawing.Size(144, 37);
        this.lblQuantidadeTitulo.TabIndex = 2;
        this.lblQuantidadeTitulo.Text = "FATURAS EM ABERTO";
        this.lblQuantidadeTitulo.TextAlign = System.Drawing.ContentAlignment.BottomRight;
        // 
        // lblQuantidade
        // 
        this.lblQuantidade.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblQuantidade.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
        this.lblQuantidade.ForeColor = System.Drawing.Color.FromArgb(33, 37, 41);
        this.lblQuantidade.Location = new System.Drawing.Point(409, 37);
        this.lblQuantidade.Name = "lblQuantidade";
        this.lblQuantidade.Size = new System.Drawing.Size(144, 31);
        this.lblQuantidade.TabIndex = 3;
        this.lblQuantidade.Text = "-";
        this.lblQuantidade.TextAlign = System.Drawing.ContentAlignment.TopRight;
        // 
        // lblTotalTitulo
        // 
        this.lblTotalTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblTotalTitulo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.lblTotalTitulo.ForeColor = System.Drawing.Color.FromArgb(108, 117, 125);
        this.lblTotalTitulo.Location = new System.Drawing.Point(559, 0);
        this.lblTotalTitulo.Name = "lblTotalTitulo";
        this.lblTotalTitulo.Size = new System.Drawing.Size(144, 37);
        this.lblTotalTitulo.TabIndex = 4;
        this.lblTotalTitulo.Text = "TOTAL EM ABERTO";
        this.lblTotalTitulo.TextAlign = System.Drawing.ContentAlignment.BottomRight;
        // 
        // lblTotal
        // 
        this.lblTotal.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblTotal.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
        this.lblTotal.ForeColor = System.Drawing.Color.FromArgb(33, 37, 41);
        this.lblTotal.Location = new System.Drawing.Point(559, 37);
        this.lblTotal.Name = "lblTotal";
        this.lblTotal.Size = new System.Drawing.Size(144, 31);
        this.lblTotal.TabIndex = 5;
        this.lblTotal.Text = "-";
        this.lblTotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
        // 
        // lblVencidoTitulo
        // 
        this.lblVencidoTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblVencidoTitulo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.lblVencidoTitulo.ForeColor = System.Drawing.Color.FromArgb(108, 117, 125);
        this.lblVencidoTitulo.Location = new System.Drawing.Point(709, 0);
        this.lblVencidoTitulo.Name = "lblVencidoTitulo";
        this.lblVencidoTitulo.Size = new System.Drawing.Size(144, 37);
        this.lblVencidoTitulo.TabIndex = 6;
        this.lblVencidoTitulo.Text = "TOTAL VENCIDO";
        this.lblVencidoTitulo.TextAlign = System.Drawing.ContentAlignment.BottomRight;
        // 
        // lblVencido
        // 
        this.lblVencido.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblVencido.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
        this.lblVencido.ForeColor = System.Drawing.Color.FromArgb(33, 37, 41);
        this.lblVencido.Location = new System.Drawing.Point(709, 37);
        this.lblVencido.Name = "lblVencido";
        this.lblVencido.Size = new System.Drawing.Size(144, 31);
        this.lblVencido.TabIndex = 7;
        this.lblVencido.Text = "-";
        this.lblVencido.TextAlign = System.Drawing.ContentAlignment.TopRight;
        // 
        // panLinha
        // 
        this.panLinha.BackColor = System.Drawing.Color.FromArgb(226, 230, 234);
        this.panLinha.Dock = System.Windows.Forms.DockStyle.Top;
        this.panLinha.Location = new System.Drawing.Point(0, 96);
        this.panLinha.Name = "panLinha";
        this.panLinha.Size = new System.Drawing.Size(904, 1);
        this.panLinha.TabIndex = 1;
        // 
        // panFiltro
        // 
        this.panFiltro.Controls.Add(this.lblAtualizado);
        this.panFiltro.Controls.Add(this.btnAtualizar);
        this.panFiltro.Controls.Add(this.ckbHistorico);
        this.panFiltro.Dock = System.Windows.Forms.DockStyle.Top;
        this.panFiltro.Location = new System.Drawing.Point(0, 97);
        this.panFiltro.Name = "panFiltro";
        this.panFiltro.Padding = new System.Windows.Forms.Padding(24, 10, 10, 10);
        this.panFiltro.Size = new System.Drawing.Size(904, 54);
        this.panFiltro.TabIndex = 2;
        // 
        // lblAtualizado
        // 
        this.lblAtualizado.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblAtualizado.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.lblAtualizado.ForeColor = System.Drawing.Color.FromArgb(108, 117, 125);
        this.lblAtualizado.Location = new System.Drawing.Point(320, 10);
        this.lblAtualizado.Name = "lblAtualizado";
        this.lblAtualizado.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
        this.lblAtualizado.Size = new System.Drawing.Size(444, 34);
        this.lblAtualizado.TabIndex = 2;
        this.lblAtualizado.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // btnAtualizar
        // 
        this.btnAtualizar.BackColor = System.Drawing.Color.White;
        this.btnAtualizar.Cursor = System.Windows.Forms.Cursors.Hand;
        this.btnAtualizar.Dock = System.Windows.Forms.DockStyle.Right;
        this.btnAtualizar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(206, 212, 218);
        this.btnAtualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnAtualizar.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.btnAtualizar.ForeColor = System.Drawing.Color.FromArgb(33, 37, 41);
        this.btnAtualizar.Location = new System.Drawing.Point(764, 10);
        this.btnAtualizar.Name = "btnAtualizar";
        this.btnAtualizar.Size = new System.Drawing.Size(130, 34);
        this.btnAtualizar.TabIndex = 1;
        this.btnAtualizar.Text = "↻  Atualizar (F5)";
        this.btnAtualizar.UseVisualStyleBackColor = false;
        this.btnAtualizar.Click += new System.EventHandler(btnAtualizar_Click);
        // 
        // ckbHistorico
        // 
        this.ckbHistorico.AutoSize = true;
        this.ckbHistorico.Cursor = System.Windows.Forms.Cursors.Hand;
        this.ckbHistorico.Dock = System.Windows.Forms.DockStyle.Left;
        this.ckbHistorico.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.ckbHistorico.ForeColor = System.Drawing.Color.FromArgb(33, 37, 41);
        this.ckbHistorico.Location = new System.Drawing.Point(24, 10);
        this.ckbHistorico.Name = "ckbHistorico";
        this.ckbHistorico.Size = new System.Drawing.Size(296, 34);
        this.ckbHistorico.TabIndex = 0;
        this.ckbHistorico.Text = "Mostrar também as pagas (últimos 12 meses)";
        this.ckbHistorico.UseVisualStyleBackColor = true;
        this.ckbHistorico.CheckedChanged += new System.EventHandler(ckbHistorico_CheckedChanged);
        // 
        // panCorpo
        // 
        this.panCorpo.Controls.Add(this.flpFaturas);
        this.panCorpo.Controls.Add(this.lblMensagem);
        this.panCorpo.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panCorpo.Location = new System.Drawing.Point(0, 151);
        this.panCorpo.Name = "panCorpo";
        this.panCorpo.Size = new System.Drawing.Size(904, 354);
        this.panCorpo.TabIndex = 3;
        // 
        // flpFaturas
        // 
        this.flpFaturas.AutoScroll = true;
        this.flpFaturas.Dock = System.Windows.Forms.DockStyle.Fill;
        this.flpFaturas.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
        this.flpFaturas.Location = new System.Drawing.Point(0, 0);
        this.flpFaturas.Name = "flpFaturas";
        this.flpFaturas.Padding = new System.Windows.Forms.Padding(24, 4, 24, 12);
        this.flpFaturas.Size = new System.Drawing.Size(904, 354);
        this.flpFaturas.TabIndex = 0;
        this.flpFaturas.WrapContents = false;
        this.flpFaturas.ClientSizeChanged += new System.EventHandler(flpFaturas_ClientSizeChanged);
        // 
        // lblMensagem
        // 
        this.lblMensagem.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblMensagem.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.lblMensagem.ForeColor = System.Drawing.Color.FromArgb(108, 117, 125);
        this.lblMensagem.Location = new System.Drawing.Point(0, 0);
        this.lblMensagem.Name = "lblMensagem";
        this.lblMensagem.Padding = new System.Windows.Forms.Padding(40, 0, 40, 40);
        this.lblMensagem.Size = new System.Drawing.Size(904, 354);
        this.lblMensagem.TabIndex = 1;
        this.lblMensagem.Text = "Carregando faturas...";
        this.lblMensagem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.lblMensagem.Visible = false;
        // 
        // panRodape
        // 
        this.panRodape.BackColor = System.Drawing.Color.White;
        this.panRodape.Controls.Add(this.lblAjuda);
        this.panRodape.Controls.Add(this.btnFechar);
        this.panRodape.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panRodape.Location = new System.Drawing.Point(0, 505);
        this.panRodape.Name = "panRodape";
        this.panRodape.Padding = new System.Windows.Forms.Padding(24, 10, 10, 10);
        this.panRodape.Size = new System.Drawing.Size(904, 56);
        this.panRodape.TabIndex = 4;
        // 
        // lblAjuda
        // 
        this.lblAjuda.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblAjuda.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.lblAjuda.ForeColor = System.Drawing.Color.FromArgb(108, 117, 125);
        this.lblAjuda.Location = new System.Drawing.Point(24, 10);
        this.lblAjuda.Name = "lblAjuda";
        this.lblAjuda.Size = new System.Drawing.Size(760, 36);
        this.lblAjuda.TabIndex = 1;
        this.lblAjuda.Text = "O pagamento via Pix é confirmado automaticamente em poucos instantes e a licença é liberada na hora.";
        this.lblAjuda.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // btnFechar
        // 
        this.btnFechar.BackColor = System.Drawing.Color.White;
        this.btnFechar.Cursor = System.Windows.Forms.Cursors.Hand;
        this.btnFechar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
        this.btnFechar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(206, 212, 218);
        this.btnFechar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnFechar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.btnFechar.ForeColor = System.Drawing.Color.FromArgb(33, 37, 41);
        this.btnFechar.Location = new System.Drawing.Point(784, 10);
        this.btnFechar.Name = "btnFechar";
        this.btnFechar.Size = new System.Drawing.Size(110, 36);
        this.btnFechar.TabIndex = 0;
        this.btnFechar.Text = "Fechar";
        this.btnFechar.UseVisualStyleBackColor = false;
        // 
        // frmFaturas
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.FromArgb(244, 246, 248);
        this.CancelButton = this.btnFechar;
        this.ClientSize = new System.Drawing.Size(904, 561);
        this.Controls.Add(this.panCorpo);
        this.Controls.Add(this.panRodape);
        this.Controls.Add(this.panFiltro);
        this.Controls.Add(this.panLinha);
        this.Controls.Add(this.panTopo);
        this.KeyPreview = true;
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(820, 460);
        this.Name = "frmFaturas";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Faturas";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmFaturas_FormClosing);
        this.Load += new System.EventHandler(this.frmFaturas_Load);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmFaturas_KeyDown);
        this.panTopo.ResumeLayout(false);
        this.tlpTopo.ResumeLayout(false);
        this.tlpTopo.PerformLayout();
        this.panFiltro.ResumeLayout(false);
        this.panFiltro.PerformLayout();
        this.panCorpo.ResumeLayout(false);
        this.panRodape.ResumeLayout(false);
        this.ResumeLayout(false);
    }
    #endregion
}
