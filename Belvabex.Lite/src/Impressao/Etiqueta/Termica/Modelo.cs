/*
 * Four static classes print price labels on a thermal printer through System.Drawing.Printing. In
 * each, Imprimir stores its label data in static state, builds a PrintDocument with zero margins
 * and a custom paper size converted from centimetres, and then prints. It prints straight to the
 * named printer, or through a print dialog when no name is given. The PrintPage handler
 * ModeloSimplificado then draws from that static state. Modelo13, Modelo16 and Modelo4 draw one
 * label on a single page; Modelo17 lays a list out three per page and keeps counters between page
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Belvabex.Data;

namespace Belvabex.Lite.Impressao.Etiqueta.Termica
{
    /// <summary>
    /// Prints one 7.36 by 2.2 cm label: description, retail price, a wholesale block when the
    /// product has a wholesale quantity, and a bottom line with the padded code and the site text.
    /// </summary>
    public static class Modelo13
    {
        /// <summary>
        /// The print-page handler reads the label from here, so Imprimir assigns it before calling
        /// Print.
        /// </summary>
        static Belvabex.Data.Models.Etiqueta Etiqueta { get; set; }
        /// <summary>
        /// With a printer name, prints straight to it; with a null or empty name, shows the print
        /// dialog and prints only on OK. Only the dialog branch catches and logs exceptions; errors
        /// from the direct branch reach the caller.
        /// </summary>
        public static void Imprimir(Belvabex.Data.Models.Etiqueta etiqueta, string impressora)
        {
            var pd = new PrintDocument();
            Etiqueta = etiqueta;

            pd.PrintPage += new PrintPageEventHandler(ModeloSimplificado);

            // Zero centimetres converts to 0, so MarginBounds covers the whole custom page and the
            // handler's coordinates start at the paper edge.
            var margem = CentimetrosParaCentesimasPolegada(0x0);
            pd.DefaultPageSettings.Margins = new Margins(margem, margem, margem, margem);

            // Sizes are in hundredths of an inch: 7.36 cm gives 289.76, rounded to 290, and 2.2 cm
            // gives 86.61, rounded to 87.
            larguraIn = CentimetrosParaCentesimasPolegada(7.36);
            alturaIn = CentimetrosParaCentesimasPolegada(2.2);
            PaperSize papelPersonalizado = new PaperSize("MeuTipo", larguraIn, alturaIn);
            pd.DefaultPageSettings.PaperSize = papelPersonalizado;
            pd.PrinterSettings.DefaultPageSettings.PaperSize = papelPersonalizado;

            // StandardPrintController sends the job without the progress window that the default
            // Windows Forms controller shows.
            pd.PrintController = new StandardPrintController();

            if (!string.IsNullOrEmpty(impressora))
            {
                pd.PrinterSettings.PrinterName = impressora;
                pd.Print();
            }
            else
            {
                try
                {
                    PrintDialog pdi = new PrintDialog();
                    pdi.Document = pd;

                    // Cancelling the dialog prints nothing and logs nothing.
                    if (pdi.ShowDialog() == DialogResult.OK)
                    {
                        pd.Print();
                    }
                }
                catch (Exception ex)
                {
                    Serilog.Log.Error(ex, ex.Message);
                }
            }
        }

        /// <summary>
        /// Fonts are created once for the class and reused by every print; sizes are in points.
        /// </summary>
        static Font Fonte9Negrito = new Font(FontFamily.GenericSansSerif, 9, FontStyle.Bold);
        static Font Fonte9Negrito2 = new Font("Agency FB", 9, FontStyle.Bold);
        static Font Fonte10Negrito = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Bold);
        static Font Fonte10Negrito2 = new Font("Agency FB", 10, FontStyle.Bold);
        static Font Fonte22 = new Font("Agency FB", 22);
        static Font Fonte22Negrito = new Font("Agency FB", 22, FontStyle.Bold);
        static Font Fonte7Regular = new Font(FontFamily.GenericSansSerif, 7, FontStyle.Regular);
        static Font Fonte6Regular = new Font(FontFamily.GenericSansSerif, 6, FontStyle.Regular);
        static int AlinhamentoEsquerdo = 3;

        /// <summary>
        /// Imprimir overwrites both with the converted paper size before printing, so the page
        /// never uses these initial values.
        /// </summary>
        static int larguraIn = 8; // 100 = 1in
        static int alturaIn = 10; // 100 = 1in

        /// <summary>
        /// Draws the label top to bottom: a rule at y 2, the wrapped description from y 3, the
        /// price row from y 29, then a bottom rule at y 74 with the code and the site text. The
        /// fixed offsets assume the 290 by 87 page set up by Imprimir.
        /// </summary>
        public static void ModeloSimplificado(object send, PrintPageEventArgs e)
        {
            using (var contexto = Data.Banco.Conexao())
            {

                StringFormat centro_textowe = new StringFormat();
                centro_textowe.Alignment = StringAlignment.Center;

                StringFormat direita_texto = new StringFormat();
                direita_texto.Alignment = StringAlignment.Far;

                Graphics g = e.Graphics;

                int posicaoVertical = 2;

                g.DrawLine(Pens.Black, AlinhamentoEsquerdo, posicaoVertical, e.MarginBounds.Width, posicaoVertical);

                posicaoVertical++;

                // Cuts the description to 56 characters on the label object itself, so the
                // caller's object keeps the shortened text after printing.
                if (Etiqueta.Descricao.Length > 56)
                {
                    Etiqueta.Descricao = Etiqueta.Descricao.Substring(0, 56);
                }

                var linhaDescricao = posicaoVertical;
                // The wrap width leaves 10 units of slack on the right. Each non-empty line is
                // drawn upper-cased, 14 units below the previous one, so blank entries add no
                // spacing.
                var linhasDescricao = Belvabex.Lite.Help.Util.QuebrarTexto(Etiqueta.Descricao, Fonte10Negrito, e.MarginBounds.Width - 10, g);
                foreach (var linha in linhasDescricao)
                {
                    if (!string.IsNullOrEmpty(linha))
                    {
                        g.DrawString(linha.ToUpper(), Fonte10Negrito, Brushes.Black, AlinhamentoEsquerdo, linhaDescricao);
                        linhaDescricao += 14;
                    }
                }

                // The price row is placed at the fixed 3 + 28 = 31, however many description lines
                // were drawn.
                posicaoVertical += 28;

                // Falls back to the numeric product code when the barcode text is null or empty.
                string codigoBarras = Etiqueta.CodigoBarras;
                if (String.IsNullOrEmpty(codigoBarras))
                {
                    codigoBarras = Etiqueta.Codigo.ToString();
                }
                // The code is padded with leading zeros to 13 digits, so "789" becomes
                // "0000000000789"; a code with any character that is not a digit is kept as is.
                var text = long.TryParse(codigoBarras, out var numeroCodigo) ? string.Format("{0:0000000000000}", numeroCodigo) : codigoBarras;

                // Moves the price row up to y 29; every element of the row is offset from this
                // value.
                posicaoVertical -= 2;

                // The N format gives two decimals and the current culture's separators; under an
                // en-US culture, 1234.5 becomes 1,234.50.
                var itemTextoVarejo = string.Format("{0:N}", Etiqueta.Produto.Preco1) ?? "";


                // The measured width of the large price places the unit just after it, at x = 3 +
                // 8 + width, on a lower line.
                SizeF textoVarejoSize = e.Graphics.MeasureString(itemTextoVarejo, Fonte22Negrito);

                g.DrawString("VAREJO", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, posicaoVertical + 3);
                g.DrawString("R$", Fonte9Negrito2, Brushes.Black, AlinhamentoEsquerdo, posicaoVertical + 13);
                g.DrawString(itemTextoVarejo ?? "", Fonte22Negrito, Brushes.Black, AlinhamentoEsquerdo + 10, posicaoVertical + 8);
                g.DrawString(Etiqueta.Unidade ?? "", Fonte9Negrito2, Brushes.Black, AlinhamentoEsquerdo + 8 + textoVarejoSize.Width, posicaoVertical + 25);


                // The wholesale block starts 120 units to the right of the retail block.
                int espacamentoHorizontal = 120;

                // Only products with a positive wholesale quantity get the block, which also keeps
                // the division below away from zero.
                if (Etiqueta.Produto.Preco2Quantidade > decimal.Zero) {

                    var itemTextoQuantidade = Etiqueta.Produto.Preco2Quantidade;
                    string quantidadeAtacado = 1.ToString();

                    // Fractional products show the quantity with three decimals (2.5 becomes
                    // 2.500); others show it rounded to a whole number (6 stays 6).
                    if (Etiqueta.Produto.Fracionado)
                    {
                        quantidadeAtacado = string.Format("{0:0.000}", itemTextoQuantidade) ?? "";
                    }
                    else
                    {
                        quantidadeAtacado = string.Format("{0:0}", itemTextoQuantidade) ?? "";
                    }

                    var itemTextoAtacado = string.Format("{0:N}", Etiqueta.Produto.Preco2) ?? "";
                    // This width, measured for the pack price in the regular 22-point font, sets
                    // the x of the two small lines at the right of the block.
                    SizeF textoAtacadoSize = e.Graphics.MeasureString(itemTextoAtacado, Fonte22);

                    g.DrawString("ATACADO", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo + espacamentoHorizontal, posicaoVertical + 3);
                    g.DrawString("R$", Fonte9Negrito2, Brushes.Black, AlinhamentoEsquerdo + espacamentoHorizontal, posicaoVertical + 13);
                    // The large figure is the per-unit price, Preco2 divided by the quantity:
                    // 12.00 for 6 gives 2.00.
                    g.DrawString((Etiqueta.Produto.Preco2 / itemTextoQuantidade).ToString("N") ?? "", Fonte22Negrito, Brushes.Black, AlinhamentoEsquerdo + 10 + espacamentoHorizontal, posicaoVertical + 8);
                    // Beside it go the pack price and "C/" with the quantity and unit, e.g. R$
                    // 12.00 above C/6 followed by the unit.
                    g.DrawString("R$ " + itemTextoAtacado, Fonte9Negrito, Brushes.Black, AlinhamentoEsquerdo + textoAtacadoSize.Width + espacamentoHorizontal + 5, posicaoVertical + 15);
                    g.DrawString("C/" + quantidadeAtacado + " " + Etiqueta.Unidade, Fonte9Negrito, Brushes.Black, AlinhamentoEsquerdo + textoAtacadoSize.Width + espacamentoHorizontal + 5, posicaoVertical + 30);
                }

                // Bottom rule at 29 + 45 = 74. The site text is right-aligned so it ends 20 units
                // before the printable width.
                posicaoVertical += 45;

                g.DrawLine(Pens.Black, AlinhamentoEsquerdo, posicaoVertical, e.MarginBounds.Width, posicaoVertical);
                g.DrawString(text, Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, posicaoVertical);
                g.DrawString(Belvabex.Lite.Help.Dados.Parceiro.Site, Fonte6Regular, Brushes.Black, e.MarginBounds.Width - 20, posicaoVertical, direita_texto);

            }

            e.HasMorePages = false;
        }

        /// <summary>
        /// Converts centimetres to hundredths of an inch as cm × 0.393700787 × 100, rounded with
        /// halves away from zero; 3.5 cm gives 137.8, which becomes 138.
        /// </summary>
        static int CentimetrosParaCentesimasPolegada(double cm)
        {

            return (int)Math.Round((cm * 0.393700787 * 100), MidpointRounding.AwayFromZero);
        }

    }


    /// <summary>
    /// Prints one 9 by 3 cm label: a large description, then a CODE128 barcode of the padded code
    /// beside the retail price, the code text under the barcode, and the site text written
    /// vertically near the right edge.
    /// </summary>
    public static class Modelo16
    {
        /// <summary>
        /// Set by Imprimir and read by the print-page handler; a single property, so it holds one
        /// label at a time.
        /// </summary>
        static Belvabex.Data.Models.Etiqueta Etiqueta { get; set; }
        public static void Imprimir(Belvabex.Data.Models.Etiqueta etiqueta, string impressora)
        {
            var pd = new PrintDocument();
            Etiqueta = etiqueta;

            pd.PrintPage += new PrintPageEventHandler(ModeloSimplificado);

            var margem = CentimetrosParaCentesimasPolegada(0x0);
            pd.DefaultPageSettings.Margins = new Margins(margem, margem, margem, margem);

            // 9 cm gives 354.33, stored as 354; 3 cm gives 118.11, stored as 118.
            larguraIn = CentimetrosParaCentesimasPolegada(9F);
            alturaIn = CentimetrosParaCentesimasPolegada(3F);
            PaperSize papelPersonalizado = new PaperSize("MeuTipo", larguraIn, alturaIn);
            pd.DefaultPageSettings.PaperSize = papelPersonalizado;
            pd.PrinterSettings.DefaultPageSettings.PaperSize = papelPersonalizado;

            pd.PrintController = new StandardPrintController();

            if (!string.IsNullOrEmpty(impressora))
            {
                pd.PrinterSettings.PrinterName = impressora;
                pd.Print();
            }
            else
            {
                try
                {
                    PrintDialog pdi = new PrintDialog();
                    pdi.Document = pd;

                    if (pdi.ShowDialog() == DialogResult.OK)
                    {
                        pd.Print();
                    }
                }
                catch (Exception ex)
                {
                    Serilog.Log.Error(ex, ex.Message);
                }
            }
        }

        static Font Fonte9Negrito = new Font(FontFamily.GenericSansSerif, 9, FontStyle.Bold);
        static Font Fonte9Negrito2 = new Font("Agency FB", 9, FontStyle.Bold);
        static Font Fonte10Negrito = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Bold);
        static Font Fonte10Negrito2 = new Font("Agency FB", 10, FontStyle.Bold);
        static Font Fonte12 = new Font("Agency FB", 12);
        static Font Fonte16 = new Font("Agency FB", 16);
        static Font Fonte18 = new Font("Agency FB", 18);
        static Font Fonte18Negrito = new Font("Agency FB", 18, FontStyle.Bold);
        static Font Fonte16Negrito = new Font("Agency FB", 16, FontStyle.Bold);
        static Font Fonte22Negrito = new Font("Agency FB", 22, FontStyle.Bold);
        static Font Fonte7Regular = new Font(FontFamily.GenericSansSerif, 7, FontStyle.Regular);
        static Font Fonte6Regular = new Font(FontFamily.GenericSansSerif, 6, FontStyle.Regular);
        static Font Fonte28Negrito = new Font("Agency FB", 28, FontStyle.Bold);
        static int AlinhamentoEsquerdo = 3;

        static int larguraIn = 8; // 100 = 1in
        static int alturaIn = 10; // 100 = 1in

        /// <summary>
        /// Layout runs from y 13: description, barcode and price from y 50, then the code text and
        /// the upward site text both at y 88.
        /// </summary>
        public static void ModeloSimplificado(object send, PrintPageEventArgs e)
        {
            using (var contexto = Data.Banco.Conexao())
            {

                StringFormat direita_texto = new StringFormat();
                direita_texto.Alignment = StringAlignment.Far;

                StringFormat centro_texto = new StringFormat();
                centro_texto.Alignment = StringAlignment.Center;//Near = esquerda | Center = centro | Far = direita

                Graphics g = e.Graphics;

                int posicaoVertical = 13;

                bool quebraLinha = false;
                // Up to 30 characters, the description is drawn on one line in 18-point bold.
                // Longer ones are cut to 70 characters and wrapped in 16-point bold at 18-unit
                // steps.
                if (Etiqueta.Descricao.Length > 30)
                {
                    quebraLinha = true;
                }

                var linhaDescricao = posicaoVertical;
                if (quebraLinha)
                {
                    if (Etiqueta.Descricao.Length > 70)
                    {
                        // The truncation changes the caller's label object.
                        Etiqueta.Descricao = Etiqueta.Descricao.Substring(0, 70);
                    }

                    var linhasDescricao = Belvabex.Lite.Help.Util.QuebrarTexto(Etiqueta.Descricao, Fonte16Negrito, e.MarginBounds.Width - 10, g);

                    foreach (var linha in linhasDescricao)
                    {
                        if (!string.IsNullOrEmpty(linha))
                        {
                            g.DrawString(linha.ToUpper(), Fonte16Negrito, Brushes.Black, AlinhamentoEsquerdo, linhaDescricao);
                            linhaDescricao += 18;
                        }
                    }
                }
                else
                {
                    g.DrawString(Etiqueta.Descricao.ToUpper(), Fonte18Negrito, Brushes.Black, AlinhamentoEsquerdo, linhaDescricao);
                }

                // The next block starts at 13 + 37 = 50, however many description lines were
                // drawn.
                posicaoVertical += 37;

                string codigoBarras = Etiqueta.CodigoBarras;
                if (String.IsNullOrEmpty(codigoBarras))
                {
                    codigoBarras = Etiqueta.Codigo.ToString();
                }
                // Same zero padding as in Modelo13, so the barcode and the printed code share this
                // text.
                var text = long.TryParse(codigoBarras, out var numeroCodigo) ? string.Format("{0:0000000000000}", numeroCodigo) : codigoBarras;

                // If encoding or drawing the barcode throws, the error is logged and the rest of
                // the label still prints.
                try
                {
                    // Encodes the text as CODE128 into an image requested at 200 by 30, drawn at x
                    // 143, y 55.
                    Image img = new br.com.arcnet.barcodegenerator.Barcode(text, br.com.arcnet.barcodegenerator.TypeBarcode.CODE128).Encode(br.com.arcnet.barcodegenerator.TypeBarcode.CODE128, text, 200, 30);
                    e.Graphics.DrawImage(img, AlinhamentoEsquerdo + 140, posicaoVertical + 5);
                }
                catch (Exception ex)
                {
                    Serilog.Log.Error(ex, ex.Message);
                }

                posicaoVertical -= 2;

                var itemTextoVarejo = string.Format("{0:N}", Etiqueta.Produto.Preco1) ?? "";
                // The width of the price in 28-point bold places the unit just after it, at x = 3
                // + 20 + width.
                SizeF textoSize = e.Graphics.MeasureString(itemTextoVarejo, Fonte28Negrito);

                g.DrawString("R$", Fonte18, Brushes.Black, AlinhamentoEsquerdo, posicaoVertical + 5);
                g.DrawString(itemTextoVarejo ?? "", Fonte28Negrito, Brushes.Black, AlinhamentoEsquerdo + 25, posicaoVertical);
                g.DrawString(Etiqueta.Unidade ?? "", Fonte12, Brushes.Black, AlinhamentoEsquerdo + 20 + textoSize.Width, posicaoVertical + 20);

                posicaoVertical += 20;

                // The code text is centred on x 253 at y 88, under the barcode.
                g.DrawString(text, Fonte10Negrito, Brushes.Black, AlinhamentoEsquerdo + 250, posicaoVertical + 20, centro_texto);

                posicaoVertical += 20;

                // Saving the state lets the translate and rotate be undone, so the transform does
                // not affect later drawing on this page.
                var state = g.Save();
                //inicio texto na vertical
                var x = e.MarginBounds.Right - 10;
                var y = posicaoVertical;

                // The origin moves 10 units inside the right edge (344 on the 354-wide page) at y
                // 88. The -90 degree turn makes text drawn at the new origin run upward from that
                // point.
                g.TranslateTransform(x, y);
                g.RotateTransform(-90);
                g.DrawString(Belvabex.Lite.Help.Dados.Parceiro.Site, Fonte6Regular, Brushes.Black, 0, 0);

                g.Restore(state);
                //final de texto na vertical
            }

            e.HasMorePages = false;
        }

        static int CentimetrosParaCentesimasPolegada(double cm)
        {

            return (int)Math.Round((cm * 0.393700787 * 100), MidpointRounding.AwayFromZero);
        }
    }

    /// <summary>
    /// Prints a list of labels, up to three per page on a 10.5 by 2.3 cm strip. Each entry repeats
    /// as many times as its Etiquetas count, and the copies can run across columns and pages.
    /// </summary>
    public static class Modelo17
    {
        static List<Belvabex.Data.Models.Etiqueta> Etiquetas { get; set; }
        /// <summary>
        /// Labels drawn so far on all pages; printing stops once this reaches totalGeral.
        /// </summary>
        static int contagemGeral { get; set; } = 0;
        /// <summary>
        /// Total copies requested, the sum of the Etiquetas counts of all entries.
        /// </summary>
        static int totalGeral { get; set; } = 0;
        /// <summary>
        /// Index of the entry now being printed.
        /// </summary>
        static int etiquetaAtual { get; set; } = 0;
        /// <summary>
        /// Copies of the current entry drawn so far; returns to 0 when the entry is finished.
        /// </summary>
        static int contagemAtual { get; set; } = 0;
        /// <summary>
        /// The counters are static, so they are reset here; otherwise a new job would continue from
        /// the previous one. An empty list, or counts summing to 0, gives totalGeral 0, so the
        /// handler draws nothing and ends after one page.
        /// </summary>
        public static void Imprimir(List<Belvabex.Data.Models.Etiqueta> etiquetas, string impressora)
        {
            var pd = new PrintDocument();
            Etiquetas = etiquetas;
            totalGeral = Etiquetas.Sum(x => x.Etiquetas);
            contagemGeral = 0;
            etiquetaAtual = 0;
            contagemAtual = 0;

            pd.PrintPage += new PrintPageEventHandler(ModeloSimplificado);

            var margem = CentimetrosParaCentesimasPolegada(0x0);
            pd.DefaultPageSettings.Margins = new Margins(margem, margem, margem, margem);

            // 10.5 cm gives 413 and 2.3 cm gives 91, in hundredths of an inch; the width holds
            // three columns 138 apart.
            larguraIn = CentimetrosParaCentesimasPolegada(10.5);//10.5
            alturaIn = CentimetrosParaCentesimasPolegada(2.3);

            PaperSize papelPersonalizado = new PaperSize("MeuTipo", larguraIn, alturaIn);
            pd.DefaultPageSettings.PaperSize = papelPersonalizado;
            pd.PrinterSettings.DefaultPageSettings.PaperSize = papelPersonalizado;

            pd.PrintController = new StandardPrintController();

            if (!string.IsNullOrEmpty(impressora))
            {
                pd.PrinterSettings.PrinterName = impressora;
                pd.Print();
            }
            else
            {
                try
                {
                    PrintDialog pdi = new PrintDialog();
                    pdi.Document = pd;

                    if (pdi.ShowDialog() == DialogResult.OK)
                    {
                        pd.Print();
                    }
                }
                catch (Exception ex)
                {
                    Serilog.Log.Error(ex, ex.Message);
                }
            }
        }

        static Font Fonte4 = new Font(FontFamily.GenericSansSerif, 4, FontStyle.Regular);
        static Font Fonte4Negrito = new Font(FontFamily.GenericSansSerif, 4, FontStyle.Bold);
        static Font Fonte6 = new Font(FontFamily.GenericSansSerif, 6, FontStyle.Regular);
        static Font Fonte6Negrito = new Font(FontFamily.GenericSansSerif, 6, FontStyle.Bold);
        static Font Fonte7 = new Font(FontFamily.GenericSansSerif, 7, FontStyle.Regular);
        static Font Fonte7Negrito = new Font(FontFamily.GenericSansSerif, 7, FontStyle.Bold);
        static Font Fonte9 = new Font(FontFamily.GenericSansSerif, 9, FontStyle.Regular);
        static Font Fonte9Negrito = new Font(FontFamily.GenericSansSerif, 9, FontStyle.Bold);
        static Font Fonte9Negrito2 = new Font("Agency FB", 9, FontStyle.Bold);
        static Font Fonte10 = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Regular);
        static Font Fonte10Negrito = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Bold);
        static Font Fonte10Negrito2 = new Font("Agency FB", 10, FontStyle.Bold);
        static Font Fonte22 = new Font("Agency FB", 22);
        static Font Fonte22Negrito = new Font("Agency FB", 22, FontStyle.Bold);
        /// <summary>
        /// Left inset of the first column; the three columns start at 10, 148 and 286.
        /// </summary>
        static int AlinhamentoEsquerdo = 10;

        static int larguraIn = 00; // 100 = 1in
        static int alturaIn = 00; // 100 = 1in


        /// <summary>
        /// 3.4 cm converts to 134, the wrap width, and half of it centres the code text; 3.5 cm
        /// converts to 138, the distance between columns.
        /// </summary>
        static int etiquetaLargura = CentimetrosParaCentesimasPolegada(3.4);
        static int etiquetaAltura = CentimetrosParaCentesimasPolegada(2.3);
        static int espacoLateral = CentimetrosParaCentesimasPolegada(3.5);

        static int coluna1 = 0;
        static int coluna2 = 138;
        static int coluna3 = 276;

        /// <summary>
        /// Each call prints one page of up to three labels, continuing from the counters left by
        /// the previous page.
        /// </summary>
        public static void ModeloSimplificado(object send, PrintPageEventArgs e)
        {
            using (var contexto = Data.Banco.Conexao())
            {

                StringFormat centro_texto = new StringFormat();
                centro_texto.Alignment = StringAlignment.Center;

                StringFormat direita_texto = new StringFormat();
                direita_texto.Alignment = StringAlignment.Far;

                // Trace with entries A×2 and B×1 (total 3): column 0 prints A; column 1 prints A
                // and moves on to B; column 2 prints B. contagemGeral then reaches 3, so no
                // further page follows.
                for (int coluna = 0; coluna < 3; coluna++)
                {
                    // Also incremented for the empty columns after the last copy; the job ends on
                    // that page, so those increments are never read.
                    contagemAtual++;

                    var alinhamento = AlinhamentoEsquerdo + (espacoLateral * coluna);
                    // Once all copies are drawn, the remaining columns of the last page stay
                    // blank.
                    if (contagemGeral < totalGeral)
                    {
                        // Skips entries whose count is 0 or less. While contagemGeral is below
                        // totalGeral, an entry with copies left still exists, so the index stays
                        // within the list.
                        while (Etiquetas[etiquetaAtual].Etiquetas <= 0)
                        {
                            etiquetaAtual++;
                        }
                        var Etiqueta = Etiquetas[etiquetaAtual];

                        Graphics g = e.Graphics;

                        int posicaoVertical = 10;

                        var linhaDescricao = posicaoVertical;
                        // Wraps the description to the 134-unit label width in 9-point type; each
                        // non-empty line sits 12 units below the previous one, starting at y 10.
                        var linhasDescricao = Belvabex.Lite.Help.Util.QuebrarTexto(Etiqueta.Descricao, Fonte9, etiquetaLargura, g);

                        foreach (var linha in linhasDescricao)
                        {
                            if (!string.IsNullOrEmpty(linha))
                            {
                                g.DrawString(linha.ToUpper(), Fonte9, Brushes.Black, alinhamento, linhaDescricao);
                                linhaDescricao += 12;
                            }
                        }

                        var codigo = Etiqueta.CodigoBarras;
                        if (String.IsNullOrEmpty(codigo))
                        {
                            codigo = Etiqueta.Codigo.ToString();
                        }

                        var textoVarejo = string.Format("{0:N}", Etiqueta.Produto.Preco1) ?? "";

                        // Price and unit share one line at the fixed y 45.
                        g.DrawString("R$ " + textoVarejo + " " + Etiqueta.Unidade, Fonte9Negrito, Brushes.Black, alinhamento, 45);

                        // The code is passed unpadded to Util.Barras at 125 by 17; when it returns
                        // null, only the code text is drawn.
                        Image imagemCodigoBarras = Util.Barras(codigo, 125, 17);
                        if (imagemCodigoBarras != null)
                        {
                            e.Graphics.DrawImage(imagemCodigoBarras, alinhamento, 60);
                        }

                        // Centred at half the label width past the column start; for column 1 that
                        // is 148 + 67 = 215.
                        g.DrawString(codigo, Fonte7, Brushes.Black, alinhamento + (etiquetaLargura / 2), 80, centro_texto);

                        // When every copy of this entry is printed, the next entry is started. An
                        // entry with 0 copies is skipped above, so it never reaches here.
                        if (contagemAtual == Etiqueta.Etiquetas)
                        {
                            etiquetaAtual++;
                            contagemAtual = 0;
                        }

                        contagemGeral++;
                    }
                }

                // Another page is requested while copies remain, and the next call picks up from
                // the saved counters.
                if (contagemGeral >= totalGeral)
                {
                    e.HasMorePages = false;
                    return;
                }
                else
                {
                    e.HasMorePages = true;
                }

            }                
        }

        /// <summary>
        /// Same conversion as in the other classes: 2.3 cm gives 90.55, which rounds to 91.
        /// </summary>
        static int CentimetrosParaCentesimasPolegada(double cm)
        {

            return (int)Math.Round((cm * 0.393700787 * 100), MidpointRounding.AwayFromZero);
        }

    }

    /// <summary>
    /// Prints one 7.36 by 2.2 cm label laid out like Modelo13, with a CODE128 barcode of the padded
    /// code in place of the wholesale block.
    /// </summary>
    public static class Modelo4
    {
        /// <summary>
        /// Read by the print-page handler, so Imprimir assigns it before calling Print.
        /// </summary>
        static Belvabex.Data.Models.Etiqueta Etiqueta { get; set; }
        public static void Imprimir(Belvabex.Data.Models.Etiqueta etiqueta, string impressora)
        {
            var pd = new PrintDocument();
            Etiqueta = etiqueta;

            pd.PrintPage += new PrintPageEventHandler(ModeloSimplificado);

            var margem = CentimetrosParaCentesimasPolegada(0x0);
            pd.DefaultPageSettings.Margins = new Margins(margem, margem, margem, margem);

            // 290 by 87 hundredths of an inch, the same page as Modelo13.
            larguraIn = CentimetrosParaCentesimasPolegada(7.36);
            alturaIn = CentimetrosParaCentesimasPolegada(2.2);
            PaperSize papelPersonalizado = new PaperSize("MeuTipo", larguraIn, alturaIn);
            pd.DefaultPageSettings.PaperSize = papelPersonalizado;
            pd.PrinterSettings.DefaultPageSettings.PaperSize = papelPersonalizado;

            pd.PrintController = new StandardPrintController();

            if (!string.IsNullOrEmpty(impressora))
            {
                pd.PrinterSettings.PrinterName = impressora;
                pd.Print();
            }
            else
            {
                try
                {
                    PrintDialog pdi = new PrintDialog();
                    pdi.Document = pd;

                    if (pdi.ShowDialog() == DialogResult.OK)
                    {
                        pd.Print();
                    }
                }
                catch (Exception ex)
                {
                    Serilog.Log.Error(ex, ex.Message);
                }
            }
        }

        static Font Fonte9Negrito = new Font(FontFamily.GenericSansSerif, 9, FontStyle.Bold);
        static Font Fonte9Negrito2 = new Font("Agency FB", 9, FontStyle.Bold);
        static Font Fonte10Negrito = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Bold);
        static Font Fonte10Negrito2 = new Font("Agency FB", 10, FontStyle.Bold);
        /// <summary>
        /// A 22-point bold face, used for the large retail price.
        /// </summary>
        static Font Fonte18Negrito = new Font("Agency FB", 22, FontStyle.Bold);
        static Font Fonte7Regular = new Font(FontFamily.GenericSansSerif, 7, FontStyle.Regular);
        static Font Fonte6Regular = new Font(FontFamily.GenericSansSerif, 6, FontStyle.Regular);
        static int AlinhamentoEsquerdo = 3;

        static int larguraIn = 8; // 100 = 1in
        static int alturaIn = 10; // 100 = 1in
        /// <summary>
        /// Rule at y 2, description from y 3, barcode at y 36, price row at y 29, code text at x
        /// 173 and y 56, and the bottom rule with the site text at y 69.
        /// </summary>
        public static void ModeloSimplificado(object send, PrintPageEventArgs e)
        {
            using (var contexto = Data.Banco.Conexao())
            {

                StringFormat centro_textowe = new StringFormat();
                centro_textowe.Alignment = StringAlignment.Center;

                StringFormat direita_texto = new StringFormat();
                direita_texto.Alignment = StringAlignment.Far;

                Graphics g = e.Graphics;

                int posicaoVertical = 2;

                g.DrawLine(Pens.Black, AlinhamentoEsquerdo, posicaoVertical, e.MarginBounds.Width, posicaoVertical);

                posicaoVertical++;

                // Cuts the description to 56 characters on the caller's label object.
                if (Etiqueta.Descricao.Length > 56)
                {
                    Etiqueta.Descricao = Etiqueta.Descricao.Substring(0, 56);
                }

                var linhaDescricao = posicaoVertical;
                // Each non-empty wrapped line is drawn upper-cased, 14 units apart.
                var linhasDescricao = Belvabex.Lite.Help.Util.QuebrarTexto(Etiqueta.Descricao, Fonte10Negrito, e.MarginBounds.Width - 10, g);

                foreach (var linha in linhasDescricao)
                {
                    if (!string.IsNullOrEmpty(linha))
                    {
                        g.DrawString(linha.ToUpper(), Fonte10Negrito, Brushes.Black, AlinhamentoEsquerdo, linhaDescricao);
                        linhaDescricao += 14;
                    }
                }

                posicaoVertical += 28;

                string codigoBarras = Etiqueta.CodigoBarras;
                if (String.IsNullOrEmpty(codigoBarras))
                {
                    codigoBarras = Etiqueta.Codigo.ToString();
                }
                // Same 13-digit zero padding as in Modelo13, shared by the barcode and the printed
                // code.
                var text = long.TryParse(codigoBarras, out var numeroCodigo) ? string.Format("{0:0000000000000}", numeroCodigo) : codigoBarras;

                // A failed barcode is logged and the label prints without it.
                try
                {
                    // CODE128 image requested at 200 by 20, drawn at x 103, y 36, to the right of
                    // the price.
                    Image img = new br.com.arcnet.barcodegenerator.Barcode(text, br.com.arcnet.barcodegenerator.TypeBarcode.CODE128).Encode(br.com.arcnet.barcodegenerator.TypeBarcode.CODE128, text, 200, 20);
                    e.Graphics.DrawImage(img, AlinhamentoEsquerdo + 100, posicaoVertical + 5);
                }
                catch (Exception ex)
                {
                    Serilog.Log.Error(ex, ex.Message);
                }

                posicaoVertical -= 2;

                var itemTextoVarejo = string.Format("{0:N}", Etiqueta.Produto.Preco1) ?? "";
                // The price width places the unit just after it, at x = 3 + 8 + width.
                SizeF textoVarejoSize = e.Graphics.MeasureString(itemTextoVarejo, Fonte18Negrito);

                g.DrawString("R$", Fonte9Negrito2, Brushes.Black, AlinhamentoEsquerdo, posicaoVertical + 5);
                g.DrawString(itemTextoVarejo ?? "", Fonte18Negrito, Brushes.Black, AlinhamentoEsquerdo + 10, posicaoVertical);
                g.DrawString(Etiqueta.Unidade ?? "", Fonte9Negrito2, Brushes.Black, AlinhamentoEsquerdo + 8 + textoVarejoSize.Width, posicaoVertical + 17);

                posicaoVertical += 20;

                // The code text goes under the barcode at x 173, y 29 + 20 + 7 = 56.
                g.DrawString(text, Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo + 170, posicaoVertical + 7);

                posicaoVertical += 20;

                // Bottom rule at y 69, with the site text right-aligned to end 20 units before the
                // printable width.
                g.DrawLine(Pens.Black, AlinhamentoEsquerdo, posicaoVertical, e.MarginBounds.Width, posicaoVertical);
                g.DrawString(Belvabex.Lite.Help.Dados.Parceiro.Site, Fonte6Regular, Brushes.Black, e.MarginBounds.Width - 20, posicaoVertical, direita_texto);

            }

            e.HasMorePages = false;
        }

        /// <summary>
        /// Same centimetre to hundredths-of-an-inch conversion, with halves rounded away from zero.
        /// </summary>
        static int CentimetrosParaCentesimasPolegada(double cm)
        {

            return (int)Math.Round((cm * 0.393700787 * 100), MidpointRounding.AwayFromZero);
        }

    }
}
