/*
 * Builds a month's fiscal package from the period picker. The Exportar and Email buttons set a
 * mode flag and call CarregarDados on the UI thread, which fills the outgoing, incoming and
 * inutilização lists, the period dates and DestinoXml, and sizes the progress bar. bgwPrincipal
 * then reads that shared state. It writes each stored XML blob into a temporary folder tree,
 * copies the listed attachments in as PDFs, zips the folder, and copies the zip to the chosen
 * folder or emails it. btnXml_Click separately renders a sales summary PDF from Tabela's datasets
 * and adds it to the attachment list.
 */
using Belvabex.Adm.Data.Banco.Enuns;
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Saida = Belvabex.Data.Models.Saida;
using Entrada = Belvabex.Data.Models.Entrada;
using Belvabex.Lite.Help;
using static Belvabex.Lite.Help.Dados;
using Belvabex.Lite.Properties;
using Belvabex.Util;
using Microsoft.EntityFrameworkCore;
using Microsoft.Reporting.WinForms;
using Serilog;
using System.ComponentModel;
using System.Data;

namespace Belvabex.Lite.Views.Fiscal
{
    public partial class uscRemessa : UserControl
    {
        /// <summary>
        /// Filled by CarregarDados and read by bgwPrincipal_DoWork. They stay null until the first
        /// load, and the worker is only started after CarregarDados returns true.
        /// </summary>
        private List<Saida> listaSaidas = null;
        private List<Entrada> listaEntradas = null;
        private List<Data.Models.Inutilizacao> listaInutilizacao = null;

        /// <summary>
        /// First and last day of the selected month, set by CarregarDados and btnXml_Click. They
        /// feed the attachment file names, the email's period line, and the inclusive date filter
        /// in Tabela.
        /// </summary>
        DateTime dataInicial;
        DateTime dataFinal;

        /// <summary>
        /// One of these is set by btnExportar_Click or btnEmail_Click before the worker starts, and
        /// both are cleared in RunWorkerCompleted. DoWork reads them to decide whether to copy the
        /// zip, email it, or do both.
        /// </summary>
        bool Exportar = false;
        bool Email = false;
        public frmPrincipal frmP { get; set; }

        /// <summary>
        /// This viewer is never added to the control tree; it is used only to render the sales
        /// report to PDF bytes off-screen in btnXml_Click.
        /// </summary>
        ReportViewer rpvPrincipal = new ReportViewer();

        /// <summary>
        /// DestinoXml is the temporary folder built for the current run. ErroEmail is cleared at
        /// the start of DoWork and set by EnviarEmail when sending throws, so the completion
        /// handler can report a package that was built but not sent.
        /// </summary>
        string DestinoXml = "";
        bool Processado = false;
        string ErroEmail = "";

        public uscRemessa()
        {
            InitializeComponent();
        }

		private void uscRemessa_Load(object sender, EventArgs e)
		{
            // The tutorial button is shown only when the partner type is Parceiro.
            btnTutorial.Visible = Parceiro.Tipo == TipoParceiro.Parceiro;

            CarregarDatas();

            // Restores the last export folder saved by btnSelecionar_Click; the email box is
            // prefilled with the company's accounting address.
            if (!string.IsNullOrEmpty(Settings.Default.remessaLocalArquivo))
            {
                txtLocalExportacao.Text = Settings.Default.remessaLocalArquivo;
            }
            txtEmail.Text = Empresa.ContabilidadeEmail;
		}

		private void CarregarDatas()
        {
            // Defaults the period to the month before the current one. Later code uses only the
            // picker's month and year.
            dtpPeriodo.Value = DateTime.Now.AddMonths(-1);
        }

        private void btnSelecionar_Click(object sender, EventArgs e)
        {
            using var fbd = new FolderBrowserDialog();
            // Only a confirmed, non-empty path is accepted. It is saved to user settings so
            // uscRemessa_Load restores it next time.
            if (fbd.ShowDialog() == DialogResult.OK && !string.IsNullOrEmpty(fbd.SelectedPath))
            {
                txtLocalExportacao.Text = fbd.SelectedPath;

                Settings.Default.remessaLocalArquivo = fbd.SelectedPath;
                Settings.Default.Save();
            }
        }

        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            OpenFileDialog file = new OpenFileDialog();
            // Several files can be chosen at once. Each full path is added as-is, with no
            // duplicate check. These paths are copied into the package as PDFs and attached to the
            // email.
            file.Multiselect = true;

