/*
 * Prints a sale's receivables as a single-page receipt on a thermal printer, in an 80 mm or 58 mm
 * layout. ViaResumida loads the sale's Financeiro rows, the Saida and its Cliente into instance
 * properties. It then sizes a custom paper from the number of installments, attaches one layout
 * method as the PrintPage handler and prints. Each layout method reads that shared state and the
 * company data in Help.Dados. It draws company, client, document and installment blocks top to
 * bottom by advancing a vertical cursor. The handlers only work after ViaResumida has filled
 * Recebimentos, Saida and Cliente.
 */
#nullable disable warnings
#nullable disable annotations

using Belvabex.Data;
using Belvabex.Data.Models;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Belvabex.Lite.Impressao.Termica
{
    /// Implementa a impressão da promissória das parcelas de uma venda
    ///
    public class Promissoria
    {
        /// Define a Fonte
        ///
        private Font Fonte10Negrito = new(FontFamily.GenericSansSerif, 10, FontStyle.Bold);

        /// Define a Fonte
        ///
        private Font Fonte8Regular = new(FontFamily.GenericSansSerif, 8, FontStyle.Regular);

        /// Define a Fonte
        ///
        private Font Fonte8Negrito = new(FontFamily.GenericSansSerif, 8, FontStyle.Bold);

        /// Define a Fonte
        ///
        private Font Fonte7Regular = new(FontFamily.GenericSansSerif, 7, FontStyle.Regular);

        /// Define a Fonte
        ///
        private Font Fonte7Negrito = new(FontFamily.GenericSansSerif, 7, FontStyle.Bold);

        /// Define a Fonte
        ///
        private Font Fonte6Regular = new(FontFamily.GenericSansSerif, 6, FontStyle.Regular);

        /// Define a Cor
        ///
        private Pen ContornoCinza = new(Color.Gray);

        /// Define a Cor
        ///
        private Pen ContornoPreto = new(Color.Black);

        /// Define a área de impressão da Etiqueta
        ///
        private Rectangle Dimencao = new(0, 0, 200, 200);

        /// Número que indica a partida do lado esquerdo
        ///
        private int AlinhamentoEsquerdo = 3;

        /// Indica se a Razão Social da Empresa deverá ser imprimida
        ///
        private bool ImprimirRazao = true;

        /// Indica se o nome fantasia da Empresa deverá ser imprimida
        ///
        private bool ImprimirFantasia = true;

        /// Indica se a Mensagem que não é Documendo Fiscal deverá ser imprimida
        ///
        private bool MensagemNaoFiscal = true;

        /// <summary>
        /// Paper width and height in hundredths of an inch; ViaResumida replaces these initial
        /// values before building the PaperSize, so the starting 8 and 10 never reach the printer.
        /// </summary>
        private int larguraIn = 8;
        private int alturaIn = 10;
        private int VendaId { get; set; }
        private int IdVenda = 0;

        private bool ProdutoEmDuasLinhas = false;
        private bool FonteGrande = false;

        private int IdEmpresaImpressao = 0;

        private bool Imp58mm = false;

        /// Define a Venda que será imprimida
        ///
        private Saida Saida { get; set; }
        /// <summary>
        /// Cliente and Recebimentos, like Saida, are filled by ViaResumida and read by the
        /// PrintPage handlers and size calculators; they stay on the instance after printing ends.
        /// </summary>
        private Cliente Cliente { get; set; }
        private List<Financeiro> Recebimentos { get; set; }

        /// <summary>
        /// Loads the sale, builds and prints the receipt. When the sale has no Financeiro rows it
        /// returns before loading anything else, so nothing is printed. First throws
        /// InvalidOperationException when the Saida or its Cliente is not found, and that exception
        /// reaches the caller because it is raised outside the try blocks.
        /// </summary>
        public void ViaResumida(int vendaId)
        {
            // The Include calls eagerly load the navigation properties that the handlers read
            // later: Pagamento, TipoPagamento, Usuario, Contato and Endereco. This matters because
            // the context is disposed at the end of this block, before printing starts.
            using (IDbContext db = Belvabex.Data.Banco.Conexao())
            {
                Recebimentos = db.Financeiro
                    .Include(x => x.Pagamento)
                    .Include(x => x.TipoPagamento)
                    .Where(x => x.SaidaId == vendaId).ToList();

                // An empty list ends the method here, so the handlers never meet an empty
                // Recebimentos; they call First on it without a check.
                if (Recebimentos.Count() <= 0)
                    return;

                // Saida must be loaded first because the client lookup matches Cliente.Codigo
                // against Saida.ClienteCodigo.
                Saida = db.Saida.Include(x => x.Usuario).Where(x => x.Id == vendaId).First();
                Cliente = db.Cliente.Include(x => x.Contato).Include(x => x.Endereco).Where(x => x.Codigo == Saida.ClienteCodigo).First();
            }

            PrintDocument documento = new PrintDocument();

            VendaId = vendaId;

            int AlturaGambi = 0;

            /// Carrefa as configurações da impressora
            ///
            documento.PrinterSettings.PrinterName = Properties.Settings.Default.davImpPadrao;

            // A davImpTipo of 0 selects the 80 mm layout and any other value selects the 58 mm
            // one. The page height is a fixed base plus an amount that grows with the installment
            // count, so longer sales get taller paper.
            if (Properties.Settings.Default.davImpTipo == 0)
            {
                // 7.36 cm converts to 290 hundredths of an inch. With 3 installments
                // CalcularTamanho80mm gives 318, so the height is 394 + 318 = 712.
                larguraIn = CentimetrosParaCentesimasPolegada(7.36);
                AlturaGambi = CalcularTamanho80mm();
                alturaIn = CentimetrosParaCentesimasPolegada(10) + AlturaGambi;
                documento.PrintPage += new PrintPageEventHandler(Modelo80mm);
            }
            else
            {
                // 5 cm converts to 197 hundredths of an inch. With 3 installments
                // CalcularTamanho58mm gives 180, so the height is 433 + 180 = 613.
                larguraIn = CentimetrosParaCentesimasPolegada(5);
                AlturaGambi = CalcularTamanho58mm();
                alturaIn = CentimetrosParaCentesimasPolegada(11) + AlturaGambi;
                documento.PrintPage += new PrintPageEventHandler(Modelo58mm);
            }

            // Margins of 0 make MarginBounds cover the whole paper, so the handlers'
            // e.MarginBounds.Width equals larguraIn, for example 290 or 197.
            int Margens = CentimetrosParaCentesimasPolegada(0);
            documento.DefaultPageSettings.Margins = new Margins(Margens, Margens, Margens, Margens);

            // PaperSize takes its width and height in hundredths of an inch. It is set on both the
            // document's and the printer's default page settings so the custom size applies on
            // either path.
            PaperSize p = new("MeuTipo", larguraIn, alturaIn);
            documento.DefaultPageSettings.PaperSize = p;
            documento.PrinterSettings.DefaultPageSettings.PaperSize = p;
            // StandardPrintController sends the job without the progress window that the default
            // controller shows.
            documento.PrintController = new StandardPrintController();


            // With a configured printer name the receipt goes straight to that printer. Otherwise
            // the user picks a printer in a PrintDialog, and printing only happens on OK. On both
            // paths exceptions are logged through Serilog and not rethrown, so the caller gets no
            // signal that printing failed.
            if (String.IsNullOrEmpty(Properties.Settings.Default.davImpPadrao) == false)
            {
                try
                {
                    documento.PrinterSettings.PrinterName = Properties.Settings.Default.davImpPadrao;
                    documento.Print();
                }
                catch (Exception e)
                {
                    Serilog.Log.Error(e, e.Message);
                }
            }
            else
            {
                try
                {
                    if (new PrintDialog { Document = documento }.ShowDialog() == DialogResult.OK)
                        documento.Print();
                }
                catch (Exception e)
                {
                    Serilog.Log.Error(e, e.Message);
                }
            }
        }

        /// <summary>
        /// PrintPage handler for the 80 mm layout; it draws the whole receipt on one page. pos is
        /// the vertical cursor in page units, which are hundredths of an inch for the default
        /// printer Graphics. Lines in 7 pt text usually advance it by 12, lines in 8 pt by 15, and
        /// each separator rule adds 5 below itself. The layout reads Recebimentos, Saida and
        /// Cliente as set by ViaResumida.
        /// </summary>
        public void Modelo80mm(object send, PrintPageEventArgs e)
        {
            using (IDbContext db = Belvabex.Data.Banco.Conexao())
            {
                StringFormat direita = new();
                direita.Alignment = StringAlignment.Far;

                StringFormat centro = new();
                centro.Alignment = StringAlignment.Center;

                Graphics g = e.Graphics;

                int pos = 0;

                /* Empresa */

                /// Imprimi o Nome fantasia da empresa
                ///
                g.DrawString($"{Help.Dados.Empresa.Fantasia ?? ""}", Fonte8Negrito, Brushes.Black, AlinhamentoEsquerdo, pos); pos += 15;
                // Company data comes from the shared Help.Dados.Empresa object, not from the
                // database context opened above.
                g.DrawString($"{Help.Dados.Empresa.Razao ?? ""}", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, pos); pos += 12;
                g.DrawString($"{Help.Mascaras.CpfCnpj(Help.Dados.Empresa.CNPJ, true) ?? ""}", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, pos); pos += 12;

                // The two phones are joined with four spaces. When only Phone2 exists the string
                // starts with those spaces, and the Trim at the draw call removes them.
                string Telefone = "";
                if (!String.IsNullOrEmpty(Help.Dados.Empresa.Contato.Phone1))
                    Telefone = Help.Mascaras.CelularTelefone(Help.Dados.Empresa.Contato.Phone1, true);

                if (!String.IsNullOrEmpty(Help.Dados.Empresa.Contato.Phone2))
                    Telefone += $"    {Help.Mascaras.CelularTelefone(Help.Dados.Empresa.Contato.Phone2, true)}";

                // The phone line is drawn without advancing pos; the pos += 12 before the address
                // draw below moves past it.
                g.DrawString($"{Telefone.Trim()}", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, pos);

                // The address line adds ", " separators only for parts that are present. For
                // example, a street and a district with no number give "street, district".
                string Endereco = "";
                if (!String.IsNullOrEmpty(Help.Dados.Empresa.Endereco.Logradouro))
                    Endereco += Help.Dados.Empresa.Endereco.Logradouro;

                if (!String.IsNullOrEmpty(Help.Dados.Empresa.Endereco.Numero))
                    Endereco += $", {Help.Dados.Empresa.Endereco.Numero}";

                if (!String.IsNullOrEmpty(Help.Dados.Empresa.Endereco.Bairro))
                    Endereco += $", {Help.Dados.Empresa.Endereco.Bairro}";

                pos += 12; g.DrawString($"{Endereco.Trim()}", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, pos);

                string Endereco2 = "";
                if (!String.IsNullOrEmpty(Help.Dados.Empresa.Endereco.Cidade))
                    Endereco2 += Help.Dados.Empresa.Endereco.Cidade;

                if (!String.IsNullOrEmpty(Help.Dados.Empresa.Endereco.UF))
                    Endereco2 += $" - {Help.Dados.Empresa.Endereco.UF}";

                // After the city line the cursor moves 15, a full-width rule is drawn from the
                // left start to MarginBounds.Width, and then 5 more.
                pos += 12; g.DrawString($"{Endereco2.Trim()}", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, pos); pos += 15;
                g.DrawLine(Pens.Black, AlinhamentoEsquerdo, pos, e.MarginBounds.Width, pos); pos += 5;

                /* Cabeçalho */

                g.DrawString($"{Recebimentos.First().TipoPagamento.Descricao.ToUpper()}", Fonte8Negrito, Brushes.Black, e.MarginBounds.Width / 2, pos, centro);
                // The title drawn just above is the first receivable's payment type description in
                // upper case, centred at half the page width with the centro format. It takes 18
                // units before the next rule.
                pos += 18;
                g.DrawLine(Pens.Black, AlinhamentoEsquerdo, pos, e.MarginBounds.Width, pos);
                pos += 5;

                // Sacador
                g.DrawString($"{Saida.Destinatario ?? ""}", Fonte8Negrito, Brushes.Black, AlinhamentoEsquerdo, pos); pos += 15;

                // The drawer's name printed just above comes from Saida.Destinatario, while the
                // masked CPF/CNPJ, phones and address here come from the loaded Cliente record.
                g.DrawString($"{Help.Mascaras.CpfCnpj(Cliente.CpfCnpj, true) ?? ""}", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, pos); pos += 12;

                string Telefone2 = "";
                if (!String.IsNullOrEmpty(Cliente.Contato.Phone1))
                    Telefone2 = Help.Mascaras.CelularTelefone(Cliente.Contato.Phone1, true);

                if (!String.IsNullOrEmpty(Cliente.Contato.Phone2))
                    Telefone2 += $"    {Help.Mascaras.CelularTelefone(Cliente.Contato.Phone2, true)}";

                // As in the company block, this line does not advance pos; the next address line
                // does.
                g.DrawString($"{Telefone2.Trim()}", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, pos);

                string Endereco1 = "";
                if (!String.IsNullOrEmpty(Cliente.Endereco.Logradouro))
                    Endereco1 += Cliente.Endereco.Logradouro;

                if (!String.IsNullOrEmpty(Cliente.Endereco.Numero))
                    Endereco1 += $", {Cliente.Endereco.Numero}";

                if (!String.IsNullOrEmpty(Cliente.Endereco.Bairro))
                    Endereco1 += $", {Cliente.Endereco.Bairro}";

                pos += 12; g.DrawString($"{Endereco1.Trim()}", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, pos);

                string Endereco3 = "";
                if (!String.IsNullOrEmpty(Cliente.Endereco.Cidade))
                    Endereco3 += Cliente.Endereco.Cidade;

                if (!String.IsNullOrEmpty(Cliente.Endereco.UF))
                    Endereco3 += $" - {Cliente.Endereco.UF}";

                pos += 12; g.DrawString($"{Endereco3.Trim()}", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, pos); pos += 15;
                g.DrawLine(Pens.Black, AlinhamentoEsquerdo, pos, e.MarginBounds.Width, pos);
                pos += 5;

                /* Documento */
                g.DrawString($"Nota:", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, pos);
                // Values in this block use the direita format at MarginBounds.Width - 10, so their
                // right edge sits 10 units inside the paper. The note number is Modelo and Numero
                // joined with no separator.
                g.DrawString($"{Saida.Modelo}{Saida.Numero}", Fonte7Negrito, Brushes.Black, (e.MarginBounds.Width - 10), pos, direita);
                pos += 12;

                g.DrawString($"Data:", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, pos);
                // DataEncerramento is nullable, and .Value throws InvalidOperationException when
                // the sale has no closing date, which aborts the page.
                g.DrawString($"{Saida.DataEncerramento.Value.ToString("dd/MM/yyyy") ?? ""}", Fonte7Negrito, Brushes.Black, (e.MarginBounds.Width - 10), pos, direita);
                pos += 12;

                g.DrawString($"Usuário:", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, pos);
                g.DrawString($"{Saida.Usuario.Login ?? ""}", Fonte7Negrito, Brushes.Black, (e.MarginBounds.Width - 10), pos, direita);
                pos += 15;
                g.DrawLine(Pens.Black, AlinhamentoEsquerdo, pos, e.MarginBounds.Width, pos);
                pos += 5;

                /* Financeiro */
                var Formas = Recebimentos.GroupBy(x => x.Pagamento.Numero);
                // Receivables are grouped by Pagamento.Numero. Each group prints a summary with
                // the first row's date and payment description and the group's total, then one
                // block per installment. For example, rows with Pagamento.Numero 1, 1 and 2 give
                // two groups: the first with two installment blocks and a total of their two
                // values.
                foreach (var forma in Formas)
                {
                    decimal Valor = forma.Sum(x => x.Valor);

                    g.DrawString($"Data de Emissão", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, pos);
                    g.DrawString($"{forma.First().Data.ToString("dd/MM/yyyy") ?? ""}", Fonte7Negrito, Brushes.Black, (e.MarginBounds.Width - 10), pos, direita);
                    pos += 12;

                    g.DrawString($"Forma de pagamento:", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, pos);
                    g.DrawString($"{forma.First().Pagamento.Descricao ?? ""}", Fonte7Negrito, Brushes.Black, (e.MarginBounds.Width - 10), pos, direita);
                    pos += 12;

                    g.DrawString($"Valor total da forma de pagamento:", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, pos);
                    // {0:C} formats with the current culture's currency symbol and decimal rules.
                    g.DrawString($"{string.Format("{0:C}", Valor) ?? ""}", Fonte7Negrito, Brushes.Black, (e.MarginBounds.Width - 10), pos, direita);
                    pos += 15;
                    g.DrawLine(Pens.Gray, AlinhamentoEsquerdo, pos, e.MarginBounds.Width, pos);
                    pos += 5;

                    // Installment values are right-aligned at the fixed x AlinhamentoEsquerdo +
                    // 200 = 203, not at the page edge. Each block moves pos by 12 + 12 + 12 + 15 +
                    // 5 = 56, the per-installment figure that CalcularTamanho80mm uses.
                    foreach (var recebimento in forma)
                    {
                        g.DrawString($"Número:", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, pos);
                        g.DrawString($"{recebimento.Numero ?? ""}", Fonte7Negrito, Brushes.Black, AlinhamentoEsquerdo + 200, pos, direita);
                        pos += 12;

                        g.DrawString($"Ordem:", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, pos);
                        g.DrawString($"{recebimento.Parcela} de {recebimento.Parcelas}", Fonte7Negrito, Brushes.Black, AlinhamentoEsquerdo + 200, pos, direita);
                        pos += 12;

                        g.DrawString($"Data de Vencimento:", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, pos);
                        g.DrawString($"{recebimento.DataVencimento.ToString("dd/MM/yyyy") ?? ""}", Fonte7Negrito, Brushes.Black, AlinhamentoEsquerdo + 200, pos, direita);
                        pos += 12;

                        g.DrawString($"Valor da parcela:", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, pos);
                        g.DrawString($"{string.Format("{0:C}", recebimento.Valor) ?? ""}", Fonte7Negrito, Brushes.Black, AlinhamentoEsquerdo + 200, pos, direita);
                        pos += 15;
                        // This grey rule closing each installment ends at 203, the same x as the
                        // right-aligned values, so it spans only the value column and not the full
                        // page width.
                        g.DrawLine(Pens.Gray, AlinhamentoEsquerdo, pos, AlinhamentoEsquerdo+200, pos);
                        pos += 5;
                    }
                    // An extra 12 units separate one payment group from the next.
                    pos += 12;
                }
                // The 50 units of blank space leave room for a signature above a grey line. The
                // line runs from x 53 to MarginBounds.Width - 50, so on a 290-wide page it spans
                // 53 to 240.
                pos += 50;
                g.DrawLine(Pens.Gray, AlinhamentoEsquerdo + 50, pos, e.MarginBounds.Width - 50, pos);
                pos+=5;

                // Sacador
                g.DrawString($"{Saida.Destinatario ?? ""}", Fonte8Regular, Brushes.Black, e.MarginBounds.Width / 2, pos, centro);
                // The drawer's name printed just above is centred under the signature line. The
                // cursor then moves 35 down to a full-width black rule.
                pos += 30;
                pos += 5;
                g.DrawLine(Pens.Black, AlinhamentoEsquerdo, pos, e.MarginBounds.Width, pos);

                pos += 5;
                // Saida.Data.ToString() uses the current culture's default format, so it includes
                // the time, unlike the dd/MM/yyyy dates above.
                g.DrawString($"Data: " + Saida.Data.ToString(), Fonte6Regular, Brushes.Black, AlinhamentoEsquerdo, pos);
                g.DrawString($"{Help.Dados.Rodape}", Fonte6Regular, Brushes.Black, (e.MarginBounds.Width - 10), pos, direita);     
            }
            // Setting HasMorePages to false ends the job after this one page, whatever the cursor
            // reached.
            e.HasMorePages = false;
        }

        /// <summary>
        /// PrintPage handler for the 58 mm layout. It follows the same cursor sequence as
        /// Modelo80mm with a few differences. Every right-hand value, including the installment
        /// values, is aligned at MarginBounds.Width - 10, which is 187 on a 197-wide page. The
        /// client's district gets its own line. The group total is labelled "Valor:". The footer
        /// shows Help.Dados.Parceiro.Site and ends with three asterisks.
        /// </summary>
        public void Modelo58mm(object send, PrintPageEventArgs e)
        {
            using (IDbContext db = Belvabex.Data.Banco.Conexao())
            {
                StringFormat direita = new();
                direita.Alignment = StringAlignment.Far;

                StringFormat centro = new();
                centro.Alignment = StringAlignment.Center;

                Graphics g = e.Graphics;

                int pos = 0;

                /* Empresa */

                /// Imprimi o Nome fantasia da empresa
                ///
                g.DrawString($"{Help.Dados.Empresa.Fantasia ?? ""}", Fonte8Negrito, Brushes.Black, AlinhamentoEsquerdo, pos); pos += 15;
                g.DrawString($"{Help.Dados.Empresa.Razao ?? ""}", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, pos); pos += 12;
                g.DrawString($"{Help.Mascaras.CpfCnpj(Help.Dados.Empresa.CNPJ, true) ?? ""}", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, pos); pos += 12;

                string Telefone = "";
                if (!String.IsNullOrEmpty(Help.Dados.Empresa.Contato.Phone1))
                    Telefone = Help.Mascaras.CelularTelefone(Help.Dados.Empresa.Contato.Phone1, true);

                if (!String.IsNullOrEmpty(Help.Dados.Empresa.Contato.Phone2))
                    Telefone += $"    {Help.Mascaras.CelularTelefone(Help.Dados.Empresa.Contato.Phone2, true)}";

                g.DrawString($"{Telefone.Trim()}", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, pos);

                string Endereco = "";
                if (!String.IsNullOrEmpty(Help.Dados.Empresa.Endereco.Logradouro))
                    Endereco += Help.Dados.Empresa.Endereco.Logradouro;

                if (!String.IsNullOrEmpty(Help.Dados.Empresa.Endereco.Numero))
                    Endereco += $", {Help.Dados.Empresa.Endereco.Numero}";

                if (!String.IsNullOrEmpty(Help.Dados.Empresa.Endereco.Bairro))
                    Endereco += $", {Help.Dados.Empresa.Endereco.Bairro}";

                pos += 12; g.DrawString($"{Endereco.Trim()}", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, pos);

                string Endereco2 = "";
                if (!String.IsNullOrEmpty(Help.Dados.Empresa.Endereco.Cidade))
                    Endereco2 += Help.Dados.Empresa.Endereco.Cidade;

                if (!String.IsNullOrEmpty(Help.Dados.Empresa.Endereco.UF))
                    Endereco2 += $" - {Help.Dados.Empresa.Endereco.UF}";

                pos += 12; g.DrawString($"{Endereco2.Trim()}", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, pos); pos += 15;
                g.DrawLine(Pens.Black, AlinhamentoEsquerdo, pos, e.MarginBounds.Width, pos); pos += 5;

                /* Cabeçalho */

                g.DrawString($"{Recebimentos.First().TipoPagamento.Descricao.ToUpper()}", Fonte8Negrito, Brushes.Black, e.MarginBounds.Width / 2, pos, centro);
                pos += 18;
                g.DrawLine(Pens.Black, AlinhamentoEsquerdo, pos, e.MarginBounds.Width, pos);
                pos += 5;

                // Sacador
                g.DrawString($"{Saida.Destinatario ?? ""}", Fonte8Negrito, Brushes.Black, AlinhamentoEsquerdo, pos); pos += 15;

                g.DrawString($"{Help.Mascaras.CpfCnpj(Cliente.CpfCnpj, true) ?? ""}", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, pos); pos += 12;

                string Telefone2 = "";
                if (!String.IsNullOrEmpty(Cliente.Contato.Phone1))
                    Telefone2 = Help.Mascaras.CelularTelefone(Cliente.Contato.Phone1, true);

                if (!String.IsNullOrEmpty(Cliente.Contato.Phone2))
                    Telefone2 += $"    {Help.Mascaras.CelularTelefone(Cliente.Contato.Phone2, true)}";

                g.DrawString($"{Telefone2.Trim()}", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, pos);

                string Endereco1 = "";
                if (!String.IsNullOrEmpty(Cliente.Endereco.Logradouro))
                    Endereco1 += Cliente.Endereco.Logradouro;

                if (!String.IsNullOrEmpty(Cliente.Endereco.Numero))
                    Endereco1 += $", {Cliente.Endereco.Numero}";


                // The street and number form one line, and the district goes on the next line
                // without a null check on its parts. That makes this client block 12 units taller
                // than the 80 mm one.
                pos += 12; g.DrawString($"{Endereco1.Trim()}", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, pos); pos += 12;
                g.DrawString($"{Cliente.Endereco.Bairro ?? ""}", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, pos); 

                string Endereco3 = "";
                if (!String.IsNullOrEmpty(Cliente.Endereco.Cidade))
                    Endereco3 += Cliente.Endereco.Cidade;

                if (!String.IsNullOrEmpty(Cliente.Endereco.UF))
                    Endereco3 += $" - {Cliente.Endereco.UF}";

                pos += 12; g.DrawString($"{Endereco3.Trim()}", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, pos); pos += 15;
                g.DrawLine(Pens.Black, AlinhamentoEsquerdo, pos, e.MarginBounds.Width, pos);
                pos += 5;

                /* Documento */
                g.DrawString($"Nota:", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, pos);
                g.DrawString($"{Saida.Modelo}{Saida.Numero}", Fonte7Negrito, Brushes.Black, (e.MarginBounds.Width - 10), pos, direita);
                pos += 12;

                g.DrawString($"Data:", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, pos);
                g.DrawString($"{Saida.DataEncerramento.Value.ToString("dd/MM/yyyy") ?? ""}", Fonte7Negrito, Brushes.Black, (e.MarginBounds.Width - 10), pos, direita);
                pos += 12;

                g.DrawString($"Usuário:", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, pos);
                g.DrawString($"{Saida.Usuario.Login ?? ""}", Fonte7Negrito, Brushes.Black, (e.MarginBounds.Width - 10), pos, direita);
                pos += 15;
                g.DrawLine(Pens.Black, AlinhamentoEsquerdo, pos, e.MarginBounds.Width, pos);
                pos += 5;

                /* Financeiro */
                var Formas = Recebimentos.GroupBy(x => x.Pagamento.Numero);
                foreach (var forma in Formas)
                {
                    decimal Valor = forma.Sum(x => x.Valor);

                    g.DrawString($"Data de Emissão", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, pos);
                    g.DrawString($"{forma.First().Data.ToString("dd/MM/yyyy") ?? ""}", Fonte7Negrito, Brushes.Black, (e.MarginBounds.Width - 10), pos, direita);
                    pos += 12;

                    g.DrawString($"Forma de pagamento:", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, pos);
                    g.DrawString($"{forma.First().Pagamento.Descricao ?? ""}", Fonte7Negrito, Brushes.Black, (e.MarginBounds.Width - 10), pos, direita);
                    pos += 12;

                    g.DrawString($"Valor:", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, pos);
                    g.DrawString($"{string.Format("{0:C}", Valor) ?? ""}", Fonte7Negrito, Brushes.Black, (e.MarginBounds.Width - 10), pos, direita);
                    pos += 15;
                    g.DrawLine(Pens.Gray, AlinhamentoEsquerdo, pos, e.MarginBounds.Width, pos);
                    pos += 5;

                    foreach (var recebimento in forma)
                    {
                        g.DrawString($"Número:", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, pos);
                        // Here installment values use the page-relative x (Width - 10), so they
                        // follow the narrower paper instead of the fixed 203 used in the 80 mm
                        // layout.
                        g.DrawString($"{recebimento.Numero ?? ""}", Fonte7Negrito, Brushes.Black, (e.MarginBounds.Width - 10), pos, direita);
                        pos += 12;

                        g.DrawString($"Ordem:", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, pos);
                        g.DrawString($"{recebimento.Parcela} de {recebimento.Parcelas}", Fonte7Negrito, Brushes.Black, (e.MarginBounds.Width - 10), pos, direita);
                        pos += 12;

                        g.DrawString($"Data de Vencimento:", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, pos);
                        g.DrawString($"{recebimento.DataVencimento.ToString("dd/MM/yyyy") ?? ""}", Fonte7Negrito, Brushes.Black, (e.MarginBounds.Width - 10), pos, direita);
                        pos += 12;

                        g.DrawString($"Valor da parcela:", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, pos);
                        g.DrawString($"{string.Format("{0:C}", recebimento.Valor) ?? ""}", Fonte7Negrito, Brushes.Black, (e.MarginBounds.Width - 10), pos, direita);
                        pos += 15;
                        // Each installment block still advances 56 units, and every closing grey
                        // rule spans the full page width.
                        g.DrawLine(Pens.Gray, AlinhamentoEsquerdo, pos, e.MarginBounds.Width, pos);
                        pos += 5;
                    }
                    pos += 12;
                }
                pos += 50;
                g.DrawLine(Pens.Gray, AlinhamentoEsquerdo + 50, pos, e.MarginBounds.Width - 50, pos);
                pos += 5;

                // Sacador
                g.DrawString($"{Saida.Destinatario ?? ""}", Fonte8Regular, Brushes.Black, e.MarginBounds.Width / 2, pos, centro);
                pos += 30;
                pos += 5;
                // The rule under the drawer's name is grey in this layout, while the 80 mm one is
                // black.
                g.DrawLine(Pens.Gray, AlinhamentoEsquerdo, pos, e.MarginBounds.Width, pos);

                pos += 5;
                g.DrawString($"Data: " + Saida.Data.ToString(), Fonte6Regular, Brushes.Black, AlinhamentoEsquerdo, pos);
                // The right-hand footer text is the Parceiro site, where the 80 mm layout prints
                // Help.Dados.Rodape.
                g.DrawString($"{Help.Dados.Parceiro.Site}", Fonte6Regular, Brushes.Black, (e.MarginBounds.Width - 10), pos, direita);

                // Three asterisks, 20 units apart at the right edge, extend the printed content 60
                // units below the footer line.
                pos += 20;
                g.DrawString("*", Fonte6Regular, Brushes.Black, (e.MarginBounds.Width - 10), pos, direita);
                pos += 20;
                g.DrawString("*", Fonte6Regular, Brushes.Black, (e.MarginBounds.Width - 10), pos, direita);
                pos += 20;
                g.DrawString("*", Fonte6Regular, Brushes.Black, (e.MarginBounds.Width - 10), pos, direita);
                
            }
            e.HasMorePages = false;
        }
        /// <summary>
        /// Converts centimetres to hundredths of an inch: cm × 0.393700787 × 100, rounded with
        /// midpoints away from zero. For example, 7.36 gives 289.76, which rounds to 290; 10 gives
        /// 393.70, which rounds to 394; and 0 gives 0.
        /// </summary>
        private static int CentimetrosParaCentesimasPolegada(double cm)
        {
            return (int)Math.Round((cm * 0.393700787) * 100, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Reads Recebimentos.Count across all payment groups, so it must run after ViaResumida has
        /// loaded the list.
        /// </summary>
        private int CalcularTamanho80mm()
        {
            int TamTotal = 0;

            // Adds 56 hundredths of an inch per installment to a fixed 150. For example, 3
            // installments give 168 + 150 = 318, so the 80 mm page is 394 + 318 = 712 high. Each
            // installment block in Modelo80mm moves pos down by 56 (12 + 12 + 12 + 15 + 5).
            TamTotal += (Recebimentos.Count * 56);
            TamTotal += 150;


            return TamTotal;
        }

        /// <summary>
        /// Adds 60 hundredths of an inch per receivable, with no fixed part. For example, 2
        /// receivables give 120, so the 58 mm page is 433 + 120 = 553 high. Like the 80 mm variant,
        /// it needs Recebimentos already loaded.
        /// </summary>
        private int CalcularTamanho58mm()
        {
            int TamTotal =0;

            TamTotal += (Recebimentos.Count * 60);
            return TamTotal;
        }
    }
}
