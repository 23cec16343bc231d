/*
 * Shows a Pix payment for one debt in a WinForms dialog. On load it fills in the amount, charges
 * and due date, then either draws a QR code with the copy-paste code or, when the debt has no Pix
 * code, collapses the layout to offer only the browser link. While a valid Pix is shown, a
 * 15-second timer and the "Já paguei" button both run VerificarPagamentoAsync, which looks for
 * this debt's Id marked as paid. The Verificando and Confirmado flags stop checks from overlapping
 * and end them after confirmation. Closing cancels the shared token, stops both timers and
 * disposes the QR image.
 */
using Belvabex.Lite.Help.Licenca;
using Belvabex.Lite.Zallarel;
using Belvabex.Lite.Zallarel.Models;
using QRCoder;
using Serilog;

namespace Belvabex.Lite.Views.Assinatura;

/// <summary>
/// Exibe o pagamento de um debito via Pix: QR Code e codigo "copia e cola".
/// Enquanto aberta, verifica periodicamente se o debito foi liquidado no gateway e,
/// quando chega a confirmacao, atualiza a licenca de imediato.
/// </summary>
public partial class frmPagamentoPix : Form
{
    /// <summary>
    /// O debito o qual este Pix se refere.
    /// </summary>
    private DebitoResponse Debito { get; set; }

    /// <summary>
    /// A chave do cliente, usada para atualizar a licenca apos a confirmacao.
    /// </summary>
    private string ChaveCliente { get; set; }

    /// <summary>
    /// Controla para que duas consultas nao rodem ao mesmo tempo.
    /// </summary>
    private bool Verificando { get; set; }

    /// <summary>
    /// Indica que o pagamento ja foi confirmado, para parar de consultar.
    /// </summary>
    private bool Confirmado { get; set; }

    /// <summary>
    /// Indica que o pagamento foi confirmado e a atualizacao da licenca foi tentada.
    /// </summary>
    public bool LicencaAtualizada { get; private set; }

    /// <summary>
    /// Cancela a verificacao automatica quando a janela fecha.
    /// </summary>
    private readonly CancellationTokenSource cancellationTokenSource = new ();

    /// <summary>
    /// Cria a janela de pagamento.
    /// </summary>
    /// <param name="debito">Debito a receber.</param>
    /// <param name="chaveCliente">Chave do cliente.</param>
    public frmPagamentoPix(DebitoResponse debito, string chaveCliente)
    {
        InitializeComponent();
        Debito = debito;
        ChaveCliente = chaveCliente;
    }

