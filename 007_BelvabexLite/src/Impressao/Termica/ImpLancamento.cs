using Belvabex.Data;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using Belvabex.Lite.Properties;
using Serilog;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using static Belvabex.Lite.Help.Util;

namespace Belvabex.Lite.Impressao.Termica
{
    public class ImpLancamento
    {
        private int VendaId { get; set; }

        private int IdVenda = 0;

        private CaixaMovimentacao Movimento { get; set; }
        private Caixa Caixa { get; set; }
        private bool ProdutoEmDuasLinhas = false;
        private bool FonteGrande = false;
        private int IdEmpresaImpressao = 0;

        // Sem resolução em DPI
        private Font Fonte10Negrito = new Font(FontFamily.GenericSansSerif, 10f, FontStyle.Bold);
        private Font Fonte8Regular = new Font(FontFamily.GenericSansSerif, 8f, FontStyle.Regular);
        private Font Fonte8Negrito = new Font(FontFamily.GenericSansSerif, 8f, FontStyle.Bold);
        private Font Fonte7Regular = new Font(FontFamily.GenericSansSerif, 7f, FontStyle.Regular);
        private Font Fonte7Negrito = new Font(FontFamily.GenericSansSerif, 7f, FontStyle.Bold);
        private Font Fonte6Regular = new Font(FontFamily.GenericSansSerif, 6f, FontStyle.Regular);

        private Pen ContornoCinza = new Pen(Color.Gray, 1);
        private Pen ContornoPreto = new Pen(Color.Black, 1);
        private Rectangle Dimencao = new Rectangle(0, 0, 200, 200);

        private int AlinhamentoEsquerdo = 3;
        private bool ImprimirRazao = true;
        private bool ImprimirFantasia = true;
        private bool MensagemNaoFiscal = true;
        private bool Imp58mm = false;

        private int larguraIn = 8;
        private int alturaIn = 10;

        //Metodo de Impressão
        public void Imprimir(int lancamentoId)
        {
            using (var db = Banco.Conexao())
            {
                Movimento = db.CaixaMovimentacao.Where(x => x.Id == lancamentoId).FirstOrDefault();
                // lancamentoId must match an existing entry, because Movimento.CaixaId is read
                // immediately after the first query.
                Caixa = db.Caixa.Where(x => x.Id == Movimento.CaixaId).FirstOrDefault();
            }

            var printDocument = new PrintDocument();
            this.VendaId = lancamentoId;

            printDocument.PrinterSettings.PrinterName = Settings.Default.davImpPadrao;

            // A paper type of 0 selects the wider roll at about 290 hundredths of an inch. Any
            // other value selects about 197. The height is 276 for both, and ModeloPadrao uses
            // this same setting to pick its footer text.
            if (Settings.Default.nfceImpTipo == 0)
            {
                larguraIn = CentimetrosParaCentesimasPolegada(7.36D);
                alturaIn = CentimetrosParaCentesimasPolegada(7D);
            }
            else
            {
                larguraIn = CentimetrosParaCentesimasPolegada(5D);
                alturaIn = CentimetrosParaCentesimasPolegada(7D);
            }

            printDocument.PrintPage += new PrintPageEventHandler(ModeloPadrao);
            // All four margins are zero, so e.MarginBounds covers the whole paper. Its Width is
            // therefore the full 290 or 197, and every right edge and centre in the layouts is
            // measured from it.
            int num = CentimetrosParaCentesimasPolegada(0.0D);
            printDocument.DefaultPageSettings.Margins = new Margins(num, num, num, num);
            PaperSize withoutMargins = new PaperSize("MeuTipo", larguraIn, alturaIn);
            printDocument.DefaultPageSettings.PaperSize = withoutMargins;
            // The custom size is set on both the document and the printer settings so that the
            // chosen printer is given the roll size rather than its own default page.
            printDocument.PrinterSettings.DefaultPageSettings.PaperSize = withoutMargins;
            // StandardPrintController prints without showing the progress window that the default
            // controller displays.
            printDocument.PrintController = new StandardPrintController();

            // When nfceImpPadrao is set, it replaces the davImpPadrao name assigned above and
            // printing starts without a dialog. When it is empty, the user picks the printer
            // instead.
            if (!string.IsNullOrEmpty(Settings.Default.nfceImpPadrao))
            {
                try
                {
                    printDocument.PrinterSettings.PrinterName = Settings.Default.nfceImpPadrao;
                    printDocument.Print();
                }
                catch (Exception e)
                {
                    // Printing errors are logged and not rethrown, so the caller never sees a
                    // failed print.
                    Log.Error(e, e.Message);
                }
            }
            else
            {
                try
                {
                    PrintDialog printDialog = new PrintDialog()
                    { Document = printDocument };

                    // Printing happens only when the user confirms. Cancelling the dialog just
                    // returns without printing.
                    if (printDialog.ShowDialog() == DialogResult.OK)
                    {
                        printDocument.Print();
                    }
                }
                catch (Exception e)
                {
                    Log.Error(e, e.Message);
                }
            }
        }

