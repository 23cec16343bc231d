using Belvabex.Data;
using Belvabex.Lite.Help;
using Serilog;

namespace Belvabex.Lite.Views
{
    /// <summary>
    /// First access of the free version (frmPrincipal opens it while the company has no phone or no responsible
    /// person): asks for the company's contact data, saves it to Empresa and its Contato, and queues it as a lead
    /// for the vendor's CRM (LeadsPendentes; frmPrincipal's licence timer sends the queue).
    /// </summary>
    public partial class frmInicial : Form
    {
        public frmInicial()
        {
            InitializeComponent();
        }

        private void frmInicial_Load(object sender, EventArgs e)
        {
            txtRazao.Text = Dados.Empresa?.Razao;
            txtCnpj.Text = Dados.Empresa?.CNPJ;
            txtResponsavel.Text = Dados.Empresa?.Responsavel;
            txtTelefone.Text = Dados.Empresa?.Contato?.Phone1;
            txtEmail.Text = Dados.Empresa?.Contato?.Email;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtResponsavel.Text) || string.IsNullOrWhiteSpace(txtTelefone.Text))
            {
                MessageBox.Show("Informe o responsável e o telefone.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                using (IDbContext db = Banco.Conexao())
                {
                    var emp = db.Empresa.FirstOrDefault();
                    if (emp != null)
                    {
                        var contato = db.Contato.First(x => x.Guid == emp.ContatoGuid);
                        emp.Razao = txtRazao.Text.Trim();
                        emp.CNPJ = Help.Util.LimparMascara(txtCnpj.Text);
                        emp.Responsavel = txtResponsavel.Text.Trim();
                        contato.Phone1 = Help.Util.LimparMascara(txtTelefone.Text);
                        contato.Email = txtEmail.Text.Trim();
                        db.SaveChanges();
                        emp.Contato = contato;
                        emp.Endereco = Dados.Empresa?.Endereco;
                        Dados.Empresa = emp;
                    }
                }

                var lead = Zallarel.LeadsPendentes.Montar(txtResponsavel.Text, txtCnpj.Text, txtEmail.Text, txtTelefone.Text, "Primeiro acesso: " + txtRazao.Text.Trim());
                if (lead != null)
                    Zallarel.LeadsPendentes.Adicionar(lead);

                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                MessageBox.Show(ex.Message, "Falha", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
