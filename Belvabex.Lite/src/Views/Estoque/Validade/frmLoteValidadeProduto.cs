/*
 * Creates or edits one batch-and-expiry record for a product. The user picks a product by code, by
 * barcode, or by typing part of its description, which fills a dropdown grid of up to 30 active,
 * non-deleted products. Picking a product fills the code, description and unit boxes. Saving looks
 * up the product again from the code box and copies its fields, plus batch number, expiry and
 * notes, into a new or existing LoteValidade row. ItemId selects the mode: above zero, Load fills
 * the fields from the stored row and a successful save closes the form; at zero, a save clears the
 * form for the next entry.
 */
using Belvabex.Data;
using Serilog;

namespace Belvabex.Lite.Views.Estoque.Validade;

public partial class frmLoteValidadeProduto : Form
{
    /// <summary>
    /// Optional owning control. After every successful save its CarregarLotes is called so its list
    /// shows the change; null skips that call.
    /// </summary>
    public uscLoteValidade uscN
    {
        get; set;
    }

    /// <summary>
    /// Id of the LoteValidade row being edited, or zero for a new record; Load and SalvarItem both
    /// branch on it.
    /// </summary>
    public int ItemId
    {
        get; set;
    }

    public frmLoteValidadeProduto(
        int itemId = 0)
    {
        InitializeComponent();
        ItemId = itemId;
    }

    private void frmProduto_Load(
        object sender,
        EventArgs e)
    {
        // The reset runs first, so an edit starts from cleared controls before the stored values
        // are written in.
        Redefinir();

        if (ItemId > 0)
            CarregarItem(ItemId);
    }

    private void Redefinir()
    {
        Help.LimparObjetos.LimparTodos(this);
        // Start entry at the code box, the first field in the keyboard flow.
        txtCodigo.Focus();
    }

    private void CarregarItem(int itemId)
    {
        using (var db = Data.Banco.Conexao())
        {
            var item = db.LoteValidade.FirstOrDefault(x => x.Id == itemId);
            if (item is null)
                return;

            // Fields are filled only if a product with the stored code still exists; the values
            // shown come from the row itself, not from that product.
            var cpro = db.Produto.FirstOrDefault(x => x.Codigo == item.Codigo);
            if (cpro is null)
                return;

            txtCodigo.Text = item.Codigo.ToString();
            txtBarras.Text = item.CodigoBarras;
            txtDescricao.Text = item.Descricao;
            txtLote.Text = item.NumeroLote;
            // A null expiry leaves the picker at whatever value it already holds.
            if (item.DataValidade is DateTime validade)
                dtpFinal.Value = validade;
            txtObs.Text = item.Obs;
            txtUnidade.Text = item.Unidade;
        }
    }

    public void ListarProdutos()
    {
        using var con = Data.Banco.Conexao();
        // The query is only composed here and runs later. Each product's unit text comes from a
        // subquery on UnidadeId.
        var lista = con.Produto
            .Where(x => x.Excluido == false && x.Ativo)
            .Select(x => new
            {
                x.Codigo,
                x.Descricao,
                Unidade = con.Unidade.Where(y => y.Id == x.UnidadeId).First().Descricao,
                Valor = x.Preco1
            });

        // Matching lowercases both sides, so it ignores case. The emptiness test trims, but the
        // search uses the untrimmed text.
        if (!string.IsNullOrEmpty(txtDescricao.Text.Trim()))
        {
            var valor = txtDescricao.Text.ToLower();
            lista = lista.Where(x => x.Descricao.ToLower().Contains(valor));
        }

        // The grid gets at most 30 matches, sorted by description.
        dgvItens.DataSource = lista.OrderBy(x => x.Descricao).Take(30).ToList();

        // Count() queries the whole filtered set, not the 30 shown, and height is capped at 7 rows
        // of 23 pixels: 12 matches give 7*23+2 = 163, and 3 matches give 71.
        if (lista.Count() > 0)
        {
            int linhas = lista.Count();
            if (linhas > 7)
                linhas = 7;

            // Placed just under the description panel, which is 23 pixels tall, so it drops down
            // like a combo list.
            dgvItens.Location = new Point(panDescricao.Location.X, panDescricao.Location.Y + 23);
            dgvItens.Height = (linhas * 23) + 2;
            dgvItens.Visible = true;
        }
        else
            dgvItens.Visible = false;

        // No row starts out highlighted; pressing Down in the description box selects one.
        if (dgvItens.CurrentRow != null)
            dgvItens.CurrentRow.Selected = false;
    }

