/*
 * Edits one line of a product's composition: which other product is a component, and how much of
 * it goes in. The constructor takes the composed product's code and the line Id, where 0 means a
 * new line. Load fills the product list and, for an existing line, its current values. Every
 * change of product or quantity recalculates unit and total cost from the database. Saving
 * validates the input, writes the line and closes the form.
 */
using Belvabex.Data;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;

namespace Belvabex.Lite.Views.Cadastros.Alimentacao
{
    /// <summary>
    /// Adds a component to a kit (itemId 0) or edits one: the component product and how much of
    /// it goes into one unit of the kit.
    /// </summary>
    public partial class frmComposicao : Form
    {
        private int ProdutoCodigo { get; set; }
        private int ItemId { get; set; }

        public frmComposicao(int produtoCodigo, int itemId)
        {
            ProdutoCodigo = produtoCodigo;
            ItemId = itemId;
            InitializeComponent();
        }

        private void frmComposicao_Load(object sender, EventArgs e)
        {
            using IDbContext db = Banco.Conexao();

            cmbProduto.ValueMember = "Codigo";
            cmbProduto.DisplayMember = "Descricao";
            // The composed product is left out of the list, so it cannot be chosen as its own
            // component.
            cmbProduto.DataSource = db.Produto.Where(x => !x.Excluido && x.Ativo && x.Codigo != ProdutoCodigo).OrderBy(x => x.Descricao)
                                              .Select(x => new { x.Codigo, x.Descricao, x.Custo }).ToList();
            // Clears the automatic first-item selection, so a new line starts with no product
            // chosen.
            cmbProduto.SelectedIndex = -1;

            if (ItemId > 0)
            {
                var item = db.ProdutoComposicao.First(x => x.Id == ItemId);
                cmbProduto.SelectedValue = item.CodigoComponente;
                txtQuantidade.Text = $"{item.Quantidade:0.000}";
            }
            Calcular();
        }

        private decimal CustoSelecionado()
        {
            // Returns 0 when no product is chosen. A missing or deleted product also yields 0,
            // through FirstOrDefault.
            if (cmbProduto.SelectedValue == null)
                return 0;
            using IDbContext db = Banco.Conexao();
            int codigo = (int)cmbProduto.SelectedValue;
            return db.Produto.Where(x => x.Codigo == codigo && !x.Excluido).Select(x => x.Custo).FirstOrDefault();
        }

        private void Calcular()
        {
            // A quantity that does not parse stays 0, so the total shows 0.00. For example,
            // quantity 2 and cost 4.50 give 9.00.
            decimal.TryParse(txtQuantidade.Text.Trim(), out decimal quantidade);
            var custo = CustoSelecionado();
            txtCusto.Text = $"{custo:0.00}";
            txtTotal.Text = $"{custo * quantidade:0.00}";
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            decimal.TryParse(txtQuantidade.Text.Trim(), out decimal quantidade);
            // Only the first failing check is reported. The duplicate test excludes this line's
            // own Id, so saving an edited line unchanged still passes.
            string mensagem = null;
            using IDbContext db = Banco.Conexao();

            // When the typed text matches no item, SelectedValue is not an int. The code then
            // becomes 0 and the first check fails.
            int codigo = cmbProduto.SelectedValue is int valor ? valor : 0;
            if (codigo == 0)
                mensagem = "Informe o produto do item.";
            else if (quantidade <= 0)
                mensagem = "Informe a quantidade do item.";
            else if (db.ProdutoComposicao.Any(x => !x.Excluido && x.CodigoComposto == ProdutoCodigo && x.CodigoComponente == codigo && x.Id != ItemId))
                mensagem = "Este produto já faz parte da composição.";

            if (mensagem != null)
            {
                MessageBox.Show(mensagem, "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            ProdutoComposicao item;
            if (ItemId > 0)
                item = db.ProdutoComposicao.First(x => x.Id == ItemId);
            else
            {
                item = new ProdutoComposicao { CodigoComposto = ProdutoCodigo };
                db.ProdutoComposicao.Add(item);
            }

            // Stock and cost read the component from Codigo, the product form from
            // CodigoComponente: both hold the component's code.
            item.Codigo = codigo;
            item.CodigoComponente = codigo;
            item.Quantidade = quantidade;
            // The cost is read again from the database at save time, not taken from txtCusto.
            item.ValorUnitario = CustoSelecionado();
            item.ValorTotal = item.ValorUnitario * quantidade;
            db.SaveChanges();

            Close();
        }

        private void cmbProduto_SelectedIndexChanged(object sender, EventArgs e)
        {
            Calcular();
        }

        private void txtQuantidade_TextChanged(object sender, EventArgs e)
        {
            var txt = (TextBox)sender;
            Help.Util.TresDecimais(ref txt);
            Calcular();
        }
    }
}
