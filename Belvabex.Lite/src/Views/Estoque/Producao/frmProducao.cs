/*
 * Loads, creates or updates a production order record and fills its customer from either the
 * stored record or a customer search. ProducaoId chooses the path: a positive id loads that row on
 * form load and updates it on save, while 0 starts an empty form and saves a new row.
 * ClienteCodigo holds the linked customer code, and it is reset to 0 as soon as the user edits the
 * customer name by hand. Each database step opens and disposes its own context.
 */
using Belvabex.Data;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using Microsoft.EntityFrameworkCore;

namespace Belvabex.Lite.Views.Estoque.Producao
{
    public partial class frmProducao : Form
    {
        /// <summary>
        /// Zero means no linked customer, and 0 is written into the record as-is, so a customer
        /// typed by hand is saved with code 0.
        /// </summary>
        private int ClienteCodigo { get; set; }
        private int ProducaoId { get; set; }

        /// <summary>
        /// With the default of 0 the form opens empty for a new order; a positive id is read in the
        /// Load handler, after the controls exist.
        /// </summary>
        public frmProducao(int producaoId = 0)
        {
            ProducaoId = producaoId;
            InitializeComponent();
        }

        private void btnPesquisarCliente_Click(object sender, EventArgs e)
        {
            var clienteCodigo = Help.Util.PesquisadorCliente(this);

            // Only a positive code counts as a selection; 0 or less leaves the current customer
            // unchanged.
            if (clienteCodigo > 0)
            {
                CarregarCliente(clienteCodigo);
            }
        }

        private void frmProducao_Load(object sender, EventArgs e)
        {
            if (ProducaoId > 0)
            {
                using (IDbContext db = Banco.Conexao())
                {
                    var model = db.Producao.FirstOrDefault(x => x.Id == ProducaoId);
                    if (model != null)
                    {
                        // A stored null code leaves ClienteCodigo at 0.
                        if (model.ClienteCodigo != null)
                        {
                            ClienteCodigo = model.ClienteCodigo ?? 0;
                        }
                        txtCliente.Text = model.ClienteNome;
                        txtObs.Text = model.Obs;
                        mskTelefone.Text = model.Telefone;
                        // A null delivery date leaves the picker at its default value.
                        if (model.DataEntrega != null)
                        {
                            dtpPrevisao.Value = model.DataEntrega ?? DateTime.Now;
                        }
                    }
                }
            }
        }

        private void CarregarCliente(int clienteCodigo)
        {
            using (IDbContext db = Banco.Conexao())
            {
                var cliente = db.Cliente
                .Include(x => x.Contato)
                .FirstOrDefault(x => x.Codigo == clienteCodigo);

                if (cliente != null)
                {
                    ClienteCodigo = cliente.Codigo;
                    txtCliente.Text = cliente.NomeRazao;
                    // Falls back to the trade name when the legal name is null or empty.
                    if (string.IsNullOrEmpty(cliente.NomeRazao))
                    {
                        txtCliente.Text = cliente.ApelidoFantasia;
                    }
                    // Relies on Contato being loaded by the Include above; the contact phone
                    // overwrites any phone already typed.
                    mskTelefone.Text = cliente.Contato.Phone1;
                }
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            var novo = false;
            using (IDbContext db = Banco.Conexao())
            {
                Data.Models.Producao? model = null;
                if (ProducaoId > 0)
                {
                    model = db.Producao.FirstOrDefault(x => x.Id == ProducaoId);
                }

                // Also covers a positive id whose row is not found, which then saves as a new
                // order; Guid, creation date, user and company are set only here, so edits keep
                // their original values.
                if (model == null)
                {
                    novo = true;
                    model = new Data.Models.Producao();
                    model.Guid = Guid.NewGuid();
                    model.Data = DateTime.Now;
                    model.UsuarioId = Dados.Usuario.Id;
                    model.EmpresaId = Dados.Empresa.Id;
                }

                model.DataEntrega = dtpPrevisao.Value;
                // Mask literals are stripped, so only the entered characters are stored.
                model.Telefone = Belvabex.Util.Util.LimparMascara(mskTelefone.Text);
                model.ClienteCodigo = ClienteCodigo;
                model.ClienteNome = txtCliente.Text.Trim();                
                model.Obs = txtObs.Text.Trim();

                if (novo)
                {
                    db.Producao.Add(model);
                }

                db.SaveChanges();
                // Reached only if SaveChanges does not throw, so a failed save leaves the form
                // open.
                Close();
            }
        }

        private void txtCliente_TextChanged(object sender, EventArgs e)
        {
            // Text set by the load or search code happens while focus is elsewhere and keeps the
            // code; only a user edit unlinks the customer.
            if (txtCliente.ContainsFocus)
            {
                ClienteCodigo = 0;
            }
        }

        private void txtCliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Escape closes without saving, and suppressing the key press keeps it from
                // reaching the text box.
                Close();
                e.SuppressKeyPress = true;
            }
        }
    }
}
