/*
 * Edits label records (Etiqueta) for products, either one at a time or in bulk, and saves them
 * through the Banco.Conexao database context. The Individual tab finds a product by code, barcode
 * or a debounced description search in a drop-down grid, then SalvarItem inserts a new label or
 * updates the one given by ItemId. The Vários tab filters products by description, group,
 * subgroup, brand and unit; CarregarVarios fills both the grid and lstProdutos, and SalvarVarios
 * inserts one label for each entry in lstProdutos. The Fracionado flag is set whenever a product
 * is loaded and controls how txtPeso is formatted. After a successful save, uscN, when set, is
 * told to reload its items.
 */
using Belvabex.Data;
using Belvabex.Data.Models;
using Belvabex.Integra;
using Belvabex.Lite.Help;
using Belvabex.Lite.Properties;
using Belvabex.Util;
using Microsoft.EntityFrameworkCore;
using Serilog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Windows.Forms;

namespace Belvabex.Lite.Views.Estoque.Etiqueta;

public partial class frmEtiquetaProduto : Form
{
    /// <summary>
    /// An itemId of 0 opens the form to create labels; a positive value is the Id of an existing
    /// Etiqueta row to edit, and the Load handler reacts to it.
    /// </summary>
    public frmEtiquetaProduto(int itemId = 0)
    {
        InitializeComponent();
        ItemId = itemId;
    }

    /// <summary>
    /// Optional owner control; after each successful save its CarregarItens is called so it shows
    /// the new rows. Null is allowed and simply skips the refresh.
    /// </summary>
    public uscEtiqueta uscN { get; set; }
    public int ItemId { get; set; }

    /// <summary>
    /// Copied from the product most recently loaded and read by txtPeso_TextChanged, so it must be
    /// set before txtPeso.Text is written for the three-decimal formatting to apply.
    /// </summary>
    public bool Fracionado { get; set; }

    /// <summary>
    /// Snapshot of one product row shown in the Vários grid, kept so SalvarVarios can build labels
    /// without another query.
    /// </summary>
    class produtos {
        public int Id { get; set; } 
        public int Codigo { get; set; }
        public string Barras { get; set; }
        public string Descricao { get; set; }
        public string Unidade { get; set; }
        public decimal Preco1 { get; set; }
    }

    /// <summary>
    /// Holds every product that passed the last CarregarVarios filter, not just the rows the user
    /// selected; SalvarVarios saves one label for each entry.
    /// </summary>
    private List<produtos> lstProdutos { get; set; } = new List<produtos>();

    private void frmProduto_Load(object sender, EventArgs e)
    {
        // The weight fields stay hidden unless the saved label setting is 8 or 12;
        // txtQuantidade_KeyDown checks txtPeso.Visible to decide whether Enter moves to weight or
        // saves.
        if (Settings.Default.etiquetaSelecionada == 8 || Settings.Default.etiquetaSelecionada == 12)
        {
            lblPeso.Visible = true;
            txtPeso.Visible = true;
        }
        Redefinir();

        // In edit mode the Vários tab is removed, so btnSalvar_Click can only reach SalvarItem for
        // this form.
        if (ItemId > 0)
        {
            tbcEtiqueta.Controls.Remove(tabVarios);
            CarregarItem(ItemId);
        } else
        {
            CarregarAbaVarios();
        }
    }

    /// <summary>
    /// Fills only the group, subgroup and brand combos; cmbUnidade keeps no data source here, so
    /// its filter stays inactive unless CarregarUnidade is called.
    /// </summary>
    private void CarregarAbaVarios()
    {
        CarregarGrupo();
        CarregarSubgrupo();
        CarregarMarca();
    }

