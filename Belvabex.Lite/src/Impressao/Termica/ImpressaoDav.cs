/*
 * Prints one sale's document on a thermal receipt printer, using the sale record, its items and
 * payments (rows with Cancelado false only), plus company data and settings from Dados.
 * ImprimirDav loads those rows into instance properties and picks an 80 mm or 58 mm layout from
 * the settings. It then estimates the paper height from the same data and prints through the
 * configured printer or a print dialog. The chosen PrintPage handler reads those properties and
 * draws every section top to bottom, tracking the vertical position in a running offset. Each
 * handler prints a single page, so the data must be loaded and the height estimated before Print
 * runs, and the estimate must cover everything the handler draws.
 */
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using static Belvabex.Lite.Help.Dados;
using Belvabex.Lite.Properties;
using Microsoft.EntityFrameworkCore;
using Serilog;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Belvabex.Lite.Impressao.Termica
{
    public class ImpressaoDav
    {
        /// <summary>
        /// Fonts used by all three layouts, each at the point size in its name. Fonte9Negrito also
        /// acts as a marker in the 80 mm totals, where extra spacing is added whenever the totals
        /// font is this one.
        /// </summary>
        Font Fonte10Regular = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Regular);
        Font Fonte10Negrito = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Bold);
        Font Fonte9Regular = new Font(FontFamily.GenericSansSerif, 9, FontStyle.Regular);
        Font Fonte9Negrito = new Font(FontFamily.GenericSansSerif, 9, FontStyle.Bold);
        Font Fonte8Regular = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Regular);
        Font Fonte8Negrito = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Bold);
        Font Fonte7Regular = new Font(FontFamily.GenericSansSerif, 7, FontStyle.Regular);
        Font Fonte7Negrito = new Font(FontFamily.GenericSansSerif, 7, FontStyle.Bold);
        Font Fonte6Regular = new Font(FontFamily.GenericSansSerif, 6, FontStyle.Regular);
        /// <summary>
        /// The gray pen draws light separators: the rule under the column headers, the rule under
        /// the totals and the 58 mm dividers between items. The black pen draws the full-width
        /// section rules.
        /// </summary>
        Pen ContornoCinza = new Pen(Color.Gray, 1);
        Pen ContornoPreto = new Pen(Color.Black, 1);
        Rectangle Dimencao = new Rectangle(0, 0, 200, 200);
        /// <summary>
        /// Paper width and height in hundredths of an inch. Both branches of the printer-type check
        /// in ImprimirDav assign them, so these starting values are always replaced before the
        /// PaperSize is built.
        /// </summary>
        int larguraIn = 8;
        int alturaIn = 10;

        /// <summary>
        /// AlinhamentoEsquerdo is never assigned in this class, so it keeps the int default of 0
        /// and every left-aligned column starts at x = 0.
        /// </summary>
        private int IdVenda, AlinhamentoEsquerdo;
        private int VendaId { get; set; }
        /// <summary>
        /// ImprimirDav fills Saida, ListaProdutos and ListaPagamentos. The PrintPage handlers and
        /// both height estimators read them afterwards, so they must be set before Print triggers a
        /// handler.
        /// </summary>
        private Saida Saida { get; set; }
        private Cliente Cliente { get; set; }
        private List<SaidaItem> ListaProdutos { get; set; }
        private List<Pagamento> ListaPagamentos { get; set; }

        /// <summary>
        /// Loads the sale, sizes the paper and prints. A failing query above the try blocks
        /// propagates to the caller. Failures inside Print, including exceptions thrown by the
        /// PrintPage handler while drawing, are caught and only logged, so the caller gets no sign
        /// that nothing was printed.
        /// </summary>
        public void ImprimirDav(int vendaId)
        {
            using IDbContext banco = Banco.Conexao();
            // First throws when no sale has this Id, before any printer setup is done.
            Saida = banco.Saida.First(x => x.Id == vendaId);
            // Both the item table and the height estimate count this filtered list, so cancelled
            // items take neither print space nor paper.
            ListaProdutos = banco.SaidaItem.Where(x => x.SaidaId == vendaId && x.Cancelado == false).ToList();
            // Include loads each payment's TipoPagamento together with it, because every handler
            // tests TipoPagamento.AVista on the first entry of each payment group.
            ListaPagamentos = banco.Pagamento.Where(x => x.SaidaId == vendaId && x.Cancelado == false).Include(x => x.TipoPagamento).ToList();

            if (Saida.ClienteCodigo != null)
            {                
                    Cliente = banco.Cliente.Include(x => x.Endereco).Where(x => x.Codigo == Saida.ClienteCodigo).FirstOrDefault();                
            }

            // A new PrintDocument is created on each call, so the single PrintPage handler
            // attached below is never added twice.
            PrintDocument Impressao = new PrintDocument();
            VendaId = vendaId;

            // alturaAdicional is the data-dependent height added to a fixed base for the chosen
            // width. margens stays 0.
            int alturaAdicional = 0,
                margens = 0;

            // The printer name is set here and again just before Print. When the setting is empty,
            // the dialog branch lets the user choose the printer instead.
            Impressao.PrinterSettings.PrinterName = Settings.Default.davImpPadrao;

            // davImpTipo 0 selects the 80 mm layouts. Any other value selects the 58 mm layout.
            if (Settings.Default.davImpTipo == 0)
            {
                // The width is in hundredths of an inch: 7.36 cm × 0.3937 × 100 ≈ 289.76, which
                // rounds to 290.
                larguraIn = CentimetrosParaCentesimasPolegada(7.36);
                // This call must come after Saida, ListaProdutos and ListaPagamentos are loaded
                // above, because the estimate reads all three.
                alturaAdicional = CalcularTamanho80mm();
                // The base is 10 cm = 394 units plus the estimate. For example, a Destinatario, 3
                // items and 2 payments give 394 + 50 + 81 + 40 = 565.
                alturaIn = CentimetrosParaCentesimasPolegada(10) + alturaAdicional;

                // Mozambique gets its own 80 mm layout. Because of this switch, the Dados.Config.Pais
                // checks inside Modelo80mm never match.
                if (Dados.Config.Pais == Data.Enuns.Pais.PT_MZ)
                    Impressao.PrintPage += new PrintPageEventHandler(ModeloMocambiqu80mm);
                else
                    Impressao.PrintPage += new PrintPageEventHandler(Modelo80mm);
            }
            else
            {
                // 4.8 cm converts to 189 units (188.98 rounded).
                larguraIn = CentimetrosParaCentesimasPolegada(4.8);
                alturaAdicional = CalcularTamanho58mm();

                // The base is 6 cm = 236 units. For example, 2 items and 1 payment with no other
                // sections give 236 + 60 + 15 = 311.
                alturaIn = CentimetrosParaCentesimasPolegada(6) + alturaAdicional;

                Impressao.PrintPage += new PrintPageEventHandler(Modelo58mm);
            }
            // With zero margins, MarginBounds covers the whole custom page, so the handlers'
            // MarginBounds.Width is the paper width.
            margens = CentimetrosParaCentesimasPolegada(0);
            Impressao.DefaultPageSettings.Margins = new Margins(margens, margens, margens, margens);

            // PaperSize takes hundredths of an inch, the unit that
            // CentimetrosParaCentesimasPolegada produces. The name is only a label for this custom
            // size.
            PaperSize papel = new PaperSize("MeuTipo", larguraIn, alturaIn);
            // The handlers position everything from e.MarginBounds, which comes from these page
            // settings, so the size must be set before Print.
            Impressao.DefaultPageSettings.PaperSize = papel;
            Impressao.PrinterSettings.DefaultPageSettings.PaperSize = papel;

            // StandardPrintController sends pages without the status dialog that PrintDocument
            // shows by default.
            Impressao.PrintController = new StandardPrintController();

            var imprimir = true;
            // imprimir is always true, so the branch depends only on whether a default printer is
            // configured. The non-short-circuit & evaluates both operands, which makes no
            // difference for two bools.
            if (!string.IsNullOrEmpty(Settings.Default.davImpPadrao) & imprimir)
            {
                try
                {
                    Impressao.PrinterSettings.PrinterName = Settings.Default.davImpPadrao;
                    // Print raises the attached PrintPage handler during this call. If a handler
                    // throws while drawing, for example when one of its First lookups finds no
                    // user or product, the exception reaches the catch below and is logged.
                    Impressao.Print();
                }
                catch (Exception ex)
                {
                    Log.Error(ex, ex.Message);
                }
            }
            else
            {
                try
                {
                    // With no configured printer, the user picks one in the dialog. Cancelling it
                    // prints nothing and logs nothing.
                    PrintDialog printDialog1 = new PrintDialog();
                    printDialog1.Document = Impressao;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        Impressao.Print();
                    }
                }
                catch (Exception ex)
                {
                    Log.Error(ex, ex.Message);
                }
            }
        }

        /// <summary>
        /// Draws the generic 80 mm layout on one page. linha is the running y offset in the page's
        /// default unit of hundredths of an inch. After each row it advances by a fixed step, not
        /// by the measured text height, so spacing does not follow the font size.
        /// </summary>
        public void Modelo80mm(object send, PrintPageEventArgs e)
        {
            using IDbContext banco = Banco.Conexao();
            StringFormat alinhaACentro = new StringFormat();
            alinhaACentro.Alignment = StringAlignment.Center;

            StringFormat alinhaAEsquerda = new StringFormat();
            // StringAlignment.Far right-aligns left-to-right text, so any x passed with
            // alinhaAEsquerda is the right edge of the text. All numeric columns use it so their
            // values line up on the right.
            alinhaAEsquerda.Alignment = StringAlignment.Far;

            Graphics desenho = e.Graphics;

            int linha = 0;

            #region Cabecalho;
            // The logo is drawn only when the logo flag and the logo-file setting are both set.
            // The image bytes come from Dados.Config.Logo, and when that is null nothing is drawn
            // and linha stays 0.
            if (Dados.Config.DavImpLogo && !string.IsNullOrEmpty(Settings.Default.arquivoLogo))
            {
                var larguraLogo = 200;
                var alturaLogo = 100;

                try
                {
                    if (Dados.Config.Logo != null)
                    {
                        linha = 0;
                        var img = new MemoryStream();
                        // The stored bytes are copied into a stream, which is then rewound to
                        // position 0 so Image.FromStream reads from the start.
                        img.Write(Dados.Config.Logo, 0, Dados.Config.Logo.Length);
                        img.Position = 0;
                        var imagem = Image.FromStream(img);
                        Rectangle marginBounds = e.MarginBounds;
                        // Centres a 200 × 100 box horizontally. On a 290-wide page, x = (290 −
                        // 200) / 2 = 45.
                        Rectangle destRect = new Rectangle((marginBounds.Width - larguraLogo) / 2, linha, larguraLogo, alturaLogo);
                        e.Graphics.DrawImage(imagem, destRect);

                        // Text starts just below the 100-unit logo box. The height estimators add
                        // the same 100 units.
                        linha += 100;
                    }
                }
                catch (Exception ex)
                {
                    // A failed image decode is logged, and the page continues with text at the
                    // top.
                    Log.Error(ex, ex.Message);
                }
            }

            // The company block holds the trade name, legal name, formatted tax id, phones,
            // address and city. The 8 pt bold line is followed by a 15-unit step and each 7 pt
            // line by a 12-unit step.
            desenho.DrawString(Dados.Empresa.Fantasia ?? "", Fonte8Negrito, Brushes.Black, AlinhamentoEsquerdo, linha); linha += 15;
            desenho.DrawString(Dados.Empresa.Razao ?? "", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, linha); linha += 12;
            desenho.DrawString(Mascaras.CpfCnpj(Dados.Empresa.CNPJ, true) ?? "", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, linha); linha += 12;

            // The two phones are joined with four spaces. When only Phone2 exists, Trim removes
            // the leading spaces before drawing.
            var telEmpresa = "";
            if (!string.IsNullOrEmpty(Dados.Empresa.Contato.Phone1))
            {
                telEmpresa = Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone1, true);
            }

            if (!string.IsNullOrEmpty(Dados.Empresa.Contato.Phone2))
            {
                telEmpresa += "    " + Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone2, true);
            }
            // linha does not advance here. The step for the phone row is the += 12 taken after the
            // address string is built.
            desenho.DrawString(telEmpresa.Trim() ?? "", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, linha);


            // Address parts are appended only when present. For example, Logradouro "Rua A",
            // Numero "10" and Bairro "Centro" give "Rua A, 10, Centro".
            var endEmpresa = "";
            if (!string.IsNullOrEmpty(Dados.Empresa.Endereco.Logradouro))
            {
                endEmpresa += Dados.Empresa.Endereco.Logradouro;
            }

            if (!string.IsNullOrEmpty(Dados.Empresa.Endereco.Numero))
            {
                endEmpresa += ", " + Dados.Empresa.Endereco.Numero;
            }

            if (!string.IsNullOrEmpty(Dados.Empresa.Endereco.Bairro))
            {
                endEmpresa += ", " + Dados.Empresa.Endereco.Bairro;
            }
            linha += 12;
            desenho.DrawString(endEmpresa.Trim() ?? "", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, linha);

            var cidEmpresa = "";
            if (!string.IsNullOrEmpty(Dados.Empresa.Endereco.Cidade))
            {
                cidEmpresa += Dados.Empresa.Endereco.Cidade;
            }

            if (!string.IsNullOrEmpty(Dados.Empresa.Endereco.UF))
            {
                cidEmpresa += " - " + Dados.Empresa.Endereco.UF;
            }
            linha += 12;
            desenho.DrawString(cidEmpresa.Trim() ?? "", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, linha); linha += 15;
            // A full-width black rule, followed by a 5-unit gap before the document title.
            desenho.DrawLine(ContornoPreto, AlinhamentoEsquerdo, linha, e.MarginBounds.Width, linha); linha += 5;

            // The pending-release note is appended to the title only for a sale marked Aguardando.
            // The 58 mm layout uses a shorter label.
            var aguardando = "";
            if (Saida.Aguardando)
            {
                aguardando = "(Aguardando Liberação)";
            }
            // Centre alignment at x = width / 2 centres the title line on the page.
            desenho.DrawString($"{Saida.Modelo}: {Saida.Numero} {aguardando}", Fonte8Negrito, Brushes.Black, AlinhamentoEsquerdo + e.MarginBounds.Width / 2, linha, alinhaACentro);
            linha += 15;

            desenho.DrawString($"Emissão: {Saida.Data}", Fonte6Regular, Brushes.Black, AlinhamentoEsquerdo, linha); linha += 12;
            // First throws when the sale's UsuarioId matches no user. The exception leaves this
            // handler and is logged by ImprimirDav.
            desenho.DrawString("Operador: " + banco.Usuario.First(x => x.Id == Saida.UsuarioId).Login, Fonte6Regular, Brushes.Black, AlinhamentoEsquerdo, linha); linha += 12;
            desenho.DrawLine(ContornoPreto, AlinhamentoEsquerdo, linha, e.MarginBounds.Width, linha);
            linha += 3;
            #endregion

            #region Da nota
            // The client block appears when the sale has a tax id or a recipient name, and each
            // line that is present is centred.
            if (!string.IsNullOrEmpty(Saida.CpfCnpj) || !string.IsNullOrEmpty(Saida.Destinatario))
            {
                if (!string.IsNullOrEmpty(Saida.Destinatario))
                {
                    desenho.DrawString(Saida.Destinatario ?? "", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo + e.MarginBounds.Width / 2, linha, alinhaACentro);
                    linha += 12;
                }
                if (!string.IsNullOrEmpty(Saida.CpfCnpj))
                {
                    desenho.DrawString(Mascaras.CpfCnpj(Saida.CpfCnpj, true) ?? "", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo + e.MarginBounds.Width / 2, linha, alinhaACentro); linha += 15;
                }

                // The client address is built from the sale's own fields. For example, xLgr "Rua
                // A", nro "10", xBairro "Centro" and xMun "Sede" give "Rua A, Nº 10. Centro.
                // Sede.".
                var enderecoCliente = string.Empty;
                if (!string.IsNullOrEmpty(Saida.xLgr))
                {
                    enderecoCliente += Saida.xLgr;
                }

                if (!string.IsNullOrEmpty(Saida.nro))
                {
                    enderecoCliente += ", Nº " + Saida.nro + ".";
                }

                if (!string.IsNullOrEmpty(Saida.xBairro))
                {
                    enderecoCliente += " " + Saida.xBairro + ".";
                }

                if (!string.IsNullOrEmpty(Saida.xMun))
                {
                    enderecoCliente += " " + Saida.xMun + ".";
                }

                if (!string.IsNullOrEmpty(enderecoCliente))
                {
                    // The address is wrapped to the page width with the same 8 pt font it is drawn
                    // in. Empty pieces are skipped, and each drawn piece takes 12 units.
                    // CalcularTamanho80mm reserves a fixed 45 units for this block, whatever its
                    // length.
                    foreach (var linhaEndereco in Help.Util.QuebrarTexto(enderecoCliente, Fonte8Regular, e.MarginBounds.Width, desenho))
                    {
                        if (!string.IsNullOrEmpty(linhaEndereco))
                        {
                            // x here is width / 2 without AlinhamentoEsquerdo. Since that field is
                            // 0, the result matches the other centred lines.
                            desenho.DrawString(linhaEndereco ?? "", Fonte8Regular, Brushes.Black, e.MarginBounds.Width / 2, linha, alinhaACentro); linha += 12;
                        }
                    }
                    linha += 3;
                }

                desenho.DrawLine(ContornoPreto, AlinhamentoEsquerdo, linha, e.MarginBounds.Width, linha);
                linha += 3;
            }
            #endregion

            //Cabeçalho do corpo DAV
            desenho.DrawString("Cod", Fonte7Negrito, Brushes.Black, AlinhamentoEsquerdo, linha);
            // These header x positions are repeated in the item rows below. Description starts at
            // 40 and the unit at width − 165. Quantity, unit price and total are right-aligned at
            // width − 105, − 60 and − 10. A header moved without its row value no longer sits over
            // its column.
            desenho.DrawString("Produto", Fonte7Negrito, Brushes.Black, 40, linha);
            desenho.DrawString("Un", Fonte7Negrito, Brushes.Black, e.MarginBounds.Width - 165, linha);
            desenho.DrawString("Qtd", Fonte7Negrito, Brushes.Black, e.MarginBounds.Width - 105, linha, alinhaAEsquerda);
            desenho.DrawString("V Unit", Fonte7Negrito, Brushes.Black, e.MarginBounds.Width - 60, linha, alinhaAEsquerda);
            desenho.DrawString("Total", Fonte7Negrito, Brushes.Black, e.MarginBounds.Width - 10, linha, alinhaAEsquerda);
            linha += 15;
            desenho.DrawLine(ContornoCinza, AlinhamentoEsquerdo, linha, e.MarginBounds.Width, linha); linha += 5;

            //Fim cabeçalho Corpo do DAV

            #region Corpo
            foreach (SaidaItem item in ListaProdutos)
            {
                // Quantities default to three decimals, so 2.5 prints as 2.500 with the culture's
                // decimal separator.
                var qtd = string.Format("{0:0.000}", item.Quantidade);

                if (Dados.Config.Pais == Data.Enuns.Pais.PT_MZ)
                {
                    item.Produto = banco.Produto.First(x => x.Codigo == item.Codigo);
                    //Solicitado que mude para 3 casas decimais, assim não fica de fora pequenas quantidades.

                    if (!item.Produto.Fracionado)
                        qtd = string.Format("{0:0}", item.Quantidade);
                }
                //Inicio parte  impressa da nota.
                desenho.DrawString($"{item.Codigo}", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, linha);
                // Each item takes two rows: code and description first, then unit, quantity, unit
                // price and line total. That is 12 + 15 = 27 units, the per-item figure used by
                // CalcularTamanho80mm.
                desenho.DrawString(item.Descricao ?? "", Fonte7Regular, Brushes.Black, 40, linha);
                linha += 12;

                desenho.DrawString(item.Unidade ?? "", Fonte7Regular, Brushes.Black, e.MarginBounds.Width - 165, linha);
                desenho.DrawString(qtd ?? "", Fonte7Regular, Brushes.Black, e.MarginBounds.Width - 105, linha, alinhaAEsquerda);
                // N formats with the culture's group separator and two decimals. The line total is
                // recomputed as unit price × quantity, for example 4.00 × 2.5 = 10.00, rather than
                // read from a stored total.
                desenho.DrawString($"{item.ValorUnitario:N}" ?? "", Fonte7Regular, Brushes.Black, e.MarginBounds.Width - 60, linha, alinhaAEsquerda);
                desenho.DrawString($"{(item.ValorUnitario * item.Quantidade):N}" ?? "", Fonte7Regular, Brushes.Black, e.MarginBounds.Width - 10, linha, alinhaAEsquerda);
                linha += 15;
            }

            desenho.DrawLine(ContornoPreto, AlinhamentoEsquerdo, linha, e.MarginBounds.Width, linha);
            linha += 5;
            #endregion

            #region Totais
            // Totals use 7 pt fonts by default and 9 pt fonts for PT_MZ. Each later check against
            // Fonte9Negrito adds 3 more units after a row when the larger font is in use.
            Font ValorTotalTamanho = Fonte7Negrito;
            Font ValorTamanho = Fonte7Regular;
            if (Dados.Config.Pais == Data.Enuns.Pais.PT_MZ)
            {
                ValorTotalTamanho = Fonte9Negrito;
                ValorTamanho = Fonte9Regular;
            }
            // The breakdown appears only when subtotal and total differ. For example, subtotal
            // 100, discount 10 and total 90 print Subtotal, Desconto and Total, while equal values
            // print Total alone.
            if (Saida.ValorSubtotal != Saida.ValorTotal)
            {
                desenho.DrawString("Subtotal:", ValorTotalTamanho, Brushes.Black, e.MarginBounds.Width - 140, linha);
                desenho.DrawString($"{Saida.ValorSubtotal:C}" ?? "", ValorTamanho, Brushes.Black, e.MarginBounds.Width - 10, linha, alinhaAEsquerda); linha += 12;
                if (ValorTotalTamanho == Fonte9Negrito) { linha += 3; }

                // The discount and surcharge rows are each printed only for a positive value, so a
                // zero leaves no row.
                if (Saida.Desconto > 0)
                {
                    desenho.DrawString("Desconto:", ValorTamanho, Brushes.Black, e.MarginBounds.Width - 140, linha);
                    desenho.DrawString($"{Saida.Desconto:C}" ?? "", ValorTamanho, Brushes.Black, e.MarginBounds.Width - 10, linha, alinhaAEsquerda); linha += 12;
                    if (ValorTotalTamanho == Fonte9Negrito) { linha += 3; }
                }
                if (Saida.Acrescimo > 0)
                {
                    desenho.DrawString("Adicional:", ValorTamanho, Brushes.Black, e.MarginBounds.Width - 140, linha);
                    desenho.DrawString($"{Saida.Acrescimo:C}" ?? "", ValorTamanho, Brushes.Black, e.MarginBounds.Width - 10, linha, alinhaAEsquerda); linha += 12;
                    if (ValorTotalTamanho == Fonte9Negrito) { linha += 3; }
                }

                desenho.DrawString("Total:", ValorTotalTamanho, Brushes.Black, e.MarginBounds.Width - 140, linha);
                desenho.DrawString($"{Saida.ValorTotal:C}" ?? "", ValorTamanho, Brushes.Black, e.MarginBounds.Width - 10, linha, alinhaAEsquerda); linha += 15;
                if (ValorTotalTamanho == Fonte9Negrito) { linha += 3; }

                // A short gray rule under the totals, spanning the label-to-value area from width
                // − 140 to width − 10.
                desenho.DrawLine(ContornoCinza, e.MarginBounds.Width - 140, linha, e.MarginBounds.Width - 10, linha);
                linha += 5;
            }
            else
            {
                desenho.DrawString("Total:", ValorTotalTamanho, Brushes.Black, e.MarginBounds.Width - 140, linha);
                desenho.DrawString($"{Saida.ValorTotal:C}" ?? "", ValorTamanho, Brushes.Black, e.MarginBounds.Width - 10, linha, alinhaAEsquerda); linha += 15;
                if (ValorTotalTamanho == Fonte9Negrito) { linha += 3; }

                desenho.DrawLine(ContornoCinza, e.MarginBounds.Width - 140, linha, e.MarginBounds.Width - 10, linha);
                linha += 5;
            }


            //totais de pagametos
            var troco = ListaPagamentos.Sum(x => x.Troco);
            // Payments are grouped by Numero, with one heading per group. Change is summed over
            // all payments before the loop and printed once after the groups.
            foreach (var item in ListaPagamentos.GroupBy(x => x.Numero))
            {
                #region Pago á vista
                // The kind of the whole group comes from its first entry's TipoPagamento. For an
                // up-front group only that first entry prints, as Valor + Troco (the amount handed
                // over): 47.00 + 3.00 prints 50.00.
                if (item.First().TipoPagamento.AVista)
                {
                    desenho.DrawString(item.First().Descricao + "" + ":", ValorTamanho, Brushes.Black, e.MarginBounds.Width - 140, linha);
                    desenho.DrawString($"{(item.First().Valor + item.First().Troco):C}" ?? "", ValorTamanho, Brushes.Black, e.MarginBounds.Width - 10, linha, alinhaAEsquerda);
                }
                #endregion
                #region Não á vista
                else
                {
                    // This sums only the instalments of this group, so each heading shows its own
                    // payment amount.
                    var total = item.Sum(x => x.Total);
                    // The instalment heading starts 10 units further left (width − 150) than the
                    // other labels and uses the bold totals font.
                    desenho.DrawString(item.First().Descricao + "" + ":", ValorTotalTamanho, Brushes.Black, e.MarginBounds.Width - 150, linha);
                    desenho.DrawString($"{total:C}" ?? "", ValorTamanho, Brushes.Black, e.MarginBounds.Width - 10, linha, alinhaAEsquerda);
                    linha += 12;
                    if (ValorTotalTamanho == Fonte9Negrito) { linha += 3; }

                    // This lists every payment with the group's Numero, which is the same set as
                    // the group itself. Each gets a 10-unit row with instalment n/N, the due date
                    // as dd/MM/yyyy and the amount, framed by two bars.
                    foreach (var p in ListaPagamentos.Where(x => x.Numero == item.First().Numero))
                    {
                        desenho.DrawString("|", Fonte6Regular, Brushes.Black, e.MarginBounds.Width - 145, linha, alinhaAEsquerda);
                        desenho.DrawString($"{p.Parcela}/{p.Parcelas}", Fonte6Regular, Brushes.Black, e.MarginBounds.Width - 140, linha);
                        desenho.DrawString($"{p.DataVencimento.ToString("dd/MM/yyyy")}" ?? "", Fonte6Regular, Brushes.Black, e.MarginBounds.Width - 120, linha);
                        desenho.DrawString($"{p.Total:C}" ?? "", Fonte6Regular, Brushes.Black, e.MarginBounds.Width - 15, linha, alinhaAEsquerda);
                        desenho.DrawString("|", Fonte6Regular, Brushes.Black, e.MarginBounds.Width - 10, linha, alinhaAEsquerda);
                        linha += 10;
                    }
                }
                #endregion

                // Every group, of either kind, ends with 12 units of space, plus 3 with the larger
                // font.
                linha += 12;

                if (ValorTotalTamanho == Fonte9Negrito) { linha += 3; }
            }
            //troco
            if (troco > 0)
            {

                // The change row appears only when the summed Troco is positive, and it sits below
                // a short gray rule.
                linha += 3;
                desenho.DrawLine(ContornoCinza, e.MarginBounds.Width - 140, linha, e.MarginBounds.Width - 10, linha);
                linha += 5;

                desenho.DrawString("Troco:", ValorTotalTamanho, Brushes.Black, e.MarginBounds.Width - 140, linha);
                desenho.DrawString($"{troco:C}" ?? "", ValorTamanho, Brushes.Black, e.MarginBounds.Width - 10, linha, alinhaAEsquerda);
                linha += 10;

                if (ValorTotalTamanho == Fonte9Negrito) { linha += 3; }
            }

            #endregion Totais

            #region Da nota fiscal Obs
            // Observations are wrapped to the page width and centred, 12 units per line.
            // CalcularTamanho80mm estimates them at about one 15-unit line per 40 characters.
            if (!string.IsNullOrEmpty(Saida.Obs))
            {
                desenho.DrawLine(ContornoPreto, AlinhamentoEsquerdo, linha, e.MarginBounds.Width, linha); linha += 5;

                foreach (var item in Help.Util.QuebrarTexto(Saida.Obs, Fonte8Regular, e.MarginBounds.Width, desenho))
                {
                    desenho.DrawString(item ?? "", Fonte8Regular, Brushes.Black, e.MarginBounds.Width / 2, linha, alinhaACentro); linha += 12;
                }
            }
            #endregion

            if (!string.IsNullOrEmpty(Dados.Config.DavMensagemRodape))
            {
                desenho.DrawLine(ContornoPreto, AlinhamentoEsquerdo, linha, e.MarginBounds.Width, linha); linha += 5;

                // The {NomeCliente} placeholder is replaced with the recipient name. When
                // Destinatario is null, String.Replace removes the placeholder, so the message
                // prints without a name.
                var mensagem = Dados.Config.DavMensagemRodape.Replace("{NomeCliente}", Saida.Destinatario);
                foreach (var item in Help.Util.QuebrarTexto(mensagem, Fonte8Regular, e.MarginBounds.Width, desenho))
                {
                    desenho.DrawString(item ?? "", Fonte8Regular, Brushes.Black, e.MarginBounds.Width / 2, linha, alinhaACentro); linha += 12;
                }
            }

            // A closing rule, then a last row with the sale date on the left and Dados.Rodape
            // right-aligned at width − 10.
            linha += 5;
            desenho.DrawLine(ContornoPreto, AlinhamentoEsquerdo, linha, e.MarginBounds.Width, linha); linha += 5;
            desenho.DrawString("Data: " + Saida.Data.ToString(), Fonte6Regular, Brushes.Black, AlinhamentoEsquerdo, linha);
            desenho.DrawString(Dados.Rodape, Fonte6Regular, Brushes.Black, e.MarginBounds.Width - 10, linha, alinhaAEsquerda);

            // The document always has exactly one page, so anything below the estimated paper
            // height is cut off. A new section needs a matching addition in CalcularTamanho80mm.
            e.HasMorePages = false;
        }

        /// <summary>
        /// The 80 mm layout attached when Dados.Config.Pais is PT_MZ. Header, totals and footer
        /// match Modelo80mm. The client block prints no address, the item table has no code column
        /// and gives each item a single 15-unit row, and there is no observations section.
        /// </summary>
        public void ModeloMocambiqu80mm(object send, PrintPageEventArgs e)
        {
            using IDbContext banco = Banco.Conexao();
            StringFormat alinhaACentro = new StringFormat();
            alinhaACentro.Alignment = StringAlignment.Center;

            StringFormat alinhaAEsquerda = new StringFormat();
            alinhaAEsquerda.Alignment = StringAlignment.Far;

            Graphics desenho = e.Graphics;

            int linha = 0;

            #region Cabecalho;
            if (Dados.Config.DavImpLogo && !string.IsNullOrEmpty(Settings.Default.arquivoLogo))
            {
                var larguraLogo = 200;
                var alturaLogo = 100;

                try
                {
                    if (Dados.Config.Logo != null)
                    {
                        linha = 0;
                        var img = new MemoryStream();
                        img.Write(Dados.Config.Logo, 0, Dados.Config.Logo.Length);
                        img.Position = 0;
                        var imagem = Image.FromStream(img);

                        // The same 200 × 100 centred logo box as in Modelo80mm, computed directly
                        // on e.MarginBounds.
                        Rectangle destRect = new Rectangle((e.MarginBounds.Width - larguraLogo) / 2, linha, larguraLogo, alturaLogo);
                        e.Graphics.DrawImage(imagem, destRect);

                        linha += 100;
                    }
                }
                catch (Exception ex)
                {
                    Log.Error(ex, ex.Message);
                }
            }

            desenho.DrawString(Dados.Empresa.Fantasia ?? "", Fonte8Negrito, Brushes.Black, AlinhamentoEsquerdo, linha); linha += 15;
            desenho.DrawString(Dados.Empresa.Razao ?? "", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, linha); linha += 12;
            desenho.DrawString(Mascaras.CpfCnpj(Dados.Empresa.CNPJ, true) ?? "", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, linha); linha += 12;

            var telEmpresa = "";
            if (!string.IsNullOrEmpty(Dados.Empresa.Contato.Phone1))
            {
                telEmpresa = Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone1, true);
            }

            if (!string.IsNullOrEmpty(Dados.Empresa.Contato.Phone2))
            {
                telEmpresa += "    " + Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone2, true);
            }
            desenho.DrawString(telEmpresa.Trim() ?? "", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, linha);


            var endEmpresa = "";
            if (!string.IsNullOrEmpty(Dados.Empresa.Endereco.Logradouro))
            {
                endEmpresa += Dados.Empresa.Endereco.Logradouro;
            }

            if (!string.IsNullOrEmpty(Dados.Empresa.Endereco.Numero))
            {
                endEmpresa += ", " + Dados.Empresa.Endereco.Numero;
            }

            if (!string.IsNullOrEmpty(Dados.Empresa.Endereco.Bairro))
            {
                endEmpresa += ", " + Dados.Empresa.Endereco.Bairro;
            }
            linha += 12;
            desenho.DrawString(endEmpresa.Trim() ?? "", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, linha);

            var cidEmpresa = "";
            if (!string.IsNullOrEmpty(Dados.Empresa.Endereco.Cidade))
            {
                cidEmpresa += Dados.Empresa.Endereco.Cidade;
            }

            if (!string.IsNullOrEmpty(Dados.Empresa.Endereco.UF))
            {
                cidEmpresa += " - " + Dados.Empresa.Endereco.UF;
            }
            linha += 12;
            desenho.DrawString(cidEmpresa.Trim() ?? "", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, linha); linha += 15;
            desenho.DrawLine(ContornoPreto, AlinhamentoEsquerdo, linha, e.MarginBounds.Width, linha); linha += 5;

            var aguardando = "";
            if (Saida.Aguardando)
            {
                aguardando = "(Aguardando Liberação)";
            }
            desenho.DrawString($"{Saida.Modelo}: {Saida.Numero} {aguardando}", Fonte8Negrito, Brushes.Black, AlinhamentoEsquerdo + e.MarginBounds.Width / 2, linha, alinhaACentro); linha += 15;

            desenho.DrawString($"Emissão: {Saida.Data}", Fonte6Regular, Brushes.Black, AlinhamentoEsquerdo, linha); linha += 12;
            // The operator lookup uses First as in Modelo80mm, so a missing user ends this page
            // with a logged error.
            desenho.DrawString("Operador: " + banco.Usuario.First(x => x.Id == Saida.UsuarioId).Login, Fonte6Regular, Brushes.Black, AlinhamentoEsquerdo, linha); linha += 12;
            desenho.DrawLine(ContornoPreto, AlinhamentoEsquerdo, linha, e.MarginBounds.Width, linha);
            linha += 3;
            #endregion

            #region Da nota
            // Only the recipient name and tax id are drawn here, yet CalcularTamanho80mm still
            // adds 45 units when the sale has address fields.
            if (!string.IsNullOrEmpty(Saida.CpfCnpj) || !string.IsNullOrEmpty(Saida.Destinatario))
            {
                if (!string.IsNullOrEmpty(Saida.Destinatario))
                {
                    desenho.DrawString(Saida.Destinatario ?? "", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo + e.MarginBounds.Width / 2, linha, alinhaACentro);
                    linha += 12;
                }
                if (!string.IsNullOrEmpty(Saida.CpfCnpj))
                {
                    desenho.DrawString(Mascaras.CpfCnpj(Saida.CpfCnpj, true) ?? "", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo + e.MarginBounds.Width / 2, linha, alinhaACentro); linha += 15;
                }


                desenho.DrawLine(ContornoPreto, AlinhamentoEsquerdo, linha, e.MarginBounds.Width, linha);
                linha += 3;
            }
            #endregion

            //Cabeçalho do corpo DAV
            desenho.DrawString("Produto", Fonte7Negrito, Brushes.Black, AlinhamentoEsquerdo, linha);
            // Without the code column, the description starts at x = 0, and the unit and numeric
            // columns keep the Modelo80mm positions.
            desenho.DrawString("Un", Fonte7Negrito, Brushes.Black, e.MarginBounds.Width - 165, linha);
            desenho.DrawString("Qtd", Fonte7Negrito, Brushes.Black, e.MarginBounds.Width - 105, linha, alinhaAEsquerda);
            desenho.DrawString("V Unit", Fonte7Negrito, Brushes.Black, e.MarginBounds.Width - 60, linha, alinhaAEsquerda);
            desenho.DrawString("Total", Fonte7Negrito, Brushes.Black, e.MarginBounds.Width - 10, linha, alinhaAEsquerda);
            linha += 15;
            desenho.DrawLine(ContornoCinza, AlinhamentoEsquerdo, linha, e.MarginBounds.Width, linha); linha += 5;

            //Fim cabeçalho Corpo do DAV

            #region Corpo
            foreach (SaidaItem item in ListaProdutos)
            {
                var qtd = string.Format("{0:0.000}", item.Quantidade);

                // When reached through ImprimirDav, Pais is PT_MZ here, so every item triggers a
                // product query by Codigo, and First throws if none matches. Non-fractional
                // products print whole quantities, for example 3 instead of 3.000. Fractional ones
                // keep three decimals.
                if (Dados.Config.Pais == Data.Enuns.Pais.PT_MZ)
                {
                    item.Produto = banco.Produto.First(x => x.Codigo == item.Codigo);
                    //Solicitado que mude para 3 casas decimais, assim não fica de fora pequenas quantidades.

                    if (!item.Produto.Fracionado)
                        qtd = string.Format("{0:0}", item.Quantidade);
                }
                //Inicio parte  impressa da nota.
                desenho.DrawString(item.Descricao ?? "", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, linha);
                desenho.DrawString(item.Unidade ?? "", Fonte7Regular, Brushes.Black, e.MarginBounds.Width - 165, linha);
                desenho.DrawString(qtd ?? "", Fonte7Regular, Brushes.Black, e.MarginBounds.Width - 105, linha, alinhaAEsquerda);
                desenho.DrawString($"{item.ValorUnitario:N}" ?? "", Fonte7Regular, Brushes.Black, e.MarginBounds.Width - 60, linha, alinhaAEsquerda);
                desenho.DrawString($"{(item.ValorUnitario * item.Quantidade):N}" ?? "", Fonte7Regular, Brushes.Black, e.MarginBounds.Width - 10, linha, alinhaAEsquerda);
                linha += 15;
            }

            desenho.DrawLine(ContornoPreto, AlinhamentoEsquerdo, linha, e.MarginBounds.Width, linha);
            linha += 5;
            #endregion

            #region Totais
            // With Pais PT_MZ, the totals use 9 pt fonts, so each Fonte9Negrito check below adds
            // its 3 extra units.
            Font ValorTotalTamanho = Fonte7Negrito;
            Font ValorTamanho = Fonte7Regular;
            if (Dados.Config.Pais == Data.Enuns.Pais.PT_MZ)
            {
                ValorTotalTamanho = Fonte9Negrito;
                ValorTamanho = Fonte9Regular;
            }
            if (Saida.ValorSubtotal != Saida.ValorTotal)
            {
                desenho.DrawString("Subtotal:", ValorTotalTamanho, Brushes.Black, e.MarginBounds.Width - 140, linha);
                desenho.DrawString($"{Saida.ValorSubtotal:C}" ?? "", ValorTamanho, Brushes.Black, e.MarginBounds.Width - 10, linha, alinhaAEsquerda); linha += 12;
                if (ValorTotalTamanho == Fonte9Negrito) { linha += 3; }

                if (Saida.Desconto > 0)
                {
                    desenho.DrawString("Desconto:", ValorTamanho, Brushes.Black, e.MarginBounds.Width - 140, linha);
                    desenho.DrawString($"{Saida.Desconto:C}" ?? "", ValorTamanho, Brushes.Black, e.MarginBounds.Width - 10, linha, alinhaAEsquerda); linha += 12;
                    if (ValorTotalTamanho == Fonte9Negrito) { linha += 3; }
                }
                if (Saida.Acrescimo > 0)
                {
                    desenho.DrawString("Adicional:", ValorTamanho, Brushes.Black, e.MarginBounds.Width - 140, linha);
                    desenho.DrawString($"{Saida.Acrescimo:C}" ?? "", ValorTamanho, Brushes.Black, e.MarginBounds.Width - 10, linha, alinhaAEsquerda); linha += 12;
                    if (ValorTotalTamanho == Fonte9Negrito) { linha += 3; }
                }

                desenho.DrawString("Total:", ValorTotalTamanho, Brushes.Black, e.MarginBounds.Width - 140, linha);
                desenho.DrawString($"{Saida.ValorTotal:C}" ?? "", ValorTamanho, Brushes.Black, e.MarginBounds.Width - 10, linha, alinhaAEsquerda); linha += 15;
                if (ValorTotalTamanho == Fonte9Negrito) { linha += 3; }

                desenho.DrawLine(ContornoCinza, e.MarginBounds.Width - 140, linha, e.MarginBounds.Width - 10, linha);
                linha += 5;
            }
            else
            {
                desenho.DrawString("Total:", ValorTotalTamanho, Brushes.Black, e.MarginBounds.Width - 140, linha);
                desenho.DrawString($"{Saida.ValorTotal:C}" ?? "", ValorTamanho, Brushes.Black, e.MarginBounds.Width - 10, linha, alinhaAEsquerda); linha += 15;
                if (ValorTotalTamanho == Fonte9Negrito) { linha += 3; }

                desenho.DrawLine(ContornoCinza, e.MarginBounds.Width - 140, linha, e.MarginBounds.Width - 10, linha);
                linha += 5;
            }

            //totais de pagametos
            var troco = ListaPagamentos.Sum(x => x.Troco);
            // Payment groups and change follow the same rules as Modelo80mm. An up-front group
            // shows its first entry's Valor + Troco, and any other group shows a summed heading
            // and one row per instalment.
            foreach (var item in ListaPagamentos.GroupBy(x => x.Numero))
            {
                #region Pago á vista
                if (item.First().TipoPagamento.AVista)
                {
                    desenho.DrawString(item.First().Descricao + "" + ":", ValorTamanho, Brushes.Black, e.MarginBounds.Width - 140, linha);
                    desenho.DrawString($"{(item.First().Valor + item.First().Troco):C}" ?? "", ValorTamanho, Brushes.Black, e.MarginBounds.Width - 10, linha, alinhaAEsquerda);
                }
                #endregion
                #region Não á vista
                else
                {
                    // The heading amount sums the group's instalments. For example, 33.33 + 33.33
                    // + 33.34 prints 100.00.
                    var total = item.Sum(x => x.Total);
                    desenho.DrawString(item.First().Descricao + "" + ":", ValorTotalTamanho, Brushes.Black, e.MarginBounds.Width - 150, linha);
                    desenho.DrawString($"{total:C}" ?? "", ValorTamanho, Brushes.Black, e.MarginBounds.Width - 10, linha, alinhaAEsquerda);
                    linha += 12;
                    if (ValorTotalTamanho == Fonte9Negrito) { linha += 3; }

                    foreach (var p in ListaPagamentos.Where(x => x.Numero == item.First().Numero))
                    {
                        desenho.DrawString("|", Fonte6Regular, Brushes.Black, e.MarginBounds.Width - 145, linha, alinhaAEsquerda);
                        desenho.DrawString($"{p.Parcela}/{p.Parcelas}", Fonte6Regular, Brushes.Black, e.MarginBounds.Width - 140, linha);
                        desenho.DrawString($"{p.DataVencimento.ToString("dd/MM/yyyy")}" ?? "", Fonte6Regular, Brushes.Black, e.MarginBounds.Width - 120, linha);
                        desenho.DrawString($"{p.Total:C}" ?? "", Fonte6Regular, Brushes.Black, e.MarginBounds.Width - 15, linha, alinhaAEsquerda);
                        desenho.DrawString("|", Fonte6Regular, Brushes.Black, e.MarginBounds.Width - 10, linha, alinhaAEsquerda);
                        linha += 10;
                    }
                }
                #endregion

                linha += 12;

                if (ValorTotalTamanho == Fonte9Negrito) { linha += 3; }
            }
            //troco
            if (troco > 0)
            {

                linha += 3;
                desenho.DrawLine(ContornoCinza, e.MarginBounds.Width - 140, linha, e.MarginBounds.Width - 10, linha);
                linha += 5;

                desenho.DrawString("Troco:", ValorTotalTamanho, Brushes.Black, e.MarginBounds.Width - 140, linha);
                desenho.DrawString($"{troco:C}" ?? "", ValorTamanho, Brushes.Black, e.MarginBounds.Width - 10, linha, alinhaAEsquerda);
                linha += 10;

                if (ValorTotalTamanho == Fonte9Negrito) { linha += 3; }
            }

            #endregion Totais

            // The footer message comes directly after the payments, because this layout has no
            // observations block.
            if (!string.IsNullOrEmpty(Dados.Config.DavMensagemRodape))
            {
                desenho.DrawLine(ContornoPreto, AlinhamentoEsquerdo, linha, e.MarginBounds.Width, linha); linha += 5;

                var mensagem = Dados.Config.DavMensagemRodape.Replace("{NomeCliente}", Saida.Destinatario);
                foreach (var item in Help.Util.QuebrarTexto(mensagem, Fonte8Regular, e.MarginBounds.Width, desenho))
                {
                    desenho.DrawString(item ?? "", Fonte8Regular, Brushes.Black, e.MarginBounds.Width / 2, linha, alinhaACentro); linha += 12;
                }
            }

            linha += 5;
            desenho.DrawLine(ContornoPreto, AlinhamentoEsquerdo, linha, e.MarginBounds.Width, linha); linha += 5;
            desenho.DrawString("Data: " + Saida.Data.ToString(), Fonte6Regular, Brushes.Black, AlinhamentoEsquerdo, linha);
            desenho.DrawString(Dados.Rodape, Fonte6Regular, Brushes.Black, e.MarginBounds.Width - 10, linha, alinhaAEsquerda);

            // A single page, sized by the same CalcularTamanho80mm estimate as Modelo80mm.
            e.HasMorePages = false;
        }

        /// <summary>
        /// The 58 mm layout, with the same sections as Modelo80mm on a narrower page. Right-hand
        /// values end at width − 20 instead of width − 10, and rules stop at width − 20. It prints
        /// no client address, always shows quantities with three decimals and uses 7 pt fonts for
        /// all totals. It ends with three spaced marks below the footer.
        /// </summary>
        public void Modelo58mm(object send, PrintPageEventArgs e)
        {
            using IDbContext banco = Banco.Conexao();
            // Far alignment right-aligns text at the given x, as in the 80 mm layouts.
            StringFormat alinhaACentro = new StringFormat { Alignment = StringAlignment.Center };
            StringFormat alinhaAEsquerda = new StringFormat { Alignment = StringAlignment.Far };

            Graphics desenho = e.Graphics;

            int linha = 0;

            #region Cabecalho;
            if (Dados.Config.DavImpLogo && !string.IsNullOrEmpty(Settings.Default.arquivoLogo))
            {
                // The logo box is 180 × 90 here, but linha still advances 100, and
                // CalcularTamanho58mm also adds 100. On a 189-wide page the box starts at x = (189
                // − 180) / 2 = 4.
                var larguraLogo = 180;
                var alturaLogo = 90;
                try
                {
                    if (Dados.Config.Logo != null)
                    {
                        linha = 0;
                        var img = new MemoryStream();
                        img.Write(Dados.Config.Logo, 0, Dados.Config.Logo.Length);
                        img.Position = 0;
                        var imagem = Image.FromStream(img);
                        Rectangle destRect = new Rectangle((e.MarginBounds.Width - larguraLogo) / 2, linha, larguraLogo, alturaLogo);
                        e.Graphics.DrawImage(imagem, destRect);

                        linha += 100;
                    }
                }
                catch (Exception ex)
                {
                    Log.Error(ex, ex.Message);
                }
            }



            desenho.DrawString(Dados.Empresa.Fantasia ?? "", Fonte8Negrito, Brushes.Black, AlinhamentoEsquerdo, linha); linha += 15;
            desenho.DrawString(Dados.Empresa.Razao ?? "", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, linha); linha += 12;
            desenho.DrawString(Mascaras.CpfCnpj(Dados.Empresa.CNPJ, true) ?? "", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, linha); linha += 12;

            var telEmpresa = "";
            if (!string.IsNullOrEmpty(Dados.Empresa.Contato.Phone1))
            {
                telEmpresa = Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone1, true);
            }

            if (!string.IsNullOrEmpty(Dados.Empresa.Contato.Phone2))
            {
                telEmpresa += "    " + Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone2, true);
            }
            desenho.DrawString(telEmpresa.Trim() ?? "", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, linha);


            var endEmpresa = "";
            if (!string.IsNullOrEmpty(Dados.Empresa.Endereco.Logradouro))
            {
                endEmpresa += Dados.Empresa.Endereco.Logradouro;
            }

            if (!string.IsNullOrEmpty(Dados.Empresa.Endereco.Numero))
            {
                endEmpresa += ", " + Dados.Empresa.Endereco.Numero;
            }

            linha += 12;
            desenho.DrawString(endEmpresa.Trim() ?? "", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, linha);

            linha += 12;
            // The bairro gets its own row here instead of being appended to the street line, and
            // it is drawn even when empty.
            desenho.DrawString(Dados.Empresa.Endereco.Bairro ?? "", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, linha);

            var cidEmpresa = "";
            if (!string.IsNullOrEmpty(Dados.Empresa.Endereco.Cidade))
            {
                cidEmpresa += Dados.Empresa.Endereco.Cidade;
            }

            if (!string.IsNullOrEmpty(Dados.Empresa.Endereco.UF))
            {
                cidEmpresa += " - " + Dados.Empresa.Endereco.UF;
            }
            linha += 12;
            desenho.DrawString(cidEmpresa.Trim() ?? "", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, linha); linha += 15;
            // Rules stop at width − 20, which leaves the rightmost 20 units blank in this layout.
            desenho.DrawLine(ContornoPreto, AlinhamentoEsquerdo, linha, e.MarginBounds.Width - 20, linha); linha += 5;

            var aguardando = "";
            if (Saida.Aguardando)
            {
                aguardando = "(Aguardando Lib.)";
            }
            desenho.DrawString($"{Saida.Modelo}: {Saida.Numero} {aguardando}", Fonte8Negrito, Brushes.Black, AlinhamentoEsquerdo + e.MarginBounds.Width / 2, linha, alinhaACentro);
            linha += 15;

            desenho.DrawString($"Emissão: {Saida.Data}", Fonte6Regular, Brushes.Black, AlinhamentoEsquerdo, linha); linha += 12;
            desenho.DrawString("Operador: " + banco.Usuario.First(x => x.Id == Saida.UsuarioId).Login, Fonte6Regular, Brushes.Black, AlinhamentoEsquerdo, linha); linha += 12;
            desenho.DrawLine(ContornoPreto, AlinhamentoEsquerdo, linha, e.MarginBounds.Width - 20, linha);
            linha += 3;
            #endregion

            #region Da nota
            if (!string.IsNullOrEmpty(Saida.CpfCnpj) || !string.IsNullOrEmpty(Saida.Destinatario))
            {
                if (!string.IsNullOrEmpty(Saida.Destinatario))
                {
                    desenho.DrawString(Saida.Destinatario ?? "", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo + e.MarginBounds.Width / 2, linha, alinhaACentro);
                    linha += 12;
                }
                if (!string.IsNullOrEmpty(Saida.CpfCnpj))
                {
                    desenho.DrawString(Mascaras.CpfCnpj(Saida.CpfCnpj, true) ?? "", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo + e.MarginBounds.Width / 2, linha, alinhaACentro); linha += 15;
                }


                desenho.DrawLine(ContornoPreto, AlinhamentoEsquerdo, linha, e.MarginBounds.Width - 20, linha);
                linha += 3;
            }
            #endregion

            //Cabeçalho do corpo DAV
            desenho.DrawString("Cod", Fonte7Negrito, Brushes.Black, AlinhamentoEsquerdo, linha);
            // The columns are code at 0 and description at 35, then quantity, unit price and total
            // right-aligned at width − 100, − 60 and − 20. The unit has no header and prints under
            // the description.
            desenho.DrawString("Prod", Fonte7Negrito, Brushes.Black, 35, linha);
            desenho.DrawString("Qtd", Fonte7Negrito, Brushes.Black, e.MarginBounds.Width - 100, linha, alinhaAEsquerda);
            desenho.DrawString("V Uni", Fonte7Negrito, Brushes.Black, e.MarginBounds.Width - 60, linha, alinhaAEsquerda);
            desenho.DrawString("Total", Fonte7Negrito, Brushes.Black, e.MarginBounds.Width - 20, linha, alinhaAEsquerda);
            linha += 15;
            desenho.DrawLine(ContornoCinza, AlinhamentoEsquerdo, linha, e.MarginBounds.Width - 20, linha); linha += 5;

            //Fim cabeçalho Corpo do DAV

            #region Corpo
            var contador = 1;
            // contador starts at 1 and rises after each item, so the divider check below can tell
            // whether another item follows.
            foreach (var item in ListaProdutos)
            {
                desenho.DrawString($"{item.Codigo}", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, linha);
                desenho.DrawString(item.Descricao ?? "", Fonte7Regular, Brushes.Black, 35, linha);
                // Each item spans 12 + 15 = 27 units, while CalcularTamanho58mm reserves 30 per
                // item.
                linha += 12;
                desenho.DrawString(item.Unidade ?? "", Fonte7Regular, Brushes.Black, 35, linha);
                // Quantities always use three decimals. Prices use a fixed 0.00 pattern without
                // group separators, and the total is the stored ValorTotal instead of price ×
                // quantity.
                desenho.DrawString(string.Format("{0:0.000}", item.Quantidade) ?? "", Fonte7Regular, Brushes.Black, e.MarginBounds.Width - 100, linha, alinhaAEsquerda);
                desenho.DrawString(string.Format("{0:0.00}", item.ValorUnitario) ?? "", Fonte7Regular, Brushes.Black, e.MarginBounds.Width - 60, linha, alinhaAEsquerda);
                desenho.DrawString(string.Format("{0:0.00}", item.ValorTotal) ?? "", Fonte7Regular, Brushes.Black, e.MarginBounds.Width - 20, linha, alinhaAEsquerda);
                linha += 15;
                contador++;
                // After item k, contador is k + 1, so a gray divider is drawn 2 units above linha,
                // from x = 40, only while more items follow. With 3 items, the first two get
                // dividers and the third is closed by the black rule below.
                if (contador <= ListaProdutos.Count)
                { desenho.DrawLine(ContornoCinza, 40, linha - 2, e.MarginBounds.Width - 20, linha - 2); }

            }
            desenho.DrawLine(ContornoPreto, AlinhamentoEsquerdo, linha, e.MarginBounds.Width - 20, linha);
            linha += 5;
            #endregion

            #region Totais
            // The same subtotal, discount and surcharge rule as the 80 mm layouts, with labels at
            // width − 130 and fixed 7 pt fonts.
            if (Saida.ValorSubtotal != Saida.ValorTotal)
            {
                desenho.DrawString("Subtotal:", Fonte7Negrito, Brushes.Black, e.MarginBounds.Width - 130, linha);
                desenho.DrawString($"{Saida.ValorSubtotal:C}" ?? "", Fonte7Regular, Brushes.Black, e.MarginBounds.Width - 20, linha, alinhaAEsquerda); linha += 12;

                if (Saida.Desconto > 0)
                {
                    desenho.DrawString("Desconto:", Fonte7Regular, Brushes.Black, e.MarginBounds.Width - 130, linha);
                    desenho.DrawString($"{Saida.Desconto:C}" ?? "", Fonte7Regular, Brushes.Black, e.MarginBounds.Width - 20, linha, alinhaAEsquerda); linha += 12;
                }
                if (Saida.Acrescimo > 0)
                {
                    desenho.DrawString("Adicional:", Fonte7Regular, Brushes.Black, e.MarginBounds.Width - 130, linha);
                    desenho.DrawString($"{Saida.Acrescimo:C}" ?? "", Fonte7Regular, Brushes.Black, e.MarginBounds.Width - 20, linha, alinhaAEsquerda); linha += 12;
                }

                desenho.DrawString("Total:", Fonte7Negrito, Brushes.Black, e.MarginBounds.Width - 130, linha);
                desenho.DrawString($"{Saida.ValorTotal:C}" ?? "", Fonte7Regular, Brushes.Black, e.MarginBounds.Width - 20, linha, alinhaAEsquerda); linha += 15;

                desenho.DrawLine(ContornoCinza, e.MarginBounds.Width - 130, linha, e.MarginBounds.Width - 20, linha);
                linha += 5;
            }
            else
            {
                desenho.DrawString("Total:", Fonte7Negrito, Brushes.Black, e.MarginBounds.Width - 130, linha);
                desenho.DrawString($"{Saida.ValorTotal:C}" ?? "", Fonte7Regular, Brushes.Black, e.MarginBounds.Width - 20, linha, alinhaAEsquerda); linha += 15;

                desenho.DrawLine(ContornoCinza, e.MarginBounds.Width - 130, linha, e.MarginBounds.Width - 20, linha);
                linha += 5;
            }
            //totais de pagametos
            var troco = ListaPagamentos.Sum(x => x.Troco);
            // Grouping, the up-front amount and the instalment rows follow Modelo80mm. Here the
            // instalment number and the opening bar both start near width − 145.
            foreach (var item in ListaPagamentos.GroupBy(x => x.Numero))
            {
                #region Pago á vista
                if (item.First().TipoPagamento.AVista)
                {
                    desenho.DrawString(item.First().Descricao + "" + ":", Fonte7Regular, Brushes.Black, e.MarginBounds.Width - 130, linha);
                    desenho.DrawString($"{(item.First().Valor + item.First().Troco):C}" ?? "", Fonte7Regular, Brushes.Black, e.MarginBounds.Width - 20, linha, alinhaAEsquerda);
                }
                #endregion
                #region Não á vista
                else
                {
                    var total = item.Sum(x => x.Total);
                    desenho.DrawString(item.First().Descricao + "" + ":", Fonte7Regular, Brushes.Black, e.MarginBounds.Width - 150, linha);
                    desenho.DrawString($"{total:C}" ?? "", Fonte7Regular, Brushes.Black, e.MarginBounds.Width - 20, linha, alinhaAEsquerda);
                    linha += 12;

                    foreach (var p in ListaPagamentos.Where(x => x.Numero == item.First().Numero))
                    {
                        desenho.DrawString("|", Fonte6Regular, Brushes.Black, e.MarginBounds.Width - 145, linha, alinhaAEsquerda);
                        desenho.DrawString($"{p.Parcela}/{p.Parcelas}", Fonte6Regular, Brushes.Black, e.MarginBounds.Width - 145, linha);
                        desenho.DrawString($"{p.DataVencimento.ToString("dd/MM/yyyy")}" ?? "", Fonte6Regular, Brushes.Black, e.MarginBounds.Width - 125, linha);
                        desenho.DrawString($"{p.Total:C}" ?? "", Fonte6Regular, Brushes.Black, e.MarginBounds.Width - 25, linha, alinhaAEsquerda);
                        desenho.DrawString("|", Fonte6Regular, Brushes.Black, e.MarginBounds.Width - 20, linha, alinhaAEsquerda);
                        linha += 10;
                    }
                }
                #endregion
                // Each group ends with 12 units, and this layout adds no extra spacing for font
                // size.
                linha += 12;
            }
            //troco
            if (troco > 0)
            {
                linha += 3;
                desenho.DrawLine(ContornoCinza, e.MarginBounds.Width - 130, linha, e.MarginBounds.Width - 20, linha);
                linha += 5;

                desenho.DrawString("Troco:", Fonte7Negrito, Brushes.Black, e.MarginBounds.Width - 130, linha);
                desenho.DrawString($"{troco:C}" ?? "", Fonte7Regular, Brushes.Black, e.MarginBounds.Width - 20, linha, alinhaAEsquerda);
                linha += 10;
            }
            #endregion
            #region Obs
            if (!string.IsNullOrEmpty(Saida.Obs))
            {
                desenho.DrawLine(ContornoPreto, AlinhamentoEsquerdo, linha, e.MarginBounds.Width - 20, linha); linha += 5;
                // Observations wrap to the full MarginBounds width and are centred on width / 2,
                // although rules here stop 20 units short. CalcularTamanho58mm estimates about one
                // 15-unit line per 25 characters.
                foreach (var item in Help.Util.QuebrarTexto(Saida.Obs, Fonte8Regular, e.MarginBounds.Width, desenho))
                {
                    desenho.DrawString(item ?? "", Fonte8Regular, Brushes.Black, e.MarginBounds.Width / 2, linha, alinhaACentro); linha += 12;
                }
            }
            #endregion

            if (!string.IsNullOrEmpty(Dados.Config.DavMensagemRodape))
            {
                desenho.DrawLine(ContornoPreto, AlinhamentoEsquerdo, linha, e.MarginBounds.Width - 20, linha); linha += 5;

                var mensagem = Dados.Config.DavMensagemRodape.Replace("{NomeCliente}", Saida.Destinatario);
                foreach (var item in Help.Util.QuebrarTexto(mensagem, Fonte8Regular, e.MarginBounds.Width, desenho))
                {
                    desenho.DrawString(item ?? "", Fonte8Regular, Brushes.Black, e.MarginBounds.Width / 2, linha, alinhaACentro); linha += 12;
                }
            }

            linha += 5;
            desenho.DrawLine(ContornoPreto, AlinhamentoEsquerdo, linha, e.MarginBounds.Width - 20, linha); linha += 5;
            desenho.DrawString($"{Saida.Data}", Fonte6Regular, Brushes.Black, AlinhamentoEsquerdo, linha);
            // The right-hand footer text here is Dados.Parceiro.Site, where the 80 mm layouts
            // print Dados.Rodape.
            desenho.DrawString($"{Dados.Parceiro.Site}", Fonte6Regular, Brushes.Black, e.MarginBounds.Width - 20, linha, alinhaAEsquerda);
            // Three asterisks at 20-unit steps place the last drawn text 60 units below the footer
            // row. CalcularTamanho58mm adds nothing for them, so they rely on the fixed 6 cm base.
            linha += 20;
            desenho.DrawString("*", Fonte6Regular, Brushes.Black, e.MarginBounds.Width - 10, linha, alinhaAEsquerda);
            linha += 20;
            desenho.DrawString("*", Fonte6Regular, Brushes.Black, e.MarginBounds.Width - 10, linha, alinhaAEsquerda);
            linha += 20;
            desenho.DrawString("*", Fonte6Regular, Brushes.Black, e.MarginBounds.Width - 10, linha, alinhaAEsquerda);

            e.HasMorePages = false;
        }

        /// <summary>
        /// Converts centimetres to the hundredths of an inch that PaperSize uses: cm × 0.3937 ×
        /// 100, rounded half away from zero. For example, 6 becomes 236.22 → 236 and 10 becomes
        /// 393.70 → 394.
        /// </summary>
        static int CentimetrosParaCentesimasPolegada(double cm) => (int)Math.Round(cm * 0.393700787 * 100, MidpointRounding.AwayFromZero);
        /// <summary>
        /// Estimates the height, in hundredths of an inch, that the 80 mm layouts need beyond the
        /// 10 cm base. It adds fixed amounts per element instead of measuring text, reading Saida,
        /// ListaProdutos and ListaPagamentos, so those must be loaded before it runs.
        /// </summary>
        int CalcularTamanho80mm()
        {
            var alturaTotal = 0;

            // Adds 50 units for the recipient block when Destinatario is set. A sale with only a
            // CpfCnpj adds nothing here.
            if (!string.IsNullOrEmpty(Saida.Destinatario))
            {
                alturaTotal += 50;
            }

            // 27 per item matches Modelo80mm's two rows (12 + 15). The 20 per payment counts every
            // payment row rather than each group.
            alturaTotal += ListaProdutos.Count * 27;
            alturaTotal += ListaPagamentos.Count * 20;

            #region Mesnsagem de rodapé
            if (!string.IsNullOrEmpty(Dados.Config.DavMensagemRodape))
            {
                var mensagem = Dados.Config.DavMensagemRodape.Replace("{NomeCliente}", Saida.Destinatario);
                // Estimates about one 15-unit line per 40 characters. Math.Round on decimal rounds
                // halves to even, so 60 characters → 1.5 → 2 lines, 100 → 2.5 → 2 lines, and any
                // message under 20 characters adds nothing.
                var alturaMensagemRodape = (int)Math.Round(((decimal)mensagem.Length) / 40);
                alturaTotal += alturaMensagemRodape * 15;
            }
            #endregion

            #region Obs
            if (!string.IsNullOrEmpty(Saida.Obs))
            {
                // Observations use the same 40-character rate. For example, 130 characters → 3.25
                // → 3 lines → 45 units.
                var alturaObs = (int)Math.Round(((decimal)Saida.Obs.Length) / 40);
                alturaTotal += alturaObs * 15;
            }
            #endregion

            #region DADOS do Cliente
            // The address is rebuilt as in Modelo80mm only to test whether any part exists; its
            // length does not affect the result.
            var endereco = string.Empty;
            if (!string.IsNullOrEmpty(Saida.xLgr))
            {
                endereco += Saida.xLgr;
            }

            if (!string.IsNullOrEmpty(Saida.nro))
            {
                endereco += ", Nº " + Saida.nro + ".";
            }

            if (!string.IsNullOrEmpty(Saida.xBairro))
            {
                endereco += " " + Saida.xBairro + ".";
            }

            if (!string.IsNullOrEmpty(Saida.xMun))
            {
                endereco += " " + Saida.xMun + ".";
            }

            if (!string.IsNullOrEmpty(endereco))
            {
                // A fixed 3 lines of 15 units, 45 in total, whenever any address field is filled.
                var alturaEndereco = 3;
                alturaTotal += alturaEndereco * 15;
            }

            #endregion

            //Tamanho da logo
            if (Dados.Config.DavImpLogo && !string.IsNullOrEmpty(Settings.Default.arquivoLogo))
            {
                // Adds the same 100 units that the handlers advance past the logo. The check here
                // only tests the settings flags, not whether Dados.Config.Logo holds bytes.
                alturaTotal += 100;
            }

            // ImprimirDav adds the returned value to the 394-unit base.
            return alturaTotal;
        }
        /// <summary>
        /// Estimates the height the 58 mm layout needs beyond its 6 cm base: 30 per item, 15 per
        /// payment, and text lines of about 25 characters. It has no address term, in line with
        /// Modelo58mm, which prints no client address.
        /// </summary>
        int CalcularTamanho58mm()
        {
            var alturaTotal = 0;

            if (!string.IsNullOrEmpty(Saida.Destinatario))
            {
                // Adds 50 units when Destinatario is set, as in the 80 mm estimate.
                alturaTotal += 50;
            }

            // 30 per item against the 27 units Modelo58mm advances for each, and 15 per payment
            // row.
            alturaTotal += ListaProdutos.Count * 30;
            alturaTotal += ListaPagamentos.Count * 15;

            #region Mesnsagem de rodapé
            if (!string.IsNullOrEmpty(Dados.Config.DavMensagemRodape))
            {
                var mensagem = Dados.Config.DavMensagemRodape.Replace("{NomeCliente}", Saida.Destinatario);
                // Estimates about one 15-unit line per 25 characters, rounding halves to even. For
                // example, 50 characters → 2 lines → 30 units, and 12 characters → 0.48 → 0.
                var alturaMensagemRodape = (int)Math.Round(((decimal)mensagem.Length) / 25);
                alturaTotal += alturaMensagemRodape * 15;
            }
            #endregion

            #region Obs
            if (!string.IsNullOrEmpty(Saida.Obs))
            {
                // Observations use the same 25-character rate. For example, 80 characters → 3.2 →
                // 3 lines → 45 units.
                var alturaObs = (int)Math.Round(((decimal)Saida.Obs.Length) / 25);
                alturaTotal += alturaObs * 15;
            }
            #endregion

            //Tamanho da logo
            if (Dados.Config.DavImpLogo && !string.IsNullOrEmpty(Settings.Default.arquivoLogo))
            {
                // Adds 100 whenever the logo flag and setting are on, matching the linha += 100 in
                // Modelo58mm.
                alturaTotal += 100;
            }

            return alturaTotal;
        }
    }
}
