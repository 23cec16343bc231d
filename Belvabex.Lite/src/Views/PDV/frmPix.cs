/*
 * Registers an immediate Pix charge for one sale, shows its QR code and polls the charge until its
 * status is "CONCLUIDA" or the window closes. The constructor stores the amount, txid and sale
 * number and fills the labels. Load reads the latest Pix configuration, sets the certificate and
 * token, then starts Cobranca without awaiting it. Cobranca sends the charge built by GetPix,
 * draws the returned copy-and-paste payload as a QR code, and awaits ConsultarRetornoAsync. On
 * success the form closes with DialogResult.Yes. The shared cancellation source is cancelled in
 * FormClosed, which ends the polling delays.
 */
using Ralberex.Data;
using Ralberex.Data.Enuns;
using Belvabex.Data;
using Belvabex.Data.Models;
using Belvabex.InterApi.Model.FPIX;
using Belvabex.InterApi.Service;
using Belvabex.Lite.Help;
using Microsoft.EntityFrameworkCore;
using Serilog;
using System.Media;

namespace Belvabex.Lite.Views.PDV
{
    public partial class frmPix : Form
    {
        #region PROPRIEDADES

        /// <summary>
        /// Assigned only here and never replaced, so once FormClosed cancels it, every later Delay
        /// or token check on it throws at once.
        /// </summary>
        private CancellationTokenSource cancellationTokenSource = new CancellationTokenSource();
       
        /// <summary>
        /// Filled in frmPix_Load; GetPix reads its Chave as the receiving key.
        /// </summary>
        private ConfigRalberex cfgRalberex { get; set; }
        /// <summary>
        /// Formatted by GetPix into the charge's original amount.
        /// </summary>
        private decimal Valor { get; set; }
        /// <summary>
        /// The same txid identifies the charge in the Put and in every status Get.
        /// </summary>
        private string TxId { get; set; }
        /// <summary>
        /// Confirmar and Cancelar look up the local Pix record whose Guid equals this value.
        /// </summary>
        private Guid RalberexId { get; set; }
        private string NumeroVenda { get; set; }

        #endregion
        #region CONSTRUTOR
        public frmPix(decimal valor, string txId, string numeroVenda)
        {
            InitializeComponent();
            this.Valor = valor;
            this.TxId = txId;
            this.NumeroVenda = numeroVenda;
            this.txtRazao.Text = Dados.Empresa.Razao;
            this.lblLoad.Text = "Carregando...";
            // The "C" format follows the current culture; under pt-BR, 12.5 shows as "R$ 12,50".
            this.lblSubtotal.Text = $"{valor:C}";
            this.lblId.Text = $"Id: {txId}";
        }
        #endregion       
        #region FORM EVENTOS