    public void CarregarVarios()
    {
        // Reset first so lstProdutos never mixes results from an earlier filter with the current
        // one.
        lstProdutos = new List<produtos>();

        using (var con = Banco.Conexao())
        {
            // Soft-deleted products are left out; inactive ones stay in. Each combo filter below
            // is added to the query only when the combo has a value that parses as an int, so an
            // empty combo means no restriction.
            var query = con.Produto
                .Where(x => x.Excluido == false)
                .Select(x => new
                {
                    x.Id,
                    x.Codigo,
                    x.Barras,
                    x.Descricao,
                    Unidade = con.Unidade.Where(y => y.Id == x.UnidadeId).First().Descricao,
                    x.Preco1,
                    x.Ativo,
                    x.GrupoId,
                    x.UnidadeId,
                    x.SubgrupoId,
                    x.MarcaId,
                });

            if (cmbGrupo.SelectedValue != null)
            {
                int grupoId;
                if (int.TryParse(cmbGrupo.SelectedValue.ToString(), out grupoId))
                {
                    query = query
                        .Where(x => x.GrupoId == grupoId);
                }
            }

            if (cmbSubgrupo.SelectedValue != null)
            {
                int subgrupoId;
                if (int.TryParse(cmbSubgrupo.SelectedValue.ToString(), out subgrupoId))
                {
                    query = query
                        .Where(x => x.SubgrupoId == subgrupoId);
                }
            }

            if (cmbMarca.SelectedValue != null)
            {
                int marcaId;
                if (int.TryParse(cmbMarca.SelectedValue.ToString(), out marcaId))
                {
                    query = query
                        .Where(x => x.MarcaId == marcaId);
                }
            }

            if (cmbUnidade.SelectedValue != null)
            {
                int unidadeId;
                if (int.TryParse(cmbUnidade.SelectedValue.ToString(), out unidadeId))
                {
                    query = query
                        .Where(x => x.UnidadeId == unidadeId);
                }
            }

            // Description matching runs in memory after this ToList, so RemoverAcentos is applied
            // to loaded strings rather than inside the database query.
            var result = query.ToList();

            // The emptiness test trims, but the search term keeps any surrounding spaces. Both
            // sides are accent-stripped and lower-cased, so typing "cafe" matches a description
            // "Café Moído".
            if (!string.IsNullOrEmpty(txtDescricao2.Text.Trim()))
            {
                string desc = txtDescricao2.Text.ToLowerInvariant();

                result = result.Where(x => x.Descricao.RemoverAcentos().ToLowerInvariant().Contains(desc.RemoverAcentos())).ToList();
            }
            // The grid gets its own projection sorted by description, while lstProdutos below
            // keeps the unsorted query order; ClearSelection leaves no row highlighted after each
            // refresh.
            dgvLista.DataSource = result.Select(x => new { x.Id, x.Codigo, x.Barras, x.Descricao, x.Unidade, x.Preco1 })
                .OrderBy(x => x.Descricao)
                .ToList();
            dgvLista.ClearSelection();

            foreach (var r in result)
            {
                lstProdutos.Add(new produtos { 
                    Id = r.Id, 
                    Codigo = r.Codigo, 
                    Barras = r.Barras, 
                    Descricao = r.Descricao, 
                    Unidade = r.Unidade, 
                    Preco1 = r.Preco1});
            }
        }
    }

    /// <summary>
    /// DisplayMember and ValueMember are set before DataSource so SelectedValue comes out as the
    /// Id. SelectedIndex -1 then leaves the combo blank, which CarregarVarios treats as no filter.
    /// The same pattern is used for the other three combo loaders.
    /// </summary>
    public void CarregarGrupo()
    {
        using (var con = Banco.Conexao())
        {
            var data = con.Grupo.Where(x => x.Excluido == false).OrderBy(x => x.Descricao).ToList();

            cmbGrupo.DisplayMember = "Descricao";
            cmbGrupo.ValueMember = "Id";
            cmbGrupo.DataSource = data;
        }
        cmbGrupo.SelectedIndex = -1;
    }

    public void CarregarUnidade()
    {
        using (var con = Banco.Conexao())
        {
            var data = con.Unidade.Where(x => x.Excluido == false).OrderBy(x => x.Descricao).ToList();

            cmbUnidade.DisplayMember = "Descricao";
            cmbUnidade.ValueMember = "Id";
            cmbUnidade.DataSource = data;
        }
        cmbUnidade.SelectedIndex = -1;
    }

