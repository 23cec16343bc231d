/*
 * Prints a summary of one cash register session on a thermal receipt printer. Imprimir loads the
 * session (Caixa) with its user and its movements that are neither cancelled nor deleted. It
 * groups them by payment description into entry and exit lists and sizes a custom paper from the
 * configured width and the list lengths. It then prints directly to the configured printer or
 * through a PrintDialog. The PrintPage handlers ModeloSimplificado80mm and ModeloSimplificado58mm
 * only read the shared fields Caixa, ListaEntradas and ListaSaidas, so Imprimir must fill them
 * before Print is called. Print failures are logged with Serilog and never rethrown.
 */
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using Belvabex.Lite.Properties;
using Belvabex.Util.GerarPdf;
using Microsoft.EntityFrameworkCore;
using Microsoft.VisualBasic;
using QRCoder;
using Serilog;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using static System.Math;

namespace Belvabex.Lite.Impressao.Termica
{
    /// <summary>
    /// Holds per-print state in instance fields: Imprimir writes them and the page handler reads
    /// them during Print, so one instance serves one print at a time.
    /// </summary>
    public class ImpCaixa
    {
        private int IdVenda;
        private int VendaId { get; set; }
        private Caixa Caixa { get; set; }
        /// <summary>
        /// One row per payment description, with that description's summed value. These are rebuilt
        /// on every Imprimir call, so values from an earlier print never carry over.
        /// </summary>
        private List<Modelo> ListaEntradas { get; set; }
        private List<Modelo> ListaSaidas { get; set; }

