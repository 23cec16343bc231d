/*
 * Runs the checkout form that closes a sale, quote, DAV, NFS-e, NFC-e or restaurant tab. It loads
 * amounts from the database, works out the total and what is still owed, and controls which inputs
 * the operator can use. The constructor sets the title and visible panels from the TipoNota. The
 * Load handler then reads config, loads either the tab (Comanda, ComandaItem) or the sale (Saida
 * and its client), fills payment methods, loads existing payments and finally calls Calcular. The
 * loaders fill shared properties such as Subtotal, Desconto, Acrescimo, Pessoas,
 * ClienteSelecionado and TotalPagoOriginal that later steps read, so the call order matters.
 */
using System;
using System.Windows.Forms;
using Serilog;
using Belvabex.Data;
using Belvabex.Data.Models;
using System.Linq;
using ACBrLib.NFe;
using ACBrLib.Core;
using Belvabex.Lite.Help;
using Belvabex.Data.Enuns;
using System.Drawing;
using Belvabex.Util;
using Newtonsoft.Json;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json.Linq;

namespace Belvabex.Lite.Views.PDV
{
    public partial class frmFinalizacao : Form
    {
        private bool TefEmAndamento;

        private System.ComponentModel.IContainer components;
        private Panel panMenu;
        private Button btnSair;
        private Button btnFinalizar;
        private GroupBox groupBox4;
        private GroupBox gpbAcrescimo;
        private GroupBox gpbDesconto;
        private GroupBox groupBox1;
        private Label lblSubtotal;
        private Label lblTotal;
        private TextBox txtDesconto;
        private TextBox txtAcrescimo;
        private TableLayoutPanel tlpPrincipal;
        private Panel panel2;
        private Panel panel3;
        private Panel panLogo;
        private TableLayoutPanel tlpPagamentos;
        private DataGridView dgvLista;
        private Button btnAdicionar;
        private GroupBox gpbFormaPagamento;
        private GroupBox groupBox9;
        private ComboBox cmbFormaPagamento;
        private TextBox txtValorPendente;
        private Panel panel1;
        private Label lblValorPago;
        private GroupBox gpbTroco;
        private Label lblTroco;
        private GroupBox gpbTotalPago;
        private DataGridViewTextBoxColumn cId;
        private DataGridViewTextBoxColumn cDescricao;
        private DataGridViewTextBoxColumn cCliente;
        private DataGridViewTextBoxColumn cVencimento;
        private DataGridViewTextBoxColumn cValor;
        private DataGridViewTextBoxColumn cTroco;
        private CheckBox ckbPercentualDesconto;
        private CheckBox ckbPercentualAcrescimo;
        private Button btnContingencia;
        private ToolTip toolTip1;
        private Label lblTEF;
        private Panel panel4;
        private Button btnObs;
        private TableLayoutPanel tlpMenu;
        private GroupBox gpbMesa;
        private Label lblMesa;
        private GroupBox gpbPessoas;
        private Label lblTotalPessoa;

        #region Propriedades
        /// <summary>
        /// VendaId is a Saida id, or a Comanda id when TipoNota is Comanda, and every query keys on
        /// it that way.
        /// </summary>
        public int VendaId { get; set; }
       
        private decimal Subtotal { get; set; }
        /// <summary>
        /// Desconto and Acrescimo hold either money amounts or percentages of Subtotal, depending
        /// on the matching checkbox. Calcular turns percentages back into amounts.
        /// </summary>
        private decimal Desconto { get; set; }
        private decimal Acrescimo { get; set; }
        private decimal Total { get; set; }
        private decimal TotalPessoa { get; set; }
        /// <summary>
        /// Sum of Pagamento.Valor for the active payments. Calcular subtracts it from Total to get
        /// ValorPendente, while TotalPago (sum of Pagamento.Total) is only displayed.
        /// </summary>
        private decimal TotalPagoOriginal { get; set; }
        private decimal TotalPago { get; set; }
        private decimal TotalTroco { get; set; }
        private decimal ValorPendente { get; set; }
        private decimal ValorPagamento { get; set; }        
        private int Pessoas { get; set; }

        private TipoNota TipoNota { get; set; }
        /// <summary>
        /// Set only by CarregarVenda, and only when the sale has a positive client code.
        /// CarregarTipoPagamento reads it to decide whether credit methods are offered.
        /// </summary>
        private Cliente ClienteSelecionado { get; set; }
        

        #endregion