        private void frmPix_Load(object sender, EventArgs e)
        {

            using (var Data = Banco.Conexao())
            {
                try
                {
                    // Sorting by Id and taking the last row picks the newest configuration; with
                    // Ids 1, 2 and 3 it uses 3.
                    this.cfgRalberex = Data.ConfigRalberex.OrderBy(x => x.Id).LastOrDefault();
                    if (this.cfgRalberex != null)
                    {
                        if (this.cfgRalberex.Certificado != null)
                        {
                            // The certificate is set with the decrypted password before SetToken
                            // is called with the client credentials and scopes; a false result
                            // only shows a warning.
                            SOAuth.SetCertificate(this.cfgRalberex.Certificado, Help.Util.DeCriptografar(this.cfgRalberex.Senha));
                            if (!SOAuth.SetToken(this.cfgRalberex.ClientId, this.cfgRalberex.ClientSecret, "boleto-cobranca.read boleto-cobranca.write cob.write cob.read pix.read webhook.read"))
                            {
                                MessageBox.Show("Não foi possível iniciar o Pix", "Falha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Certificado não definido ou inválido", "Falha no certificado", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Pix não configurado." +
                            "Configure ou fale com o suporte.", "Falha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                catch (Exception ex)
                {
                    Log.Error(ex, ex.Message);
                    MessageBox.Show(ex.Message, "Falha", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

#pragma warning disable CS4014 // Como esta chamada não é esperada, a execução do método atual continua antes da conclusão da chamada
            // Not awaited, so Load returns and the form can paint while the charge and polling
            // run; Cobranca catches its own exceptions because it is async void.
            this.Cobranca();
#pragma warning restore CS4014 // Como esta chamada não é esperada, a execução do método atual continua antes da conclusão da chamada
        }
        #endregion

        #region METODOS PRIVADOS
        /// <summary>
        /// Marks the local record as fully paid: the paid value equals the original, the net comes
        /// from Calculadora for Pix, and the fee is the difference, so an original of 100 with a
        /// net of 99 gives a fee of 1.
        /// </summary>
        private async Task<bool> Confirmar()
        {
            using (Ralberex.Data.MyContext conRalberex = new Ralberex.Data.MyContext())
            {
                Ralberex.Data.Models.Pix? pIx = await conRalberex.Pix.Where(x => x.Guid == this.RalberexId).FirstOrDefaultAsync();

                if (pIx != null)
                {
                    pIx.ValorPago = pIx.ValorOriginal;
                    pIx.ValorLiquido = Calculadora.ValorLiquido(pIx.ValorPago, MeioPagamento.Tipo.PiX);
                    pIx.ValorTaxa = pIx.ValorOriginal - pIx.ValorLiquido;
                    pIx.DataPagamento = DateTime.Now;
                    pIx.Baixado = true;
                    pIx.Confirmado = true;
                    // Returns true only when at least one row was saved. It returns false when no
                    // record matches RalberexId.
                    if (await conRalberex.SaveChangesAsync() > 0)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Marks the local record as cancelled with the current time; the amounts are left
        /// unchanged.
        /// </summary>
        private async Task<bool> Cancelar()
        {
            using (Ralberex.Data.MyContext conRalberex = new Ralberex.Data.MyContext())
            {
                Ralberex.Data.Models.Pix? pIx = await conRalberex.Pix.Where(x => x.Guid == this.RalberexId).FirstOrDefaultAsync();

                if (pIx != null)
                {
                    pIx.CanceladoData = DateTime.Now;
                    pIx.Cancelado = true;
                    // Returns true only when at least one row was saved. It returns false when no
                    // record matches RalberexId.
                    if (await conRalberex.SaveChangesAsync() > 0)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        private async void Cobranca()
        {
            using (var Data = Banco.Conexao())
            {
                try
                {
                    // The token is checked here, before the charge is registered, and again while
                    // polling. It is cancelled when the window closes.
                    this.cancellationTokenSource.Token.ThrowIfCancellationRequested();
                    // The Put registers the charge under TxId, with a body built by GetPix from
                    // the sale number and company name.
                    Pix retorno = SPixImediato.Put(this.GetPix(this.TxId, Dados.Empresa.Razao, this.NumeroVenda), null);
                    this.GerarQrCode(retorno.pixCopiaECola);
                    // The awaits in the polling resume on the UI thread, so setting DialogResult
                    // and calling Close here run on the form's thread.
                    if (await this.ConsultarRetornoAsync(this.TxId))
                    {
                        this.DialogResult = DialogResult.Yes;
                        this.Close();
                    }
                    else
                    {
                        MessageBox.Show("Falha ao confirmar o pagamento.", "Falha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                catch (OperationCanceledException) when (this.cancellationTokenSource.IsCancellationRequested)
                {
                }
                catch (Exception ex)
                {
                    Log.Error(ex, ex.Message);
                    MessageBox.Show(ex.Message, "Falha", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Each round waits 5 s, queries the status, shows it in lblLoad and waits 5 s again, so
        /// queries are about 10 s apart, and the first comes after 5 s.
        /// </summary>
        private async Task<bool> ConsultarRetornoAsync(string txId)
        {
            var Confirmado = false;
            do
            {
                await Task.Delay(5000, this.cancellationTokenSource.Token);

                var result = SPixImediato.Get(txId);
                Confirmado = result.status == "CONCLUIDA";
                this.lblLoad.Text = result.status + "...";

                // This delay also runs after "CONCLUIDA" is seen, so a confirmation reaches
                // Cobranca about 5 s later. A cancel during either delay throws
                // OperationCanceledException, which Cobranca's filtered catch ignores.
                await Task.Delay(5000, this.cancellationTokenSource.Token);
            } while (!Confirmado && !this.cancellationTokenSource.Token.IsCancellationRequested);
            return Confirmado;
        }

        /// <summary>
        /// Uses error-correction level Q and 20 pixels per module. The PictureBox stretches the
        /// bitmap to fill its 250-pixel cell.
        /// </summary>
        private void GerarQrCode(string copiaCola)
        {
            QRCoder.QRCodeGenerator qrGenerator = new QRCoder.QRCodeGenerator();
            QRCoder.QRCodeData qrCodeData = qrGenerator.CreateQrCode(copiaCola, QRCoder.QRCodeGenerator.ECCLevel.Q);
            QRCoder.QRCode qrCode = new QRCoder.QRCode(qrCodeData);
            Bitmap qrCodeImage = qrCode.GetGraphic(20);

            this.pcbQrCode.Image = qrCodeImage;


        }

        /// <summary>
        /// The amount uses "0.00" with the comma replaced by a point, so 1234.5 under pt-BR becomes
        /// "1234,50" and then "1234.50". The custom format has no group separator, so only the
        /// decimal comma is replaced.
        /// </summary>
        public Pix GetPix(string txid, string empresa, string numeroVenda)
        {
            return new Pix
            {
                calendario = new PixCalendario
                {
                    expiracao = 240,
                },
                valor = new PixValor
                {
                    original = string.Format("{0:0.00}", Valor).Replace(",", ".") ?? "",
                    modalidadeAlteracao = 0
                },
                chave = this.cfgRalberex.Chave,
                txid = txid,
                infoAdicionais = new List<PixInfoAdicional> {
                    new PixInfoAdicional(){nome ="Venda:", valor = numeroVenda},
                    new PixInfoAdicional(){nome ="Beneficiário: ", valor = empresa},
                }
            };

        }
        #endregion

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            
        }

        private void frmPix_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Cancelling the token here stops Cobranca, including the status polling.
            this.cancellationTokenSource.Cancel();
        }

        /// <summary>
        /// Any key that reaches the form opens the prompt. Answering Yes closes the window, which
        /// fires frmPix_FormClosed and stops the polling.
        /// </summary>
        private void frmPix_KeyDown(object sender, KeyEventArgs e)
        {
            var result = MessageBox.Show("Se o pagamento for efetivado depois do cacelamento não será identificado.\r\n\r\n" +
                "Deseja mesmo cancelar o PIX?", "Atenção!", MessageBoxButtons.YesNo)
                    ;
            if (result == DialogResult.Yes)
            {
                this.Close();
            }
        }
    }
}