        /// <summary>
        /// Draws the whole receipt on a single page. Y positions are in hundredths of an inch and
        /// grow from the top, so a step of 12 moves down one 7-point line.
        /// </summary>
        public void ModeloPadrao(object send, PrintPageEventArgs e)
        {
            // Header fields come from Dados.Empresa, while the entry and its register come from
            // the Movimento and Caixa fields that Imprimir loaded.
            using (var db = Banco.Conexao())
            {
                var format1 = new StringFormat
                {
                    Alignment = StringAlignment.Far
                };
                var format2 = new StringFormat
                {
                    Alignment = StringAlignment.Center
                };
                Graphics graphics = e.Graphics;
                var num = 0;
                graphics.DrawString(Dados.Empresa.Fantasia ?? "", Fonte8Negrito, Brushes.Black, AlinhamentoEsquerdo, num);
                var num4 = num + 15;
                graphics.DrawString(Dados.Empresa.Razao ?? "", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, num4);
                var stringBuilder = "";
                // Empty address parts are skipped, but the ", " separators are still added in
                // front of later parts. An address with only a number therefore starts with ", ".
                if (!string.IsNullOrEmpty(Dados.Empresa.Endereco.Logradouro))
                {
                    stringBuilder += Dados.Empresa.Endereco.Logradouro;
                }

                if (!string.IsNullOrEmpty(Dados.Empresa.Endereco.Numero))
                {
                    stringBuilder = stringBuilder + ", " + Dados.Empresa.Endereco.Numero;
                }

                if (!string.IsNullOrEmpty(Dados.Empresa.Endereco.Bairro))
                {
                    stringBuilder = stringBuilder + ", " + Dados.Empresa.Endereco.Bairro;
                }

                var num9 = num4 + 12;
                graphics.DrawString(stringBuilder.Trim() ?? "", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, num9);
                var str = "";
                if (!string.IsNullOrEmpty(Dados.Empresa.Endereco.Cidade))
                {
                    str += Dados.Empresa.Endereco.Cidade;
                }

                if (!string.IsNullOrEmpty(Dados.Empresa.Endereco.UF))
                {
                    str = str + " - " + Dados.Empresa.Endereco.UF;
                }

                var string2 = num9 + 12;
                graphics.DrawString(str.Trim() ?? "", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, string2);
                var num11 = string2 + 15;
                graphics.DrawLine(Pens.Black, AlinhamentoEsquerdo, num11, e.MarginBounds.Width, num11);
                // The entry description is centred on the horizontal rule at half the paper width,
                // using the centred format.
                graphics.DrawString($"{Movimento.Descricao.ToString() ?? ""}", Fonte8Negrito, Brushes.Black, e.MarginBounds.Width / 2, num11, format2);
                var num24 = num11 + 15;
                graphics.DrawString("Caixa:", Fonte7Negrito, Brushes.Black, AlinhamentoEsquerdo, num24);
                // The value columns start at fixed x positions of 38, 35 and 48, chosen so they
                // sit just after each bold label.
                graphics.DrawString($"{Caixa.Id} - {Caixa.DataAbertura.ToString("dd/MM/yyyy HH:mm")}", Fonte7Regular, Brushes.Black, 38, num24);
                var num25 = num24 + 12;
                graphics.DrawString("Valor:", Fonte7Negrito, Brushes.Black, AlinhamentoEsquerdo, num25);
                graphics.DrawString($"{Movimento.Valor.ToString("C")}" ?? "", Fonte7Regular, Brushes.Black, 38, num25);
                var num26 = num25 + 12;
                graphics.DrawString("Data:", Fonte7Negrito, Brushes.Black, AlinhamentoEsquerdo, num26);
                graphics.DrawString(Movimento.Data.ToString("dd/MM/yyyy HH:mm") ?? "", Fonte7Regular, Brushes.Black, 35, num26);
                var num27 = num26 + 12;
                graphics.DrawString("Usuário:", Fonte7Negrito, Brushes.Black, AlinhamentoEsquerdo, num27);
                graphics.DrawString(Dados.Usuario.Login ?? "", Fonte7Regular, Brushes.Black, 48, num27);

                var line = num27 + 12;
                graphics.DrawString("Observação:", Fonte7Negrito, Brushes.Black, AlinhamentoEsquerdo, line);
                line += 12;

                // When there are no notes, only the "Observação:" label is printed and the
                // signature block follows directly.
                if (!string.IsNullOrEmpty(Movimento.Obs))
                {
                    var paymentReceived = Movimento.Obs;
                    var gtiVal = 0;
                    // QuebrarTexto splits the notes into pieces that fit the paper width in this
                    // font. Each piece goes on its own line, 12 units apart.
                    foreach (var per in QuebrarTexto(paymentReceived, Fonte7Regular, e.MarginBounds.Width, graphics))
                    {
                        gtiVal++;

                        graphics.DrawString(per ?? "", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, line);
                        line += 12;
                    }
                }
                // This gap of 50 leaves blank room above the signature line. The line is inset 50
                // units from each side.
                line += 50;
                graphics.DrawLine(Pens.Gray, AlinhamentoEsquerdo + 50, line, e.MarginBounds.Width - 50, line);
                line += 5;
                graphics.DrawString("Assinatura", Fonte8Regular, Brushes.Black, e.MarginBounds.Width / 2, line, format2);
                line += 30;
                line += 5;
                graphics.DrawLine(Pens.Black, AlinhamentoEsquerdo, line, e.MarginBounds.Width, line);
                line += 5;
                graphics.DrawString("Data: " + Movimento.Data.ToString("dd/MM/yyyy"), Fonte6Regular, Brushes.Black, AlinhamentoEsquerdo, line);
                // The footer text depends on the paper type: the wider roll shows Dados.Rodape and
                // the narrower one shows Dados.Parceiro.Site. In both cases the text is
                // right-aligned 10 units in from the right edge.
                if (Settings.Default.nfceImpTipo == 0)
                    graphics.DrawString(Dados.Rodape, Fonte6Regular, Brushes.Black, e.MarginBounds.Width - 10, line, format1);
                else
                    graphics.DrawString(Dados.Parceiro.Site, Fonte6Regular, Brushes.Black, e.MarginBounds.Width - 10, line, format1);

                // Only one page is ever produced, so anything drawn below the paper height is cut
                // off.
                e.HasMorePages = false;
            }
        }

