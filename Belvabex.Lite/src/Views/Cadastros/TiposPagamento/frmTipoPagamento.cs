/*
 * Creates or edits one payment-type record. On load, every combo box is filled first. After that,
 * either the stored record is copied into the controls (when Id is above zero), or defaults are
 * set for a new record. The account list must be bound before Carregar runs, because Carregar
 * selects an account by value. Saving copies the controls back into the entity, inserts it only
 * when it is new, and commits it. It then flags payments for mobile sync, refreshes the owning
 * list control if one was given, and closes the form.
 */
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Bancos = Belvabex.Integra.Enuns.Bancos;
using Belvabex.Lite.Help;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Belvabex.Lite.Views.Cadastros.TiposPagamento
{
    /// <summary>
    /// Formulário para cadastrar e editar tipo de pagamentos
    /// Carrega através do método construtor e com o método Show()
    /// </summary>
    public partial class frmTipoPagamento : Form
    {
        #region Propriedades

        /// <summary>
        /// Optional owner list. After a save, its Carregar is called through a null-conditional, so
        /// the form also works when this is never set.
        /// </summary>
        public uscTiposPagamentos uscP { get; set; }

        /// <summary>
        /// Codigo da Forma de Pagamento, caso diferente de 0 é para editar
        /// </summary>
        private int Id { get; set; }

        #endregion Propriedades

        #region Construtores

        /// <summary>
        /// Id is stored before InitializeComponent, and the Load handler later reads it to choose
        /// between the edit path and the new-record path.
        /// </summary>
        public frmTipoPagamento(int id = 0)
        {
            Id = id;
            InitializeComponent();
        }

        #endregion Construtores

        #region Eventos

        private void frmTipoPagamento_Load(object sender, EventArgs e)
        {
            // Binding the enum arrays here lets Carregar and btnSalvar use SelectedItem directly
            // as typed enum values.
            cmbTipo.DataSource = Enum.GetValues(typeof(MeioPagamento.Tipo));
            cmbBanco.DataSource = Enum.GetValues(typeof(Bancos.Banco));
            Help.Tributacao.Comb.CarregarTPag(cmbTipoSefaz, "01");

            Belvabex.Lite.TEF.SmartTEF.Combo.CarregarTipoPagamento(cmbTEFTipoPagamento, "");
            Belvabex.Lite.TEF.SmartTEF.Combo.CarregarTipoCard(cmbTEFTipoCard, "");
            Belvabex.Lite.TEF.SmartTEF.Combo.CarregarResponsavelTaxa(cmbTefResponsavelTaxa, "");
            // Must run before Carregar, which sets cmbConta.SelectedValue and needs the list
            // already bound.
            CarregarContas();

            if (Id > 0)
            {
                Carregar();
            }
            else
            {
                ckbAtivo.Checked = true;
                using (var db = Banco.Conexao())
                {
                    // Ordering by Ordem and taking the last element gives the highest order. For
                    // example, a highest Ordem of 7 makes the new record default to 8. With an
                    // empty table, nudOrdem keeps its designer default.
                    var last = db.TipoPagamento.OrderBy(x => x.Ordem).LastOrDefault();
                    if (last != null)
                    {
                        nudOrdem.Value = last.Ordem + 1;
                    }
                }
            }

            // With a Pro licence, the image shown next to the Integrado checkbox is removed.
            if (DadosLicenca.Dados.LicencaPro)
            {
                ckbIntegrado.Image = null;
            }
        }

        private void Carregar()
        {
            using (var db = Banco.Conexao())
            {
                Data.Models.TipoPagamento tipoPagamento = db.TipoPagamento.First(x => x.Id == Id);

                if (tipoPagamento != null)
                {
                    nudParcelamento.Value = tipoPagamento.ParcelamentoMaximo;
                    ckbTEFNFCePOS.Checked = tipoPagamento.TefNFCePOS;

                    // The TEF combos are reloaded, this time with the stored codes, so the helper
                    // can show the saved choices instead of the empty ones from Load.
                    Belvabex.Lite.TEF.SmartTEF.Combo.CarregarTipoPagamento(cmbTEFTipoPagamento, tipoPagamento.TEFTipoPagamento);
                    Belvabex.Lite.TEF.SmartTEF.Combo.CarregarTipoCard(cmbTEFTipoCard, tipoPagamento.TEFTipoCard);
                    Belvabex.Lite.TEF.SmartTEF.Combo.CarregarResponsavelTaxa(cmbTefResponsavelTaxa, tipoPagamento.TEFResponsavelTaxa);

                    txtCodigo.Text = tipoPagamento.Id.ToString();
                    txtDescricao.Text = tipoPagamento.Descricao;
                    ckbAtivo.Checked = tipoPagamento.Ativo;
                    ckbTroco.Checked = tipoPagamento.Troco;
                    ckbIntegrado.Checked = tipoPagamento.Integrado;
                    ckbAvista.Checked = tipoPagamento.AVista;
                    cmbTipo.SelectedItem = tipoPagamento.Tipo;
                    cmbBanco.SelectedItem = tipoPagamento.Banco;
                    // Shown with the current culture's date format in a read-only box. It is never
                    // parsed back on save.
                    txtDataCadastro.Text = tipoPagamento.DataCadastro.ToString(CultureInfo.CurrentCulture);
                    nudOrdem.Value = tipoPagamento.Ordem;
                    // Formatted with two decimals, so a stored 2.5 appears as 2.50 using the
                    // culture's decimal separator.
                    txtJuros.Text = $"{tipoPagamento.Juros:0.00}";
                    txtAdicional.Text = $"{tipoPagamento.Adicional:0.00}";

                    txtAtrasoJuros.Text = $"{tipoPagamento.JurosAtraso:0.00}";
                    txtAtrasoMulta.Text = $"{tipoPagamento.MultaAtraso:0.00}";
                    nudAtrasoTolerancia.Value = tipoPagamento.DiasTolerancia;

                    Help.Tributacao.Comb.CarregarTPag(cmbTipoSefaz, tipoPagamento.tPag);
                    ckbGaveta.Checked = tipoPagamento.Gaveta;

                    // ContaId is nullable. A null or 0 leaves the combo at index -1, as set by
                    // CarregarContas, so no account is shown.
                    if (tipoPagamento.ContaId.GetValueOrDefault() > 0)
                    {
                        cmbConta.SelectedValue = tipoPagamento.ContaId;
                    }
                }
            }
        }

        /// <summary>
        /// Flattens a three-level account tree into one combo. It starts from level-1 accounts that
        /// are not cancelled, are active and are marked as receita, then walks their active
        /// children and grandchildren. Only third-level accounts become entries. Codes 1, 2 and 3
        /// under names A, B and C give "1.2.3 - A &gt; B &gt; C". The list is sorted by that text
        /// and starts with nothing selected.
        /// </summary>
        private void CarregarContas()
        {
            using (var db = Banco.Conexao())
            {
                var lista = new List<Data.Models.Conta>();
                var cc1 = db.Conta.Where(x => !x.Cancelado && x.Nivel == NivelConta.Nivel1 && x.Ativa == true && x.Receita == true).OrderBy(x => x.Id).ToList();
                foreach (var conta in cc1)
                {
                    var cc2 = db.Conta.Where(x => !x.Cancelado && x.ContaId == conta.Id && x.Ativa == true).OrderBy(x => x.Id).ToList();
                    foreach (var conta2 in cc2)
                    {
                        var cc3 = db.Conta.Where(x => !x.Cancelado && x.ContaId == conta2.Id && x.Ativa == true).OrderBy(x => x.Id).ToList();
                        foreach (var conta3 in cc3)
                        {
                            // A fresh Conta carrying only Id and the composed Descricao is
                            // created, so binding can use ValueMember Id and DisplayMember
                            // Descricao.
                            lista.Add(new Data.Models.Conta
                            {
                                Id = conta3.Id,
                                Descricao = $"{conta.Codigo}.{conta2.Codigo}.{conta3.Codigo} - {conta.Descricao} > {conta2.Descricao} > {conta3.Descricao}"
                            });
                        }
                    }
                }

                cmbConta.ValueMember = "Id";
                cmbConta.DisplayMember = "Descricao";
                cmbConta.DataSource = lista.OrderBy(x => x.Descricao).ToList();
                cmbConta.SelectedIndex = -1;
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            using (var db = Banco.Conexao())
            {
                Data.Models.TipoPagamento tipoPagamento;
                if (Id > 0)
                {
                    // On edit, the entity is fetched in this context so that SaveChanges updates
                    // it in place.
                    tipoPagamento = db.TipoPagamento.First(x => x.Id == Id);
                }
                else
                {
                    // A new entity gets a Guid and the current time. Its Id stays 0, which is what
                    // the check before SaveChanges uses to decide whether to call Add.
                    tipoPagamento = new Data.Models.TipoPagamento();
                    tipoPagamento.Guid = Guid.NewGuid();
                    tipoPagamento.DataCadastro = DateTime.Now;
                }

                tipoPagamento.Descricao = txtDescricao.Text.Trim();
                tipoPagamento.Ativo = ckbAtivo.Checked;
                tipoPagamento.AVista = ckbAvista.Checked;
                tipoPagamento.Troco = ckbTroco.Checked;
                tipoPagamento.Integrado = ckbIntegrado.Checked;
                tipoPagamento.Tipo = (MeioPagamento.Tipo)cmbTipo.SelectedItem;
                tipoPagamento.Banco = (Bancos.Banco)cmbBanco.SelectedItem;
                tipoPagamento.Ordem = (int)nudOrdem.Value;
                tipoPagamento.ParcelamentoMaximo = (int)nudParcelamento.Value;
                tipoPagamento.TefNFCePOS = ckbTEFNFCePOS.Checked;
                // When no TEF option is selected, an empty string is stored instead of null.
                tipoPagamento.TEFTipoPagamento = cmbTEFTipoPagamento.SelectedValue != null ? cmbTEFTipoPagamento.SelectedValue.ToString() : string.Empty;
                tipoPagamento.TEFTipoCard = cmbTEFTipoCard.SelectedValue != null ? cmbTEFTipoCard.SelectedValue.ToString() : string.Empty;
                tipoPagamento.TEFResponsavelTaxa = cmbTefResponsavelTaxa.SelectedValue != null ? cmbTefResponsavelTaxa.SelectedValue.ToString() : string.Empty;

                // Parsing uses the current culture. Text that fails to parse leaves the entity's
                // existing value unchanged, so "abc" keeps the previous Juros.
                if (decimal.TryParse(txtJuros.Text, out decimal juros))
                {
                    tipoPagamento.Juros = juros;
                }

                if (decimal.TryParse(txtAdicional.Text, out decimal adicional))
                {
                    tipoPagamento.Adicional = adicional;
                }

                if (decimal.TryParse(txtAtrasoJuros.Text, out decimal atrasoJuros))
                {
                    tipoPagamento.JurosAtraso = atrasoJuros;
                }

                if (decimal.TryParse(txtAtrasoMulta.Text, out decimal atrasoMulta))
                {
                    tipoPagamento.MultaAtraso = atrasoMulta;
                }

                tipoPagamento.DiasTolerancia = (int)nudAtrasoTolerancia.Value;

                // tPag is overwritten only when a Sefaz type is selected.
                if (cmbTipoSefaz.SelectedValue != null)
                {
                    tipoPagamento.tPag = cmbTipoSefaz.SelectedValue.ToString();
                }

                if (cmbConta.SelectedValue != null)
                {
                    // If the selected value does not parse, contaId becomes 0 and is still
                    // assigned. With no selection at all, ContaId is left as it was.
                    int.TryParse(cmbConta.SelectedValue.ToString(), out int contaId);
                    tipoPagamento.ContaId = contaId;
                }

                tipoPagamento.Gaveta = ckbGaveta.Checked;

                if (tipoPagamento.Id == 0)
                {
                    db.TipoPagamento.Add(tipoPagamento);
                }

                db.SaveChanges();

                // Runs only after SaveChanges returns, so payments are marked as not yet
                // synchronized with mobile only once the record is saved.
                Mobile.Sincronizacao.NaoSincronizado(Mobile.Sincronizacao.TipoSincronizacao.Pagamentos);

                uscP?.Carregar();

                Close();
            }
        }

        /// <summary>
        /// Passes the sender TextBox by ref to Help.Util.DuasDecimais. The handler below has the
        /// same body and serves the other percentage fields.
        /// </summary>
        private void txtJuros_TextChanged(object sender, EventArgs e)
        {
            TextBox campo = (TextBox)sender;
            Help.Util.DuasDecimais(ref campo);
        }

        private void duasDecimais_TextChanged(object sender, EventArgs e)
        {
            TextBox campo = (TextBox)sender;
            Help.Util.DuasDecimais(ref campo);
        }

        private void ckbIntegrado_CheckedChanged(object sender, EventArgs e)
        {
            // When the box is checked and the licence check fails, it is unchecked again. That
            // unchecking raises this handler once more, but with Checked false the condition stops
            // before calling the check again.
            if (ckbIntegrado.Checked && !LicencaOld.LicencaPro(true, false, false))
            {
                ckbIntegrado.Checked = false;
            }
        }

        #endregion Eventos
    }
}