            if (file.ShowDialog() == DialogResult.OK)
            {
                if (file.FileNames.Count() > 0)
                {
                    foreach (var item in file.FileNames)
                    {
                        ltbAnexos.Items.Add(item);
                    }
                }
            }
        }

        private void btnRemover_Click(object sender, EventArgs e)
        {
            if (ltbAnexos.SelectedItems != null)
            {
                // Indices are collected first because removing items while enumerating
                // SelectedItems would change that collection. SelectedItems yields items in
                // ascending index order, so removing from the last collected index backwards keeps
                // the earlier indices valid.
                List<int> remover = new List<int>();

                foreach (var x in ltbAnexos.SelectedItems)
                {
                    int i = ltbAnexos.Items.IndexOf(x);

                    remover.Add(i);
                }

                for (int i = remover.Count - 1; i >= 0; i--)
                {
                    ltbAnexos.Items.RemoveAt(remover[i]);
                }
            }
        }

		private void btnExportar_Click(object sender, EventArgs e)
		{
            // Blocks a second run while the worker is still using the shared lists, flags and
            // DestinoXml.
            if (bgwPrincipal.IsBusy)
                return;

            Exportar = true;
            Email = false;

			// Export needs a destination folder. When CarregarDados finds nothing for the month,
			// the progress bar it revealed is hidden again and reset.
			if (!string.IsNullOrEmpty(txtLocalExportacao.Text))
            {
                if(CarregarDados())
                {
                    if (!bgwPrincipal.IsBusy)
                        bgwPrincipal.RunWorkerAsync();
                }
                else
                {
                    pgbPrincipal.Visible = false;
                    pgbPrincipal.Value = 0;
                    MessageBox.Show("Não há notas para gerar a remessa.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
                MessageBox.Show("Informe o local de destino para exportação", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Queries the database on the UI thread. Returns true if any outgoing, incoming or
        /// inutilização record exists for the month, and sizes the progress bar along the way.
        /// </summary>
        private bool CarregarDados()
        {
            bool retorno = false;

            pgbPrincipal.Visible = true;
            pgbPrincipal.Value = 0;

            // The first day is parsed from "01-month-year". The last day is the first of the next
            // month minus one day, so a selected month 2 ends on its 28th or 29th. The
            // AddMonths(1) year handles a month-12 selection rolling into the next year.
            dataInicial = DateTime.Parse($"01-{dtpPeriodo.Value.Month}-{dtpPeriodo.Value.Year}");
            dataFinal = DateTime.Parse($"01-{dtpPeriodo.Value.AddMonths(1).Month}-{dtpPeriodo.Value.AddMonths(1).Year}").AddDays(-1);
            // The folder name is the temp path followed by the year, a space and the two-digit
            // month, for example "Y 03" for month 3 of year Y.
            DestinoXml = $"{Pastas.Temp}{this.dataInicial.Year} " + dataInicial.ToString("MM");

            using (var con = Banco.Conexao())
            {
                // Only NFe and NFCe notes that are not deleted and are finalized qualify, dated
                // within the picker's month. Cancelled notes are kept here so DoWork can file them
                // under Canceladas.
                listaSaidas = con.Saida.Where(x => 
                ((x.Modelo == TipoNota.NFe || x.Modelo == TipoNota.NFce) && 
                !x.Excluido && 
                x.Finalizado && 
                x.Data.Date.Year == dtpPeriodo.Value.Date.Year && 
                x.Data.Date.Month == dtpPeriodo.Value.Date.Month)).ToList();

                if (listaSaidas.Count > 0)
                {
                    // One progress unit is reserved per note plus 20, because the worker starts at
                    // 10 and adds 10 at the end. Example: 50 outgoing, 5 incoming and 2
                    // inutilizações give a Maximum of 70+5+2=77, and the worker ends at
                    // 10+57+10=77.
                    pgbPrincipal.Maximum = listaSaidas.Count + 20;
                    pgbPrincipal.Value = 10;
                    retorno = true;
                }

                // Include loads MonitorXml eagerly because DoWork reads its Xml after this context
                // is disposed. Only incoming notes that have stored XML are selected.
                listaEntradas = con.Entrada.Include(x => x.MonitorXml).Where(x => 
                !x.Cancelado && 
                !x.Excluido && 
                x.Finalizado && 
                x.DataChegada.Date.Year == dtpPeriodo.Value.Date.Year &&
                x.DataChegada.Date.Month == dtpPeriodo.Value.Date.Month &&
                x.MonitorXml.Xml != null).ToList();

                if (listaEntradas.Count > 0)
                {
                    pgbPrincipal.Maximum += listaEntradas.Count;
                    retorno = true;
                }

                // Inutilização records are filtered by their own Data field and must carry XML.
                listaInutilizacao = con.Inutilizacao.Where(x => x.Xml != null && x.Data.Date.Year == dtpPeriodo.Value.Date.Year && x.Data.Date.Month == dtpPeriodo.Value.Date.Month).ToList();
                if (listaInutilizacao.Count > 0)
                {
                    pgbPrincipal.Maximum += listaInutilizacao.Count;

                    retorno = true;
                }
            }

            return retorno;
        }

        /// <summary>
        /// The zip is named Remessa_{folder name}_{CNPJ} in the temp folder. The method looks for
        /// that name plus ".Zip" and returns the full path, or an empty string when no such file
        /// exists. DoWork treats the empty string as nothing to copy or send.
        /// </summary>
        private string Zipar(string pastaOrigem)
        {
            string destino1 = $"{Pastas.Temp}Remessa_{Path.GetFileName(pastaOrigem)}_{Empresa.CNPJ}";

            Util.Zip.ZiparPasta(pastaOrigem, destino1);

            if (File.Exists(destino1 + ".Zip"))
                return destino1 + ".Zip";
            else
                return string.Empty;
        }

        private void btnEmail_Click(object sender, EventArgs e)
        {
            if (bgwPrincipal.IsBusy)
                return;

            Email = true;
            Exportar = false;

            if (!string.IsNullOrEmpty(txtEmail.Text))
            {
                if (CarregarDados())
                {
                    if (!bgwPrincipal.IsBusy)
                        bgwPrincipal.RunWorkerAsync();
                }
                else
                {
                    pgbPrincipal.Visible = false;
                    pgbPrincipal.Value = 0;
                    MessageBox.Show("Não há notas para gerar a remessa.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
                MessageBox.Show("Informe o email da contabilidade.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Runs on the worker thread and reads the state prepared by CarregarDados. Progress values
        /// sent here are applied on the UI thread by bgwPrincipal_ProgressChanged.
        /// </summary>
        private void bgwPrincipal_DoWork(object sender, DoWorkEventArgs e)
        {
            ErroEmail = "";

            // Deleting a folder left by an earlier run for the same month stops stale XMLs or PDFs
            // from ending up in this zip.
            if (Directory.Exists(DestinoXml))
            {
                Directory.Delete(DestinoXml, true);
            }

            using var con = Banco.Conexao();
            
            // Starts at 10, matching the value CarregarDados put on the bar.
            int progresso = 10;

            foreach (var item in listaSaidas)
            {
                // Each note's XML row is fetched one at a time. A note without a row writes no
                // file but still advances progress, so the bar total stays consistent.
                var saidaXml = con.SaidaXml.FirstOrDefault(x => x.SaidaId == item.Id);

                if (saidaXml != null)
                {
                    if (saidaXml != null)
                    {
                        // Layout is Saidas\NFe or Saidas\NFCe, then Validas or Canceladas, then
                        // {key}.xml. Any model other than NFe is labelled NFCe, which matches the
                        // load filter.
                        string tipo = item.Modelo == TipoNota.NFe ? "NFe" : "NFCe";

                        string Arquivo = $"{DestinoXml}\\Saidas\\{tipo}\\Validas\\{saidaXml.ChaveDFe}.xml";

                        if (item.Cancelado == true)
                        {
                            Arquivo = $"{DestinoXml}\\Saidas\\{tipo}\\Canceladas\\{saidaXml.ChaveDFe}.xml";

                            ArquivoBlob.ByteEmArquivo(Arquivo, saidaXml.Xml);

                            // A cancelled note also gets its cancellation XML, saved alongside as
                            // {key}_Cancelamento.xml when one is stored.
                            if (saidaXml.XmlCancelamento != null)
                            {
                                ArquivoBlob.ByteEmArquivo($"{DestinoXml}\\Saidas\\{tipo}\\Canceladas\\{saidaXml.ChaveDFe}_Cancelamento.xml", saidaXml.XmlCancelamento);
                            }
                        }
                        else
                        {
                            ArquivoBlob.ByteEmArquivo(Arquivo, saidaXml.Xml);
                        }
                    }
                }
                progresso++;
                bgwPrincipal.ReportProgress(progresso);
            }

            foreach (var item in listaInutilizacao)
            {
                string tipo = item.Modelo == TipoNota.NFe ? "NFe" : "NFCe";

                // Inutilização files are named by model and the start and end of the number range,
                // in one flat folder.
                ArquivoBlob.ByteEmArquivo($"{DestinoXml}\\Inutilizacao\\{tipo}_{item.nNFIni}_{item.nNFFin}.xml", item.Xml);

                progresso++;
                bgwPrincipal.ReportProgress(progresso);
            }

            foreach (var item in listaEntradas)
            {
                // Incoming notes are saved by access key. The null check repeats the query filter,
                // since the XML was already required there.
                string Arquivo = $"{DestinoXml}\\Entradas\\{item.Chave}" + ".xml";

                if (item.MonitorXml.Xml != null)
                    ArquivoBlob.ByteEmArquivo(Arquivo, item.MonitorXml.Xml);

                progresso++;
                bgwPrincipal.ReportProgress(progresso);
            }

            // Every attachment is copied with a .pdf name, overwriting any existing file. The
            // first gets no suffix because n++ compares 0; the second compares 1 and leaves n at
            // 2, giving "_2", then "_3", and so on.
            int n = 0;
            foreach (object x in ltbAnexos.Items)
            {
                File.Copy(x.ToString(), $"{DestinoXml}\\Relatorio_{dataInicial.Month}_{dataInicial.Year}{(n++ == 0 ? "" : "_" + n)}.pdf", true);
            }

            // The zip is built only after all files are written. If it is missing, neither the
            // copy nor the email happens, but the run still reports completion.
            string arquivoFinal = Zipar(DestinoXml);
            if (arquivoFinal != string.Empty)
            {
                if (Exportar)
                {
                    // The zip keeps its own file name in the export folder and overwrites any
                    // earlier copy.
                    File.Copy(arquivoFinal, txtLocalExportacao.Text + "\\" + Path.GetFileName(arquivoFinal), true);
                }

                if (Email)
                {
                    EnviarEmail(arquivoFinal);
                }
            }

            // The final 10 units fill the bar to the Maximum reserved by CarregarDados.
            progresso += 10;
            bgwPrincipal.ReportProgress(progresso);
        }

        /// <summary>
        /// Attaches the zip plus the original attachment paths, not the renamed copies inside the
        /// zip. The body lists company data, the logged-in user and the period.
        /// </summary>
        private void EnviarEmail(string arquivoFinal)
        {
            var anexar = new List<string>();

            anexar.Add(arquivoFinal);

            foreach (object x in ltbAnexos.Items)
            {
                anexar.Add(x.ToString());
            }

            var infoArquivo = new FileInfo(arquivoFinal);
            var tamanho = Util.Util.FormatFileSize(infoArquivo.Length);

            var html = $@"<html>
            <head>
                <style>
                    body {{
                        font-family: 'Arial', sans-serif;
                        background-color: #f9f9f9;
                        color: #333;
                        padding: 20px;
                    }}
                    .container {{
                        max-width: 600px;
                        margin: 0 auto;
                        background-color: #fff;
                        box-shadow: 0 2px 10px rgba(0, 0, 0, 0.1);
                        padding: 30px;
                        border-radius: 5px;
                    }}
                    h2 {{
                        color: #007bff;
                        font-size: 24px;
                        margin-bottom: 20px;
                    }}
                    p {{
                        margin-bottom: 12px;
                    }}
                    strong {{
                        color: #555;
                    }}
                    .highlight-container {{
                        background-color: #007bff;
                        color: #fff;
                        padding: 15px;
                        border-radius: 5px;
                        margin-top: 20px;
                    }}
                    .footer {{
                        text-align: center;
                        color: #777;
                        margin-top: 20px;
                    }}
                </style>
            </head>
            <body>
                <div class='container'>
                    <h2>Relatório Mensal de Faturamento</h2>
                    <p><strong>Razão Social:</strong> {Empresa.Razao}</p>
                    <p><strong>Fantasia:</strong> {Empresa.Fantasia}</p>
                    <p><strong>CNPJ:</strong> {Mascaras.CpfCnpj(Empresa.CNPJ, false)}</p>
                    <p><strong>Usuário:</strong> {Usuario.Login}</p>
                    <p><strong>Período:</strong> {dataInicial.ToString("dd/MM/yyyy")} - {dataFinal.ToString("dd/MM/yyyy")}</p>
                    <p>Segue em anexo os arquivos XMLs das notas fiscais emitidas.</p>
                    <div class=""highlight-container"">
                        <p>Seja nosso parceiro! Indique seus clientes para o nosso ERP e ganhe comissões a cada indicação bem-sucedida. Entre em contato conosco para mais informações.</p>
                    </div>
                    <div class=""footer"">
                        <p>Este email foi gerado automaticamente. Por favor, não responda.</p>
                    </div>
                </div>
            </body>
            </html>";

            try
            {
                // Blocks the worker thread until the async send finishes. A failure is logged and
                // stored in ErroEmail instead of being rethrown, so the completion handler can say
                // the package was built but not sent.
                Belvabex.Lite.Help.Email.EnviarAsync(txtEmail.Text.Trim(), Empresa.Fantasia,
                    $"Remessa {dataInicial.ToString("yyyy MM")} - {Empresa.Fantasia}",
                        html, anexar).GetAwaiter().GetResult();
            }
            catch (Exception em)
            {
                Log.Error(em, em.Message);
                ErroEmail = em.Message;
            }
        }

        private void bgwPrincipal_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The bar only moves forward; a lower reported value is ignored.
            if (pgbPrincipal.Value <= e.ProgressPercentage)
                pgbPrincipal.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// The bar and flags are reset before any message so the next click starts clean. An
        /// exception thrown in DoWork takes precedence over an email error.
        /// </summary>
        private void bgwPrincipal_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            pgbPrincipal.Visible = false;
            pgbPrincipal.Value = 0;
            Exportar = false;
            Email = false;

            if (e.Error != null)
            {
                Log.Error(e.Error, e.Error.Message);
                MessageBox.Show(e.Error.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else if (!string.IsNullOrEmpty(ErroEmail))
            {
                MessageBox.Show("A remessa foi gerada, mas o email não foi enviado.\r\n\r\n" + ErroEmail, "Falha", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                MessageBox.Show("Processamento concluído.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnTutorial_Click(object sender, EventArgs e)
        {
            // Opens the tutorial registered under the "Remessa" key.
            Tutoriais.Executar("Remessa");
        }

        /// <summary>
        /// Renders the synthetic sales report for the picked month to a PDF in the temp folder. It
        /// then adds that path to the attachment list, so the next Exportar or Email run includes
        /// it.
        /// </summary>
        private void btnXml_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            dataInicial = DateTime.Parse($"01-{dtpPeriodo.Value.Month}-{dtpPeriodo.Value.Year}");
            dataFinal = DateTime.Parse($"01-{dtpPeriodo.Value.AddMonths(1).Month}-{dtpPeriodo.Value.AddMonths(1).Year}").AddDays(-1);

            // Month and year come from the same period, and spaces in the company name become
            // underscores so the file name has none.
            string destino = $"{Pastas.Temp}Vendas_{dataInicial.Year}_{dataFinal.Month}_{Empresa.Razao.Replace(" ", "_")}.pdf";
            if (File.Exists(destino))
                File.Delete(destino);

            // Clearing first stops data sources from an earlier click from piling up on the reused
            // viewer.
            rpvPrincipal.LocalReport.DataSources.Clear();
            rpvPrincipal.RenderingComplete += (a, b) => { Processado = true; };
            rpvPrincipal.LocalReport.ReportEmbeddedResource = "Belvabex.Lite.Views.Relatorios.Vendas.rltVendasSintetico.rdlc";
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmFantasia", Empresa.Fantasia));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRazao", Empresa.Razao));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato1", Mascaras.CelularTelefone(Empresa.Contato.Phone1, true)));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmContato2", Mascaras.CelularTelefone(Empresa.Contato.Phone2, true)));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEmail", Empresa.Contato.Email));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmEndereco", Endereco));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmPeriodo", dataInicial.ToString("dd/MM/yyyy") + " - " + dataFinal.ToString("dd/MM/yyyy")));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmSituacao", "Válidas"));
            rpvPrincipal.LocalReport.SetParameters(new ReportParameter("prmRodape", Rodape));

            var tabela = Tabela();

            // Tabela returns exactly eight sources in a fixed order. Their names must match the
            // datasets declared in the embedded RDLC.
            rpvPrincipal.LocalReport.DataSources.Add(tabela[0]);
            rpvPrincipal.LocalReport.DataSources.Add(tabela[1]);
            rpvPrincipal.LocalReport.DataSources.Add(tabela[2]);
            rpvPrincipal.LocalReport.DataSources.Add(tabela[3]);
            rpvPrincipal.LocalReport.DataSources.Add(tabela[4]);
            rpvPrincipal.LocalReport.DataSources.Add(tabela[5]);
            rpvPrincipal.LocalReport.DataSources.Add(tabela[6]);
            rpvPrincipal.LocalReport.DataSources.Add(tabela[7]);

            rpvPrincipal.RefreshReport();
            try
            {
                if (rpvPrincipal.LocalReport != null)
                {
                    string mimeType;
                    string encoding;
                    string fileNameExtension;
                    string[] streams;
                    Warning[] warnings;
                    // Render with "PDF" returns the whole document as bytes, which are then
                    // written to the destination file.
                    byte[] bytes = rpvPrincipal.LocalReport.Render("PDF", null, out mimeType, out encoding, out fileNameExtension, out streams, out warnings);
                    var fs = new System.IO.FileStream(destino, System.IO.FileMode.Create);
                    fs.Write(bytes, 0, bytes.Length);
                    fs.Close();

                    ltbAnexos.Items.Add(destino);
                }
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Builds the report's eight datasets: sales rows, payment totals, totals by model and by
        /// situation, and four tax summaries. Processado is reset here before rendering.
        /// </summary>
        private List<ReportDataSource> Tabela()
        {
            List<ReportDataSource> r = new();

            Processado = false;

            using (var con = Banco.Conexao())
            {
                // Unlike CarregarDados, this filter uses the closing date and every model except
                // DAV and Orc. It takes only finalized, non-deleted, non-cancelled sales, with the
                // closing date falling between dataInicial and dataFinal inclusive.
                var baseSaida = con.Saida.Where(x => x.Excluido == false && x.Cancelado == false && x.DataEncerramento != null
                && x.Modelo != TipoNota.DAV && x.Modelo != TipoNota.Orc
                && x.Finalizado == true
                ).Where(x => x.DataEncerramento.Value.Date >= dataInicial.Date && x.DataEncerramento.Value.Date <= dataFinal.Date);

                // Any model that is not DAV, Orc, NFCe or NFe is labelled "NFSe". Because
                // cancelled sales are already filtered out, Situacao is "Autorizada" on every row
                // here. Each sale carries its payment rows for the tables below.
                var Saidas = baseSaida.Select(x => new
                {
                    x,
                    Situacao = x.Cancelado ? "Cancelada" : "Autorizada",
                    Modelo = x.Modelo == TipoNota.DAV ? "DAV" : x.Modelo == TipoNota.Orc ? "Orc" : x.Modelo == TipoNota.NFce ? "NFCe" : x.Modelo == TipoNota.NFe ? "NFe" : "NFSe",
                    Pagamentos = con.Pagamento.Where(y => y.SaidaId == x.Id).ToList()
                }).Where(x => x.x.DataEncerramento.Value.Date >= dataInicial.Date)
                  .Where(x => x.x.DataEncerramento.Value.Date <= dataFinal.Date)
                  .ToList();

                var saidas = Saidas.Select(x => new
                {
                    x.x.Id,
                    x.x.Numero,
                    x.Modelo,
                    x.x.Serie,
                    x.x.Destinatario,
                    x.x.DataEncerramento,
                    x.x.ValorSubtotal,
                    x.x.Desconto,
                    x.x.Acrescimo,
                    x.x.ValorTotal,
                    x.Situacao,
                }).ToList();

                // Non-cancelled payments are grouped by description. For example, two payments of
                // 10 and 15 with the same description give one row with quantidade 2 and total 25.
                var d = Saidas
               .SelectMany(x => x.Pagamentos)
               .Where(x => !x.Cancelado)
               .GroupBy(x => x.Descricao)
               .Select(x => new
               {
                   descricao = x.Key,
                   quantidade = x.Count(),
                   total = x.Sum(y => y.Total),
               });

                // Counts sales and sums ValorTotal per model label; the next query does the same
                // per Situacao.
                var e = Saidas
                .GroupBy(x => x.Modelo)
                .Select(x => new
                {
                    nome = x.Key,
                    quantidade = x.Count(),
                    total = x.Sum(x => x.x.ValorTotal),
                });

                var g = Saidas
                .GroupBy(x => x.Situacao)
                .Select(x => new
                {
                    nome = x.Key,
                    quantidade = x.Count(),
                    total = x.Sum(x => x.x.ValorTotal),
                });

                r.Add(new ReportDataSource("DadosVendas", saidas.ToList()));
                r.Add(new ReportDataSource("TabelaPagamentos", d.ToList()));
                r.Add(new ReportDataSource("TabelaModelo", e.ToList()));
                r.Add(new ReportDataSource("TabelaSituacao", g.ToList()));

                // Pairs each sale with a query for its non-cancelled items. That query runs in the
                // loop below while the connection is still open.
                var produtos = Saidas.Select(x => new {
                    x,
                    xx = con.SaidaItem.Where(y => y.SaidaId == x.x.Id && y.Cancelado == false)
                }).ToList();

                var icms = new List<ModeloTributacao>();
                var pis = new List<ModeloTributacao>();
                var cofins = new List<ModeloTributacao>();
                var cfop = new List<ModeloTributacao>();

                // Each item adds its ValorTotal to four lists, keyed by ICMS CST, PIS CST, COFINS
                // CST and CFOP.
                foreach (var item in produtos.ToList())
                {
                    foreach (var y in item.xx.ToList())
                    {
                        icms.Add(new ModeloTributacao { CST = y.IcmsCST, Valor = y.ValorTotal });
                        pis.Add(new ModeloTributacao { CST = y.PisCST, Valor = y.ValorTotal });
                        cofins.Add(new ModeloTributacao { CST = y.CofinsCST, Valor = y.ValorTotal });
                        cfop.Add(new ModeloTributacao { CST = y.CFOP, Valor = y.ValorTotal });
                    }
                };                

                var icmsr = new List<ModeloTributacao>();
                // Sums values per code. Items of 100 and 50 that share a code become one row with
                // Valor 150.
                foreach (var item in icms.ToList().GroupBy(x => x.CST).ToList())
                {
                    icmsr.Add(new ModeloTributacao { CST = item.First().CST, Valor = item.Sum(x => x.Valor) });
                }

                var pisr = new List<ModeloTributacao>();
                foreach (var item in pis.ToList().GroupBy(x => x.CST).ToList())
                {
                    pisr.Add(new ModeloTributacao { CST = item.First().CST, Valor = item.Sum(x => x.Valor) });
                }

                var cofinsr = new List<ModeloTributacao>();
                foreach (var item in cofins.ToList().GroupBy(x => x.CST).ToList())
                {
                    cofinsr.Add(new ModeloTributacao { CST = item.First().CST, Valor = item.Sum(x => x.Valor) });
                }

                var cfopr = new List<ModeloTributacao>();
                foreach (var item in cfop.ToList().GroupBy(x => x.CST).ToList())
                {
                    cfopr.Add(new ModeloTributacao { CST = item.First().CST, Valor = item.Sum(x => x.Valor) });
                }

                r.Add(new ReportDataSource("TabelaICMS", icmsr.ToList()));
                r.Add(new ReportDataSource("TabelaPIS", pisr.ToList()));
                r.Add(new ReportDataSource("TabelaCOFINS", cofinsr.ToList()));
                r.Add(new ReportDataSource("TabelaCFOP", cfopr.ToList()));
            }

            return r;
        }

        /// <summary>
        /// Row type for the four tax tables. CST holds whichever code the rows were grouped by,
        /// including the CFOP for TabelaCFOP.
        /// </summary>
        private class ModeloTributacao
        {
            public string CST { get; set; }
            public decimal Valor { get; set; }
        }
	}
}
