/*
 * Shows a Pix charge for a sale and reports its outcome through DialogResult: Yes when paid, Abort
 * on an error or refusal, and Cancel when the operator gives up. On load, Gerar tries the
 * references ReferenciaBase, then ReferenciaBase-2 and so on up to -20, skipping any in Usadas.
 * For each one it asks Criar, which retries Pix.Criar, for a charge. A pending charge is shown as
 * a QR code; tmrRelogio then refreshes the countdown every second and tmrConsulta polls
 * Pix.Consultar every three seconds. Encerrar sets Encerrado, and the code checks that flag after
 * its awaits so a form that is closing does not act on late results.
 */
using Belvabex.Lite.Help;
using Belvabex.Lite.Zallarel;
using Belvabex.Lite.Zallarel.Models;
using QRCoder;
using Serilog;

namespace Belvabex.Lite.Views.PDV
{
    public partial class frmPixZallarel : Form
    {
        private decimal Valor { get; set; }
        private string ReferenciaBase { get; set; }
        private string Descricao { get; set; }
        private int Validade { get; set; }
        private HashSet<string> Usadas { get; set; }
        /// <summary>
        /// Picks the reference suffix and is never reset, so the 20-attempt limit covers all
        /// regenerations together; Expirou increments it so that a new Pix never reuses the expired
        /// charge's reference.
        /// </summary>
        private int Tentativa { get; set; } = 1;
        /// <summary>
        /// Set while a poll is awaiting, because the async void Tick handler can fire again before
        /// the previous query returns.
        /// </summary>
        private bool Consultando { get; set; } = false;
        private bool Encerrado { get; set; } = false;
        /// <summary>
        /// Stored in UTC because AtualizarRelogio compares it with DateTime.UtcNow.
        /// </summary>
        private DateTime? ExpiraEm { get; set; }

        /// <summary>
        /// A referência aceita pelo Zallarel (pode ter sufixo se houve colisão).
        /// Preenchida quando o Pix é gerado.
        /// </summary>
        public string Referencia { get; private set; } = "";

        /// <summary>
        /// A cobrança gerada.
        /// </summary>
        public PixCobrancaResponse Cobranca { get; private set; }

        public frmPixZallarel(decimal valor, string referenciaBase, string descricao, IEnumerable<string> usadas, int validade = 600)
        {
            InitializeComponent();

            // Rounded before it is displayed and sent, so 10.456 becomes 10.46.
            Valor = Math.Round(valor, 2);
            ReferenciaBase = referenciaBase;
            Descricao = descricao;
            // A null list is treated as empty, so every suffix can be tried.
            Usadas = new HashSet<string>(usadas ?? Enumerable.Empty<string>());
            // Validity outside 60 to 86400 seconds falls back to 600; for example, 30 becomes 600.
            Validade = (validade >= 60 && validade <= 86400) ? validade : 600;

            lblValor.Text = string.Format("{0:C}", Valor);
            lblReferencia.Text = descricao;
            txtRazao.Text = Help.Dados.Empresa?.Razao ?? "";
        }

        /// <summary>
        /// An async void handler has no caller to observe its exceptions, so any failure in Gerar
        /// is logged here and ends the dialog with Abort.
        /// </summary>
        private async void frmPixZallarel_Load(object sender, EventArgs e)
        {
            try
            {
                await Gerar();
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                Encerrar(DialogResult.Abort, ex.Message);
            }
        }

