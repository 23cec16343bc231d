/*
 * Prints a sale on A4 pages. The first pages show the sale's header, its customer, its items, the
 * totals and the payments. After them comes one promissory note with a detachable receipt for each
 * Financeiro row of the sale that is neither cancelled nor excluded. Imprimir loads the sale,
 * items, payments, entries and customer once into fields, works out the block heights with
 * Produtos2, Pagamentos and CalcularTamanho, and then passes a PrintDocument to the print dialog.
 * ModeloResponsivo runs once per page and resumes from ContagemProdutos, PedidoFinalizado and
 * PromissoriaQuantidadeImpressa, which keep their values between pages, so Imprimir must fill the
 * fields before any page is rendered. All coordinates are hundredths of an inch, converted from
 * centimetres by CentimetrosParaCentesimasPolegada.
 */
#region Imports

using Belvabex.Data;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using Belvabex.Lite.Properties;
using Microsoft.EntityFrameworkCore;
using Serilog;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using static Belvabex.Lite.Help.Dados;
using static Belvabex.Lite.Help.Mascaras;

#endregion Imports

namespace Belvabex.Lite.Impressao.A4
{
    /// <summary>
    /// All print state lives in instance fields that the page handler reads and advances, and
    /// Imprimir doesn't reset the counters, so they start from their initial values only on a new
    /// instance.
    /// </summary>
    public class DavPromissoria
    {
        /// <summary>
        /// X position where promissory-note text starts; receipt columns are offsets from it, so
        /// the receipt text begins at 10 + 500 = 510.
        /// </summary>
        private int AlinhamentoEsquerdoTexto = 10;
        /// <summary>
        /// The six Mongolian Baiti fonts are used only by the promissory-note section; the DAV
        /// section uses the Draft Condensed fonts chosen in Imprimir.
        /// </summary>
        private Font FonteGrandeNegrito = new Font("Mongolian Baiti", 10, FontStyle.Bold);
        private Font FonteGrandeRegular = new Font("Mongolian Baiti", 10);
        private Font FonteMediaNegrito = new Font("Mongolian Baiti", 9, FontStyle.Bold);
        private Font FonteMediaRegular = new Font("Mongolian Baiti", 9);
        private Font FontePequenaNegrito = new Font("Mongolian Baiti", 8, FontStyle.Bold);
        private Font FontePequenaRegular = new Font("Mongolian Baiti", 8);
        /// <summary>
        /// Height of one promissory-note block: 6.2 cm × 0.3937 × 100 = 244.09, rounded to 244.
        /// </summary>
        private int AlturaRetangulo = CentimetrosParaCentesimasPolegada(6.2);
        /// <summary>
        /// Gap between notes: 0.5 cm gives 19.685, rounded to 20; half of it (10) sets how far
        /// above each note its dashed cut line lies.
        /// </summary>
        private int Espacamento = CentimetrosParaCentesimasPolegada(0.5);

        /// <summary>
        /// Gray 1-unit pen for the thin separators inside a note and for the receipt's signature
        /// line.
        /// </summary>
        private Pen ContornoCinza = new Pen(Color.Gray, 1);

        /// <summary>
        /// Black 1-unit pen for every solid box: header, product table, totals, observation and
        /// note outlines.
        /// </summary>
        private Pen ContornoPreto = new Pen(Color.Black, 1);
        private Rectangle Dimencao = new Rectangle(0, 0, 200, 700);

        /// <summary>
        /// IdVenda is the sale id the page handler reloads on every page;
        /// PromissoriaQuantidadeImpressa indexes the next note in ListaPromissorias and keeps its
        /// value across page breaks, which is how a new page resumes with the next note.
        /// </summary>
        private int IdVenda, PromissoriaQuantidadeImpressa, PromissoriaQuantidadeNaPagina, PromissoriaQuantidadeTotal;

        /// <summary>
        /// Left edge of all boxes and lines: 0.1 cm → 3.937 → 4.
        /// </summary>
        private int AlinhamentoEsquerdo = CentimetrosParaCentesimasPolegada(0.1);
        /// <summary>
        /// Width of the boxes and the x used to right-align amounts: 20 cm → 787.4 → 787, which
        /// equals MarginBounds.Width for an 827-wide page with 20-unit margins.
        /// </summary>
        private int LarguraImpressao = CentimetrosParaCentesimasPolegada(20);

        /// <summary>
        /// Multiplied by 25 to give the value 50 that the note loop assigns to i when it breaks for
        /// a new page.
        /// </summary>
        private int LinhasAdicionais = 2;

        /// <summary>
        /// One-based page number printed in the DAV header; incremented at the end of every
        /// page-handler call.
        /// </summary>
        private int PaginaAtual = 1;
        /// <summary>
        /// Vertical budget for the DAV section. It is reset to 1000 at the start of each page and
        /// reduced as lines and rows are drawn, and it decides when the item loop stops and whether
        /// the totals fit on the page.
        /// </summary>
        private int EspacoPagina = 1000;
        /// <summary>
        /// Ends the promissory-note loop once the last note has been drawn.
        /// </summary>
        private bool Stop = false;
        /// <summary>
        /// Both flags start true and nothing in this class changes them, so the trade-name and
        /// corporate-name lines are always drawn.
        /// </summary>
        private bool ImprimirRazao = true;
        private bool ImprimirFantasia = true;
        private string PropagandaRodaPe;
        private bool MensagemNaoFical = false;
        private int IdEmpresaImpressao = 0;

        /// <summary>
        /// Header box height from CalcularTamanho, at least 110; when a logo is printed, the logo
        /// takes this height too.
        /// </summary>
        public int TamanhoCabecalho = 0;
        /// <summary>
        /// Height from Produtos2 for all items: (items + 1) × 20 + 10.
        /// </summary>
        public int TamanhoProdutos = 0;
        /// <summary>
        /// Height reserved for payment lines, 20 per payment, which is added to the totals box
        /// height.
        /// </summary>
        public int TamanhoPagamentos = 0;
        /// <summary>
        /// ContagemProdutos counts the items already drawn across all pages and is where the next
        /// page resumes; QuantidadeProdutos is the item count fixed in Imprimir.
        /// </summary>
        private int ContagemProdutos = 0, QuantidadeProdutos = 0;
        /// <summary>
        /// Becomes true on the page where the totals are drawn; from then on, pages skip the DAV
        /// section and print only promissory notes.
        /// </summary>
        private bool PedidoFinalizado = false;

        /// <summary>
        /// Draft Condensed fonts whose size depends on Tamanho; Imprimir assigns them, so they are
        /// null until it runs.
        /// </summary>
        private Font FonteNegrito { get; set; }
        private Font FonteRegular { get; set; }
        private Font FonteRegularPequena { get; set; }

        /// <summary>
        /// Size level 1, 2 or 3, which picks the font sizes and the item row height; Imprimir sets
        /// it to 2, giving 10/10/9 pt fonts and 20-unit rows.
        /// </summary>
        public int Tamanho { get; set; }
        private Saida Saida { get; set; }

        /// <summary>
        /// Customer of the sale, never null after Imprimir: when the sale has no positive customer
        /// code, or no record is found, an empty Cliente with empty Endereco and Contato takes its
        /// place so the header sizing and the notes can read its properties.
        /// </summary>
        private Cliente Cliente { get; set; }

        private List<SaidaItem> ListaProdutos { get; set; }

        private List<Pagamento> ListaPagamentos { get; set; }

        /// <summary>
        /// The sale's Financeiro entries that are neither cancelled nor excluded; one note and one
        /// receipt are printed for each.
        /// </summary>
        private List<Financeiro> ListaPromissorias { get; set; }

