/*
 * Creates or edits a chart-of-accounts entry in a three-level hierarchy, where a level-2 or
 * level-3 account points to a parent account of the same revenue or expense type. The constructor
 * takes either the id of the account to edit or the id of a parent to create under, with zero
 * meaning neither. The Load handler locks the type and level choices to match and fills the fields
 * from the database. CarregarConta fills the parent combo, CarregarContas picks which level to
 * list from the checked buttons, and the save handler writes the entity, asking NumeroConta for a
 * code when the level or parent changed. Each database step opens and disposes its own context.
 */
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Data.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Belvabex.Lite.Views.Cadastros.PlanoContas
{
    public partial class frmPlanoContas : Form
    {
        /// <summary>
        /// Id of the account being edited. Zero means the form creates a new account, and btnSalvar
        /// relies on this to choose between Add and update and to decide whether to close.
        /// </summary>
        public int ContaId { get; set; }
        /// <summary>
        /// Id of the parent to create a child under. Only Load reads it, where it presets type,
        /// level and parent when ContaId is zero.
        /// </summary>
        public int ContaMatrizId { get; set; }
        /// <summary>
        /// Both ids are stored before InitializeComponent, so they are already set when the Load
        /// event reads them.
        /// </summary>
        public frmPlanoContas(int contaId = 0, int contaMatrizId = 0)
        {
            ContaId = contaId;
            ContaMatrizId = contaMatrizId;
            InitializeComponent();
        }
        private void frmPlanoContas_Load(object sender, EventArgs e)
        {
            // With either id set, type and level come from the database and are locked. A blank
            // form leaves only the type open and stays at the designer's default of level 1.
            if (ContaMatrizId > 0 || ContaId > 0)
            {
                pgbTipo.Enabled = false;
                pgbNivelConta.Enabled = false;
            }
            else
            {
                pgbNivelConta.Enabled = false;
            }
            if (ContaId > 0)
            {
                using (IDbContext db = Belvabex.Data.Banco.Conexao())
                {
                    var conta = db.Conta.Where(x => x.Id == ContaId).FirstOrDefault();
                    if (conta is not null)
                    {
                        // Only Despesa is set here; for a revenue account the designer's default
                        // check on Receita stays in place.
                        rdbDespesa.Checked = !conta.Receita;

                        if (conta.Nivel == NivelConta.Nivel1)
                        {
                            cmbContaMatriz.Enabled = false;
                            rdbNivel1.Checked = true;
                        }
                        else if (conta.Nivel == NivelConta.Nivel2)
                        {
                            // A level-2 account's parent list holds level-1 accounts of the same
                            // type. The list must be bound before SelectedValue can match the
                            // stored parent id.
                            CarregarConta(conta.Receita, 1);
                            if (conta.ContaId.HasValue)
                            {
                                cmbContaMatriz.SelectedValue = conta.ContaId;
                            }
                            cmbContaMatriz.Enabled = false;
                            rdbNivel2.Checked = true;
                        }
                        else if (conta.Nivel == NivelConta.Nivel3)
                        {
                            CarregarConta(conta.Receita, 2);
                            if (conta.ContaId.HasValue)
                            {
                                cmbContaMatriz.SelectedValue = conta.ContaId;
                            }
                            cmbContaMatriz.Enabled = false;
                            rdbNivel3.Checked = true;
                        }

                        txtConta.Text = conta.Descricao;
                        ckbAtiva.Checked = conta.Ativa.GetValueOrDefault();
                        txtObs.Text = conta.Obs;
                    }
                }
            }
            else if (ContaMatrizId > 0)
            {
                cmbContaMatriz.Enabled = true;
                using (IDbContext db = Belvabex.Data.Banco.Conexao())
                {
                    var contaMatriz = db.Conta.Where(x => x.Id == ContaMatrizId).FirstOrDefault();
                    if (contaMatriz is not null)
                    {
                        rdbDespesa.Checked = !contaMatriz.Receita;

                        // The new account sits one level below the given parent: a level-1 parent
                        // yields a level-2 child, with that parent preselected and locked.
                        if (contaMatriz.Nivel == NivelConta.Nivel1)
                        {
                            CarregarConta(contaMatriz.Receita, 1);
                            cmbContaMatriz.SelectedValue = contaMatriz.Id;
                            cmbContaMatriz.Enabled = false;
                            rdbNivel2.Checked = true;
                        }
                        else if (contaMatriz.Nivel == NivelConta.Nivel2)
                        {
                            CarregarConta(contaMatriz.Receita, 2);
                            cmbContaMatriz.SelectedValue = contaMatriz.Id;
                            cmbContaMatriz.Enabled = false;
                            rdbNivel3.Checked = true;
                        }
                        else if (contaMatriz.Nivel == NivelConta.Nivel3)
                        {
                            CarregarConta(contaMatriz.Receita, 3);
                            cmbContaMatriz.SelectedValue = contaMatriz.Id;
                            cmbContaMatriz.Enabled = false;
                            rdbNivel3.Checked = true;
                        }
                    }
                }
            }
        }

        private void CarregarConta(bool receita, int nivel, bool exibirDesativadas = false)
        {
            using (IDbContext db = Belvabex.Data.Banco.Conexao())
            {
                // Type and level are filtered in the query. The active filter runs in memory after
                // ToList on the projected rows, and a null Ativa counts as inactive.
                IQueryable<Conta> contas = db.Conta.Where(x => x.Receita == receita && x.Nivel == (NivelConta)nivel);
                var lista = contas.Select(x => new
                {
                    Id = x.Id,
                    Descricao = x.Descricao,
                    Ativa = x.Ativa,
                }).ToList();
                if (!exibirDesativadas)
                {
                    lista = lista.Where(x => x.Ativa.GetValueOrDefault()).ToList();
                }
                cmbContaMatriz.DataSource = lista;
                cmbContaMatriz.DisplayMember = "Descricao";
                cmbContaMatriz.ValueMember = "Id";
                // Clears the selection that binding makes on its own, so no parent is chosen until
                // a caller sets SelectedValue.
                cmbContaMatriz.SelectedIndex = -1;
            }
        }
        /// <summary>
        /// Level 1 has no parent, so the combo is off and the type can be chosen. Levels 2 and 3
        /// lock the type and list active accounts of the checked type one level up.
        /// </summary>
        private void CarregarContas()
        {
            if (rdbNivel1.Checked)
            {
                cmbContaMatriz.Enabled = false;
                pgbTipo.Enabled = true;
            }
            else if (rdbNivel2.Checked)
            {
                pgbTipo.Enabled = false;
                cmbContaMatriz.Enabled = true;
                CarregarConta(rdbReceita.Checked, 1);
            }
            else if (rdbNivel3.Checked)
            {
                pgbTipo.Enabled = false;
                cmbContaMatriz.Enabled = true;
                CarregarConta(rdbReceita.Checked, 2);
            }
        }
        /// <summary>
        /// Takes the row with the highest Id at this level (and, below level 1, under this parent),
        /// parses its Codigo and adds one, so "7" gives "8". No match, an empty code or an
        /// exception all give "1", and an unparsable code parses to 0, which also gives "1".
        /// </summary>
        private string NumeroConta(NivelConta nivel, int? contaMatriz = null)
        {
            try
            {
                using (IDbContext db = Belvabex.Data.Banco.Conexao())
                {
                    if (nivel == NivelConta.Nivel1)
                    {
                        var conta = db.Conta.Where(x => x.Nivel == nivel).OrderBy(x => x.Id).LastOrDefault();
                        if (conta is not null && !string.IsNullOrEmpty(conta.Codigo))
                        {
                            Int32.TryParse(conta.Codigo, out int codigo);
                            var proximono = codigo + 1;
                            return proximono.ToString();
                        }
                    }
                    else
                    {
                        // Below level 1, codes are numbered per parent, so children of different
                        // parents each start again at 1.
                        var conta = db.Conta.Where(x => x.Nivel == nivel && x.ContaId == contaMatriz).OrderBy(x => x.Id).LastOrDefault();
                        if (conta is not null && !string.IsNullOrEmpty(conta.Codigo))
                        {
                            Int32.TryParse(conta.Codigo, out int codigo);
                            var proximono = codigo + 1;
                            return proximono.ToString();
                        }
                    }

                }
            }
            catch (Exception erro)
            {
                Serilog.Log.Error(erro, erro.Message);
                MessageBox.Show(erro.Message, "Errp", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return "1";
        }
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                using (IDbContext db = Belvabex.Data.Banco.Conexao())
                {
                    var conta = db.Conta.Where(x => x.Id == ContaId).FirstOrDefault();
                    // Captured before the form values overwrite the entity. For a new account both
                    // are null, so the code check below always assigns a code.
                    var nivelAnterior = conta?.Nivel;
                    var contaMatrizAnterior = conta?.ContaId;
                    if (conta is null)
                    {
                        // No row matches when ContaId is zero, so a new entity gets its Guid,
                        // timestamp and the logged-in user's id here.
                        conta = new Conta();
                        conta.Guid = Guid.NewGuid();
                        conta.Data = DateTime.Now;
                        conta.UsuarioId = Belvabex.Lite.Help.Dados.Usuario.Id;
                    }

                    conta.Nivel = rdbNivel1.Checked ? NivelConta.Nivel1 : rdbNivel2.Checked ? NivelConta.Nivel2 : NivelConta.Nivel3;
                    conta.Receita = rdbReceita.Checked;
                    conta.Descricao = txtConta.Text.Trim();
                    conta.Obs = txtObs.Text.Trim();
                    conta.Ativa = ckbAtiva.Checked;
                    // The parent id is only overwritten when the combo holds a selection that
                    // parses as an int; otherwise the entity keeps its earlier ContaId.
                    if (cmbContaMatriz.SelectedValue != null && Int32.TryParse(cmbContaMatriz.SelectedValue.ToString(), out int contaMatriz))
                    {
                        conta.ContaId = contaMatriz;
                    }
                    // A new account, or one moved to another level or parent, gets a new code; an
                    // edit that keeps them keeps its code.
                    if (nivelAnterior != conta.Nivel || contaMatrizAnterior != conta.ContaId)
                        conta.Codigo = NumeroConta(conta.Nivel, conta.ContaId);

                    // An edited entity is already tracked by the context, so only a new one needs
                    // Add.
                    if (ContaId == 0)
                    {
                        db.Conta.Add(conta);
                    }
                    // SaveChanges runs only when the tracker reports changes, so an unchanged edit
                    // writes nothing and shows no warning.
                    if (db.ChangeTracker.HasChanges() && db.SaveChanges() <= 0)
                    {
                        MessageBox.Show("Falha ao salvar o cadastro da conta", "Falha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    // In create mode the form stays open with type, level and parent kept, so
                    // several accounts can be entered in a row. In edit mode it closes after
                    // saving.
                    txtConta.Text = string.Empty;
                    txtObs.Text = string.Empty;
                    txtConta.Focus();
                    if (ContaId != 0)
                        this.Close();
                }
            }
            catch (Exception erro)
            {
                Serilog.Log.Error(erro, erro.Message);
                MessageBox.Show(erro.Message, "Errp", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// CheckedChanged fires for the button being checked and for the one being unchecked.
        /// Requiring Checked reacts once, and requiring focus ignores the programmatic changes made
        /// in Load.
        /// </summary>
        private void rdbDespesa_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbDespesa.ContainsFocus && rdbDespesa.Checked)
            {
                CarregarContas();
            }
        }

        /// <summary>
        /// Same focus and Checked guard as the type handler; picking level 2 reloads the parent
        /// list with level-1 accounts.
        /// </summary>
        private void rdbNivel2_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbNivel2.ContainsFocus && rdbNivel2.Checked)
            {
                CarregarContas();
            }
        }

        /// <summary>
        /// Picking level 3 reloads the parent list with level-2 accounts of the checked type.
        /// </summary>
        private void rdbNivel3_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbNivel3.ContainsFocus && rdbNivel3.Checked)
            {
                CarregarContas();
            }
        }

        /// <summary>
        /// Going back to level 1 disables the parent combo and reopens the type choice.
        /// </summary>
        private void rdbNivel1_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbNivel1.ContainsFocus && rdbNivel1.Checked)
            {
                CarregarContas();
            }
        }
    }
}
