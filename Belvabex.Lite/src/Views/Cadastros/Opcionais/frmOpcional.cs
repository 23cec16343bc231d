/*
 * Edits one Opcional record. With an id above zero, the form fills its controls from that row when
 * it loads; otherwise it starts blank with Ativo checked. Saving opens a new connection and either
 * reuses the stored row or builds a new one with a fresh Guid and the current time. It then copies
 * the controls onto it, adds it only when its Id is zero, saves, reloads uscP if set, and closes.
 */
using Belvabex.Data;
using Belvabex.Lite.Help;
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Belvabex.Lite.Views.Cadastros.Opcionais;

public partial class frmOpcional : Form
{
    /// <summary>
    /// Optional owner; when set, its Carregar runs after every save.
    /// </summary>
    public uscOpcionais uscP { get; set; }

    int Id { get; set; }

    public frmOpcional(int id = 0)
    {
        Id = id;
        InitializeComponent();
    }

    void frmPlano_Load(object sender, EventArgs e)
    {
        if(Id > 0)
            Carregar();
        else
            ckbAtivo.Checked = true;
    }

    void Carregar()
    {
        using(var Banco = Data.Banco.Conexao())
        {
            var opcional = Banco.Opcional.First(x => x.Id == Id);
            if(opcional is not null)
            {
                txtCodigo.Text = opcional.Id.ToString();
                txtDescricao.Text = opcional.Descricao;
                txtObs.Text = opcional.Obs;
                // Shows two decimals using the current culture's separator, e.g. 12.5 becomes
                // "12.50" in an invariant-style culture.
                txtValor.Text = string.Format("{0:0.00}", opcional.Valor);
                rdbQuarto.Checked = opcional.Quarto;
                rdbReserva.Checked = !opcional.Quarto;
                ckbAtivo.Checked = opcional.Ativo;

                txtDataCadastro.Text = opcional.DataCadastro.ToString(CultureInfo.CurrentCulture);
            }

        }
    }

    void btnSalvar_Click(object sender, EventArgs e)
    {
        using(var Banco = Data.Banco.Conexao())
        {
            Data.Models.Opcional opcional;
            if(Id > 0)
                opcional = Banco.Opcional.Where(x => x.Id == Id).First();
            else
            {
                opcional = new Data.Models.Opcional();
                opcional.Guid = Guid.NewGuid();
                opcional.DataCadastro = DateTime.Now;
            }
            opcional.Descricao = txtDescricao.Text.Trim();
            // Empty or unparseable text leaves Valor as it was: the stored value when editing, the
            // model's initial value when new.
            if(decimal.TryParse(txtValor.Text.Trim(), out decimal valor))
                opcional.Valor = valor;
            opcional.Quarto = rdbQuarto.Checked;
            opcional.Obs = txtObs.Text.Trim();
            opcional.Ativo = ckbAtivo.Checked;

            // Only a new record still has Id 0 here; a row read through this same context is saved
            // by SaveChanges without Add.
            if(opcional.Id == 0)
                Banco.Opcional.Add(opcional);

            Banco.SaveChanges();

            if(uscP is not null)
                uscP.Carregar();

            this.Close();
        }
    }

    void txtValor_TextChanged(object sender, EventArgs e)
    {
        var txt = (TextBox)sender;
        Help.Util.DuasDecimais(ref txt);
    }
}