        /// <summary>
        /// Loads the data, picks the 80mm or 58mm layout from Settings.Default.davImpTipo, builds a
        /// paper size that fits the content, and prints. If no Caixa matches caixaId, Caixa stays
        /// null; the handler's first Caixa access then throws inside Print, and the catch logs it.
        /// </summary>
        public void Imprimir(int caixaId)
        {
            using (IDbContext context = Banco.Conexao())
            {
                ListaEntradas = new();
                ListaSaidas = new();

                // Include loads the Usuario along with the Caixa, because both handlers print
                // Caixa.Usuario.Login after the context here is disposed.
                Caixa = context.Caixa
                    .Include(x => x.Usuario)
                    .FirstOrDefault(x => x.Id == caixaId);

                // Only movements that are neither cancelled nor deleted are counted. TipoPagamento
                // is included because the grouping below reads its Descricao and Tipo.
                List<CaixaMovimentacao> cm = context.CaixaMovimentacao
                    .Include(x => x.TipoPagamento)
                    .Where(x => x.CaixaId == caixaId && x.Cancelado == false && x.Excluido == false).ToList();

                // Groups entries by payment description and sums their Valor. The cash flag comes
                // from the first movement in each group, so two payment types that share a
                // description merge into one row.
                var entradas = cm.Where(x => x.Tipo == TipoFinanceiro.Entrada)
                    .GroupBy(x => x.TipoPagamento.Descricao)
                    .Select(x => new { Descricao = x.Key, Valor = x.Sum(y => y.Valor), Dinheiro = x.First().TipoPagamento.Tipo == MeioPagamento.Tipo.Dinheiro })
                    .ToList();
                // Same grouping as for entries, applied to exits. A session with no exits gives an
                // empty list, and the handlers then skip the SAIDAS block.
                var saidas = cm.Where(x => x.Tipo == TipoFinanceiro.Saida)
                    .GroupBy(x => x.TipoPagamento.Descricao)
                    .Select(x => new { Descricao = x.Key, Valor = x.Sum(y => y.Valor), Dinheiro = x.First().TipoPagamento.Tipo == MeioPagamento.Tipo.Dinheiro })
                    .ToList();

                // Copies the anonymous group results into Modelo rows so that they can live in
                // fields beyond this method's scope.
                foreach (var item in entradas)
                {
                    ListaEntradas.Add(new Modelo
                    {
                        Descricao = item.Descricao,
                        Valor = item.Valor,
                        Dinheiro = item.Dinheiro
                    });
                }
                foreach (var item in saidas)
                {
                    ListaSaidas.Add(new Modelo
                    {
                        Descricao = item.Descricao,
                        Valor = item.Valor,
                        Dinheiro = item.Dinheiro
                    });
                }
            }

            // The paper size must be set from the list counts before Print, because each layout
            // prints on a single page with no continuation.
            PrintDocument printDocument = new PrintDocument();
            VendaId = caixaId;

            int tamanho = 0;
            printDocument.PrinterSettings.PrinterName = Settings.Default.davImpPadrao;
            // davImpTipo 0 selects the 80mm layout. Any other value selects the 58mm layout.
            if (Settings.Default.davImpTipo == 0)
            {
                // 7.36 cm gives 7.36 × 0.393700787 × 100 = 289.76, rounded to 290 hundredths of an
                // inch.
                larguraIn = CentimetrosParaCentesimasPolegada(7.36);
                tamanho = CalcularTamanho80mm();
                // The height is a fixed base plus a content allowance. With 4 entry groups: 10 cm
                // = 394, the allowance is 4×25+150 = 250, so the height is 644 hundredths of an
                // inch.
                alturaIn = CentimetrosParaCentesimasPolegada(10) + tamanho;
                printDocument.PrintPage += new PrintPageEventHandler(ModeloSimplificado80mm);
            }
            else
            {
                // 5 cm gives 196.85, rounded to 197. A 9 cm base is 354, so with 3 entries and 2
                // exits the height is 354 + 100 = 454.
                larguraIn = CentimetrosParaCentesimasPolegada(5);
                tamanho = CalcularTamanho58mm();
                alturaIn = CentimetrosParaCentesimasPolegada(9) + tamanho;
                printDocument.PrintPage += new PrintPageEventHandler(ModeloSimplificado58mm);
            }

            // Margins are zero on every side, so MarginBounds spans the whole custom paper and
            // MarginBounds.Width is used as the right edge when drawing.
            int left = CentimetrosParaCentesimasPolegada(0);
            printDocument.DefaultPageSettings.Margins = new Margins(left, left, left, left);

            // PaperSize takes hundredths of an inch, which is why both dimensions pass through
            // CentimetrosParaCentesimasPolegada.
            PaperSize pPaper = new PaperSize("MeuTipo", larguraIn, alturaIn);
            printDocument.DefaultPageSettings.PaperSize = pPaper;
            printDocument.PrinterSettings.DefaultPageSettings.PaperSize = pPaper;
            // StandardPrintController prints without the progress dialog that PrintDocument shows
            // by default.
            printDocument.PrintController = new StandardPrintController();

            // With a printer named in settings, printing goes straight to it. Otherwise the user
            // picks a printer, and cancelling the dialog prints nothing.
            if (!string.IsNullOrEmpty(Settings.Default.davImpPadrao))
            {
                try
                {
                    printDocument.PrinterSettings.PrinterName = Settings.Default.davImpPadrao;
                    printDocument.Print();
                }
                catch (Exception ex)
                {
                    Serilog.Log.Error(ex, ex.Message);
                }
            }
            else
            {
                try
                {
                    PrintDialog printDlg = new PrintDialog();
                    printDlg.Document = printDocument;
                    if (printDlg.ShowDialog() == DialogResult.OK)
                    {
                        printDocument.Print();
                    }
                }
                catch (Exception ex)
                {
                    Serilog.Log.Error(ex, ex.Message);
                }
            }
        }

        /// <summary>
        /// Draws the 80mm report top to bottom. posAtual is the vertical cursor, advanced by a
        /// fixed step after each line: 15 after bold 8pt headings, 12 after small text, 13 per list
        /// row. Totals are accumulated while the rows are drawn.
        /// </summary>
        public void ModeloSimplificado80mm(object send, PrintPageEventArgs e)
        {
            using (IDbContext context = Banco.Conexao())
            {
                // Formatação
                StringFormat format = new StringFormat() { Alignment = StringAlignment.Far, };
                // With a point origin, Center centres text on the x given and Far makes the text
                // end at the x given. Headings use the first, amounts the second.
                StringFormat formatCenter = new StringFormat() { Alignment = StringAlignment.Center, };

                // Desenho
                Graphics g = e.Graphics;

                // Each vertical step is a fixed constant, so a long company name or description is
                // not wrapped onto extra height. It simply runs past the right edge.
                int posAtual = 0;

                // Trecho
                g.DrawString(Dados.Empresa.Fantasia ?? "", Fonte8Negrito, Brushes.Black, AlinhamentoEsquerdo, posAtual);

                posAtual += 15;
                g.DrawString(Dados.Empresa.Razao ?? "", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, posAtual);
                posAtual += 12;

                // The phone line that follows is drawn at the same step as this one; the cursor
                // only advances again before the address line.
                g.DrawString(Mascaras.CpfCnpj(Dados.Empresa.CNPJ, true) ?? "", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, posAtual);
                posAtual += 12;

                string fone = "";

                // Phone2 is appended after four spaces. If only Phone2 exists, the leading spaces
                // are removed by Trim when drawn.
                if (!string.IsNullOrEmpty(Dados.Empresa.Contato.Phone1)) fone = Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone1, true);
                if (!string.IsNullOrEmpty(Dados.Empresa.Contato.Phone2)) fone += "    " + Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone2, true);

