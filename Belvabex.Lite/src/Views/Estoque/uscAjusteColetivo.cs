/*
 * Lets the user filter the product catalogue into a grid and then apply one batch of changes to
 * the listed or selected products in a background worker. On load, the filter and adjustment
 * combos are bound to the group, subgroup, brand, unit and taxation lists. Carregar queries
 * products from the filter controls and binds the grid. btnAjustar_Click validates the adjustment
 * panel, copies the chosen ids into LstProdutos and every checkbox and value into the flag and
 * Info properties, then starts bgwPrincipal. bgwPrincipal_DoWork reads only those properties,
 * updates each product through one connection, saves once and marks sync types as pending, and
 * progress and the final message come back through the worker's UI-thread events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Belvabex.Adm.Data.Banco.Enuns;
using Belvabex.Lite.Help;
using Belvabex.Lite.Mobile;
using Belvabex.Lite.Views.Cadastros.Produtos;
using Belvabex.Data;
using Belvabex.Data.Models;
using Belvabex.Util;

namespace Belvabex.Lite.Views.Estoque
{
    public partial class uscAjusteColetivo : UserControl
    {
        /// <summary>
        /// Number of products processed in the current run. It is reset to 0 before each run and
        /// passed to ReportProgress as the progress bar value, whose Maximum is set to the product
        /// count.
        /// </summary>
        public int LinhaAtual { get; set; }
        /// <summary>
        /// Optional main form. It is used only after a product is opened from the grid, to call
        /// AnimacaoMenu, and is skipped when null.
        /// </summary>
        public frmPrincipal frmP { get; set; }
        /// <summary>
        /// The boolean properties from here to Tributacao say which adjustments the current run
        /// applies. They are copied from the checkboxes on the UI thread so the worker never has to
        /// read a control from its own thread.
        /// </summary>
        public bool Grupo { get; set; }
        public bool Subgrupo { get; set; }
        public bool Marca { get; set; }
        public bool Unidade { get; set; }
        public bool Preco { get; set; }
        public bool Percentual { get; set; }
        public bool Margem { get; set; }
        public bool Markup { get; set; }
        /// <summary>
        /// Counts products whose price was left unchanged in a margin or markup run because Custo
        /// was not above zero. It is reset before the run, incremented by the worker and read in
        /// RunWorkerCompleted.
        /// </summary>
        public int SemCusto { get; set; }
        public bool Ncm { get; set; }
        public bool Cest { get; set; }
        public bool Opcionais { get; set; }
        public bool Tributacao { get; set; }
        /// <summary>
        /// The Info properties hold the values to apply. The worker uses a value only when its
        /// matching flag is true.
        /// </summary>
        public int InfoGrupo { get; set; }
        public int InfoSubgrupo { get; set; }
        public int InfoMarca { get; set; }
        public int InfoUnidade { get; set; }
        public int InfoTributacao { get; set; }
        public decimal InfoPreco { get; set; }
        public decimal InfoPercentual { get; set; }
        public decimal InfoMargem { get; set; }
        public decimal InfoMarkup { get; set; }
        public string InfoNcm { get; set; }
        public string InfoCest { get; set; }
        public bool InfoAtivo { get; set; }
        public bool InfoFracionado { get; set; }
        public bool InfoBalanca { get; set; }

        /// <summary>
        /// Product ids to adjust, rebuilt from the grid on every run before the worker starts. The
        /// worker iterates this list rather than the grid.
        /// </summary>
        List<int> LstProdutos = new List<int>();

        public uscAjusteColetivo()
        {
            InitializeComponent();
        }

        private void uscAjusteColetivo_Load(object sender, EventArgs e)
        {
            // The tutorial button is shown only when the partner type is Parceiro.
            btnTutorial.Visible = Help.Dados.Parceiro.Tipo == TipoParceiro.Parceiro;
            // Index 1 is "Descrição" in the order combo. The grid stays empty until the search
            // button is pressed.
            cmbOrdem.SelectedIndex = 1;

            CarregarGrupo();
            CarregarAjustarGrupo();
            CarregarSubgrupo();
            CarregarAjustarSubgrupo();
            CarregarAjustarMarca();
            CarregarMarca();
            CarregarUnidade();
            CarregarAjustarUnidade();
            CarregarTributacao();
        }

        public void CarregarTributacao()
        {
            using (var con = Banco.Conexao())
            {
                // Takes only active, non-excluded taxations. ToList runs the query before the
                // projection, so the label combining description, NFC-e CFOP and ICMS CST is built
                // in memory, and the second OrderBy sorts by that label.
                var Lst = con.Tributacao
                .Where(x => x.Excluido == false && x.Ativo)
                .OrderBy(x => x.Descricao)
                .ToList()
                .Select(x => new
                {
                    x.Id,
                    Descricao = $"{x.Descricao} | {x.NFCeCfop} | {x.IcmsCst}"
                }).OrderBy(x => x.Descricao);

                cmbTributacao.DisplayMember = "Descricao";
                cmbTributacao.ValueMember = "Id";
                // Each combo gets its own list from a separate ToList. Binding both combos to one
                // list object would make them share a currency position, so picking a taxation in
                // the filter would also pick it for the adjustment.
                cmbTributacao.DataSource = Lst.ToList();
                // Setting DataSource selects the first item. Resetting to -1 leaves SelectedValue
                // null, so Carregar applies no taxation filter and SemSelecao treats the
                // adjustment combo as empty until the user picks an item.
                cmbTributacao.SelectedIndex = -1;

                cmbAjustarTributacao.DisplayMember = "Descricao";
                cmbAjustarTributacao.ValueMember = "Id";
                cmbAjustarTributacao.DataSource = Lst.ToList();
                cmbAjustarTributacao.SelectedIndex = -1;
            }
        }
        /// <summary>
        /// The Carregar methods below all follow one pattern for their own entity and combo: load
        /// the non-excluded rows sorted by description, bind Id as value and Descricao as text,
        /// then clear the selection.
        /// </summary>
        public void CarregarGrupo()
        {
            using (var con = Banco.Conexao())
            {
                List<Grupo> Lst = con.Grupo
                    .Where(x => x.Excluido == false)
                    .OrderBy(X => X.Descricao)
                    .ToList();
                cmbGrupo.DisplayMember = "Descricao";
                cmbGrupo.ValueMember = "Id";
                cmbGrupo.DataSource = Lst;
            }
            // Cleared after binding for the same reason as the taxation combos: with no selection,
            // SelectedValue is null and Carregar skips the group filter.
            cmbGrupo.SelectedIndex = -1;
        }
        public void CarregarAjustarGrupo()
        {
            using (var con = Banco.Conexao())
            {
                List<Grupo> Lst = con.Grupo
                    .Where(x => x.Excluido == false)
                    .OrderBy(X => X.Descricao)
                    .ToList();
                cmbAjustarGrupo.DisplayMember = "Descricao";
                cmbAjustarGrupo.ValueMember = "Id";
                cmbAjustarGrupo.DataSource = Lst;
            }
            cmbAjustarGrupo.SelectedIndex = -1;
        }
        public void CarregarSubgrupo()
        {
            using (var con = Banco.Conexao())
            {
                List<Subgrupo> Lst = con.Subgrupo
                    .Where(x => x.Excluido == false)
                    .OrderBy(X => X.Descricao)
                    .ToList();
                cmbSubgrupo.DisplayMember = "Descricao";
                cmbSubgrupo.ValueMember = "Id";
                cmbSubgrupo.DataSource = Lst;
            }
            cmbSubgrupo.SelectedIndex = -1;
        }
        public void CarregarAjustarSubgrupo()
        {
            using (var con = Banco.Conexao())
            {
                List<Subgrupo> Lst = con.Subgrupo
                    .Where(x => x.Excluido == false)
                    .OrderBy(X => X.Descricao)
                    .ToList();
                cmbAjustarSubgrupo.DisplayMember = "Descricao";
                cmbAjustarSubgrupo.ValueMember = "Id";
                cmbAjustarSubgrupo.DataSource = Lst;
            }
            cmbAjustarSubgrupo.SelectedIndex = -1;
        }
        public void CarregarAjustarMarca()
        {
            using (var con = Banco.Conexao())
            {
                List<Marca> Lst = con.Marca
                    .Where(x => x.Excluido == false)
                    .OrderBy(X => X.Descricao)
                    .ToList();
                cmbAjustarMarca.DisplayMember = "Descricao";
                cmbAjustarMarca.ValueMember = "Id";
                cmbAjustarMarca.DataSource = Lst;
            }
            cmbAjustarMarca.SelectedIndex = -1;
        }
        public void CarregarMarca()
        {
            using (var con = Banco.Conexao())
            {
                List<Marca> Lst = con.Marca
                    .Where(x => x.Excluido == false)
                    .OrderBy(X => X.Descricao)
                    .ToList();
                cmbMarca.DisplayMember = "Descricao";
                cmbMarca.ValueMember = "Id";
                cmbMarca.DataSource = Lst;
            }
            cmbMarca.SelectedIndex = -1;
        }
        public void CarregarUnidade()
        {
            using (var con = Banco.Conexao())
            {
                List<Unidade> Lst = con.Unidade
                    .Where(x => x.Excluido == false)
                    .OrderBy(X => X.Descricao)
                    .ToList();
                cmbUnidade.DisplayMember = "Descricao";
                cmbUnidade.ValueMember = "Id";
                cmbUnidade.DataSource = Lst;
            }
            cmbUnidade.SelectedIndex = -1;
        }
        public void CarregarAjustarUnidade()
        {
            using (var con = Banco.Conexao())
            {
                List<Unidade> Lst = con.Unidade
                    .Where(x => x.Excluido == false)
                    .OrderBy(X => X.Descricao)
                    .ToList();
                cmbAjustarUnidade.DisplayMember = "Descricao";
                cmbAjustarUnidade.ValueMember = "Id";
                cmbAjustarUnidade.DataSource = Lst;
            }
            cmbAjustarUnidade.SelectedIndex = -1;
        }

        /// <summary>
        /// Builds the product query from the filter controls and runs it. It then applies the
        /// filters that need in-memory work, adds lookup names and binds the result to the grid.
        /// </summary>
        public void Carregar()
        {
            Cursor = Cursors.WaitCursor;

            using (var con = Banco.Conexao())
            {
                // Excluded products never appear. The projection keeps the foreign ids so the
                // later Where calls can filter on them, and it resolves only the unit name at this
                // stage.
                var qry = con.Produto
                    .Where(x => x.Excluido == false)
                    .Select(x => new
                    {
                        x.Id,
                        x.Codigo,
                        x.Descricao,
                        Unidade = con.Unidade.First(y => y.Id == x.UnidadeId).Descricao,
                        x.Preco1,
                        x.NCM,
                        x.CEST,
                        x.Ativo,
                        x.GrupoId,
                        x.SubgrupoId,
                        x.MarcaId,
                        x.UnidadeId,
                        x.TributacaoId
                    });

                if (!string.IsNullOrEmpty(txtCodigo.Text.Trim()))
                {
                    // A code that is not a whole number is ignored, so typing letters lists every
                    // product rather than none.
                    if (int.TryParse(txtCodigo.Text.Trim(), out int codigo))
                    {
                        qry = qry.Where(x => x.Codigo == codigo);
                    }
                }
                // Each combo filter applies only when an item is selected. With no selection,
                // SelectedValue is null and no condition is added.
                if (cmbGrupo.SelectedValue != null)
                {
                    if (int.TryParse(cmbGrupo.SelectedValue.ToString(), out int grupoId))
                    {
                        qry = qry.Where(x => x.GrupoId == grupoId);
                    }
                }
                if (cmbSubgrupo.SelectedValue != null)
                {
                    if (int.TryParse(cmbSubgrupo.SelectedValue.ToString(), out int subgrupoId))
                    {
                        qry = qry.Where(x => x.SubgrupoId == subgrupoId);
                    }
                }
                if (cmbMarca.SelectedValue != null)
                {
                    if (int.TryParse(cmbMarca.SelectedValue.ToString(), out int marcaId))
                    {
                        qry = qry.Where(x => x.MarcaId == marcaId);
                    }
                }
                if (cmbUnidade.SelectedValue != null)
                {
                    if (int.TryParse(cmbUnidade.SelectedValue.ToString(), out int unidadeId))
                    {
                        qry = qry.Where(x => x.UnidadeId == unidadeId);
                    }
                }
                if (cmbTributacao.SelectedValue != null)
                {
                    if (int.TryParse(cmbTributacao.SelectedValue.ToString(), out int TributacaoId))
                    {
                        qry = qry.Where(x => x.TributacaoId == TributacaoId);
                    }
                }
                if (ckbCest.Checked)
                {
                    // Keeps only products whose CEST is not exactly seven characters long, so an
                    // empty CEST counts as invalid.
                    qry = qry.Where(x => x.CEST.Length != 7 || x.CEST == string.Empty);
                }

                // The database query runs here, and the remaining filters work on the returned
                // list.
                var Lst = qry.ToList();
                if (!string.IsNullOrEmpty(txtDescricao.Text.Trim()))
                {
                    string list = txtDescricao.Text.ToLowerInvariant();
                    // Both the typed text and each description are lowercased and passed through
                    // Util.Util.RemoverAcentos before a Contains match. This runs in memory after
                    // the query.
                    Lst = Lst.Where(x => Util.Util.RemoverAcentos(x.Descricao) .ToLowerInvariant().Contains(Util.Util.RemoverAcentos(list))).ToList();
                }
                if (ckbNcm.Checked)
                {
                    // Keeps only products whose NCM is not among the AuxIBPT codes. The foreach
                    // over qry runs the query again, and Remove still finds the matching rows in
                    // Lst because anonymous type instances compare equal by all their property
                    // values. Rows already dropped by the description filter are not found, and
                    // Remove simply returns false.
                    List<string> NCMs = con.AuxIBPT.Select(x => x.Codigo).ToList();

                    foreach (var item in qry)
                    {
                        if (NCMs.Contains(item.NCM))
                        {
                            Lst.Remove(item);
                        }
                    }
                }
                // Sorted by description before the lookups. The switch below may sort the list
                // again.
                Lst = Lst.OrderBy(x => x.Descricao).ToList();

                // Each row resolves its group, subgroup, brand and taxation names with separate
                // queries on the open connection. A product without a taxation shows an empty CST.
                var Lst2 = Lst.Select(x => new
                {
                    x.Id,
                    x.Codigo,
                    x.Descricao,
                    x.Unidade,
                    x.Preco1,
                    x.NCM,
                    x.CEST,
                    Grupo = con.Grupo.First(y => y.Id == x.GrupoId).Descricao,
                    Subgrupo = con.Subgrupo.First(y => y.Id == x.SubgrupoId).Descricao,
                    Marca = con.Marca.First(y => y.Id == x.MarcaId).Descricao,
                    CST = x.TributacaoId != null ? con.Tributacao.First(y => y.Id == x.TributacaoId).IcmsCst : "",
                    x.Ativo
                }).ToList();

                // The sort follows the combo index: 0 is code, 1 is description, 2 is unit and 3
                // is price.
                switch (cmbOrdem.SelectedIndex)
                {
                    case 0:
                        Lst2 = Lst2.OrderBy(x => x.Codigo).ToList();
                        break;
                    case 1:
                        Lst2 = Lst2.OrderBy(x => x.Descricao).ToList();
                        break;
                    case 2:
                        Lst2 = Lst2.OrderBy(x => x.Unidade).ToList();
                        break;
                    case 3:
                        Lst2 = Lst2.OrderBy(x => x.Preco1).ToList();
                        break;
                }

                dgvLista.DataSource = Lst2;
                // No row is left selected after binding. Unless the user selects two or more rows,
                // Ajustar therefore works on every row in the grid.
                dgvLista.ClearSelection();
                txtTotal.Text = $"Total: {Lst2.Count()}";
            }
            Cursor = Cursors.Default;

        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            Carregar();
        }

        /// <summary>
        /// Returns false and tells the user when more than one of the four price modes (fixed
        /// price, percentage, margin, markup) is ticked. This check is what lets the worker apply
        /// at most one price mode to each product.
        /// </summary>
        private bool VerificarAjustePreco()
        {
            int Opcoes = 0;

            if (ckbAjustarPreco.Checked)
            {
                Opcoes++;
            }

            if (ckbAjustarPercentual.Checked)
            {
                Opcoes++;
            }

            if (ckbAjustarMargem.Checked)
            {
                Opcoes++;
            }

            if (ckbAjustarMarkup.Checked)
            {
                Opcoes++;
            }

            if (Opcoes > 1)
            {
                MessageBox.Show("Marque apenas um ajuste de preço: o valor fixo, o percentual, a margem ou o markup.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Passes when margin is not ticked. Otherwise the text must parse to a value above 0 and
        /// below 100: for example, 30 passes, while 0, 100 or "abc" are rejected and focus moves to
        /// the box.
        /// </summary>
        private bool VerificarMargem()
        {
            if (!ckbAjustarMargem.Checked)
            {
                return true;
            }

            if (!decimal.TryParse(txtAjustarMargem.Text.Trim(), out decimal Margem) || Margem <= 0)
            {
                MessageBox.Show("Informe a margem a ser aplicada sobre o custo dos produtos.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtAjustarMargem.Focus();
                return false;
            }

            if (Margem >= 100)
            {
                MessageBox.Show("A margem deve ser menor que 100%.\r\n\r\nPara percentuais maiores, use o markup.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtAjustarMargem.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// True, after telling the user and focusing the combo, when the adjustment is ticked but its
        /// combo holds no selected id.
        /// </summary>
        private static bool SemSelecao(CheckBox ajustar, ComboBox combo, string mensagem)
        {
            if (!ajustar.Checked || (combo.SelectedValue != null && int.TryParse(combo.SelectedValue.ToString(), out _)))
            {
                return false;
            }
            MessageBox.Show(mensagem, "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
            combo.Focus();
            return true;
        }

        /// <summary>
        /// Markup has only a lower bound: any parsed value above 0 passes, for example 150.
        /// </summary>
        private bool VerificarMarkup()
        {
            if (!ckbAjustarMarkup.Checked)
            {
                return true;
            }

            if (!decimal.TryParse(txtAjustarMarkup.Text.Trim(), out decimal Markup) || Markup <= 0)
            {
                MessageBox.Show("Informe o markup a ser aplicado sobre o custo dos produtos.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtAjustarMarkup.Focus();
                return false;
            }

            return true;
        }
        /// <summary>
        /// The percentage may be positive or negative but not zero, and it must be above -100,
        /// because P + P * -100 / 100 would take every price to zero. For example, -10 and 25 pass,
        /// while -100 fails.
        /// </summary>
        private bool VerificarPercentual()
        {
            if (!ckbAjustarPercentual.Checked)
            {
                return true;
            }

            if (!decimal.TryParse(txtAjustarPercentual.Text.Trim(), out decimal Percentual) || Percentual == 0)
            {
                MessageBox.Show("Informe o percentual a ser aplicado no preço.\r\n\r\nUse um valor negativo para reduzir o preço (ex.: -10).", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtAjustarPercentual.Focus();
                return false;
            }

            if (Percentual <= -100)
            {
                MessageBox.Show("A redução do preço deve ser menor que 100%.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtAjustarPercentual.Focus();
                return false;
            }

            return true;
        }

        private void btnAjustar_Click(object sender, EventArgs e)
        {
            // Nothing is adjusted when the grid has no current row, for example before the first
            // search or after a search with no results.
            if (dgvLista.CurrentRow == null)
            {
                return;
            }

            // Clicks are ignored while a run is still working, because RunWorkerAsync throws on a
            // busy worker and the shared properties are in use.
            if (bgwPrincipal.IsBusy)
            {
                return;
            }

            // Checks run in this order: price-mode exclusivity, then each price value, then each
            // ticked combo, then the fixed price. The first failure shows its message and stops
            // the click.
            if (!VerificarAjustePreco())
            {
                return;
            }

            if (!VerificarPercentual())
            {
                return;
            }

            if (!VerificarMargem())
            {
                return;
            }

            if (!VerificarMarkup())
            {
                return;
            }

            if (SemSelecao(ckbAjustarGrupo, cmbAjustarGrupo, "Selecione o grupo a ser aplicado aos produtos."))
            {
                return;
            }

            if (SemSelecao(ckbAjustarSubgrupo, cmbAjustarSubgrupo, "Selecione o subgrupo a ser aplicado aos produtos."))
            {
                return;
            }

            if (SemSelecao(ckbAjustarMarca, cmbAjustarMarca, "Selecione a marca a ser aplicada aos produtos."))
            {
                return;
            }

            if (SemSelecao(ckbAjustarUnidade, cmbAjustarUnidade, "Selecione a unidade a ser aplicada aos produtos."))
            {
                return;
            }

            if (SemSelecao(ckbAjustarTributacao, cmbAjustarTributacao, "Selecione a tributação a ser aplicada aos produtos."))
            {
                return;
            }

            // The fixed price is parsed without trimming and only has to parse, so 0 or a negative
            // value passes.
            if (ckbAjustarPreco.Checked && !decimal.TryParse(txtAjustarPreco.Text, out _))
            {
                MessageBox.Show("Informe o preço a ser aplicado aos produtos.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtAjustarPreco.Focus();
                return;
            }

            // Ids come from the hidden cId column. With two or more selected rows, only those rows
            // are adjusted. With zero or one selected row, every row in the grid is adjusted, so
            // one selected row out of 50 still adjusts all 50.
            LstProdutos = new List<int>();
            if (dgvLista.SelectedRows.Count > 1)
            {
                foreach (DataGridViewRow item in dgvLista.SelectedRows)
                {
                    LstProdutos.Add(int.Parse(item.Cells["cId"].Value.ToString()));
                }
            }
            else
            {
                foreach (DataGridViewRow item in dgvLista.Rows)
                {
                    LstProdutos.Add(int.Parse(item.Cells["cId"].Value.ToString()));
                }
            }
            // The bar counts products, not percent: Maximum equals the id count, and the worker
            // reports LinhaAtual after each product.
            pgbPrincipal.Visible = true;
            LinhaAtual = 0;
            pgbPrincipal.Maximum = LstProdutos.Count;

            Grupo = ckbAjustarGrupo.Checked;

            // Each Info value is overwritten only when parsing succeeds. An empty combo or text
            // box leaves the value from the previous run in place, even when its checkbox is
            // ticked, except for the five combos and price, which are checked above.
            if (cmbAjustarGrupo.SelectedValue != null)
            {
                if (int.TryParse(cmbAjustarGrupo.SelectedValue.ToString(), out int grupoid))
                {
                    InfoGrupo = grupoid;
                }
            }

            Subgrupo = ckbAjustarSubgrupo.Checked;

            if (cmbAjustarSubgrupo.SelectedValue != null)
            {
                if (int.TryParse(cmbAjustarSubgrupo.SelectedValue.ToString(), out int subgrupoid))
                {
                    InfoSubgrupo = subgrupoid;
                }
            }

            Marca = ckbAjustarMarca.Checked;

            if (cmbAjustarMarca.SelectedValue != null)
            {
                if (int.TryParse(cmbAjustarMarca.SelectedValue.ToString(), out int marcaid))
                {
                    InfoMarca = marcaid;
                }
            }

            Unidade = ckbAjustarUnidade.Checked;

            if (cmbAjustarUnidade.SelectedValue != null)
            {
                if (int.TryParse(cmbAjustarUnidade.SelectedValue.ToString(), out int unidadeid))
                {
                    InfoUnidade = unidadeid;
                }
            }

            Tributacao = ckbAjustarTributacao.Checked;

            if (cmbAjustarTributacao.SelectedValue != null)
            {
                if (int.TryParse(cmbAjustarTributacao.SelectedValue.ToString(), out int tributacaoid))
                {
                    InfoTributacao = tributacaoid;
                }
            }

            Preco = ckbAjustarPreco.Checked;
            if (decimal.TryParse(txtAjustarPreco.Text, out decimal preco))
            {
                InfoPreco = preco;
            }

            Percentual = ckbAjustarPercentual.Checked;
            if (decimal.TryParse(txtAjustarPercentual.Text.Trim(), out decimal percentual))
            {
                InfoPercentual = percentual;
            }

            Margem = ckbAjustarMargem.Checked;
            if (decimal.TryParse(txtAjustarMargem.Text.Trim(), out decimal margem))
            {
                InfoMargem = margem;
            }

            Markup = ckbAjustarMarkup.Checked;
            if (decimal.TryParse(txtAjustarMarkup.Text.Trim(), out decimal markup))
            {
                InfoMarkup = markup;
            }

            // Reset so that the completion message counts only products skipped in this run.
            SemCusto = 0;

            Ncm = ckbAjustarNcm.Checked;

            if (!string.IsNullOrWhiteSpace(txtAjustarNcm.Text))
            {
                InfoNcm = txtAjustarNcm.Text.Trim();
            }

            Cest = ckbAjustarCest.Checked;

            if (!string.IsNullOrWhiteSpace(txtAjustarCest.Text))
            {
                InfoCest = txtAjustarCest.Text.Trim();
            }

            // Opcionais is one switch for three fields. When it is ticked, Ativo, Balança and
            // Fracionado are all written from their checkboxes, so an unticked Ativo makes every
            // adjusted product inactive.
            Opcionais = ckbAjustarOpcionais.Checked;
            InfoAtivo = ckbAjustarAtivo.Checked;
            InfoBalanca = ckbAjustarBalanca.Checked;
            InfoFracionado = ckbAjustarFracionado.Checked;

            // From here the worker reads only LstProdutos and the properties above, and the run
            // ends in bgwPrincipal_RunWorkerCompleted.
            bgwPrincipal.RunWorkerAsync();
        }

        /// <summary>
        /// F5 reloads the group filter list from the database and suppresses the key so the combo
        /// does not also receive it.
        /// </summary>
        private void cmbGrupo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                CarregarGrupo();
                e.SuppressKeyPress = true;
            }
        }

        private void cmbSubgrupo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                CarregarSubgrupo();
                e.SuppressKeyPress = true;
            }
        }

        private void cmbMarca_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                CarregarAjustarMarca();
                e.SuppressKeyPress = true;
            }
        }

        private void cmbUnidade_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                CarregarUnidade();
                e.SuppressKeyPress = true;
            }
        }

        private void cmbAjustarGrupo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                CarregarAjustarGrupo();
                e.SuppressKeyPress = true;
            }
        }

        private void cmbAjustarSubgrupo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                CarregarAjustarSubgrupo();
                e.SuppressKeyPress = true;
            }
        }

        private void cmbAjustarMarca_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                CarregarMarca();
                e.SuppressKeyPress = true;
            }
        }

        private void cmbAjustarUnidade_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                CarregarAjustarUnidade();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Runs on a worker thread. One connection loads each listed product, changes only the
        /// fields whose flag is set and reports progress. SaveChanges runs once after the loop, so
        /// a failure inside the loop, such as First throwing for an id that no longer exists,
        /// leaves the loop's changes unsaved and arrives in RunWorkerCompleted as e.Error.
        /// </summary>
        private void bgwPrincipal_DoWork(object sender, DoWorkEventArgs e)
        {
            using (var con = Banco.Conexao())
            {
                foreach (int item in LstProdutos)
                {
                    Produto Reg = con.Produto.First(x => x.Id == item);
                    if (Grupo)
                    {
                        Reg.GrupoId = InfoGrupo;
                    }
                    if (Subgrupo)
                    {
                        Reg.SubgrupoId = InfoSubgrupo;
                    }
                    if (Marca)
                    {
                        Reg.MarcaId = InfoMarca;
                    }
                    if (Unidade)
                    {
                        Reg.UnidadeId = InfoUnidade;
                    }
                    if (Preco)
                    {
                        Reg.Preco1 = InfoPreco;
                    }
                    if (Percentual)
                    {
                        // The percentage is applied to the current price and rounded to two
                        // places. For example, 19.99 with 15 gives 19.99 + 2.9985 = 22.9885,
                        // stored as 22.99, and 10.00 with -10 gives 9.00. Math.Round on decimal
                        // rounds midpoints to even, so 2.125 becomes 2.12.
                        Reg.Preco1 = Math.Round(Reg.Preco1 + (Reg.Preco1 * InfoPercentual / 100), 2);
                    }
                    // Margin and markup both need a cost above zero. Products without one keep
                    // their price and are counted in SemCusto. Margin takes precedence over markup
                    // here, and VerificarAjustePreco keeps both from being ticked together.
                    if (Margem || Markup)
                    {
                        if (Reg.Custo > 0)
                        {
                            if (Margem)
                            {
                                Reg.Preco1 = Math.Round(Help.Calculos.CalcularPrecoPorMargem(InfoMargem, Reg.Custo), 2);
                            }
                            else
                            {
                                Reg.Preco1 = Math.Round(Help.Calculos.CalcularPrecoPorMarkup(InfoMarkup, Reg.Custo), 2);
                            }
                            // After margin or markup sets a new price, the stored Markup and
                            // Margem are recomputed from that rounded price and the cost. This
                            // keeps the three values consistent with one another.
                            Reg.Markup = Math.Round(Help.Calculos.CalcularMarkup(Reg.Preco1, Reg.Custo), 2);
                            Reg.Margem = Math.Round(Help.Calculos.CalcularMargem(Reg.Preco1, Reg.Custo), 2);
                        }
                        else
                        {
                            SemCusto++;
                        }
                    }
                    if (Ncm)
                    {
                        Reg.NCM = InfoNcm;
                    }
                    if (Cest)
                    {
                        Reg.CEST = InfoCest;
                    }
                    if (Tributacao)
                    {
                        Reg.TributacaoId = InfoTributacao;
                    }
                    if (Opcionais)
                    {
                        Reg.Ativo = InfoAtivo;
                        Reg.Balanca = InfoBalanca;
                        Reg.Fracionado = InfoFracionado;
                    }
                    LinhaAtual++;
                    // Delivered to ProgressChanged on the UI thread. The value is a count that
                    // matches pgbPrincipal.Maximum.
                    bgwPrincipal.ReportProgress(LinhaAtual);
                }
                con.SaveChanges();

                // After saving, the touched types are flagged as not synchronized. Group,
                // subgroup, brand and unit changes flag their own type, and any price mode flags
                // products. NCM, CEST, taxation and the optional flags set no sync type here.
                if (Grupo)
                {
                    Sincronizacao.NaoSincronizado(Sincronizacao.TipoSincronizacao.Grupos);
                }
                if (Subgrupo)
                {
                    Sincronizacao.NaoSincronizado(Sincronizacao.TipoSincronizacao.Subgrupos);
                }
                if (Marca)
                {
                    Sincronizacao.NaoSincronizado(Sincronizacao.TipoSincronizacao.Marcas);
                }
                if (Unidade)
                {
                    Sincronizacao.NaoSincronizado(Sincronizacao.TipoSincronizacao.Unidades);
                }

                if (Preco || Percentual || Margem || Markup)
                {
                    Sincronizacao.NaoSincronizado(Sincronizacao.TipoSincronizacao.Produtos);
                }
            }
        }

        private void bgwPrincipal_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Runs on the UI thread, so the progress bar can be updated directly.
            pgbPrincipal.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Runs on the UI thread after DoWork ends, with or without an exception. It hides the bar
        /// and shows either the error message or a success message, adding the SemCusto count when
        /// that count is not zero. The grid is not reloaded, so it keeps showing the old values
        /// until the next search.
        /// </summary>
        private void bgwPrincipal_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            pgbPrincipal.Visible = false;

            if (e.Error != null)
            {
                MessageBox.Show($"Não foi possível concluir os ajustes.\r\n\r\n{e.Error.Message}", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (SemCusto > 0)
            {
                MessageBox.Show($"Ajustes concluídos com sucesso.\r\n\r\n{SemCusto} produto(s) sem custo manual não tiveram o preço alterado.", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("Ajustes concluídos com sucesso.", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void txtAjustarPreco_TextChanged(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            Help.Util.DuasDecimais(ref txt);
        }

        private void txtAjustarPercentual_TextChanged(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            // The sign comes from the parity of minus signs anywhere in the text, so typing "-"
            // toggles it: "10-" has one minus and gives -10, while "-10-" has two and gives 10.
            bool Negativo = txt.Text.Count(x => x == '-') % 2 == 1;
            // The handler is detached while the text is rewritten, because each Text assignment
            // raises TextChanged again and would re-enter this handler.
            txt.TextChanged -= txtAjustarPercentual_TextChanged;
            txt.Text = txt.Text.Replace("-", "");
            // Formatting sees only the text without minus signs, and the sign is then put back in
            // front.
            Help.Util.DuasDecimais(ref txt);
            if (Negativo)
            {
                txt.Text = "-" + txt.Text;
            }
            // The caret is moved to the end because replacing Text would otherwise leave it at the
            // start.
            txt.SelectionStart = txt.Text.Length;
            txt.TextChanged += txtAjustarPercentual_TextChanged;
        }

        private void txtAjustarMargem_TextChanged(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            Help.Util.DuasDecimais(ref txt);
        }

        private void txtAjustarMarkup_TextChanged(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            Help.Util.DuasDecimais(ref txt);
        }

        private void txtAjustarPercentual_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, comma, minus and control keys such as Backspace reach the box. Pasted
            // text bypasses KeyPress and is handled only by TextChanged.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != ',') && (e.KeyChar != '-'))
            {
                e.Handled = true;
            }
        }

        private void dgvLista_DoubleClick(object sender, EventArgs e)
        {
            if (dgvLista.CurrentRow == null)
            {
                return;
            }

            // The product is opened by its code from the cCodigo column. A value that does not
            // parse leaves cod at 0, and nothing opens.
            int.TryParse(dgvLista.CurrentRow.Cells["cCodigo"].Value.ToString(), out int cod);
            if (cod > 0)
            {
                frmProduto Frm = new frmProduto(cod, false, 0);

                // When any frmProduto is already open, the new instance is not shown. Instead, the
                // open form found under the new instance's Name is focused.
                if (Application.OpenForms.OfType<frmProduto>().Count() > 0)
                {
                    Application.OpenForms[Frm.Name].MaximizeBox = true;
                    Application.OpenForms[Frm.Name].Focus();
                }
                else
                {
                    Frm.Show();
                }
                if (frmP != null)
                {
                    frmP.AnimacaoMenu("Ocultar");
                }
            }
        }

        private void btnTutorial_Click(object sender, EventArgs e)
        {
            Tutoriais.Executar("Ajuste");
        }
    }
}
