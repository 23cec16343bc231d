/*
 * Prints one price label on a borderless thermal page 5.5 cm wide and 2.7 cm high. Imprimir stores
 * the label in the static Etiqueta property, sizes the page and starts the job. The PrintPage
 * handler ModeloSimplificado reads that property to draw the description, the price and unit, and
 * an EAN-13 barcode. The label reaches the handler only through static state, so Imprimir must set
 * it before Print is called.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using Serilog;
using Belvabex.Lite.Help;
using Help = Belvabex.Lite.Help;
using Belvabex.Data;
using Belvabex.Data.Models;
using Belvabex.Util;
using System.Windows.Forms;
using br.com.arcnet.barcodegenerator;

namespace Belvabex.Lite.Impressao.Etiqueta.Termica
{
    public static class Modelo5
    {
        private static Font Fonte9Negrito = new Font(FontFamily.GenericSansSerif, 9, FontStyle.Bold);
        private static Font Fonte9Negrito2 = new Font("Agency FB", 9, FontStyle.Bold);
        
        private static Font Fonte10Negrito = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Bold);
        private static Font Fonte10Regular = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Regular);
        private static Font Fonte10Negrito2 = new Font("Agency FB", 10, FontStyle.Bold);

        private static int alturaEtiqueta = 0;
       
        private static Font Fonte24Negrito = new Font("Agency FB", 24, FontStyle.Bold);

        private static Font Fonte7Regular = new Font(FontFamily.GenericSansSerif, 7, FontStyle.Regular);

        private static Font Fonte8Regular = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Regular);
        private static Font Fonte8Negrito = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Bold);
        private static Font Fonte6Regular = new Font(FontFamily.GenericSansSerif, 6, FontStyle.Regular);

        private static Font Fonte2Regular = new Font(FontFamily.GenericSansSerif, 2, FontStyle.Regular);

        /// <summary>
        /// Left x offset shared by every drawn element, in page units.
        /// </summary>
        private static int AlinhamentoEsquerdo = 3;

        /// <summary>
        /// Imprimir overwrites both values before building the PaperSize, so the initial 8 and 10
        /// never size a page.
        /// </summary>
        private static int larguraIn = 8;
        private static int alturaIn = 10;
     
        private static Belvabex.Data.Models.Etiqueta Etiqueta { get; set; }

        /// <summary>
        /// Stores the label where the PrintPage handler reads it. The sizes convert to 217 × 106
        /// hundredths of an inch, the unit PaperSize takes. With a printer name the job goes
        /// straight to that printer and an exception from Print reaches the caller. Without a name
        /// a PrintDialog is shown, and only that path logs exceptions.
        /// </summary>
        public static void Imprimir(Belvabex.Data.Models.Etiqueta etiquetas, string impressora)
        {
            var tmpPrDoc = new PrintDocument();
            Etiqueta = etiquetas;
            tmpPrDoc.PrintPage += ModeloSimplificado;

            // sem margem
            var mgI = CentimetrosParaCentesimasPolegada(0);
            // Zero margins make MarginBounds cover the whole page, so MarginBounds.Width in the
            // handler is the full label width.
            tmpPrDoc.DefaultPageSettings.Margins = new Margins(mgI, mgI, mgI, mgI);

            larguraIn = CentimetrosParaCentesimasPolegada(5.5);
            alturaIn = CentimetrosParaCentesimasPolegada(2.7);
            alturaEtiqueta = CentimetrosParaCentesimasPolegada(2.7);

            var tmpPgSz = new PaperSize("MeuTipo", larguraIn, alturaIn);

            tmpPrDoc.DefaultPageSettings.PaperSize = tmpPgSz;
            tmpPrDoc.PrinterSettings.DefaultPageSettings.PaperSize = tmpPgSz;
            // StandardPrintController sends the job without the progress dialog that WinForms
            // shows by default.
            tmpPrDoc.PrintController = new StandardPrintController();
            if (!String.IsNullOrEmpty(impressora))
            {
                tmpPrDoc.PrinterSettings.PrinterName = impressora;
                tmpPrDoc.Print();
                return;
            }

            try
            {
                PrintDialog tmpDialog = new PrintDialog() { Document = tmpPrDoc };
                if (tmpDialog.ShowDialog() == DialogResult.OK)
                {
                    tmpPrDoc.Print();
                }
            }
            catch (Exception e)
            {
                Log.Error(e, e.Message);
            }
        }

        /// <summary>
        /// Draws the single page: y stays at the label top as the anchor for the fixed offsets,
        /// while y2 is the running cursor for the wrapped description.
        /// </summary>
        public static void ModeloSimplificado(object send, PrintPageEventArgs e)
        {
            using var context = Banco.Conexao();

            var format = new StringFormat();
            format.Alignment = StringAlignment.Far;

            StringFormat center = new StringFormat();
            center.Alignment = StringAlignment.Center;

            var g = e.Graphics;
            var y = 2;

            // Cutting to 56 characters writes back into the shared Etiqueta object, so the caller
            // also sees the shortened text.
            if (Etiqueta.Descricao.Length > 56)
            {
                Etiqueta.Descricao = Etiqueta.Descricao.Substring(0, 56);
            }
            var y2 = y;

            var pen = new Pen(Color.Gray);
            pen.DashStyle = DashStyle.Dash;
            g.DrawLine(pen, AlinhamentoEsquerdo, y2, e.MarginBounds.Width, y2);
            
            // The text is wrapped to the page width less 10. Each non-empty line is drawn in upper
            // case and moves the cursor down 14 units, and empty lines take no space.
            foreach (string linha in Help.Util.QuebrarTexto(Etiqueta.Descricao, Fonte10Regular, e.MarginBounds.Width - 10, g))
            {
                if (!String.IsNullOrEmpty(linha))
                {
                    g.DrawString(linha.ToUpper(), Fonte10Negrito, Brushes.Black, AlinhamentoEsquerdo, y2);
                    y2 += 14;
                }
            }

            // Falls back to the internal code when there is no barcode; non-numeric text is kept
            // as is and its encoding error is logged by the try below.
            string s = Etiqueta.CodigoBarras;
            if (String.IsNullOrEmpty(s))
            {
                s = Etiqueta.Codigo.ToString();
            }

            // A numeric code is zero-padded to the 13 digits of EAN-13, e.g. "789" becomes
            // "0000000000789".
            var xCodigo = long.TryParse(s, out var numeroCodigo) ? String.Format("{0:0000000000000}", numeroCodigo) : s;

            // Two decimals with no currency sign, with the separator taken from the current
            // culture. "R$" is drawn on its own to the left.
            var xValorProduto = String.Format("{0:0.00}", Etiqueta.Produto.Preco1) ?? "";

            var sf = e.Graphics.MeasureString(xValorProduto, Fonte24Negrito);
            g.DrawString(xValorProduto ?? "", Fonte24Negrito, Brushes.Black, AlinhamentoEsquerdo + 20, y + 30);
            g.DrawString("R$", Fonte8Regular, Brushes.Black, AlinhamentoEsquerdo + 3, y + 33);
            // The unit starts at the measured width of the price string plus 20, so it follows the
            // price however many digits the price has.
            g.DrawString(Etiqueta.Unidade + "", Fonte8Regular, Brushes.Black, AlinhamentoEsquerdo + sf.Width + 20, y + 52);

            try
            {
                // The barcode image is 200 × 15. If encoding fails the error is logged, and the
                // label is left without the barcode and its digits.
                Image codigoDeBarras = new Barcode(xCodigo, TypeBarcode.EAN_13).Encode(TypeBarcode.EAN_13, xCodigo, 200, 15);

                e.Graphics.DrawImage(codigoDeBarras, AlinhamentoEsquerdo + 35, y + 68);

                g.DrawString(xCodigo, Fonte6Regular, Brushes.Black, e.MarginBounds.Width - 35, y + 84, format);
            }
            catch (Exception err)
            {
                Log.Error(err, err.Message);
            }
           
            // The dashed closing line sits 95 units below the top, and the two asterisks follow at
            // 102 and 122, right-aligned 10 units from the right edge.
            y+= 95;
            g.DrawLine(pen, AlinhamentoEsquerdo, y, e.MarginBounds.Width, y);
            y += 5;
            g.DrawString("*", Fonte6Regular, Brushes.Black, e.MarginBounds.Width - 10, y, format);
            y += 20;
            g.DrawString("*", Fonte6Regular, Brushes.Black, e.MarginBounds.Width - 10, y, format);

            e.HasMorePages = false;
        }

        /// <summary>
        /// Converts centimetres to hundredths of an inch (cm × 0.3937 × 100), rounding halves away
        /// from zero: 5.5 cm gives 216.535, which becomes 217.
        /// </summary>
        private static Int32 CentimetrosParaCentesimasPolegada(double cm)
        {
            return (Int32)Math.Round(cm * 0.393700787 * 100, MidpointRounding.AwayFromZero);
        }
    }
}
