/*
 * A lookup dialog for NCM codes. It reads the AuxIBPT records once when the form loads, then
 * narrows them in memory by code and description, caps the number of rows and shows them sorted by
 * NCM. Enter or double-click on a row stores its code in CodigoNCM and closes the form, so the
 * caller reads CodigoNCM after the dialog returns.
 */
using Belvabex.Data.Models;
using System.Data;
using Belvabex.Lite.Properties;

namespace Belvabex.Lite.Views.Seletores
{
    public partial class frmNCM : Form
    {

        /// <summary>
        /// Cache of the records loaded at form load; every later filter works on this list without
        /// querying the database again.
        /// </summary>
        List<AuxIBPT> ibpt { get; set; }

        public string CodigoNCM { get; set; }


        public frmNCM()
        {
            InitializeComponent();
        }

        private void frmNCM_Load(object sender, EventArgs e)
        {
            using (var ctx = Data.Banco.Conexao())
            {
                ibpt = ctx.AuxIBPT.Where(x => x.Id > 0).ToList();
            }
            // Setting the index raises SelectedIndexChanged, which runs CarregarLista for the
            // first fill, so this must come after ibpt is loaded.
            cmbLimite.SelectedIndex = 0;
        }

        public void Selecionar()
        {
            if(dgvLista.Rows != null && dgvLista.CurrentRow != null)
            {
                CodigoNCM = dgvLista.CurrentRow.Cells["cNcm"].Value.ToString();
            }
          
            if (CodigoNCM != String.Empty)
            {
                this.Close();
            }
        }

        private void CarregarLista()
        {

            var l = ibpt.ToList();

            // Both filters are case-insensitive substring matches and combine, with NCM applied
            // first and then description.
            if (!string.IsNullOrEmpty(txtNCM.Text))
            {
                l = l.Where(x => x.Codigo.ToUpper().Contains(txtNCM.Text.ToUpper())).ToList();
            }

            if (!string.IsNullOrEmpty(txtDescricao.Text))
            {
                l = l.Where(x => x.Descricao.ToUpper().Contains(txtDescricao.Text.ToUpper())).ToList();
            }

            if (l.Count > 0)
            {
                // Taken from the first match before the row cap; when nothing matches, the box
                // keeps its previous value.
                txtVigencia.Text = l.First().VigenciaFim.ToString("dd/MM/yyyy");
            }

            var k = l.Select(x => new { NCM = x.Codigo, x.Descricao }).ToList();

            switch (cmbLimite.SelectedIndex)
            {
                case 0:
                    k = k.Take(100).ToList();
                    break;

                case 1:
                    k = k.Take(500).ToList();
                    break;

                case 2:
                    k = k.Take(1000).ToList();
                    break;
            }


            dgvLista.DataSource = k.OrderBy(x => x.NCM).ToList();


        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            CarregarLista();
        }

        private void txtNCM_TextChanged(object sender, EventArgs e)
        {
            CarregarLista();
        }

        /// <summary>
        /// Left empty, so the description filter runs only on Enter in txtDescricao_KeyDown, while
        /// the NCM filter reruns on each keystroke.
        /// </summary>
        private void txtDescricao_TextChanged(object sender, EventArgs e)
        {

        }

        private void cmbLimite_SelectedIndexChanged(object sender, EventArgs e)
        {
            CarregarLista();
        }

        /// <summary>
        /// Down moves into the grid, Enter moves to the description box, and Escape closes the
        /// form.
        /// </summary>
        private void txtNCM_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                dgvLista.Focus();
                e.SuppressKeyPress = true;
                return;
            }

            if (e.KeyCode == Keys.Enter)
            {
                txtDescricao.Focus();
                e.SuppressKeyPress = true;
                return;
            }

            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                e.SuppressKeyPress = true;
            }
        }

        private void txtDescricao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                dgvLista.Focus();
                if (dgvLista.CurrentRow != null) dgvLista.CurrentRow.Selected = true;
                e.SuppressKeyPress = true;
                return;
            }
            if (e.KeyCode == Keys.Escape)
            {
                txtNCM.Focus();
                e.SuppressKeyPress = true;
                return;
            }
            if (e.KeyCode == Keys.Enter)
            {
                CarregarLista();
                e.SuppressKeyPress = true;
                return;
            }
        }

        private void dgvLista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Selecionar();
                e.SuppressKeyPress = true;
                return;
            }
            if (e.KeyCode == Keys.Escape)
            {
                txtDescricao.Focus();
                e.SuppressKeyPress = true;
                return;
            }
            // Up on the first row sends focus back to the description box and clears the
            // selection; on other rows the grid moves up as usual.
            if (e.KeyCode == Keys.Up)
            {
                if (dgvLista.CurrentRow != null && dgvLista.CurrentRow.Index == 0)
                {
                    txtDescricao.Focus();
                    dgvLista.CurrentRow.Selected = false;
                    e.SuppressKeyPress = true;
                }
            }
        }

        private void dgvLista_DoubleClick(object sender, EventArgs e)
        {
            Selecionar();
        }
    }
}
