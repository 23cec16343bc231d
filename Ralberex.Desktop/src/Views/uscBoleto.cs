using System.Linq;
using System.Windows.Forms;
using Ralberex.Data;
using Ralberex.Desktop.Helpers;

namespace Ralberex.Desktop.Views
{
    public partial class uscBoleto : UserControl
    {
        private readonly DataGridView dgvLista = FormularioHelper.Lista();

        /// <summary>
        /// The designer file gives the size; the list of boletos fills it.
        /// </summary>
        public uscBoleto()
        {
            InitializeComponent();
            Controls.Add(dgvLista);
            Load += uscBoleto_Load;
        }

        /// <summary>The boletos, newest first, with the bank's number and line once registered.</summary>
        private void uscBoleto_Load(object sender, System.EventArgs e)
        {
            using (MyContext db = new())
            {
                dgvLista.DataSource = db.Boleto.OrderByDescending(x => x.Data)
                    .Select(x => new { Numero = x.SeuNumero, x.NossoNumero, Emissão = x.DataEmissao, Vencimento = x.DataVencimento, Valor = x.ValorAtualizado, x.LinhaDigitavel, Situação = x.Confirmado ? "Registrado" : "Aberto" })
                    .ToList();
            }
        }
    }
}