    public void CarregarSubgrupo()
    {
        using (var con = Banco.Conexao())
        {
            var data = con.Subgrupo.Where(x => x.Excluido == false).OrderBy(x => x.Descricao).ToList();

            cmbSubgrupo.DisplayMember = "Descricao";
            cmbSubgrupo.ValueMember = "Id";
            cmbSubgrupo.DataSource = data;
        }
        cmbSubgrupo.SelectedIndex = -1;
    }

    public void CarregarMarca()
    {
        using (var con = Banco.Conexao())
        {
            var data = con.Marca.Where(x => x.Excluido == false).OrderBy(x => x.Descricao).ToList();

            cmbMarca.DisplayMember = "Descricao";
            cmbMarca.ValueMember = "Id";
            cmbMarca.DataSource = data;
        }
        cmbMarca.SelectedIndex = -1;
    }

    /// <summary>
    /// Clears the controls through LimparObjetos.LimparTodos, moves focus back to the code box for
    /// the next entry, and sets the label count to 1, since "{0:0}" of 1 gives "1".
    /// </summary>
    private void Redefinir()
    {

        Lite.Help.LimparObjetos.LimparTodos(this);
        txtCodigo.Focus();
        txtCodigo.Select();
        txtQuantidade.Text = string.Format("{0:0}",1);
    }

    /// <summary>
    /// Looks up the saved label by Id, then the product by the label's Codigo. Nothing is filled if
    /// either is missing. Fracionado is set before txtPeso is written so its TextChanged handler
    /// formats it as a fractional weight.
    /// </summary>
    private void CarregarItem(int itemId)
    {
        using (var con = Banco.Conexao())
        {
            var item = con.Etiqueta.FirstOrDefault(x => x.Id == itemId);
            if (item != null) {

                var produto = con.Produto.FirstOrDefault(x => x.Codigo == item.Codigo);
                if (produto != null)
                {
                    Fracionado = produto.Fracionado;

                    txtCodigo.Text = item.Codigo.ToString();
                    txtBarras.Text = item.CodigoBarras.ToString();
                    txtDescricao.Text = item.Descricao;
                    txtValor.Text = string.Format("{0:C}", produto.Preco1);
                    txtObs.Text = item.Obs;
                    // Etiquetas is the number of labels and Quantidade the weight. With format
                    // ".000", 1.5 shows as 1.500 (using the culture's decimal separator); the
                    // "{0:0}" branch rounds to a whole number, so 2.6 shows as 3.
                    txtQuantidade.Text = string.Format("{0:0}", item.Etiquetas);
                    if (produto.Fracionado)
                    {
                        txtPeso.Text = string.Format("{0:.000}", item.Quantidade);
                    }
                    else
                    {
                        txtPeso.Text = string.Format("{0:0}", item.Quantidade);
                    }
                }
            }
        }
    }
    /// <summary>
    /// Lists active, non-deleted products whose accent-stripped, lower-cased description contains
    /// the typed text. The grid shows at most 30 of them, sorted by description.
    /// </summary>
    public void ListarProdutos()
    {
        using (var con = Banco.Conexao())
        {
            var result = con.Produto
                .Where(x => x.Excluido == false && x.Ativo)
                .Select(x => new
                {
                    x.Codigo,
                    x.Descricao,
                    Unidade = con.Unidade.Where(y => y.Id == x.UnidadeId).First().Descricao,
                    Valor = x.Preco1
                }).ToList();

            if (!string.IsNullOrEmpty(txtDescricao.Text.Trim()))
            {
                string desc = txtDescricao.Text.ToLowerInvariant();

                result = result.Where(x => x.Descricao.RemoverAcentos().ToLowerInvariant().Contains(desc.RemoverAcentos())).ToList();
            }
            dgvItens.DataSource = result
                .OrderBy(x => x.Descricao)
                .Take(30).ToList();

            // The drop-down is placed just under the description panel, whose height is 23. It is
            // sized to at most 7 rows of 23 px plus 2 px of border: 3 results give 3*23+2 = 71 px,
            // and 12 results are capped at 7*23+2 = 163 px, with the rest reached by scrolling.
            if (result.Count > 0)
            {
                int linhas = result.Count;
                if (linhas > 7)
                {
                    linhas = 7;
                }

                dgvItens.Location = new Point(panDescricao.Location.X, panDescricao.Location.Y + 23);
                dgvItens.Height = (linhas * 23) + 2;
                dgvItens.Visible = true;
            } else
            {
                dgvItens.Visible = false;
            }
            // Deselecting the current row means nothing looks chosen until the user presses Down,
            // which selects it again in txtDescricao_KeyDown.
            if (dgvItens.CurrentRow != null)
                dgvItens.CurrentRow.Selected = false;
        }
    }