        /// <summary>
        /// Loads the data, sizes the blocks and shows the print dialog, and the job starts only if
        /// the user confirms. Loading and font setup sit outside the try, so a failure there
        /// reaches the caller, while errors from the dialog or from printing are logged.
        /// </summary>
        public void Imprimir(int SaidaId)
        {
            #region Carregando as variaveis da impressão

            // This connection is closed before printing starts; the page handler opens its own
            // connection for each page.
            using (var db = Banco.Conexao())
            {
                // First throws if no sale has this id, before any print state is set.
                Saida = db.Saida.First(x => x.Id == SaidaId);

                ListaPromissorias = db.Financeiro.Where(x => x.SaidaId == SaidaId && x.Cancelado == false && x.Excluido == false).ToList();
                ListaProdutos = db.SaidaItem.Where(x => x.SaidaId == SaidaId && x.Cancelado == false).ToList();
                QuantidadeProdutos = ListaProdutos.Count;
                // Payments are read once here; the page handler sums their Troco and groups them
                // by Numero for the totals.
                ListaPagamentos = db.Pagamento.Where(x => x.SaidaId == SaidaId && x.Cancelado == false && x.Cancelado == false).Include(x => x.TipoPagamento).ToList();
                // Only a positive customer code triggers the lookup; null or zero leaves Cliente
                // null, so the empty placeholder below is used.
                if (Saida.ClienteCodigo != null)
                {
                    if (Saida.ClienteCodigo > 0)
                    {
                        Cliente = db.Cliente.Include(x => x.Endereco).Include(x => x.Contato).Where(x => x.Codigo == Saida.ClienteCodigo).FirstOrDefault();
                    }
                }

                if (Cliente == null)
                {
                    // Endereco and Contato are created as well because CalcularTamanho and the
                    // note drawing read their properties without null checks.
                    Cliente = new Cliente();
                    Cliente.Endereco = new Endereco();
                    Cliente.Contato = new Contato();
                }
            }

            // Tamanho is assigned 2 just before the font choice, so the branch below selects 10 pt
            // bold and regular fonts and a 9 pt small font.
            Tamanho = 2;
            var fonte = "Draft Condensed";

            if (Tamanho == 1)
            {
                FonteNegrito = new Font(fonte, 9, FontStyle.Bold);
                FonteRegular = new Font(fonte, 9);
                FonteRegularPequena = new Font(fonte, 8);
            }
            else if (Tamanho == 2)
            {
                FonteNegrito = new Font(fonte, 10, FontStyle.Bold);
                FonteRegular = new Font(fonte, 10);
                FonteRegularPequena = new Font(fonte, 9);
            }
            else if (Tamanho == 3)
            {
                FonteNegrito = new Font(fonte, 11, FontStyle.Bold);
                FonteRegular = new Font(fonte, 11);
                FonteRegularPequena = new Font(fonte, 10);
            }

            PrintDocument p = new PrintDocument();
            // StandardPrintController prints without the status dialog that PrintDocument shows by
            // default.
            p.PrintController = new StandardPrintController();

            IdVenda = SaidaId;

            #endregion Carregando as variaveis da impressão

            // These size calculations need the lists and Cliente loaded above and must run before
            // Print, because the page handler reads TamanhoCabecalho and TamanhoPagamentos.
            Produtos2();
            Pagamentos();
            CalcularTamanho();

            // The printer comes from the saved DAV printer setting; the user can still change it
            // in the dialog before printing.
            p.PrinterSettings.PrinterName = Settings.Default.davImpPadrao;
            p.PrintPage += ModeloResponsivo;

            // 0.5 cm → 19.685 → 20 hundredths of an inch on every side.
            int margem_cm = CentimetrosParaCentesimasPolegada(.5); // Converte o valor de cm para centésimos de polegada
            p.DefaultPageSettings.Margins = new Margins(margem_cm, margem_cm, margem_cm, margem_cm);

            int larguraA4_cm = CentimetrosParaCentesimasPolegada(21.0); // Converte o valor de cm para centésimos de polegada
            int alturaA4_cm = CentimetrosParaCentesimasPolegada(27.9); // Converte o valor de cm para centésimos de polegada
            // With 21 cm → 827 and 27.9 cm → 1098, this custom paper size is set on both the
            // document and the printer defaults so the page bounds match A4.
            PaperSize MeuTamanho = new PaperSize("MeuTipo", larguraA4_cm, alturaA4_cm);

            p.DefaultPageSettings.PaperSize = MeuTamanho;
            p.PrinterSettings.DefaultPageSettings.PaperSize = MeuTamanho;

            try
            {
                PrintDialog pd = new PrintDialog() { Document = p };
                var resultado = pd.ShowDialog();
                // Only OK starts the job; any other result leaves the loaded state unused.
                if (resultado == DialogResult.OK)
                {
                    p.Print();
                }
            }
            catch (Exception e)
            {
                Log.Error(e, e.Message);
            }
        }

