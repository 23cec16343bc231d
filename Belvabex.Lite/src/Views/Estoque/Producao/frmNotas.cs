/*
 * Lists the finished, uncancelled, undeleted sales of the picked day that no Producao row points
 * to yet, and turns the ticked ones into Producao orders. Changing the date reloads the grid. The
 * button gathers ticked ids and passes them to Importar, which stores every new order with a
 * single SaveChanges, and then the form closes.
 */
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Lite.Help;

namespace Belvabex.Lite.Views.Estoque.Producao
{
    /// <summary>
    /// Brings sales into production: the chosen finished sales (Saida) that no order holds yet each become an
    /// order waiting in the kitchen, with the sale's customer and lines.
    /// </summary>
    public partial class frmNotas : Form
    {
        private DataGridView dgvLista;
        private Panel panMenu;
        private DateTimePicker dtpData;
        private Button btnImportar;

        public frmNotas()
        {
            InitializeComponent();
        }

        private void frmNotas_Load(object sender, EventArgs e)
        {
            dtpData.Value = DateTime.Today;
            Carregar();
        }

        private void Carregar()
        {
            using var db = Banco.Conexao();
            // The range runs from midnight up to, but not including, the next midnight, so any
            // time on the chosen day counts. Picking the 10th gives 10th 00:00 up to, but not
            // including, 11th 00:00.
            var inicio = dtpData.Value.Date;
            var fim = inicio.AddDays(1);
            // This query is not run on its own. Contains folds it into the sale query as a
            // subquery, and orders whose SaidaId is 0 or less are left out.
            var importadas = db.Producao.Where(x => x.SaidaId > 0).Select(x => x.SaidaId);
            // The Importar column starts false so each row shows a tick box. The Id column is read
            // back by the button click.
            dgvLista.DataSource = db.Saida.Where(x => x.Finalizado && !x.Cancelado && !x.Excluido && x.Data >= inicio && x.Data < fim && !importadas.Contains(x.Id))
                .OrderBy(x => x.Id).Select(x => new { Importar = false, x.Id, x.Numero, x.Data, Cliente = x.Destinatario, Total = x.ValorTotal }).ToList();
        }

        /// <summary>Creates one order per ticked sale and returns the number created.</summary>
        public int Importar(IEnumerable<int> saidas)
        {
            var criadas = 0;
            using var db = Banco.Conexao();
            foreach (var saidaId in saidas)
            {
                var saida = db.Saida.FirstOrDefault(x => x.Id == saidaId);
                // Skips ids whose sale is gone and sales already held by a saved order, so
                // importing the same sale again makes no second order.
                if (saida == null || db.Producao.Any(x => x.SaidaId == saidaId)) continue;
                var producao = new Data.Models.Producao
                {
                    Guid = Guid.NewGuid(),
                    Data = DateTime.Now,
                    UsuarioId = Dados.Usuario.Id,
                    EmpresaId = Dados.Empresa.Id,
                    SaidaId = saida.Id,
                    ClienteCodigo = saida.ClienteCodigo,
                    ClienteNome = saida.Destinatario,
                    Telefone = saida.Fone,
                    Obs = saida.Obs,
                    Status = StatusProducao.Aguardando
                };
                // Cancelled sale lines are left out. ToList runs the item query before the lines
                // are added.
                foreach (var item in db.SaidaItem.Where(x => x.SaidaId == saidaId && !x.Cancelado).ToList())
                    producao.ProducaoItem.Add(new Data.Models.ProducaoItem { Codigo = item.Codigo, Descricao = item.Descricao, Un = item.Unidade, Quantidade = item.Quantidade, Valor = item.ValorUnitario, ValorTotal = item.ValorTotal });
                db.Producao.Add(producao);
                criadas++;
            }
            // Nothing is written before this call, so if it throws, no order from this batch is
            // stored.
            db.SaveChanges();
            return criadas;
        }

        private void btnImportar_Click(object sender, EventArgs e)
        {
            // Commits a tick box still being edited, so the last click is counted.
            dgvLista.EndEdit();
            // The `is true` test treats a null cell as unticked.
            var ids = dgvLista.Rows.Cast<DataGridViewRow>().Where(x => x.Cells["Importar"].Value is true).Select(x => (int)x.Cells["Id"].Value).ToList();
            if (ids.Count == 0) return;
            Importar(ids);
            Close();
        }

        private void InitializeComponent()
        {
            dgvLista = new DataGridView();
            panMenu = new Panel();
            dtpData = new DateTimePicker();
            btnImportar = new Button();
            ((System.ComponentModel.ISupportInitialize)dgvLista).BeginInit();
            panMenu.SuspendLayout();
            SuspendLayout();
            dgvLista.AllowUserToAddRows = false;
            dgvLista.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvLista.BackgroundColor = Color.White;
            dgvLista.Dock = DockStyle.Fill;
            dgvLista.Name = "dgvLista";
            dgvLista.RowHeadersVisible = false;
            dtpData.Dock = DockStyle.Left;
            dtpData.Format = DateTimePickerFormat.Short;
            dtpData.Size = new Size(120, 23);
            dtpData.ValueChanged += (s, a) => Carregar();
            btnImportar.Dock = DockStyle.Right;
            btnImportar.Name = "btnImportar";
            btnImportar.Size = new Size(110, 28);
            btnImportar.Text = "Importar";
            btnImportar.Click += btnImportar_Click;
            panMenu.BorderStyle = BorderStyle.FixedSingle;
            panMenu.Controls.Add(dtpData);
            panMenu.Controls.Add(btnImportar);
            panMenu.Dock = DockStyle.Bottom;
            panMenu.Size = new Size(600, 30);
            ClientSize = new Size(600, 360);
            Controls.Add(dgvLista);
            Controls.Add(panMenu);
            Name = "frmNotas";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Importar vendas para a produção";
            Load += frmNotas_Load;
            ((System.ComponentModel.ISupportInitialize)dgvLista).EndInit();
            panMenu.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