        private async Task Gerar()
        {
            lblStatus.Text = "Gerando o Pix...";
            btnCopiar.Enabled = false;
            pcbQrCode.Image = null;

            while (Tentativa <= 20)
            {
                // With base "V123", attempt 1 uses "V123" and attempt 3 uses "V123-3".
                var referencia = Tentativa == 1 ? ReferenciaBase : $"{ReferenciaBase}-{Tentativa}";

                if (!Usadas.Contains(referencia))
                {
                    var (ok, cobranca, erro) = await Criar(referencia);

                    // The form may have been cancelled or closed while the request was awaited.
                    if (Encerrado) return;

                    if (!ok || cobranca == null)
                    {
                        // Only "referencia_em_uso" falls through to the next suffix; any other
                        // error ends the dialog.
                        if (erro?.Erro != "referencia_em_uso")
                        {
                            var mensagem = erro?.Mensagem ?? "Falha ao gerar o Pix.";

                            if (erro?.ContaInativa == true)
                                mensagem = "A conta Pix do Zallarel ainda não está ativa.\r\n\r\nUse outra forma de pagamento e fale com o suporte.";

                            Encerrar(DialogResult.Abort, mensagem);
                            return;
                        }
                    }
                    else
                    {
                        // Recorded before the status checks, so the caller sees the accepted
                        // reference even when the charge is refused.
                        Referencia = referencia;

                        if (cobranca.Pago)
                        {
                            Concluir(cobranca);
                            return;
                        }

                        if (cobranca.Status == "pendente")
                        {
                            Mostrar(cobranca);
                            return;
                        }

                        // A successful response whose status is none of paid, "pendente" or
                        // "falhou" (for example, still "processando" after Criar's retries) also
                        // moves on to the next suffix.
                        if (cobranca.Status == "falhou")
                        {
                            Encerrar(DialogResult.Abort, "O Pix foi recusado.\r\n\r\n" + (string.IsNullOrEmpty(cobranca.Motivo) ? "" : cobranca.Motivo + "\r\n\r\n") + "Use outra forma de pagamento.");
                            return;
                        }
                    }
                }

                Tentativa++;
            }

            Encerrar(DialogResult.Abort, "Não foi possível gerar o Pix.");
        }

        private async Task<(bool ok, PixCobrancaResponse cobranca, PixErroResponse erro)> Criar(string referencia)
        {
            var resultado = (ok: false, cobranca: (PixCobrancaResponse)null, erro: (PixErroResponse)null);

            // Up to three calls; a wait and another call happen only for a temporary error or a
            // charge that is still "processando".
            for (var i = 1; i <= 3; i++)
            {
                resultado = await Pix.Criar(referencia, Valor, Descricao, Validade);

                // erro de rede ou processando: uma nova tentativa resolve
                var precisaAguardar = (!resultado.ok && (resultado.erro?.Temporario ?? false)) || (resultado.ok && resultado.cobranca?.Status == "processando");

                if (!precisaAguardar || i == 3 || Encerrado) break;

                // RetryAfter is clamped to 2 through 10 seconds: a missing value or 0 waits 2 s, 5
                // waits 5 s and 30 waits 10 s.
                await Task.Delay(Math.Max(2, Math.Min(resultado.erro?.RetryAfter ?? 0, 10)) * 1000);
            }

            return resultado;
        }

        private void Mostrar(PixCobrancaResponse cobranca)
        {
            Cobranca = cobranca;
            ExpiraEm = cobranca.ExpiraEm?.ToUniversalTime();

            // Without a copy-and-paste code there is no QR image, and the copy button stays
            // disabled.
            if (!string.IsNullOrEmpty(cobranca.CopiaECola))
            {
                GerarQrCode(cobranca.CopiaECola);
                btnCopiar.Enabled = true;
            }

            // The countdown is drawn once right away, because the first timer tick comes only
            // after one second.
            AtualizarRelogio();
            tmrRelogio.Start();
            tmrConsulta.Start();
        }

        private void Concluir(PixCobrancaResponse cobranca)
        {
            Cobranca = cobranca;

            Log.Information("Pix Zallarel pago: cobrança {Id} referência {Referencia}", cobranca.Id, cobranca.Referencia);

            Encerrar(DialogResult.Yes, null);
        }

