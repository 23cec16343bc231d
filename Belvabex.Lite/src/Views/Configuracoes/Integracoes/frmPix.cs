/*
 * Shows a Pix charge for a sale and waits for it to be paid. The constructor fills the amount and
 * id labels. Load reads the latest integration settings, authenticates, and records a local
 * payment row through CriarPagamento. Cobranca then registers the charge, saves its copy-and-paste
 * code, draws the QR code and polls the status. Depending on the result, it either confirms or
 * cancels the row found by RalberexId and closes the form. Closing the form cancels the shared
 * token, which ends any polling still running.
 */
using Ralberex.Data;
using Ralberex.Data.Enuns;
using Ralberex.Data.Models;
using Belvabex.Data;
using Belvabex.InterApi.Model.FPIX;
using Belvabex.InterApi.Service;
using Belvabex.Lite.Help;
using Belvabex.Lite.Properties;
using Microsoft.EntityFrameworkCore;
using QRCoder;
using Serilog;
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Pix = Ralberex.Data.Models.Pix;

namespace Belvabex.Lite.Views.Configuracoes.Integracoes
{
    public partial class frmPix : Form
    {
        /// <summary>
        /// Set in Load and read by CriarPagamento for the expiry time, so CriarPagamento must run
        /// after Load has assigned it.
        /// </summary>
        private Belvabex.Data.Models.ConfigRalberex cfgRalberex { get; set; }
        private decimal Valor { get; set; }
        private string TxId { get; set; }
        /// <summary>
        /// Guid of the local row created by CriarPagamento. It stays Guid.Empty if that save wrote
        /// nothing, and Confirmar, Cancelar and Cobranca look the row up by it.
        /// </summary>
        private Guid RalberexId { get; set; }
        private string NumeroVenda { get; set; }
        private bool Cashin { get; set; }
        /// <summary>
        /// One source per form instance, shared by Cobranca and ConsultarRetornoAsync and cancelled
        /// only when the form closes.
        /// </summary>
        private CancellationTokenSource cancellationTokenSource = new CancellationTokenSource();
        public frmPix(decimal valor, string txId, string numeroVenda, bool cashin = true)
        {
            InitializeComponent();
            Valor = valor;
            TxId = txId;
            NumeroVenda = numeroVenda;
            Cashin = cashin;
            lblLoad.Text = "Carregando...";

            // The "C" format uses the current culture, so under pt-BR a value of 12.5 shows as "R$
            // 12,50".
            lblSubtotal.Text = string.Format("{0:C}", valor);
            lblId.Text = "Id: " + txId;
        }

