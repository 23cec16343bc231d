/*
 * Prints a one-page slip for a single cash-register movement on a small thermal paper size.
 * Imprimir loads the movement and its cash session into fields, sizes the paper from the
 * nfceImpTipo setting and attaches ModeloPadrao as the PrintPage handler. It then prints either
 * straight to the configured printer or through a print dialog. ModeloPadrao draws the slip
 * top-down from those fields and the shared Dados company and user data, so Imprimir must fill
 * Movimento and Caixa before any page is rendered. Modelo58mmOld is a second layout that reads
 * only Dados, and Imprimir does not attach it.
 */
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

        /// <summary>
        /// Filled by Imprimir and read by ModeloPadrao during printing; both stay null until
        /// Imprimir has loaded them.
        /// </summary>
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

        /// <summary>
        /// Left x offset, in page units, shared by every left-aligned string and rule in both
        /// layouts.
        /// </summary>
        private int AlinhamentoEsquerdo = 3;
        private bool ImprimirRazao = true;
        private bool ImprimirFantasia = true;
        private bool MensagemNaoFiscal = true;
        private bool Imp58mm = false;

        /// <summary>
        /// Paper width and height in hundredths of an inch; Imprimir overwrites these defaults
        /// before building the PaperSize.
        /// </summary>
        private int larguraIn = 8;
        private int alturaIn = 10;

        //Metodo de Impressão
        public void Imprimir(int lancamentoId)
        {
            using (var db = Banco.Conexao())
            {
                // lancamentoId must match an existing movement: FirstOrDefault yields null
                // otherwise, and the next line dereferences it before any try block.
                Movimento = db.CaixaMovimentacao.Where(x => x.Id == lancamentoId).FirstOrDefault();
                Caixa = db.Caixa.Where(x => x.Id == Movimento.CaixaId).FirstOrDefault();
            }

            var printDocument = new PrintDocument();
            this.VendaId = lancamentoId;

            // This printer name is only the starting value; it is replaced when nfceImpPadrao is
            // set, and otherwise it is what the print dialog opens with.
            printDocument.PrinterSettings.PrinterName = Settings.Default.davImpPadrao;

            // Type 0 selects the wider paper: 7.36 cm converts to 290 and 7 cm to 276 hundredths
            // of an inch. Any other type gives 197 wide by 276 high.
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
            // 0 cm converts to 0, so MarginBounds covers the whole paper and ModeloPadrao can use
            // MarginBounds.Width (290 or 197) as the right edge.
            int margem = CentimetrosParaCentesimasPolegada(0.0D);
            printDocument.DefaultPageSettings.Margins = new Margins(margem, margem, margem, margem);
            // Assigned to both the document and the printer defaults so the custom size takes
            // effect whichever settings the driver consults.
            PaperSize withoutMargins = new PaperSize("MeuTipo", larguraIn, alturaIn);
            printDocument.DefaultPageSettings.PaperSize = withoutMargins;
            printDocument.PrinterSettings.DefaultPageSettings.PaperSize = withoutMargins;
            // Replaces the default controller so printing runs without a status window.
            printDocument.PrintController = new StandardPrintController();

            // A configured NFC-e printer prints silently; exceptions are only logged, so the
            // caller gets no failure signal.
            if (!string.IsNullOrEmpty(Settings.Default.nfceImpPadrao))
            {
                try
                {
                    printDocument.PrinterSettings.PrinterName = Settings.Default.nfceImpPadrao;
                    printDocument.Print();
                }
                catch (Exception e)
                {
                    Log.Error(e, e.Message);
                }
            }
            else
            {
                try
                {
                    // Cancelling the dialog prints nothing and raises no error.
                    PrintDialog printDialog = new PrintDialog()
                    { Document = printDocument };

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
        /// Each y coordinate is derived from the previous one by fixed steps: 15 after a bold 8pt
        /// line or the separator, 12 after 7pt lines. Traced from 0, the name of the business is at
        /// 0, the legal name at 15, the address at 27, city at 39, separator at 54, Caixa at 69,
        /// Valor at 81, Data at 93, Usuário at 105, the Observação label at 117, and the first
        /// observation line at 129.
        /// </summary>
        public void ModeloPadrao(object send, PrintPageEventArgs e)
        {
            using (var db = Banco.Conexao())
            {
                var alinhadoDireita = new StringFormat
                {
                    Alignment = StringAlignment.Far
                };
                var alinhadoCentro = new StringFormat
                {
                    Alignment = StringAlignment.Center
                };
                Graphics graphics = e.Graphics;
                var yFantasia = 0;
                graphics.DrawString(Dados.Empresa.Fantasia ?? "", Fonte8Negrito, Brushes.Black, AlinhamentoEsquerdo, yFantasia);
                var yRazao = yFantasia + 15;
                graphics.DrawString(Dados.Empresa.Razao ?? "", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, yRazao);
                // Only non-empty parts are joined; for example, "Rua A", "10" and "Centro" give
                // "Rua A, 10, Centro".
                var endereco = "";
                if (!string.IsNullOrEmpty(Dados.Empresa.Endereco.Logradouro))
                {
                    endereco += Dados.Empresa.Endereco.Logradouro;
                }

                if (!string.IsNullOrEmpty(Dados.Empresa.Endereco.Numero))
                {
                    endereco = endereco + ", " + Dados.Empresa.Endereco.Numero;
                }

                if (!string.IsNullOrEmpty(Dados.Empresa.Endereco.Bairro))
                {
                    endereco = endereco + ", " + Dados.Empresa.Endereco.Bairro;
                }

                var yEndereco = yRazao + 12;
                graphics.DrawString(endereco.Trim() ?? "", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, yEndereco);
                // Built as "Cidade - UF", with either part skipped when empty.
                var cidadeUf = "";
                if (!string.IsNullOrEmpty(Dados.Empresa.Endereco.Cidade))
                {
                    cidadeUf += Dados.Empresa.Endereco.Cidade;
                }

                if (!string.IsNullOrEmpty(Dados.Empresa.Endereco.UF))
                {
                    cidadeUf = cidadeUf + " - " + Dados.Empresa.Endereco.UF;
                }

                var yCidade = yEndereco + 12;
                graphics.DrawString(cidadeUf.Trim() ?? "", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, yCidade);
                var ySeparador = yCidade + 15;
                graphics.DrawLine(Pens.Black, AlinhamentoEsquerdo, ySeparador, e.MarginBounds.Width, ySeparador);
                // Centred at half the width and placed at the separator's y, so the description's
                // text box starts on the rule and the text sits just below it.
                graphics.DrawString($"{Movimento.Descricao.ToString() ?? ""}", Fonte8Negrito, Brushes.Black, e.MarginBounds.Width / 2, ySeparador, alinhadoCentro);
                var yCaixa = ySeparador + 15;
                graphics.DrawString("Caixa:", Fonte7Negrito, Brushes.Black, AlinhamentoEsquerdo, yCaixa);
                // The value columns start at fixed x offsets (38, 35, 48) chosen per label, so a
                // longer label text needs its value offset moved too.
                graphics.DrawString($"{Caixa.Id} - {Caixa.DataAbertura.ToString("dd/MM/yyyy HH:mm")}", Fonte7Regular, Brushes.Black, 38, yCaixa);
                var yValor = yCaixa + 12;
                graphics.DrawString("Valor:", Fonte7Negrito, Brushes.Black, AlinhamentoEsquerdo, yValor);
                // The "C" format uses the current culture's currency symbol and separators.
                graphics.DrawString($"{Movimento.Valor.ToString("C")}" ?? "", Fonte7Regular, Brushes.Black, 38, yValor);
                var yData = yValor + 12;
                graphics.DrawString("Data:", Fonte7Negrito, Brushes.Black, AlinhamentoEsquerdo, yData);
                graphics.DrawString(Movimento.Data.ToString("dd/MM/yyyy HH:mm") ?? "", Fonte7Regular, Brushes.Black, 35, yData);
                var yUsuario = yData + 12;
                graphics.DrawString("Usuário:", Fonte7Negrito, Brushes.Black, AlinhamentoEsquerdo, yUsuario);
                // Prints the login of the current Dados.Usuario, not a user stored on the
                // movement.
                graphics.DrawString(Dados.Usuario.Login ?? "", Fonte7Regular, Brushes.Black, 48, yUsuario);

                var line = yUsuario + 12;
                graphics.DrawString("Observação:", Fonte7Negrito, Brushes.Black, AlinhamentoEsquerdo, line);
                line += 12;

                // The observation is wrapped by QuebrarTexto to the printable width in the same
                // 7pt font, one piece every 12 units; an empty Obs leaves only the label.
                if (!string.IsNullOrEmpty(Movimento.Obs))
                {
                    var paymentReceived = Movimento.Obs;
                    var gtiVal = 0;
                    foreach (var per in QuebrarTexto(paymentReceived, Fonte7Regular, e.MarginBounds.Width, graphics))
                    {
                        gtiVal++;

                        graphics.DrawString(per ?? "", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, line);
                        line += 12;
                    }
                }
                // Signature block: a 50-unit blank gap, a gray line inset 50 from each side, the
                // caption 5 below, then 35 more down to a full-width black rule with the footer 5
                // below that.
                line += 50;
                graphics.DrawLine(Pens.Gray, AlinhamentoEsquerdo + 50, line, e.MarginBounds.Width - 50, line);
                line += 5;
                graphics.DrawString("Assinatura", Fonte8Regular, Brushes.Black, e.MarginBounds.Width / 2, line, alinhadoCentro);
                line += 30;
                line += 5;
                graphics.DrawLine(Pens.Black, AlinhamentoEsquerdo, line, e.MarginBounds.Width, line);
                line += 5;
                graphics.DrawString("Data: " + Movimento.Data.ToString("dd/MM/yyyy"), Fonte6Regular, Brushes.Black, AlinhamentoEsquerdo, line);
                // The footer is right-aligned 10 units from the edge: Dados.Rodape on the wider
                // paper (type 0), otherwise the partner site. The movement date stays on the left
                // of the same line.
                if (Settings.Default.nfceImpTipo == 0)
                    graphics.DrawString(Dados.Rodape, Fonte6Regular, Brushes.Black, e.MarginBounds.Width - 10, line, alinhadoDireita);
                else
                    graphics.DrawString(Dados.Parceiro.Site, Fonte6Regular, Brushes.Black, e.MarginBounds.Width - 10, line, alinhadoDireita);

                // Everything is drawn on one page; a long observation is not continued on a second
                // page.
                e.HasMorePages = false;
            }
        }

        /// <summary>
        /// Header variant that adds the formatted CNPJ and phone numbers. The movement details are
        /// replaced with an empty ruled band, a signature line and a footer rule, followed by the
        /// partner site and three asterisks 20 units apart. It uses only Dados, so it does not
        /// depend on Imprimir having loaded Movimento or Caixa, but it must be attached to
        /// PrintPage in place of ModeloPadrao to be used.
        /// </summary>
        public void Modelo58mmOld(object send, PrintPageEventArgs e)
        {
            using (var db = Banco.Conexao())
            {
                var alinhadoDireita = new StringFormat
                {
                    Alignment = StringAlignment.Far
                };
                var alinhadoCentro = new StringFormat
                {
                    Alignment = StringAlignment.Center
                };
                Graphics graphics = e.Graphics;
                var yFantasia = 0;
                graphics.DrawString(Dados.Empresa.Fantasia ?? "", Fonte8Negrito, Brushes.Black, AlinhamentoEsquerdo, yFantasia);
                var yRazao = yFantasia + 15;
                graphics.DrawString(Dados.Empresa.Razao ?? "", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, yRazao);
                var yCnpj = yRazao + 12;
                graphics.DrawString(Mascaras.CpfCnpj(Dados.Empresa.CNPJ, true) ?? "", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, yCnpj);
                var telefones = "";
                if (!string.IsNullOrEmpty(Dados.Empresa.Contato.Phone1))
                {
                    telefones = Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone1, true);
                }

                // Phone2 is appended after four spaces; when Phone1 is empty, the following Trim
                // removes those leading spaces.
                if (!string.IsNullOrEmpty(Dados.Empresa.Contato.Phone2))
                {
                    telefones = telefones + "    " + Mascaras.CelularTelefone(Dados.Empresa.Contato.Phone2, true);
                }

                var yTelefones = yCnpj + 12;
                graphics.DrawString(telefones.Trim() ?? "", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, yTelefones);
                var endereco = "";
                if (!string.IsNullOrEmpty(Dados.Empresa.Endereco.Logradouro))
                {
                    endereco += Dados.Empresa.Endereco.Logradouro;
                }

                if (!string.IsNullOrEmpty(Dados.Empresa.Endereco.Numero))
                {
                    endereco = endereco + ", " + Dados.Empresa.Endereco.Numero;
                }

                if (!string.IsNullOrEmpty(Dados.Empresa.Endereco.Bairro))
                {
                    endereco = endereco + ", " + Dados.Empresa.Endereco.Bairro;
                }

                var yEndereco = yTelefones + 12;
                graphics.DrawString(endereco.Trim() ?? "", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, yEndereco);
                var cidadeUf = "";
                if (!string.IsNullOrEmpty(Dados.Empresa.Endereco.Cidade))
                {
                    cidadeUf += Dados.Empresa.Endereco.Cidade;
                }

                if (!string.IsNullOrEmpty(Dados.Empresa.Endereco.UF))
                {
                    cidadeUf = cidadeUf + " - " + Dados.Empresa.Endereco.UF;
                }

                var yCidade = yEndereco + 12;
                graphics.DrawString(cidadeUf.Trim() ?? "", Fonte7Regular, Brushes.Black, AlinhamentoEsquerdo, yCidade);
                var ySeparador = yCidade + 15;
                graphics.DrawLine(Pens.Black, AlinhamentoEsquerdo, ySeparador, e.MarginBounds.Width, ySeparador);
                // The increments of 5 and 18 leave a 23-unit band between the two black rules; the
                // next 55 lead to the inset gray signature line, and 40 more lead to the
                // full-width gray rule.
                ySeparador += 5;
                ySeparador += 18;
                graphics.DrawLine(Pens.Black, AlinhamentoEsquerdo, ySeparador, e.MarginBounds.Width, ySeparador);
                ySeparador += 5;
                ySeparador += 50;
                graphics.DrawLine(Pens.Gray, AlinhamentoEsquerdo + 50, ySeparador, e.MarginBounds.Width - 50, ySeparador);
                ySeparador += 5;
                ySeparador += 30;
                ySeparador += 5;
                graphics.DrawLine(Pens.Gray, AlinhamentoEsquerdo, ySeparador, e.MarginBounds.Width, ySeparador);
                ySeparador += 5;
                graphics.DrawString(Dados.Parceiro.Site, Fonte6Regular, Brushes.Black, e.MarginBounds.Width - 10, ySeparador, alinhadoDireita);
                var yAsterisco1 = ySeparador + 20;
                graphics.DrawString("*", Fonte6Regular, Brushes.Black, e.MarginBounds.Width - 10, yAsterisco1, alinhadoDireita);
                var yAsterisco2 = yAsterisco1 + 20;
                graphics.DrawString("*", Fonte6Regular, Brushes.Black, e.MarginBounds.Width - 10, yAsterisco2, alinhadoDireita);
                var yAsterisco3 = yAsterisco2 + 20;
                graphics.DrawString("*", Fonte6Regular, Brushes.Black, e.MarginBounds.Width - 10, yAsterisco3, alinhadoDireita);
                e.HasMorePages = false;
            }
        }

        /// <summary>
        /// Centimetres times 0.3937 gives inches, times 100 gives hundredths, rounded half away
        /// from zero: 5 cm is 196.85, which rounds to 197, and 0 cm stays 0.
        /// </summary>
        private static int CentimetrosParaCentesimasPolegada(double cm)
        {
            return (int)Math.Round((cm * 0.393700787) * 100.0, MidpointRounding.AwayFromZero);
        }
    }
}
