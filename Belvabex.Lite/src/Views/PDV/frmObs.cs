/*
 * Loads the Obs of one Saida into a multiline box and writes the trimmed text back on Salvar. F1,
 * F2 and Escape act as the buttons.
 */
using Belvabex.Data;

namespace Belvabex.Lite.Views.PDV
{
    /// <summary>The observations of a sale (Saida.Obs), printed on the DAV and sent as the NFC-e's infCpl.</summary>
    public class frmObs : Form
    {
        private TextBox txtObs;
        private Button btnSalvar;
        private Button btnSair;
        private Panel panMenu;

        private int VendaId { get; set; }

        public frmObs(int vendaId)
        {
            VendaId = vendaId;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            txtObs = new TextBox();
            panMenu = new Panel();
            btnSalvar = new Button();
            btnSair = new Button();
            panMenu.SuspendLayout();
            SuspendLayout();
            txtObs.Dock = DockStyle.Fill;
            txtObs.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            txtObs.MaxLength = 2000;
            txtObs.Multiline = true;
            txtObs.Name = "txtObs";
            txtObs.ScrollBars = ScrollBars.Vertical;
            panMenu.Controls.Add(btnSalvar);
            panMenu.Controls.Add(btnSair);
            panMenu.Dock = DockStyle.Bottom;
            panMenu.Name = "panMenu";
            panMenu.Size = new Size(500, 40);
            btnSalvar.Dock = DockStyle.Right;
            btnSalvar.Image = Properties.Resources.F1_24;
            btnSalvar.ImageAlign = ContentAlignment.MiddleLeft;
            btnSalvar.Name = "btnSalvar";
            btnSalvar.Size = new Size(110, 40);
            btnSalvar.Text = "Salvar";
            btnSalvar.Click += btnSalvar_Click;
            btnSair.Dock = DockStyle.Right;
            btnSair.Image = Properties.Resources.F2_24;
            btnSair.ImageAlign = ContentAlignment.MiddleLeft;
            btnSair.Name = "btnSair";
            btnSair.Size = new Size(110, 40);
            btnSair.Text = "Sair";
            btnSair.Click += (a, b) => Close();
            ClientSize = new Size(500, 260);
            Controls.Add(txtObs);
            Controls.Add(panMenu);
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmObs";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Observações da venda";
            Load += frmObs_Load;
            KeyDown += frmObs_KeyDown;
            panMenu.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        private void frmObs_Load(object sender, EventArgs e)
        {
            using var db = Banco.Conexao();
            // FirstOrDefault gives null when no sale has this Id, and the box then stays empty.
            txtObs.Text = db.Saida.Where(x => x.Id == VendaId).Select(x => x.Obs).FirstOrDefault();
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            using var db = Banco.Conexao();
            var saida = db.Saida.FirstOrDefault(x => x.Id == VendaId);
            // When the sale is missing nothing is saved, but the form still closes with OK.
            if (saida != null)
            {
                saida.Obs = txtObs.Text.Trim();
                db.SaveChanges();
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void frmObs_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 and F2 match the key images on the Salvar and Sair buttons.
            if (e.KeyCode == Keys.F1)
                btnSalvar.PerformClick();
            else if (e.KeyCode == Keys.F2 || e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
