/*
 * Runs two maintenance jobs on one stock chosen from a dropdown: rebuilding each product's balance
 * from its movement history, and rebuilding the cost records of stock entries. Both start buttons
 * share the one BackgroundWorker. Each click handler first fills TipoProcessamento, EstoqueId,
 * Produtos and ModoSeguro on the UI thread and then calls RunWorkerAsync. DoWork, ProgressChanged
 * and RunWorkerCompleted then branch on TipoProcessamento to pick the job, the progress bar and
 * the combo box to restore. Because both handlers return while the worker IsBusy, only one job
 * runs at a time, and the shared fields are not overwritten while it runs.
 */
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Belvabex.Lite.Views.Configuracoes
{
    public partial class uscManutencao : UserControl
    {
        public uscManutencao()
        {
            InitializeComponent();
        }

        private void uscManutencao_Load(object sender, EventArgs e)
        {
            this.CarregarEstoque();
        }

        /// <summary>
        /// Loads the active stocks, sorted by Ordem, into both combo boxes and selects the first
        /// one when the list is not empty. ToList materializes the rows before the context is
        /// disposed, so the bound list stays usable after the using block.
        /// </summary>
        public void CarregarEstoque()
        {
            using (var dbcontext = Banco.Conexao())
            {
                var elist = dbcontext.Estoque.Where(x => x.Ativo == true).OrderBy(x => x.Ordem).ToList();
                
                cmbEstoque.DisplayMember = "Nome";
                cmbEstoque.ValueMember = "Id";
                cmbEstoque.DataSource = elist;
             

                cmbEstoqueCustos.DisplayMember = "Nome";
                cmbEstoqueCustos.ValueMember = "Id";
                cmbEstoqueCustos.DataSource = elist;
            }
            if (cmbEstoque.Items.Count > 0)
            {
                cmbEstoque.SelectedIndex = 0;
            }
            if (cmbEstoqueCustos.Items.Count > 0)
            {
                cmbEstoqueCustos.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Says which job the shared worker is running. It is set by the start button before the
        /// worker is started.
        /// </summary>
        private enum Tipo
        {
            Custo,
            Contagem
        }
        /// <summary>
        /// Filled by the start button on the UI thread and read by DoWork on the worker thread. The
        /// balance job walks this list, and its length becomes the progress bar Maximum.
        /// </summary>
        private List<Produto> Produtos { get; set; }
        private Tipo TipoProcessamento { get; set; }
     

        /// <summary>
        /// Keeps the last stock id that parsed. It starts at 0, so neither job can start until some
        /// stock has been selected.
        /// </summary>
        int EstoqueId = 0;
   
   
        /// <summary>
        /// Copied from the check box before the worker starts, because DoWork runs off the UI
        /// thread and does not read controls.
        /// </summary>
        bool ModoSeguro = true;
        private void btnContagemIniciar_Click(object sender, EventArgs e)
        {
            if (bgwContagem.IsBusy) return;
            TipoProcessamento = Tipo.Contagem;
            // EstoqueId is replaced only when the selected value parses as an int. Otherwise the
            // previous value stays.
            if (cmbEstoque.SelectedValue != null && int.TryParse(cmbEstoque.SelectedValue.ToString(), out int Id))
            {
                this.EstoqueId = Id;
            }
       
            if(this.EstoqueId > 0)
            {
                using (var dbcontext = Banco.Conexao())
                {
                    Produtos = dbcontext.Produto.OrderBy(x => x.Codigo).ToList();
      

                    // The confirmation prompt is only shown when there are products, and IsBusy is
                    // checked again after the modal dialog closes.
                    if (Produtos.Count > 0 &&
                        MessageBox.Show(this, "Deseja mesmo fazer o reprocessamento do saldo?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes &&
                        !bgwContagem.IsBusy)
                    {
                        this.ModoSeguro = this.ckbModoSeguro.Checked;
                        this.cmbEstoque.Enabled = false;
                        this.pgbContagem.Value = 0;
                        this.pgbContagem.Visible = true;
                        this.pgbContagem.Maximum = Produtos.Count;
                        bgwContagem.RunWorkerAsync();
                    }
                }
            }
        }

        /// <summary>
        /// Runs on the worker thread. It uses its own context for the whole job. IdProgress counts
        /// processed items for ReportProgress, and IdSave counts items since the last batched save.
        /// </summary>
        private void bgwContagem_DoWork(object sender, DoWorkEventArgs e)
        {
            int IdProgress = 0;
            int IdSave = 0;
            using (var dbcontext = Banco.Conexao())
            {
                if (TipoProcessamento == Tipo.Contagem)
                {
                    // Safe mode queries the history and stock row of each product separately and
                    // saves after every product. The other mode loads every row for the stock at
                    // once and saves in batches.
                    if (ModoSeguro)
                    {
                        foreach (var produto in Produtos)
                        {
                            // After CancelAsync the loop keeps iterating but skips every remaining
                            // product. Products already finished stay saved.
                            if (!bgwContagem.CancellationPending)
                            {
                                var plist = dbcontext.ProdutoHistorico.Where(x => x.EstoqueId == this.EstoqueId && x.ProdutoId == produto.Id).OrderBy(x => x.Id).ToList();
                           
                                ProdutoEstoque pe = dbcontext.ProdutoEstoque.Where(x => x.EstoqueId == this.EstoqueId && x.ProdutoId == produto.Id).FirstOrDefault();
                                // A product with no balance row for this stock gets a new one,
                                // tagged with the current company.
                                if (pe == null)
                                {
                                    pe = new ProdutoEstoque();
                                    pe.Guid = Guid.NewGuid();
                                    pe.Data = DateTime.Now;
                                    pe.EstoqueId = EstoqueId;
                                    pe.ProdutoId = produto.Id;
                                    pe.EmpresaId = Dados.Empresa.Id;
                                }
                                // The balance is rebuilt from zero: Entrada movements add and any
                                // other movement type subtracts. For example, entries of 10 and 5
                                // and one exit of 3 give 12.
                                pe.Saldo = 0.00m;
                                foreach (var item in plist)
                                {
                                    if (item.TipoMovimento == TipoMovimento.Entrada)
                                    {
                                        pe.Saldo += item.Quantidade;
                                    }
                                    else
                                    {
                                        pe.Saldo -= item.Quantidade;
                                    }
                                }
                                // Id 0 marks a row that was just created, so only that row is
                                // added. An existing row was loaded by this context, so its Saldo
                                // change is already tracked.
                                if (pe.Id == 0)
                                {
                                    dbcontext.ProdutoEstoque.Add(pe);
                                }
                                if (dbcontext.ChangeTracker.HasChanges())
                                {
                                    dbcontext.SaveChanges();
                                }
                    
                                if (IdSave == 20)
                                {
                                    IdSave = 0;
                                    if (dbcontext.ChangeTracker.HasChanges())
                                    {
                                        dbcontext.SaveChanges();
                                    }
                                }
                                IdProgress += 1;
                                IdSave += 1;
                                bgwContagem.ReportProgress(IdProgress);
                            }
                        }
                        if (dbcontext.ChangeTracker.HasChanges())
                        {
                            dbcontext.SaveChanges();
                        }
                    }
                    else
                    {


                        // All history and balance rows of the stock are read once and then
                        // filtered in memory per product. This trades memory for far fewer
                        // queries.
                        var plist = dbcontext.ProdutoHistorico.Where(x => x.EstoqueId == this.EstoqueId).OrderBy(x => x.Id).ToList();
                        var pelist = dbcontext.ProdutoEstoque.Where(x => x.EstoqueId == this.EstoqueId).ToList();
                        foreach (var produto in Produtos)
                        {
                            if (!bgwContagem.CancellationPending)
                            {
                                var phlist = plist.Where(x => x.ProdutoId == produto.Id).ToList();

                                ProdutoEstoque pe = pelist.Where(x => x.ProdutoId == produto.Id).FirstOrDefault();

                                if (pe == null)
                                {
                                    pe = new ProdutoEstoque();
                                    pe.Guid = Guid.NewGuid();
                                    pe.Data = DateTime.Now;
                                    pe.EstoqueId = EstoqueId;
                                    pe.ProdutoId = produto.Id;
                                    pe.EmpresaId = Dados.Empresa.Id;
                                }
                                pe.Saldo = 0.00m;
                                foreach (var item in phlist)
                                {


                                    if (item.TipoMovimento == TipoMovimento.Entrada)
                                    {
                                        pe.Saldo += item.Quantidade;
                                    }
                                    else
                                    {
                                        pe.Saldo -= item.Quantidade;
                                    }

                                }
                                if (pe.Id == 0)
                                {
                                    dbcontext.ProdutoEstoque.Add(pe);
                                }

                                // Saves every 400 products. The check runs after the current
                                // product's row is tracked, so with 1000 products the saves happen
                                // while processing products 401 and 801. The save after the loop
                                // writes the rest.
                                if (IdSave == 400)
                                {
                                    IdSave = 0;
                                    if (dbcontext.ChangeTracker.HasChanges())
                                    {
                                        dbcontext.SaveChanges();
                                    }
                                }
                                IdProgress += 1;
                                IdSave += 1;
                                bgwContagem.ReportProgress(IdProgress);

                            }
                        }
                        // Writes whatever the last batch left pending, including work done before
                        // a cancellation.
                        if (dbcontext.ChangeTracker.HasChanges())
                        {
                            dbcontext.SaveChanges();
                        }
                    }
                }
                else if (TipoProcessamento == Tipo.Custo)
                {
                    //recalucular o custo
                    if (!bgwContagem.CancellationPending)
                    {

                        // Goes through the stock's entries that are neither cancelled nor deleted,
                        // in arrival-date order.
                        foreach (Entrada entrada in dbcontext.Entrada.Where(x => x.EstoqueId == this.EstoqueId && x.Cancelado == false && x.Excluido == false).OrderBy(x => x.DataChegada).ToList())
                        {
                            // The entry's existing cost rows are deleted and saved before new ones
                            // are created, so a rerun does not leave duplicates.
                            List<ProdutoCusto> costlist = dbcontext.ProdutoCusto.Where(x => x.EntradaId == entrada.Id).ToList();
                            if (costlist.Count > 0)
                            {
                                dbcontext.ProdutoCusto.RemoveRange(costlist);
                                if (dbcontext.ChangeTracker.HasChanges())
                                {
                                    dbcontext.SaveChanges();
                                }
                            }

                            // Produto is included because its Id is read for each cost row.
                            foreach (var item in dbcontext.EntradaItem.Include(x => x.Produto).Where(x => x.Cancelado == false && x.EntradaId == entrada.Id).ToList())
                            {
                                ProdutoCusto pc = new ProdutoCusto();
                                pc.Guid = Guid.NewGuid();
                                pc.Data = DateTime.Now;
                                pc.EstoqueId = EstoqueId;
                                pc.EntradaId = entrada.Id;
                                pc.ProdutoId = item.Produto.Id;
                                pc.EmpresaId = Dados.Empresa.Id;
                                pc.UsuarioId = Dados.Usuario.Id;
                                // The unit cost is the item total divided by its quantity. For
                                // example, a total of 50 for 4 units gives 12.5.
                                pc.Valor = item.vTotal / item.Quantidade;
                                pc.Quantidade = item.Quantidade;
                                pc.Codigo = item.Codigo;
                                if (pc.Id == 0)
                                {
                                    dbcontext.ProdutoCusto.Add(pc);
                                }

                                if (IdSave == 20)
                                {
                                    IdSave = 0;
                                    if (dbcontext.ChangeTracker.HasChanges())
                                    {
                                        dbcontext.SaveChanges();
                                    }
                                }
                                // Progress here counts entry items, not products.
                                IdProgress += 1;
                                IdSave += 1;
                                bgwContagem.ReportProgress(IdProgress);


                            }
                        }
                    }


                    if (dbcontext.ChangeTracker.HasChanges())
                    {
                        dbcontext.SaveChanges();
                    }
                }
            }

        }

        /// <summary>
        /// Runs on the UI thread. Reports above the bar's Maximum are dropped, because
        /// ProgressBar.Value throws when it is set beyond Maximum. This matters for the cost job,
        /// whose Maximum is the product count while its count is the number of entry items.
        /// </summary>
        private void bgwContagem_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
          
            if (TipoProcessamento == Tipo.Contagem)
            {
                if (e.ProgressPercentage <= pgbContagem.Maximum)
                {
                    this.pgbContagem.Value = e.ProgressPercentage;
                }
            }
            else if (TipoProcessamento == Tipo.Custo)
            {
                if (e.ProgressPercentage <= pgbContagemCustos.Maximum)
                {
                    this.pgbContagemCustos.Value = e.ProgressPercentage;
                }
            }
        }

        /// <summary>
        /// Restores the combo box and hides the progress bar of the job that ran. Any exception
        /// thrown in DoWork reaches this handler as e.Error and is shown to the user.
        /// </summary>
        private void bgwContagem_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (TipoProcessamento == Tipo.Contagem)
            {
                this.cmbEstoque.Enabled = true;
          
                this.pgbContagem.Visible = false;
            }
            else if(TipoProcessamento == Tipo.Custo)
            {
                this.cmbEstoqueCustos.Enabled = true;
              
                this.pgbContagemCustos.Visible = false;
            }
            if (e.Error != null)
            {
                MessageBox.Show(this, e.Error.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {

            // Only sets CancellationPending. The balance loop checks it at each product, and the
            // worker completes normally afterwards.
            this.bgwContagem.CancelAsync();
        }

        private void btnCustoIniciar_Click(object sender, EventArgs e)
        {
            if (bgwContagem.IsBusy) return;
            TipoProcessamento = Tipo.Custo;

            // Uses the same EstoqueId field as the balance job, so a failed parse keeps the stock
            // id from the last run of either job.
            if (cmbEstoqueCustos.SelectedValue != null && int.TryParse(cmbEstoqueCustos.SelectedValue.ToString(), out int Id))
            {
                this.EstoqueId = Id;
            }

            if (this.EstoqueId > 0)
            {
                using (var dbcontext = Banco.Conexao())
                {
                    // The product list only decides whether the job starts and sets the bar
                    // Maximum. The cost job itself walks entries, not this list.
                    Produtos = dbcontext.Produto.OrderBy(x => x.Codigo).ToList();


                    if (Produtos.Count > 0 &&
                        MessageBox.Show(this, "Deseja mesmo fazer o recalculo dos custos?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes &&
                        !bgwContagem.IsBusy)
                    {
                        this.cmbEstoqueCustos.Enabled = false;

                        this.pgbContagemCustos.Value = 0;
                        this.pgbContagemCustos.Visible = true;

                        this.pgbContagemCustos.Maximum = this.Produtos.Count;
                        bgwContagem.RunWorkerAsync();
                    }
                   
                }
            }

           
        }

        private void btnCustosCancelar_Click(object sender, EventArgs e)
        {

        }
    }
}
