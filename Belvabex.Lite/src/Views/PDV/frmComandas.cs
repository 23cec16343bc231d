/*
 * Lists the comandas, lets the user cancel one, and copies a chosen one into the open sale.
 * Carregar reads every comanda and keeps those numbered 1 to 100. For each it works out a status
 * text and whether a valid note exists, then filters and sorts by the form's controls and binds
 * the result to the grid. btnImportar_Click takes the selected row's Id, can finalize the comanda
 * first, and adds its active items and payments to the sale in SaidaId. It then updates the sale
 * header, links the comanda to that sale and refreshes uscP before closing. btnCancelar_Click
 * marks a comanda cancelled unless a finished sale still uses it.
 */
using Belvabex.Data;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using Belvabex.Lite.Properties;
using Belvabex.Lite.Views.PDV;
using Microsoft.EntityFrameworkCore;
using System.Data;

namespace Belvabex.Lite.Views.PDV
{
    public partial class frmComandas : Form
    {
        /// <summary>
        /// PDV control refreshed after a successful import; it is read only in btnImportar_Click,
        /// after the changes are saved, so the caller assigns it before the user can import.
        /// </summary>
        public uscPDV uscP { get; set; }
        /// <summary>
        /// Id of the sale that imported items and payments are attached to; set once by the
        /// constructor and never changed.
        /// </summary>
        private int SaidaId { get; set; }

        public frmComandas(int saidaId)
        {
            InitializeComponent();
            SaidaId = saidaId;
        }

        private void frmComandas_Load(object sender, EventArgs e)
        {
            // Setting SelectedIndex raises SelectedIndexChanged, but those handlers reload only
            // when the combo has focus, so Carregar runs just once here.
            cmbOrdem.SelectedIndex = 0;
            cmbExibir.SelectedIndex = 1;

            Carregar();
        }

        public void Carregar()
        {
            var lista = new List<Comandas>();

            using var db = Banco.Conexao();

            // The whole table is loaded into memory; grouping by number and the filters below all
            // run on this list.
            List<Comanda> query = db.Comanda.Where(x => x.Id > 0).ToList();

            //Listar 100 comandas
            for (int c = 1; c <= 100; c++)
            {
                // Only numbers 1 to 100 are gathered, so a comanda with any other number never
                // appears. Within a number rows go by ascending Id, e.g. number 3 with Ids 9 and 4
                // gives 4 then 9. The sorts below are stable, so ties keep this order.
                var reg = query.Where(x => x.Numero == c).OrderBy(x => x.Id).ToList();

                if (reg.Any() == true)
                {
                    foreach (Comanda comanda in reg)
                    {
                        // Data is the closing date, so a comanda still in progress may have none.
                        // Cancelado wins over Finalizada, so a cancelled and finalized comanda
                        // shows "Cancelada". Nota runs one query per comanda and is true only when
                        // the linked sale is finished, not cancelled, not deleted and not of model
                        // ECF. A SaidaId matching no sale gives false.
                        lista.Add(new Comandas
                        {
                            Id = comanda.Id,
                            Numero = comanda.Numero,
                            Cliente = comanda.Cliente,
                            Data = comanda.DataEncerramento,
                            Total = comanda.Total,
                            Situacao = comanda.Cancelado == true ? "Cancelada" : comanda.Finalizada == true ? "Finalizada" : "Em andamento",
                            Nota = db.Saida.Any(x => x.Id == comanda.SaidaId && x.Cancelado == false && x.Finalizado == true && x.Excluido == false && x.Modelo != Data.Enuns.TipoNota.ECF)
                        });
                    }
                }
            }

            // The designer starts this box checked, so by default only comandas without a note are
            // listed.
            if (ckbSemNota.Checked == true)
            {
                lista = lista.Where(x => x.Nota == false).ToList();
            }

            //Exibir
            switch (cmbExibir.Text)
            {
                // "Todas" matches no case and leaves the list unfiltered; "Validas" drops
                // cancelled rows. The literals must match the Situacao texts set above exactly.
                case "Validas":
                    lista = lista.Where(x => x.Situacao == "Em andamento" || x.Situacao == "Finalizada").ToList();
                    break;

                case "Finalizadas":
                    lista = lista.Where(x => x.Situacao == "Finalizada").ToList();
                    break;

                case "Em andamento":
                    lista = lista.Where(x => x.Situacao == "Em andamento").ToList();
                    break;

                case "Canceladas":
                    lista = lista.Where(x => x.Situacao == "Cancelada").ToList();
                    break;
            }

            //Ordem
            switch (cmbOrdem.Text)
            {
                // Id, Número and Data sort newest or highest first, while Cliente and Total sort
                // ascending. In the descending Data sort, rows with no date come last.
                case "Id":
                    lista = lista.OrderByDescending(x => x.Id).ToList();
                    break;

                case "Número":
                    lista = lista.OrderByDescending(x => x.Numero).ToList();
                    break;

                case "Cliente":
                    lista = lista.OrderBy(x => x.Cliente).ToList();
                    break;

                case "Data":
                    lista = lista.OrderByDescending(x => x.Data).ToList();
                    break;

                case "Total":
                    lista = lista.OrderBy(x => x.Total).ToList();
                    break;
            }

            // The grid maps columns to these properties through each column's DataPropertyName, so
            // renaming a Comandas property breaks that column.
            dgvLista.DataSource = lista.ToList();
        }