        #region Construtor
        /// <summary>
        /// Takes the id to close and the document kind. The kind sets the window title and which
        /// extra controls appear.
        /// </summary>
        public frmFinalizacao(int vendaId, TipoNota tipoNota)
        {
            InitializeComponent();
            VendaId = vendaId;
            TipoNota = tipoNota;
            // NFCe is the only kind that shows the contingency button. Comanda also swaps the
            // logo, shows the table and per-person boxes, and enlarges the form to 550 x 500 to
            // fit them.
            switch (tipoNota)
            {
                case TipoNota.NFCe:
                    Text = "Finalização de NFC-e";
                    btnContingencia.Visible = true;
                    break;

                case TipoNota.NFSe:
                    Text = "Finalização de NFS-e";
                    break;
                
                case TipoNota.Orcamento:
                    Text = "Finalização de Orçamento";
                    break;

                case TipoNota.DAV:
                    Text = "Finalização de DAV";
                    break;

                case TipoNota.Comanda:
                    Text = "Finalização de Comanda";
                    panLogo.BackgroundImage = Properties.Resources.Restaurante45;
                    gpbMesa.Visible = true;
                    gpbPessoas.Visible = true;
                    Size = new Size(550, 500);
                    break;

                default:
                    break;
            }
        }
        #endregion

        #region Eventos
        private void frmFinalizacao_Load(object sender, EventArgs e)
        {
            // Without a Pro license, the observations button shows the Pro badge image.
            if (!DadosLicenca.Dados.LicencaPro)
            {
                btnObs.Image = Properties.Resources.Pro20;
            }

            // One partner system name gets its own logo, zoomed to fit the panel.
            if (Dados.Parceiro.NomeSistema == "Dorrivan")
            {
                panLogo.BackgroundImage = Properties.Resources.DorrivanPDV;
                panLogo.BackgroundImageLayout = ImageLayout.Zoom;
            }

            StatusContigencia();
            CarregarConfig();

            // A tab takes its table, head count and amounts from its items, while any other kind
            // takes its amounts and client from the Saida row.
            if (TipoNota == TipoNota.Comanda)
            {
                CarregarComanda();
                CarregarConsumo();
            }
            else
            {
                CarregarVenda();
            }

            // CarregarTipoPagamento must run after CarregarVenda because it depends on
            // ClienteSelecionado. Calcular must run last because it needs both the amounts and the
            // TotalPagoOriginal set by CarregarPagamentos.
            CarregarTipoPagamento();
            CarregarPagamentos();
            Calcular();

            // Calcular has just enabled or disabled the pending box, so when nothing is owed the
            // focus goes to Finalizar instead.
            if (txtValorPendente.Enabled)
            {
                txtValorPendente.Select();
                txtValorPendente.Focus();
            }
            else
            {
                btnFinalizar.Select();
                btnFinalizar.Focus();
            }

            dgvLista.ClearSelection();
        }
        #endregion

        #region Methods
        private void CarregarComanda()
        {
            using (IDbContext db = Banco.Conexao())
            {
                // First throws if no tab has this id, so Load fails rather than showing empty
                // data.
                var comanda = db.Comanda.First(x => x.Id == VendaId);
                lblMesa.Text = comanda.Numero.ToString();
                Pessoas = comanda.Pessoas;
            }
        }

        private void CarregarConsumo()
        {
            using (IDbContext db = Banco.Conexao())
            {
                // Cancelled items are left out. Subtotal, discount and surcharge are per-item sums
                // and are shown as money amounts.
                var cosumos = db.ComandaItem.Where(x => x.ComandaId == VendaId && x.Cancelado == false).ToList();
                Subtotal = cosumos.Sum(x => x.Total);
                Desconto = cosumos.Sum(x => x.Desconto); ;
                Acrescimo = cosumos.Sum(x => x.Acrescimo); ;
                lblSubtotal.Text = $"{Subtotal:C}";
                txtDesconto.Text = $"{Desconto:0.00}";
                txtAcrescimo.Text = $"{Acrescimo:0.00}";
            }
        }
        private void StatusContigencia()
        {
            // When the NFC-e contingency flag is set, the button reads Off with a red icon;
            // otherwise it reads On with a green icon.
            if (Dados.NFCeContigencia)
            {
                btnContingencia.Text = "Off";
                btnContingencia.Image = Properties.Resources.Vermelho_15;
            }
            else
            {
                btnContingencia.Text = "On";
                btnContingencia.Image = Properties.Resources.Verde_15;
            }
        }

