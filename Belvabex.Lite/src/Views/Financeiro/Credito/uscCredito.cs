/*
 * Lists a customer's store-credit entries and records new ones. Carregar rebuilds the grid and the
 * three totals from the non-cancelled entries that match the client code and date filters. The
 * code box, the client search and the search button all feed that same reload. Launching re-reads
 * the client name and checks the balance with Saldo inside the same context before it saves.
 * Cancelling only flags the entry, then reloads.
 */
using Belvabex.Data;
using Belvabex.Data.Enuns;

namespace Belvabex.Lite.Views.Financeiro.Credito;

using Credito = Belvabex.Data.Models.Credito;
using Dados = Belvabex.Lite.Help.Dados;
using Util = Belvabex.Lite.Help.Util;

/// <summary>
/// Customers' store credit (Credito): credits in, credit used, and the balance. The PDV spends it as a payment;
/// here it is given, used by hand (never past the balance) or cancelled.
/// </summary>
public partial class uscCredito : UserControl
{
    public frmPrincipal frmP { get; set; }

    public uscCredito()
    {
        InitializeComponent();
    }

    private void uscCredito_Load(object sender, EventArgs e) => Carregar();

    /// <summary>
    /// Empty or non-numeric text gives 0. Every caller treats 0 as "no client": Carregar drops the
    /// client filter and btnLancar refuses to launch.
    /// </summary>
    private int Codigo => int.TryParse(txtCodigo.Text.Trim(), out int codigo) ? codigo : 0;

    /// <summary>The client's balance: credits less what was used, cancelled entries left out.</summary>
    public static decimal Saldo(IDbContext db, int clienteCodigo)
    {
        // Entries are loaded to memory and then summed. Example: credits of 100 and 50 with a use
        // of 30 give 120. A Tipo that is neither Credito nor Debito counts in neither sum.
        var lista = db.Credito.Where(x => x.ClienteCodigo == clienteCodigo && x.Cancelado == false).ToList();
        return lista.Where(x => x.Tipo == TipoFinanceiro.Credito).Sum(x => x.Valor) - lista.Where(x => x.Tipo == TipoFinanceiro.Debito).Sum(x => x.Valor);
    }

    public void Carregar()
    {
        using IDbContext db = Banco.Conexao();
        var select = db.Credito.Where(x => x.Cancelado == false);
        if (Codigo > 0) select = select.Where(x => x.ClienteCodigo == Codigo);
        if (dtpInicial.Checked) select = select.Where(x => x.Data >= dtpInicial.Value.Date);
        // The end bound is the next midnight, exclusive, so entries later on the final day still
        // match. A final date of 10/05 becomes Data < 11/05 00:00.
        if (dtpFinal.Checked) select = select.Where(x => x.Data < dtpFinal.Value.Date.AddDays(1));
        var lista = select.OrderByDescending(x => x.Data).ToList();
        var codigos = lista.Select(x => x.ClienteCodigo).Distinct().ToList();
        // All names come from one query for the listed codes. Grouping by Codigo keeps a repeated
        // code from making ToDictionary throw, and a code with no client shows an empty name.
        var clientes = db.Cliente.Where(x => codigos.Contains(x.Codigo)).ToList().GroupBy(x => x.Codigo).ToDictionary(x => x.Key, x => x.First().NomeRazao);

        dgvLista.DataSource = lista.Select(x => new
        {
            x.Id,
            x.Data,
            Cliente = clientes.TryGetValue(x.ClienteCodigo, out var nome) ? nome : "",
            x.Descricao,
            Tipo = x.Tipo == TipoFinanceiro.Credito ? "Crédito" : "Uso",
            x.Valor,
            x.Obs
        }).ToList();

        // These totals cover only the filtered rows, so with dates set the balance shown is for
        // that period, not what Saldo returns.
        var creditos = lista.Where(x => x.Tipo == TipoFinanceiro.Credito).Sum(x => x.Valor);
        var debitos = lista.Where(x => x.Tipo == TipoFinanceiro.Debito).Sum(x => x.Valor);
        txtCreditos.Text = $"{creditos:C}";
        txtDebitos.Text = $"{debitos:C}";
        txtSaldo.Text = $"{creditos - debitos:C}";
        // Removes the highlight the grid puts on its first row after binding; CurrentRow itself
        // stays set.
        if (dgvLista.CurrentRow != null) dgvLista.CurrentRow.Selected = false;
    }

