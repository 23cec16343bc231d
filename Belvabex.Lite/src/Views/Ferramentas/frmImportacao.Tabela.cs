/*
 * Nests a private six-value table enumeration inside frmImportacao.
 */
using System.Windows.Forms;

namespace Belvabex.Lite.Views.Ferramentas
{
    public partial class frmImportacao : Form
    {
        /// <summary>
        /// Being private, it is usable only within frmImportacao.
        /// </summary>
        private enum Tabela
        {
            Produtos,
            Clientes,
            Fornecedores,
            Recebimentos,
            Pagamentos,
            Estoque
        }
    }
}
