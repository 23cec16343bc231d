/*
 * Prints one label for a weighed or counted product on a thermal page 5.5 cm wide and 6 cm high.
 * Imprimir stores the label in the static Etiqueta property and sizes the page. The PrintPage
 * handler then draws the wrapped description, unit price, quantity, optional expiry date, a boxed
 * total and an EAN-13 barcode. For products flagged Balanca the barcode is built from the settings
 * in Dados.ConfigBalanca: a leading "2", an item-code field and a weight-or-price field, finished
 * with a check digit from ComDigitoVerificador. Other products use their barcode or internal code
 * padded to 13 digits.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using Serilog;
using Belvabex.Lite.Help;
using Help = Belvabex.Lite.Help;
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Data.Models;
using Belvabex.Util;
using System.Windows.Forms;
using br.com.arcnet.barcodegenerator;

namespace Belvabex.Lite.Impressao.Etiqueta.Termica
{
    public static class Modelo8
    {
        private static Font Fonte9Negrito = new Font(FontFamily.GenericSansSerif, 9, FontStyle.Bold);
        private static Font Fonte9Negrito2 = new Font("Agency FB", 9, FontStyle.Bold);
        
        private static Font Fonte10Negrito = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Bold);
        private static Font Fonte10Regular = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Regular);
        private static Font Fonte10Negrito2 = new Font("Agency FB", 10, FontStyle.Bold);

        private static int alturaEtiqueta = 0;

        private static Font Fonte24Negrito = new Font("Agency FB", 24, FontStyle.Bold);

        private static Font Fonte7Regular = new Font(FontFamily.GenericSansSerif, 7, FontStyle.Regular);
        private static Font Fonte7Negrito = new Font(FontFamily.GenericSansSerif, 7, FontStyle.Bold);
        
        private static Font Fonte8Regular = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Regular);
        private static Font Fonte8Negrito = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Bold);
        
        private static Font Fonte6Regular = new Font(FontFamily.GenericSansSerif, 6, FontStyle.Regular);

        private static Font Fonte2Regular = new Font(FontFamily.GenericSansSerif, 2, FontStyle.Regular);

        private static int AlinhamentoEsquerdo = 3;

        private static int larguraIn = 8;
        private static int alturaIn = 10;
     
        /// <summary>
        /// Must be set by Imprimir before Print, because the PrintPage handler reads the label only
        /// from here.
        /// </summary>
        private static Belvabex.Data.Models.Etiqueta Etiqueta { get; set; }

        public static void Imprimir(Belvabex.Data.Models.Etiqueta etiquetas, string impressora)
        {
            var tmpPrDoc = new PrintDocument();
            Etiqueta = etiquetas;
            tmpPrDoc.PrintPage += ModeloSimplificado;

            // sem margem
            var mgI = CentimetrosParaCentesimasPolegada(0);
            tmpPrDoc.DefaultPageSettings.Margins = new Margins(mgI, mgI, mgI, mgI);

            larguraIn = CentimetrosParaCentesimasPolegada(5.5);
            // 5.5 cm by 6 cm converts to 217 × 236 hundredths of an inch.
            alturaIn = CentimetrosParaCentesimasPolegada(6);
            alturaEtiqueta = CentimetrosParaCentesimasPolegada(2.7);

            var tmpPgSz = new PaperSize("MeuTipo", larguraIn, alturaIn);

            tmpPrDoc.DefaultPageSettings.PaperSize = tmpPgSz;
            tmpPrDoc.PrinterSettings.DefaultPageSettings.PaperSize = tmpPgSz;
            tmpPrDoc.PrintController = new StandardPrintController();
            // With a printer name the job prints directly, and exceptions reach the caller.
            // Otherwise a PrintDialog is shown, and failures on that path are logged.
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
        /// Lays the label out from the top with a moving y. The end of the description decides
        /// where the price block starts, and every later element sits at a fixed offset from that
        /// y.
        /// </summary>
        public static void ModeloSimplificado(object send, PrintPageEventArgs e)
        {
            using (var context = Banco.Conexao())
            {

                var format = new StringFormat();
                format.Alignment = StringAlignment.Far;

                StringFormat center = new StringFormat();
                center.Alignment = StringAlignment.Center;

                var g = e.Graphics;
                var y = 2;
                // The cut to 56 characters writes back into the shared label object.
                if (Etiqueta.Descricao.Length > 56)
                {
                    Etiqueta.Descricao = Etiqueta.Descricao.Substring(0, 56);
                }
                var y2 = y;

                var pen = new Pen(Color.Gray);
                pen.DashStyle = DashStyle.Dash;
                g.DrawLine(pen, AlinhamentoEsquerdo, y2, e.MarginBounds.Width, y2);
                y2 += 5;
                // Wrapped to the page width less 30 and drawn from x 13, starting 5 units below
                // the top dashed line. Each non-empty line advances 15 units.
                foreach (string linha in Help.Util.QuebrarTexto(Etiqueta.Descricao, Fonte10Regular, e.MarginBounds.Width - 30, g))
                {
                    if (!String.IsNullOrEmpty(linha))
                    {
                        g.DrawString(linha.ToUpper(), Fonte10Negrito, Brushes.Black, AlinhamentoEsquerdo + 10, y2);
                        y2 += 15;
                    }
                }

                // The price block starts 5 units under the last description line, so a longer
                // description pushes everything below it down.
                y = y2;
                y += 5;

                string s = Etiqueta.CodigoBarras;
                if (String.IsNullOrEmpty(s))
                {
                    s = Etiqueta.Codigo.ToString();
                }


                // Default code, padded to 13 digits. It is replaced below when the product is a
                // scale item.
                var xCodigo = long.TryParse(s, out var numeroCodigo) ? String.Format("{0:0000000000000}", numeroCodigo) : s;

                if (Etiqueta.Produto.Balanca)
                {
                    // TipoCodigoBalanca chooses the source of the item code: CodigoBalanca,
                    // Barras, or otherwise the product Codigo. A null source becomes an empty
                    // string.
                    var cod = $"{Etiqueta.Produto.Codigo}";
                    if (Dados.ConfigBalanca.TipoCodigoBalanca == TipoCodigoBalanca.CodigoBarras)
                    {
                        cod = Etiqueta.Produto.CodigoBalanca ?? "";
                    }
                    else if (Dados.ConfigBalanca.TipoCodigoBalanca == TipoCodigoBalanca.Barras)
                    {
                        cod = Etiqueta.Produto.Barras ?? "";
                    }
                    // A code that is not an integer leaves newCod at 0, which makes the item field
                    // all zeros.
                    int.TryParse(cod, out var newCod);
                    var codBalanca = "000000";
                    // The code is zero-padded to DigitosCodigo digits, then trailing zeros fill it
                    // to six characters: 4 digits and code 123 give "0123" + "00" = "012300".
                    // Outside 1 to 6 the field stays "000000". A code wider than the chosen digits
                    // is not cut, so the field grows beyond six characters.
                    switch (Dados.ConfigBalanca.DigitosCodigo)
                    {
                        case 1:
                            codBalanca = $"{newCod:0}00000";
                            break;
                        case 2:
                            codBalanca = $"{newCod:00}0000";
                            break;
                        case 3:
                            codBalanca = $"{newCod:000}000";
                            break;
                        case 4:
                            codBalanca = $"{newCod:0000}00";
                            break;
                        case 5:
                            codBalanca = $"{newCod:00000}0";
                            break;
                        case 6:
                            codBalanca = $"{newCod:000000}";
                            break;
                    }

                    decimal valor = 0;
                    // With Peso set, the field carries the quantity itself. Otherwise it carries
                    // quantity × unit price.
                    if (Dados.ConfigBalanca.Peso)
                    {
                        valor = Etiqueta.Quantidade;
                    }
                    else
                    {
                        valor = Etiqueta.Quantidade * Etiqueta.Produto.Preco1;
                    }
                    string vlCodigo = "000000";
                    // Decimais sets the decimal places, so once the separator is removed the text
                    // is the value times 10^Decimais. For example, 1.5 with 3 decimals gives
                    // "1.500" and then 1500. Formatting rounds any extra decimals. Outside 1 to 6
                    // the text stays "000000", which parses as 0.
                    switch (Dados.ConfigBalanca.Decimais)
                    {
                        case 1:
                            vlCodigo = $"{valor:0.0}";
                            break;
                        case 2:
                            vlCodigo = $"{valor:0.00}";
                            break;
                        case 3:
                            vlCodigo = $"{valor:0.000}";
                            break;
                        case 4:
                            vlCodigo = $"{valor:0.0000}";
                            break;
                        case 5:
                            vlCodigo = $"{valor:0.00000}";
                            break;
                        case 6:
                            vlCodigo = $"{valor:0.000000}";
                            break;
                    }

                    // Both a comma and a point are stripped, so the int.Parse below gets digits
                    // only.
                    vlCodigo = vlCodigo.Replace(",", "").Replace(".", "");
                    var vlCodigo2 = "000000";
                    // Padded like the item field: 1500 with DigitosPesoPreco 5 gives "01500" + "0"
                    // = "015000".
                    switch (Dados.ConfigBalanca.DigitosPesoPreco)
                    {
                        case 1:
                            vlCodigo2 = $"{int.Parse(vlCodigo):0}00000";
                            break;
                        case 2:
                            vlCodigo2 = $"{int.Parse(vlCodigo):00}0000";
                            break;
                        case 3:
                            vlCodigo2 = $"{int.Parse(vlCodigo):000}000";
                            break;
                        case 4:
                            vlCodigo2 = $"{int.Parse(vlCodigo):0000}00";
                            break;
                        case 5:
                            vlCodigo2 = $"{int.Parse(vlCodigo):00000}0";
                            break;
                        case 6:
                            vlCodigo2 = $"{int.Parse(vlCodigo):000000}";
                            break;
                    }

                    // "2" + "012300" + "015000" gives "2012300015000". ComDigitoVerificador keeps
                    // the first 12 characters and appends the check digit, giving "2012300015002".
                    // The last character of the value field is thus replaced by the check digit.
                    xCodigo = ComDigitoVerificador("2" + codBalanca + vlCodigo2.Replace(",", ""));
                }

                // The total is quantity × unit price in the current culture's currency format,
                // printed large in the box below.
                var xValorProduto = $"{string.Format("{0:C}", Etiqueta.Quantidade * Etiqueta.Produto.Preco1)}";
                var sf = e.Graphics.MeasureString(xValorProduto, Fonte24Negrito);
                
                // Caption and value pairs, 13 units apart. Captions start at x 33, and values are
                // right-aligned 30 units from the right edge.
                g.DrawString("Preço por "+ Etiqueta.Unidade + ":", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo + 30, y);
                g.DrawString($"{Etiqueta.Produto.Preco1.ToString("C") ?? ""}", Fonte7Negrito, Brushes.Black, e.MarginBounds.Width - 30, y, format);
                
                g.DrawString("Peso/Quantidade:", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo + 30, y + 13);
                g.DrawString($"{Etiqueta.Quantidade.ToString("0.000") ?? ""}", Fonte7Negrito, Brushes.Black, e.MarginBounds.Width - 30, y + 13, format);

                // The expiry line is drawn only for a positive DiasValidade, as today plus that
                // many days.
                if (Etiqueta.Produto.DiasValidade > 0)
                {
                    g.DrawString("Validade:", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo + 30, y + 26);
                    g.DrawString($"{DateTime.Now.AddDays(Etiqueta.Produto.DiasValidade).ToString("dd/MM/yyyy") ?? ""}", Fonte7Negrito, Brushes.Black, e.MarginBounds.Width - 30, y + 26, format);
                }
                
                using (SolidBrush b = new SolidBrush(System.Drawing.Color.Black))
                {
                    // A black bar, 155 × 17, at y+38 holds the white "Total" caption, centred on
                    // the page width.
                    g.FillRectangle(b, AlinhamentoEsquerdo + 30, y + 38, 155, 17);
                }
                g.DrawString("Total", Fonte8Regular, Brushes.White, e.MarginBounds.Width/2, y + 40, center);
                // Shifts the total and barcode 2 units down, so the amount lands at y+52 from the
                // block start.
                y += 2;
                g.DrawString($"{xValorProduto ?? ""}", Fonte24Negrito, Brushes.Black, e.MarginBounds.Width / 2, y + 50, center);
                
                try
                {
                    // A 200 × 40 barcode at x 10, with its digits centred beneath it. If encoding
                    // fails the error is logged, and the rest of the label stays.
                    Image codigoDeBarras = new Barcode(xCodigo, TypeBarcode.EAN_13).Encode(TypeBarcode.EAN_13, xCodigo, 200, 40);
                        
                    e.Graphics.DrawImage(codigoDeBarras, 10, y + 90);

                    g.DrawString(xCodigo, Fonte8Regular, Brushes.Black, e.MarginBounds.Width / 2, y + 135, center);
                }
                catch (Exception err)
                {
                    Log.Error(err, err.Message);
                }

                // The closing dashed line is drawn 152 units below the start of the price block.
                y += 150;
                g.DrawLine(pen, AlinhamentoEsquerdo, y, e.MarginBounds.Width, y);
                y += 5;
            }
            e.HasMorePages = false;
        }

        /// <summary>
        /// EAN-13 check digit. It weights the first 12 characters 1 and 3 alternately from the
        /// left, then takes (10 − sum mod 10) mod 10. Each character is read as a digit by
        /// subtracting '0', and the input needs at least 12 characters. For "123456789012":
        /// 1+3+5+7+9+1 = 26, plus (2+4+6+8+0+2) × 3 = 66, gives 92. The digit is 8, so the result
        /// is "1234567890128".
        /// </summary>
        private static string ComDigitoVerificador(string codigo)
        {
            var base12 = codigo.Substring(0, 12);
            var soma = 0;
            for (int i = 0; i < 12; i++)
            {
                soma += (base12[i] - '0') * (i % 2 == 0 ? 1 : 3);
            }
            return base12 + ((10 - soma % 10) % 10);
        }

        /// <summary>
        /// Centimetres to hundredths of an inch, halves rounded away from zero: 6 cm gives 236.22,
        /// which becomes 236.
        /// </summary>
        private static Int32 CentimetrosParaCentesimasPolegada(double cm)
        {
            return (Int32)Math.Round(cm * 0.393700787 * 100, MidpointRounding.AwayFromZero);
        }
    }
}