        private void CarregarConfig()
        {
            try
            {
                using (IDbContext db = Banco.Conexao())
                {
                    // Takes the row with the highest Id as the current config and stores it in the
                    // shared Dados.Config. Any exception is logged and swallowed, and then btnObs
                    // keeps its designer visibility.
                    Dados.Config = db.Config.OrderBy(x => x.Id).LastOrDefault();
                    btnObs.Visible = TipoNota == TipoNota.DAV || TipoNota == TipoNota.Orcamento || TipoNota == TipoNota.NFCe;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
            }
        }

        private void CarregarVenda()
        {
            using (IDbContext db = Banco.Conexao())
            {
                // First throws when the sale id does not exist.
                var venda = db.Saida.Where(x => x.Id == VendaId).First();
                Subtotal = venda.ValorSubtotal;
                Desconto = venda.Desconto;
                Acrescimo = venda.Acrescimo;

                // In percent mode, stored amounts become percentages of the subtotal. For example,
                // subtotal 200 with discount 20 gives 10.00, which Calcular later turns back into
                // 20.
                if (ckbPercentualAcrescimo.Checked)
                {
                    Acrescimo = Math.Round((venda.Acrescimo / venda.ValorSubtotal) * 100, 2);
                }

                if (ckbPercentualDesconto.Checked)
                {
                    Desconto = Math.Round((venda.Desconto / venda.ValorSubtotal) * 100, 2);
                }
                lblSubtotal.Text = $"{Subtotal:C}";
                txtDesconto.Text = $"{Desconto:0.00}";
                txtAcrescimo.Text = $"{Acrescimo:0.00}";
                // The client is looked up by Codigo, not Id. FirstOrDefault leaves
                // ClienteSelecionado null when nothing matches.
                if (venda.ClienteCodigo > 0)
                    ClienteSelecionado = db.Cliente.Where(x => x.Codigo == venda.ClienteCodigo).FirstOrDefault();
            }
        }

        public void CarregarTipoPagamento()
        {
            using (Belvabex.Data.IDbContext db = Banco.Conexao())
            {
                bool existeCrediario = false;

                if (ClienteSelecionado != null)
                {
                    // The credit balance is the sum of Credito entries minus the sum of Lancado
                    // entries, with cancelled ones ignored. For example, 150 credited and 100
                    // launched leaves 50, so credit methods are offered; 100 and 100 leaves 0, so
                    // they are hidden.
                    var creditos = db.Credito.Where(x => x.ClienteCodigo == ClienteSelecionado.Codigo && x.Cancelado == false).ToList();
                    if (creditos.Any())
                    {
                        var creditosIn = creditos.Where(x => x.Tipo == TipoFinanceiro.Credito).Sum(x => x.Valor);
                        var creditosInLancados = creditos.Where(x => x.Tipo == TipoFinanceiro.Lancado).Sum(x => x.Valor);
                        
                        existeCrediario = (creditosIn - creditosInLancados) > 0;
                    }
                }

                if (existeCrediario)
                {
                    // Both branches bind anonymous {Id, Descricao} objects ordered by Ordem, so
                    // SelectedValue is the TipoPagamento Id. Deleted or inactive methods are
                    // excluded in both.
                    var tipos = db.TipoPagamento.Where(x => x.Excluido == false && x.Ativo).OrderBy(x => x.Ordem).Select(x => new { Id = x.Id, Descricao = x.Descricao }).ToList();
                    cmbFormaPagamento.DisplayMember = "Descricao";
                    cmbFormaPagamento.ValueMember = "Id";
                    cmbFormaPagamento.DataSource = tipos;
                }
                else
                {
                    var tipos = db.TipoPagamento.Where(x => x.Excluido == false && x.Ativo &&
                                (x.Tipo != MeioPagamento.Tipo.Credito)).OrderBy(x => x.Ordem).Select(x => new { Id = x.Id, Descricao = x.Descricao }).ToList();
                    cmbFormaPagamento.DisplayMember = "Descricao";
                    cmbFormaPagamento.ValueMember = "Id";
                    cmbFormaPagamento.DataSource = tipos;
                }

            }
        }

        private void Calcular()
        {
            decimal valorPix = 0;
            decimal valorCredito = 0;
            // The local named subtotal holds the surcharge amount, not the subtotal. In percent
            // mode, Acrescimo 5 on Subtotal 200 makes it 10.
            decimal subtotal = Acrescimo;
            decimal desconto = Desconto;

            if (ckbPercentualDesconto.Checked)
                desconto = Desconto * Subtotal / 100;
            if (ckbPercentualAcrescimo.Checked)
                subtotal = Acrescimo * Subtotal / 100;

            // Total is Subtotal plus surcharge minus discount, rounded to two decimals. For
            // example, 200 + 10 - 20 = 190, and with 100 already paid ValorPendente is 90.
            Total = (Subtotal + subtotal + valorCredito) - desconto - valorPix;
            Total = Math.Round(Total, 2);
            ValorPendente = Total - TotalPagoOriginal;
            lblTotal.Text = $"{Total:C}";
            txtValorPendente.Text = $"{ValorPendente:0.00}";

            if (TipoNota == TipoNota.Comanda)
            {
                // A tab with zero people is treated as one, so the per-person split cannot divide
                // by zero. For example, 90 over 3 people shows 30.
                if (Pessoas == 0) Pessoas = 1;
                TotalPessoa = Total / Pessoas;
                lblTotalPessoa.Text = $"{TotalPessoa:C}";
            }

            // A positive pending amount enables entry of another payment. A negative (overpaid)
            // amount disables entry but keeps the menu usable. Exactly zero disables entry and
            // leaves panMenu as it was.
            if (ValorPendente > 0)
            {
                txtValorPendente.Enabled = true;
                gpbFormaPagamento.Enabled = true;
                panMenu.Enabled = true;

            }
            else if (ValorPendente < 0)
            {
                txtValorPendente.Enabled = false;
                gpbFormaPagamento.Enabled = false;
                panMenu.Enabled = true;
            }
            else
            {
                txtValorPendente.Enabled = false;
                gpbFormaPagamento.Enabled = false;
            }

            // Once any payment exists, discount, surcharge and their percent switches are locked,
            // so Total cannot change after payments are recorded against it.
            if (TotalPagoOriginal != 0)
            {
                txtDesconto.Enabled = false;
                txtAcrescimo.Enabled = false;
                ckbPercentualDesconto.Enabled = false;
                ckbPercentualAcrescimo.Enabled = false;
            }
            else
            {
                txtDesconto.Enabled = true;
                txtAcrescimo.Enabled = true;
                ckbPercentualDesconto.Enabled = true;
                ckbPercentualAcrescimo.Enabled = true;
            }

            // A negative total disables the surcharge and discount groups, and this method never
            // re-enables them.
            if (Total < 0)
            {
                gpbAcrescimo.Enabled = false;
                gpbDesconto.Enabled = false;
            }

            // When nothing is left to pay, Finalizar turns red and takes the focus.
            if (ValorPendente == 0)
            {
                btnFinalizar.Focus();
                btnFinalizar.BackColor = Color.Red;
            }
            else
                btnFinalizar.BackColor = Color.WhiteSmoke;
        }

        private void CarregarPagamentos()
        {
            // The two branches differ only in filtering payments by ComandaId or SaidaId.
            // Cancelled payments are excluded in both.
            if (TipoNota == TipoNota.Comanda)
            {
                using (IDbContext db = Banco.Conexao())
                {
                    var pagamentos = db.Pagamento.Where(x => x.ComandaId == VendaId && x.Cancelado == false).ToList();
                    // Grid rows show Pagamento.Total as Valor, and a due date in dd/MM/yyyy only
                    // for payments that are not AVista.
                    dgvLista.DataSource = pagamentos.Select(x => new
                    {
                        Id = x.Id,
                        Descricao = x.Descricao,
                        Valor = x.Total,
                        Vencimento = x.AVista ? "" : x.DataVencimento.ToString("dd/MM/yyyy"),
                        Troco = x.Troco
                    }).ToList();
                    // Valor feeds TotalPagoOriginal for the pending calculation, whereas Total and
                    // Troco are summed only for the labels.
                    TotalPagoOriginal = pagamentos.Sum(x => x.Valor);
                    TotalPago = pagamentos.Sum(x => x.Total);
                    TotalTroco = pagamentos.Sum(x => x.Troco);
                    lblValorPago.Text = $"{TotalPago:C}" ?? "";
                    lblTroco.Text = $"{TotalTroco:C}" ?? "";
                }
            }
            else
            {
                using (IDbContext db = Banco.Conexao())
                {
                    var pagamentos = db.Pagamento.Where(x => x.SaidaId == VendaId && x.Cancelado == false).ToList();
                    dgvLista.DataSource = pagamentos.Select(x => new
                    {
                        Id = x.Id,
                        Descricao = x.Descricao,
                        Valor = x.Total,
                        Vencimento = x.AVista ? "" : x.DataVencimento.ToString("dd/MM/yyyy"),
                        Troco = x.Troco
                    }).ToList();
                    TotalPagoOriginal = pagamentos.Sum(x => x.Valor);
                    TotalPago = pagamentos.Sum(x => x.Total);
                    TotalTroco = pagamentos.Sum(x => x.Troco);
                    lblValorPago.Text = $"{TotalPago:C}" ?? "";
                    lblTroco.Text = $"{TotalTroco:C}" ?? "";
                }
            }
            // Mono does not widen the fit-to-content columns when rows are bound.
            dgvLista.AutoResizeColumn(cVencimento.Index);
            dgvLista.AutoResizeColumn(cValor.Index);
        }
        #endregion
    }
}
