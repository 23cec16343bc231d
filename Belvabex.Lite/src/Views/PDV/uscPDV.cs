/*
 * Drives the sale screen of a point-of-sale view, in one of two layouts chosen by the constructor
 * flag. The constructor builds the designer controls, shows the TEF button when TEF is configured,
 * and applies country and dark-theme adjustments from the static Dados.Config. On load it sets
 * button visibility, resets the sale, loads the Config row and logo, resumes the user's unfinished
 * sale and stores the user's open register in Dados.CaixaAtual. It then starts the timers, marks
 * the user as logged in and, for non-pro licences, totals the last twelve months of sales for
 * VerificarLimitePlano. Each database method opens and disposes its own context from
 * Banco.Conexao.
 */
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using Belvabex.Lite.Views.Financeiro.Caixa;
using Microsoft.EntityFrameworkCore;
using Serilog;

namespace Belvabex.Lite.Views.PDV
{
    public partial class uscPDV : UserControl
    {
        #region Controles
        private int labelPosition;
        private int labelSpeed = 2;
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tlpPrincipal;
        private Panel panMenuFinalizacao;
        private Button btnNFCe;
        private Button btnOrcamento;
        private Button btnDav;
        private TableLayoutPanel tlpLista;
        private DataGridView dgvLista;
        private Panel panTotais;
        private TableLayoutPanel tlpProduto;
        private TextBox txtCodigo;
        private Label lblCodigo;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;
        private Label lblValorUnitario;
        private TextBox txtValorUnitario;
        private TableLayoutPanel tableLayoutPanel4;
        private Label lblQuantidade;
        private TextBox txtQuantidade;
        private TableLayoutPanel tableLayoutPanel5;
        private Label lblValorTotal;
        private TextBox txtValorTotal;
        private TableLayoutPanel tableLayoutPanel6;
        private Label lblDescricao;
        private TextBox txtDescricao;
        private Button btnF1;
        private GroupBox gpbUltimoProduto;
        private Label lblUltimoProduto;
        private TableLayoutPanel tlpUltimoProduto;
        private GroupBox gpbTroco;
        private Label lblTroco;
        private Label lblSubtotal;
        private TableLayoutPanel tlpCliente;
        private TextBox txtClienteCodigo;
        private TextBox txtCliente;
        private Label lblCodigoCliente;
        private Label lblCliente;
        private Button btnF8;
        private Button btnF2;
        private DataGridViewTextBoxColumn cId;
        private DataGridViewTextBoxColumn cSequencia;
        private DataGridViewTextBoxColumn cCodigo;
        private DataGridViewTextBoxColumn cDescricao;
        private DataGridViewTextBoxColumn cUnidade;
        private DataGridViewTextBoxColumn cQuantidade;
        private DataGridViewTextBoxColumn cValorUnitario;
        private DataGridViewTextBoxColumn cValorTotal;
        private Panel panSituacao;
        private TableLayoutPanel tlpMenu;
        private Button btnNotas;
        private Button btnRemoverCliente;
        private TextBox txtClienteCpf;
        private Label lblCpf;
        private Button btnCancelar;
        private Label lblSituacao;
        private System.Windows.Forms.Timer tmrStatus;
        private PictureBox pcbLogo;
        private Button btnComandas;
        private Button btnCaixa;
        private System.Windows.Forms.Timer tmrUsuario;
        private Button btnTutorial;
        private Button btnTEF;
        private Button btnF3;
        #endregion

        #region Publicos
        public frmPrincipal frmP { get; set; }
        public frmPrincipalPDV frmPDV { get; set; }
        /// <summary>
        /// Replaced by a fresh empty Item every time RedefinirProduto runs.
        /// </summary>
        private Item ItemAtual { get; set; }
        /// <summary>
        /// Zero means no sale is open. RedefinirVenda sets it to zero and VendaEmAndamento sets it
        /// to a resumed sale's Id.
        /// </summary>
        public int VendaAtualId { get; set; }
        /// <summary>
        /// Holds the Config row with the highest Id. It stays null when there is no row or when
        /// loading fails.
        /// </summary>
        public Config? Config { get; set; }
        private Image? ImagemLogo { get; set; }
        /// <summary>
        /// Selects the layout. When true, the status panel is hidden and the register button is
        /// shown. When false, the register button is hidden, the status timer runs and the TEF
        /// button is moved into the menu grid.
        /// </summary>
        private bool PDV { get; set; } // Default false
        /// <summary>
        /// Stays 0 for pro licences or when the total query fails, so the limit check then lets
        /// sales through.
        /// </summary>
        private decimal Vendas12Meses { get; set; } // Controle limite plano
        #endregion