        /// <summary>
        /// Renders one page, with a vertical cursor i that starts at 25 on every page. While the
        /// DAV is unfinished, it draws the header, the customer block, as many items as fit and, if
        /// space allows, the totals. After that it draws promissory notes until the page fills.
        /// e.HasMorePages, set along the way, tells PrintDocument whether to call this handler
        /// again.
        /// </summary>
        public void ModeloResponsivo(object send, PrintPageEventArgs e)
        {
            // Each page starts with the full budget of 1000, and 25 of it is spent at once for the
            // top offset.
            EspacoPagina = 1000;
            int ContagemProdutosImpressos = 0;

            using (var db = Banco.Conexao())
            {
                // The sale is read again on every page; if it is not found, nothing is drawn and
                // HasMorePages keeps its default false, which ends the job.
                var Saida = db.Saida.Where(x => x.Id == IdVenda).FirstOrDefault();

                if (Saida != null)
                {
                    var Config = db.Config.First();

                    try
                    {
                        int i = 1 * 25;
                        EspacoPagina -= i;

                        // Dash and gap lengths for the dashed pen that draws the cut lines between
                        // notes and the line above the observation.
                        float[] dashValues = { 10, 8, 10, 8 };
                        Pen lapis = new Pen(Color.Black, 1);
                        lapis.DashPattern = dashValues;
                        StringFormat AlinhadoDireita = new StringFormat();
                        AlinhadoDireita.Alignment = StringAlignment.Far;
                        StringFormat AlinhadoCentro = new StringFormat();
                        AlinhadoCentro.Alignment = StringAlignment.Center;

                        // Skipped once the totals have been printed, so pages that carry only
                        // notes go straight to the note loop.
                        if (!PedidoFinalizado)
                        {
                            string Telefone = "";
                            // Phone1 is used when it has text; Phone2 only when Phone1 is null or
                            // empty.
                            if (!string.IsNullOrEmpty(Dados.Empresa.Contato.Phone1))
                            {
                                Telefone = Dados.Empresa.Contato.Phone1;
                            }
                            else if (!string.IsNullOrEmpty(Dados.Empresa.Contato.Phone2))
                            {
                                Telefone = Dados.Empresa.Contato.Phone2;
                            }

                            // If formatting throws, the error is logged and the number is printed
                            // unformatted.
                            try
                            {
                                if(Telefone != "")
                                {
                                    Telefone = CelularTelefone(Telefone, true);
                                }
                            }
                            catch (Exception ex)
                            {
                                Log.Error(ex, ex.Message);
                            }

                            // Company address line: the street, then ', N° number', then ',
                            // district', each added only when its field isn't an empty string.
                            string Endereco1 = "";

                            if (Dados.Empresa.Endereco.Logradouro != string.Empty)
                            {
                                Endereco1 += Dados.Empresa.Endereco.Logradouro;
                            }
                            if (Dados.Empresa.Endereco.Numero != string.Empty)
                            {
                                Endereco1 += ", N° " + Dados.Empresa.Endereco.Numero;
                            }
                            if (Dados.Empresa.Endereco.Bairro != string.Empty)
                            {
                                Endereco1 += ", " + Dados.Empresa.Endereco.Bairro;
                            }

                            #region Empresa

                            // With a logo, the header box is narrowed by 205 and the 200-wide
                            // image is drawn to its right; for example, a MarginBounds.Width of
                            // 787 gives a 582-wide box and puts the logo at x 590. Without a logo,
                            // the box spans LarguraImpressao.
                            if (Dados.Config.DavImpLogo)
                            {
                                if (Dados.Config.Logo != null)
                                {
                                    // The logo bytes are copied into a stream that is rewound to
                                    // position 0 so Image.FromStream reads from the first byte.
                                    MemoryStream ms = new MemoryStream();
                                    ms.Write(Dados.Config.Logo, 0, Dados.Config.Logo.Length);
                                    ms.Position = 0;
                                    Image returnImage = Image.FromStream(ms);

                                    var Largura = 200;
                                    // The logo is stretched to the header box height, so it grows
                                    // with TamanhoCabecalho.
                                    var Altura = TamanhoCabecalho;

                                    Rectangle bounds = e.MarginBounds;
                                    Rectangle DimencaoLogo = new Rectangle(bounds.Width - 197, i, Largura, Altura);
                                    e.Graphics.DrawImage(returnImage, DimencaoLogo);

                                    bounds = e.MarginBounds;
                                    e.Graphics.DrawRectangle(ContornoPreto, AlinhamentoEsquerdo, i, bounds.Width - 205, TamanhoCabecalho);
                                }
                                else
                                {
                                    e.Graphics.DrawRectangle(ContornoPreto, AlinhamentoEsquerdo, i, LarguraImpressao, TamanhoCabecalho);
                                }
                            }
                            else
                            {
                                e.Graphics.DrawRectangle(ContornoPreto, AlinhamentoEsquerdo, i, LarguraImpressao, TamanhoCabecalho);
                            }

                            // Header text starts 5 below the top border, at y 30.
                            i += 5;
                            EspacoPagina -= 5;
                            #endregion Empresa

                            #region Cabecalho

                            // Each header line moves y and the budget down by 20; if drawing a
                            // name fails, the error is logged and the line's space is still used.
                            if (ImprimirRazao)
                            {
                                try
                                {
                                    e.Graphics.DrawString(Dados.Empresa.Razao, FonteRegular, Brushes.Black, AlinhamentoEsquerdo + 5, i);
                                }
                                catch (Exception ex)
                                {
                                    Log.Logger.Error(ex, ex.Message);
                                }
                                i += 20;
                                EspacoPagina -= 20;
                            }
                            if (ImprimirFantasia)
                            {
                                try
                                {
                                    e.Graphics.DrawString(Dados.Empresa.Fantasia, FonteRegular, Brushes.Black, AlinhamentoEsquerdo + 5, i);
                                }
                                catch (Exception ex)
                                {
                                    Log.Logger.Error(ex, ex.Message);
                                }
                                i += 20;
                                EspacoPagina -= 20;
                            }

                            // CNPJ and phone share one line, separated by two spaces.
                            e.Graphics.DrawString(CpfCnpj(Dados.Empresa.CNPJ, true) + "  " + Telefone, FonteRegular, Brushes.Black, AlinhamentoEsquerdo + 5, i);
                            i += 20;
                            EspacoPagina -= 20;

                            e.Graphics.DrawString(Endereco1 + " , " + Dados.Empresa.Endereco.Cidade + " - " + Dados.Empresa.Endereco.UF, FonteRegular, Brushes.Black,
                                AlinhamentoEsquerdo + 5, i);
                            i += 20;
                            EspacoPagina -= 20;

                            // lar is the right end of the separator lines: bounds.Width − 205 (582
                            // when the margin width is 787) with a logo, otherwise 787.
                            int lar;
                            if (Dados.Config.DavImpLogo && Dados.Config.Logo != null)
                            {
                                Rectangle bounds = e.MarginBounds;
                                lar = bounds.Width - 205;
                            }
                            else
                            {
                                lar = LarguraImpressao;
                            }

                            e.Graphics.DrawLine(Pens.Gray, AlinhamentoEsquerdo, i, lar, i);
                            i += 5;
                            EspacoPagina -= 5;

                            // The customer block uses the address, phone and document stored on
                            // the sale itself, not those of the Cliente record.
                            string Nome = "", Endereco2 = "", Cidade = "";

                            if (!string.IsNullOrEmpty(Saida.xLgr)) { Endereco2 += Saida.xLgr; }
                            if (!string.IsNullOrEmpty(Saida.nro)) { Endereco2 += ", N° " + Saida.nro; }

                            if (!string.IsNullOrEmpty(Saida.xBairro)) { Cidade = Saida.xBairro; }
                            if (!string.IsNullOrEmpty(Saida.xMun)) { Cidade += ", " + Saida.xMun; }
                            if (!string.IsNullOrEmpty(Saida.UF)) { Cidade += " - " + Saida.UF; }

                            // Nome becomes the code, ' - ' and the customer's trade name; for
                            // example, code 15 and trade name 'CENTRO' give '15 - CENTRO'.
                            if (Saida.ClienteCodigo != 0)
                            {
                                Nome = Nome + Saida.ClienteCodigo + " - ";
                            }
                            if (!string.IsNullOrEmpty(Cliente.ApelidoFantasia))
                            {
                                Nome += Cliente.ApelidoFantasia;
                            }

                            // opc records whether any customer line was drawn, so the closing
                            // separator appears only under a block that has content.
                            bool opc = false;
                            if (!string.IsNullOrEmpty(Cliente.ApelidoFantasia) || !string.IsNullOrEmpty(Saida.CpfCnpj) || !string.IsNullOrEmpty(Saida.Destinatario))
                            {
                                if (!string.IsNullOrEmpty(Cliente.ApelidoFantasia) || !string.IsNullOrEmpty(Saida.CpfCnpj))
                                {
                                    e.Graphics.DrawString("Cliente: " + Nome, FonteRegular, Brushes.Black, AlinhamentoEsquerdo + 5, i);
                                    // The sale's CPF/CNPJ is printed 400 units to the right, on
                                    // the same line as the name.
                                    e.Graphics.DrawString(CpfCnpj(Saida.CpfCnpj, true), FonteRegular, Brushes.Black, AlinhamentoEsquerdo + 400, i);
                                    i += 20;
                                    EspacoPagina -= 20;
                                }

                                if (!string.IsNullOrEmpty(Saida.Destinatario))
                                {
                                    e.Graphics.DrawString("Razão Social: " + Saida.Destinatario, FonteRegular, Brushes.Black, AlinhamentoEsquerdo + 5, i);
                                    i += 20;
                                    EspacoPagina -= 20;
                                }

                                opc = true;
                            }

                            if (!string.IsNullOrEmpty(Endereco2))
                            {
                                e.Graphics.DrawString("Endereço: " + Endereco2, FonteRegular, Brushes.Black, AlinhamentoEsquerdo + 5, i);
                                i += 20;
                                EspacoPagina -= 20;
                                opc = true;
                            }

                            if (!string.IsNullOrEmpty(Cidade))
                            {
                                e.Graphics.DrawString(Cidade, FonteRegular, Brushes.Black, AlinhamentoEsquerdo + 5, i);
                                i += 20;
                                EspacoPagina -= 20;
                                opc = true;
                            }

                            if (!string.IsNullOrEmpty(Saida.xCpl))
                            {
                                e.Graphics.DrawString("Complemento: " + Saida.xCpl, FonteRegular, Brushes.Black, AlinhamentoEsquerdo + 5, i);
                                i += 20;
                                EspacoPagina -= 20;
                                opc = true;
                            }

                            if (!string.IsNullOrEmpty(Saida.Fone))
                            {
                                e.Graphics.DrawString("Contato: " + CelularTelefone(Saida.Fone, false), FonteRegular, Brushes.Black, AlinhamentoEsquerdo + 5, i);
                                i += 20;
                                EspacoPagina -= 20;
                                opc = true;
                            }

                            if (opc)
                            {
                                e.Graphics.DrawLine(Pens.Gray, AlinhamentoEsquerdo, i, lar, i);
                                i += 5;
                                EspacoPagina -= 5;
                            }

                            // x 380 is the centre point of the DAV number, because AlinhadoCentro
                            // centres the text on that x.
                            int AlinhamentoDireito2 = 380;

                            string NomeDav = "DAV: ";
                            // Sales of model NFS are labelled 'Orçamento' instead of 'DAV'.
                            if (Saida.Modelo == Data.Enuns.TipoNota.NFS)
                            {
                                NomeDav = "Orçamento: ";
                            }
                            e.Graphics.DrawString(NomeDav + Saida.Numero, FonteRegular, Brushes.Black, (float)((AlinhamentoDireito2)),
                                i, AlinhadoCentro);
                            i += 20;
                            EspacoPagina -= 20;

                            i += 5;
                            EspacoPagina -= 5;
                            // The page number is right-aligned at MarginBounds.Width.
                            e.Graphics.DrawString("Página " + PaginaAtual,
                                FonteRegular, Brushes.Black, e.MarginBounds.Width, i, AlinhadoDireita);

                            i += 20;
                            // InicioProdutos marks the top of the product box; both the box
                            // outline and the continuation footer are placed from it.
                            int InicioProdutos = i;
                            #endregion Cabecalho

                            #region Lista Produtos

                            // Column headings are drawn only while items remain, so a page that
                            // carries only the totals has no empty table header.
                            if (RetonarTamanhoProdutos(QuantidadeProdutos - ContagemProdutos) > 0)
                            {
                                i += 5;
                                EspacoPagina -= 5;
                                e.Graphics.DrawString("Seq", FonteRegular, Brushes.Black, AlinhamentoEsquerdo + 5, i);
                                e.Graphics.DrawString("Cod", FonteRegular, Brushes.Black, AlinhamentoEsquerdo + 35, i);
                                e.Graphics.DrawString("Produto", FonteRegular, Brushes.Black, AlinhamentoEsquerdo + 95, i);
                                e.Graphics.DrawString("V Unit", FonteRegular, Brushes.Black, LarguraImpressao - 80, i, AlinhadoDireita);
                                e.Graphics.DrawString("Qtd", FonteRegular, Brushes.Black, AlinhamentoEsquerdo + 610, i);
                                e.Graphics.DrawString("Un", FonteRegular, Brushes.Black, AlinhamentoEsquerdo + 560, i);
                                e.Graphics.DrawString("Total", FonteRegular, Brushes.Black, LarguraImpressao, i, AlinhadoDireita);
                                e.Graphics.DrawLine(Pens.Gray, AlinhamentoEsquerdo, i + 20, LarguraImpressao, i + 20);
                                i += 25;
                                EspacoPagina -= 25;
                            }

                            // Take(ContagemProdutos) selects exactly the items printed on earlier
                            // pages, so the volume total is complete even when the totals land on
                            // a later page.
                            decimal QuantidadeVolume = ListaProdutos.Take(ContagemProdutos).Sum(x => x.Quantidade);
                            int PosicaoProduto = i;
                            try
                            {
                                // Items are drawn while any remain and more than 40 units of
                                // budget are left; with 20-unit rows, a budget of 45 still allows
                                // one more row.
                                while (ContagemProdutos < QuantidadeProdutos && EspacoPagina > 40)
                                {
                                    try
                                    {
                                        // Volume adds the quantities of the items drawn here to
                                        // those of earlier pages. It is rounded up when printed.
                                        QuantidadeVolume += ListaProdutos[ContagemProdutos].Quantidade;
                                    }
                                    catch (Exception ex)
                                    {
                                        Log.Error(ex, ex.Message);
                                    }

                                    string Descricao = "";
                                    string UN = "";

                                    // Null descriptions and units become empty strings, so the
                                    // Length checks below never see null.
                                    Descricao = (ListaProdutos[ContagemProdutos].Descricao ?? "").ToUpper();

                                    UN = (ListaProdutos[ContagemProdutos].Unidade ?? "").ToUpper();

                                    e.Graphics.DrawString("" + (ContagemProdutos + 1), FonteRegularPequena, Brushes.Black,
                                        AlinhamentoEsquerdo + 5, PosicaoProduto);
                                    e.Graphics.DrawString("" + ListaProdutos[ContagemProdutos].Codigo, FonteRegularPequena, Brushes.Black,
                                        AlinhamentoEsquerdo + 35, PosicaoProduto);
                                    // Only the first 55 characters of a longer description are
                                    // printed.
                                    if (Descricao.Length > 55)
                                    {
                                        e.Graphics.DrawString(Descricao.Substring(0, 55), FonteRegularPequena, Brushes.Black,
                                        AlinhamentoEsquerdo + 90, PosicaoProduto);
                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(Descricao, FonteRegularPequena, Brushes.Black,
                                        AlinhamentoEsquerdo + 90, PosicaoProduto);
                                    }
                                    // The unit price is right-aligned at 707 (LarguraImpressao −
                                    // 80), and the quantity is right-aligned at 644 with three
                                    // decimals, so 2.5 prints as 2.500.
                                    e.Graphics.DrawString(string.Format("{0:0.00}", ListaProdutos[ContagemProdutos].ValorUnitario),
                                        FonteRegularPequena, Brushes.Black, LarguraImpressao - 80, PosicaoProduto, AlinhadoDireita);
                                    e.Graphics.DrawString(string.Format("{0:0.000}", ListaProdutos[ContagemProdutos].Quantidade), FonteRegularPequena, Brushes.Black, AlinhamentoEsquerdo + 640, PosicaoProduto, AlinhadoDireita);

                                    if (UN.Length > 3)
                                    {
                                        e.Graphics.DrawString(UN.Substring(0, 3), FonteRegularPequena,
                                        Brushes.Black, AlinhamentoEsquerdo + 560, PosicaoProduto);
                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(UN, FonteRegularPequena, Brushes.Black, AlinhamentoEsquerdo + 560,
                                        PosicaoProduto);
                                    }

                                    // The line total is price × quantity in the currency format of
                                    // the current culture; for example, 12.50 × 2 gives 25.00.
                                    e.Graphics.DrawString(string.Format("{0:C}", ListaProdutos[ContagemProdutos].ValorUnitario * ListaProdutos[ContagemProdutos].Quantidade), FonteRegularPequena, Brushes.Black, LarguraImpressao, PosicaoProduto, AlinhadoDireita);

                                    // Every second row (index 1, 3, 5 and so on) gets a
                                    // translucent band: a 10-wide pen with alpha 30 traced around
                                    // a 10-high rectangle.
                                    if (ContagemProdutos > 0 && (ContagemProdutos % 2) != 0)
                                    {
                                        Pen CinzaClarinho = new Pen(Color.FromArgb(30, Color.Black), 10);
                                        e.Graphics.DrawRectangle(CinzaClarinho, 9, PosicaoProduto + 2, LarguraImpressao - 10, 10);
                                    }

                                    // The row step follows Tamanho: 15 for size 1 and 20 for sizes
                                    // 2 and 3, and the budget drops by the same amount.
                                    if (Tamanho == 1)
                                    {
                                        PosicaoProduto += 15;
                                        EspacoPagina -= 15;
                                    }
                                    else if (Tamanho == 2)
                                    {
                                        PosicaoProduto += 20;
                                        EspacoPagina -= 20;
                                    }
                                    else if (Tamanho == 3)
                                    {
                                        PosicaoProduto += 20;
                                        EspacoPagina -= 20;
                                    }

                                    ContagemProdutos++;
                                    ContagemProdutosImpressos++;

                                    // HasMorePages is updated after every row, so it already says
                                    // whether items remain when the loop exits.
                                    if (ContagemProdutos >= QuantidadeProdutos)
                                    {
                                        e.HasMorePages = false;
                                    }
                                    else
                                    {
                                        e.HasMorePages = true;
                                    }
                                }

                                // The box height is RetonarTamanhoProdutos of the rows drawn on
                                // this page; for example, 3 rows give (3 + 1) × 20 + 10 = 90, and
                                // 0 rows give 0.
                                e.Graphics.DrawRectangle(ContornoPreto, AlinhamentoEsquerdo, InicioProdutos, LarguraImpressao, RetonarTamanhoProdutos(ContagemProdutosImpressos));
                            }
                            catch (Exception ex)
                            {
                                Log.Logger.Error(ex, ex.Message);
                            }

                            if (ContagemProdutos >= QuantidadeProdutos)
                            {
                                e.HasMorePages = false;
                            }
                            else
                            {
                                i = PosicaoProduto;
                                e.HasMorePages = true;
                            }

                            // On a page with no items left, neither the heading nor the box is
                            // drawn and i stays at InicioProdutos; on the last item page i was
                            // InicioProdutos + 30 after the heading, so it ends 30 plus the box
                            // height below InicioProdutos.
                            if (e.HasMorePages)
                            {
                                i += RetonarTamanhoProdutos(QuantidadeProdutos - ContagemProdutos);
                            }
                            else
                            {
                                i += RetonarTamanhoProdutos(ContagemProdutosImpressos);
                            }

                            #endregion Lista Produtos

                            #region Rodape

                            // Total change across all payments; a nonzero sum adds a Troco line.
                            decimal Troco = ListaPagamentos.Sum(x => x.Troco);

                            // Footer height counts its lines: Total always, plus Subtotal,
                            // Desconto, Outras Despesas and Troco when present. That count is ×
                            // 20, plus 10, plus 20 per payment. A discount with subtotal ≠ total
                            // and two payments gives 3 × 20 + 10 + 40 = 110.
                            int RodapeTamanho = 1;
                            if (Saida.ValorSubtotal != Saida.ValorTotal) { RodapeTamanho++; }
                            if (Saida.Desconto != 0) { RodapeTamanho++; }
                            if (Saida.Acrescimo != 0) { RodapeTamanho++; }
                            if (Troco != 0) { RodapeTamanho++; }
                            RodapeTamanho *= 20;
                            RodapeTamanho += 10;
                            RodapeTamanho += TamanhoPagamentos;

                            // If the budget left can't hold the footer, another page is requested;
                            // that page redraws the header, finds no items left and draws the
                            // footer there.
                            if (EspacoPagina < RodapeTamanho)
                            {
                                e.HasMorePages = true;
                            }
                            // Reaching this point with no more pages means the footer fits, and
                            // PedidoFinalizado turns on so later pages print only notes.
                            if (!e.HasMorePages)
                            {
                                PedidoFinalizado = true;
                                if (ContagemProdutosImpressos > 0)
                                {
                                    // Backing up 25 puts the totals box 5 below the product box:
                                    // with 3 items, i was InicioProdutos + 30 + 90, and minus 25
                                    // gives InicioProdutos + 95, under a box that ends at + 90.
                                    i -= 25;
                                }

                                e.Graphics.DrawRectangle(ContornoPreto, AlinhamentoEsquerdo, i, LarguraImpressao, RodapeTamanho);
                                i += 5;

                                // 'Itens' counts every item of the sale, not just those on this
                                // page.
                                e.Graphics.DrawString("Itens: " + ListaProdutos.Count, FonteRegular, Brushes.Black,
                                       AlinhamentoEsquerdo + 60, i);

                                // Volumes rounds the quantity sum up, so 3.2 prints as 4.
                                e.Graphics.DrawString("Volumes: " + Math.Ceiling(QuantidadeVolume).ToString(), FonteRegular, Brushes.Black, AlinhamentoEsquerdo + 200, i);
                                if (Saida.ValorSubtotal != Saida.ValorTotal)
                                {
                                    // Labels are right-aligned 80 units left of the value column,
                                    // and the values are right-aligned at LarguraImpressao.
                                    e.Graphics.DrawString("Subtotal:", FonteRegular, Brushes.Black, e.MarginBounds.Width - 80, i, AlinhadoDireita);
                                    e.Graphics.DrawString(string.Format("{0:C2}", Saida.ValorSubtotal), FonteRegular, Brushes.Black, LarguraImpressao, i, AlinhadoDireita);
                                    i += 20;
                                }

                                if (Saida.Desconto != 0)
                                {
                                    e.Graphics.DrawString("Desconto:", FonteRegular, Brushes.Black, e.MarginBounds.Width - 80, i, AlinhadoDireita);
                                    e.Graphics.DrawString(string.Format("{0:C2}", Saida.Desconto), FonteRegular, Brushes.Black, LarguraImpressao, i, AlinhadoDireita);
                                    i += 20;
                                }

                                if (Saida.Acrescimo != 0)
                                {
                                    e.Graphics.DrawString("Outras Despesas:", FonteRegular, Brushes.Black, e.MarginBounds.Width - 80, i, AlinhadoDireita);
                                    e.Graphics.DrawString(string.Format("{0:C2}", Saida.Acrescimo), FonteRegular, Brushes.Black, LarguraImpressao, i, AlinhadoDireita);
                                    i += 20;
                                }

                                e.Graphics.DrawString("Total:", FonteNegrito, Brushes.Black, e.MarginBounds.Width - 80, i, AlinhadoDireita);
                                e.Graphics.DrawString(string.Format("{0:C2}", Saida.ValorTotal), FonteNegrito, Brushes.Black, LarguraImpressao, i, AlinhadoDireita);
                                i += 20;

                                e.Graphics.DrawLine(Pens.Gray, AlinhamentoEsquerdo, i, LarguraImpressao, i);
                                i += 5;

                                #region Pagamentos

                                #region Pagamentos

                                try
                                {
                                    // Payments are grouped by Numero and one line is printed per
                                    // group from its first entry, showing Valor plus Troco; for
                                    // example, Valor 50 with Troco 10 prints 60.
                                    var Pagamentos = ListaPagamentos.GroupBy(x => x.Numero);
                                    foreach (var Pgtos in Pagamentos)
                                    {
                                        e.Graphics.DrawString(Pgtos.First().Descricao + ":", FonteRegular, Brushes.Black, e.MarginBounds.Width - 80, i, AlinhadoDireita);
                                        e.Graphics.DrawString(string.Format("{0:C}", Pgtos.First().Valor + Pgtos.First().Troco) ?? "", FonteRegular, Brushes.Black, LarguraImpressao, i, AlinhadoDireita);
                                        i += 20;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Log.Logger.Error(ex, ex.Message);
                                }

                                #endregion Pagamentos

                                // The change line uses the bold font and a 25-unit step.
                                if (Troco != 0)
                                {
                                    e.Graphics.DrawString("Troco:", FonteNegrito, Brushes.Black, e.MarginBounds.Width - 80, i, AlinhadoDireita);
                                    e.Graphics.DrawString(string.Format("{0:C2}", Troco), FonteNegrito, Brushes.Black, LarguraImpressao, i, AlinhadoDireita);
                                    i += 25;
                                }

                                #endregion Pagamentos

                                // The observation box height comes from CalcularObservacao, which
                                // wraps the text with the same font and width as the loop below,
                                // so the box and the text agree.
                                if (!string.IsNullOrEmpty(Saida.Obs))
                                {
                                    string Obs = Saida.Obs;
                                    i += 5;
                                    e.Graphics.DrawLine(lapis, AlinhamentoEsquerdo, i, LarguraImpressao, i);
                                    i += 5;

                                    e.Graphics.DrawRectangle(ContornoPreto, AlinhamentoEsquerdo, i, LarguraImpressao, CalcularObservacao(Obs, e));
                                    i += 2;

                                    // Empty wrapped lines are skipped here, and CalcularObservacao
                                    // doesn't count them either.
                                    foreach (var linha in Belvabex.Lite.Help.Util.QuebrarTexto(Obs, FonteRegular, e.MarginBounds.Width, e.Graphics))
                                    {
                                        if (!string.IsNullOrEmpty(linha))
                                        {
                                            e.Graphics.DrawString(linha, FonteRegular, Brushes.Black, AlinhamentoEsquerdo + 5, i);
                                            i += 20;
                                        }
                                    }
                                }

                                // The date and Rodape share one small-font line, the date at the
                                // left and Rodape right-aligned, placed 5 above i.
                                i += 8;
                                e.Graphics.DrawString("Data: " + Saida.DataEncerramento, FonteRegularPequena, Brushes.Black,
                                        AlinhamentoEsquerdo, i - 5);
                                e.Graphics.DrawString("" + Rodape, FonteRegularPequena, Brushes.Black,
                                        LarguraImpressao, i - 5, AlinhadoDireita);
                            }
                            else
                            {
                                // On a page that continues, the date and Rodape go 10 below the
                                // product box instead; with three rows that is InicioProdutos + 90
                                // + 10.
                                e.Graphics.DrawString("Data: " + Saida.DataEncerramento, FonteRegularPequena, Brushes.Black,
                                        AlinhamentoEsquerdo, InicioProdutos + RetonarTamanhoProdutos(ContagemProdutosImpressos) + 10);
                                e.Graphics.DrawString("" + Rodape, FonteRegularPequena, Brushes.Black,
                                        LarguraImpressao, InicioProdutos + RetonarTamanhoProdutos(ContagemProdutosImpressos) + 10, AlinhadoDireita);
                            }

                            #endregion Rodape
                        }

                        #region Promissoria

                        // Notes print only after the totals, which may be on the same page or a
                        // later one, and each page continues from PromissoriaQuantidadeImpressa.
                        if (ListaPromissorias != null && PedidoFinalizado)
                        {
                            if (ListaPromissorias.Count > 0)
                            {
                                i += 20;

                                Stop = false;
                                // On a notes-only page, i starts at 45, notes begin at 55, 319,
                                // 583 and 847 (264 apart), and after the fourth i reaches 1101, so
                                // four notes fit on such a page.
                                while (!Stop)
                                {
                                    {
                                        // HasMorePages is set first, so a break at the top check
                                        // keeps the job going.
                                        e.HasMorePages = true;
                                        // A note is started only above 850; otherwise the page
                                        // ends and the next page begins with this same note.
                                        if ((i >= 850) && e.HasMorePages)
                                        {
                                            PromissoriaQuantidadeNaPagina = 0;
                                            e.HasMorePages = true;
                                            i = (LinhasAdicionais * 25);
                                            break;
                                        }

                                        // Each entry is read again by its Id, using the index of
                                        // the next note to print.
                                        var Financeiro = db.Financeiro.FirstOrDefault(x => x.Id == ListaPromissorias.ElementAt(PromissoriaQuantidadeImpressa).Id);

                                        // The dashed cut line lies Espacamento / 2 = 10 above the
                                        // note top, which is where i was before this step.
                                        i += 10;
                                        e.Graphics.DrawLine(lapis, AlinhamentoEsquerdo, i - (Espacamento / 2), LarguraImpressao, i - (Espacamento / 2));

                                        // A dashed vertical line at x 504 separates the note on
                                        // the left from its receipt on the right; the 244-high box
                                        // spans the full 787 width.
                                        e.Graphics.DrawLine(lapis, AlinhamentoEsquerdo + 500, i, AlinhamentoEsquerdo + 500, i + AlturaRetangulo);
                                        e.Graphics.DrawRectangle(ContornoPreto, AlinhamentoEsquerdo, i, LarguraImpressao, AlturaRetangulo);

                                        // The left column uses 17-unit lines from PosicaoLinha:
                                        // trade name at 0, corporate name at 17, CNPJ at 34, a
                                        // separator at 48 and the title at 51.
                                        e.Graphics.DrawString(Dados.Empresa.Fantasia, FonteGrandeNegrito, Brushes.Black, AlinhamentoEsquerdoTexto, i);
                                        e.Graphics.DrawString(Dados.Empresa.Razao, FonteMediaRegular, Brushes.Black, AlinhamentoEsquerdoTexto, i + PosicaoLinha(1));
                                        try
                                        {
                                            e.Graphics.DrawString("CNPJ: " + CpfCnpj(Dados.Empresa.CNPJ, false), FonteMediaRegular, Brushes.Black, AlinhamentoEsquerdoTexto, i + PosicaoLinha(2));
                                        }
                                        catch (Exception ex)
                                        {
                                            Log.Error(ex, ex.Message);
                                        }
                                        e.Graphics.DrawLine(ContornoCinza, AlinhamentoEsquerdo, i + PosicaoLinha(3) - 3, AlinhamentoEsquerdo + 500, i + PosicaoLinha(3) - 3);
                                        // The title is centred at LarguraImpressao / 3 = 262,
                                        // using integer division.
                                        e.Graphics.DrawString("NOTA PROMISSÓRIA Nº: " + Financeiro.Numero, FonteGrandeNegrito, Brushes.Black, LarguraImpressao / 3, i + PosicaoLinha(3), AlinhadoCentro);
                                        e.Graphics.DrawString("Emissão:", FonteMediaRegular, Brushes.Black, AlinhamentoEsquerdoTexto, i + PosicaoLinha(4));
                                        e.Graphics.DrawString(Financeiro.DataEmissao.Date.ToString("dd/MM/yyyy"), FonteMediaRegular, Brushes.Black, AlinhamentoEsquerdoTexto + 50, i + PosicaoLinha(4));
                                        e.Graphics.DrawString("Vencimento:", FonteMediaRegular, Brushes.Black, AlinhamentoEsquerdoTexto + 150, i + PosicaoLinha(4));
                                        e.Graphics.DrawString(Financeiro.DataVencimento.Date.ToString("dd/MM/yyyy"), FonteMediaRegular, Brushes.Black, AlinhamentoEsquerdoTexto + 220, i + PosicaoLinha(4));
                                        e.Graphics.DrawString("Parcela:", FonteMediaRegular, Brushes.Black, AlinhamentoEsquerdoTexto + 395, i + PosicaoLinha(4));
                                        // The instalment is printed as 'n de m', for example '2 de
                                        // 5'.
                                        e.Graphics.DrawString(Financeiro.Parcela + " de " + Financeiro.Parcelas, FonteMediaRegular, Brushes.Black, AlinhamentoEsquerdoTexto + 440, i + PosicaoLinha(4));
                                        e.Graphics.DrawString("Valor:", FonteMediaNegrito, Brushes.Black, AlinhamentoEsquerdoTexto, i + PosicaoLinha(5));
                                        e.Graphics.DrawString(string.Format("{0:C}", Financeiro.Valor), FonteMediaRegular, Brushes.Black, AlinhamentoEsquerdoTexto + 40, i + PosicaoLinha(5));
                                        e.Graphics.DrawString(Belvabex.Lite.Help.Util.ValorPorExtenso(Financeiro.Valor), FontePequenaRegular, Brushes.Black, AlinhamentoEsquerdoTexto, i + PosicaoLinha(6));
                                        e.Graphics.DrawLine(ContornoCinza, AlinhamentoEsquerdo, i + PosicaoLinha(7) - 4, AlinhamentoEsquerdo + 500, i + PosicaoLinha(7) - 4);
                                        e.Graphics.DrawString("Cliente:", FonteMediaNegrito, Brushes.Black, AlinhamentoEsquerdoTexto, i + PosicaoLinha(7));

                                        e.Graphics.DrawString($"{Cliente.Codigo} - {Cliente.NomeRazao}", FonteMediaRegular, Brushes.Black, AlinhamentoEsquerdoTexto + 45, i + PosicaoLinha(7));
                                        e.Graphics.DrawString(Cliente.ApelidoFantasia, FonteMediaRegular, Brushes.Black, AlinhamentoEsquerdoTexto, i + PosicaoLinha(8));
                                        // CPF/CNPJ is drawn only when the customer has one, so the
                                        // empty placeholder customer leaves it out.
                                        if (Cliente.CpfCnpj != null)
                                        {
                                            e.Graphics.DrawString(CpfCnpj(Cliente.CpfCnpj, true), FonteMediaRegular, Brushes.Black, AlinhamentoEsquerdoTexto + 300, i + PosicaoLinha(8));
                                        }
                                        // The address and city lines join fields directly, so for
                                        // the placeholder customer only the labels and separators
                                        // print.
                                        e.Graphics.DrawString("Endereço: " + Cliente.Endereco.Logradouro + ", " + Cliente.Endereco.Bairro, FonteMediaRegular, Brushes.Black, AlinhamentoEsquerdoTexto, i + PosicaoLinha(9));
                                        e.Graphics.DrawString("Cidade: " + Cliente.Endereco.Cidade + " - " + Cliente.Endereco.UF, FonteMediaRegular, Brushes.Black, AlinhamentoEsquerdoTexto, i + PosicaoLinha(10));

                                        e.Graphics.DrawString("Ass:", FontePequenaNegrito, Brushes.Black, AlinhamentoEsquerdoTexto + 240, i + PosicaoLinha(11) + 2);
                                        e.Graphics.DrawLine(ContornoCinza, AlinhamentoEsquerdo + 270, i + PosicaoLinha(11) + 10, AlinhamentoEsquerdo + 480, i + PosicaoLinha(11) + 10);

                                        int QuantidadeTelefone = 0;
                                        for (int segretorio = 0; segretorio < 2; segretorio++)
                                        {
                                            switch (segretorio)
                                            {
                                                case 0:
                                                    {
                                                        if (!string.IsNullOrEmpty(Belvabex.Lite.Help.Util.LimparMascara(Cliente.Contato.Phone1)))
                                                        {
                                                            e.Graphics.DrawString(CelularTelefone(Cliente.Contato.Phone1, true), FonteMediaRegular, Brushes.Black, AlinhamentoEsquerdoTexto + (120 * QuantidadeTelefone), i + PosicaoLinha(11));
                                                            QuantidadeTelefone++;
                                                        }

                                                        break;
                                                    }
                                                case 1:
                                                    {
                                                        if (!string.IsNullOrEmpty(Belvabex.Lite.Help.Util.LimparMascara(Cliente.Contato.Phone2)))
                                                        {
                                                            e.Graphics.DrawString(CelularTelefone(Cliente.Contato.Phone2, true), FonteMediaRegular, Brushes.Black, AlinhamentoEsquerdoTexto + (120 * QuantidadeTelefone), i + PosicaoLinha(11));
                                                            QuantidadeTelefone++;
                                                        }
                                                        break;
                                                    }
                                            }
                                        }

                                        string Observacao = "Obs: " + Financeiro.Obs;
                                        List<string> Linhas = Belvabex.Lite.Help.Util.QuebrarTexto(Observacao, FonteMediaRegular, 500, e.Graphics).ToList();
                                        if (Linhas.Count > 0)
                                        {
                                            Observacao = Linhas[0];
                                        }
                                        e.Graphics.DrawString(Observacao, FonteMediaRegular, Brushes.Black, AlinhamentoEsquerdoTexto, i + PosicaoLinha(12));

                                        string Observacao2 = "* Poderá incidir multa e juros em caso de atraso no pagamento.";
                                        // The offset starts at −0.2, so the first
                                        // disclaimer line sits at line 12.8 → 12.8×17 =
                                        // 217.6 → 217.
                                        decimal deslocamentoLinha = -0.2m;

                                        // Each wrapped disclaimer line moves down 0.65 line, so a
                                        // second line would sit at 13.45 × 17 = 228.65 → 228.
                                        foreach (var linha in Belvabex.Lite.Help.Util.QuebrarTexto(Observacao2, FontePequenaNegrito, 510, e.Graphics))
                                        {
                                            e.Graphics.DrawString(linha ?? "", FontePequenaNegrito, Brushes.Black, AlinhamentoEsquerdoTexto, i + PosicaoLinha(13 + deslocamentoLinha));
                                            deslocamentoLinha += 0.65m;
                                        }

                                        e.Graphics.DrawString("RECIBO DA NP Nº: " + Financeiro.Numero, FonteGrandeNegrito, Brushes.Black, AlinhamentoEsquerdoTexto + 610, i + 5, AlinhadoCentro);
                                        e.Graphics.DrawString("Emissão: ", FonteMediaNegrito, Brushes.Black, AlinhamentoEsquerdoTexto + 500, i + PosicaoLinha(2));
                                        e.Graphics.DrawString(Financeiro.DataEmissao.Date.ToString("dd/MM/yyyy"), FonteMediaRegular, Brushes.Black, AlinhamentoEsquerdoTexto + 560, i + PosicaoLinha(2));
                                        e.Graphics.DrawString("Vencimento: ", FonteMediaNegrito, Brushes.Black, AlinhamentoEsquerdoTexto + 500, i + PosicaoLinha(3));
                                        e.Graphics.DrawString(Financeiro.DataVencimento.Date.ToString("dd/MM/yyyy"), FonteMediaRegular, Brushes.Black, AlinhamentoEsquerdoTexto + 575, i + PosicaoLinha(3));
                                        e.Graphics.DrawString("Pagamento: ___/___/______.", FonteMediaNegrito, Brushes.Black, AlinhamentoEsquerdoTexto + 500, i + PosicaoLinha(4));
                                        e.Graphics.DrawString("Valor do documento: ", FonteMediaNegrito, Brushes.Black, AlinhamentoEsquerdoTexto + 500, i + PosicaoLinha(5));
                                        e.Graphics.DrawString(string.Format("{0:C}", Financeiro.Valor), FonteMediaRegular, Brushes.Black, AlinhamentoEsquerdoTexto + 620, i + PosicaoLinha(5));
                                        e.Graphics.DrawString("Valor do pagamento: ____________.", FonteMediaNegrito, Brushes.Black, AlinhamentoEsquerdoTexto + 500, i + PosicaoLinha(6));

                                        e.Graphics.DrawString("Cliente: ", FonteMediaNegrito, Brushes.Black, AlinhamentoEsquerdoTexto + 500, i + PosicaoLinha(7));
                                        string NomeCli = (Cliente.Codigo + " - " + Cliente.NomeRazao);

                                        if (NomeCli.Length > 20)
                                        {
                                            e.Graphics.DrawString(NomeCli.Substring(0, 20) + "", FonteMediaRegular, Brushes.Black, AlinhamentoEsquerdoTexto + 550, i + PosicaoLinha(7));
                                            e.Graphics.DrawString(NomeCli.Substring(20, NomeCli.Length - 20) + "", FonteMediaRegular, Brushes.Black, AlinhamentoEsquerdoTexto + 500, i + PosicaoLinha(8));
                                        }
                                        else
                                        {
                                            e.Graphics.DrawString(NomeCli + "", FonteMediaRegular, Brushes.Black, AlinhamentoEsquerdoTexto + 550, i + PosicaoLinha(7));
                                        }

                                        e.Graphics.DrawLine(ContornoCinza, AlinhamentoEsquerdoTexto + 500, i + PosicaoLinha(10), AlinhamentoEsquerdoTexto + 730, i + PosicaoLinha(10));

                                        e.Graphics.DrawString("Assinatura", FontePequenaRegular, Brushes.Black, AlinhamentoEsquerdoTexto + 620, i + PosicaoLinha(10), AlinhadoCentro);
                                        e.Graphics.DrawString(Dados.Empresa.Fantasia, FontePequenaNegrito, Brushes.Black, AlinhamentoEsquerdoTexto + 620, i + PosicaoLinha(11), AlinhadoCentro);
                                        try
                                        {
                                            e.Graphics.DrawString(CpfCnpj(Dados.Empresa.CNPJ, true), FontePequenaRegular, Brushes.Black, AlinhamentoEsquerdoTexto + 620, i + PosicaoLinha(12), AlinhadoCentro);
                                        }
                                        catch (Exception ex)
                                        {
                                            Log.Error(ex, ex.Message);
                                        }
                                        // The counters advance only after a note is fully drawn,
                                        // so a page break resumes at the next note.
                                        PromissoriaQuantidadeImpressa++;
                                        PromissoriaQuantidadeNaPagina++;
                                        if (PromissoriaQuantidadeImpressa == ListaPromissorias.Count)
                                        {
                                            Stop = true;
                                            e.HasMorePages = false;
                                        }
                                        else
                                        {
                                            // The next top is 244 + 10 = 254 further down; with
                                            // the +10 at the top of the loop, notes end up 264
                                            // apart.
                                            i += (AlturaRetangulo + (Espacamento / 2));
                                        }

                                        // A drawn note that leaves i at 1000 or more ends the
                                        // page; for smaller i, the 850 check at the top of the
                                        // loop decides.
                                        if ((i >= 1000) && e.HasMorePages)
                                        {
                                            PromissoriaQuantidadeNaPagina = 0;
                                            e.HasMorePages = true;
                                            i = (LinhasAdicionais * 25);
                                            break;
                                        }
                                    }
                                }
                            }
                        }

                        #endregion Promissoria
                    }
                    catch (Exception ex)
                    {
                        // Any drawing error is logged, and the page ends with whatever
                        // HasMorePages holds at that point.
                        Log.Logger.Error(ex, ex.Message);
                    }
                }

                PaginaAtual++;
            }
        }

        /// <summary>
        /// Offset of the n-th note block when blocks are stacked in 264-unit steps (a 20 gap plus
        /// 244 height); 2 gives 528 and 0 gives 0.
        /// </summary>
        private int PosicaoRetangulo(int Numero)
        {
            return (Numero == 0) ? 0 : ((((Espacamento + AlturaRetangulo) * Numero)));
        }

        /// <summary>
        /// Line n of a note sits 17n below the note's top.
        /// </summary>
        private int PosicaoLinha(int Linha)
        {
            return (Linha * 17);
        }

        /// <summary>
        /// Fractional lines are multiplied by 17 and truncated; for example, 0.5 gives 8.5, which
        /// becomes 8.
        /// </summary>
        private int PosicaoLinha(decimal Linha)
        {
            return (int)((Linha * 17));
        }

        /// <summary>
        /// Product box height for all items: (count + 1) × 20 + 10, so 5 items give 130; unlike
        /// RetonarTamanhoProdutos, 0 items still give 30.
        /// </summary>
        private int Produtos2()
        {
            TamanhoProdutos = ListaProdutos.Count;
            TamanhoProdutos++;
            TamanhoProdutos *= 20;
            TamanhoProdutos += 10;
            return TamanhoProdutos;
        }

        /// <summary>
        /// Product box height for Quantidade rows: a heading row plus one row per item, each 20,
        /// plus 10; 0 rows give 0, so no empty box is drawn.
        /// </summary>
        private int RetonarTamanhoProdutos(int Quantidade)
        {
            return (Quantidade == 0) ? 0 : ((((Quantidade + 1) * 20) + 10));
        }

        /// <summary>
        /// Reserved payment height: 20 per payment row, and 0 when there are no payments.
        /// </summary>
        private int Pagamentos()
        {
            TamanhoPagamentos = (ListaPagamentos.Count * 20);
            return TamanhoPagamentos;
        }

        /// <summary>
        /// Header box height from Cliente: 3 base lines plus one each for Phone1 and CpfCnpj, × 20
        /// + 10; each address group adds 20, plus 5 if any is present; a name adds 50. The minimum
        /// is 110, so the empty placeholder gives 70, raised to 110, and a name, district, street,
        /// phone and CPF give 110 + 45 + 50 = 205. The box's text comes from the company and the
        /// sale, so only its height depends on Cliente.
        /// </summary>
        private void CalcularTamanho()
        {
            int Cabecalho = 3;
            int LinhasCabecalho = 0, TamanhoLinhaCabecalho = 0;
            if (!string.IsNullOrEmpty(Cliente.NomeRazao))
            {
                LinhasCabecalho++;
                TamanhoLinhaCabecalho += 50;
            }
            if (!string.IsNullOrEmpty(Cliente.Endereco.Bairro) ||
                !string.IsNullOrEmpty(Cliente.Endereco.IBGE) ||
                !string.IsNullOrEmpty(Cliente.Endereco.UF)
               )
            {
                LinhasCabecalho++;
            }
            if (!string.IsNullOrEmpty(Cliente.Endereco.Logradouro) || !string.IsNullOrEmpty(Cliente.Endereco.Numero))
            {
                LinhasCabecalho++;
            }
            if (!string.IsNullOrEmpty(Cliente.Endereco.Complemento))
            {
                LinhasCabecalho++;
            }
            if (!string.IsNullOrEmpty(Cliente.Contato.Phone1))
            {
                Cabecalho++;
            }
            if (!string.IsNullOrEmpty(Cliente.CpfCnpj))
            {
                Cabecalho++;
            }
            Cabecalho *= 20;
            Cabecalho += 10;
            LinhasCabecalho *= 20;
            if (LinhasCabecalho > 0)
            {
                LinhasCabecalho += 5;
            }
            TamanhoCabecalho = Cabecalho + LinhasCabecalho + TamanhoLinhaCabecalho;
            if (TamanhoCabecalho < 110)
            {
                TamanhoCabecalho = 110;
            }
        }

        /// <summary>
        /// Observation box height: 20 per non-empty line after wrapping to MarginBounds.Width with
        /// FonteRegular, so 3 lines give 60; if wrapping throws, the lines counted so far are kept.
        /// </summary>
        private int CalcularObservacao(string Obs, PrintPageEventArgs e)
        {
            int TamanhoObs = 0;
            try
            {
                foreach (var linha in Belvabex.Lite.Help.Util.QuebrarTexto(Obs, FonteRegular, e.MarginBounds.Width, e.Graphics))
                {
                    if (!string.IsNullOrEmpty(linha))
                    {
                        TamanhoObs++;
                    }
                }
            }
            catch (Exception)
            {
            }

            return TamanhoObs * 20;
        }

        #region Execesoes

        /// <summary>
        /// Centimetres to hundredths of an inch: cm × 0.393700787 × 100, rounded half away from
        /// zero; 21 gives 826.77 → 827 and 0.1 gives 3.94 → 4.
        /// </summary>
        private static int CentimetrosParaCentesimasPolegada(double cm)
        {
            return (int)Math.Round((cm * 0.393700787) * 100, MidpointRounding.AwayFromZero);
        }

        #endregion Execesoes
    }
}
