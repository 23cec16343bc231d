/*
 * Prints text on a receipt printer with PrintDocument. Imprimir stores the text, height and width
 * in fields that ModeloPadrao reads when the PrintPage event fires, so they must be set before
 * Print. Text containing "RELATÓRIO DIÁRIO" is parsed by RelatorioParser into transaction lines,
 * and credit, debit, Pix and cancellation totals are appended. Page height grows with the line
 * count, and width depends on the configured printer type. The job goes straight to the configured
 * printer, or through a print dialog when none is set. Print errors are logged.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Serilog;

namespace Belvabex.Lite.Impressao.Termica
{
    public class TEF
    {
        private int IdVenda;


        #region IMPRIMIR

        public void Imprimir(string texto)
        {
            TextoImpressao = texto;

            if (TextoImpressao.Contains("RELATÓRIO DIÁRIO"))
            {
                var transacoes = RelatorioParser.Parse(TextoImpressao);

                // Credit counts type V.CV exactly plus any type containing V.CP. Debit, Pix and
                // cancellations match V.DV, V.PIX and CNC exactly. Other types are not totalled.
                decimal totalCredito = transacoes.Sum(x => x.Tipo == "V.CV" ? x.Valor : 0);
                totalCredito += transacoes.Sum(x => x.Tipo.Contains("V.CP") ? x.Valor : 0);
                decimal totalDebito = transacoes.Sum(x => x.Tipo == "V.DV" ? x.Valor : 0);
                decimal totalPix = transacoes.Sum(x => x.Tipo == "V.PIX" ? x.Valor : 0);
                decimal totalCancelamento = transacoes.Sum(x => x.Tipo == "CNC" ? x.Valor : 0);

                // C2 formats with the current culture's currency symbol and separators.
                TextoImpressao += $"\r\n\r\nTOTAL CRÉDITO: {totalCredito:C2}\r\nTOTAL DÉBITO: {totalDebito:C2}\r\nTOTAL PIX: {totalPix:C2}\r\nTOTAL CANCELAMENTO: {totalCancelamento:C2}\r\n\r\n========================================";
            }

            PrintDocument p = new PrintDocument();

            p.PrinterSettings.PrinterName = Properties.Settings.Default.nfceImpPadrao;

            alturaIn = ContarLinhas(TextoImpressao);

            // Height is in hundredths of an inch. Anything below 276 is raised to 276, including
            // the 0 returned for empty text.
            if (alturaIn < 276.00)
            {
                //altura mínima reservada para imprimir tiket com nfcepodecient
                alturaIn = 276;
            }

            // Type 0 gives 8 cm = 314.96, rounded to 315 hundredths. Any other value gives 5 cm =
            // 196.85, rounded to 197.
            if (Properties.Settings.Default.nfceImpTipo == 0)
                larguraIn = CentimetrosParaCentesimasPolegada(8.0);
            else
                larguraIn = CentimetrosParaCentesimasPolegada(5.0);

            p.PrintPage += new PrintPageEventHandler(ModeloPadrao);
            int margins = CentimetrosParaCentesimasPolegada(0.0);
            p.DefaultPageSettings.Margins = new Margins(margins, margins, margins, margins);

            var customPaperSize = new PaperSize("MeuTipo", larguraIn, alturaIn);

            p.DefaultPageSettings.PaperSize = customPaperSize;
            // The custom size is set on both the document's page settings and the printer's
            // defaults.
            p.PrinterSettings.DefaultPageSettings.PaperSize = customPaperSize;
            // StandardPrintController prints without showing a progress window.
            p.PrintController = new StandardPrintController();

            // An empty printer name in the settings sends the job through the dialog branch.
            if (!string.IsNullOrEmpty(Properties.Settings.Default.nfceImpPadrao))
            {
                //se a impressora padrão estiver marcada imprime direct
                try
                {
                    p.PrinterSettings.PrinterName = Properties.Settings.Default.nfceImpPadrao;

                    p.Print();
                }
                catch (Exception ex)
                {
                    Log.Error(ex, ex.Message);
                }
            }
            else
            {
                //senão mostra o diálogo e aguarda a seleção da impressora
                try
                {
                    PrintDialog printDialogo = new PrintDialog() { Document = p };

                    if (printDialogo.ShowDialog() == DialogResult.OK)
                        p.Print();
                }
                catch (Exception ex)
                {
                    Log.Error(ex, ex.Message);
                }
            }
        }

        #endregion

        #region MODELO PADRÃO

        private Font Fonte10Negrito = new Font(FontFamily.GenericSansSerif, Convert.ToInt32(10), FontStyle.Bold);
        private Font Fonte8Regular = new Font(FontFamily.GenericSansSerif, Convert.ToInt32(8), FontStyle.Regular);
        private Font Fonte8Negrito = new Font(FontFamily.GenericMonospace, Convert.ToInt32(8), FontStyle.Bold);
        private Font Fonte7Regular = new Font(FontFamily.GenericSansSerif, Convert.ToInt32(7), FontStyle.Regular);
        private Font Fonte7Negrito = new Font(FontFamily.GenericSansSerif, Convert.ToInt32(7), FontStyle.Bold);
        private Font Fonte6Regular = new Font(FontFamily.GenericSansSerif, Convert.ToInt32(6), FontStyle.Regular);

        private Pen ContornoCinza = new Pen(Color.Gray, 1);
        private Pen ContornoPreto = new Pen(Color.Black, 1);

        private int AlinhamentoEsquerdo = 3;//pixels
        private int larguraIn = 8;//0,0 resolução
        private int alturaIn = 10;//0,0 resolução
        private string TextoImpressao = "";

        /// <summary>
        /// Draws the whole text in one DrawString at 3,0 in bold monospace 8. HasMorePages is
        /// false, so everything goes on a single page and text past the page height is not printed.
        /// </summary>
        public void ModeloPadrao(object send, PrintPageEventArgs e)
        {
            StringFormat sfCentro = new StringFormat();
            sfCentro.Alignment = StringAlignment.Center;

            StringFormat sfDireita = new StringFormat();
            sfDireita.Alignment = StringAlignment.Far;

            Graphics graph = e.Graphics;

            int posY = 0;

            graph.DrawString(TextoImpressao ?? "", Fonte8Negrito, Brushes.Black, AlinhamentoEsquerdo, posY);

            e.HasMorePages = false;
        }

        #endregion

        #region UTIL

        /// <summary>
        /// Multiplies centimetres by 0.3937 and 100, rounding midpoints away from zero. For
        /// example, 8 cm gives 315.
        /// </summary>
        private static int CentimetrosParaCentesimasPolegada(double cm)
        {
            //centímetro para polegada * 100, C# arredonda por padrão pra baixo então aqui eu defino como deve arredondar no meu caso estou arredondando pra cima se for par exemplo 6.5, 7.5, 8.5

            return (int)Math.Round(cm * 0.393700787 * 100, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Counts lines first by the two-character sequence backslash-n. When that finds no split,
        /// it counts real newline characters. Each line adds 20 to a base of 150, so 10 lines give
        /// 350.
        /// </summary>
        private int ContarLinhas(string texto)
        {
            if (string.IsNullOrEmpty(texto)) return 0;

            int rows = 0;

            rows = (texto.Split(new string[] { @"\n" }, StringSplitOptions.None)).Length;

            if (rows == 1)
                rows = (texto.Split(new string[] { "\n" }, StringSplitOptions.None)).Length;

            //qtd de linhas  * 20 + 150
            return rows * 20 + 150;
        }

        #endregion

        /// <summary>
        /// One parsed report line. Cancelamento is true when the type is CNC.
        /// </summary>
        public class TransacaoRelatorio
        {
            public TimeSpan Hora { get; set; }
            public string Rede { get; set; }
            public string Tipo { get; set; }
            public decimal Valor { get; set; }
            public bool Cancelamento => Tipo == "CNC";
        }

        public static class RelatorioParser
        {
            /// <summary>
            /// Matches lines such as "14:05|REDE|V.DV| 1.234,56": time, network and type without
            /// '|', then a pt-BR amount with point grouping and two decimals after a comma.
            /// </summary>
            private static readonly Regex Linha = new Regex(@"^(\d{2}:\d{2})\|([^|]+)\|([^|]+)\|\s*([\d\.]+,\d{2})\s*$", RegexOptions.Compiled);
            private static readonly CultureInfo PtBr = new CultureInfo("pt-BR");

            public static List<TransacaoRelatorio> Parse(string texto)
            {
                // corta antes do separador se existir
                int idx = texto.IndexOf("========================================\"", StringComparison.Ordinal);
                if (idx > 0) texto = texto.Substring(0, idx);

                var lista = new List<TransacaoRelatorio>();
                // Splits on CRLF and LF and drops empty lines. Lines that do not match the pattern
                // are skipped without error.
                foreach (var raw in texto.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries))
                {
                    var m = Linha.Match(raw.Trim());
                    if (!m.Success) continue;

                    lista.Add(new TransacaoRelatorio
                    {
                        Hora = TimeSpan.Parse(m.Groups[1].Value),
                        Rede = m.Groups[2].Value.Trim(),
                        Tipo = m.Groups[3].Value.Trim(),
                        Valor = decimal.Parse(m.Groups[4].Value, NumberStyles.Number, PtBr)
                    });
                }
                return lista;
            }
        }
    }
}
