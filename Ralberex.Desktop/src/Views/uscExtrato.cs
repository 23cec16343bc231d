/*
 * Lists a month's settled Pix entries in a grid and exports them to CSV. Loading the control and
 * every change of the month picker both call Listar, which rebuilds the grid's data source from a
 * new context. The designer's columns bind to the projected properties by DataPropertyName. Export
 * reads the grid, not the database, so it writes what was last listed.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Ralberex.Data;
using Ralberex.Data.Enuns;

namespace Ralberex.Desktop.Views
{
    public partial class uscExtrato : UserControl
    {
        public uscExtrato()
        {
            InitializeComponent();
        }

        private void uscExtrato_Load(object sender, EventArgs e)
        {
            Listar();
        }

        private void dtmMes_ValueChanged(object sender, EventArgs e)
        {
            Listar();
        }

        /// <summary>
        /// The month's movements: every Pix settled in the month picked, credited at its net value, as the balance
        /// counts it.
        /// </summary>
        private void Listar()
        {
            // The range is half-open: any day in March gives inicio 1 March and fim 1 April, so a
            // Pix at 31 March 23:59 is kept and one at 1 April 00:00 is not.
            DateTime inicio = new(dtmMes.Value.Year, dtmMes.Value.Month, 1);
            DateTime fim = inicio.AddMonths(1);
            using (MyContext db = new())
            {
                dgvLista.DataSource = db.Pix
                    .Where(x => x.Baixado && x.DataPagamento >= inicio && x.DataPagamento < fim)
                    .OrderBy(x => x.DataPagamento)
                    .Select(x => new { x.Guid, x.Id, Data = x.DataPagamento.Value, MeioPagamento = MeioPagamento.Tipo.Pix, Movimento = "Entrada", Valor = x.ValorLiquido })
                    .ToList();
            }
        }

        private void btnExportar_Click(object sender, EventArgs e)
        {
            using SaveFileDialog dialogo = new() { Filter = "CSV (*.csv)|*.csv", FileName = $"Extrato {dtmMes.Value:yyyy-MM}.csv" };
            if (dialogo.ShowDialog() == DialogResult.OK)
                Exportar(dialogo.FileName);
        }

        /// <summary>Writes the statement as listed (visible columns, as shown) to a CSV file separated by semicolons.</summary>
        public void Exportar(string arquivo)
        {
            // Drops the hidden Guid column and the unbound filler column, whose DataPropertyName
            // is empty.
            var colunas = dgvLista.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible && c.DataPropertyName != "").ToList();
            // FormattedValue applies the grid's cell formats, so dates use "g" and values use "C2"
            // as on screen.
            var linhas = dgvLista.Rows.Cast<DataGridViewRow>().Select(r => string.Join(";", colunas.Select(c => r.Cells[c.Index].FormattedValue)));
            File.WriteAllLines(arquivo, new[] { string.Join(";", colunas.Select(c => c.HeaderText)) }.Concat(linhas), Encoding.UTF8);
        }
    }
}