        #region Construtor
        public uscPDV(bool pdv = false)
        {
            PDV = pdv;
            InitializeComponent();

            // Cultura and AplicarTema below read Dados.Config without a null check, so it must
            // already be loaded when the control is constructed.
            if (Dados.ConfigTEF != null && Dados.ConfigTEF.TipoTEF != TipoTEF.Desativado)
            {
                btnTEF.Visible = true;

                if (!PDV)
                {
                    // In the non-PDV layout the TEF button is placed in column 1, row 2 of the
                    // menu grid.
                    tlpMenu.Controls.Add(btnTEF, 1, 2);
                }
            }

            Cultura();
            AplicarTema();
        }
        #endregion

        #region Eventos

        private async void uscPDV_Load(object sender, EventArgs e)
        {
            // The tutorial button is shown only for partners of type Produto.
            btnTutorial.Visible = Dados.Parceiro.Tipo == Adm.Data.Banco.Enuns.TipoParceiro.Produto;

            if (LicencaOld.LicencaPro(false, true, blnRetornar: false))
            {
                btnNFCe.BackgroundImage = null;
            }

            btnComandas.Visible = Dados.Config.ControleComanda;

            if (PDV)
            {
                panSituacao.Visible = false;
                tlpProduto.SetRowSpan(pcbLogo, 2);
            }
            else
            {
                btnCaixa.Visible = false;
                btnCaixa.Enabled = false;

                tmrStatus.Start();
            }

            lblUltimoProduto.Text = string.Empty;

            // Order matters. The reset runs first so that VendaEmAndamento can then restore a
            // sale's Id and client fields without them being wiped. The register lookup only fills
            // Dados.CaixaAtual, and its return value is not used here.
            RedefinirVenda();
            CarregarConfig();
            VendaEmAndamento();
            VerificarCaixa();

            // Assigned again because RedefinirVenda ran before CarregarConfig, when ImagemLogo was
            // still null.
            pcbLogo.Image = ImagemLogo;

            txtCodigo.Focus();

            // This call is not awaited, so loading continues. After 100 ms the continuation clears
            // whatever grid row is selected at that moment.
            _ = _Delay();
            tmrUsuario.Start();
            AtualizarUsuario();

            // --- Controle limite plano gratuito ---
            try
            {
                // Any failure is swallowed. Vendas12Meses then keeps its value, 0 on a first load,
                // so the plan limit never blocks.
                await CarregarTotalVendasAsync();
            }
            catch (Exception)
            {
                /* Ignora erro - não bloqueia o PDV */
            }
        }

        /// <summary>
        /// Returns at once for pro licences. Otherwise it sums ValorTotal of finalized sales that
        /// are not cancelled, not deleted and not DAV, dated from midnight today minus twelve
        /// months onward.
        /// </summary>
        private async Task CarregarTotalVendasAsync()
        {
            if (DadosLicenca.Dados.LicencaPro)
            {
                return;
            }

            DateTime inicio = DateTime.Today.AddMonths(-12);
            using var con = Banco.Conexao();
            // Casting to decimal? makes the sum of an empty set come back as null instead of
            // failing, and the ?? below turns that null into 0.
            decimal? somaTotal = await con.Saida
                .Where(x => x.Cancelado == false
                            && x.Excluido == false
                            && x.Finalizado == true
                            && x.Modelo != TipoNota.DAV
                            && x.Data >= inicio)
                .SumAsync(x => (decimal?)x.ValorTotal);
            Vendas12Meses = somaTotal ?? 0;
        }

