/*
 * Runs the automatic monthly Remessa check on a BackgroundWorker. The timer starts a check only
 * when none is running. The worker reads the latest ConfigRemessa, builds the month's XML folder,
 * zips and mails it, and then saves the outcome in the config. The completion handler, back on the
 * UI thread, shows the next check time and the log. Ocupado lets the main form wait for a running
 * check before it closes.
 */
using System.ComponentModel;
using Belvabex.Assistente.Help;
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Util;
using Microsoft.EntityFrameworkCore;
using Serilog;

namespace Belvabex.Assistente.Views
{
    /// <summary>
    /// Automatic Remessa (set up in Belvabex Lite, Configurações > Remessa automática): from ConfigRemessa.Dia of
    /// each month, when ConfigRemessa.Automatica is set, e-mails the previous month's fiscal XMLs, zipped, to the
    /// accountant (Empresa.ContabilidadeEmail), once per month: UltimoPeriodo ("yyyy-MM") records the month sent,
    /// UltimoEnvio when, and UltimaMensagem the outcome of the last attempt. A failed send is tried again on the
    /// next check, every hour.
    /// </summary>
    public partial class uscRemessa : UserControl
    {
        /// <summary>
        /// Filled by LogAdicionar from the worker thread; the list box only shows it after
        /// RunWorkerCompleted rebinds it, newest entry first.
        /// </summary>
        private List<string> lstLog = new List<string>();

        public bool Ocupado
        {
            get { return bgwPrincipal.IsBusy; }
        }

        public uscRemessa()
        {
            InitializeComponent();
        }

        private void tmrPrincipal_Tick(object sender, EventArgs e)
        {
            // The first check comes one minute after start, the next ones every hour.
            tmrPrincipal.Interval = 60 * 60 * 1000;
            // A tick that comes while a check is still running is skipped, since RunWorkerAsync
            // throws on a busy worker.
            if (!bgwPrincipal.IsBusy)
            {
                bgwPrincipal.RunWorkerAsync();
            }
        }

        private void bgwPrincipal_DoWork(object sender, DoWorkEventArgs e)
        {
            using var con = Banco.Conexao();
            var config = con.ConfigRemessa.OrderBy(x => x.Id).LastOrDefault();
            // The previous month: a check in January gives December of the year before, so both
            // periodo's year and month are used from here on.
            var periodo = DateTime.Now.AddMonths(-1);
            if (config == null || !config.Automatica || DateTime.Now.Day < config.Dia || config.UltimoPeriodo == periodo.ToString("yyyy-MM"))
            {
                return;
            }
            try
            {
                // When the Empresa table is empty, the company already loaded into Dados is used
                // instead.
                var empresa = con.Empresa.OrderBy(x => x.Id).FirstOrDefault() ?? Dados.Empresa;
                if (string.IsNullOrWhiteSpace(empresa.ContabilidadeEmail))
                {
                    config.UltimaMensagem = "Email da contabilidade não informado.";
                }
                else if (MontarRemessa(con, periodo) is not { } pasta)
                {
                    config.UltimaMensagem = $"Não há notas em {periodo:MM/yyyy} para enviar.";
                }
                else
                {
                    // The name has no extension; the attachment below adds ".Zip" to the same
                    // path, so both must keep naming the same file.
                    var arquivo = $"{Pastas.Temp}Remessa_{periodo:yyyy MM}_{empresa.CNPJ}";
                    Zip.ZiparPasta(pasta, arquivo);
                    var html = $"<h2>Remessa mensal de notas fiscais</h2><p><strong>Razão Social:</strong> {empresa.Razao}</p>" +
                               $"<p><strong>Fantasia:</strong> {empresa.Fantasia}</p><p><strong>CNPJ:</strong> {empresa.CNPJ}</p>" +
                               $"<p><strong>Período:</strong> {periodo:MM/yyyy}</p><p>Segue em anexo os arquivos XMLs das notas fiscais do período.</p>";
                    // DoWork is synchronous, so the send is awaited by blocking; a send error
                    // surfaces here and is caught below.
                    EnvioEmail.EnviarAsync(empresa.ContabilidadeEmail.Trim(), empresa.Fantasia, empresa.Fantasia, $"Remessa {periodo:yyyy MM} - {empresa.Fantasia}",
                        EnvioEmail.InserirRodape(html), true, new List<string> { arquivo + ".Zip" }, m => Log.Warning(m)).GetAwaiter().GetResult();
                    // Set only after a successful send, so a missing e-mail, an empty month or a
                    // failure leaves the month open and the next hourly check tries it again.
                    config.UltimoPeriodo = periodo.ToString("yyyy-MM");
                    config.UltimoEnvio = DateTime.Now;
                    config.UltimaMensagem = $"Remessa de {periodo:MM/yyyy} enviada para {empresa.ContabilidadeEmail.Trim()}.";
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                config.UltimaMensagem = $"Falha no envio da remessa de {periodo:MM/yyyy}: {ex.Message}";
            }
            // Runs after every branch, including the catch, so the last message is always stored;
            // a failure here reaches RunWorkerCompleted as e.Error.
            con.SaveChanges();
            LogAdicionar(config.UltimaMensagem);
        }

        /// <summary>
        /// Writes the month's XMLs into Temp\Remessa yyyy MM, laid out as Belvabex Lite's Remessa does: issued notes
        /// under Saidas\NFe|NFCe\Validas or Canceladas (with the cancellation event), voided ranges under
        /// Inutilizacao and received notes under Entradas. Null when the month has none.
        /// </summary>
        private static string? MontarRemessa(IDbContext con, DateTime periodo)
        {
            var inicio = new DateTime(periodo.Year, periodo.Month, 1);
            // Half-open range [inicio, fim): every filter below uses >= inicio and < fim, so the
            // first instant of the next month is left out.
            var fim = inicio.AddMonths(1);
            var pasta = Path.Combine(Pastas.Temp, $"Remessa {periodo:yyyy MM}");
            // Files left from an earlier attempt are removed so they cannot end up in this zip.
            if (Directory.Exists(pasta))
            {
                Directory.Delete(pasta, true);
            }
            var arquivos = 0;
            // Counts every file written, so the method can tell an empty month from one with XML.
            void Gravar(string caminho, byte[] xml)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(caminho)!);
                File.WriteAllBytes(caminho, xml);
                arquivos++;
            }