    /// <summary>
    /// Returns false and leaves the fields unchanged when the product or its unit is missing; on
    /// success it fills the fields and hides the list.
    /// </summary>
    private bool CarregarProduto(int Codigo)
    {
        using (var con = Banco.Conexao())
        {
            var pro = con.Produto.FirstOrDefault(x => x.Codigo == Codigo);
            if (pro == null)
                return false;

            var und = con.Unidade.FirstOrDefault(x => x.Id == pro.UnidadeId);
            if (und == null)
                return false;

            txtCodigo.Text = pro.Codigo.ToString();
            txtBarras.Text = pro.Barras;
            txtDescricao.Text = pro.Descricao;
            txtUnidade.Text = und.Descricao;

            dgvItens.Visible = false;
            return true;
        }
    }

    private bool CarregarProduto(string barras)
    {
        using (var con = Banco.Conexao())
        {
            var pro = con.Produto.FirstOrDefault(x => x.Barras == barras);
            if (pro == null)
                return false;

            var und = con.Unidade.FirstOrDefault(x => x.Id == pro.UnidadeId);
            if (und == null)
                return false;

            // The barcode box is left as typed, since the lookup matched on it.
            txtCodigo.Text = pro.Codigo.ToString();
            txtDescricao.Text = pro.Descricao;
            txtUnidade.Text = und.Descricao;

            dgvItens.Visible = false;
            return true;
        }
    }

