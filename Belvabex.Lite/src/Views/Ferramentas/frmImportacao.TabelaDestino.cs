/*
 * Sets up an import screen for one target table and starts the import run. TabelaDestino rewrites
 * up to 32 source-column labels to match the checked table radio button, sets TipoMigracao and
 * sizes the optional panels. btnSelecionar_Click fills the grid, either from local products or
 * from a CSV file split on the chosen delimiter. btnImportar_Click resets the counters, collects
 * the checked stocks and, in local-database mode, preloads the records for TipoMigracao into a
 * list field. It then computes Total and starts bgwPrincipal unless that worker is already busy.
 */
using Belvabex.Data;
using Belvabex.Data.Models;
using Belvabex.Util;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Belvabex.Lite.Views.Ferramentas
{
	public partial class frmImportacao : Form
	{
		/// <summary>
		/// Filled only in local-database mode by btnImportar_Click, and only the list matching
		/// TipoMigracao is reloaded, so the other lists keep whatever an earlier run left in them.
		/// </summary>
		private List<Produto> lstProdutos { get; set; }
		private List<Cliente> lstCliente { get; set; }
		private List<Fornecedor> lstFornecedor { get; set; }
		private List<Data.Models.Financeiro> lstRecebimentos { get; set; }
		private List<Data.Models.Financeiro> lstPagamentos { get; set; }
		/// <summary>
		/// Product-stock rows from every checked origin stock, appended in order, so a product held
		/// in two origin stocks appears twice.
		/// </summary>
		private List<ProdutoEstoque> lstEstoqueProduto { get; set; }
		private List<Data.Models.Estoque> lstEstoque { get; set; }

		/// <summary>
		/// Maps the checked table radio button to a window title, TipoMigracao and the captions of
		/// the source-column slots. It then shows or hides the financial and stock panels and sets
		/// the height of the first table row to fit them.
		/// </summary>
		private void TabelaDestino()
		{
			// All 32 labels are cleared first because Clientes, Fornecedores and Estoque set only
			// some of the slots (25, 25 and 4). Without this reset, captions from an earlier
			// selection would remain visible.
			lblOrigem1.Text = "";
			lblOrigem2.Text = "";
			lblOrigem3.Text = "";
			lblOrigem4.Text = "";
			lblOrigem5.Text = "";
			lblOrigem6.Text = "";
			lblOrigem7.Text = "";
			lblOrigem8.Text = "";
			lblOrigem9.Text = "";
			lblOrigem10.Text = "";
			lblOrigem11.Text = "";
			lblOrigem12.Text = "";
			lblOrigem13.Text = "";
			lblOrigem14.Text = "";
			lblOrigem15.Text = "";
			lblOrigem16.Text = "";
			lblOrigem17.Text = "";
			lblOrigem18.Text = "";
			lblOrigem19.Text = "";
			lblOrigem20.Text = "";
			lblOrigem21.Text = "";
			lblOrigem22.Text = "";
			lblOrigem23.Text = "";
			lblOrigem24.Text = "";
			lblOrigem25.Text = "";
			lblOrigem26.Text = "";
			lblOrigem27.Text = "";
			lblOrigem28.Text = "";
			lblOrigem29.Text = "";
			lblOrigem30.Text = "";
			lblOrigem31.Text = "";
			lblOrigem32.Text = "";
			// The checks run in order and stop at the first checked button. If none is checked,
			// the labels stay blank and TipoMigracao keeps its previous value.
			if (rdbClientes.Checked)
			{
				this.Text = "Importação de Clientes";
				TipoMigracao = Tabela.Clientes;
				lblOrigem1.Text = "Codigo";
				lblOrigem2.Text = "Apelido";
				lblOrigem3.Text = "Nome";
				lblOrigem4.Text = "CPF";
				lblOrigem5.Text = "RG";
				lblOrigem6.Text = "Nacionalidade";
				lblOrigem7.Text = "Genero";
				lblOrigem8.Text = "Dt. Nascimento";
				lblOrigem9.Text = "Obs";
				lblOrigem10.Text = "Tel1";
				lblOrigem11.Text = "Tel2";
				lblOrigem12.Text = "Tel3";
				lblOrigem13.Text = "Tel4";
				lblOrigem14.Text = "Email";
				lblOrigem15.Text = "Instagram";
				lblOrigem16.Text = "UF";
				lblOrigem17.Text = "Cidade";
				lblOrigem18.Text = "Bairro";
				lblOrigem19.Text = "Logradouro";
				lblOrigem20.Text = "País";
				lblOrigem21.Text = "Complemento";
				lblOrigem22.Text = "IBGE";
				lblOrigem23.Text = "Numero";
				lblOrigem24.Text = "CEP";
				lblOrigem25.Text = "Credito Limite";
			}
			else if (rdbFornecedores.Checked)
			{
				this.Text = "Importação de Fornecedores";
				TipoMigracao = Tabela.Fornecedores;
				lblOrigem1.Text = "Codigo";
				lblOrigem2.Text = "Nome Fantasia";
				lblOrigem3.Text = "Razão Social";
				lblOrigem4.Text = "CNPJ";
				lblOrigem5.Text = "IE";
				// Slots 6 to 8 stay blank so that Obs through CEP sit in the same slots 9 to 24 as
				// in the client layout.
				lblOrigem6.Text = "";
				lblOrigem7.Text = "";
				lblOrigem8.Text = "";
				lblOrigem9.Text = "Obs";
				lblOrigem10.Text = "Tel1";
				lblOrigem11.Text = "Tel2";
				lblOrigem12.Text = "Tel3";
				lblOrigem13.Text = "Tel4";
				lblOrigem14.Text = "Email";
				lblOrigem15.Text = "Instagram";
				lblOrigem16.Text = "UF";
				lblOrigem17.Text = "Cidade";
				lblOrigem18.Text = "Bairro";
				lblOrigem19.Text = "Logradouro";
				lblOrigem20.Text = "País";
				lblOrigem21.Text = "Complemento";
				lblOrigem22.Text = "IBGE";
				lblOrigem23.Text = "Numero";
				lblOrigem24.Text = "CEP";
				lblOrigem25.Text = "";
			}
			else if (rdbProdutos.Checked)
			{
				TipoMigracao = Tabela.Produtos;
				this.Text = "Importação de Produtos";
				lblOrigem1.Text = "Codigo";
				lblOrigem2.Text = "Descricao";
				lblOrigem3.Text = "Unidade";
				lblOrigem4.Text = "Marca";
				lblOrigem5.Text = "Grupo";
				lblOrigem6.Text = "Subgrupo";
				lblOrigem7.Text = "Preço1";
				lblOrigem8.Text = "Preço2";
				lblOrigem9.Text = "EAN (Barras)";
				lblOrigem10.Text = "Referencia";
				lblOrigem11.Text = "Codigo Balança";
				lblOrigem12.Text = "Observação";
				lblOrigem13.Text = "Dias Validade";
				lblOrigem14.Text = "Est. Mínimo";
				lblOrigem15.Text = "Est. Máximo";
				lblOrigem16.Text = "Fracionado";
				lblOrigem17.Text = "Balança";
				lblOrigem18.Text = "Custo";
				lblOrigem19.Text = "";
				lblOrigem20.Text = "NCM";
				lblOrigem21.Text = "CEST";
				lblOrigem22.Text = "MVA";
				lblOrigem23.Text = "CST / CSOSN";
				lblOrigem24.Text = "";
				lblOrigem25.Text = "";
				lblOrigem26.Text = "";
				lblOrigem27.Text = "";
				lblOrigem28.Text = "";
				lblOrigem29.Text = "";
				lblOrigem30.Text = "";
				lblOrigem31.Text = "";
				lblOrigem32.Text = "";
			}
			else if (rdbRecebimentos.Checked)
			{
				TipoMigracao = Tabela.Recebimentos;
				this.Text = "Importação de Recebimentos";
				lblOrigem1.Text = "Cód. Cliente";
				lblOrigem2.Text = "Número Doc.";
				lblOrigem3.Text = "Dt. Emissão";
				lblOrigem4.Text = "Dt. Vencimento";
				lblOrigem5.Text = "Dt. Pagamento";
				lblOrigem6.Text = "V. Original";
				lblOrigem7.Text = "V. Restante";
				lblOrigem8.Text = "V. Pago";
				lblOrigem9.Text = "Situação";
				lblOrigem10.Text = "Cancelado";
				lblOrigem11.Text = "Obervação";
				lblOrigem12.Text = "Num. Parcela";
				lblOrigem13.Text = "Quant. Parcelas";
				lblOrigem14.Text = "Tipo Documento";
				lblOrigem15.Text = "Excluído";
				lblOrigem16.Text = "";
				lblOrigem17.Text = "";
				lblOrigem18.Text = "";
				lblOrigem19.Text = "";
				lblOrigem20.Text = "";
				lblOrigem21.Text = "";
				lblOrigem22.Text = "";
				lblOrigem23.Text = "";
				lblOrigem24.Text = "";
				lblOrigem25.Text = "";
				lblOrigem26.Text = "";
				lblOrigem27.Text = "";
				lblOrigem28.Text = "";
				lblOrigem29.Text = "";
				lblOrigem30.Text = "";
				lblOrigem31.Text = "";
				lblOrigem32.Text = "";
			}
			else if (rdbPagamentos.Checked)
			{
				TipoMigracao = Tabela.Pagamentos;
				this.Text = "Importação de Pagamentos";
				lblOrigem1.Text = "Cód. Fornecedor";
				lblOrigem2.Text = "Número Doc.";
				lblOrigem3.Text = "Dt. Emissão";
				lblOrigem4.Text = "Dt. Vencimento";
				lblOrigem5.Text = "Dt. Pagamento";
				lblOrigem6.Text = "V. Original";
				// Unlike Recebimentos, slot 7 (remaining value) is left blank for payments, while
				// the other 14 slots keep the same meaning.
				lblOrigem7.Text = "";
				lblOrigem8.Text = "V. Pago";
				lblOrigem9.Text = "Situação";
				lblOrigem10.Text = "Cancelado";
				lblOrigem11.Text = "Obervação";
				lblOrigem12.Text = "Num. Parcela";
				lblOrigem13.Text = "Quant. Parcelas";
				lblOrigem14.Text = "Tipo Documento";
				lblOrigem15.Text = "Excluído";
				lblOrigem16.Text = "";
				lblOrigem17.Text = "";
				lblOrigem18.Text = "";
				lblOrigem19.Text = "";
				lblOrigem20.Text = "";
				lblOrigem21.Text = "";
				lblOrigem22.Text = "";
				lblOrigem23.Text = "";
				lblOrigem24.Text = "";
				lblOrigem25.Text = "";
				lblOrigem26.Text = "";
				lblOrigem27.Text = "";
				lblOrigem28.Text = "";
				lblOrigem29.Text = "";
				lblOrigem30.Text = "";
				lblOrigem31.Text = "";
				lblOrigem32.Text = "";
			}
			else if (rdbEstoque.Checked)
			{
				TipoMigracao = Tabela.Estoque;
				this.Text = "Importação de Estoque";
				lblOrigem1.Text = "Código";
				lblOrigem2.Text = "Cod. Barras";
				lblOrigem3.Text = "Custo Médio";
				lblOrigem4.Text = "Saldo";
			}
			// The optional panel appears only for the two financial tables and for stock. The
			// stock-destination group appears only for stock.
			panOpcionais.Visible = rdbRecebimentos.Checked || rdbPagamentos.Checked || rdbEstoque.Checked;
			gpbEstoqueDestino.Visible = rdbEstoque.Checked;
			if (panOpcionais.Visible)
			{
				if (gpbEstoqueDestino.Visible)
				{
					panFinanceiro.Visible = false;
					// Example: stock with BancoLocal true gives 195, and with BancoLocal false
					// gives 150. Receipts and payments give 170, and any other table gives 60.
					tlpTabela.RowStyles[0].Height = BancoLocal ? 195 : 150;
				}
				else
				{
					panFinanceiro.Visible = true;
					tlpTabela.RowStyles[0].Height = 170;
				}
			}
			else
			{
				tlpTabela.RowStyles[0].Height = 60;
			}
		}

		/// <summary>
		/// In local-database mode the grid is always loaded with products, whatever table is
		/// selected. Otherwise a CSV file is chosen and loaded.
		/// </summary>
		private void btnSelecionar_Click(object sender, EventArgs e)
		{
			if (ckbBancoLocal.Checked)
			{
				Importados = 0;
				Falhas = 0;
				using SQLiteContext banco = new();
				// Marca, Grupo, Subgrupo and Tributacao are loaded eagerly so the grid can bind to
				// them after the context is disposed at the end of this block.
				var query = banco.Produto.Include(x => x.Marca).Include(x => x.Grupo).Include(x => x.Subgrupo).Include(x => x.Tributacao);
				dgvImportacao.DataSource = query.ToList();
				Resumo();
			}
			else
			{
				OpenFileDialog open = new();
				open.Filter = "Csv | *.csv;";
				// Counters and the file path change only when the dialog is confirmed. Cancelling
				// leaves the grid and counters untouched.
				if (open.ShowDialog() == DialogResult.OK)
				{
					Importados = 0;
					Falhas = 0;
					txtArquivo.Text = open.FileName;
					// Semicolon wins if checked, then comma. Any other choice falls back to a
					// pipe.
					CarregarArquivo(rdbPontoVirgula.Checked ? ";" : rdbVirgula.Checked ? "," : "|");
					Resumo();
				}
			}
		}

		/// <summary>
		/// Prepares the counters, default document type, stock lists and Total, refreshes the
		/// summary, shows the progress bar and starts the background worker.
		/// </summary>
		private void btnImportar_Click(object sender, EventArgs e)
		{
			Importados = 0;
			Falhas = 0;
			if (!ckbBancoLocal.Checked)
			{
				// If the box is checked but the value does not parse as an integer,
				// TipoDocumentoPadraoId keeps its previous value.
				if (ckbTipoDocPadrao.Checked && Int32.TryParse(cmbTipoDocPadrao.SelectedValue.ToString(), out int LocTipoDocPadrao))
					TipoDocumentoPadraoId = LocTipoDocPadrao;

				// Each control in the group box is cast to CheckBox by the foreach, so any other
				// control type there throws InvalidCastException. The Tag of each checked box must
				// hold an Estoque.
				EstoquesDestino = [];
				foreach (CheckBox ckb in gpbEstoqueDestino.Controls)
					if (ckb.Checked)
						EstoquesDestino.Add((Data.Models.Estoque)ckb.Tag);
				// In file mode, each stock row is counted once per destination, so an existing
				// Total of 100 with 3 destinations checked becomes 300.
				if (rdbEstoque.Checked)
					Total *= EstoquesDestino.Count;
			}
			else
			{
				using SQLiteContext banco = new();
				if (TipoMigracao == Tabela.Produtos)
				{
					// Only products with Excluido false are loaded, while clients and suppliers
					// below are loaded without that filter.
					lstProdutos = banco.Produto.Include(x => x.Marca).Include(x => x.Grupo).Include(x => x.Subgrupo).Include(x => x.Tributacao).Include(x => x.Unidade).Where(x => x.Excluido == false).ToList();
					Total = lstProdutos.Count;
				}
				else if (TipoMigracao == Tabela.Clientes)
				{
					lstCliente = banco.Cliente.Include(x => x.Endereco).Include(x => x.Contato).ToList();
					Total = lstCliente.Count;
				}
				else if (TipoMigracao == Tabela.Fornecedores)
				{
					lstFornecedor = banco.Fornecedor.Include(x => x.Endereco).Include(x => x.Contato).ToList();
					Total = lstFornecedor.Count;
				}
				else if (TipoMigracao == Tabela.Recebimentos)
				{
					// Receipts and payments come from the same Financeiro set, split by Tipo into
					// Receber and Pagar.
					lstRecebimentos = banco.Financeiro.Where(x => x.Tipo == Data.Enuns.TipoFinanceiro.Receber).Include(x => x.TipoPagamento).ToList();
					Total = lstRecebimentos.Count;
				}
				else if (TipoMigracao == Tabela.Pagamentos)
				{
					lstPagamentos = banco.Financeiro.Where(x => x.Tipo == Data.Enuns.TipoFinanceiro.Pagar).Include(x => x.TipoPagamento).ToList();
					Total = lstPagamentos.Count;
				}
				else if (TipoMigracao == Tabela.Estoque)
				{
					EstoquesOrigem = [];
					foreach (CheckBox ckb in gpbEstoqueOrigem.Controls)
						if (ckb.Checked)
							EstoquesOrigem.Add((Data.Models.Estoque)ckb.Tag);
					EstoquesDestino = [];
					foreach (CheckBox ckb in gpbEstoqueDestino.Controls)
						if (ckb.Checked)
							EstoquesDestino.Add((Data.Models.Estoque)ckb.Tag);

					// Carrega os estoques produtos de origem
					lstEstoqueProduto = [];
					// Runs one query per checked origin stock, skipping rows whose product is
					// marked Excluido. Each result is appended to lstEstoqueProduto.
					foreach (var estoqueOrigem in EstoquesOrigem)
					{
						var estoqueProdutos = banco.ProdutoEstoque.Include(x => x.Produto).Where(x => x.EstoqueId == estoqueOrigem.Id && x.Produto.Excluido == false).ToList();
						foreach (var estoqueProduto in estoqueProdutos)
							lstEstoqueProduto.Add(estoqueProduto);
					}
					// Example: 50 origin rows and 2 destinations give a Total of 100. Total is set
					// only when rdbEstoque is still checked, and otherwise keeps its earlier
					// value.
					if (rdbEstoque.Checked)
						Total = lstEstoqueProduto.Count * EstoquesDestino.Count;
				}
			}
			// Counters were already reset above, so a click while the worker is busy zeroes them
			// and refreshes the summary but starts no new run.
			Resumo();
			pgbPrincipal.Visible = true;
			if (!bgwPrincipal.IsBusy)
				bgwPrincipal.RunWorkerAsync();
		}
	}
}