    /// <summary>
    /// Preenche a tela e inicia a verificacao do pagamento.
    /// </summary>
    private void frmPagamentoPix_Load(object sender, EventArgs e)
    {
        // This accent colour replaces the teal that the designer set on the header, the amount,
        // and both main buttons.
        var corPrincipal = EstiloFatura.CorDestaque();
        var pix = Debito.Pix;

        panTopo.BackColor = corPrincipal;
        lblValor.ForeColor = corPrincipal;
        btnCopiar.BackColor = corPrincipal;
        btnJaPaguei.ForeColor = corPrincipal;
        btnJaPaguei.FlatAppearance.BorderColor = corPrincipal;

        lblDescricao.Text = Debito.Descricao;
        lblValor.Text = $"{Debito.ValorAPagar:C}";

        // Charges take priority over the due date. With Valor 120 and Encargos 3.50 under a pt-BR
        // culture the label reads "R$ 120,00 + R$ 3,50 de multa e juros". With neither value, the
        // label keeps its empty designer text.
        if (pix is not null && pix.Encargos > 0)
        {
            lblEncargos.Text = Debito.Valor.ToString("C") + " + " + pix.Encargos.ToString("C") + " de multa e juros";
        }
        else if (Debito.DataVencimento.HasValue)
        {
            lblEncargos.Text = $"Vencimento {Debito.DataVencimento:dd/MM/yyyy}";
        }

        btnPagina.Visible = !string.IsNullOrEmpty(Debito.LinkPagamento);

        ttpPix.SetToolTip(btnPagina, "Abrir a página de pagamento desta fatura no navegador");
        ttpPix.SetToolTip(btnJaPaguei, "Verificar agora se o pagamento já foi confirmado");

        // The banner is docked above the body, so the form grows by the banner's 34 px height and
        // the body does not shrink.
        if (pix?.Homologacao == true)
        {
            lblHomologacao.Visible = true;
            Height += lblHomologacao.Height;
        }

        //se a fatura nao tem Pix (por exemplo, em aberto por outro motivo), mostra so o link de pagamento
        if (pix is null || string.IsNullOrEmpty(pix.CopiaECola))
        {
            // Returning here means the timer never starts, so there is no automatic polling. The
            // "Já paguei" button can still trigger a manual check.
            ExibirSemPix(corPrincipal);
            return;
        }

        txtCopiaECola.Text = pix.CopiaECola;
        // GerarQrCode returns null on failure, which leaves the picture empty while the copy-paste
        // code still works.
        pcbQrCode.Image = GerarQrCode(pix);

        //se a data limite ja passou, o Pix antigo nao pode mais ser usado
        if (pix.DataPodePagarAte.HasValue)
        {
            // Only the date parts are compared, so a Pix that is payable until today stays usable
            // for the whole day. An expired Pix returns before the timer starts.
            if (pix.DataPodePagarAte.Value.Date < DateTime.Today)
            {
                lblStatus.Text = "Este Pix expirou. Feche e atualize as faturas para gerar um novo.";
                lblStatus.ForeColor = EstiloFatura.Vencido;
                btnCopiar.Enabled = false;
                btnCopiar.BackColor = Color.FromArgb(206, 212, 218);
                return;
            }

            // This appends to the designer's instruction text instead of replacing it.
            lblInstrucao.Text += $"\r\nEste Pix pode ser pago até {pix.DataPodePagarAte:dd/MM/yyyy}.";
        }

        //continua verificando o pagamento ate confirmar
        tmrVerificar.Start();
        // Focus on the copy button lets Enter or Space copy the code right away.
        btnCopiar.Focus();
    }

    /// <summary>
    /// Ajusta a tela quando a fatura ainda nao tem Pix, mostrando so o pagamento pelo navegador.
    /// </summary>
    private void ExibirSemPix(Color corDestaque)
    {
        // The heights are summed before the rows collapse, because the docked controls would
        // shrink with their rows. With the designer sizes this is 207 + 23 + 40 + 30 = 300.
        var reducao = pcbQrCode.Height + txtCopiaECola.Height + btnCopiar.Height + lblStatus.Height;

        pcbQrCode.Visible = false;
        txtCopiaECola.Visible = false;
        btnCopiar.Visible = false;
        lblStatus.Visible = false;

        tlpCorpo.SuspendLayout();
        // These indexes follow the row order set in InitializeComponent. Reordering the designer
        // rows would collapse the wrong ones. Suspend and resume apply all five changes in one
        // layout pass.
        tlpCorpo.RowStyles[3] = new RowStyle(SizeType.Absolute, 0); //QR Code
        tlpCorpo.RowStyles[4] = new RowStyle(SizeType.Percent, 100); //instrucao vira o centro da tela
        tlpCorpo.RowStyles[5] = new RowStyle(SizeType.Absolute, 0); //copia e cola
        tlpCorpo.RowStyles[6] = new RowStyle(SizeType.Absolute, 0); //botao copiar
        tlpCorpo.RowStyles[7] = new RowStyle(SizeType.Absolute, 0); //status
        tlpCorpo.ResumeLayout();

        // The new font keeps the label's family but is set to 10 pt.
        lblInstrucao.Font = new Font(lblInstrucao.Font.FontFamily, 10F);
        lblInstrucao.Text = "O Pix desta fatura ainda não está disponível.\r\n\r\nPague pela página de cobrança no navegador ou tente novamente em instantes.";

        btnPagina.BackColor = corDestaque;
        btnPagina.ForeColor = Color.White;
        btnPagina.FlatAppearance.BorderSize = 0;
        btnPagina.Font = new Font(btnPagina.Font, FontStyle.Bold);

        // With the designer sizes the form shrinks by 300 - 30 = 270 px.
        Height -= reducao - 30;
    }