            // The notes are loaded first, then one SaidaXml query runs for each note.
            foreach (var saida in con.Saida.Where(x => (x.Modelo == TipoNota.NFe || x.Modelo == TipoNota.NFce) && !x.Excluido && x.Finalizado && x.Data >= inicio && x.Data < fim).ToList())
            {
                var saidaXml = con.SaidaXml.FirstOrDefault(x => x.SaidaId == saida.Id);
                if (saidaXml?.Xml == null)
                {
                    continue;
                }
                var destino = Path.Combine(pasta, "Saidas", saida.Modelo == TipoNota.NFe ? "NFe" : "NFCe", saida.Cancelado ? "Canceladas" : "Validas");
                Gravar(Path.Combine(destino, saidaXml.ChaveDFe + ".xml"), saidaXml.Xml);
                if (saida.Cancelado && saidaXml.XmlCancelamento != null)
                {
                    Gravar(Path.Combine(destino, saidaXml.ChaveDFe + "_Cancelamento.xml"), saidaXml.XmlCancelamento);
                }
            }
            foreach (var inutilizacao in con.Inutilizacao.Where(x => x.Xml != null && x.Data >= inicio && x.Data < fim).ToList())
            {
                Gravar(Path.Combine(pasta, "Inutilizacao", $"{(inutilizacao.Modelo == TipoNota.NFe ? "NFe" : "NFCe")}_{inutilizacao.nNFIni}_{inutilizacao.nNFFin}.xml"), inutilizacao.Xml);
            }
            foreach (var entrada in con.Entrada.Include(x => x.MonitorXml).Where(x => !x.Cancelado && !x.Excluido && x.Finalizado && x.DataChegada >= inicio && x.DataChegada < fim && x.MonitorXml.Xml != null).ToList())
            {
                Gravar(Path.Combine(pasta, "Entradas", entrada.Chave + ".xml"), entrada.MonitorXml.Xml);
            }
            return arquivos > 0 ? pasta : null;
        }

        private void bgwPrincipal_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Set only when DoWork threw outside its own try, such as on the connection or
            // SaveChanges.
            if (e.Error != null)
            {
                Log.Error(e.Error, e.Error.Message);
                LogAdicionar(e.Error.Message);
            }
            // The tick has already set Interval to one hour, so this shows the time of the next
            // hourly check.
            lblStatus.Text = "Próxima verificação: " + DateTime.Now.AddMilliseconds(tmrPrincipal.Interval).ToString("dd/MM/yyyy HH:mm");
            // A new reversed list is bound on each pass, so the latest entry appears at the top.
            ltbLog.DataSource = lstLog.AsEnumerable().Reverse().ToList();
        }

        private void LogAdicionar(string mensagem)
        {
            lstLog.Add(DateTime.Now.ToString("dd/MM HH:mm") + " | " + mensagem);
        }
    }
}