    private void CarregarCliente()
    {
        using IDbContext db = Banco.Conexao();
        var codigo = Codigo;
        // FirstOrDefault gives null for an unknown or excluded client, which leaves the box empty,
        // and btnLancar checks for that.
        txtCliente.Text = db.Cliente.Where(x => x.Codigo == codigo && x.Excluido == false).Select(x => x.NomeRazao).FirstOrDefault();
    }

    private void txtCodigo_Leave(object sender, EventArgs e)
    {
        CarregarCliente();
        Carregar();
    }

    private void btnPesquisarCliente_Click(object sender, EventArgs e)
    {
        int codigo = Util.PesquisadorCliente(this);
        // A result of 0 or less is taken as no choice, and the filters stay as they were.
        if (codigo > 0)
        {
            txtCodigo.Text = codigo.ToString();
            CarregarCliente();
            Carregar();
        }
    }

    private void btnPesquisar_Click(object sender, EventArgs e) => Carregar();

    private void txtValor_TextChanged(object sender, EventArgs e)
    {
        var txt = (TextBox)sender;
        Util.DuasDecimais(ref txt);
    }

    private void btnLancar_Click(object sender, EventArgs e)
    {
        // Text that fails to parse leaves valor at 0, which the check below rejects.
        decimal.TryParse(txtValor.Text, out decimal valor);
        // Refreshing the name here catches a code typed without leaving the box.
        CarregarCliente();
        if (Codigo <= 0 || string.IsNullOrEmpty(txtCliente.Text))
        {
            MessageBox.Show("Informe o cliente.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }
        if (valor <= 0)
        {
            MessageBox.Show("Informe o valor.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        using (IDbContext db = Banco.Conexao())
        {
            var saldo = Saldo(db, Codigo);
            // Only uses of credit are checked. A use equal to the balance passes: with a balance
            // of 50, 50 is accepted and 50.01 refused.
            if (rdbDebito.Checked && valor > saldo)
            {
                MessageBox.Show($"O cliente tem {saldo:C} de crédito.", "Crédito insuficiente", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            db.Credito.Add(new Credito
            {
                Guid = Guid.NewGuid(),
                Data = DateTime.Now,
                ClienteCodigo = Codigo,
                Tipo = rdbCredito.Checked ? TipoFinanceiro.Credito : TipoFinanceiro.Debito,
                Valor = valor,
                Descricao = txtDescricaoLancamento.Text.Trim().Length > 0 ? txtDescricaoLancamento.Text.Trim() : (rdbCredito.Checked ? "Crédito" : "Uso de crédito"),
                Obs = txtObs.Text.Trim(),
                UsuarioId = Dados.Usuario.Id
            });
            db.SaveChanges();
        }
        txtValor.Text = "0,00";
        txtDescricaoLancamento.Text = txtObs.Text = string.Empty;
        Carregar();
    }

    private void btnCancelar_Click(object sender, EventArgs e)
    {
        if (dgvLista.CurrentRow == null) return;
        // The entry is identified by the cId cell of the current row.
        int id = (int)dgvLista.CurrentRow.Cells["cId"].Value;
        if (MessageBox.Show("Deseja mesmo cancelar este lançamento?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
        using (IDbContext db = Banco.Conexao())
        {
            // First throws if the entry no longer exists. The flag takes the entry out of Saldo
            // and out of the list.
            var credito = db.Credito.First(x => x.Id == id);
            credito.Cancelado = true;
            credito.CanceladoData = DateTime.Now;
            credito.CanceladoUsuarioId = Dados.Usuario.Id;
            db.SaveChanges();
        }
        Carregar();
    }
}
