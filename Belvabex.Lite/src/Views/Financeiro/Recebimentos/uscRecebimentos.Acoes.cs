/*
 * Handles the actions of the receivables list: binding payment types and a customer, opening the
 * edit, settle and boleto forms, soft-deleting and restoring entries, and sending collection
 * messages over WhatsApp. Most handlers read entry ids from the cId cell of dgvLista's selected
 * rows and open their own database context through Banco.Conexao. Register movements are reversed
 * in one place, EstornarLancamentoCaixa, which both delete and restore call after saving the entry
 * itself. Forms opened here are shown only when no form of the same type is open; otherwise the
 * open one is focused. After each form is opened, frmP's menu is hidden.
 */
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using Belvabex.Lite.Help.WS.SMClick;
using Belvabex.Lite.Help.WS.SMClick.Metodos;
using Belvabex.Lite.Help.WS.SMClick.Model;
using Belvabex.Lite.Mobile;
using Belvabex.Lite.Views.PDV;
using Microsoft.EntityFrameworkCore;

namespace Belvabex.Lite.Views.Financeiro.Recebimentos;

using Financeiro = Belvabex.Data.Models.Financeiro;
using Caixa = Belvabex.Data.Models.Caixa;
using Dados = Belvabex.Lite.Help.Dados;
using Util = Belvabex.Lite.Help.Util;

public partial class uscRecebimentos : UserControl
{
    /// <summary>
    /// Binds cmbTipo to payment types not marked Excluido, as Id/Descricao pairs. The list ends up
    /// sorted by Descricao, because the last OrderBy applied decides the order. ValueMember and
    /// DisplayMember are set before DataSource, so the binding uses them as soon as the data
    /// arrives.
    /// </summary>
    public void CarregarTipoDocumento()
    {
        using IDbContext db = Banco.Conexao();

        cmbTipo.ValueMember = "Id";
        cmbTipo.DisplayMember = "Descricao";
        cmbTipo.DataSource = db.TipoPagamento.Where(x => x.Excluido == false).OrderBy(x => x.Ordem)
            .Select(x => new { x.Id, x.Descricao }).OrderBy(x => x.Descricao).ToList();
    }

    /// <summary>
    /// Looks the customer up by Codigo, not by Id, and fills the code, name and credit limit boxes.
    /// When no customer matches, the boxes keep whatever they showed before.
    /// </summary>
    private void CarregarCliente(int codigo)
    {
        using IDbContext db = Banco.Conexao();

        Cliente cliente = db.Cliente.FirstOrDefault(x => x.Codigo == codigo);

        if (cliente != null)
        {
            txtCodigo.Text = cliente.Codigo.ToString();
            txtCliente.Text = cliente.NomeRazao;
            // The credit limit is formatted as currency using the current culture.
            txtLimite.Text = $"{cliente.CreditoLimite:C}";
        }
    }

    /// <summary>
    /// Finds the first register movement linked to the financial entry that is neither deleted nor
    /// cancelled, and soft-deletes it. Only one movement is handled per call, and a missing
    /// movement or register leaves everything unchanged.
    /// </summary>
    private void EstornarLancamentoCaixa(int documentoId)
    {
        using IDbContext db = Banco.Conexao();

        CaixaMovimentacao movimento = db.CaixaMovimentacao.FirstOrDefault(x =>
            x.FinanceiroId == documentoId && x.Excluido == false &&
            x.Cancelado == false);

        if (movimento != null)
        {
            Caixa caixa = db.Caixa.FirstOrDefault(x => x.Id == movimento.CaixaId);
            // A movement that belongs to a closed register is left as it is, so totals of a closed
            // register do not change.
            if (caixa != null && !caixa.Fechado)
            {
                movimento.Excluido = true;
                movimento.ExcluidoData = DateTime.Now;
                movimento.ExcluidoUsuarioId = Dados.Usuario.Id;
                db.SaveChanges();
            }
        }
    }

    #region Metodos
    
