/*
 * Edits or creates a room. The Load handler fills the plan, status and option lists, then either
 * copies the stored room into the controls or proposes the next number. The save handler checks
 * the plan and the number, writes the fields and brings the room's option links in line with the
 * checked items. It then reloads uscP, if one was set, and closes.
 */
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Data.Models;
using Microsoft.EntityFrameworkCore;

namespace Belvabex.Lite.Views.Cadastros.Quartos
{
    public partial class frmQuarto : Form
    {
        public uscQuartos uscP { get; set; }
        /// <summary>
        /// Zero means a new room; any positive value is the key of the room being edited.
        /// </summary>
        private int Id { get; set; } = 0;

        public frmQuarto(int id = 0)
        {
            this.Id = id;
            InitializeComponent();
        }

        private void frmQuarto_Load(object sender, EventArgs e)
        {
            using IDbContext db = Banco.Conexao();

            cmbPlano.ValueMember = "Id";
            cmbPlano.DisplayMember = "Descricao";
            // When editing, inactive plans are listed too, so a room whose plan was later
            // deactivated still shows it.
            cmbPlano.DataSource = db.Plano.Where(x => !x.Excluido && (x.Ativo || Id > 0)).OrderBy(x => x.Descricao).ToList();
            cmbStatus.DataSource = Enum.GetValues(typeof(StatusQuarto.Status)).Cast<StatusQuarto.Status>().Distinct().ToList();
            clbOpcionais.DisplayMember = "Descricao";
            // Only active, non-excluded options are listed, so only these can be checked.
            foreach (var opcional in db.Opcional.Where(x => !x.Excluido && x.Ativo).OrderBy(x => x.Descricao).ToList())
                clbOpcionais.Items.Add(opcional);

            if (this.Id > 0)
            {
                // First throws if no room has this Id.
                var rst = db.Quarto.Include(x => x.Opcionais).First(x => x.Id == Id);
                this.txtCodigo.Text = rst.Id.ToString();
                this.nudNumero.Value = rst.Numero;
                this.txtDescricao.Text = rst.Descricao;
                this.cmbPlano.SelectedValue = rst.PlanoId;
                this.cmbStatus.SelectedItem = rst.Status;
                this.ckbAtivo.Checked = rst.Ativo;
                this.txtDataCadastro.Text = rst.DataCadastro.ToString(System.Globalization.CultureInfo.CurrentCulture);
                for (int i = 0; i < clbOpcionais.Items.Count; i++)
                    clbOpcionais.SetItemChecked(i, rst.Opcionais.Any(x => x.OpcionaisId == ((Opcional)clbOpcionais.Items[i]).Id));
            }
            else
            {
                this.ckbAtivo.Checked = true;
                // The proposed number is the highest non-excluded number plus one, for example 12
                // after 11; with no rooms the control keeps its designer value.
                var ultimo = db.Quarto.Where(x => !x.Excluido).OrderBy(x => x.Numero).LastOrDefault();
                if (ultimo != null)
                    nudNumero.Value = ultimo.Numero + 1;
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (cmbPlano.SelectedValue == null)
            {
                MessageBox.Show("Informe o plano do quarto.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            using IDbContext db = Banco.Conexao();

            int numero = (int)nudNumero.Value;
            // The room's own Id is excluded so an edit can keep its number; excluded rooms do not
            // block a number.
            if (db.Quarto.Any(x => !x.Excluido && x.Numero == numero && x.Id != Id))
            {
                MessageBox.Show($"Já existe um quarto com o número {numero}.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Quarto rst;
            // Opcionais is loaded with the room because the option sync below compares against it.
            if (this.Id > 0)
                rst = db.Quarto.Include(x => x.Opcionais).First(x => x.Id == Id);
            else
            {
                rst = new Quarto();
                rst.Guid = Guid.NewGuid();
                rst.DataCadastro = DateTime.Now;
                db.Quarto.Add(rst);
            }

            rst.Numero = numero;
            rst.Descricao = txtDescricao.Text.Trim();
            rst.PlanoId = (int)cmbPlano.SelectedValue;
            rst.Status = (StatusQuarto.Status)cmbStatus.SelectedItem;
            rst.Ativo = ckbAtivo.Checked;

            var marcados = clbOpcionais.CheckedItems.Cast<Opcional>().Select(x => x.Id).ToList();
            // Links to options missing from the list, such as inactive ones, are not in marcados
            // and are removed here.
            foreach (var item in rst.Opcionais.Where(x => !marcados.Contains(x.OpcionaisId)).ToList())
                rst.Opcionais.Remove(item);
            foreach (var opcionalId in marcados.Where(x => !rst.Opcionais.Any(y => y.OpcionaisId == x)))
                rst.Opcionais.Add(new OpcionalQuarto { OpcionaisId = opcionalId });

            db.SaveChanges();

            if (this.uscP != null)
                this.uscP.Carregar();

            this.Close();
        }
    }
}