        private void btnImportar_Click(object sender, EventArgs e)
        {
            try
            {
                // With an empty grid CurrentRow is null and the exception goes to the catch below.
                // A failed parse leaves id at 0, which the check below skips.
                _ = int.TryParse(dgvLista.CurrentRow.Cells["cId"].Value.ToString(), out int id);

                if (id > 0)
                {
                    using var db = Banco.Conexao();

                    var comanda = db.Comanda.Where(x => x.Id == id).FirstOrDefault();

                    if (comanda != null)
                    {
                        if (comanda.Cancelado == true)
                        {
                            MessageBox.Show("Comanda cancelada.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                            return;
                        }

                        // A link to a sale that is not cancelled blocks import even if that sale
                        // is unfinished. If the linked sale was cancelled, the comanda can be
                        // imported again.
                        if (comanda.SaidaId > 0 && db.Saida.Any(x => x.Id == comanda.SaidaId && x.Cancelado == false) == true)
                        {
                            MessageBox.Show("Comanda já importada em uma venda.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                            return;
                        }

                        var itens = db.ComandaItem.Where(x => x.ComandaId == comanda.Id && x.Cancelado == false).ToList();
                        var pagamentos = db.Pagamento.Where(x => x.ComandaId == comanda.Id && x.Cancelado == false).ToList();
                        // Counts the target sale's active items so new sequence numbers continue
                        // after them: with 3 existing items the first imported item gets 4.
                        var item = db.SaidaItem.Where(x => x.Cancelado == false && x.SaidaId == SaidaId).ToList().Count();

                        //Importar
                        if (itens.Count > 0)
                        {
                            // A comanda with no active items does nothing, with no message.
                            bool next = true;
                            //Se nao estiver finalizada pode finalizar agora.
                            if (comanda.Finalizada == false)
                            {
                                // Finalizing recomputes the totals from active items: subtotal 50,
                                // surcharge 5 and discount 2 give 53. It is saved at once, so it
                                // stays saved even if a later step fails. Answering No stops the
                                // import.
                                if (MessageBox.Show("Comanda ainda não finalizada. \r\n\r\nDeseja finalizar agora?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    comanda.Finalizada = true;
                                    comanda.DataEncerramento = DateTime.Now;
                                    comanda.Subtotal = itens.Sum(x => x.Total);
                                    comanda.Desconto = itens.Sum(x => x.Desconto);
                                    comanda.Acrescimo = itens.Sum(x => x.Acrescimo);
                                    comanda.Total = comanda.Subtotal + comanda.Acrescimo - comanda.Desconto;

                                    db.SaveChanges();
                                }
                                else
                                {
                                    next = false;
                                }
                            }

                            if (next == true)
                            {
                                int seq = (1 + item);

                                foreach (ComandaItem comandaItem in itens)
                                {
                                    // The product is found by its code, with Tributacao loaded so
                                    // the tax fields below can be copied from it.
                                    var prod = db.Produto.Where(x => x.Codigo == comandaItem.Codigo).Include(x => x.Tributacao).FirstOrDefault();
                                    var saidaItem = new SaidaItem();

                                    saidaItem.Guid = Guid.NewGuid();
                                    saidaItem.Sequencia = seq;
                                    saidaItem.SaidaId = SaidaId;
                                    saidaItem.ProdutoId = prod.Id;
                                    saidaItem.Barras = prod.Barras;
                                    saidaItem.Codigo = comandaItem.Codigo;
                                    saidaItem.Descricao = comandaItem.Descricao;
                                    saidaItem.Quantidade = comandaItem.Quantidade;
                                    saidaItem.Desconto = comandaItem.Desconto;
                                    saidaItem.Acrescimo = comandaItem.Acrescimo;
                                    saidaItem.ValorUnitario = comandaItem.Valor;
                                    // The line total is unit price times quantity, e.g. 2 x 7.50 =
                                    // 15.00. Discount and surcharge are kept in their own fields
                                    // and not applied here.
                                    saidaItem.ValorTotal = comandaItem.Valor * comandaItem.Quantidade;
                                    saidaItem.Atacado = false;
                                    saidaItem.Unidade = comandaItem.Unidade;
                                    // The item is attributed to the logged-in user, not to whoever
                                    // opened the comanda.
                                    saidaItem.UsuarioId = Dados.Usuario.Id;

                                    // Tax codes are copied only when the product has a Tributacao;
                                    // otherwise those fields keep their defaults.
                                    if (prod.Tributacao != null)
                                    {
                                        saidaItem.IcmsCST = prod.Tributacao.IcmsCst;
                                        saidaItem.CFOP = prod.Tributacao.NFCeCfop;
                                        saidaItem.NCM = prod.NCM;
                                        saidaItem.CEST = prod.CEST;
                                        saidaItem.PisCST = prod.Tributacao.PisCst;
                                        saidaItem.CofinsCST = prod.Tributacao.CofinsCst;

                                        // Codes shorter than the full length are cleared: an NCM
                                        // needs 8 characters and a CEST 7, so "2203" becomes
                                        // empty.
                                        if (string.IsNullOrEmpty(saidaItem.NCM) == false && saidaItem.NCM.Length < 8)
                                        {
                                            saidaItem.NCM = string.Empty;
                                        }

                                        if (string.IsNullOrEmpty(saidaItem.CEST) == false && saidaItem.CEST.Length < 7)
                                        {
                                            saidaItem.CEST = string.Empty;
                                        }
                                    }

                                    db.SaidaItem.Add(saidaItem);

                                    seq++;
                                }

                                if (pagamentos.Count > 0)
                                {
                                    // Each payment is duplicated onto the sale with a new Guid and
                                    // the current time; the comanda's own payment rows stay as
                                    // they are. Total adds interest and extra but not the
                                    // discount, e.g. 100 + 0 + 5 = 105.
                                    foreach (Pagamento pag in pagamentos)
                                    {
                                        var pagamento = new Pagamento();

                                        pagamento.Guid = Guid.NewGuid();
                                        pagamento.SaidaId = SaidaId;
                                        pagamento.UsuarioId = pag.UsuarioId;
                                        pagamento.Data = DateTime.Now;
                                        pagamento.DataVencimento = pag.DataVencimento;
                                        pagamento.TipoPagamentoId = pag.TipoPagamentoId;
                                        pagamento.Valor = pag.Valor;
                                        pagamento.Desconto = pag.Desconto;
                                        pagamento.Adicional = pag.Adicional;
                                        pagamento.AVista = pag.AVista;
                                        pagamento.Cancelado = false;
                                        pagamento.Juros = pag.Juros;
                                        pagamento.Numero = pag.Numero;
                                        pagamento.Obs = pag.Obs;
                                        pagamento.Parcela = pag.Parcela;
                                        pagamento.Parcelas = pag.Parcelas;
                                        pagamento.Total = pag.Valor + pag.Juros + pag.Adicional;
                                        pagamento.Troco = pag.Troco;
                                        pagamento.Descricao = pag.Descricao;
                                        pagamento.Data = DateTime.Now;
                                        pagamento.AVista = pag.AVista;
                                        pagamento.TPag = pag.TPag;

                                        db.Pagamento.Add(pagamento);
                                    }
                                }

                                // The sale header takes the comanda's surcharge, discount and
                                // client, and an Obs such as "Comanda: 12 - Mesa:5".
                                var saida = db.Saida.Where(x => x.Id == SaidaId).FirstOrDefault();

                                if (saida != null)
                                {
                                    saida.Acrescimo = comanda.Acrescimo;
                                    saida.Desconto = comanda.Desconto;
                                    saida.Destinatario = comanda.Cliente;
                                    saida.ClienteCodigo = comanda.ClienteCodigo;
                                    saida.Obs = $"Comanda: {comanda.Id} - Mesa:{comanda.Numero}";
                                }

                                // The comanda is linked to the sale only after the items and
                                // payments are saved, in a second save. If nothing was written,
                                // the form stays open and uscP is not refreshed.
                                if (db.ChangeTracker.HasChanges() == true && db.SaveChanges() > 0)
                                {
                                    comanda.SaidaId = SaidaId;
                                    db.SaveChanges();

                                    // Refreshes the PDV so the imported items show up, then closes
                                    // this form.
                                    uscP.CarregarListaItens();
                                    uscP.RedefinirProduto();

                                    Close();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception during lookup, import or save is shown as a message and the form
                // stays open.
                MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
        }

        private void cmbExibir_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ContainsFocus limits reloads to changes the user makes; the change made by the Load
            // handler does not reload.
            if (cmbExibir.ContainsFocus == true)
            {
                Carregar();
            }
        }

        private void cmbOrdem_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same guard as for cmbExibir: only a change made by the user reloads.
            if (cmbOrdem.ContainsFocus == true)
            {
                Carregar();
            }
        }

        private void ckbSemNota_CheckedChanged(object sender, EventArgs e)
        {
            // Same guard: only the user's click reloads the list.
            if (ckbSemNota.ContainsFocus == true)
            {
                Carregar();
            }
        }

        private void frmComandas_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form gets these keys before the focused control does:
            // Escape closes and F1 imports.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            else
            if (e.KeyCode == Keys.F1)
            {
                btnImportar.PerformClick();
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            try
            {
                _ = int.TryParse(dgvLista.CurrentRow.Cells["cId"].Value.ToString(), out int id);

                if (id > 0)
                {
                    using var db = Banco.Conexao();

                    var comanda = db.Comanda.Where(x => x.Id == id).FirstOrDefault();

                    if (comanda != null)
                    {
                        if (comanda.Cancelado == true)
                        {
                            MessageBox.Show("Comanda já cancelada.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                            return;
                        }

                        // Only a finished sale that is not cancelled blocks cancelling, so a
                        // comanda linked to a sale still in progress can be cancelled.
                        if (comanda.SaidaId > 0)
                        {
                            if (db.Saida.Any(x => x.Id == comanda.SaidaId && x.Cancelado == false && x.Finalizado == true) == true)
                            {
                                MessageBox.Show("Há uma venda vinculada a essa comanda, cancele primeiro a venda.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                                return;
                            }
                        }

                        // The default button is No, so pressing Enter does not cancel.
                        if (MessageBox.Show("Deseja mesmo cancelar essa comanda?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            // The row is marked with the time and the user instead of being
                            // deleted. The reload then hides it under the "Validas" filter.
                            comanda.Cancelado = true;
                            comanda.CanceladoData = DateTime.Now;
                            comanda.CanceladoUsuarioId = Dados.Usuario.Id;

                            db.SaveChanges();

                            Carregar();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Row shape bound to the grid. Situacao holds one of three fixed texts that the status
        /// filter compares against.
        /// </summary>
        class Comandas
        {
            public int Id { get; set; }
            public int Numero { get; set; }
            public string Cliente { get; set; } = string.Empty;
            public DateTime? Data { get; set; }
            public decimal Total { get; set; }
            public string Situacao { get; set; } = string.Empty;
            public bool Nota { get; set; }
        }
    }
}
