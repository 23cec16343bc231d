/*
 * Lets the user pick a destination stock for a transfer and books the transfer there. On load,
 * every active stock except the origin becomes a radio button. On click, the checked radio's Tag
 * gives the destination id. If the transfer already points at that destination and the user
 * confirms, Estornar runs first. LancarTransferencia then saves the destination, and
 * LancarHistorico writes an exit row and an entry row per item, with LancarEstoque adjusting each
 * balance. Every helper opens its own Banco.Conexao context, so each step reads only what the
 * earlier steps have already saved.
 */
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;

namespace Belvabex.Lite.Views.Estoque.Transferencia
{
    public partial class frmFinalizar : Form
    {
        /// <summary>
        /// ID da transferencia a ser finalizada;
        /// </summary>
        int TransferenciaId { get; set; }
        /// <summary>
        /// Stock the goods leave from; it is left out of the destination choices and used as the
        /// origin of the transfer's movements.
        /// </summary>
        int OrigemId { get; set; }

        /// <summary>
        /// User control de da onde a chamada foi realizada;
        /// Usado apenas no caso de chamada if screen
        /// </summary>
        public uscTransferencia uscN { get; set; }

        /// <summary>
        /// Both ids are stored before InitializeComponent, so they are set by the time the Load
        /// event queries with OrigemId.
        /// </summary>
        public frmFinalizar(int transferenciaId, int origemId)
        {
            TransferenciaId = transferenciaId;
            OrigemId = origemId;

            InitializeComponent();
        }

        private void frmFinalizar_Load(object sender, EventArgs e)
        {
            using (var db = Banco.Conexao())
            {
                // Only active stocks other than the origin are offered, ordered by name, so a
                // transfer cannot be sent back to its own origin.
                var estoques = db.Estoque.Where(x => x.Ativo && x.Id != OrigemId).OrderBy(x => x.Nome).ToList();
                foreach (var estoque in estoques)
                {
                    var radio = new RadioButton();
                    // This Name, for example "Estoque7", is the text shown in the already-booked
                    // confirmation message.
                    radio.Name = $"Estoque{estoque.Id}";
                    radio.Text = estoque.Nome + " - " + estoque.Descricao;
                    // The stock id travels in Tag, and btnFinalizar_Click reads it back with
                    // ToString and int.TryParse.
                    radio.Tag = estoque.Id;
                    // Nothing starts checked, so clicking Finalizar before choosing a stock does
                    // nothing and the form stays open.
                    radio.Checked = false;
                    radio.Dock = DockStyle.Top;
                    panPrincipal.Controls.Add(radio);
                }
            }
        }

