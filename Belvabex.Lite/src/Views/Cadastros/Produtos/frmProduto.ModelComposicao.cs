/*
 * Declares a plain property holder nested privately in frmProduto, so only that form's code can
 * create or read it.
 */
using Belvabex.Data;
using Belvabex.Data.Models;
using Belvabex.Util.Utils;
using Belvabex.Util.Utils.Enums;
using Belvabex.Util.Utils.Extensions;
using System.Windows.Forms;

namespace Belvabex.Lite.Views.Cadastros.Produtos
{
    public partial class frmProduto : Form
    {
        private class ModelComposicao
        {
            public int Id { get; set; }
            /// <summary>
            /// Nullable, so a row can lack a Codigo, while Id defaults to 0.
            /// </summary>
            public int? Codigo { get; set; }
            /// <summary>
            /// String properties start empty, so reading one before it is assigned yields no null.
            /// </summary>
            public string Descricao { get; set; } = string.Empty;
            public string Un { get; set; } = string.Empty;
            public decimal Quantidade { get; set; }
            public decimal Custo { get; set; }
            /// <summary>
            /// Kept as text, unlike the decimal Quantidade and Custo, so using it in arithmetic
            /// needs parsing first.
            /// </summary>
            public string Total { get; set; } = string.Empty;
        }
    }
}