        /// <summary>
        /// Encerrado is set before Close so that FormClosing lets this close through instead of
        /// turning it into a cancel prompt. The timers stop before the message box because WinForms
        /// timers keep ticking while a modal box is open.
        /// </summary>
        private void Encerrar(DialogResult resultado, string mensagem)
        {
            Encerrado = true;

            tmrConsulta.Stop();
            tmrRelogio.Stop();

            if (!string.IsNullOrEmpty(mensagem))
                MessageBox.Show(this, mensagem, "Pix", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            DialogResult = resultado;

            Close();
        }

        /// <summary>
        /// The timers stop before the question is shown so that polling does not run while the
        /// operator decides.
        /// </summary>
        private async Task Expirou()
        {
            tmrConsulta.Stop();
            tmrRelogio.Stop();

            var retorno = MessageBox.Show(this, "O Pix expirou sem pagamento.\r\n\r\nDeseja gerar um novo Pix?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (retorno == DialogResult.Yes)
            {
                // Moves to the next suffix, because Gerar resumes from the current attempt and the
                // expired reference must not be reused.
                Tentativa++;
                await Gerar();
            }
            else
                Encerrar(DialogResult.Cancel, null);
        }

        private void AtualizarRelogio()
        {
            if (!ExpiraEm.HasValue)
            {
                lblStatus.Text = "Aguardando pagamento...";
                return;
            }

            // For 90 s left the label shows "01:30"; an hour and a quarter shows "75:00" because
            // whole minutes are not wrapped into hours. Past expiry the label stays at "00:00".
            var restante = ExpiraEm.Value - DateTime.UtcNow;

            if (restante < TimeSpan.Zero) restante = TimeSpan.Zero;

            lblStatus.Text = $"Aguardando pagamento... {(int)restante.TotalMinutes:00}:{restante.Seconds:00}";
        }

        /// <summary>
        /// QR error-correction level Q with 20 pixels per module; the picture box stretches the
        /// bitmap to fit its cell.
        /// </summary>
        private void GerarQrCode(string copiaCola)
        {
            var qrGenerator = new QRCodeGenerator();
            var qrCodeData = qrGenerator.CreateQrCode(copiaCola, QRCodeGenerator.ECCLevel.Q);
            var qrCode = new QRCode(qrCodeData);
            var qrCodeImage = qrCode.GetGraphic(20);

            pcbQrCode.Image = qrCodeImage;
        }

        private async void tmrConsulta_Tick(object sender, EventArgs e)
        {
            // Does nothing until a charge is displayed, while a previous poll is still running, or
            // after the dialog has ended.
            if (Consultando || Encerrado || Cobranca == null) return;

            Consultando = true;

            try
            {
                var (ok, cobranca, erro) = await Pix.Consultar(Cobranca.Id);

                // A failed or empty query is ignored, and the next tick tries again.
                if (ok && cobranca != null && !Encerrado)
                {
                    if (cobranca.Pago)
                    {
                        Concluir(cobranca);
                    }
                    else if (cobranca.Status == "falhou")
                    {
                        Encerrar(DialogResult.Abort, "O Pix foi recusado.\r\n\r\n" + (string.IsNullOrEmpty(cobranca.Motivo) ? "" : cobranca.Motivo + "\r\n\r\n") + "Use outra forma de pagamento.");
                    }
                    else if (cobranca.Finalizada)
                    {
                        await Expirou();
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
            }

            // Reset after the try/catch, so an exception does not stop later polls.
            Consultando = false;
        }

        private void tmrRelogio_Tick(object sender, EventArgs e)
        {
            AtualizarRelogio();
        }

        private void btnCopiar_Click(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(Cobranca?.CopiaECola))
                {
                    Clipboard.SetText(Cobranca.CopiaECola);
                    lblStatus.Text = "Código copiado.";
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
            }
        }

        /// <summary>
        /// Cancel button, Escape and a user close all end up here, and only the confirmation prompt
        /// decides whether the Pix is cancelled.
        /// </summary>
        private async void btnCancelar_Click(object sender, EventArgs e)
        {
            if (Encerrado) return;

            var retorno = MessageBox.Show(this, "Se o cliente pagar depois do cancelamento, o valor entra na conta, mas o pagamento não é lançado na venda.\r\n\r\nPara conferir depois, escolha Pix de novo com o mesmo valor.\r\n\r\nDeseja cancelar o Pix?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            // Encerrado is checked again because a poll may have concluded the charge while the
            // prompt was open.
            if (retorno != DialogResult.Yes || Encerrado) return;

            // confere uma última vez: se já estiver pago, não pode ir embora sem concluir
            try
            {
                // A last query before leaving: a charge paid in the meantime is concluded with Yes
                // instead of being cancelled.
                if (Cobranca != null)
                {
                    var (ok, cobranca, erro) = await Pix.Consultar(Cobranca.Id);

                    if (ok && cobranca != null && cobranca.Pago && !Encerrado)
                    {
                        MessageBox.Show(this, "O Pix já foi pago e será lançado na venda.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Concluir(cobranca);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
            }

            // Reached when the query fails, throws, or the charge is still unpaid.
            if (!Encerrado)
                Encerrar(DialogResult.Cancel, null);
        }

        private void frmPixZallarel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // The key is suppressed so that Escape is not also handled by a focused control.
                e.SuppressKeyPress = true;
                btnCancelar.PerformClick();
            }
        }

        private void frmPixZallarel_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A user close before the dialog has ended is redirected to the cancel confirmation;
            // Encerrar sets Encerrado first, so its own Close passes through to the else branch.
            if (!Encerrado && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                btnCancelar.PerformClick();
            }
            else
            {
                tmrConsulta.Stop();
                tmrRelogio.Stop();
            }
        }
    }
}