    /// <summary>
    /// Monta o QR Code: usa a imagem retornada pelo gateway quando existe, senao gera localmente
    /// a partir do codigo "copia e cola".
    /// </summary>
    private static Image GerarQrCode(PixDebitoResponse pix)
    {
        // Invalid base64, unreadable image data, or a QR generation failure are logged and produce
        // null.
        try
        {
            if (!string.IsNullOrEmpty(pix.QrCodeBase64))
            {
                // A data-URI value such as "data:image/png;base64,AAAA" keeps only the text after
                // the first comma. A bare base64 string is used as it is.
                var base64 = pix.QrCodeBase64.Contains(',')
                    ? pix.QrCodeBase64.Split(',')[1]
                    : pix.QrCodeBase64;

                var bytes = Convert.FromBase64String(base64);

                using var stream = new MemoryStream(bytes);
                // The image is copied into a new Bitmap because an image from Image.FromStream
                // needs its stream to stay open, and the stream is disposed at the end of this
                // block.
                return new Bitmap(Image.FromStream(stream));
            }

            using var gerador = new QRCodeGenerator();
            // Error-correction level M lets a scanner recover about 15% of damaged modules.
            using var dados = gerador.CreateQrCode(pix.CopiaECola, QRCodeGenerator.ECCLevel.M);
            using var qrCode = new QRCode(dados);
            // Each module is 10 pixels with a quiet-zone border, and the PictureBox's Zoom mode
            // scales the result to fit.
            return qrCode.GetGraphic(10, Color.Black, Color.White, drawQuietZones: true);
        }
        catch (Exception ex)
        {
            Log.Error(ex, ex.Message);
            return null;
        }
    }