    /// <summary>
    /// Fills the individual tab from the non-deleted product with this code. It returns false,
    /// leaving the fields as they were, when the product or its unit is missing. Fracionado is
    /// reset first so a failed lookup does not keep the previous product's flag. The callers shown
    /// ignore the result.
    /// </summary>
    private bool CarregarProduto(int Codigo)
    {
        Fracionado = false;
        using (var con = Banco.Conexao())
        {
            var produto = con.Produto.Where(x => x.Codigo == Codigo && x.Excluido == false).FirstOrDefault();
            if (produto != null) {
                Fracionado = produto.Fracionado;
                
                var unidade = con.Unidade.FirstOrDefault(x => x.Id == produto.UnidadeId);
                if (unidade != null)
                {
                    // These assignments happen while focus is elsewhere, so
                    // txtDescricao_TextChanged, which only reacts when the description box has
                    // focus, does not start a search or clear the code just written.
                    txtCodigo.Text = produto.Codigo.ToString();
                    txtBarras.Text = produto.Barras.ToString();
                    txtDescricao.Text = produto.Descricao;
                    txtValor.Text = string.Format("{0:C}", produto.Preco1);
                    txtUnidade.Text = unidade.Descricao;

                    txtDescricao.Focus();
                    dgvItens.Visible = false;
                    return true;
                }
            }
            return false;
        }
    }

