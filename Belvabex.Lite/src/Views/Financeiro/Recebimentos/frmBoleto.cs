/*
 * Lists receivables as boleto rows and lets the user register, print, cancel and settle them
 * through SBoletos. The constructor copies each receivable into a private Boleto row, reading the
 * client name from the Belvabex database, then loads the newest ConfigRalberex and sets the
 * certificate and token on SOAuth before any button is used. Registering runs CriarPagamento,
 * which finds or numbers a slip in the Ralberex context, then Cobranca, which sends it and writes
 * the returned codes to the Ralberex slip first and to the local receivable second. Print, cancel
 * and settle act only on selected rows whose receivable already holds a NossoNumero, found again
 * by the hidden Guid column.
 */
using Ralberex.Data;
using Ralberex.Data.Models;
using Belvabex.Data;
using Belvabex.Data.Models;
using Belvabex.InterApi.Model.FBoleto;
using Belvabex.InterApi.Service;
using Belvabex.Lite.Help;
using Microsoft.EntityFrameworkCore;
using Serilog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Cliente = Belvabex.Data.Models.Cliente;
using ConfigRalberex = Belvabex.Data.Models.ConfigRalberex;
using MyContext = Ralberex.Data.MyContext;


namespace Belvabex.Lite.Views.Financeiro.Recebimentos;

using Util = Belvabex.Lite.Help.Util;

public partial class frmBoleto : Form
{
    /// <summary>
    /// Holds the configuration row with the highest Id, or null when the table is empty; when it is
    /// null, no certificate or token is set.
    /// </summary>
    private ConfigRalberex cfgRalberex { get; set; }
    private List<Belvabex.Data.Models.Financeiro> Lista { get; set; }
    /// <summary>
    /// Filled in the constructor, and bound to the grid when the form loads.
    /// </summary>
    private List<Boleto> Boletos { get; set; }

    /// <summary>
    /// Row model for the grid; its property names match the DataPropertyName values of the designer
    /// columns, and Index, Guid and Gerado feed hidden columns.
    /// </summary>
    private class Boleto
    {
        public int Index { get; set; }
        /// <summary>
        /// Guid of the source receivable; the button handlers read it back from the hidden cGuid
        /// cell to find the record again.
        /// </summary>
        public Guid Guid { get; set; }
        public string Numero { get; set; }
        public string NumeroBoleto { get; set; }
        public string Cliente { get; set; }
        public DateTime DataEmissao { get; set; }
        public DateTime DataVencimento { get; set; }
        public decimal Valor { get; set; }
        public bool Gerado { get; set; }
    }

    private Guid RalberexGuid{ get; set; }

    private void frmBoleto_Load(object sender, EventArgs e)
    {
        // Binds a copy made by ToList, so later changes to Boletos do not appear in the grid
        // unless it is bound again.
        dgvLista.DataSource = Boletos.ToList();
    } //Metodo carregar Tela

