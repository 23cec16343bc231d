/*
 * Lists the non-deleted holidays by date in the grid, loads a double-clicked row into the fields,
 * and on Salvar either inserts or updates depending on IdEditando. Excluir only sets the Excluido
 * flag on the grid's current row. Each action opens its own connection through Banco.Conexao and
 * ends with Carregar, which reloads the grid and clears the fields.
 */
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Data.Models;
using Serilog;

namespace Belvabex.Lite.Views.Ponto.Cadastros.Feriados
{
    /// <summary>
    /// The holidays the hours report and the punch list skip (Feriado, not Excluido): date, description and
    /// scope. A row picked in the list is edited by Salvar; Excluir marks it Excluido.
    /// </summary>
    public partial class uscFeriados : UserControl
    {
        /// <summary>
        /// Id of the holiday shown in the fields; 0 means Salvar inserts a new record.
        /// </summary>
        private int IdEditando;

        public uscFeriados()
        {
            InitializeComponent();
            // SelectedItem therefore holds a TipoFeriado value, which Salvar casts back directly.
            cmbTipo.DataSource = Enum.GetValues(typeof(TipoFeriado));
        }

        private void uscFeriados_Load(object sender, EventArgs e)
        {
            Carregar();
        }

        private void Carregar()
        {
            // The projected "Id" column is the key that the double-click and Excluir handlers read
            // back.
            using (var db = Banco.Conexao())
                dgvFeriados.DataSource = db.Feriado.Where(x => x.Excluido == false).OrderBy(x => x.DataFeriado)
                    .Select(x => new { x.Id, Data = x.DataFeriado, x.Descricao, x.Tipo }).ToList();
            // Clearing after every reload returns the form to new-record mode after a save or a
            // delete.
            Limpar();
        }

        private void Limpar()
        {
            IdEditando = 0;
            dtpData.Value = DateTime.Today;
            txtDescricao.Text = string.Empty;
            cmbTipo.SelectedItem = TipoFeriado.Nacional;
        }

        private void dgvFeriados_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report RowIndex -1.
            if (e.RowIndex < 0)
                return;
            using (var db = Banco.Conexao())
            {
                var feriado = db.Feriado.Find((int)dgvFeriados.Rows[e.RowIndex].Cells["Id"].Value);
                IdEditando = feriado.Id;
                dtpData.Value = feriado.DataFeriado;
                txtDescricao.Text = feriado.Descricao;
                cmbTipo.SelectedItem = feriado.Tipo;
            }
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            Limpar();
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                using (var db = Banco.Conexao())
                {
                    var feriado = IdEditando == 0 ? db.Feriado.Add(new Feriado()).Entity : db.Feriado.Find(IdEditando);
                    // Date drops the picker's time of day.
                    feriado.DataFeriado = dtpData.Value.Date;
                    feriado.Descricao = txtDescricao.Text.Trim();
                    feriado.Tipo = (TipoFeriado)cmbTipo.SelectedItem;
                    db.SaveChanges();
                }
                Carregar();
            }
            catch (Exception ex)
            {
                // Carregar is skipped on failure, so the typed values stay in the fields.
                Log.Error(ex, ex.Message);
                MessageBox.Show(ex.Message, "Falha", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (dgvFeriados.CurrentRow == null)
                return;
            using (var db = Banco.Conexao())
            {
                // The row stays in the table, and Carregar's filter hides it.
                db.Feriado.Find((int)dgvFeriados.CurrentRow.Cells["Id"].Value).Excluido = true;
                db.SaveChanges();
            }
            Carregar();
        }
    }
}