    /// <summary>
    /// Same as the code lookup but matches the exact barcode string. txtBarras is left as typed,
    /// since it already holds the value that was searched.
    /// </summary>
    private bool CarregarProduto(string barras)
    {
        Fracionado = false;
        using (var con = Banco.Conexao())
        {
            var produto = con.Produto.Where(x => x.Barras == barras && x.Excluido == false).FirstOrDefault();
            if (produto != null)
            {
                Fracionado = produto.Fracionado;
                var unidade = con.Unidade.FirstOrDefault(x => x.Id == produto.UnidadeId);
                if (unidade != null)
                {
                    txtCodigo.Text = produto.Codigo.ToString();
                    txtDescricao.Text = produto.Descricao;
                    txtValor.Text = string.Format("{0:C}", produto.Preco1);
                    txtUnidade.Text = unidade.Descricao;

                    txtDescricao.Focus();
                    dgvItens.Visible = false;
                    return true;
                }
            }
            return false;
        }
    }
    /// <summary>
    /// Only txtCodigo decides which product is saved; a blank or unparsable code gives 0 and
    /// nothing happens. Unparsable weight or quantity text is saved as 0.
    /// </summary>
    private void SalvarItem()
    {
        int Codigo;
        int.TryParse(txtCodigo.Text, out Codigo);

        if (Codigo > 0)
        {
            using (var con = Banco.Conexao())
            {
                var produto = con.Produto.FirstOrDefault(x => x.Codigo == Codigo);
                if (produto != null)
                {
                    var unidade = con.Unidade.FirstOrDefault(x => x.Id == produto.UnidadeId);
                    if (unidade != null)
                    {
                        decimal peso;
                        decimal.TryParse(txtPeso.Text, out peso);

                        int quantidade;
                        int.TryParse(txtQuantidade.Text, out quantidade);

                        Belvabex.Data.Models.Etiqueta item;

                        // Editing reloads the tracked row so only changed fields are updated. A
                        // new row gets a fresh Guid, the current time and the logged-in user, and
                        // is added to the context only in this case.
                        if (ItemId > 0)
                        {
                            item = con.Etiqueta.First(x => x.Id == ItemId);
                        }
                        else
                        {
                            item = new Belvabex.Data.Models.Etiqueta
                            {
                                Guid = Guid.NewGuid()
                            };
                            item.Data = DateTime.Now;
                            item.UsuarioId = Help.Dados.Usuario.Id;
                        }

                        item.ProdutoId = produto.Id;
                        item.Codigo = produto.Codigo;
                        item.Descricao = produto.Descricao;
                        item.Etiquetas = quantidade;
                        item.Quantidade = peso;
                        item.Obs = txtObs.Text;
                        item.Unidade = unidade.Descricao;
                        item.CodigoBarras = produto.Barras;

                        if (ItemId == 0)
                        {
                            con.Etiqueta.Add(item);
                        }

                        try
                        {
                            // When an edit leaves every value unchanged there is nothing to save,
                            // and the form simply closes.
                            if (con.ChangeTracker.HasChanges())
                            {
                                if (con.SaveChanges() > 0)
                                {
                                    if (uscN != null)
                                    {
                                        uscN.CarregarItens();
                                    }

                                    // After an edit the form closes; after an insert it is cleared
                                    // for the next label.
                                    if (ItemId > 0)
                                    {
                                        btnSair.PerformClick();
                                    }
                                    else
                                    {
                                        Redefinir();
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("Falha ao salvar o produto.", "Falha", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                            else
                            {
                                Close();
                            }
                        }
                        catch (Exception ex)
                        {
                            Log.Error(ex, ex.Message);
                            MessageBox.Show(ex.Message, "Falha", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Builds one label per product in lstProdutos, each with a count of 1 and the same observation
    /// text, and inserts them all with a single SaveChanges. With an empty list nothing is tracked,
    /// so the form just stays open.
    /// </summary>
    private void SalvarVarios()
    {
        using (var con = Banco.Conexao())
        {
                foreach(var p in lstProdutos)
                {
                    Belvabex.Data.Models.Etiqueta item = new Belvabex.Data.Models.Etiqueta();
                    item.Guid = Guid.NewGuid();
                    item.Data = DateTime.Now;
                    item.UsuarioId = Help.Dados.Usuario.Id;

                    item.ProdutoId = p.Id;
                    item.Codigo = p.Codigo;
                    item.Descricao = p.Descricao;
                    item.Etiquetas = 1;
                    item.Obs = txtObs.Text;
                    item.Unidade = p.Unidade;
                    item.CodigoBarras = p.Barras;

                    con.Etiqueta.Add(item);
                }

            try
            {
                if (con.ChangeTracker.HasChanges())
                {
                    if (con.SaveChanges() > 0)
                    {
                        if (uscN != null)
                        {
                            uscN.CarregarItens();
                        }

                       Close();
                    }
                    else
                    {
                        MessageBox.Show("Falha ao inserir os produtos", "Falha", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                MessageBox.Show(ex.Message, "Falha", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }

    private void btnSalvar_Click(object sender, EventArgs e)
    {
        // Chooses the save path by the visible tab; in edit mode only the Individual tab exists.
        if (tbcEtiqueta.SelectedTab == tabIndividual) 
            SalvarItem();
        else
            SalvarVarios();
    }

    /// <summary>
    /// Runs only while the user types in the box, because programmatic fills happen without focus.
    /// Each keystroke restarts the 500 ms timer, so the search runs once typing pauses. The code is
    /// cleared so a product is saved only after one is picked again.
    /// </summary>
    private void txtDescricao_TextChanged(object sender, EventArgs e)
    {
        if (txtDescricao.ContainsFocus)
        {
            if (!string.IsNullOrEmpty(txtDescricao.Text))
            {
                tmrPesquisa.Stop();
                tmrPesquisa.Start();
                txtCodigo.Text = string.Empty;
            }
            else
                dgvItens.Visible = false;
        }
    }

    /// <summary>
    /// Keyboard control of the drop-down: Escape closes it, Enter loads the highlighted product,
    /// and Up on the first row returns to the description box instead of leaving focus stuck in the
    /// grid.
    /// </summary>
    private void dgvItens_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Escape)
        {
            txtDescricao.Focus();
            dgvItens.Visible = false;
            e.SuppressKeyPress = true;
        }
        else if (e.KeyCode == Keys.Enter)
        {
            int codigo;
            // The product code is read from the cCodigo cell of the current row and passed to the
            // code lookup.
            if (dgvItens.CurrentRow != null && int.TryParse(dgvItens.CurrentRow.Cells["cCodigo"].Value.ToString(), out codigo))
            {
                CarregarProduto(codigo);
            }

            e.SuppressKeyPress = true;
        }
        else if (e.KeyCode == Keys.Up)
        {
            if (dgvItens.CurrentRow != null && dgvItens.CurrentRow.Index == 0)
            {
                txtDescricao.Focus();
                dgvItens.Visible = false;
                e.SuppressKeyPress = true;
            }
        }
    }

    private void dgvItens_DoubleClick(object sender, EventArgs e)
    {
        int codigo;
        if (dgvItens.CurrentRow != null && int.TryParse(dgvItens.CurrentRow.Cells["cCodigo"].Value.ToString(), out codigo))
        {
            CarregarProduto(codigo);
        }
    }

    private void txtValor_TextChanged(object sender, EventArgs e)
    {
        TextBox textbox = (TextBox)sender;
        Help.Util.DuasDecimais(ref textbox);
    }

    private void txtTotal_TextChanged(object sender, EventArgs e)
    {
        TextBox textbox = (TextBox)sender;
        Help.Util.DuasDecimais(ref textbox);
    }

    /// <summary>
    /// Enter with a code loads that product; Enter on an empty box moves to the barcode field.
    /// Escape closes the form.
    /// </summary>
    private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Enter)
        {
            if (!string.IsNullOrEmpty(txtCodigo.Text))
            {
                int codigo;
                if (int.TryParse(txtCodigo.Text, out codigo))
                {
                    CarregarProduto(codigo);
                }
            }
            else
            {
                txtBarras.Focus();
            }
            e.SuppressKeyPress = true;
        }
        else if (e.KeyCode == Keys.Escape)
        {
            btnSair.PerformClick();
        }
    }

    /// <summary>
    /// Toggles the drop-down; opening it always runs a fresh search with the current description
    /// text.
    /// </summary>
    private void btnCombo_Click(object sender, EventArgs e)
    {
        if (dgvItens.Visible)
        {
            dgvItens.Visible = false;
        }
        else
        {
            ListarProdutos();
        }
    }

    private void txtDescricao_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Escape)
        {
            txtBarras.Focus();
            e.SuppressKeyPress = true;
        }
        else if (e.KeyCode == Keys.Enter)
        {
            txtQuantidade.Focus();
            e.SuppressKeyPress = true;
        }
        else if (e.KeyCode == Keys.Down)
        {
            // Down moves into an open list and highlights its current row; on a hidden list it
            // only shows it again with the rows from the last search.
            if (dgvItens.Visible)
            {
                dgvItens.Focus();
                if (dgvItens.CurrentRow != null)
                    dgvItens.CurrentRow.Selected = true;
            }
            else
            {
                dgvItens.Visible = true;
            }
            e.SuppressKeyPress = true;
        }
    }

    private void txtQuantidade_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Escape)
        {
            txtDescricao.Focus();
            e.SuppressKeyPress = true;
        }
        else if (e.KeyCode == Keys.Enter)
        {
            // Enter moves to the weight box only when it was made visible at load; otherwise it
            // saves right away.
            if (txtPeso.Visible)
            {
                txtPeso.Focus();
                e.SuppressKeyPress = true;
            } else
            {
                btnSalvar.PerformClick();
                e.SuppressKeyPress = true;
            }
        }
    }

    private void txtValor_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Escape)
        {
            txtQuantidade.Focus();
            e.SuppressKeyPress = true;
        }
        else if (e.KeyCode == Keys.Enter)
        {
            btnSalvar.PerformClick();
            e.SuppressKeyPress = true;
        }
    }

    /// <summary>
    /// Works from any control because the form has KeyPreview enabled: F1 saves and F2 closes,
    /// matching the two button images.
    /// </summary>
    private void frmProduto_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F1)
        {
            btnSalvar.PerformClick();
        }else if (e.KeyCode == Keys.F2)
        {
            btnSair.PerformClick();
        }
    }

    private void txtPeso_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Escape)
        {
            txtQuantidade.Focus();
            e.SuppressKeyPress = true;
        }
        else if (e.KeyCode == Keys.Enter)
        {
            btnSalvar.PerformClick();
            e.SuppressKeyPress = true;
        }
    }

    private void btnSair_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void btnPesquisar_Click(object sender, EventArgs e)
    {
        CarregarVarios();
    }

    /// <summary>
    /// Re-queries the database on every keystroke in the Vários description box, with no timer
    /// delay.
    /// </summary>
    private void txtDescricao2_TextChanged(object sender, EventArgs e)
    {
        CarregarVarios();
    }

    /// <summary>
    /// The focus check keeps the data binding and the SelectedIndex = -1 reset in the loaders from
    /// starting a query. The null check means clearing a combo does not refresh the list until
    /// another filter change or Pesquisar.
    /// </summary>
    private void cmbGrupo_SelectedValueChanged(object sender, EventArgs e)
    {
        if(cmbGrupo.ContainsFocus && cmbGrupo.SelectedValue != null)
            CarregarVarios();
    }

    private void cmbMarca_SelectedValueChanged(object sender, EventArgs e)
    {
        if (cmbMarca.ContainsFocus && cmbMarca.SelectedValue != null)
            CarregarVarios();
    }

    private void cmbUnidade_SelectedValueChanged(object sender, EventArgs e)
    {
        if (cmbUnidade.ContainsFocus && cmbUnidade.SelectedValue != null)
            CarregarVarios();
    }

    private void cmbSubgrupo_SelectedValueChanged(object sender, EventArgs e)
    {
        if (cmbSubgrupo.ContainsFocus && cmbSubgrupo.SelectedValue != null)
            CarregarVarios();
    }

    /// <summary>
    /// Enter searches by the trimmed barcode, or moves on to the description when the box is blank;
    /// Escape goes back to the code box.
    /// </summary>
    private void txtBarras_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Enter)
        {
            if(!string.IsNullOrWhiteSpace(txtBarras.Text))
                CarregarProduto(txtBarras.Text.Trim());
            else
                txtDescricao.Focus();

            e.SuppressKeyPress = true;
        }
        else if (e.KeyCode == Keys.Escape)
        {
            txtCodigo.Focus();
            e.SuppressKeyPress = true;
        }
    }

    private void txtQuantidade_TextChanged(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Three-decimal formatting is applied only for fractional products, which is why Fracionado
    /// has to be set before the weight text is written.
    /// </summary>
    private void txtPeso_TextChanged(object sender, EventArgs e)
    {
        if (Fracionado)
        {
                TextBox textbox = (TextBox)sender;
            Help.Util.TresDecimais(ref textbox);
        }
    }

    /// <summary>
    /// Finishes the debounce started in txtDescricao_TextChanged. The timer is stopped and the list
    /// refreshed only while the description box still has focus.
    /// </summary>
    private void tmrPesquisa_Tick(object sender, EventArgs e)
    {
        if (txtDescricao.ContainsFocus)
        {
            tmrPesquisa.Stop();
            ListarProdutos();
        }
    }
}