        /// <summary>
        /// Narrow-paper header layout. Unlike ModeloPadrao, it also prints the CNPJ and both phone
        /// numbers, and it leaves the entry fields blank between the two rules.
        /// </summary>
        public void Modelo58mmOld(object send, PrintPageEventArgs e)
        {
            using (var db = Banco.Conexao())
            {
                var format1 = new StringFormat
                {
                    Alignment = StringAlignment.Far
                };
                var format2 = new StringFormat
                {
                    Alignment = StringAlignment.Center
                };
                Graphics graphics = e.Graphics;
                var num = 0;
                graphics.DrawString(Dados.Empresa.Fantasia ?? "", Fonte8Negrito, Brushes.Black, AlinhamentoEsquerdo, num);
                var num4 = num + 15;
                graphics.DrawString(Dados.Empresa.Razao ?? "", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, num4);
                var num5 = num4 + 12;
                graphics.DrawString(Mascaras.CpfCnpj(Dados.Empresa.CNPJ, true) ?? "", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, num5);
                var stringBuilder1 = "";
                if (!string.IsNullOrEmpty(Dados.Empresa.Contato.Phone1))
                {
                    stringBuilder1 = Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone1, true);
                }

                // When only Phone2 is set, the four-space separator comes first and is removed by
                // the Trim below.
                if (!string.IsNullOrEmpty(Dados.Empresa.Contato.Phone2))
                {
                    stringBuilder1 = stringBuilder1 + "    " + Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone2, true);
                }