        /// <summary>
        /// Lança a transferencia no Historico e no Estoque;
        /// </summary>
        /// <param name="estoqueDestino"></param>
        /// <returns></returns>
        private bool LancarTransferencia(Data.Models.Estoque estoqueDestino)
        {
            // The destination is saved before LancarHistorico is called, because that method
            // reloads the transfer in its own context and reads EstoqueDestinoId for the entry
            // rows; unsaved, the entry would go to stock 0 via GetValueOrDefault.
            using (var db = Banco.Conexao())
            {
                var transferencia = db.Transferencia.FirstOrDefault(x => x.Id == TransferenciaId);
                if (transferencia != null)
                {
                    transferencia.EstoqueDestinoId = estoqueDestino.Id;
                    db.SaveChanges();

                    // Finalizado is set here only when every item's history and balance were
                    // written.
                    if (LancarHistorico(TransferenciaId))
                    {
                        transferencia.Finalizado = true;
                        db.SaveChanges();

                        return true;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Lança o Historico, isso é feito apenas uma vez, 
        /// lança primeiro como saida da origem, depois como entrada no destino;
        /// </summary>
        /// <param name="transferenciaId"></param>
        /// <returns></returns>
        private bool LancarHistorico(int transferenciaId)
        {
            // Once set, flaErro makes the loop skip the remaining items, but rows already saved
            // for earlier items stay in the database; the method returns its negation.
            var flaErro = false;
            using (var db = Banco.Conexao())
            {
                var transferencia = db.Transferencia.FirstOrDefault(x => x.Id == transferenciaId);
                if (transferencia != null)
                {
                    // Cancelled items are left out, so they move no stock.
                    var itens = db.TransferenciaItem.Where(x => x.TransferenciaId == transferenciaId && x.Cancelado == false).ToList();
                    foreach (var item in itens)
                    {
                        if (!flaErro)
                        {
                            // The same quantity and unit value are used for both the exit and the
                            // entry row, so the two stocks change by equal amounts.
                            var quantidade = item.Quantidade;
                            var descMovimento = DescricaoMovimento.Transferencia;
                            var tipMovimento = TipoMovimento.Saida;

                            #region Saida
                            var historico = new ProdutoHistorico();
                            historico.Guid = Guid.NewGuid();
                            historico.Codigo = item.Codigo;
                            historico.Quantidade = quantidade;
                            historico.Valor = item.Valor;
                            historico.Data = DateTime.Now;
                            historico.DataMovimento = DateTime.Now;
                            historico.TipoMovimento = tipMovimento;
                            historico.DescricaoMovimento = descMovimento;
                            historico.ProdutoId = item.ProdutoId;
                            historico.EmpresaId = transferencia.EmpresaId;
                            // The origin id is nullable here; the explicit cast throws
                            // InvalidOperationException if the transfer has no origin.
                            historico.EstoqueId = (int)transferencia.EstoqueOrigemId;
                            historico.UsuarioId = Dados.Usuario.Id;
                            historico.TransferenciaItemId = item.Id;

                            db.ProdutoHistorico.Add(historico);
                            // After Add the tracker always reports changes; a SaveChanges result
                            // of 0 rows is treated as a failure.
                            if (db.ChangeTracker.HasChanges())
                            {
                                if (db.SaveChanges() != 0)
                                {
                                    // The origin balance is lowered before the entry row is
                                    // created, so if that update fails the item gets an exit row
                                    // but no entry.
                                    if (LancarEstoque(item, historico))
                                    {
                                        #endregion

                                        #region Entrada

                                        tipMovimento = TipoMovimento.Entrada;
                                        var historicoDestino = new ProdutoHistorico();
                                        historicoDestino.Guid = Guid.NewGuid();
                                        historicoDestino.Codigo = item.Codigo;
                                        historicoDestino.Quantidade = quantidade;
                                        historicoDestino.Valor = item.Valor;
                                        historicoDestino.Data = DateTime.Now;
                                        historicoDestino.DataMovimento = DateTime.Now;
                                        historicoDestino.TipoMovimento = tipMovimento;
                                        historicoDestino.DescricaoMovimento = descMovimento;
                                        historicoDestino.ProdutoId = item.ProdutoId;
                                        historicoDestino.EmpresaId = transferencia.EmpresaId;
                                        // Reads the destination saved by LancarTransferencia; a
                                        // null value becomes stock 0.
                                        historicoDestino.EstoqueId = transferencia.EstoqueDestinoId.GetValueOrDefault();
                                        historicoDestino.UsuarioId = Dados.Usuario.Id;
                                        historicoDestino.TransferenciaItemId = item.Id;

                                        db.ProdutoHistorico.Add(historicoDestino);
                                        if (db.ChangeTracker.HasChanges())
                                        {
                                            if (db.SaveChanges() != 0)
                                            {
                                                if (!LancarEstoque(item, historicoDestino))
                                                {
                                                    flaErro = true;
                                                }
                                            }
                                            else
                                            {
                                                flaErro = true;
                                            }
                                        }
                                        #endregion
                                    }
                                    else
                                    {
                                        flaErro = true;
                                    }
                                }
                                else
                                {
                                    flaErro = true;
                                }
                            }
                        }
                    }
                }
            }

            return !flaErro;
        }

        /// <summary>
        /// Lança o lote do estoque que foi encaminhado
        /// </summary>
        /// <param name="transferenciaItem"></param>
        /// <param name="historico"></param>
        /// <returns></returns>
        private bool LancarEstoque(TransferenciaItem transferenciaItem, ProdutoHistorico historico)
        {
            // The balance row is found by product and by the history row's stock, so the same
            // method serves the origin exit and the destination entry.
            using (var db = Banco.Conexao())
            {
                var flaEntrada = false;
                var estoque = db.ProdutoEstoque.FirstOrDefault(x => x.ProdutoId == transferenciaItem.ProdutoId && x.EstoqueId == historico.EstoqueId);
                if (estoque == null)
                {
                    // A stock with no balance row gets a new one, starting from its default
                    // balance; an exit of 3 from a new row with a balance of 0 gives -3.
                    flaEntrada = true;
                    estoque = new ProdutoEstoque();
                    estoque.Guid = Guid.NewGuid();
                    estoque.Data = DateTime.Now;
                    estoque.Codigo = transferenciaItem.Codigo;
                    estoque.ProdutoId = transferenciaItem.ProdutoId;
                    estoque.EmpresaId = historico.EmpresaId;
                    estoque.EstoqueId = historico.EstoqueId;
                }

                // For example, with Saldo 10 and quantity 3, a Saida leaves 7, and an Entrada of 3
                // into a row with 2 gives 5.
                if (historico.TipoMovimento == TipoMovimento.Saida)
                {
                    estoque.Saldo -= transferenciaItem.Quantidade;
                }
                else
                {
                    estoque.Saldo += transferenciaItem.Quantidade;
                }

                if (flaEntrada)
                {
                    db.ProdutoEstoque.Add(estoque);
                }
                // The && short-circuits, so when nothing changed, no save is attempted and the
                // method returns true.
                if (db.ChangeTracker.HasChanges() && db.SaveChanges() == 0)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The &amp;&amp; chain runs the steps in order: note, then history, then balance. A
        /// failing step stops the later ones, but earlier saves are not undone.
        /// </summary>
        private bool Estornar(int entradaId)
        {
            if (EstornarNota(entradaId) && EstornarHistorico(entradaId) && EstornarEstoque(entradaId))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Chama rotina que marca a nota como excluida
        /// </summary>
        /// <returns></returns>
        private bool EstornarNota(int entradaId)
        {
            // Marks the note as deleted, with a timestamp and the user, instead of removing the
            // row; it returns false when the note is missing or nothing was saved.
            using (var db = Banco.Conexao())
            {
                var nota = db.Entrada.FirstOrDefault(x => x.Id == entradaId);

                if (nota == null)
                {
                    return false;
                }

                nota.Excluido = true;
                nota.ExcluidoData = DateTime.Now;
                nota.ExcluidoUsuarioId = Dados.Usuario.Id;

                if (db.ChangeTracker.HasChanges() && db.SaveChanges() > 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        ///  Chama rotina que marca o historico como Entrada_Estorno
        /// </summary>
        /// <returns></returns>
        private bool EstornarHistorico(int entradaId)
        {

            using (var db = Banco.Conexao())
            {
                // First throws if the note is missing. Through Estornar this is reached only after
                // EstornarNota has found it.
                var nota = db.Entrada.First(x => x.Id == entradaId);
                // Only items that are neither cancelled nor deleted are reversed, matching the
                // filter in EstornarEstoque.
                var produtos = db.EntradaItem.Where(x => x.EntradaId == entradaId && x.Cancelado == false && x.Excluido == false).ToList();
                foreach (var produto in produtos)
                {
                    var quantidade = produto.Quantidade;
                    var descMovimento = DescricaoMovimento.Entrada_Estorno;
                    var tipMovimento = TipoMovimento.Saida;
                    // Each item gets a Saida row marked Entrada_Estorno, recording the reversal as
                    // stock leaving.
                    var historico = new ProdutoHistorico();
                    historico.Guid = Guid.NewGuid();
                    historico.Codigo = produto.Codigo;
                    historico.Quantidade = quantidade;
                    // Unit value is the line total divided by quantity; for example, vTotal 50
                    // with quantity 4 gives 12.5.
                    historico.Valor = produto.vTotal / quantidade;
                    historico.Data = DateTime.Now;
                    historico.DataMovimento = DateTime.Now;
                    historico.TipoMovimento = tipMovimento;
                    historico.DescricaoMovimento = descMovimento;
                    historico.ProdutoId = produto.ProdutoId;
                    historico.EmpresaId = nota.EmpresaId;
                    // A note without a stock records its reversal rows against stock 0.
                    historico.EstoqueId = nota.EstoqueId.HasValue ? nota.EstoqueId.Value : 0;
                    historico.UsuarioId = Dados.Usuario.Id;
                    historico.EntradaItemId = produto.Id;

                    db.ProdutoHistorico.Add(historico);
                }

                // All reversal rows are saved in one call; an empty item list adds nothing, so the
                // method returns true without saving.
                if (db.ChangeTracker.HasChanges() && db.SaveChanges() == 0)
                {
                    return false; 
                }
            }
            return true;
        }

        /// <summary>
        /// Chama rotina que desconta do estoque o valor encaminhado
        /// </summary>
        /// <returns></returns>
        private bool EstornarEstoque(int entradaId)
        {
            using (var db = Banco.Conexao())
            {
                // Loaded with First, so a missing note throws instead of returning false.
                var entrada = db.Entrada.First(x => x.Id == entradaId);
                var itens = db.EntradaItem.Where(x => x.EntradaId == entradaId && x.Cancelado == false && x.Excluido == false).ToList();
                foreach (var item in itens)
                {
                    var flaEntrada = false;
                    // The lookup queries the database, so each item is saved before the next one;
                    // a second item of the same product then finds the row the first created.
                    var estoque = db.ProdutoEstoque.FirstOrDefault(x => x.ProdutoId == item.ProdutoId && x.EstoqueId == entrada.EstoqueId);
                    if (estoque == null)
                    {
                        flaEntrada = true;
                        estoque = new ProdutoEstoque();
                        estoque.Guid = Guid.NewGuid();
                        estoque.Data = DateTime.Now;
                        estoque.Codigo = item.Codigo;
                        estoque.ProdutoId = item.ProdutoId;
                        estoque.EmpresaId = entrada.EmpresaId;
                        estoque.EstoqueId = entrada.EstoqueId.HasValue ? entrada.EstoqueId.Value : 0;
                    }

                    // For example, Saldo 8 and item quantity 3 leave 5; a row created just above
                    // starts from its default balance.
                    estoque.Saldo -= item.Quantidade;

                    if (flaEntrada)
                    {
                        db.ProdutoEstoque.Add(estoque);
                    }

                    // A failed save stops at this item and returns false, while the balances of
                    // earlier items stay saved.
                    if (db.ChangeTracker.HasChanges() && db.SaveChanges() == 0)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Radio buttons in one panel are mutually exclusive, so at most one matches; the loop
        /// still walks every control in panPrincipal.
        /// </summary>
        private void btnFinalizar_Click(object sender, EventArgs e)
        {
            var flaExito = false;
            using (var db = Banco.Conexao())
            {
                foreach (var item in panPrincipal.Controls)
                {
                    var flaLancar = true;
                    var flaAtualizar = true;
                    if (item is RadioButton)
                    {
                        var radio = (RadioButton)item;
                        if (radio.Checked)
                        {
                            // If Tag does not parse, estoqueId stays 0, and the First call on the
                            // next line then throws unless a stock with id 0 exists.
                            int.TryParse(radio.Tag.ToString(), out var estoqueId);
                            var estoque = db.Estoque.First(x => x.Id == estoqueId);
                            // Finds this transfer only if it already points at the chosen
                            // destination, which is the already-booked case.
                            var transferencia = db.Transferencia.Where(x => x.EstoqueDestinoId == estoqueId && x.Id == TransferenciaId).FirstOrDefault();
                            if (transferencia != null)
                            {
                                if (MessageBox.Show($"Essa nota ja foi lançada para o {radio.Name}." +
                                    $" \r\n \r\n" +
                                    $"Deseja fazer uma atualização?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                {
                                    // Answering No skips both the reversal and the booking, so
                                    // nothing is saved and the form stays open.
                                    flaAtualizar = false;
                                }

                                if (flaAtualizar)
                                {
                                    // The reversal runs before rebooking, and its result is not
                                    // checked, so booking goes ahead either way.
                                    Estornar(transferencia.Id);
                                }
                            }

                            if (flaAtualizar)
                            {
                                if (LancarTransferencia(estoque))
                                {
                                    flaExito = true;
                                    MessageBox.Show("Lançamento realizado com sucesso", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }

                                // flaLancar is set to true for every control and never cleared, so
                                // the transfer is marked Finalizado whenever the user chose to
                                // book, even if LancarTransferencia failed.
                                if (flaLancar)
                                {
                                    // Reloads the transfer in this handler's own context, separate
                                    // from the one LancarTransferencia used, so setting Finalizado
                                    // does not overwrite the destination saved there.
                                    var trans = db.Transferencia.First(x => x.Id == TransferenciaId);
                                    trans.Finalizado = true;
                                    db.SaveChanges();
                                }
                            }
                        }
                    }
                }
            }

            // The form closes only after a successful booking. When opened from uscTransferencia,
            // that control is reset first through Redefinir.
            if (flaExito)
            {
                if (uscN != null)
                {
                    uscN.Redefinir();
                }
                Close();
            }
        }
    }
}
