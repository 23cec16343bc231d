/*
 * A WinForms control for viewing and editing one outgoing fiscal note, the Saida record whose id
 * it receives at construction. On load it fills the combo boxes with default codes. It then runs a
 * chain of loaders that read the note's header, recipient, items, references, invoices and
 * volumes, and most of them open their own context from Banco.Conexao() and dispose it before
 * returning. CarregarNota decides whether the control becomes read-only, so the Load handler
 * checks ModoLeitura only after that call. Removing items is a soft cancel followed by
 * renumbering, and saving runs the header, client and totals steps in sequence.
 */
using Belvabex.Data;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using Belvabex.Lite.Help.NFe;
using Serilog;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Belvabex.Lite.Views.Fiscal.NFe
{
    public partial class uscNFe : UserControl
    {
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel menPrincipal;
        private Button btnSalvar;
        private Button btnSair;
        private TabControl tabControl1;
        private TabPage tabDestinatario;
        private TabPage tabProdutos;
        private GroupBox gpbImpostos;
        private GroupBox groupBox1;
        private TextBox txtBcIcms;
        private GroupBox groupBox10;
        private TextBox txtVAcresimo;
        private GroupBox groupBox9;
        private TextBox txtVDesconto;
        private GroupBox groupBox8;
        private TextBox txtVTrib;
        private GroupBox groupBox7;
        private TextBox txtVIpi;
        private GroupBox groupBox6;
        private TextBox txtVPis;
        private GroupBox groupBox5;
        private TextBox txtVCofins;
        private GroupBox groupBox4;
        private TextBox txtVIcmsSt;
        private GroupBox groupBox3;
        private TextBox txtBcIcmsSt;
        private GroupBox groupBox2;
        private TextBox txtVIcms;
        private TableLayoutPanel tlpCliente;
        private GroupBox groupBox11;
        private GroupBox groupBox12;
        private GroupBox gpbTipoDestinatario;
        private RadioButton rdbFornecedor;
        private RadioButton rdbCliente;
        private TableLayoutPanel tlpTipoDestinatarioPessoa;
        private GroupBox gpbTipoPessoa;
        private RadioButton rdbJuridica;
        private RadioButton rdbFisica;
        private GroupBox groupBox15;
        private Label lblIBGE;
        private TextBox txtIBGE;
        private Panel panCep;
        private Panel panel5;
        private MaskedTextBox mskCEP;
        private Button btnCep;
        private Label label19;
        private Label lblCEP;
        private TextBox txtComplemento;
        private TextBox txtCidade;
        private Label label16;
        private Label label18;
        private TextBox txtBairro;
        private Label lblUF;
        private TextBox txtNumeroEnd;
        private ComboBox cmbUF;
        private Label label13;
        private Label label14;
        private TextBox txtLogradouro;
        private TableLayoutPanel tlpEndereco;
        private TableLayoutPanel tlpDestinatario;
        private Panel panel2;
        private Panel panel3;
        private MaskedTextBox mskCPF;
        private Button btnCnpj;
        private Label lblIE;
        private Label lblRazao;
        private Label lblCPF;
        private TextBox txtIE;
        private Panel panCliente;
        private Panel panel1;
        private TextBox txtDestinatario;
        private Button btnPesquisarDestinatario;
        private TableLayoutPanel tlpContato;
        private MaskedTextBox mskPhone1;
        private Label label20;
        private Label label11;
        private TextBox txtEmail;
        private Label label1;
        private Label label2;
        private ComboBox cmbTipoConsumidor;
        private ComboBox cmbIndicadorIE;
        private Panel menProdutos;
        private Button btnCadastro;
        private Button btnAdicionar;
        private Button btnEditar;
        private Button btnRemover;
        private DataGridView dgvLista;
        private TabPage tabNota;
        private TableLayoutPanel tlpNota;
        private GroupBox groupBox16;
        private GroupBox groupBox17;
        private TableLayoutPanel tableLayoutPanel5;
        private GroupBox groupBox20;
        private Label label3;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private TextBox txtNumeroNf;
        private TextBox txtSerie;
        private DateTimePicker dtpEmissao;
        private DateTimePicker dtpSaida;
        private ComboBox cmbOperacao;
        private ComboBox cmbFinalidade;
        private ComboBox cmbPresenca;
        private ComboBox cmbPagamento;
        private Label label9;
        private Label label10;
        private Label label15;
        private TextBox txtInformacoes;
        private ComboBox cmbNatureza;
        private Label label4;
        private GroupBox groupBox18;
        private Panel menFatura;
        private Button btnFaturaAdicionar;
        private Button btnFaturaEditar;
        private Button btnFaturaRemover;
        private Panel menReferencia;
        private Button btnReferenciaAdicionar;
        private Button btnReferenciaEditar;
        private Button btnReferenciaRemover;
        private DataGridView dgvReferencias;
        private TableLayoutPanel tlpTotais;
        private GroupBox groupBox21;
        private TextBox txtVNota;
        private GroupBox groupBox19;
        private TextBox txtVProdutos;
        private Button btnValidar;
        private DataGridView dgvFaturas;
        /// <summary>
        /// The item grid's column names, cId through cTotal, are the same as the property names of
        /// the anonymous rows built in CarregarNotaProdutos, and CancelarProduto reads each row's
        /// id through the cell named cId.
        /// </summary>
        private DataGridViewTextBoxColumn cId;
        private DataGridViewTextBoxColumn cSequencia;
        private DataGridViewTextBoxColumn cCodigo;
        private DataGridViewTextBoxColumn cDescricao;
        private DataGridViewTextBoxColumn cCFOP;
        private DataGridViewTextBoxColumn cCST;
        private DataGridViewTextBoxColumn cNCM;
        private DataGridViewTextBoxColumn cUnidade;
        private DataGridViewTextBoxColumn cQuantidade;
        private DataGridViewTextBoxColumn cSubtotal;
        private DataGridViewTextBoxColumn cAcrescimo;
        private DataGridViewTextBoxColumn cDesconto;
        private DataGridViewTextBoxColumn cTotal;
        private DataGridViewTextBoxColumn cReferenciaId;
        private DataGridViewTextBoxColumn cReferenciaModelo;
        private DataGridViewTextBoxColumn cReferenciaNumero;
        private DataGridViewTextBoxColumn cSerie;
        private DataGridViewTextBoxColumn cReferenciaChave;
        private Button btnImportar;
        private GroupBox groupBox13;
        private TextBox txtVFrete;
        private DataGridViewTextBoxColumn cFaturaId;
        private DataGridViewTextBoxColumn cFaturaNumero;
        private DataGridViewTextBoxColumn cFaturaDescricao;
        private DataGridViewTextBoxColumn cFaturaData;
        private DataGridViewTextBoxColumn cFaturaValor;
        private TabPage tabFrete;
        private TableLayoutPanel tableLayoutPanel2;
        private GroupBox groupBox14;
        private DataGridView dgvVolume;
        private Panel panMenuVolume;
        private Button btnVolumeAdicionar;
        private Button btnVolumeEditar;
        private Button btnVolumeRemover;
        private ComboBox cmbFrete;
        private Label label12;
        private TableLayoutPanel tableLayoutPanel3;
        private TextBox txtMarca;
        private TextBox txtNumeracao;
        private TextBox txtQuantidade;
        private TextBox txtPesoLiquido;
        private TextBox txtPesoBruto;
        private ComboBox cmbEspecie;
        private Label lblEspecie;
        private Label Marca;
        private Label label22;
        private Label label23;
        private Label label24;
        private Label label25;
        private DataGridViewTextBoxColumn cVolumeId;
        private DataGridViewTextBoxColumn cEspecie;
        private DataGridViewTextBoxColumn cMarca;
        private DataGridViewTextBoxColumn cNumeracao;
        private DataGridViewTextBoxColumn cFreteQuantidade;
        private DataGridViewTextBoxColumn cPesoLiquido;
        private DataGridViewTextBoxColumn cPesoBruto;

        public uscControl uscC { get; set; }
        /// <summary>
        /// Id of the Saida row being shown. The default of 0 stands for a note with no stored
        /// record, and every loader here, plus the cancel path, checks for a positive value before
        /// querying.
        /// </summary>
        private int SaidaId { get; set; } = 0;
        private int CodigoCliente { get; set; } = 0;
        private int CodigoFornecedor { get; set; } = 0;
        /// <summary>
        /// Set only by CarregarNota, when the stored note is cancelled or finalized, and read once
        /// at the end of the Load handler. It stays false for new notes, so they open editable.
        /// </summary>
        private bool ModoLeitura { get; set; } = false;

        /// <summary>
        /// No database access happens here; the id is only stored after the designer controls
        /// exist, and all reading waits for the Load event.
        /// </summary>
        public uscNFe(int notaId = 0)
        {
            InitializeComponent();
            this.SaidaId = notaId;
        }

        /// <summary>
        /// The order matters: CarregarCombos first puts default codes in every combo, and
        /// CarregarNota then overwrites them with the stored note's codes. CarregarNota also sets
        /// ModoLeitura, so the read-only check has to come after it.
        /// </summary>
        private void uscNFe_Load(object sender, EventArgs e)
        {
            CarregarCombos();

            CarregarNota();
            CarregarNotaCliente();
            CarregarNotaProdutos();
            CarregarReferencias();
            CarregarFaturas();
            CarregarVolumes();

            // Only the controls listed are disabled; btnSair is left enabled so the user can still
            // leave the screen.
            if (ModoLeitura)
            {
                menFatura.Enabled = false;
                menReferencia.Enabled = false;
                menProdutos.Enabled = false;
                btnImportar.Enabled = false;
                btnValidar.Enabled = false;
                btnSalvar.Enabled = false;
                tlpNota.Enabled = false;
                tlpCliente.Enabled = false;
                dgvLista.Enabled = false;
            }
        }

        /// <summary>
        /// Each helper receives the combo and a code passed as a string. CarregarNota later calls
        /// the same helpers with the note's stored codes, so these values remain only for a new
        /// note.
        /// </summary>
        private void CarregarCombos()
        {
            Combo.CarregarFinalidade(cmbFinalidade, "1");
            Combo.CarregarTipoOperacao(cmbOperacao, "1");
            Combo.CarregarConsumidorFinal(cmbTipoConsumidor, "1");
            Combo.CarregarConsumidorPresenca(cmbPresenca, "1");
            Combo.CarregarNatureza(cmbNatureza, "0");
            Combo.CarregarIndicadorIeDestinatario(cmbIndicadorIE, "2");
            Combo.CarregarFrete(cmbFrete, "9");
            // The payment helper takes a two-digit code, which is why CarregarNota formats the
            // stored indPag with "00", turning 1 into "01".
            Help.Tributacao.Comb.CarregarTPag(cmbPagamento, "01");
        }

        /// <summary>
        /// A new note with SaidaId 0 leaves the grid untouched. The rows are projected and
        /// materialized inside the using block, so the grid binds to plain in-memory objects that
        /// outlive the disposed context.
        /// </summary>
        private void CarregarReferencias()
        {
            using (IDbContext contexto = Banco.Conexao())
            {
                if (SaidaId > 0)
                {
                    var linhas = contexto.SaidaReferencia
                        .Where(x => x.SaidaId == SaidaId)
                        .Select(x => new { x.Id, x.Numero, x.Serie, x.Modelo, x.Chave })
                        .ToList();

                    dgvReferencias.DataSource = linhas.ToList();
                    // Clearing the selection stops the first row from appearing selected right
                    // after binding.
                    this.dgvReferencias.ClearSelection();
                }
            }
        }

        /// <summary>
        /// Only payments with AVista false are listed, so up-front payments do not appear among the
        /// invoice installments.
        /// </summary>
        private void CarregarFaturas()
        {
            using (IDbContext contexto = Banco.Conexao())
            {
                if (SaidaId > 0)
                {
                    var linhas = contexto.Pagamento
                        .Where(x => x.SaidaId == SaidaId && x.AVista == false)
                        .Select(x => new { x.Id, x.Numero, x.Descricao, x.DataVencimento, x.Valor })
                        .ToList();

                    dgvFaturas.DataSource = linhas.ToList();
                    this.dgvFaturas.ClearSelection();
                }
            }
        }

        /// <summary>
        /// Returns false when any step throws, after logging the exception. The Load handler
        /// ignores the result, so a failure only leaves the defaults from CarregarCombos in place.
        /// </summary>
        private bool CarregarNota()
        {
            bool passou = true;
            try
            {
                using (IDbContext contexto = Banco.Conexao())
                {
                    if (SaidaId > 0)
                    {
                        var n = contexto.Saida.Where(x => x.Id == SaidaId).FirstOrDefault();

                        // A cancelled or finalized note is opened for viewing only; the Load
                        // handler acts on this flag.
                        if (n.Cancelado || n.Finalizado)
                        {
                            this.ModoLeitura = true;
                        }

                        txtNumeroNf.Text = n.Numero.ToString();
                        txtSerie.Text = n.Serie.ToString();

                        // Both dates are nullable; a missing closing or exit date leaves the
                        // picker at its current value.
                        if (n.DataEncerramento.HasValue) dtpEmissao.Value = n.DataEncerramento.Value;
                        if (n.DataSaida.HasValue) dtpSaida.Value = n.DataSaida.Value;

                        // The nature of operation is assigned as plain text, unlike the other
                        // header fields, which go through Combo helpers with stored codes.
                        cmbNatureza.Text = n.natOp;

                        txtInformacoes.Text = n.Obs;

                        // These calls repeat the ones in CarregarCombos but pass the note's stored
                        // values, which replaces the defaults chosen there.
                        Combo.CarregarTipoOperacao(cmbOperacao, n.tpNF.ToString());
                        Combo.CarregarFinalidade(cmbFinalidade, n.finNFe.ToString());
                        Combo.CarregarConsumidorPresenca(cmbPresenca, n.indPres.ToString());
                        Combo.CarregarConsumidorFinal(cmbTipoConsumidor, n.indFinal.ToString());
                        Combo.CarregarFrete(cmbFrete, n.modFrete.ToString());

                        Help.Tributacao.Comb.CarregarTPag(cmbPagamento, n.indPag.ToString("00"));
                    }
                }
            }
            catch (Exception err)
            {
                Log.Error(err, err.Message);
                passou = false;
            }
            return passou;
        }

        /// <summary>
        /// Reads the same Saida row again and writes each stored total into its read-only box. When
        /// no row matches, or SaidaId is 0, the boxes keep their current text.
        /// </summary>
        private bool CarregarNotaTotais()
        {
            bool passou = true;
            try
            {
                using (IDbContext contexto = Banco.Conexao())
                {
                    if (SaidaId > 0)
                    {
                        Saida t1 = contexto.Saida.Where(x => x.Id == SaidaId).FirstOrDefault();

                        if (t1 != null)
                        {
                            // The "0.00" format always gives two decimals, so 1234.5 shows as
                            // "1234.50". Because no format provider is passed, the decimal
                            // separator follows the current culture.
                            txtBcIcms.Text = string.Format("{0:0.00}", t1.IcmsBase);
                            txtVIcms.Text = string.Format("{0:0.00}", t1.IcmsValor);
                            txtBcIcmsSt.Text = string.Format("{0:0.00}", t1.IcmsStBase);
                            txtVIcmsSt.Text = string.Format("{0:0.00}", t1.IcmsStValor);
                            txtVCofins.Text = string.Format("{0:0.00}", t1.CofinsValor);
                            txtVPis.Text = string.Format("{0:0.00}", t1.PisValor);
                            txtVIpi.Text = string.Format("{0:0.00}", t1.IpiValor);
                            txtVTrib.Text = string.Format("{0:0.00}", t1.TributacaoTotal);
                            txtVDesconto.Text = string.Format("{0:0.00}", t1.Desconto);
                            txtVAcresimo.Text = string.Format("{0:0.00}", t1.Acrescimo);
                            txtVFrete.Text = string.Format("{0:0.00}", t1.Frete);
                            txtVProdutos.Text = string.Format("{0:0.00}", t1.ValorSubtotal);
                            txtVNota.Text = string.Format("{0:0.00}", t1.ValorTotal);
                        }
                    }
                }
            }
            catch (Exception err)
            {
                Log.Error(err, err.Message);
                passou = false;
            }
            return passou;
        }

        /// <summary>
        /// Lists only the items that are not cancelled. The query is materialized before the
        /// projection, so the subtotal and the combined adjustments are computed in memory.
        /// </summary>
        private bool CarregarNotaProdutos()
        {
            bool passou = true;
            try
            {
                using (IDbContext contexto = Banco.Conexao())
                {
                    if (SaidaId > 0)
                    {
                        var dados = contexto.SaidaItem
                            .Where(x => x.SaidaId == SaidaId && x.Cancelado == false)
                            .ToList();

                        // Subtotal is unit price times quantity, so 2.5 at 4 units gives 10. The
                        // surcharge and discount columns each add the item's own amount to its
                        // share of the payment-level amount. Rows are sorted by Sequencia before
                        // binding.
                        dgvLista.DataSource = dados
                            .Select(x => new
                            {
                                cId = x.Id,
                                cSequencia = x.Sequencia,
                                cCodigo = x.Codigo,
                                cDescricao = x.Descricao,
                                cCFOP = x.CFOP,
                                cCST = x.IcmsCST,
                                cNCM = x.NCM,
                                cUnidade = x.Unidade,
                                cQuantidade = x.Quantidade,
                                cSubtotal = (x.ValorUnitario * x.Quantidade),
                                cAcrescimo = (x.Acrescimo + x.AcrescimoPagamento),
                                cDesconto = (x.Desconto + x.DescontoPagamento),
                                cTotal = x.ValorTotal
                            })
                            .OrderBy(x => x.cSequencia)
                            .ToList();
                    }
                }

                // This call sits outside the using block, so the item context is already disposed
                // when the totals loader opens its own. It runs even for a new note, where its own
                // SaidaId check leaves the boxes unchanged.
                CarregarNotaTotais();
            }
            catch (Exception err)
            {
                Log.Error(err, err.Message);
                passou = false;
            }
            return passou;
        }

        /// <summary>
        /// Items are cancelled rather than deleted: each selected row gets the cancelled flag, the
        /// time and the current user's id. The CurrentRow check skips everything when the grid is
        /// empty. Several selected rows can be cancelled in one call.
        /// </summary>
        private bool CancelarProduto()
        {
            bool passou = true;

            try
            {
                if (dgvLista.CurrentRow != null)
                {
                    using (IDbContext contexto = Banco.Conexao())
                    {
                        foreach (DataGridViewRow row in dgvLista.SelectedRows)
                        {
                            // Rows whose id cell does not parse as an int are skipped without
                            // error.
                            if (int.TryParse(row.Cells["cId"].Value.ToString(), out var itemId))
                            {
                                if (SaidaId > 0)
                                {
                                    var linha = contexto.SaidaItem
                                        .Where(x => x.Id == itemId && x.Cancelado == false)
                                        .FirstOrDefault();

                                    if (linha != null)
                                    {
                                        linha.Cancelado = true;
                                        linha.CanceladoData = DateTime.Now;
                                        linha.CanceladoUsuarioId = Dados.Usuario.Id;
                                    }
                                }
                            }
                        }

                        // This first save has to happen before the query below, because that query
                        // filters Cancelado == false in the database. Without it, the rows just
                        // cancelled would still be counted and would keep a sequence number.
                        contexto.SaveChanges();

                        var produtos = contexto.SaidaItem
                            .Where(x => x.SaidaId == SaidaId && x.Cancelado == false)
                            .ToList();

                        // The remaining items are renumbered from 1 in the order the query returns
                        // them. For example, with items 1, 2 and 3, cancelling item 2 leaves two
                        // items numbered 1 and 2.
                        int sequencia = 1;
                        foreach (var item in produtos)
                        {
                            item.Sequencia = sequencia;
                            sequencia++;
                        }

                        // The second save writes the new sequence numbers. The grid is not
                        // refreshed here; CarregarNotaProdutos rebuilds it and reloads the totals.
                        contexto.SaveChanges();
                    }
                }
            }
            catch (Exception err)
            {
                Log.Error(err, err.Message);
                passou = false;
            }

            return passou;
        }

        /// <summary>
        /// The &amp;&amp; operators short-circuit: if SalvarCabecalho returns false, the client and
        /// totals steps never run, and the method returns false.
        /// </summary>
        private bool SalvarNota()
        {
            if (SalvarCabecalho() && SalvarCliente() && SalvarTotais())
                return true;
            return false;
        }
    }
}
