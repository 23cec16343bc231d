/*
 * Lists the receivable entries, meaning credit-type records that are neither deleted nor
 * cancelled, and summarises them on this control. The query is built as a deferred query in which
 * each filter control adds a condition only when it is set. The query runs once, at ToList. After
 * that, the updated amount for each row is computed in memory, and the rows are sorted and bound
 * to the grid. Open, due, overdue and settled totals and counts are then written into the summary
 * boxes, along with the remaining credit of the filtered client.
 */
using Belvabex.Data;
using Belvabex.Data.Models;
using Microsoft.EntityFrameworkCore;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Belvabex.Lite.Views.Financeiro.Recebimentos
{
    public partial class uscRecebimentos : UserControl
    {
        #region Carregar Dados

        /// <summary>
        /// Everything happens within one context. No part of the query runs before the ToList call
        /// that follows the filters.
        /// </summary>
        public void Carregar()
        {
            // This value stays zero unless a numeric client code matches a client that is not
            // deleted.
            decimal creditoCliente = 0;
            // The bar is hidden on every load and becomes visible again only when such a client is
            // found.
            pgbDisponivel.Visible = false;

            using (var con = Belvabex.Data.Banco.Conexao())
            {
                // DiasAtraso is the number of days from the due date to today. It is negative
                // while the entry is not yet due and zero on the due date itself.
                var select = con
                    .Financeiro
                    .Where(x => x.Excluido == false && x.Cancelado == false && x.Tipo == Data.Enuns.TipoFinanceiro.Credito)
                    .Select(x => new
                    {
                        x.Id,
                        x.Numero,
                        Cliente = con.Cliente.Where(y => y.Codigo == x.ClienteCodigo).Select(y => y.NomeRazao).First(),
                        x.Descricao,
                        x.DataEmissao,
                        x.DataVencimento,
                        x.DataPagamento,
                        x.Valor,
                        x.ValorAtualizado,
                        x.ValorPagamento,
                        x.Baixado,
                        x.Parcial,
                        TipoDoc = con.TipoPagamento.Where(y => y.Id == x.TipoPagamentoId).First(),
                        DiasAtraso = (decimal)DateTime.Now.Date.Subtract(x.DataVencimento).TotalDays,
                        x
                    });

                // Data Emissao
                if (dtpInicialEmissao.Checked == true) select = select.Where(x => x.DataEmissao.Date >= dtpInicialEmissao.Value.Date);
                // The emission and due-date bounds compare whole dates, so both ends are
                // inclusive.
                if (dtpInicialVencimento.Checked == true) select = select.Where(x => x.DataVencimento.Date >= dtpInicialVencimento.Value.Date);
                // The payment-date start bound compares the stored value directly against the
                // midnight that begins the chosen day.
                if (dtpInicialPagamento.Checked == true) select = select.Where(x => x.DataPagamento >= dtpInicialPagamento.Value.Date);
                if (dtpFinalEmissao.Checked == true) select = select.Where(x => x.DataEmissao.Date <= dtpFinalEmissao.Value.Date);
                if (dtpFinalVencimento.Checked == true) select = select.Where(x => x.DataVencimento.Date <= dtpFinalVencimento.Value.Date);
                // Using "before the next day's midnight" includes the whole final day. For
                // example, a final date of the 10th keeps payments at any time on the 10th and
                // excludes those on the 11th.
                if (dtpFinalPagamento.Checked == true) select = select.Where(x => x.DataPagamento < dtpFinalPagamento.Value.Date.AddDays(1));

                // Código
                if (string.IsNullOrWhiteSpace(txtCodigo.Text) != true)
                {
                    // A non-empty code box takes precedence over the name box. If its text is not
                    // an integer, neither the code filter nor the name filter is applied.
                    if (int.TryParse(txtCodigo.Text.Trim(), out int codigo) == true)
                    {
                        // The x.x path reaches the full entity that the projection carries,
                        // because ClienteCodigo is not projected on its own.
                        select = select.Where(x => x.x.ClienteCodigo == codigo);

                        // Carregar Limite

                        var cliente = con.Cliente.Where(x => x.Codigo == codigo && x.Excluido == false).FirstOrDefault();

                        // When no active client has this code, creditoCliente stays zero.
                        if (cliente is not null)
                        {
                            pgbDisponivel.Visible = true;
                            creditoCliente = cliente.CreditoLimite;
                        }
                    }
                }
                else if (string.IsNullOrEmpty(txtCliente.Text.Trim()) == false)
                {
                    // Nome/Razão Social
                    var cliente = txtCliente.Text.ToLower().Trim();
                    // The name filter is a case-insensitive prefix match on the client's name.
                    select = select.Where(x => x.Cliente.ToLower().StartsWith(cliente));
                }

                // Tipo de Documento
                if (cmbTipo.SelectedValue != null)
                {
                    // The selected value is parsed from its string form. A value that does not
                    // parse leaves the query unfiltered by type.
                    if (int.TryParse(cmbTipo.SelectedValue.ToString(), out int id) == true)
                    {
                        select = select.Where(x => x.x.TipoPagamentoId == id);
                    }
                }

                // Número
                if (string.IsNullOrWhiteSpace(txtNumero.Text) != true)
                {
                    // The number filter matches a prefix, while the description filter below
                    // matches any substring. Both ignore case.
                    select = select.Where(x => x.Numero.ToLower().StartsWith(txtNumero.Text.ToLower()));
                }

                // Descrição
                if (string.IsNullOrWhiteSpace(txtDescricao.Text) != true)
                {
                    select = select.Where(x => x.Descricao.ToLower().Contains(txtDescricao.Text.ToLower()));
                }

                // Situação
                if (cmbSituacao.SelectedIndex == 1)
                {
                    // Index 1 keeps every open entry. Index 2 keeps open entries due today or
                    // later, index 3 keeps open entries due before today, and index 4 keeps
                    // settled entries. Any other index applies no status filter.
                    select = select.Where(x => x.Baixado == false);
                }
                else if (cmbSituacao.SelectedIndex == 2)
                {
                    select = select.Where(x => x.DataVencimento.Date >= DateTime.Now.Date && x.Baixado == false);
                }
                else if (cmbSituacao.SelectedIndex == 3)
                {
                    select = select.Where(x => x.DataVencimento.Date < DateTime.Now.Date && x.Baixado == false);
                }
                else if (cmbSituacao.SelectedIndex == 4)
                {
                    select = select.Where(x => x.Baixado == true);
                }

                // Ordem
                var list = select.ToList()
                    .Select(x => new
                    {
                        x.Id,
                        x.Numero,
                        x.Cliente,
                        x.Descricao,
                        x.DataEmissao,
                        x.DataVencimento,
                        x.DataPagamento,
                        x.Valor,
                        ValorAtualizado = x.Baixado == true ? x.ValorAtualizado : x.DiasAtraso > x.TipoDoc.DiasTolerancia ? x.Valor + ((x.Valor * (x.TipoDoc.JurosAtraso / 30 * x.DiasAtraso)) / 100) + ((x.Valor * x.TipoDoc.MultaAtraso) / 100) : x.Valor,
                        x.ValorPagamento,
                        x.Baixado,
                        x.Parcial,
                        TipoDocumento = x.TipoDoc.Descricao
                    }).OrderBy(x => x.DataVencimento).ToList();

                // Enumerable.OrderBy is stable, so rows that tie on the chosen key keep the
                // due-date order from the first sort. Index 5 and any index not listed keep that
                // due-date order.
                if (cmbOrdem.SelectedIndex == 0)
                {
                    list = list.OrderBy(x => x.Numero).ToList();
                }
                else if (cmbOrdem.SelectedIndex == 1)
                {
                    list = list.OrderBy(x => x.Cliente).ToList();
                }
                else if (cmbOrdem.SelectedIndex == 2)
                {
                    list = list.OrderBy(x => x.Descricao).ToList();
                }
                else if (cmbOrdem.SelectedIndex == 3)
                {
                    list = list.OrderBy(x => x.TipoDocumento).ToList();
                }
                else if (cmbOrdem.SelectedIndex == 4)
                {
                    list = list.OrderBy(x => x.DataEmissao).ToList();
                }
                else if (cmbOrdem.SelectedIndex == 5)
                {
                    list = list.OrderBy(x => x.DataVencimento).ToList();
                }
                else if (cmbOrdem.SelectedIndex == 6)
                {
                    list = list.OrderBy(x => x.DataPagamento).ToList();
                }
                else if (cmbOrdem.SelectedIndex == 7)
                {
                    list = list.OrderBy(x => x.Valor).ToList();
                }
                else if (cmbOrdem.SelectedIndex == 8)
                {
                    list = list.OrderBy(x => x.ValorPagamento).ToList();
                }
                else if (cmbOrdem.SelectedIndex == 9)
                {
                    // Booleans sort false before true, so open rows come before settled ones.
                    list = list.OrderBy(x => x.Baixado).ToList();
                }
                else if (cmbOrdem.SelectedIndex == 10)
                {
                    list = list.OrderBy(x => x.Parcial).ToList();
                }

                // For settled rows, the grid shows the stored updated value. For open rows past
                // the tolerance, it shows Valor plus monthly interest prorated per day, plus a
                // fine. For example, Valor 1000, JurosAtraso 3, 10 days late, MultaAtraso 2 gives
                // 1000 + 10 + 20 = 1030. Open rows within tolerance or not yet due show Valor
                // unchanged.
                dgvLista.DataSource = list;

                //..............................................................
                //Separação dos valores

                decimal totalAberto = 0;
                // These values stay zero when the list is empty, so the boxes below show zero
                // amounts and counts.
                decimal totalAVencer = 0;
                decimal totalVencido = 0;
                decimal totalBaixado = 0;
                decimal total = 0;

                int qtdAberto = 0;
                int qtdAVencer = 0;
                int qtdVencidos = 0;
                int qtdBaixados = 0;
                int qtdTotal = 0;

                // txtLimite is refreshed on every load, even when the list is empty.
                if (list.Count > 0)
                {
                    // Todos em aberto
                    var totaias = list.Where(x => x.Baixado == false).ToList();

                    // A vencer
                    var aVencer = list.Where(x => x.Baixado == false && x.DataVencimento.Date >= DateTime.Now.Date).ToList();

                    // Vencido
                    var vencidos = list.Where(x => x.Baixado == false && x.DataVencimento.Date < DateTime.Now.Date).ToList();

                    // Todos baixados
                    var baixados = list.Where(x => x.Baixado == true).ToList();

                    // The due and overdue sets split the open set on today's date, so totalAVencer
                    // plus totalVencido equals totalAberto. Open amounts use the updated value,
                    // while settled amounts use what was actually paid.
                    totalAberto = totaias.Sum(x => x.ValorAtualizado);
                    totalAVencer = aVencer.Sum(x => x.ValorAtualizado);
                    totalVencido = vencidos.Sum(x => x.ValorAtualizado);
                    totalBaixado = baixados.Sum(x => x.ValorPagamento);
                    total = totalAberto + totalBaixado;

                    // Open and settled rows together make up the whole list, so qtdTotal equals
                    // list.Count.
                    qtdAberto = totaias.Count;
                    qtdAVencer = aVencer.Count;
                    qtdVencidos = vencidos.Count;
                    qtdBaixados = baixados.Count;
                    qtdTotal = qtdAberto + qtdBaixados;
                }

                // The remaining credit is the limit minus the open total, shown in the current
                // culture's currency format. With no client matched, the limit is zero, so the box
                // shows the negative of the open total.
                txtLimite.Text = string.Format("{0:C}", (creditoCliente - totalAberto));

                // The text turns red when the open total exceeds the limit. For example, a limit
                // of 5000 with 5200 open shows -200 in red.
                if ((creditoCliente - totalAberto) < 0)
                {
                    txtLimite.ForeColor = Color.Red;
                }
                else
                {
                    txtLimite.ForeColor = Color.Black;
                }

                txtEmAberto.Text = string.Format("{0:C}", totalAberto);
                txtAVencer.Text = string.Format("{0:C}", totalAVencer);
                txtVencidos.Text = string.Format("{0:C}", totalVencido);
                txtBaixados.Text = string.Format("{0:C}", totalBaixado);
                txtTotal.Text = string.Format("{0:C}", total);

                // The group box captions carry the row counts, and the text boxes above carry the
                // amounts.
                gpbEmAberto.Text = $"Em aberto - {qtdAberto}";
                gpbAVencer.Text = $"A vencer - {qtdAVencer}";
                gpbVencidos.Text = $"Vencidos - {qtdVencidos}";
                gpbBaixados.Text = $"Baixados - {qtdBaixados}";
                gpbTotal.Text = $"Total - {qtdTotal}";

                // Remover bordas dos datagrids
                if (dgvLista.CurrentRow != null) dgvLista.CurrentRow.Selected = false;
            }
        }

        #endregion
    }
}
