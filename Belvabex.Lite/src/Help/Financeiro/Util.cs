/*
 * Finds the logged user's open till and opens modal search dialogs for clients and suppliers. The
 * supplier search hands its query to a shared dialog builder, which refills a grid as the text
 * changes and returns the chosen row's Codigo, or 0 when the dialog closes without a choice.
 */
using Belvabex.Data;

namespace Belvabex.Lite.Help
{
    /// <summary>The till of the logged user and the client and supplier searches the finance screens open.</summary>
    public static partial class Util
    {
        /// <summary>The Id of the logged user's till when his latest one is open; 0 otherwise.</summary>
        public static int CaixaAberto()
        {
            using var db = Banco.Conexao();
            // Only the user's highest-Id undeleted till counts, so an earlier till still open is
            // ignored once a later one exists.
            var caixa = db.Caixa.Where(x => x.UsuarioId == Dados.Usuario.Id && x.Excluido == false).OrderBy(x => x.Id).ToList().LastOrDefault();
            return caixa != null && !caixa.Fechado ? caixa.Id : 0;
        }

        /// <summary>The client selector (Help.Util.PesquisadorCliente(Form)) over the control's window.</summary>
        public static int PesquisadorCliente(Control origem) => PesquisadorCliente(origem.FindForm());

        /// <summary>Searches the suppliers by company name, trade name or CNPJ; the chosen supplier's Codigo, 0 when closed.</summary>
        public static int PesquisadorFornecedor(Control origem) => Pesquisador(origem, "Pesquisar fornecedor", texto =>
        {
            using var db = Banco.Conexao();
            // The grid gets at most 200 suppliers in company-name order, and its Codigo column is
            // the one the dialog reads by name.
            return db.Fornecedor.Where(x => x.Excluido == false && (x.Razao.Contains(texto) || x.Fantasia.Contains(texto) || x.CNPJ.Contains(texto)))
                .OrderBy(x => x.Razao).Take(200).Select(x => new { x.Codigo, Nome = x.Razao, Documento = x.CNPJ }).ToList();
        });

        private static int Pesquisador(Control origem, string titulo, Func<string, object> buscar)
        {
            using var frm = new Form { Text = titulo, Size = new Size(640, 420), StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false, KeyPreview = true };
            var txt = new TextBox { Dock = DockStyle.Top };
            var dgv = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, MultiSelect = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, BackgroundColor = Color.WhiteSmoke };
            frm.Controls.Add(dgv);
            // Added after the grid, the box sits behind it and is docked first, so it takes the
            // top strip and the grid fills the rest.
            frm.Controls.Add(txt);
            int codigo = 0;
            void Escolher()
            {
                if (dgv.CurrentRow == null) return;
                // The cell is unboxed, so the Codigo column must hold an int.
                codigo = (int)dgv.CurrentRow.Cells["Codigo"].Value;
                frm.DialogResult = DialogResult.OK;
            }
            // Each change in the text runs the query again.
            txt.TextChanged += (s, e) => dgv.DataSource = buscar(txt.Text.Trim());
            dgv.CellDoubleClick += (s, e) => Escolher();
            frm.KeyDown += (s, e) =>
            {
                // KeyPreview lets the form see the key first; suppressing Enter keeps the grid
                // from also moving to the next row.
                if (e.KeyCode == Keys.Enter) { e.SuppressKeyPress = true; Escolher(); }
                else if (e.KeyCode == Keys.Escape) frm.DialogResult = DialogResult.Cancel;
                else if (e.KeyCode == Keys.Down && txt.Focused) dgv.Focus();
            };
            dgv.DataSource = buscar("");
            frm.ShowDialog(origem?.FindForm());
            // Stays 0 unless a row was chosen.
            return codigo;
        }
    }
}