    public frmBoleto(List<Belvabex.Data.Models.Financeiro> lista)
    {
        Boletos = new List<Boleto>();
        InitializeComponent();

        // One connection serves both the client name lookups and the configuration read, and is
        // disposed when the constructor returns.
        using var db = Belvabex.Data.Banco.Conexao();

        // Index records each row's position in the incoming list, starting at 0.
        int i = 0;
        foreach (var item in lista)
        {
            // The client name comes from the Cliente whose Codigo equals ClienteCodigo; First
            // throws when none matches, and this loop runs outside the try below.
            Boletos.Add(new Boleto()
            {
                Index = i,
                Numero = item.Numero,
                NumeroBoleto = item.SeuNumero,
                Cliente = db.Cliente.First(x => x.Codigo == item.ClienteCodigo).NomeRazao,
                Guid = item.Guid,
                DataEmissao = item.DataEmissao,
                DataVencimento = item.DataVencimento,
                Valor = item.Valor,
                Gerado = false
            });
            i++;
        }

        try
        {
            // OrderBy then LastOrDefault picks the row with the highest Id, or null when there are
            // no rows.
            cfgRalberex = db.ConfigRalberex.OrderBy(x => x.Id).LastOrDefault();

            if (cfgRalberex != null)
            {
                if (cfgRalberex.Certificado == null)
                {
                    MessageBox.Show("Certificado não definido ou inválido", "Falha no certificado", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Returning here keeps the filled rows but sets no certificate or token.
                    return;
                }

                // The stored password is passed through Util.DeCriptografar, and the certificate
                // is set before the token is requested.
                SOAuth.SetCertificate(cfgRalberex.Certificado, Util.DeCriptografar(cfgRalberex.Senha));

                // Requests a token for the listed scopes; if it fails, only a warning is shown and
                // the form still opens.
                if (!SOAuth.SetToken(cfgRalberex.ClientId, cfgRalberex.ClientSecret, "boleto-cobranca.read boleto-cobranca.write cob.write cob.read pix.read webhook.read"))
                {
                    MessageBox.Show("Não foi possível iniciar o Pix", "Falha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                MessageBox.Show("Pix não configurado.Configure ou fale com o suporte.", "Falha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        catch (Exception e)
        {
            Log.Error(e, e.Message);
            MessageBox.Show(e.Message, "Falha", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Returns the Ralberex slip for a receivable and creates and saves one when none has its Guid;
    /// returns null only when that save writes no rows.
    /// </summary>
    private Ralberex.Data.Models.Boleto CriarPagamento(Belvabex.Data.Models.Financeiro financeiro)
    {
        using var ralberex = new MyContext();

        Ralberex.Data.Models.Boleto boleto = null;
        // A slip already stored for this receivable's Guid is reused instead of numbered again. A
        // second click therefore takes the same SeuNumero, and registers it again only if it is
        // not yet confirmed.
        boleto = ralberex.Boleto.FirstOrDefault(x => x.Guid == financeiro.Guid);

        if (boleto != null)
        {
            // RalberexGuid keeps the Guid of the last slip returned, whether it was reused or newly
            // saved.
            RalberexGuid = financeiro.Guid;
            return boleto;
        }

        // The next SeuNumero is one above the highest stored one, and an empty table starts at 1.
        int numero = 1;
        // Sorting by length and then by text gives numeric order for digit strings: '9' comes
        // before '10' because it is shorter, so with '9' and '10' stored, '10' is last and the new
        // number is 11.
        var lastNumbers = ralberex.Boleto.OrderBy(x => x.SeuNumero.Length).ThenBy(x => x.SeuNumero).LastOrDefault();
        if (lastNumbers != null)
        {
            // int.Parse throws when the highest SeuNumero is not a plain integer.
            numero = int.Parse(lastNumbers.SeuNumero) + 1;
        }

        boleto = new Ralberex.Data.Models.Boleto();
        // The slip shares the receivable's Guid; the lookup above, ConfirmarOnline and
        // ConfirmarLocal all match records by that Guid.
        boleto.Guid = financeiro.Guid;
        // .Value throws when the receivable has no ClienteGuid, before anything is added to the
        // context.
        boleto.ClientGuid = financeiro.ClienteGuid.Value;
        boleto.Data = DateTime.Now;
        boleto.SeuNumero = numero.ToString();
        boleto.ValorOriginal = financeiro.Valor;
        boleto.ValorAtualizado = financeiro.Valor;
        boleto.DataEmissao = financeiro.DataEmissao;
        boleto.DataVencimento = financeiro.DataVencimento;
        boleto.Sistema = "BelvabexERP";
        boleto.SistemaVersao = Util.Versao();
        ralberex.Boleto.Add(boleto);

        if (ralberex.SaveChanges() > 0)
        {
            RalberexGuid = boleto.Guid;
            return boleto;
        }
        else
        {
            return null;
        }
    } //Metodo para criar pagamento

    /// <summary>
    /// Declared async void, so btnBoleto_Click cannot await it; any exception raised inside the try
    /// is logged and shown here.
    /// </summary>
    private async void Cobranca(Ralberex.Data.Models.Boleto boleto)
    {
        using var con = Belvabex.Data.Banco.Conexao();
        var client = con.Cliente.Include(x => x.Endereco).First(x => x.Guid == boleto.ClientGuid);

        try
        {
            // Builds the request from the saved slip: a rebate of zero, a limit date ten days
            // after emission, numDiasAgenda set to 60, and the payer taken from the client, with
            // the address fields left null when the client has no Endereco.
            var bol = new Belvabex.InterApi.Model.FBoleto.Boleto()
            {
                seuNumero = boleto.SeuNumero,
                valorNominal = boleto.ValorOriginal,
                valorAbatimento = 0,
                dataVencimento = boleto.DataVencimento,
                dataEmissao = boleto.DataEmissao,
                dataLimite = boleto.DataEmissao.AddDays(10),
                numDiasAgenda = 60,
                pagador = new Pagador()
                {
                    cpfCnpj = client.CpfCnpj,
					tipoPessoa = client.Fisica ? "FISICA" : "JURIDICA",
                    nome = client.NomeRazao,
                    endereco = client.Endereco?.Logradouro,
                    numero = client.Endereco?.Numero,
					cidade = client.Endereco?.Cidade,
                    uf = client.Endereco?.UF,
                    cep = client.Endereco?.CEP,
                    bairro = client.Endereco?.Bairro,
                }
            };

            // When the response has an empty NossoNumero, nothing is written to either database.
            var res = SBoletos.CreateBoleto(bol, null);

            if (!string.IsNullOrEmpty(res.NossoNumero))
            {
                // Ralberex is updated first, and the local receivable only if that succeeds. The
                // local write is what lets Registrados pick the row up for print, cancel and
                // settle.
                if (await ConfirmarOnline(boleto.Guid, res.NossoNumero, res.LinhaDigitavel, res.CodigoBarras))
                {
                    if (!await ConfirmarLocal(boleto.Guid, res.NossoNumero, res.LinhaDigitavel, res.CodigoBarras))
                    {
                        MessageBox.Show("Não foi possível atualizar a base local", "Falha", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show("Não foi possível atualizar a base Ralberex", "Falha", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        catch (Exception e)
        {
            Log.Error(e, e.Message);
            MessageBox.Show(e.Message, "Falha", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    } //Metodo cobrança

    /// <summary>
    /// Stores the codes on the Ralberex slip and sets Confirmado, which makes btnBoleto_Click skip
    /// it later. Returns false when no slip has the Guid or the save changes no rows.
    /// </summary>
    private async System.Threading.Tasks.Task<bool> ConfirmarOnline(Guid guid, string nossoNumero, string linhaDigitavel, string codigoBarras)
    {
        using var conRalberex = new MyContext();
        var boleto = await conRalberex.Boleto.Where(x => x.Guid == guid).FirstOrDefaultAsync();
        if (boleto != null)
        {
            boleto.NossoNumero = nossoNumero;
            boleto.LinhaDigitavel = linhaDigitavel;
            boleto.CodigoBarras = codigoBarras;
            boleto.Confirmado = true;
            if (await conRalberex.SaveChangesAsync() > 0)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Copies the codes onto the local receivable with the same Guid. Returns false when there is
    /// no such receivable or nothing is saved.
    /// </summary>
    private async System.Threading.Tasks.Task<bool> ConfirmarLocal(Guid guid, string nossoNumero, string linhaDigitavel, string codigoBarras)
    {
        using var con = Belvabex.Data.Banco.Conexao();
        var financeiro = await con.Financeiro.Where(x => x.Guid == guid).FirstOrDefaultAsync();
        if (financeiro != null)
        {
            financeiro.NossoNumero = nossoNumero;
            financeiro.LinhaDigitavel = linhaDigitavel;
            financeiro.CodigoBarras = codigoBarras;
            if (con.SaveChanges() > 0)
            {
                return true;
            }
        }

        return false;
    }

    private void btnBoleto_Click(object sender, EventArgs e)
    {
        using var con = Belvabex.Data.Banco.Conexao();
        foreach (DataGridViewRow row in dgvLista.SelectedRows)
        {
            Guid.TryParse(row.Cells["cGuid"].Value.ToString(), out Guid guid);
            var financeiro = con.Financeiro.First(x => x.Guid == guid);
            var boleto = CriarPagamento(financeiro);

            // Cobranca is started without being awaited, so when several rows are selected the
            // loop moves on while earlier requests are still running.
            if (boleto != null && boleto.Confirmado != true)
            {
                Cobranca(boleto);
            }
        }
    }

    /// <summary>The receivables of the selected rows that the bank registered (they hold a NossoNumero).</summary>
    private List<Belvabex.Data.Models.Financeiro> Registrados(IDbContext con)
    {
        // Here the Guid cell is cast directly, not parsed from text as in btnBoleto_Click, so the
        // cell must hold a Guid value.
        var guids = dgvLista.SelectedRows.Cast<DataGridViewRow>().Select(x => (Guid)x.Cells["cGuid"].Value).ToList();
        // Receivables whose NossoNumero is null or empty are dropped, so unregistered selections
        // are skipped with no message.
        return con.Financeiro.Where(x => guids.Contains(x.Guid) && x.NossoNumero != null && x.NossoNumero != "").ToList();
    }

    private void btnImprimir_Click(object sender, EventArgs e)
    {
        try
        {
            using var con = Belvabex.Data.Banco.Conexao();
            foreach (var financeiro in Registrados(con))
            {
                // Writes one PDF per receivable to the temp folder, named by NossoNumero; printing
                // the same boleto again overwrites that file.
                var arquivo = System.IO.Path.Combine(System.IO.Path.GetTempPath(), $"Boleto_{financeiro.NossoNumero}.pdf");
                System.IO.File.WriteAllBytes(arquivo, SBoletos.GetPdf(financeiro.NossoNumero));
                Util.OpenUrl(arquivo);
            }
        }
        catch (Exception ex)
        {
            Log.Error(ex, ex.Message);
            MessageBox.Show(ex.Message, "Falha", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    } //Metodo imprimir

    /// <summary>Takes the selected boletos off the bank's register and clears their codes from the receivables.</summary>
    private void btnCancelar_Click(object sender, EventArgs e)
    {
        if (MessageBox.Show("Deseja mesmo cancelar os boletos selecionados no banco?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            return;
        try
        {
            using var con = Belvabex.Data.Banco.Conexao();
            using var ralberex = new MyContext();
            // Inside the loop, each boleto is cancelled at the bank and the local changes are only
            // tracked. Both contexts are saved after the loop, Ralberex first.
            foreach (var financeiro in Registrados(con))
            {
                SBoletos.CancelBoleto(financeiro.NossoNumero, "APEDIDODOCLIENTE");
                var boleto = ralberex.Boleto.FirstOrDefault(x => x.Guid == financeiro.Guid);
                if (boleto != null)
                    boleto.Confirmado = false;
                // Clearing Confirmado lets btnBoleto_Click send the slip again, and clearing the
                // codes removes the receivable from Registrados.
                financeiro.NossoNumero = financeiro.LinhaDigitavel = financeiro.CodigoBarras = null;
            }
            ralberex.SaveChanges();
            con.SaveChanges();
        }
        catch (Exception ex)
        {
            Log.Error(ex, ex.Message);
            MessageBox.Show(ex.Message, "Falha", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    } //Metodo cancelar boleto

    /// <summary>Asks the bank about the selected boletos; each one paid settles its receivable with what the bank received.</summary>
    private void btnBaixar_Click(object sender, EventArgs e)
    {
        try
        {
            int baixados = 0;
            using var con = Belvabex.Data.Banco.Conexao();
            // Receivables already marked Baixado are filtered out in memory after Registrados, so
            // the bank is queried only for those not yet settled.
            foreach (var financeiro in Registrados(con).Where(x => !x.Baixado))
            {
                var situacao = SBoletos.GetBoleto(financeiro.NossoNumero);
                if (situacao.Situacao == "PAGO")
                {
                    financeiro.Baixado = true;
                    // Uses the current time when the bank returns no DataHoraSituacao.
                    financeiro.DataPagamento = situacao.DataHoraSituacao ?? DateTime.Now;
                    // Both the paid value and the updated value take the bank's total received.
                    financeiro.ValorPagamento = situacao.ValorTotalRecebimento;
                    financeiro.ValorAtualizado = situacao.ValorTotalRecebimento;
                    baixados++;
                }
            }
            // One save covers every settled row, and the count shown includes only the boletos
            // whose Situacao was PAGO.
            con.SaveChanges();
            MessageBox.Show($"{baixados} boleto(s) pago(s) baixado(s).", "Baixa", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        catch (Exception ex)
        {
            Log.Error(ex, ex.Message);
            MessageBox.Show(ex.Message, "Falha", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    } //Metodo baixar boleto
}
