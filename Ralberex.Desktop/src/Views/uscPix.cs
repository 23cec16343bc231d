using Ralberex.Data;
using Ralberex.Desktop.Helpers;

namespace Ralberex.Desktop.Views
{
    /// <summary>The Pix charges, newest first: what each asked, what it left net, and whether it was paid or cancelled.</summary>
    public class uscPix : UserControl
    {
        private readonly DataGridView dgvLista = FormularioHelper.Lista();

        public uscPix()
        {
            Name = "uscPix";
            Controls.Add(dgvLista);
            Load += uscPix_Load;
        }

        private void uscPix_Load(object sender, EventArgs e)
        {
            using (MyContext db = new())
            {
                dgvLista.DataSource = db.Pix.OrderByDescending(x => x.Numero)
                    .Select(x => new { x.Numero, x.Data, Vencimento = x.DataVencimento, Valor = x.ValorOriginal, Líquido = x.ValorLiquido, Situação = x.Cancelado ? "Cancelado" : x.Baixado ? "Pago" : "Aberto" })
                    .ToList();
            }
        }
    }
}