    private void SalvarItem()
    {
        // The product always comes from the code box, so a description typed without picking a
        // product (which clears the code) saves nothing. A zero, negative or unparseable code, or
        // a missing product or unit, returns silently.
        int.TryParse(txtCodigo.Text, out int Codigo);
        if (Codigo <= 0)
            return;

        using var con = Banco.Conexao();
        var pro = con.Produto.FirstOrDefault(x => x.Codigo == Codigo);
        if (pro is null)
            return;

        var und = con.Unidade.FirstOrDefault(x => x.Id == pro.UnidadeId);
        if (und is null)
            return;

        // When editing, the stored row is loaded and tracked so the assignments below update it;
        // otherwise a new entity is built.
        var item = ItemId > 0 ? con.LoteValidade.First(x => x.Id == ItemId) : new Data.Models.LoteValidade();
        item.ProdutoId = pro.Id;
        item.Codigo = pro.Codigo;
        item.CodigoBarras = pro.Barras;
        item.Descricao = pro.Descricao;
        item.Obs = txtObs.Text.Trim();
        item.Unidade = und.Descricao;

        item.DataValidade = dtpFinal.Value;
        item.NumeroLote = txtLote.Text.Trim();

        // Guid, creation time and user are set only for new rows, so an edit keeps the original
        // values.
        if (ItemId == 0)
        {
            item.Guid = Guid.NewGuid();
            item.Data = DateTime.Now;
            item.UsuarioId = Help.Dados.Usuario.Id;

            con.LoteValidade.Add(item);
        }

        try
        {
            // If an edit changed nothing, no save runs, no message appears and the form stays
            // open.
            if (con.ChangeTracker.HasChanges() == true)
            {
                if (con.SaveChanges() == 0)
                    MessageBox.Show("Falha ao salvar o produto.", "Falha", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                {
                    if (uscN != null)
                        uscN.CarregarLotes();

                    // After an edit the form closes; after a new entry it resets for the next one.
                    if (ItemId > 0)
                        btnSair.PerformClick();
                    else
                        Redefinir();
                }
            }
        }
        catch (Exception ex)
        {
            Log.Error(ex, ex.Message);

            MessageBox.Show(ex.Message, "Falha", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void btnSalvar_Click(
        object sender,
        EventArgs e)
    {
        SalvarItem();
    }

    private void txtDescricao_TextChanged(
        object sender,
        EventArgs e)
    {
        // Reacts only to typing by the user: the text set by CarregarProduto or CarregarItem does
        // not reopen the list. The code is cleared because the typed text no longer matches the
        // loaded product.
        if (txtDescricao.ContainsFocus == true)
        {
            if (!string.IsNullOrEmpty(txtDescricao.Text))
            {
                ListarProdutos();
                txtCodigo.Text = string.Empty;
            }
            else
                dgvItens.Visible = false;
        }
    }

    private void dgvItens_KeyDown(
        object sender,
        KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Escape)
        {
            txtDescricao.Focus();
            dgvItens.Visible = false;
            e.SuppressKeyPress = true;
        }
        else if (e.KeyCode == Keys.Enter)
        {
            // Enter loads the highlighted row's product using its code column.
            if (dgvItens.CurrentRow != null && int.TryParse(dgvItens.CurrentRow.Cells["cCodigo"].Value.ToString(), out int Codigo))
                CarregarProduto(Codigo);

            e.SuppressKeyPress = true;
        }
        else if (e.KeyCode == Keys.Up)
        {
            // Up on the first row hands control back to the text box instead of staying in the
            // grid.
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
        if (dgvItens.CurrentRow != null && int.TryParse(dgvItens.CurrentRow.Cells["cCodigo"].Value.ToString(), out int Codigo))
            CarregarProduto(Codigo);
    }

    private void txtCodigo_KeyDown(
        object sender,
        KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Enter)
        {
            // An empty code sends the user on to the barcode box. A code that fails to load keeps
            // focus here.
            if (!string.IsNullOrEmpty(txtCodigo.Text))
            {
                if (int.TryParse(txtCodigo.Text, out int Codigo) && CarregarProduto(Codigo))
                {
                    txtLote.Focus();
                }
            }
            else
                txtBarras.Focus();

            e.SuppressKeyPress = true;
        }
        else if (e.KeyCode == Keys.Escape)
            btnSair.PerformClick();
    }

    private void btnCombo_Click(
        object sender,
        EventArgs e)
    {
        // The button toggles the list, re-running the search each time it opens.
        if (dgvItens.Visible)
            dgvItens.Visible = false;
        else
            ListarProdutos();
    }

    private void txtBarras_KeyDown(
        object sender,
        KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Enter)
        {
            if (!string.IsNullOrEmpty(txtBarras.Text))
            {
                // A successful barcode lookup jumps straight to the batch number.
                if (CarregarProduto(txtBarras.Text))
                {
                    txtLote.Focus();
                }
            }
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

    private void txtDescricao_KeyDown(
        object sender,
        KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Escape)
        {
            txtCodigo.Focus();
            e.SuppressKeyPress = true;
        }
        else if (e.KeyCode == Keys.Enter)
        {
            txtLote.Focus();
            e.SuppressKeyPress = true;
        }
        else if (e.KeyCode == Keys.Down)
        {
            // Down moves into a visible list. If the list is hidden, it only shows the grid with
            // whatever rows it last held.
            if (dgvItens.Visible)
            {
                dgvItens.Focus();
                if (dgvItens.CurrentRow != null)
                    dgvItens.CurrentRow.Selected = true;
            }
            else
                dgvItens.Visible = true;

            e.SuppressKeyPress = true;
        }
    }

    private void dtpFinal_KeyDown(
        object sender,
        KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Escape)
        {
            txtLote.Focus();
            e.SuppressKeyPress = true;
        }
        else if (e.KeyCode == Keys.Enter)
        {
            // Enter on the expiry date saves without leaving the keyboard.
            btnSalvar.PerformClick();
            e.SuppressKeyPress = true;
        }
    }

    private void frmProduto_KeyDown(object sender, KeyEventArgs e)
    {
        // KeyPreview is on, so F1 and F2 reach here from any focused control.
        if (e.KeyCode == Keys.F1)
            btnSalvar.PerformClick();
        else if (e.KeyCode == Keys.F2)
            btnSair.PerformClick();
    }

    private void btnSair_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void txtObs_KeyDown(
        object sender,
        KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Escape)
        {
            txtLote.Focus();
            e.SuppressKeyPress = true;
        }
        else if (e.KeyCode == Keys.Enter)
        {
            btnSalvar.PerformClick();
            e.SuppressKeyPress = true;
        }
    }
}