                g.DrawString(fone.Trim() ?? "", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, posAtual);

                string logradouro = "";

                if (!string.IsNullOrEmpty(Dados.Empresa.Endereco.Logradouro)) logradouro += Dados.Empresa.Endereco.Logradouro;
                if (!string.IsNullOrEmpty(Dados.Empresa.Endereco.Numero)) logradouro += ", " + Dados.Empresa.Endereco.Numero;
                if (!string.IsNullOrEmpty(Dados.Empresa.Endereco.Bairro)) logradouro += ", " + Dados.Empresa.Endereco.Bairro;

                posAtual += 12;
                g.DrawString(logradouro.Trim() ?? "", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, posAtual);

                string cidade = "";

                if (!string.IsNullOrEmpty(Dados.Empresa.Endereco.Cidade)) cidade += Dados.Empresa.Endereco.Cidade;
                if (!string.IsNullOrEmpty(Dados.Empresa.Endereco.UF)) cidade += " - " + Dados.Empresa.Endereco.UF;

                posAtual += 12;
                g.DrawString(cidade.Trim() ?? "", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, posAtual);

                posAtual += 15;
                g.DrawLine(Pens.Black, AlinhamentoEsquerdo, posAtual, e.MarginBounds.Width, posAtual);

                posAtual += 5;
                // x = AlinhamentoEsquerdo + Width/2 together with formatCenter centres the heading
                // across the paper.
                g.DrawString($"CAIXA: {Caixa.Id}", Fonte8Negrito, Brushes.Black, AlinhamentoEsquerdo + (e.MarginBounds.Width / 2), posAtual, formatCenter);
                posAtual += 15;
                g.DrawString($"Abertura: {Caixa.Data}", Fonte6Regular, Brushes.Black, AlinhamentoEsquerdo, posAtual);
                posAtual += 12;
                // While the session is still open, DataFechamento is null and the line prints with
                // an empty closing date.
                string Fechamento = Caixa.DataFechamento == null ? "" : Caixa.DataFechamento.Value.ToString("dd/MM/yyyy HH:mm:ss");
                g.DrawString("Fechamento: " + Fechamento, Fonte6Regular, Brushes.Black, AlinhamentoEsquerdo, posAtual);
                posAtual += 12;
                g.DrawString("Saldo inicial: " + string.Format("{0:C}", Caixa.SaldoInicial), Fonte6Regular, Brushes.Black, AlinhamentoEsquerdo, posAtual);
                posAtual += 12;
                g.DrawString("Operador: " + Caixa.Usuario.Login, Fonte6Regular, Brushes.Black, AlinhamentoEsquerdo, posAtual);
                posAtual += 12;
                g.DrawLine(Pens.Black, AlinhamentoEsquerdo, posAtual, e.MarginBounds.Width, posAtual);
                posAtual += 3;
                // These running totals are filled inside the drawing loops, so they are only
                // correct after both lists have been drawn.
                decimal ENTRADAS = 0;
                decimal ENTRADASDINHEIRO = 0;
                decimal SAIDAS = 0;
                decimal SAIDASDINHEIRO = 0;
                // Each list section is drawn only when it has rows. TOTAIS is always drawn, and
                // empty lists contribute 0.
                if (ListaEntradas.Count > 0)
                {
                    g.DrawString("ENTRADAS", Fonte8Negrito, Brushes.Black, AlinhamentoEsquerdo + (e.MarginBounds.Width / 2), posAtual, formatCenter);
                    posAtual += 15;
                    g.DrawLine(Pens.Gray, AlinhamentoEsquerdo, posAtual, e.MarginBounds.Width, posAtual);
                    posAtual += 3;
                    foreach (var item in ListaEntradas)
                    {
                        ENTRADAS += item.Valor;
                        // Rows whose payment type is cash also go into the cash subtotal, which
                        // feeds only "Total em Dinheiro".
                        if (item.Dinheiro == true) ENTRADASDINHEIRO += item.Valor;

                        g.DrawString(item.Descricao ?? "", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, posAtual);
                        // Amounts are right-aligned to end 10 units inside the right edge, leaving
                        // room before the paper border.
                        g.DrawString(string.Format("{0:C}", item.Valor) ?? "", Fonte7Negrito, Brushes.Black, e.MarginBounds.Width - 10, posAtual, format);
                        posAtual += 13;
                    }
                    g.DrawLine(Pens.Black, AlinhamentoEsquerdo, posAtual, e.MarginBounds.Width, posAtual);
                    posAtual += 5;
                }
                if (ListaSaidas.Count > 0)
                {
                    g.DrawString("SAIDAS", Fonte8Negrito, Brushes.Black, AlinhamentoEsquerdo + (e.MarginBounds.Width / 2), posAtual, formatCenter);
                    posAtual += 13;
                    g.DrawLine(Pens.Gray, AlinhamentoEsquerdo, posAtual, e.MarginBounds.Width, posAtual);
                    posAtual += 5;
                    foreach (var item in ListaSaidas)
                    {
                        SAIDAS += item.Valor;
                        if (item.Dinheiro == true) SAIDASDINHEIRO += item.Valor;

                        g.DrawString(item.Descricao ?? "", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, posAtual);
                        g.DrawString(string.Format("{0:C}", item.Valor) ?? "", Fonte7Negrito, Brushes.Black, e.MarginBounds.Width - 10, posAtual, format);
                        posAtual += 13;
                    }
                    g.DrawLine(Pens.Black, AlinhamentoEsquerdo, posAtual, e.MarginBounds.Width, posAtual);
                    posAtual += 3;
                }
                // Summary block: opening balance, entries, exits, then two balances derived from
                // them.
                g.DrawString("TOTAIS", Fonte8Negrito, Brushes.Black, AlinhamentoEsquerdo + (e.MarginBounds.Width / 2), posAtual, formatCenter);
                posAtual += 15;
                g.DrawLine(Pens.Gray, AlinhamentoEsquerdo, posAtual, e.MarginBounds.Width, posAtual);
                posAtual += 5;
                g.DrawString("Saldo Inicial", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, posAtual);
                g.DrawString(string.Format("{0:C}", Caixa.SaldoInicial) ?? "", Fonte7Negrito, Brushes.Black, e.MarginBounds.Width - 10, posAtual, format);
                posAtual += 15;
                g.DrawString("Entradas", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, posAtual);
                g.DrawString(string.Format("{0:C}", ENTRADAS) ?? "", Fonte7Negrito, Brushes.Black, e.MarginBounds.Width - 10, posAtual, format);
                posAtual += 15;
                g.DrawString("Saídas", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, posAtual);
                g.DrawString(string.Format("{0:C}", SAIDAS) ?? "", Fonte7Negrito, Brushes.Black, e.MarginBounds.Width - 10, posAtual, format);
                posAtual += 15;
                g.DrawString("Total em Dinheiro", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, posAtual);
                // Cash balance = cash entries − cash exits + opening balance. For example, an
                // opening balance of 100, cash entries of 500 and cash exits of 50 give 550.
                g.DrawString(string.Format("{0:C}", ENTRADASDINHEIRO - SAIDASDINHEIRO + Caixa.SaldoInicial) ?? "", Fonte7Negrito, Brushes.Black, e.MarginBounds.Width - 10, posAtual, format);
                posAtual += 15;
                g.DrawString("Total Geral", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, posAtual);
                // Overall balance counts every payment type. Adding 300 in card entries to the
                // example above gives 100 + 800 − 50 = 850.
                g.DrawString(string.Format("{0:C}", ENTRADAS - SAIDAS + Caixa.SaldoInicial) ?? "", Fonte7Negrito, Brushes.Black, e.MarginBounds.Width - 10, posAtual, format);
                posAtual += 15;
                posAtual += 5;
                g.DrawLine(Pens.Black, AlinhamentoEsquerdo, posAtual, e.MarginBounds.Width, posAtual);
                posAtual += 5;
                // Caixa.Data is the opening date, printed with the default ToString format, unlike
                // the fixed format used for the closing date.
                g.DrawString("Data: " + Caixa.Data.ToString(), Fonte6Regular, Brushes.Black, AlinhamentoEsquerdo, posAtual);
                g.DrawString(Dados.Rodape, Fonte6Regular, Brushes.Black, e.MarginBounds.Width - 10, posAtual, format);
            }
            // The whole report fits on one page, so anything drawn past the computed paper height
            // is not on the page.
            e.HasMorePages = false;
        }

        /// <summary>
        /// The 58mm layout follows the same sequence, cursor steps and totals as the 80mm one. It
        /// differs in the address lines and in the footer, which ends with a site line and three
        /// spaced asterisks.
        /// </summary>
        public void ModeloSimplificado58mm(object send, PrintPageEventArgs e)
        {
            using (IDbContext context = Banco.Conexao())
            {
                // Formatações
                StringFormat format = new StringFormat() { Alignment = StringAlignment.Far, };
                StringFormat formatCenter = new StringFormat() { Alignment = StringAlignment.Center, };

                // Desenho
                Graphics g = e.Graphics;

                int posAtual = 0;

                // Trecho
                g.DrawString(Dados.Empresa.Fantasia ?? "", Fonte8Negrito, Brushes.Black, AlinhamentoEsquerdo, posAtual);

                posAtual += 15;
                g.DrawString(Dados.Empresa.Razao ?? "", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, posAtual);
                posAtual += 12;

                g.DrawString(Mascaras.CpfCnpj(Dados.Empresa.CNPJ, true) ?? "", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, posAtual);
                posAtual += 12;

                string fone = "";

                if (!string.IsNullOrEmpty(Dados.Empresa.Contato.Phone1)) fone = Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone1, true);
                if (!string.IsNullOrEmpty(Dados.Empresa.Contato.Phone2)) fone += "    " + Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone2, true);

                g.DrawString(fone.Trim() ?? "", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, posAtual);

                string logradouro = "";

                // The street line here joins only Logradouro and Numero.
                if (!string.IsNullOrEmpty(Dados.Empresa.Endereco.Logradouro)) logradouro += Dados.Empresa.Endereco.Logradouro;
                if (!string.IsNullOrEmpty(Dados.Empresa.Endereco.Numero)) logradouro += ", " + Dados.Empresa.Endereco.Numero;

                posAtual += 12;
                g.DrawString(logradouro.Trim() ?? "", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, posAtual);

                string cidade = "";

                if (!string.IsNullOrEmpty(Dados.Empresa.Endereco.Cidade)) cidade += Dados.Empresa.Endereco.Bairro;
                if (!string.IsNullOrEmpty(Dados.Empresa.Endereco.UF)) cidade += " - " + Dados.Empresa.Endereco.UF;

                posAtual += 12;
                g.DrawString(cidade.Trim() ?? "", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, posAtual);

                posAtual += 15;
                g.DrawLine(Pens.Black, AlinhamentoEsquerdo, posAtual, e.MarginBounds.Width, posAtual);


                posAtual += 5;
                g.DrawString($"CAIXA: {Caixa.Id}", Fonte8Negrito, Brushes.Black, AlinhamentoEsquerdo + (e.MarginBounds.Width / 2), posAtual, formatCenter);
                posAtual += 15;
                g.DrawString($"Abertura: {Caixa.Data}", Fonte6Regular, Brushes.Black, AlinhamentoEsquerdo, posAtual);
                posAtual += 12;
                string Fechamento = Caixa.DataFechamento == null ? "" : Caixa.DataFechamento.Value.ToString("dd/MM/yyyy HH:mm:ss");
                g.DrawString("Fechamento: " + Fechamento, Fonte6Regular, Brushes.Black, AlinhamentoEsquerdo, posAtual);
                posAtual += 12;
                g.DrawString("Saldo inicial: " + string.Format("{0:C}", Caixa.SaldoInicial), Fonte6Regular, Brushes.Black, AlinhamentoEsquerdo, posAtual);
                posAtual += 12;
                g.DrawString("Operador: " + Caixa.Usuario.Login, Fonte6Regular, Brushes.Black, AlinhamentoEsquerdo, posAtual);
                posAtual += 12;
                g.DrawLine(Pens.Black, AlinhamentoEsquerdo, posAtual, e.MarginBounds.Width, posAtual);
                posAtual += 3;
                decimal ENTRADAS = 0;
                decimal ENTRADASDINHEIRO = 0;
                decimal SAIDAS = 0;
                decimal SAIDASDINHEIRO = 0;
                if (ListaEntradas.Count > 0)
                {
                    g.DrawString("ENTRADAS", Fonte8Negrito, Brushes.Black, AlinhamentoEsquerdo + (e.MarginBounds.Width / 2), posAtual, formatCenter);
                    posAtual += 15;
                    g.DrawLine(Pens.Gray, AlinhamentoEsquerdo, posAtual, e.MarginBounds.Width, posAtual);
                    posAtual += 3;
                    foreach (var item in ListaEntradas)
                    {
                        ENTRADAS += item.Valor;
                        if (item.Dinheiro == true) ENTRADASDINHEIRO += item.Valor;

                        g.DrawString(item.Descricao ?? "", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, posAtual);
                        g.DrawString(string.Format("{0:C}", item.Valor) ?? "", Fonte7Negrito, Brushes.Black, e.MarginBounds.Width - 10, posAtual, format);
                        posAtual += 13;
                    }
                    g.DrawLine(Pens.Black, AlinhamentoEsquerdo, posAtual, e.MarginBounds.Width, posAtual);
                    posAtual += 5;
                }
                if (ListaSaidas.Count > 0)
                {
                    g.DrawString("SAIDAS", Fonte8Negrito, Brushes.Black, AlinhamentoEsquerdo + (e.MarginBounds.Width / 2), posAtual, formatCenter);
                    posAtual += 13;
                    g.DrawLine(Pens.Gray, AlinhamentoEsquerdo, posAtual, e.MarginBounds.Width, posAtual);
                    posAtual += 5;
                    foreach (var item in ListaSaidas)
                    {
                        SAIDAS += item.Valor;
                        if (item.Dinheiro == true) SAIDASDINHEIRO += item.Valor;

                        g.DrawString(item.Descricao ?? "", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, posAtual);
                        g.DrawString(string.Format("{0:C}", item.Valor) ?? "", Fonte7Negrito, Brushes.Black, e.MarginBounds.Width - 10, posAtual, format);
                        posAtual += 13;
                    }
                    g.DrawLine(Pens.Black, AlinhamentoEsquerdo, posAtual, e.MarginBounds.Width, posAtual);
                    posAtual += 3;
                }
                g.DrawString("TOTAIS", Fonte8Negrito, Brushes.Black, AlinhamentoEsquerdo + (e.MarginBounds.Width / 2), posAtual, formatCenter);
                posAtual += 15;
                g.DrawLine(Pens.Gray, AlinhamentoEsquerdo, posAtual, e.MarginBounds.Width, posAtual);
                posAtual += 5;
                g.DrawString("Saldo Inicial", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, posAtual);
                g.DrawString(string.Format("{0:C}", Caixa.SaldoInicial) ?? "", Fonte7Negrito, Brushes.Black, e.MarginBounds.Width - 10, posAtual, format);
                posAtual += 15;
                g.DrawString("Entradas", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, posAtual);
                g.DrawString(string.Format("{0:C}", ENTRADAS) ?? "", Fonte7Negrito, Brushes.Black, e.MarginBounds.Width - 10, posAtual, format);
                posAtual += 15;
                g.DrawString("Saídas", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, posAtual);
                g.DrawString(string.Format("{0:C}", SAIDAS) ?? "", Fonte7Negrito, Brushes.Black, e.MarginBounds.Width - 10, posAtual, format);
                posAtual += 15;
                g.DrawString("Total em Dinheiro", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, posAtual);
                g.DrawString(string.Format("{0:C}", ENTRADASDINHEIRO - SAIDASDINHEIRO + Caixa.SaldoInicial) ?? "", Fonte7Negrito, Brushes.Black, e.MarginBounds.Width - 10, posAtual, format);
                posAtual += 15;
                g.DrawString("Total Geral", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, posAtual);
                g.DrawString(string.Format("{0:C}", ENTRADAS - SAIDAS + Caixa.SaldoInicial) ?? "", Fonte7Negrito, Brushes.Black, e.MarginBounds.Width - 10, posAtual, format);
                posAtual += 15;
                posAtual += 5;
                g.DrawLine(Pens.Black, AlinhamentoEsquerdo, posAtual, e.MarginBounds.Width, posAtual);
                posAtual += 5;
                g.DrawString("Data: " + Caixa.Data.ToString(), Fonte6Regular, Brushes.Black, AlinhamentoEsquerdo, posAtual);
                // The site line advances 20 units, and then three asterisks are printed
                // right-aligned 20 units apart below it.
                g.DrawString(Dados.Parceiro.Site, Fonte6Regular, Brushes.Black, e.MarginBounds.Width - 10, posAtual, format); posAtual += 20;
                g.DrawString("*", Fonte6Regular, Brushes.Black, e.MarginBounds.Width - 10, posAtual, format); posAtual += 20;
                g.DrawString("*", Fonte6Regular, Brushes.Black, e.MarginBounds.Width - 10, posAtual, format); posAtual += 20;
                g.DrawString("*", Fonte6Regular, Brushes.Black, e.MarginBounds.Width - 10, posAtual, format);
            }
            e.HasMorePages = false;
        }

        #region Metódos
        /// <summary>
        /// 1 cm is 0.393700787 inches, and multiplying by 100 gives hundredths.
        /// MidpointRounding.AwayFromZero rounds an exact .5 upward for positive input, and 0 cm
        /// maps to 0.
        /// </summary>
        private static int CentimetrosParaCentesimasPolegada(double cm)
        {
            return (int)Math.Round(cm * 0.393700787 * 100, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Returns extra height for the 80mm layout in hundredths of an inch. The result depends
        /// only on ListaEntradas.Count, which must already be filled.
        /// </summary>
        private int CalcularTamanho80mm()
        {
            int Tamanho = 0;

            if (!string.IsNullOrEmpty("")) Tamanho += 50;

            // 25 per entry group plus a fixed 150. With no entries the extra height is 150.
            Tamanho += (ListaEntradas.Count * 25);
            Tamanho += 150;

            return Tamanho;
        }

        /// <summary>
        /// Returns extra height for the 58mm layout: 20 per entry group and 20 per exit group, with
        /// no fixed part, so empty lists add 0.
        /// </summary>
        private int CalcularTamanho58mm()
        {
            int Tamanho = 0;

            Tamanho += (ListaEntradas.Count * 20);
            Tamanho += (ListaSaidas.Count * 20);

            return Tamanho;
        }
        #endregion

        #region Fontes
        /// <summary>
        /// Fonts are created once per instance and shared by both handlers. The number in each name
        /// matches its point size.
        /// </summary>
        private Font Fonte10Negrito = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Bold);
        private Font Fonte8Regular = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Regular);
        private Font Fonte8Negrito = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Bold);
        private Font Fonte7Regular = new Font(FontFamily.GenericSansSerif, 7, FontStyle.Regular);
        private Font Fonte7Negrito = new Font(FontFamily.GenericSansSerif, 7, FontStyle.Bold);
        private Font Fonte6Regular = new Font(FontFamily.GenericSansSerif, 6, FontStyle.Regular);
        #endregion

        #region Cronfigurações
        /// <summary>
        /// X offset shared by every left-aligned string and every horizontal line start.
        /// </summary>
        private int AlinhamentoEsquerdo = 3;

        /// <summary>
        /// These defaults are always overwritten in Imprimir before the PaperSize is built.
        /// </summary>
        private int larguraIn = 8;
        private int alturaIn = 10;
        #endregion

        #region Propriedades
        private Pen ContornoCinza = new Pen(Color.Gray, 1);
        private Pen ContornoPreto = new Pen(Color.Black, 1);
        private Rectangle Dimencao = new Rectangle(0, 0, 200, 200);
        #endregion

        /// <summary>
        /// One summarised row: payment description, summed value, and whether the payment type is
        /// cash.
        /// </summary>
        private class Modelo 
        {
            public string Descricao { get; set; }
            public decimal Valor { get; set; }
            public bool Dinheiro { get; set; }
        }
    }
}
