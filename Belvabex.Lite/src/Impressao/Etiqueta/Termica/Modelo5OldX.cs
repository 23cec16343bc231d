/*
 * Prints a batch of labels on one tall page. Imprimir stores the list in the static Etiquetas
 * property and sizes the page, and the PrintPage handler walks every entry and every copy,
 * stacking each copy below the previous one. For each copy it queries the LoteValidade table
 * through the database context. It then draws the company name and phone, the description, the
 * lot's expiry date, the price and unit, and an EAN-13 barcode. Everything is drawn in one
 * PrintPage call, so the height set in Imprimir has to fit every copy.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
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
    /// <summary>
    /// Lays several labels down one page, each repeated by its Etiquetas count; the page height
    /// is the label height times the total number of copies.
    /// </summary>
    public static class Modelo5OldX
    {
        private static Font Fonte9Negrito = new Font(FontFamily.GenericSansSerif, 9, FontStyle.Bold);
        private static Font Fonte9Negrito2 = new Font("Agency FB", 9, FontStyle.Bold);
        
        private static Font Fonte10Negrito = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Bold);
        private static Font Fonte10Regular = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Regular);
        private static Font Fonte10Negrito2 = new Font("Agency FB", 10, FontStyle.Bold);

        private static int alturaEtiqueta = 0;
        
        private static Font Fonte18Negrito = new Font("Agency FB", 22, FontStyle.Italic);

        private static Font Fonte7Regular = new Font(FontFamily.GenericSansSerif, 7, FontStyle.Regular);

        private static Font Fonte8Regular = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Regular);
        private static Font Fonte8Negrito = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Bold);
        private static Font Fonte6Regular = new Font(FontFamily.GenericSansSerif, 6, FontStyle.Regular);

        private static Font Fonte2Regular = new Font(FontFamily.GenericSansSerif, 2, FontStyle.Regular);

        private static int AlinhamentoEsquerdo = 3;

        private static int larguraIn = 8;
        private static int alturaIn = 10;
     
        /// <summary>
        /// Must already hold the list when Print runs, because the PrintPage handler reads it from
        /// here.
        /// </summary>
        private static List<Belvabex.Data.Models.Etiqueta> Etiquetas { get; set; }

        public static void Imprimir(List<Belvabex.Data.Models.Etiqueta> etiquetas, string impressora)
        {
            var tmpPrDoc = new PrintDocument();
            Etiquetas = etiquetas;
            tmpPrDoc.PrintPage += ModeloSimplificado;

            // sem margem
            var mgI = CentimetrosParaCentesimasPolegada(0);
            tmpPrDoc.DefaultPageSettings.Margins = new Margins(mgI, mgI, mgI, mgI);

            larguraIn = CentimetrosParaCentesimasPolegada(5.5);
            // 2.5 cm converts to 98 hundredths of an inch, the vertical space given to each copy.
            alturaEtiqueta = CentimetrosParaCentesimasPolegada(2.5);
            // Each count is cast to int before summing. For example, entries with 3 and 2 copies
            // give a height of 98 × 5 = 490.
            alturaIn = alturaEtiqueta * etiquetas.Sum(x => (int)x.Etiquetas);

            var tmpPgSz = new PaperSize("MeuTipo", larguraIn, alturaIn);

            tmpPrDoc.DefaultPageSettings.PaperSize = tmpPgSz;
            tmpPrDoc.PrinterSettings.DefaultPageSettings.PaperSize = tmpPgSz;
            tmpPrDoc.PrintController = new StandardPrintController();
            // With a printer name the job prints directly, and exceptions are not caught here.
            // Without one the dialog path runs and logs any failure.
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

        public static void ModeloSimplificado(object send, PrintPageEventArgs e)
        {
            // The context stays open for the whole page, because the lot lookup runs once for
            // every copy inside the loops.
            using (var context = Banco.Conexao())
            {

            var format = new StringFormat();
            format.Alignment = StringAlignment.Far;

            StringFormat center = new StringFormat();
            center.Alignment = StringAlignment.Center;

            var g = e.Graphics;
            var y = 2;

                // Outer loop over entries. The inner loop repeats the same drawing
                // number.Etiquetas times, and each pass starts at the current y.
                foreach (var number in Etiquetas)
                {
                    for (int i = 0; i < number.Etiquetas; i++)
                    {
                        // Takes the first lot returned for the product code with Baixado and
                        // Cancelado false and an expiry date of today or later. When none matches,
                        // l is null and the VL line is skipped.
                        var l = context.LoteValidade.Where(x => x.Codigo == number.Codigo && x.Baixado == false && x.DataValidade.Date >= DateTime.Now.Date && x.Cancelado == false).FirstOrDefault();

                        // The cut writes back into the entry, so only the first copy of each entry
                        // shortens the text.
                        if (number.Descricao.Length > 56)
                        {
                            number.Descricao = number.Descricao.Substring(0, 56);
                        }

                        // Header: the trade name at the copy's top, then the phone at y+13, drawn
                        // only when Phone1 is set.
                        g.DrawString(Dados.Empresa.Fantasia, Fonte8Negrito, Brushes.Black, AlinhamentoEsquerdo, y);

                        if (!string.IsNullOrEmpty(Dados.Empresa.Contato.Phone1))
                        {
                            g.DrawString(Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone1, false), Fonte6Regular, Brushes.Black, AlinhamentoEsquerdo, y + 13);
                        }


                        // The description starts 27 units below the copy's top and is wrapped to
                        // the page width less 10. Each non-empty line is drawn 12 units below the
                        // last.
                        var y2 = y + 27;
                        foreach (string linha in Help.Util.QuebrarTexto(number.Descricao, Fonte10Regular, e.MarginBounds.Width - 10, g))
                        {
                            if (!String.IsNullOrEmpty(linha))
                            {
                                g.DrawString(linha.ToUpper(), Fonte8Regular, Brushes.Black, AlinhamentoEsquerdo, y2);
                                y2 += 12;
                            }
                        }
                        if (l != null)
                        {
                            g.DrawString($"VL: {l.DataValidade.ToString("dd/MM/yyyy")}", Fonte6Regular, Brushes.Black, AlinhamentoEsquerdo, y + 55);
                        }

                        string s = number.CodigoBarras;
                        if (String.IsNullOrEmpty(s))
                        {
                            s = number.Codigo.ToString();
                        }

                        // A numeric code is padded to 13 digits for EAN-13, e.g. "789" becomes
                        // "0000000000789". Text that does not parse is kept as it is.
                        var xCodigo = long.TryParse(s, out var numeroCodigo) ? String.Format("{0:0000000000000}", numeroCodigo) : s;

                        // The currency format, symbol included, follows the current culture.
                        var txtPreco = $"{string.Format("{0:C}", number.Produto.Preco1)}";
                        e.Graphics.MeasureString(txtPreco, Fonte18Negrito);
                        // The price is right-aligned to end 45 units from the right edge. The unit
                        // is drawn left-aligned from that same x, so it begins where the price
                        // ends.
                        g.DrawString(txtPreco, Fonte10Negrito, Brushes.Black, e.MarginBounds.Width - 45, y + 50, format);
                        g.DrawString(number.Unidade + "", Fonte6Regular, Brushes.Black, e.MarginBounds.Width - 45, y + 55);

                        try
                        {
                            // If encoding fails the error is logged, and the copy keeps all its
                            // other text.
                            Image codigoDeBarras = new Barcode(xCodigo, TypeBarcode.EAN_13).Encode(TypeBarcode.EAN_13, xCodigo, 200, 15);

                            e.Graphics.DrawImage(codigoDeBarras, AlinhamentoEsquerdo + 35, y + 68);

                            g.DrawString(xCodigo, Fonte6Regular, Brushes.Black, e.MarginBounds.Width - 35, y + 84, format);
                        }
                        catch (Exception err)
                        {
                            Log.Error(err, err.Message);
                        }

                        // The dashed line and the step down are applied when the list has more
                        // than one entry or the entry has more than one copy.
                        if (Etiquetas.Count > 1 || number.Etiquetas > 1)
                        {
                            var pen = new Pen(Color.Gray);
                            pen.DashStyle = DashStyle.Dash;
                            g.DrawLine(pen, AlinhamentoEsquerdo, y + 95, e.MarginBounds.Width, y + 95);
                            // Stepping by alturaEtiqueta (98) matches the per-copy height used for
                            // the page in Imprimir. The separator at y+95 therefore sits just
                            // above the next copy's top.
                            y += alturaEtiqueta;
                        }

                    }
                }
            }
            
            // All copies are already on this page, so no further PrintPage call is requested.
            e.HasMorePages = false;
        }

        /// <summary>
        /// Centimetres to hundredths of an inch, halves rounded away from zero: 2.5 cm gives
        /// 98.425, which becomes 98.
        /// </summary>
        private static Int32 CentimetrosParaCentesimasPolegada(double cm)
        {
            return (Int32)Math.Round(cm * 0.393700787 * 100, MidpointRounding.AwayFromZero);
        }
    }
}