    /// <summary>
    /// Prepares a frmFinanceiro for a new receivable, with id 0. If any frmFinanceiro is already
    /// open, that form is looked up by the new instance's Name and focused instead, and the new
    /// instance is never shown.
    /// </summary>
    private void btnNovo_Click(object sender, EventArgs e)
    {
        frmFinanceiro frm = new(TipoFinanceiro.Contas_A_Receber, 0);

        if (Application.OpenForms.OfType<frmFinanceiro>().Count() > 0)
        {
            Application.OpenForms[frm.Name].MaximizeBox = true;
            Application.OpenForms[frm.Name].Focus();
        }
        else
        {
            // The form receives a reference to this control through uscR before it is shown.
            frm.uscR = this;
            frm.Show();
        }

        if (frmP != null)
            frmP.AnimacaoMenu("Ocultar");
    }
    
    /// <summary>
    /// Opens the edit form only for the current row, even when several rows are selected. First
    /// throws if the id no longer exists, and entries already settled (Baixado) are refused with a
    /// message.
    /// </summary>
    private void btnEditar_Click(object sender, EventArgs e)
    {
        if (dgvLista.CurrentRow != null)
        {
            // An unparseable cell leaves Id at 0, so the block below is skipped.
            int.TryParse(dgvLista.CurrentRow.Cells["cId"].Value.ToString(), out int Id);

            if (Id > 0)
            {
                using IDbContext db = Banco.Conexao();

                Financeiro conta = db.Financeiro.First(x => x.Id == Id);

                if (conta.Baixado == false)
                {
                    frmFinanceiro frm = new(TipoFinanceiro.Contas_A_Receber, Id);

                    if (Application.OpenForms.OfType<frmFinanceiro>().Count() > 0)
                    {
                        Application.OpenForms[frm.Name].MaximizeBox = true;
                        Application.OpenForms[frm.Name].Focus();
                    }
                    else
                    {
                        frm.uscR = this;
                        frm.Show();
                    }
                }
                else
                    MessageBox.Show("Só é possível editar lançamento em aberto.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);

                if (frmP != null)
                    frmP.AnimacaoMenu("Ocultar");
            }
        }
    }

    /// <summary>
    /// Soft-deletes every selected entry. Permission comes from the user's own flag first, and
    /// Permissoes.Verificar is asked only when that flag is false or null.
    /// </summary>
    private void btnExcluir_Click(object sender, EventArgs e)
    {
        if (dgvLista.CurrentRow != null)
        {
            bool permission = Dados.Usuario.CaFinanceiroRecebimentoExcluir.GetValueOrDefault();
            if (!permission) permission = Permissoes.Verificar("CaFinanceiroRecebimentoExcluir");

            if (permission)
            {
                var question = "Tem certeza que deseja excluir este lançamento?";

                // Only the wording changes; the loop below covers all selected rows either way.
                if (dgvLista.SelectedRows.Count > 1)
                    question = "Tem certeza que deseja excluir todos estes lançamentos selecionados?";

                if (MessageBox.Show(question, "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    foreach (DataGridViewRow item in dgvLista.SelectedRows)
                    {
                        // Each row uses its own context and save, so rows handled before a failing
                        // row remain deleted.
                        int.TryParse(item.Cells["cId"].Value.ToString(), out int Id);

                        if (Id > 0)
                        {
                            using IDbContext db = Banco.Conexao();

                            Financeiro financeiro = db.Financeiro.FirstOrDefault(x => x.Id == Id);

                            if (financeiro != null)
                            {
                                financeiro.Excluido = true;
                                financeiro.ExcluidoData = DateTime.Now;
                                financeiro.ExcluidoUsuarioId = Dados.Usuario.Id;
                                // The entry is saved before its register movement is reversed,
                                // because EstornarLancamentoCaixa opens a separate context.
                                db.SaveChanges();

                                EstornarLancamentoCaixa(financeiro.Id);
                                // The FinRecebimentos sync type is flagged again after each
                                // deleted entry.
                                Sincronizacao.NaoSincronizado(Sincronizacao.TipoSincronizacao.FinRecebimentos);
                            }
                        }

                    }

                    // The list is reloaded once, after all rows are processed.
                    Carregar();
                }
            }
        }
    }
    
    private void btnPesquisar_Click(object sender, EventArgs e)
    {
        Carregar();
    }
    
    /// <summary>
    /// The value returned by the customer search is passed on as a customer Codigo; zero or less
    /// leaves the fields untouched.
    /// </summary>
    private void btnPesquisarCliente_Click(object sender, EventArgs e)
    {
        int id = Util.PesquisadorCliente(this);

        if (id > 0)
            this.CarregarCliente(id);
    }

    /// <summary>
    /// Settlement needs an open register for the user (Util.CaixaAberto greater than zero).
    /// Unsettled selected entries are copied into new Financeiro objects with an updated value, and
    /// the copies are handed to frmBaixar.
    /// </summary>
    private void btnBaixar_Click(object sender, EventArgs e)
    {
        if (Util.CaixaAberto() > 0)
        {
            if (dgvLista.CurrentRow != null)
            {
                List<Financeiro> lista = new();

                using IDbContext db = Banco.Conexao();
                foreach (DataGridViewRow item in dgvLista.SelectedRows)
                {
                    int.TryParse(item.Cells["cId"].Value.ToString(), out int id);

                    // TipoPagamento is loaded with the entry because the late-payment formula
                    // reads its tolerance, interest and fine.
                    var conta = db.Financeiro.Include(x => x.TipoPagamento).First(x => x.Id == id);

                    if (conta.Baixado == false)
                    {
                        // Whole days between today and the due date; the result is negative while
                        // the entry is not yet due.
                        var diasAtraso = (decimal)DateTime.Now.Date.Subtract(conta.DataVencimento).TotalDays;

                        // Past the tolerance, the value becomes Valor + Valor × (JurosAtraso / 30
                        // × days) / 100 + Valor × MultaAtraso / 100. For example, Valor 100,
                        // JurosAtraso 3, MultaAtraso 2, tolerance 0 and 10 days late give 100 + 1
                        // + 2 = 103. Within the tolerance it stays at Valor.
                        lista.Add(new Financeiro
                        {
                            Id = conta.Id,
                            Guid = conta.Guid,
                            Numero = conta.Numero,
                            DataVencimento = conta.DataVencimento,
                            DataEmissao = conta.DataEmissao,
                            Valor = conta.Valor,
                            ValorAtualizado = conta.Baixado ? conta.ValorAtualizado : (diasAtraso > conta.TipoPagamento.DiasTolerancia ? conta.Valor + ((((conta.Valor * ((conta.TipoPagamento.JurosAtraso / 30) * diasAtraso)) / 100)) + ((conta.Valor * conta.TipoPagamento.MultaAtraso) / 100)) : conta.Valor),
                            TipoPagamentoId = conta.TipoPagamentoId,
                            ClienteCodigo = conta.ClienteCodigo,
                            Descricao = conta.Descricao,
                            Obs = conta.Obs,
                            TipoPagamento = conta.TipoPagamento,
                            ContaId = conta.ContaId
                        });
                    }
                }

                // When every selected entry is already settled, no form opens and no message is
                // shown.
                if (lista.Count > 0)
                {
                    frmBaixar frm = new(TipoFinanceiro.Contas_A_Receber, lista);

                    if (Application.OpenForms.OfType<frmBaixar>().Count() > 0)
                    {
                        Application.OpenForms[frm.Name].MaximizeBox = true;
                        Application.OpenForms[frm.Name].Focus();
                    }
                    else
                    {
                        frm.uscR = this;
                        frm.Show();
                    }

                    if (frmP != null)
                        frmP.AnimacaoMenu("Ocultar");
                }
            }
        }
        else
        {
            MessageBox.Show("Não há caixa aberto para o seu usuário", "Caixa fechado", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
    
    /// <summary>
    /// Shows the count and total of cValorAtualizado when more than one row is selected. A cell
    /// that does not parse adds 0; for example, 150.00 and 49.90 give 199.90.
    /// </summary>
    private void dgvLista_SelectionChanged(object sender, EventArgs e)
    {
        decimal total = 0;

        // Without a current row, the group box keeps its previous visibility.
        if (dgvLista.CurrentRow != null)
        {
            if (dgvLista.SelectedRows.Count > 1)
            {
                gpbSelecioandos.Visible = true;

                foreach (DataGridViewRow item in dgvLista.SelectedRows)
                {
                    decimal.TryParse(item.Cells["cValorAtualizado"].Value.ToString(), out decimal valor);
                    total += valor;
                }

                txtSelecionados.Text = $"{total:C}";
                gpbSelecioandos.Text = $"Selecionados - {dgvLista.SelectedRows.Count}";
            }
            else
                gpbSelecioandos.Visible = false;
        }
    }

    /// <summary>
    /// Reverts the settlement of each selected entry, then soft-deletes the records created from
    /// it. Entries that are not settled are skipped.
    /// </summary>
    private void btnRestaurar_Click(object sender, EventArgs e)
    {
        if (dgvLista.CurrentRow != null)
        {
            var question = "Tem certeza que deseja restaurar este lançamento?";

            if (dgvLista.SelectedRows.Count > 1)
                question = "Tem certeza que deseja restauar todos estes lançamentos selecionados?";

            if (MessageBox.Show(question, "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                foreach (DataGridViewRow item in dgvLista.SelectedRows)
                {
                    int.TryParse(item.Cells["cId"].Value.ToString(), out int Id);

                    if (Id > 0)
                    {
                        using IDbContext db = Banco.Conexao();

                        //primeiro o lançamento original

                        Financeiro financeiro = db.Financeiro.FirstOrDefault(x => x.Id == Id && x.Baixado == true);

                        // When the entry is missing or not settled, the whole chain of origin
                        // records below is skipped as well.
                        if (financeiro != null)
                        {
                            // The payment fields are cleared so the entry is open again: not
                            // partial, zero paid and no payment date.
                            financeiro.Baixado = false;
                            financeiro.Parcial = false;
                            financeiro.ValorPagamento = 0;
                            financeiro.DataPagamento = null;
                            db.SaveChanges();

                            // Reverses the register movement of the settlement itself, after the
                            // entry's own change is saved.
                            EstornarLancamentoCaixa(financeiro.Id);

                        // Records created from this entry point back to it through OrigemId =
                        // Guid. They are soft-deleted and their register movements reversed, up to
                        // six levels in this chain, with each level repeating the same OrigemId
                        // lookup for the next one not yet deleted.
                        Financeiro flabelo = db.Financeiro.FirstOrDefault(x => x.OrigemId == financeiro.Guid && x.Excluido == false);

                        if (flabelo != null)
                        {
                            flabelo.Excluido = true;
                            flabelo.ExcluidoData = DateTime.Now;
                            flabelo.ExcluidoUsuarioId = Dados.Usuario.Id;
                            // Obs is overwritten, replacing any text the record held.
                            flabelo.Obs = "Lançamento original restaurado.";
                            db.SaveChanges();
                            EstornarLancamentoCaixa(flabelo.Id);
                            
                            //Agora o segundo registro 
                            
                            Financeiro labelo = db.Financeiro.FirstOrDefault(x => x.OrigemId == financeiro.Guid && x.Excluido == false);

                            if (labelo != null)
                            {
                                labelo.Excluido = true;
                                labelo.ExcluidoData = DateTime.Now;
                                labelo.ExcluidoUsuarioId = Dados.Usuario.Id;
                                labelo.Obs = "Lançamento original restaurado.";
                                db.SaveChanges();
                                EstornarLancamentoCaixa(labelo.Id);

                                //Agora o terceiro registro 

                                Financeiro label = db.Financeiro.FirstOrDefault(x => x.OrigemId == financeiro.Guid && x.Excluido == false);

                                if (label != null)
                                {
                                    label.Excluido = true;
                                    label.ExcluidoData = DateTime.Now;
                                    label.ExcluidoUsuarioId = Dados.Usuario.Id;
                                    label.Obs = "Lançamento original restaurado.";
                                    db.SaveChanges();
                                    EstornarLancamentoCaixa(label.Id);

                                    //Quarto registro

                                    Financeiro fin = db.Financeiro.FirstOrDefault(x => x.OrigemId == financeiro.Guid && x.Excluido == false);

                                    if (fin != null)
                                    {
                                        fin.Excluido = true;
                                        fin.ExcluidoData = DateTime.Now;
                                        fin.ExcluidoUsuarioId = Dados.Usuario.Id;
                                        fin.Obs = "Lançamento original restaurado.";
                                        db.SaveChanges();
                                        EstornarLancamentoCaixa(fin.Id);
                                        //Quinto Registro
                                        
                                        Financeiro la = db.Financeiro.FirstOrDefault(x => x.OrigemId == financeiro.Guid && x.Excluido == false);

                                        if (la != null)
                                        {
                                            la.Excluido = true;
                                            la.ExcluidoData = DateTime.Now;
                                            la.ExcluidoUsuarioId = Dados.Usuario.Id;
                                            la.Obs = "Lançamento original restaurado.";
                                            db.SaveChanges();
                                            EstornarLancamentoCaixa(la.Id);
                                            //Sexto Registro
                                            
                                            Financeiro lama = db.Financeiro.FirstOrDefault(x => x.OrigemId == financeiro.Guid && x.Excluido == false);

                                            // Records past this level that still carry the same
                                            // OrigemId stay as they are.
                                            if (lama != null)
                                            {
                                                lama.Excluido = true;
                                                lama.ExcluidoData = DateTime.Now;
                                                lama.ExcluidoUsuarioId = Dados.Usuario.Id;
                                                lama.Obs = "Lançamento original restaurado.";
                                                db.SaveChanges();
                                                EstornarLancamentoCaixa(lama.Id);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        }
                    }
                }

                // The list is reloaded once, after every selected row.
                Carregar();
            }
        }
    }

    /// <summary>
    /// Passes unsettled selected entries to frmBoleto with ValorAtualizado equal to Valor, so no
    /// interest or fine is applied here, unlike in the settle action. This form is not given uscR.
    /// </summary>
    private void btnBoleto_Click(object sender, EventArgs e)
    {
        if (dgvLista.CurrentRow != null)
        {
            List<Financeiro> lista = new();

            using IDbContext db = Banco.Conexao();
            foreach (DataGridViewRow item in dgvLista.SelectedRows)
            {
                int.TryParse(item.Cells["cId"].Value.ToString(), out int id);

                var conta = db.Financeiro.First(x => x.Id == id);

                if (conta.Baixado == false)
                {

                    lista.Add(new Financeiro
                    {
                        Id = conta.Id,
                        Guid = conta.Guid,
                        Numero = conta.Numero,
                        DataVencimento = conta.DataVencimento,
                        DataEmissao = conta.DataEmissao,
                        Valor = conta.Valor,
                        ValorAtualizado = conta.Valor,
                        TipoPagamentoId = conta.TipoPagamentoId,
                        ClienteCodigo = conta.ClienteCodigo,
                        Descricao = conta.Descricao,
                        Obs = conta.Obs
                    });
                }
            }

            if (lista.Count > 0)
            {
                frmBoleto frm = new(lista);

                if (Application.OpenForms.OfType<frmBoleto>().Count() > 0)
                {
                    Application.OpenForms[frm.Name].MaximizeBox = true;
                    Application.OpenForms[frm.Name].Focus();
                }
                else
                    frm.Show();

                if (frmP != null)
                    frmP.AnimacaoMenu("Ocultar");
            }
        }
    }

    /// <summary>
    /// Sends one WhatsApp collection message for each unsettled selected entry, and only when
    /// CfgWhats is set. The method is async void, so the UI stays responsive while messages go out
    /// one at a time.
    /// </summary>
    private async void btnCobranca_Click(object sender, EventArgs e)
    {
        if (this.CfgWhats != null && dgvLista.CurrentRow != null)
        {
            List<Financeiro> lista = new();

            // The entries are copied and this context is disposed before any await, so no context
            // stays open while sending.
            using (IDbContext db = Banco.Conexao())
            {
                foreach (DataGridViewRow item in dgvLista.SelectedRows)
                {
                    int.TryParse(item.Cells["cId"].Value.ToString(), out int id);

                    var conta = db.Financeiro.First(x => x.Id == id);

                    if (conta.Baixado == false)
                    {
                        lista.Add(new Financeiro
                        {
                            Id = conta.Id,
                            Guid = conta.Guid,
                            Numero = conta.Numero,
                            DataVencimento = conta.DataVencimento,
                            DataEmissao = conta.DataEmissao,
                            Valor = conta.Valor,
                            ValorAtualizado = conta.Valor,
                            TipoPagamentoId = conta.TipoPagamentoId,
                            ClienteCodigo = conta.ClienteCodigo,
                            Descricao = conta.Descricao,
                            Obs = conta.Obs
                        });
                    }
                }
            }

            if (lista.Count > 0)
            {
                foreach (var item in lista)
                {
                    string numeroWhatsapp = string.Empty;
                    Cliente cliente = null;

                    using (IDbContext db = Banco.Conexao())
                    {
                        // Contato is included because the phone number is read from it.
                        cliente = db.Cliente.Where(x => x.Codigo == (int)item.ClienteCodigo).Include(x => x.Contato)
                            .FirstOrDefault();

                        // Mask characters are removed from Phone1; when no customer matches, the
                        // number stays empty and only the 55 prefix is sent.
                        if (cliente != null)
                            numeroWhatsapp = Util.LimparMascara(cliente.Contato.Phone1);
                    }

                    EnviarMensagem enviarMensagem = new EnviarMensagem();
                    // Each send is awaited before the next one starts, so messages go out in
                    // selection order.
                    await enviarMensagem.EnviarTexto(new Texto()
                    {
                        instance = CfgWhats.ApiKey, message = TratarTexto(CfgCobranca.Mensagem, item, cliente),
                        telephone = $"55{numeroWhatsapp}"
                    });

                    // Waits ten seconds between messages without blocking the UI thread.
                    await Task.Delay(10000);
                }
            }
        }
    }

    /// <summary>
    /// Fills the placeholders of the collection template with entry and customer data. The due date
    /// uses dd/MM/yyyy and the value uses the current culture's currency format. When cliente is
    /// null, the name placeholders become empty, and {ClienteCodigo} is removed, because
    /// String.Replace removes matches when the new value is null.
    /// </summary>
    private string TratarTexto(string texto, Financeiro item, Cliente cliente)
    {
        var t = texto
            .Replace("{Vencimento}", item.DataVencimento.ToString("dd/MM/yyyy"))
            .Replace("{Valor}", $"{item.Valor:C}")
            .Replace("{ClienteFantasia}", cliente?.ApelidoFantasia ?? string.Empty)
            .Replace("{ClienteRazao}", cliente?.NomeRazao ?? string.Empty)
            .Replace("{ClienteCodigo}", cliente?.Codigo.ToString());

        return t;
    }
    
    /// <summary>
    /// Runs the tutorial registered under the key "Recebimentos".
    /// </summary>
    private void btnTutorial_Click(object sender, EventArgs e)
    {
        Tutoriais.Executar("Recebimentos");
    }
    
    /// <summary>
    /// For the current row, opens the note linked through SaidaId as a modal dialog. A null or zero
    /// SaidaId opens nothing.
    /// </summary>
    private void btnHistorico_Click(object sender, EventArgs e)
    {
        if (dgvLista.CurrentRow != null)
        {
            if (int.TryParse(dgvLista.CurrentRow.Cells["cId"].Value.ToString(), out int id))
            {
                using IDbContext db = Banco.Conexao();

                var conta = db.Financeiro.Where(x => x.Id == id).FirstOrDefault();

                if (conta != null)
                {
                    if (conta.SaidaId > 0)
                    {
                        var frm = new frmNota((int)conta.SaidaId);
                        var ctrl = this.TopLevelControl;
                        // The top-level window and this control are disabled while the note is
                        // open, and the FormClosed handler turns both back on.
                        ctrl.Enabled = false;
                        Enabled = false;
                        frm.FormClosed += delegate
                        {
                            Enabled = true;
                            ctrl.Enabled = true;
                        };
                        frm.ShowDialog(this);
                    }
                }
            }
        }
    }
    #endregion

    /// <summary>
    /// Disposes the designer's components container only when called from Dispose, then lets the
    /// base class release the control.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
