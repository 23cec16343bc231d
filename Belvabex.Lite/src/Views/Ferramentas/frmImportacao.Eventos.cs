/*
 * Applies imported balance counts to stock and handles the import form's events. LancarEstoque
 * writes a counted quantity into the record for one product in one stock and saves it. It then
 * passes the difference from the old quantity to LancarHistorico, which records it as an entry or
 * exit movement. Each of the two methods opens its own connection and saves on its own. The rest
 * relays background worker progress to the form and lets the user drag field names from the source
 * list into the target text boxes. Radio buttons choose the destination table.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;

namespace Belvabex.Lite.Views.Ferramentas;

public partial class frmImportacao : Form
{
    /// <summary>
    /// Returns true when the stored quantity already equals the count, because nothing is saved or
    /// logged. Returns false when the save writes no rows. Otherwise it returns the result of
    /// logging the difference.
    /// </summary>
    private bool LancarEstoque(BalancoItem balancoItem, Balanco balanco)
    {
        using var dbLocal = Banco.Conexao();
        var difEntradaSaida = balancoItem.Saldo;

        var inserir = false;
        // The record is matched on the pair of product and stock. A missing pair gets a new record
        // that is added only after its quantity is set.
        var produtoEstoque = dbLocal.ProdutoEstoque.FirstOrDefault(x => x.ProdutoId == balancoItem.ProdutoId && x.EstoqueId == balanco.EstoqueId);
        if (produtoEstoque is null)
        {
            inserir = true;
            produtoEstoque = new ProdutoEstoque
            {
                Guid = Guid.NewGuid(),
                Data = DateTime.Now,
                Codigo = balancoItem.Codigo,
                ProdutoId = balancoItem.ProdutoId,
                EmpresaId = balanco.EmpresaId,
                EstoqueId = balanco.EstoqueId.Value
            };
        }

        // The difference is taken before the stored quantity is overwritten. For example, a count
        // of 10 over a stored 7 gives +3, and a count of 5 over 7 gives -2. A new record is
        // subtracted using the quantity it starts with.
        difEntradaSaida = balancoItem.Saldo - produtoEstoque.Saldo;
        produtoEstoque.Saldo = balancoItem.Saldo;

        if (inserir)
            dbLocal.ProdutoEstoque.Add(produtoEstoque);

        // An existing record whose quantity already matched has no tracked change, so no history
        // row is written for it.
        if (!dbLocal.ChangeTracker.HasChanges()) return true;

        // Logging happens only after the quantity is saved, so a failed save leaves no movement
        // behind.
        if (dbLocal.SaveChanges() == 0)
            return false;

        return LancarHistorico(balancoItem, balanco, difEntradaSaida);
    }

    /// <summary>
    /// Writes one history row for a quantity difference, or none when the difference is zero. It
    /// returns false only when that save writes no rows.
    /// </summary>
    private bool LancarHistorico(BalancoItem balancoItem, Balanco balanco, decimal quantidade)
    {
        if (quantidade == 0) return true;
        using (var dbLocal = Banco.Conexao())
        {
            var descricaoMovimento = DescricaoMovimento.BALANCO;
            var tipoMovimento = TipoMovimento.Entrada;
            // The sign chooses the movement type and only the magnitude is stored. For example, -2
            // becomes an exit of 2, and +3 stays an entry of 3.
            if (quantidade < 0m)
            {
                tipoMovimento = TipoMovimento.Saida;
                quantidade *= -1;
            }

            // The movement is priced at the item's unit cost. It is linked to the balance item and
            // to the current user.
            var historico = new ProdutoHistorico
            {
                Guid = Guid.NewGuid(),
                Codigo = balancoItem.Codigo,
                Quantidade = quantidade,
                Valor = balancoItem.CustoUnitario,
                Data = DateTime.Now,
                DataMovimento = DateTime.Now,
                TipoMovimento = tipoMovimento,
                DescricaoMovimento = descricaoMovimento,
                ProdutoId = balancoItem.ProdutoId,
                EmpresaId = balanco.EmpresaId,
                EstoqueId = balanco.EstoqueId.Value,
                BalancoItemId = balancoItem.Id,
                UsuarioId = Dados.Usuario.Id
            };
            dbLocal.ProdutoHistorico.Add(historico);
            // The row added just above is always a pending change, so the save always runs here.
            if (dbLocal.ChangeTracker.HasChanges())
            {
                if (dbLocal.SaveChanges() == 0)
                    return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Forwards the worker's reported percentage to the form's progress display.
    /// </summary>
    private void bgwPrincipal_ProgressChanged(object sender, ProgressChangedEventArgs e)
    {
        Progresso(e.ProgressPercentage);
    }

    /// <summary>
    /// Runs after the worker finishes. It shows the summary and hides the progress bar.
    /// </summary>
    private void bgwPrincipal_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        Resumo();
        pgbPrincipal.Visible = false;
    }

    private void ltbOrigem_MouseDown(object sender, MouseEventArgs e)
    {
        try
        {
            // The drag carries the item selected in the source list. With nothing selected the call
            // throws, and the empty catch ignores that press.
            ltbOrigem.DoDragDrop(ltbOrigem.SelectedItem, DragDropEffects.Copy | DragDropEffects.Move);
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// CheckedChanged also fires on the button that is being unchecked and on changes made in code.
    /// The focus check rebuilds the destination only for the button the user actually clicked.
    /// </summary>
    private void rdbClientes_CheckedChanged(object sender, EventArgs e)
    {
        if (!rdbClientes.ContainsFocus) return;
        TabelaDestino();
    }

    /// <summary>
    /// Same focus guard as the other destination buttons, here for products.
    /// </summary>
    private void rdbProdutos_CheckedChanged(object sender, EventArgs e)
    {
        if (!rdbProdutos.ContainsFocus) return;
        TabelaDestino();
    }

    private void rdbFornecedores_CheckedChanged(object sender, EventArgs e)
    {
        if (!rdbFornecedores.ContainsFocus) return;
        TabelaDestino();
    }

    private void rdbRecebimentos_CheckedChanged(object sender, EventArgs e)
    {
        if (!rdbRecebimentos.ContainsFocus) return;
        TabelaDestino();

    }

    private void rdbPagamentos_CheckedChanged(object sender, EventArgs e)
    {
        if (!rdbPagamentos.ContainsFocus) return;
        TabelaDestino();

    }

    /// <summary>
    /// Unlike the other buttons, the stock option rebuilds the source stock list whenever it
    /// changes, even without focus. The list is rebuilt only when BancoLocal is true.
    /// </summary>
    private void rdbEstoque_CheckedChanged(object sender, EventArgs e)
    {
        if (rdbEstoque.ContainsFocus)
            TabelaDestino();

        if (BancoLocal)
        {
            // Clearing first stops repeated toggles from stacking duplicate checkboxes.
            gpbEstoqueOrigem.Controls.Clear();
            gpbEstoqueOrigem.Visible = true;
            using var db = new SQLiteContext();
            // Only active stocks are listed, sorted by their Ordem value.
            var lista = db.Estoque.Where(x => x.Ativo).OrderBy(x => x.Ordem).ToList();
            foreach (var estoque in lista)
            {
                // Tag keeps the stock entity so the checked boxes can be mapped back to stocks
                // later.
                var chk = new CheckBox
                {
                    Text = $"{estoque.Nome} - {estoque.Descricao}",
                    Tag = estoque,
                    Dock = DockStyle.Top
                };
                gpbEstoqueOrigem.Controls.Add(chk);
            }
        }
        else
        {
            // Without the local database the stock choice is hidden but its old checkboxes are not
            // cleared.
            gpbEstoqueOrigem.Visible = false;
        }
    }

    /// <summary>
    /// Accepts a drag only when it carries text, and then only as a copy.
    /// </summary>
    private void txtOrigem1_DragEnter(object sender, DragEventArgs e)
    {
        if (e.Data.GetDataPresent(DataFormats.Text))
        {
            e.Effect = DragDropEffects.Copy;
        }
        else
        {
            e.Effect = DragDropEffects.None;
        }
    }

    /// <summary>
    /// A drop replaces the box's text with the dropped item's text instead of appending it.
    /// </summary>
    private void txtOrigem1_DragDrop(object sender, DragEventArgs e)
    {
        txtOrigem1.Text = e.Data.GetData(DataFormats.Text).ToString();
    }

    /// <summary>
    /// Same as the first target box: the dropped text replaces this box's content.
    /// </summary>
    private void txtOrigem2_DragDrop(object sender, DragEventArgs e)
    {
        txtOrigem2.Text = e.Data.GetData(DataFormats.Text).ToString();
    }

    private void txtOrigem3_DragDrop(object sender, DragEventArgs e)
    {
        txtOrigem3.Text = e.Data.GetData(DataFormats.Text).ToString();
    }

    private void txtOrigem4_DragDrop(object sender, DragEventArgs e)
    {
        txtOrigem4.Text = e.Data.GetData(DataFormats.Text).ToString();
    }

    private void txtOrigem5_DragDrop(object sender, DragEventArgs e)
    {
        txtOrigem5.Text = e.Data.GetData(DataFormats.Text).ToString();
    }

    private void txtOrigem6_DragDrop(object sender, DragEventArgs e)
    {
        txtOrigem6.Text = e.Data.GetData(DataFormats.Text).ToString();
    }

    private void txtOrigem7_DragDrop(object sender, DragEventArgs e)
    {
        txtOrigem7.Text = e.Data.GetData(DataFormats.Text).ToString();
    }

    private void txtOrigem8_DragDrop(object sender, DragEventArgs e)
    {
        txtOrigem8.Text = e.Data.GetData(DataFormats.Text).ToString();
    }

    private void txtOrigem9_DragDrop(object sender, DragEventArgs e)
    {
        txtOrigem9.Text = e.Data.GetData(DataFormats.Text).ToString();
    }

    private void txtOrigem10_DragDrop(object sender, DragEventArgs e)
    {
        txtOrigem10.Text = e.Data.GetData(DataFormats.Text).ToString();
    }

    private void txtOrigem11_DragDrop(object sender, DragEventArgs e)
    {
        txtOrigem11.Text = e.Data.GetData(DataFormats.Text).ToString();
    }

    private void txtOrigem12_DragDrop(object sender, DragEventArgs e)
    {
        txtOrigem12.Text = e.Data.GetData(DataFormats.Text).ToString();
    }

    /// <summary>
    /// Boxes 13 and onward follow the same replace-on-drop rule.
    /// </summary>
    private void txtOrigem13_DragDrop(object sender, DragEventArgs e)
    {
        txtOrigem13.Text = e.Data.GetData(DataFormats.Text).ToString();
    }

    private void txtOrigem14_DragDrop(object sender, DragEventArgs e)
    {
        txtOrigem14.Text = e.Data.GetData(DataFormats.Text).ToString();
    }

    private void txtOrigem15_DragDrop(object sender, DragEventArgs e)
    {
        txtOrigem15.Text = e.Data.GetData(DataFormats.Text).ToString();
    }

    private void txtOrigem16_DragDrop(object sender, DragEventArgs e)
    {
        txtOrigem16.Text = e.Data.GetData(DataFormats.Text).ToString();
    }

    private void txtOrigem17_DragDrop(object sender, DragEventArgs e)
    {
        txtOrigem17.Text = e.Data.GetData(DataFormats.Text).ToString();
    }

    private void txtOrigem18_DragDrop(object sender, DragEventArgs e)
    {
        txtOrigem18.Text = e.Data.GetData(DataFormats.Text).ToString();
    }

    private void txtOrigem19_DragDrop(object sender, DragEventArgs e)
    {
        txtOrigem19.Text = e.Data.GetData(DataFormats.Text).ToString();
    }

    private void txtOrigem20_DragDrop(object sender, DragEventArgs e)
    {
        txtOrigem20.Text = e.Data.GetData(DataFormats.Text).ToString();
    }

    private void txtOrigem21_DragDrop(object sender, DragEventArgs e)
    {
        txtOrigem21.Text = e.Data.GetData(DataFormats.Text).ToString();
    }

    private void txtOrigem22_DragDrop(object sender, DragEventArgs e)
    {
        txtOrigem22.Text = e.Data.GetData(DataFormats.Text).ToString();
    }

    private void txtOrigem23_DragDrop(object sender, DragEventArgs e)
    {
        txtOrigem23.Text = e.Data.GetData(DataFormats.Text).ToString();
    }

    private void txtOrigem24_DragDrop(object sender, DragEventArgs e)
    {
        txtOrigem24.Text = e.Data.GetData(DataFormats.Text).ToString();
    }

    private void txtOrigem25_DragDrop(object sender, DragEventArgs e)
    {
        txtOrigem25.Text = e.Data.GetData(DataFormats.Text).ToString();
    }

    private void txtOrigem26_DragDrop(object sender, DragEventArgs e)
    {
        txtOrigem26.Text = e.Data.GetData(DataFormats.Text).ToString();
    }

    private void txtOrigem27_DragDrop(object sender, DragEventArgs e)
    {
        txtOrigem27.Text = e.Data.GetData(DataFormats.Text).ToString();
    }

    private void txtOrigem28_DragDrop(object sender, DragEventArgs e)
    {
        txtOrigem28.Text = e.Data.GetData(DataFormats.Text).ToString();
    }

    private void txtOrigem29_DragDrop(object sender, DragEventArgs e)
    {
        txtOrigem29.Text = e.Data.GetData(DataFormats.Text).ToString();
    }

    private void txtOrigem30_DragDrop(object sender, DragEventArgs e)
    {
        txtOrigem30.Text = e.Data.GetData(DataFormats.Text).ToString();
    }

    private void txtOrigem31_DragDrop(object sender, DragEventArgs e)
    {
        txtOrigem31.Text = e.Data.GetData(DataFormats.Text).ToString();
    }

    /// <summary>
    /// The last target box, handled the same way as the others.
    /// </summary>
    private void txtOrigem32_DragDrop(object sender, DragEventArgs e)
    {
        txtOrigem32.Text = e.Data.GetData(DataFormats.Text).ToString();
    }
}