    /// <summary>
    /// Copia o codigo "copia e cola" para a area de transferencia.
    /// </summary>
    private void btnCopiar_Click(object sender, EventArgs e)
    {
        try
        {
            // SetText can throw, for example when another process holds the clipboard. The catch
            // block then selects the text so the user can copy it with Ctrl+C.
            Clipboard.SetText(txtCopiaECola.Text);
            btnCopiar.Text = "✓  Código copiado!";
            // Stopping before starting restarts the 2.5-second "copied" window, so repeated clicks
            // extend it.
            tmrCopiado.Stop();
            tmrCopiado.Start();
        }
        catch (Exception ex)
        {
            Log.Error(ex, ex.Message);
            txtCopiaECola.Focus();
            txtCopiaECola.SelectAll();
            MessageBox.Show("Não foi possível copiar automaticamente.\r\n\r\nO código já está selecionado: pressione Ctrl+C para copiar.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    /// <summary>
    /// Restaura o texto do botao apos o aviso de "copiado".
    /// </summary>
    private void tmrCopiado_Tick(object sender, EventArgs e)
    {
        tmrCopiado.Stop();
        btnCopiar.Text = "Copiar código Pix";
    }

    /// <summary>
    /// Abre o link da propria fatura no navegador.
    /// </summary>
    private void btnPagina_Click(object sender, EventArgs e)
    {
        if (!string.IsNullOrEmpty(Debito.LinkPagamento))
        {
            EstiloFatura.AbrirLink(Debito.LinkPagamento);
        }
    }

    /// <summary>
    /// Verifica o pagamento sob demanda, quando a pessoa diz que ja pagou.
    /// </summary>
    private async void btnJaPaguei_Click(object sender, EventArgs e)
    {
        await VerificarPagamentoAsync(manual: true);
    }

    /// <summary>
    /// Verificacao automatica a cada intervalo do timer.
    /// </summary>
    private async void tmrVerificar_Tick(object sender, EventArgs e)
    {
        await VerificarPagamentoAsync(manual: false);
    }

    /// <summary>
    /// Consulta os debitos do cliente e verifica se a fatura deste Pix ja consta como paga.
    /// </summary>
    private async Task VerificarPagamentoAsync(bool manual)
    {
        // A manual click during an automatic check does nothing visible. Once Confirmado is set,
        // no further checks run.
        if (Verificando || Confirmado) return;

        Verificando = true;
        if (manual)
        {
            btnJaPaguei.Enabled = false;
            btnJaPaguei.Text = "Verificando...";
            Cursor = Cursors.WaitCursor;
        }

        try
        {
            // The token is cancelled in FormClosing, so a query still running when the window
            // closes ends in the OperationCanceledException caught below.
            var (ok, retorno, erro) = await Zallarel.Metodos.ConsultarDebitos(ChaveCliente, true, cancellationTokenSource.Token);

            // The form may have closed during the await. Returning here still runs the finally
            // block, which checks IsDisposed again.
            if (IsDisposed) return;

            // A null retorno, or no debt with this Id, gives null, and the debt counts as not
            // paid.
            var debito = retorno?.Debitos.FirstOrDefault(x => x.Id == Debito.Id);

            if (debito?.Pago == true)
            {
                await ConfirmarPagamentoAsync();
                return;
            }

            // Automatic checks stay silent. Only a manual check reports "not yet received" or the
            // gateway error.
            if (manual)
            {
                if (ok)
                {
                    MessageBox.Show("Ainda não recebemos a confirmação deste pagamento.\r\n\r\nDepois que o Pix é concluído no banco, a confirmação costuma levar poucos segundos. Esta tela continua verificando sozinha.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(erro, "Falha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        catch (OperationCanceledException)
        {
            //janela fechada durante a verificacao, nao faz nada
        }
        finally
        {
            Verificando = false;
            // After confirmation the buttons are left disabled as ConfirmarPagamentoAsync set
            // them.
            if (!IsDisposed && !Confirmado)
            {
                btnJaPaguei.Enabled = true;
                btnJaPaguei.Text = "Já paguei";
                Cursor = Cursors.Default;
            }
        }
    }

    /// <summary>
    /// Marca o pagamento como confirmado e pede para o servidor atualizar a licenca.
    /// </summary>
    private async Task ConfirmarPagamentoAsync()
    {
        // Confirmado is set first so that later ticks, clicks and Esc presses return without
        // acting.
        Confirmado = true;
        tmrVerificar.Stop();

        lblStatus.Text = "✓  Pagamento confirmado!";
        lblStatus.ForeColor = EstiloFatura.Pago;
        lblStatus.Font = new Font(lblStatus.Font, FontStyle.Bold);
        btnCopiar.Enabled = false;
        btnJaPaguei.Enabled = false;

        Cursor = Cursors.WaitCursor;
        lblStatus.Text = "✓  Pagamento confirmado! Atualizando a licença...";

        //tenta liberar a licenca agora; uma falha apenas e registrada no log
        bool liberada = false;
        try
        {
            // An exception here is only logged and is treated the same as a false result.
            liberada = await Help.Licenca.Metodos.AtualizarAposPagamento(ChaveCliente);
        }
        catch (Exception ex)
        {
            Log.Error(ex, ex.Message);
        }

        //registrado mesmo se a janela ja foi fechada
        LicencaAtualizada = true;

        // The window may have been closed during the licence request, so no UI is touched after
        // that.
        if (IsDisposed) return;

        Cursor = Cursors.Default;
        lblStatus.Text = "✓  Pagamento confirmado!";

        if (liberada)
        {
            MessageBox.Show("Pagamento confirmado. Obrigado!\r\n\r\nSua licença já foi atualizada.", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        else
        {
            MessageBox.Show("Pagamento confirmado. Obrigado!\r\n\r\nAinda não foi possível liberar a licença. Se o sistema continuar bloqueado, feche e abra novamente ou fale com o suporte.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        // For a form shown with ShowDialog, setting DialogResult closes it.
        DialogResult = DialogResult.OK;
    }

    /// <summary>
    /// Fecha a tela com ESC, quando o pagamento ainda nao foi confirmado.
    /// </summary>
    private void frmPagamentoPix_KeyDown(object sender, KeyEventArgs e)
    {
        // KeyPreview is on, so the form receives Esc before the focused control does. Esc is
        // ignored once payment is confirmed.
        if (e.KeyCode == Keys.Escape && !Confirmado)
        {
            // Suppressing the key press stops the Esc from also reaching the control that has
            // focus.
            e.SuppressKeyPress = true;
            Close();
        }
    }

    /// <summary>
    /// Para a verificacao e libera a imagem do QR Code ao fechar.
    /// </summary>
    private void frmPagamentoPix_FormClosing(object sender, FormClosingEventArgs e)
    {
        tmrVerificar.Stop();
        tmrCopiado.Stop();
        // Cancelling the shared token ends any in-flight debt query started by
        // VerificarPagamentoAsync.
        cancellationTokenSource.Cancel();

        // The PictureBox does not dispose an image assigned to it, so the Bitmap from GerarQrCode
        // is released here.
        pcbQrCode.Image?.Dispose();
        pcbQrCode.Image = null;
    }

    #region Designer generated code
    private System.ComponentModel.IContainer components = null;
    private Panel panTopo;
    private Label lblTitulo;
    private Label lblHomologacao;
    private TableLayoutPanel tlpCorpo;
    private Label lblDescricao;
    private Label lblValor;
    private Label lblEncargos;
    private PictureBox pcbQrCode;
    private Label lblInstrucao;
    private TextBox txtCopiaECola;
    private Button btnCopiar;
    private Label lblStatus;
    private Panel panLinha;
    private Panel panRodape;
    private Button btnPagina;
    private Button btnJaPaguei;
    private System.Windows.Forms.Timer tmrVerificar;
    private System.Windows.Forms.Timer tmrCopiado;
    private ToolTip ttpPix;

    /// <summary>
    /// Both timers and the tooltip are created with the components container, so disposing the
    /// container releases them.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The body table has eight rows in a fixed order, which ExibirSemPix relies on when it
    /// collapses rows 3 and 5 to 7. The timers fire every 15 s (payment check) and every 2.5 s
    /// (copy notice). The docked panels are added in reverse z-order: the fill body first, then the
    /// bottom panels, then the top panels.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        panTopo = new Panel();
        lblTitulo = new Label();
        lblHomologacao = new Label();
        tlpCorpo = new TableLayoutPanel();
        lblDescricao = new Label();
        lblValor = new Label();
        lblEncargos = new Label();
        pcbQrCode = new PictureBox();
        lblInstrucao = new Label();
        txtCopiaECola = new TextBox();
        btnCopiar = new Button();
        lblStatus = new Label();
        panLinha = new Panel();
        panRodape = new Panel();
        btnPagina = new Button();
        btnJaPaguei = new Button();
        tmrVerificar = new System.Windows.Forms.Timer(components);
        tmrCopiado = new System.Windows.Forms.Timer(components);
        ttpPix = new ToolTip(components);
        panTopo.SuspendLayout();
        tlpCorpo.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)pcbQrCode).BeginInit();
        panRodape.SuspendLayout();
        SuspendLayout();
        // 
        // panTopo
        // 
        panTopo.BackColor = Color.FromArgb(56, 173, 169);
        panTopo.Controls.Add(lblTitulo);
        panTopo.Dock = DockStyle.Top;
        panTopo.Location = new Point(0, 0);
        panTopo.Name = "panTopo";
        panTopo.Padding = new Padding(24, 0, 24, 0);
        panTopo.Size = new Size(440, 58);
        panTopo.TabIndex = 0;
        // 
        // lblTitulo
        // 
        lblTitulo.Dock = DockStyle.Fill;
        lblTitulo.Font = new Font("Segoe UI", 14.25F, FontStyle.Bold, GraphicsUnit.Point);
        lblTitulo.ForeColor = Color.White;
        lblTitulo.Location = new Point(24, 0);
        lblTitulo.Name = "lblTitulo";
        lblTitulo.Size = new Size(392, 58);
        lblTitulo.TabIndex = 0;
        lblTitulo.Text = "Pagar com Pix";
        lblTitulo.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // lblHomologacao
        // 
        lblHomologacao.BackColor = Color.FromArgb(220, 53, 69);
        lblHomologacao.Dock = DockStyle.Top;
        lblHomologacao.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
        lblHomologacao.ForeColor = Color.White;
        lblHomologacao.Location = new Point(0, 58);
        lblHomologacao.Name = "lblHomologacao";
        lblHomologacao.Size = new Size(440, 34);
        lblHomologacao.TabIndex = 1;
        lblHomologacao.Text = "AMBIENTE DE TESTE - não pague este Pix com dinheiro real";
        lblHomologacao.TextAlign = ContentAlignment.MiddleCenter;
        lblHomologacao.Visible = false;
        // 
        // tlpCorpo
        // 
        tlpCorpo.BackColor = Color.White;
        tlpCorpo.ColumnCount = 1;
        tlpCorpo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        tlpCorpo.Controls.Add(lblDescricao, 0, 0);
        tlpCorpo.Controls.Add(lblValor, 0, 1);
        tlpCorpo.Controls.Add(lblEncargos, 0, 2);
        tlpCorpo.Controls.Add(pcbQrCode, 0, 3);
        tlpCorpo.Controls.Add(lblInstrucao, 0, 4);
        tlpCorpo.Controls.Add(txtCopiaECola, 0, 5);
        tlpCorpo.Controls.Add(btnCopiar, 0, 6);
        tlpCorpo.Controls.Add(lblStatus, 0, 7);
        tlpCorpo.Dock = DockStyle.Fill;
        tlpCorpo.Location = new Point(0, 92);
        tlpCorpo.Name = "tlpCorpo";
        tlpCorpo.Padding = new Padding(28, 14, 28, 6);
        tlpCorpo.RowCount = 8;
        tlpCorpo.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
        tlpCorpo.RowStyles.Add(new RowStyle(SizeType.Absolute, 46F));
        tlpCorpo.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
        tlpCorpo.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        tlpCorpo.RowStyles.Add(new RowStyle(SizeType.Absolute, 58F));
        tlpCorpo.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
        tlpCorpo.RowStyles.Add(new RowStyle(SizeType.Absolute, 48F));
        tlpCorpo.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        tlpCorpo.Size = new Size(440, 497);
        tlpCorpo.TabIndex = 2;
        // 
        // lblDescricao
        // 
        lblDescricao.AutoEllipsis = true;
        lblDescricao.Dock = DockStyle.Fill;
        lblDescricao.Font = new Font("Segoe UI", 10.5F, FontStyle.Bold, GraphicsUnit.Point);
        lblDescricao.ForeColor = Color.FromArgb(33, 37, 41);
        lblDescricao.Location = new Point(31, 14);
        lblDescricao.Name = "lblDescricao";
        lblDescricao.Size = new Size(378, 26);
        lblDescricao.TabIndex = 0;
        lblDescricao.Text = "Mensalidade 10/2026 - Profissional";
        lblDescricao.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // lblValor
        // 
        lblValor.Dock = DockStyle.Fill;
        lblValor.Font = new Font("Segoe UI", 24F, FontStyle.Bold, GraphicsUnit.Point);
        lblValor.ForeColor = Color.FromArgb(56, 173, 169);
        lblValor.Location = new Point(31, 40);
        lblValor.Name = "lblValor";
        lblValor.Size = new Size(378, 46);
        lblValor.TabIndex = 1;
        lblValor.Text = "R$ 120,00";
        lblValor.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // lblEncargos
        // 
        lblEncargos.Dock = DockStyle.Fill;
        lblEncargos.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
        lblEncargos.ForeColor = Color.FromArgb(108, 117, 125);
        lblEncargos.Location = new Point(31, 86);
        lblEncargos.Name = "lblEncargos";
        lblEncargos.Size = new Size(378, 22);
        lblEncargos.TabIndex = 2;
        lblEncargos.TextAlign = ContentAlignment.TopCenter;
        // 
        // pcbQrCode
        // 
        pcbQrCode.Anchor = AnchorStyles.None;
        pcbQrCode.BackColor = Color.White;
        pcbQrCode.Location = new Point(102, 111);
        pcbQrCode.Name = "pcbQrCode";
        pcbQrCode.Size = new Size(236, 207);
        pcbQrCode.SizeMode = PictureBoxSizeMode.Zoom;
        pcbQrCode.TabIndex = 3;
        pcbQrCode.TabStop = false;
        // 
        // lblInstrucao
        // 
        lblInstrucao.Dock = DockStyle.Fill;
        lblInstrucao.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
        lblInstrucao.ForeColor = Color.FromArgb(108, 117, 125);
        lblInstrucao.Location = new Point(31, 321);
        lblInstrucao.Name = "lblInstrucao";
        lblInstrucao.Size = new Size(378, 58);
        lblInstrucao.TabIndex = 4;
        lblInstrucao.Text = "Abra o app do seu banco, escolha pagar com Pix e leia o QR Code ou use o código copia e cola.";
        lblInstrucao.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // txtCopiaECola
        // 
        txtCopiaECola.BackColor = Color.FromArgb(244, 246, 248);
        txtCopiaECola.BorderStyle = BorderStyle.FixedSingle;
        txtCopiaECola.Dock = DockStyle.Fill;
        txtCopiaECola.Font = new Font("Consolas", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
        txtCopiaECola.ForeColor = Color.FromArgb(33, 37, 41);
        txtCopiaECola.Location = new Point(31, 382);
        txtCopiaECola.Name = "txtCopiaECola";
        txtCopiaECola.ReadOnly = true;
        txtCopiaECola.Size = new Size(378, 23);
        txtCopiaECola.TabIndex = 5;
        txtCopiaECola.TabStop = false;
        // 
        // btnCopiar
        // 
        btnCopiar.BackColor = Color.FromArgb(56, 173, 169);
        btnCopiar.Cursor = Cursors.Hand;
        btnCopiar.Dock = DockStyle.Fill;
        btnCopiar.FlatAppearance.BorderSize = 0;
        btnCopiar.FlatStyle = FlatStyle.Flat;
        btnCopiar.Font = new Font("Segoe UI", 10.5F, FontStyle.Bold, GraphicsUnit.Point);
        btnCopiar.ForeColor = Color.White;
        btnCopiar.Location = new Point(31, 417);
        btnCopiar.Margin = new Padding(3, 4, 3, 4);
        btnCopiar.Name = "btnCopiar";
        btnCopiar.Size = new Size(378, 40);
        btnCopiar.TabIndex = 0;
        btnCopiar.Text = "Copiar código Pix";
        btnCopiar.UseVisualStyleBackColor = false;
        btnCopiar.Click += btnCopiar_Click;
        // 
        // lblStatus
        // 
        lblStatus.Dock = DockStyle.Fill;
        lblStatus.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
        lblStatus.ForeColor = Color.FromArgb(108, 117, 125);
        lblStatus.Location = new Point(31, 461);
        lblStatus.Name = "lblStatus";
        lblStatus.Size = new Size(378, 30);
        lblStatus.TabIndex = 6;
        lblStatus.Text = "Aguardando pagamento...";
        lblStatus.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // panLinha
        // 
        panLinha.BackColor = Color.FromArgb(226, 230, 234);
        panLinha.Dock = DockStyle.Bottom;
        panLinha.Location = new Point(0, 589);
        panLinha.Name = "panLinha";
        panLinha.Size = new Size(440, 1);
        panLinha.TabIndex = 3;
        // 
        // panRodape
        // 
        panRodape.BackColor = Color.White;
        panRodape.Controls.Add(btnPagina);
        panRodape.Controls.Add(btnJaPaguei);
        panRodape.Dock = DockStyle.Bottom;
        panRodape.Location = new Point(0, 590);
        panRodape.Name = "panRodape";
        panRodape.Padding = new Padding(24, 12, 24, 14);
        panRodape.Size = new Size(440, 64);
        panRodape.TabIndex = 4;
        // 
        // btnPagina
        // 
        btnPagina.BackColor = Color.White;
        btnPagina.Cursor = Cursors.Hand;
        btnPagina.Dock = DockStyle.Left;
        btnPagina.FlatAppearance.BorderColor = Color.FromArgb(206, 212, 218);
        btnPagina.FlatStyle = FlatStyle.Flat;
        btnPagina.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
        btnPagina.ForeColor = Color.FromArgb(33, 37, 41);
        btnPagina.Location = new Point(24, 12);
        btnPagina.Name = "btnPagina";
        btnPagina.Size = new Size(170, 38);
        btnPagina.TabIndex = 1;
        btnPagina.Text = "Abrir no navegador";
        btnPagina.UseVisualStyleBackColor = false;
        btnPagina.Click += btnPagina_Click;
        // 
        // btnJaPaguei
        // 
        btnJaPaguei.BackColor = Color.White;
        btnJaPaguei.Cursor = Cursors.Hand;
        btnJaPaguei.Dock = DockStyle.Right;
        btnJaPaguei.FlatAppearance.BorderColor = Color.FromArgb(56, 173, 169);
        btnJaPaguei.FlatStyle = FlatStyle.Flat;
        btnJaPaguei.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
        btnJaPaguei.ForeColor = Color.FromArgb(56, 173, 169);
        btnJaPaguei.Location = new Point(246, 12);
        btnJaPaguei.Name = "btnJaPaguei";
        btnJaPaguei.Size = new Size(170, 38);
        btnJaPaguei.TabIndex = 2;
        btnJaPaguei.Text = "Já paguei";
        btnJaPaguei.UseVisualStyleBackColor = false;
        btnJaPaguei.Click += btnJaPaguei_Click;
        // 
        // tmrVerificar
        // 
        tmrVerificar.Interval = 15000;
        tmrVerificar.Tick += tmrVerificar_Tick;
        // 
        // tmrCopiado
        // 
        tmrCopiado.Interval = 2500;
        tmrCopiado.Tick += tmrCopiado_Tick;
        // 
        // frmPagamentoPix
        // 
        AutoScaleDimensions = new SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.White;
        ClientSize = new Size(440, 654);
        Controls.Add(tlpCorpo);
        Controls.Add(panLinha);
        Controls.Add(panRodape);
        Controls.Add(lblHomologacao);
        Controls.Add(panTopo);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        KeyPreview = true;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "frmPagamentoPix";
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = "Pagamento";
        FormClosing += frmPagamentoPix_FormClosing;
        Load += frmPagamentoPix_Load;
        KeyDown += frmPagamentoPix_KeyDown;
        panTopo.ResumeLayout(false);
        tlpCorpo.ResumeLayout(false);
        tlpCorpo.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)pcbQrCode).EndInit();
        panRodape.ResumeLayout(false);
        ResumeLayout(false);
    }
    #endregion
}