        private void frmPix_Load(object sender, EventArgs e)
        {
            using (IDbContext conBelvabex = Banco.Conexao())
            {
                try
                {
                    // When there are several settings rows, the one with the highest Id is used.
                    cfgRalberex = conBelvabex.ConfigRalberex.OrderBy(x => x.Id).LastOrDefault();
                    if (cfgRalberex != null)
                    {
                        if (cfgRalberex.Certificado != null)
                        {
                            SOAuth.SetCertificate(cfgRalberex.Certificado, Help.Util.DeCriptografar(cfgRalberex.Senha));

                            if (!SOAuth.SetToken(cfgRalberex.ClientId, cfgRalberex.ClientSecret, "boleto-cobranca.read boleto-cobranca.write cob.write cob.read pix.read webhook.read"))
                            {
                                MessageBox.Show("Não foi possível iniciar o Pix", "Falha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Certificado não definido ou inválido", "Falha no certificado", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        // Runs whenever settings exist, even if the certificate is missing or the
                        // token request failed, because those branches only show a message.
                        CriarPagamento();
                    }
                    else
                    {
                        MessageBox.Show("Pix não configurado.Configure ou fale com o suporte.", "Falha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                catch (Exception ex)
                {
                    Log.Error(ex, ex.Message);
                    MessageBox.Show(ex.Message, "Falha", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // Starts after the settings context is disposed, whatever happened in the block above.
            // It is not awaited, so Load returns while the charge is still being processed.
            Cobranca();
        }

        private bool CriarPagamento()
        {
            using (Ralberex.Data.MyContext conRalberex = new Ralberex.Data.MyContext())
            {
                // Numbers continue from the highest stored Numero, or start at 1 on an empty
                // table; for example, a last Numero of 41 gives 42.
                var numero = 1;
                var match = conRalberex.Pix.OrderBy(x => x.Numero).LastOrDefault();
                if (match != null) numero = match.Numero + 1;

                Pix boleto = new Pix();
                boleto.Guid = Guid.NewGuid();
                boleto.Data = DateTime.Now;
                boleto.Numero = numero;
                boleto.ValorOriginal = Valor;
                boleto.ValorAtualizado = Valor;
                boleto.DataEmissao = DateTime.Now;
                // Expiry is the creation time plus PixValidade seconds; for example, a value of
                // 3600 sets it one hour later.
                boleto.DataVencimento = boleto.Data.AddSeconds(cfgRalberex.PixValidade);
                boleto.Sistema = "BelvabexERP";
                boleto.SistemaVersao = Help.Util.Versao();
                boleto.PixId = TxId;
                conRalberex.Pix.Add(boleto);

                // RalberexId is assigned only when the save reports written rows, so a failed save
                // leaves later lookups finding nothing.
                if (conRalberex.SaveChanges() > 0)
                {
                    RalberexId = boleto.Guid;
                    return true;
                }
            }
            return false;
        }
        private async Task<bool> Confirmar()
        {
            using (Ralberex.Data.MyContext conRalberex = new Ralberex.Data.MyContext())
            {
                Pix pix = await conRalberex.Pix.Where(x => x.Guid == RalberexId).FirstOrDefaultAsync();
                if (pix != null)
                {
                    // Payment is recorded as the full original amount. The fee is the part kept
                    // back by Calculadora; for example, if it returns 98.50 for 100.00, ValorTaxa
                    // is 1.50.
                    pix.ValorPago = pix.ValorOriginal;
                    pix.ValorLiquido = Calculadora.ValorLiquido(pix.ValorPago, MeioPagamento.Tipo.Pix);
                    pix.ValorTaxa = pix.ValorOriginal - pix.ValorLiquido;
                    pix.DataPagamento = DateTime.Now;
                    pix.Baixado = true;
                    pix.Confirmado = true;

                    if (await conRalberex.SaveChangesAsync() > 0) return true;
                }
            }
            return false;
        }
        private async Task<bool> Cancelar()
        {
            using (Ralberex.Data.MyContext conRalberex = new Ralberex.Data.MyContext())
            {
                Pix pix = await conRalberex.Pix.Where(x => x.Guid == RalberexId).FirstOrDefaultAsync();
                if (pix != null)
                {
                    pix.CanceladoData = DateTime.Now;
                    pix.Cancelado = true;

                    if (await conRalberex.SaveChangesAsync() > 0) return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Because this is async void, its exceptions cannot reach the caller, so every failure is
        /// caught and reported here.
        /// </summary>
        private async void Cobranca()
        {
            using (IDbContext conBelvabex = Banco.Conexao())
            {
                try
                {
                    // Cancellation is checked before the charge is registered and again during
                    // polling.
                    cancellationTokenSource.Token.ThrowIfCancellationRequested();
                    // Registers the charge under TxId and returns the copy-and-paste code that is
                    // stored and rendered below.
                    var res = SPixImediato.Put(GetPix(TxId, Dados.Empresa.Razao, NumeroVenda));
                    using (Ralberex.Data.MyContext conRalberex = new Ralberex.Data.MyContext())
                    {
                        // The row is found by RalberexId, which CriarPagamento sets; if it never
                        // ran, the Guid is empty and no row is updated.
                        var pix = await conRalberex.Pix.Where(x => x.Guid == RalberexId).FirstOrDefaultAsync();
                        if (pix != null)
                        {
                            pix.PixCopiaCola = res.pixCopiaECola;
                            await conRalberex.SaveChangesAsync();
                        }
                    }
                    GerarQrCode(res.pixCopiaECola);
                    if (await ConsultarRetornoAsync(TxId))
                    {
                        await Confirmar();
                        MessageBox.Show("Pagamento confirmado", "Confirmado", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        DialogResult = DialogResult.Yes;
                        Close();
                    }
                    else
                    {
                        // The cancellation is awaited so the UI thread is not blocked while the
                        // save is pending.
                        await Cancelar();
                        MessageBox.Show("Falha ao confirmar o pagamento.", "Falha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Both outcomes set DialogResult to Yes, so a caller cannot tell
                        // confirmation from failure by the dialog result alone.
                        DialogResult = DialogResult.Yes;
                        Close();
                    }
                }
                catch (OperationCanceledException)
                {
                }
                catch (Exception ex)
                {
                    Log.Error(ex, ex.Message);
                    MessageBox.Show(ex.Message, "Falha", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        private async Task<bool> ConsultarRetornoAsync(string txId)
        {
            var Confirmado = false;
            var Encerrado = false;
            // The 86400-second limit is 24 hours, the same value GetPix sends as expiracao.
            var limite = DateTime.Now.AddSeconds(86400);
            var token = cancellationTokenSource.Token;
            // The loop ends on a confirmed status, a removed charge, the charge lifetime set in
            // GetPix, or when the form is closed.
            do
            {
                // With a 5-second wait before and after each query, a status check happens about
                // every 10 seconds.
                await Task.Delay(5000, token);

                // This call is not awaited, so it runs on the same thread as the label update
                // below.
                var res = SPixImediato.Get(txId);
                token.ThrowIfCancellationRequested();
                // Only the exact status text "CONCLUIDA" confirms; a status starting with
                // "REMOVIDA" ends the loop without confirmation.
                Confirmado = res.status == "CONCLUIDA";
                Encerrado = res.status != null && res.status.StartsWith("REMOVIDA");
                // A null status still updates the label, showing just "...", and the loop
                // continues.
                lblLoad.Text = res.status + "...";
                await Task.Delay(5000, token);
            } while (!Confirmado && !Encerrado && DateTime.Now < limite);
            return Confirmado;
        }
        private void GerarQrCode(string copiaCola)
        {
            QRCodeGenerator qrCodeGenerator = new QRCodeGenerator();
            // Error correction level Q is used, and each QR module is drawn 20 pixels wide. The
            // picture box then stretches the bitmap to fit its cell.
            QRCodeData qrCodeData = qrCodeGenerator.CreateQrCode(copiaCola, QRCodeGenerator.ECCLevel.Q);
            QRCode qrCode = new QRCode(qrCodeData);
            Bitmap qrCodeImage = qrCode.GetGraphic(20);

            pcbQrCode.Image = qrCodeImage;
        }

        /// <summary>
        /// The amount comes from the Valor property; the empresa and numeroVenda parameters only
        /// fill the additional-information entries.
        /// </summary>
        public Belvabex.InterApi.Model.FPIX.Pix GetPix(string txid, string empresa, string numeroVenda)
        {
            return new Belvabex.InterApi.Model.FPIX.Pix()
            {
                calendario = new PixCalendario()
                {
                    expiracao = 86400
                },
                valor = new PixValor()
                {
                    original = string.Format("{0:0.00}", Valor)?.Replace(",", "."),
                    modalidadeAlteracao = 0
                },
                chave = "00000000-0000-0000-0000-000000000000",
                txid = txid,
                infoAdicionais = new System.Collections.Generic.List<PixInfoAdicional>() {
                    new PixInfoAdicional()
                    {
                        nome = "Venda:",
                        valor = numeroVenda
                    },
                    new PixInfoAdicional()
                    {
                        nome = "Beneficiário: ",
                        valor = empresa
                    }
                }
            };
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {

        }

        private void frmPix_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Cancelling stops a Cobranca that has not started yet and ends a poll already running.
            cancellationTokenSource.Cancel();
        }
    }
}