        /// <summary>
        /// Returns false to block a sale and true to allow it. Pro licences always pass. With no
        /// pro licence, a total of 84000.01 shows the support prompt and blocks. A total of 82000,
        /// or exactly 84000, shows only a warning and passes. A total of 80000 or below passes
        /// silently.
        /// </summary>
        private bool VerificarLimitePlano()
        {
            if (DadosLicenca.Dados.LicencaPro)
            {
                return true;
            }

            if (Vendas12Meses > 84000)
            {
                DialogResult resultado = MessageBox.Show(
                    "Você atingiu o limite máximo de vendas.\r\nDeseja falar com o suporte?",
                    "Limite de uso",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);

                if (resultado == DialogResult.Yes)
                {
                    Belvabex.Lite.Help.Util.ChamarSuporte();
                }

                return false;
            }

            if (Vendas12Meses > 80000)
            {
                if (MessageBox.Show("Você está próximo de atingir o limite máximo de vendas.\r\nDeseja falar com o suporte?",
                                    "Limite de uso",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Belvabex.Lite.Help.Util.ChamarSuporte();
                }
            }

            return true;
        }

        private void AplicarTema()
        {
            // The dark theme applies only in PDV mode with the Escuro skin. Status and change
            // labels are green and the other labels white, so they remain readable on black.
            if (PDV && Dados.Config.PdvSkin == Skins.Escuro)
            {
                Color texto = Color.White;

                lblSituacao.ForeColor = Color.LightGreen;
                lblUltimoProduto.ForeColor = Color.FromArgb(0, 204, 0);
                lblTroco.ForeColor = Color.LightGreen;

                lblCodigo.ForeColor = texto;
                lblValorUnitario.ForeColor = texto;
                lblDescricao.ForeColor = texto;
                lblValorTotal.ForeColor = texto;
                lblQuantidade.ForeColor = texto;

                panSituacao.BackColor = Color.Black;

                gpbUltimoProduto.ForeColor = texto;
                gpbTroco.ForeColor = texto;
                lblCodigoCliente.ForeColor = texto;
                lblCliente.ForeColor = texto;
                lblCpf.ForeColor = texto;
                lblSubtotal.ForeColor = texto;
                tlpPrincipal.BackColor = Color.Black;
                tlpProduto.BackColor = Color.Black;
                tlpLista.BackColor = Color.Black;
            }
        }

        /// <summary>
        /// Outside Brazil the NFC-e button is hidden. Mozambique also relabels the CPF field as
        /// NUIT.
        /// </summary>
        private void Cultura()
        {
            if (Dados.Config.Pais != Pais.Brasil)
            {
                btnNFCe.Visible = false;
            }

            switch (Dados.Config.Pais)
            {
                case Pais.Brasil:
                    break;
                case Pais.Mocambique:
                    lblCpf.Text = "NUIT";
                    btnNFCe.Visible = false;
                    break;
                default:
                    break;
            }
        }

        private async Task _Delay()
        {
            await Task.Delay(100);
            dgvLista.ClearSelection();
        }

        #endregion

        #region Metodos Privados

        /// <summary>
        /// Takes the row with the highest Id. Exceptions are logged and swallowed, leaving Config
        /// and the logo as they were.
        /// </summary>
        private void CarregarConfig()
        {
            try
            {
                using (IDbContext con = Banco.Conexao())
                {
                    Config = con.Config.OrderBy(x => x.Id).LastOrDefault();

                    if (Config != null)
                    {
                        if (Config.Logo != null)
                        {
                            ImagemLogo = TratarImagem.ByteParaImagem(Config.Logo);
                        }

                        // When the Orcamento setting is on, the button caption is replaced.
                        // Otherwise it keeps the text set in the designer.
                        if (Config.Orcamento)
                        {
                            btnOrcamento.Text = "Orçamento";
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
            }
        }

        /// <summary>
        /// Sets LogadoPDV and the access time to now for the current user. If the user row is
        /// missing nothing is saved, and any exception is silently ignored.
        /// </summary>
        private void AtualizarUsuario()
        {
            try
            {
                using (IDbContext con = Banco.Conexao())
                {
                    Usuario? pdv = con.Usuario.Where(x => x.Id == Dados.Usuario.Id).FirstOrDefault();

                    if (pdv != null)
                    {
                        pdv.LogadoPDV = true;
                        pdv.DataAcessoPDV = DateTime.Now;

                        con.SaveChanges();
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        private void VendaEmAndamento()
        {
            using (IDbContext con = Banco.Conexao())
            {
                // An open sale is one that is not finalized, cancelled, deleted or waiting, and is
                // not a quote. The query applies no ordering, so the first match is taken as the
                // database returns it.
                Saida? vendaEmCurso = con.Saida.Where(x => x.UsuarioId == Dados.Usuario.Id && x.Finalizado == false && x.Cancelado == false && x.Excluido == false && x.Aguardando == false && x.Modelo != TipoNota.Orcamento).FirstOrDefault();

                if (vendaEmCurso != null)
                {
                    // A client code of 0 or less leaves the code box empty instead of showing 0.
                    if (vendaEmCurso.ClienteCodigo > 0)
                    {
                        txtClienteCodigo.Text = vendaEmCurso.ClienteCodigo.ToString();
                    }
                    txtCliente.Text = vendaEmCurso.Destinatario;

                    TipoPessoa(vendaEmCurso.CpfCnpj);

                    VendaAtualId = vendaEmCurso.Id;
                    CarregarListaItens();
                }
            }
        }

        /// <summary>
        /// Clears every control in the product panel. Description and unit price then become
        /// read-only and are skipped by Tab until something unlocks them.
        /// </summary>
        public void RedefinirProduto()
        {
            LimparObjetos.LimparTodos(tlpProduto);

            ItemAtual = new Item();

            txtDescricao.ReadOnly = true; /* sets the text box to read only */
            txtDescricao.TabStop = false;
            txtValorUnitario.ReadOnly = true; /* sets the text box to read only */
            txtValorUnitario.TabStop = false;

            txtCodigo.Focus();
        }

        /// <summary>
        /// Only the in-memory state is reset. Nothing in the database is changed, and a later
        /// VendaEmAndamento call would find the same open sale again.
        /// </summary>
        public void RedefinirVenda()
        {
            VendaAtualId = 0;

            RedefinirCliente();
            RedefinirProduto();

            pcbLogo.Image = ImagemLogo;
            txtCodigo.Focus();
        }

        public void RedefinirCliente()
        {
            LimparObjetos.LimparTodos(tlpCliente);
        }

        /// <summary>
        /// Stores the current user's open, non-deleted register with the highest Id in the shared
        /// Dados.CaixaAtual, or null if there is none, and reports whether one was found.
        /// </summary>
        private bool VerificarCaixa()
        {
            using (IDbContext con = Banco.Conexao())
            {
                Dados.CaixaAtual = con.Caixa.OrderBy(x => x.Id).Where(x => x.UsuarioId == Dados.Usuario.Id && x.Excluido == false && x.Fechado == false).LastOrDefault();

                if (Dados.CaixaAtual != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// The check runs only when a positive PdvAvisoSangria threshold is configured. It then
        /// reads Dados.CaixaAtual.Id, so a register must be open. Only movements paid in cash are
        /// loaded. This method returns true only on the early exit below, and every other path
        /// returns false, whether or not the warning was shown.
        /// </summary>
        private bool VerificarCaixaSangria()
        {
            using (IDbContext con = Banco.Conexao())
            {
                bool sangria = true;

                if (Dados.ConfigFinanceiro != null && Dados.ConfigFinanceiro.PdvAvisoSangria > 0)
                {
                    List<CaixaMovimentacao> caixaMovimentacao = con.CaixaMovimentacao
                        .Include(x => x.Caixa)
                        .Include(x => x.TipoPagamento)
                        .Where(x => x.CaixaId == Dados.CaixaAtual.Id && x.TipoPagamento.Tipo == MeioPagamento.Tipo.Dinheiro).ToList();

                    // A closed register, or one with no cash yet, needs no withdrawal warning.
                    if (caixaMovimentacao.Count == 0 || caixaMovimentacao.Select(x => x.Caixa).First().Fechado)
                    {
                        return true;
                    }

                    List<CaixaMovimentacao> cms = caixaMovimentacao.Where(x => x.Tipo == TipoFinanceiro.Saida).ToList();
                    List<CaixaMovimentacao> ents = caixaMovimentacao.Where(x => x.Tipo == TipoFinanceiro.Entrada).ToList();

                    decimal Entradas = 0;
                    decimal Saidas = 0;

                    if (cms.Count > 0)
                    {
                        Saidas = cms.Sum(x => x.Valor);
                    }

                    if (ents.Count > 0)
                    {
                        // The opening balance counts only when at least one cash entry exists. For
                        // example, an opening balance of 100, entries of 500 and exits of 150 give
                        // 450. With a threshold of 400 the warning is shown.
                        Entradas = ents.Sum(x => x.Valor) + caixaMovimentacao.Select(x => x.Caixa).First().SaldoInicial;
                    }

                    // The comparison is strict, so a balance exactly equal to the threshold shows
                    // no warning.
                    if ((Entradas - Saidas) > Dados.ConfigFinanceiro.PdvAvisoSangria)
                    {
                        sangria = false;
                    }
                }

                if (!sangria)
                {
                    if (MessageBox.Show("Há um valor muito alto no caixa. \r\n\r\n Deseja fazer a sangria?", "Aviso de Sangria", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        // In the PDV layout the register button's own click handler is run.
                        // Otherwise a register view is built with the static Fechar flag set to
                        // true and shown through frmP.Painel, but only when frmP is assigned.
                        if (PDV)
                        {
                            btnCaixa.PerformClick();
                        }
                        else
                        {
                            uscCaixa c = new(false, 0);
                            c.frmP = frmP;
                            uscCaixa.Fechar = true;

                            if (frmP != null)
                            {
                                frmP.Painel(c);
                            }
                        }
                    }
                }

                return false;
            }
        }
        #endregion
    }
}