                var num8 = num5 + 12;
                graphics.DrawString(stringBuilder1.Trim() ?? "", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, num8);
                var stringBuilder2 = "";
                if (!string.IsNullOrEmpty(Dados.Empresa.Endereco.Logradouro))
                {
                    stringBuilder2 += Dados.Empresa.Endereco.Logradouro;
                }

                if (!string.IsNullOrEmpty(Dados.Empresa.Endereco.Numero))
                {
                    stringBuilder2 = stringBuilder2 + ", " + Dados.Empresa.Endereco.Numero;
                }

                if (!string.IsNullOrEmpty(Dados.Empresa.Endereco.Bairro))
                {
                    stringBuilder2 = stringBuilder2 + ", " + Dados.Empresa.Endereco.Bairro;
                }

                var num9 = num8 + 12;
                graphics.DrawString(stringBuilder2.Trim() ?? "", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, num9);
                var str = "";
                if (!string.IsNullOrEmpty(Dados.Empresa.Endereco.Cidade))
                {
                    str += Dados.Empresa.Endereco.Cidade;
                }

                if (!string.IsNullOrEmpty(Dados.Empresa.Endereco.UF))
                {
                    str = str + " - " + Dados.Empresa.Endereco.UF;
                }

                var string2 = num9 + 12;
                graphics.DrawString(str.Trim() ?? "", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, string2);
                var num11 = string2 + 15;
                graphics.DrawLine(Pens.Black, AlinhamentoEsquerdo, num11, e.MarginBounds.Width, num11);
                // These steps keep the same vertical spacing as ModeloPadrao, but no text is drawn
                // in between.
                num11 += 5;
                num11 += 18;
                graphics.DrawLine(Pens.Black, AlinhamentoEsquerdo, num11, e.MarginBounds.Width, num11);
                num11 += 5;
                num11 += 50;
                graphics.DrawLine(Pens.Gray, AlinhamentoEsquerdo + 50, num11, e.MarginBounds.Width - 50, num11);
                num11 += 5;
                num11 += 30;
                num11 += 5;
                graphics.DrawLine(Pens.Gray, AlinhamentoEsquerdo, num11, e.MarginBounds.Width, num11);
                num11 += 5;
                graphics.DrawString(Dados.Parceiro.Site, Fonte6Regular, Brushes.Black, e.MarginBounds.Width - 10, num11, format1);
                var num12 = num11 + 20;
                // Three asterisks are drawn 20 units apart, below the site line, each
                // right-aligned.
                graphics.DrawString("*", Fonte6Regular, Brushes.Black, e.MarginBounds.Width - 10, num12, format1);
                var num13 = num12 + 20;
                graphics.DrawString("*", Fonte6Regular, Brushes.Black, e.MarginBounds.Width - 10, num13, format1);
                var num14 = num13 + 20;
                graphics.DrawString("*", Fonte6Regular, Brushes.Black, e.MarginBounds.Width - 10, num14, format1);
                e.HasMorePages = false;
            }
        }

        private static int CentimetrosParaCentesimasPolegada(double cm)
        {
            // Converts centimetres to hundredths of an inch, the unit that PaperSize and Margins
            // expect. For example, 7.36 cm gives 289.76, which rounds to 290; 5 cm gives 196.85,
            // which rounds to 197; and 7 cm gives 275.59, which rounds to 276.
            return (int)Math.Round((cm * 0.393700787) * 100.0, MidpointRounding.AwayFromZero);
        }
    }
}
