/*
 * Prints free text on a receipt printer with PrintDocument. Imprimir stores the text in
 * TextoImpressao and sets alturaIn and larguraIn, all of which ModeloPadrao reads when PrintPage
 * fires, so they must be set before Print is called. Height follows the line count with a minimum
 * of 276 hundredths of an inch. Width is 8 or 5 cm depending on nfceImpTipo. The job goes straight
 * to nfceImpPadrao when it is set, and otherwise waits for a printer chosen in a dialog. Print
 * errors are logged.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using Serilog;

namespace Belvabex.Lite.Impressao.Termica
{
    public class Texto
    {
        private int IdVenda;


        #region IMPRIMIR

        public void Imprimir(string texto)
        {
            TextoImpressao = texto;

            PrintDocument p = new PrintDocument();

            p.PrinterSettings.PrinterName = Properties.Settings.Default.nfceImpPadrao;

            // ContarLinhas gives hundredths of an inch, or 0 for empty text, which the next check
            // raises to 276.
            alturaIn = ContarLinhas(TextoImpressao);

            if (alturaIn < 276.00)
            {
                //altura mínima reservada para imprimir tiket com nfcepodecient
                alturaIn = 276;
            }

            // 8 cm becomes 315 hundredths of an inch and 5 cm becomes 197.
            if (Properties.Settings.Default.nfceImpTipo == 0)
                larguraIn = CentimetrosParaCentesimasPolegada(8.0);
            else
                larguraIn = CentimetrosParaCentesimasPolegada(5.0);

            // The handler is attached before Print, which raises PrintPage and runs ModeloPadrao
            // with the fields set above.
            p.PrintPage += new PrintPageEventHandler(ModeloPadrao);
            int margins = CentimetrosParaCentesimasPolegada(0.0);
            p.DefaultPageSettings.Margins = new Margins(margins, margins, margins, margins);

            var customPaperSize = new PaperSize("MeuTipo", larguraIn, alturaIn);

            p.DefaultPageSettings.PaperSize = customPaperSize;
            p.PrinterSettings.DefaultPageSettings.PaperSize = customPaperSize;
            // StandardPrintController prints without a progress window.
            p.PrintController = new StandardPrintController();

            // An empty configured name leads to the dialog branch, and nothing prints unless the
            // user confirms.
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
        /// Draws all of TextoImpressao at 3,0 in bold monospace 8 on one page. HasMorePages is
        /// false, so text past the page height is not printed.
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
        /// For example, 5 cm × 0.3937 × 100 = 196.85, which rounds to 197. Midpoints round away
        /// from zero.
        /// </summary>
        private static int CentimetrosParaCentesimasPolegada(double cm)
        {
            //centímetro para polegada * 100, C# arredonda por padrão pra baixo então aqui eu defino como deve arredondar no meu caso estou arredondando pra cima se for par exemplo 6.5, 7.5, 8.5

            return (int)Math.Round(cm * 0.393700787 * 100, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Counts lines by the literal backslash-n sequence, falling back to real newlines when
        /// that gives one piece. The result is lines × 20 + 150, so 6 lines give 270, which
        /// Imprimir then raises to 276.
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
    }
}
