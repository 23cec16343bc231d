/*
 * Adds payments to a sale or tab in the checkout form and handles its keyboard navigation.
 * btnAdicionar_Click reads the selected payment type and takes one of two paths. Deferred types go
 * through a client credit check and then frmParcelamento. Immediate and store-credit types build
 * one Pagamento row, may send it through a card terminal or a Pix dialog, and save it only once
 * confirmed. ValorPagamento, kept in step with the amount box by txtValorPendente_TextChanged, is
 * the amount both paths use. The PayGo branch relies on ProcessarStatusTEF polling a shared status
 * message until TefEmAndamento is cleared.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.EntityFrameworkCore;
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Data.Models;
using Belvabex.Integra.Enuns;
using Belvabex.Lite.Help;
using Belvabex.Lite.TEF.Elgin;
using Belvabex.Lite.TEF.PayGo.Enums;
using Belvabex.Lite.TEF.SmartTEF;
using Belvabex.Lite.TEF.SmartTEF.Card.Model.Envio;
using Belvabex.Lite.TEF.SmartTEF.Card.Model.Retorno;
using Belvabex.Util;

namespace Belvabex.Lite.Views.PDV {
	public partial class frmFinalizacao : Form {
		/// <summary>
		/// Sucesso decides whether the form refreshes at the end. PagamentoConfirmado starts true,
		/// so payments with no terminal or Pix step are saved at once; those branches set it false
		/// until their dialog reports success. The dialog handlers below assign these captured
		/// locals, and ShowDialog blocks until the dialog closes, so the values are set before they
		/// are read.
		/// </summary>
		private async void btnAdicionar_Click(object sender, EventArgs e) {
			bool Sucesso = false;
			bool PagamentoConfirmado = true;
			int tipoPagamentoId = 0;

			// A missing or non-numeric selection leaves the id at 0, and the method then does
			// nothing.
			if (cmbFormaPagamento.SelectedValue != null)
				int.TryParse(cmbFormaPagamento.SelectedValue.ToString(), out tipoPagamentoId);

			if (tipoPagamentoId > 0) {
				using (IDbContext con = Banco.Conexao()) {
					// Checked before any query, so a zero or negative amount returns without
					// touching the database.
					if (ValorPagamento <= 0) {
						MessageBox.Show(this, "O valor da forma de pagamento deve ser maior que zero!", "Pagamento inválido", MessageBoxButtons.OK, MessageBoxIcon.Information);
						return;
					}

					Comanda c = null;
					Saida nota = null;
					// VendaId holds a Comanda id or a Saida id depending on TipoNota, so only one
					// of c and nota is loaded and the other stays null.
					if (TipoNota == TipoNota.Comanda) {
						// utilizado campo para a comanda
						c = con.Comanda.Where(x => x.Id == VendaId).FirstOrDefault();
					} else {
						nota = con.Saida.Where(x => x.Id == VendaId).FirstOrDefault();
					}

					// First throws if no row has this id.
					TipoPagamento pag = con.TipoPagamento.First(x => x.Id == tipoPagamentoId);

					// Deferred types other than store credit go to frmParcelamento, which records
					// the payment itself. Immediate types and store credit take the else branch
					// and build a row here.
					if (!pag.AVista && pag.Tipo != Data.Enuns.MeioPagamento.Tipo.Credito) {
						if (nota != null || c != null) {
							int codigoCliente = 0;
							if (nota != null) {
								codigoCliente = nota.ClienteCodigo ?? 0;
							}
							if (c != null) {
								codigoCliente = c.ClienteCodigo ?? 0;
							}

							// With no client on the sale or tab, a deferred payment is refused
							// with a warning.
							if (codigoCliente > 0) {
								bool creditoSaida = false;
								decimal creditoLimite = 0;
								decimal creditoCliente = 0;

								// creditoSaida is set only for a client that
								// VerificarClienteInadimplente reports as true. A user without
								// CaPdvClienteSemLimite must pass the limit check or get
								// authorisation; a user with it goes straight through. Otherwise
								// creditoSaida stays false and no instalment dialog opens.
								bool inadimplente = VerificarClienteInadimplente(codigoCliente);

								if (inadimplente && Dados.Usuario.CaPdvClienteSemLimite == false) {
									Cliente cliente = con.Cliente.Where(x => x.Codigo == codigoCliente).FirstOrDefault();
									if (cliente != null) {
										creditoLimite = cliente.CreditoLimite;
										if (creditoLimite > 0) {
											// Open debt is the sum of the client's uncancelled,
											// undeleted, unsettled receivables. Example: limit
											// 1000 and debt 700 allow a payment of 250 (950 ≤
											// 1000) but refuse 350 (1050). A limit of 0 skips this
											// check and goes to authorisation.
											creditoCliente = (from x in con.Financeiro.Where(x => x.ClienteCodigo == cliente.Codigo && x.Cancelado == false && x.Excluido == false && x.Tipo == TipoFinanceiro.Receber && x.Baixado == false).ToList() select x.Valor).Sum();
											creditoSaida = (creditoCliente + ValorPagamento) <= creditoLimite;
										}
									}

									// The prompt shows current debt and remaining limit, and the
									// result of the CaPdvClienteSemLimite authorisation becomes
									// the decision.
									if (!creditoSaida) {
										string msgAutorizacao = "Este cliente não tem crédito disponivel\r\n\r\n" +
																"Divida atual: " + string.Format("{0:C}", creditoCliente) + "\r\n" +
																"Limite disponível: " + string.Format("{0:C}", creditoLimite - creditoCliente);
										creditoSaida = Permissoes.Verificar("CaPdvClienteSemLimite", 0, msgAutorizacao, "Deseja solicitar autorização?");
									}
								} else if (inadimplente) {
									creditoSaida = inadimplente;
								}

								// The form and its top-level window stay disabled while
								// frmParcelamento is open and are re-enabled when it closes. Only
								// an OK result counts as success and reloads the payment list.
								if (creditoSaida) {
									frmParcelamento frm = new frmParcelamento(pag.Id, ValorPagamento, cmbFormaPagamento.Text, VendaId, TipoNota);

									Control BackgroundBlur = this.TopLevelControl;
									BackgroundBlur.Enabled = false;
									this.Enabled = false;
									frm.FormClosing += (a, b) => {
										this.Enabled = true;
										BackgroundBlur.Enabled = true;
										if (frm.DialogResult == DialogResult.OK) {
											Sucesso = true;
											CarregarPagamentos();
										}
									};
									frm.ShowDialog(this);
								}
							} else {
								MessageBox.Show(this, "Pagamento a prazo, informe um cliente.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							}
						}
					} else {
						// This query is deferred, so Count, Max and Any each run against the
						// database. Numbering continues from the highest Numero: existing 1 and 2
						// give 3, and none gives 1.
						var pagamentos = con.Pagamento.Include(x => x.TipoPagamento).Where(x => x.SaidaId == VendaId && x.Cancelado == false);
						int seq = 1;

						if (pagamentos.Count() > 0) {
							seq = pagamentos.Max(x => x.Numero) + 1;
						}

						// Only one store-credit payment is allowed per sale. The balance is the
						// Receber total minus the Pagar total of the client's uncancelled Credito
						// rows. If the balance is lower, the amount is cut to it: 80 received and
						// 30 used leave 50, so a payment of 70 becomes 50. A balance of zero or
						// less is refused.
						if (pag.Tipo == Data.Enuns.MeioPagamento.Tipo.Credito) {
							if (pagamentos.Any(x => x.TipoPagamento.Tipo == Data.Enuns.MeioPagamento.Tipo.Credito)) {
								MessageBox.Show(this, "Crédito ja inserido na venda.", "Crédito", MessageBoxButtons.OK, MessageBoxIcon.Warning);
								return;
							} else {
								decimal valorCredito = 0;
								var clienteCredito = nota != null ? nota.ClienteCodigo : c?.ClienteCodigo;
								List<Credito> credito = con.Credito.Where(x => x.ClienteCodigo == clienteCredito && x.Cancelado == false).ToList();
								if (credito.Any()) {
									decimal valoradicionado = credito.Where(x => x.Tipo == TipoFinanceiro.Receber).Sum(x => x.Valor);
									decimal valorsubtraido = credito.Where(x => x.Tipo == TipoFinanceiro.Pagar).Sum(x => x.Valor);
									valorCredito = valoradicionado - valorsubtraido;

									if (valorCredito < ValorPagamento) {
										ValorPagamento = valorCredito;
									}
								}
								if (valorCredito <= 0) {
									MessageBox.Show(this, "Cliente sem crédito disponível.", "Crédito", MessageBoxButtons.OK, MessageBoxIcon.Warning);
									return;
								}
							}
						}

						// The Guid in "N" form (32 hex digits) is the default TxId. frmPix
						// receives it, and the Zallarel branch replaces it.
						Pagamento pagamento = new Pagamento();
						pagamento.Guid = Guid.NewGuid();
						pagamento.Data = DateTime.Now;
						pagamento.DataVencimento = DateTime.Now;
						pagamento.TxId = pagamento.Guid.ToString("N");
						pagamento.AVista = pag.AVista;

						pagamento.Numero = seq;
						pagamento.TPag = pag.tPag;
						pagamento.Parcela = 1;
						pagamento.Parcelas = 1;
						pagamento.Sequencia = seq;
						// An amount above what is pending becomes change and Valor is capped:
						// pending 45 and typed 50 give Troco 5 and Valor 45.
						if (ValorPagamento > ValorPendente)
							pagamento.Troco = ValorPagamento - ValorPendente;
						if (ValorPagamento > ValorPendente)
							pagamento.Valor = ValorPendente;
						else
							pagamento.Valor = ValorPagamento;
						pagamento.Juros = 0;
						pagamento.Adicional = 0;
						// Juros and Adicional are percentages of Valor taken from the payment
						// type. Valor 100 with Juros 2.5 and Adicional 0 gives a Total of 102.50.
						pagamento.Juros = pagamento.Valor * (pag.Juros / 100);
						pagamento.Adicional = pagamento.Valor * (pag.Adicional / 100);
						pagamento.Total = (pagamento.Valor + pagamento.Juros + pagamento.Adicional);
						pagamento.Descricao = pag.Descricao;
						pagamento.TipoPagamentoId = pag.Id;
						pagamento.Cancelado = false;
						// Exactly one of SaidaId and ComandaId is set, following TipoNota.
						pagamento.SaidaId = (TipoNota == TipoNota.Comanda) ? null : VendaId;
						pagamento.ComandaId = (TipoNota == TipoNota.Comanda) ? VendaId : null;
						pagamento.UsuarioId = Dados.Usuario.Id;

						//TEF
						if (pag.Tipo == Data.Enuns.MeioPagamento.Tipo.Cartao) {
							// The payment panel stays disabled during the terminal exchange and is
							// re-enabled after every branch. PagamentoConfirmado is false, so only
							// a successful terminal result lets the row be saved.
							tlpPagamentos.Enabled = false;
							PagamentoConfirmado = false;
							if (Dados.ConfigTEF != null) {
								switch (Dados.ConfigTEF.TipoTEF) {
									case TipoTEF.Desativado:
										MessageBox.Show("TEF Desativado", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
										break;
									case TipoTEF.SmartTEF:
										// Item1 carries the created remote payment and Item2 the
										// error. For CRD_UNICO cards, frmLoading waits for
										// confirmation and copies the NSU, brand, time and
										// acquirer details. Other card types count as confirmed
										// once the request is accepted.
										try {
											// The terminal request always offers the type's
											// maximum number of instalments.
											int parcelas = pag.ParcelamentoMaximo;

											Client client = new Client();
											Belvabex.Lite.TEF.SmartTEF.Card.Model.Envio.CreateModel tefModel = new Belvabex.Lite.TEF.SmartTEF.Card.Model.Envio.CreateModel {
												Valor = pagamento.Valor,
												TipoPagamento = pag.TEFTipoPagamento,
												Parcelas = parcelas,
												PagamentoId = nota.Id.ToString(),
												TipoCard = pag.TEFTipoCard,
												TipoJuros = pag.TEFResponsavelTaxa,
												SerialPOS = Properties.Settings.Default.tefPosId,
												TemDetalhes = false
											};

											var retornoTef = await client.Pagamento(tefModel, Dados.ConfigTEF.TokenBearer, Dados.ConfigTEF.TokenApim);
											if (retornoTef.Item1 != null) {
												pagamento.TefPagamentoId = retornoTef.Item1.Id;
												pagamento.TEF = true;

												if (pag.TEFTipoCard == "CRD_UNICO") {
													frmLoading loading = new frmLoading(pagamento.TefPagamentoId, "Aguardando confirmação do pagamento TEF...");
													loading.FormClosed += (a, b) => {
														PagamentoConfirmado = loading.Sucesso;
														pagamento.TefNSU = loading.NSU;
														pagamento.TefBandeira = loading.Bandeira;
														pagamento.TefDataHora = loading.DataHora;
														pagamento.TefCNPJAdiq = loading.CNPJ;
														pagamento.TefAdiq = loading.Adquirente;
													};
													loading.ShowDialog(this);
												} else {
													PagamentoConfirmado = true;
												}
											} else {
												MessageBox.Show(retornoTef.Item2.GetFriendlyMessage(), "Falha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
												tlpPagamentos.Enabled = true;
											}
										} catch (Exception exp) {
											MessageBox.Show(exp.Message, "Falha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
											tlpPagamentos.Enabled = true;
										}
										break;
									// ProcessarStatusTEF is started without await, so it keeps
									// updating lblTEF while IniciarTransacaoVenda blocks. A return
									// of 0 confirms the sale. Clearing TefEmAndamento afterwards
									// ends the polling loop.
									case TipoTEF.PayGo:
										Belvabex.Lite.Views.Configuracoes.TEF.PayGo.Metodos.MensagemAtual = "Processando...";
										ProcessarStatusTEF();

										if (Belvabex.Lite.Views.Configuracoes.TEF.PayGo.Metodos.IniciarTransacaoVenda(this, E_PWOPER.PWOPER_SALE, ValorPendente) == 0) {
											PagamentoConfirmado = true;
											pagamento.TEF = true;
										}
										TefEmAndamento = false;
										break;
									// The Elgin config statics are set before the dialog opens,
									// and the dialog is offered only when the terminal library
									// exists at its fixed path. A final Codigo of 0 or 1 confirms
									// the sale, and the receipt fields and both slip copies are
									// stored on the row.
									case TipoTEF.Elgin:
										Belvabex.Lite.TEF.Elgin.Models.Config.Sistema = Dados.NomeSistema;
										Belvabex.Lite.TEF.Elgin.Models.Config.Versao = Help.Util.Versao();
										Belvabex.Lite.TEF.Elgin.Models.Config.Empresa = Dados.Empresa.Razao;

										if (System.IO.File.Exists("C:\\Elgin\\TEF\\E1_Tef01.dll")) {
											frmElginTEFHubVendas frm = new frmElginTEFHubVendas(pag, pagamento.Valor);
											frm.FormClosed += (a, b) => {
												if (frm.RetornoFinal != null) {
													if (frm.RetornoFinal.Codigo == 0 || frm.RetornoFinal.Codigo == 1) {
														PagamentoConfirmado = true;
														pagamento.TEF = true;

														pagamento.TefNSU = frm.RetornoFinal.Tef.CodigoAutorizacao;
														pagamento.TefBandeira = frm.RetornoFinal.Tef.NomeBandeira;
														pagamento.TefDataHora = DateTime.Parse(frm.RetornoFinal.Tef.DataHoraTransacao);
														pagamento.TefCNPJAdiq = frm.RetornoFinal.Tef.CnpjCredenciadora;
														pagamento.TefAdiq = frm.RetornoFinal.Tef.NomeProvedor;
														pagamento.ViaCliente = frm.RetornoFinal.Tef.ComprovanteDiferenciadoPortador;
														pagamento.ViaEstabelecimento = frm.RetornoFinal.Tef.ComprovanteDiferenciadoLoja;
													}
												}
											};
											frm.ShowDialog(this);
										} else
											MessageBox.Show("O TEF não está instalado.", "TEF Inativo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
										break;
								}
							} else {
								MessageBox.Show("TEF ainda não configurado", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							}
							tlpPagamentos.Enabled = true;
						} else if (pag.Tipo == Data.Enuns.MeioPagamento.Tipo.Pix && pag.Banco == Integra.Enuns.Bancos.Banco.Desconhecido && pag.Integrado) {
							PagamentoConfirmado = false;
							frmPixEstatico frm = new frmPixEstatico(nota?.Id ?? c?.Id ?? 0, ValorPagamento, TipoNota);
							Control BackgroundBlur = this.TopLevelControl;
							BackgroundBlur.Enabled = false;
							this.Enabled = false;
							frm.FormClosing += (a, b) => {
								this.Enabled = true;
								BackgroundBlur.Enabled = true;
								if (frm.DialogResult == DialogResult.Yes) {
									PagamentoConfirmado = true;
									pagamento.Dinamico = false;
								}
							};
							frm.ShowDialog(this);
						} else if (pag.Tipo == Data.Enuns.MeioPagamento.Tipo.Pix && pag.Banco == Integra.Enuns.Bancos.Banco.Zallarel && pag.Integrado) {
							PagamentoConfirmado = false;

							// The reference is the sale or tab Guid in "N" form, a hyphen, then
							// the amount in cents: 12.34 gives 1234.
							Guid guid = nota != null ? nota.Guid : (c?.Guid ?? Guid.Empty);
							string referenciaBase = $"{guid:N}-{((long)Math.Round(pagamento.Valor * 100))}";
							// Every TxId already stored with that prefix for this sale or tab is
							// passed on with it, so frmPixZallarel gets the references already in
							// use for this amount.
							var referenciasJaGeradas = con.Pagamento
									.Where(x => x.TxId.StartsWith(referenciaBase) &&
											   ((TipoNota == TipoNota.Comanda)
												? x.ComandaId == VendaId
												: x.SaidaId == VendaId))
									.Select(x => x.TxId)
									.ToList();

							// PixValidade comes from the config row with the highest Id, or 0 when
							// there is none.
							var configRalberex = con.ConfigRalberex.OrderBy(x => x.Id).LastOrDefault();
							string descricao = nota != null ? $"Venda {nota.Id}" : $"Comanda {VendaId}";

							frmPixZallarel frm = new frmPixZallarel(
									pagamento.Valor,
									referenciaBase,
									descricao,
									referenciasJaGeradas,
									configRalberex?.PixValidade ?? 0
							);

							Control BackgroundBlur = this.TopLevelControl;
							BackgroundBlur.Enabled = false;
							this.Enabled = false;
							// Confirmation needs both a Yes result and a charge object. The row
							// then takes the dialog's reference as TxId, plus the charge id and
							// end-to-end id. PagoEm is converted to local time, or the current
							// time is used when it is absent.
							frm.FormClosed += (a, b) => {
								this.Enabled = true;
								BackgroundBlur.Enabled = true;
								if (frm.DialogResult == DialogResult.Yes && frm.Cobranca != null) {
									PagamentoConfirmado = true;
									pagamento.Dinamico = true;
									pagamento.TxId = frm.Referencia;
									pagamento.PixCobrancaId = frm.Cobranca.Id;
									pagamento.PixEndToEnd = frm.Cobranca.EndToEnd ?? "";
									pagamento.PixPagoEm = frm.Cobranca.PagoEm.HasValue ? frm.Cobranca.PagoEm.Value.ToLocalTime() : DateTime.Now;
								}
							};
							frm.ShowDialog(this);
						} else if (pag.Tipo == Data.Enuns.MeioPagamento.Tipo.Pix && pag.Banco != Integra.Enuns.Bancos.Banco.Desconhecido && pag.Integrado) {
							PagamentoConfirmado = false;
							frmPix frm = new frmPix(ValorPagamento, pagamento.TxId, nota != null ? $"{nota.Modelo} Id:{nota.Id}" : $"Comanda {VendaId}");
							Control BackgroundBlur = this.TopLevelControl;
							BackgroundBlur.Enabled = false;
							this.Enabled = false;
							frm.FormClosing += (a, b) => {
								this.Enabled = true;
								BackgroundBlur.Enabled = true;
								if (frm.DialogResult == DialogResult.Yes) {
									PagamentoConfirmado = true;
									pagamento.Dinamico = true;
								}
							};
							frm.ShowDialog(this);
						}

						// An unconfirmed payment is discarded without writing anything. Sucesso
						// depends on SaveChanges reporting at least one written row.
						if (PagamentoConfirmado) {
							con.Pagamento.Add(pagamento);

							if (con.SaveChanges() > 0) {
								Sucesso = true;
							}

							this.BringToFront();
							this.Focus();
						}
					}

					// Note, items, payments and totals are reloaded in this order. If
					// ValorPagamento is still positive, focus returns to the amount box; otherwise
					// a card payment goes straight to finalisation through btnFinalizar.
					if (Sucesso) {
						AtualizarNota();
						AtualizarItens();
						CarregarPagamentos();
						Calcular();

						if (ValorPagamento > 0) {
							txtValorPendente.Select();
							txtValorPendente.Focus();
						} else {
							if (pag.Tipo == Data.Enuns.MeioPagamento.Tipo.Cartao)
								btnFinalizar.PerformClick();
						}

						dgvLista.ClearSelection();
					}
				}
			}
		}

		/// <summary>
		/// Polls every 500 ms while TefEmAndamento is true, then keeps the label visible for 5 s.
		/// The caller must clear the flag, or the loop never ends.
		/// </summary>
		private async Task ProcessarStatusTEF() {
			lblTEF.Visible = true;
			TefEmAndamento = true;
			while (TefEmAndamento) {
				await Task.Delay(500);
				AtualizarLabel();
			}
			await Task.Delay(5000);
			lblTEF.Visible = false;
		}

		private void AtualizarLabel() {
			// Each carriage return becomes a space and double spaces are collapsed in one pass, so
			// four spaces become two. Invoke is used when called off the UI thread.
			string mensagem = Configuracoes.TEF.PayGo.Metodos.MensagemAtual.Replace("\r", " ").Replace("  ", " ").Trim();
			if (lblTEF.InvokeRequired) {
				lblTEF.Invoke(new Action(() => { lblTEF.Text = mensagem; }));
			} else {
				lblTEF.Text = mensagem;
			}
		}

		private void txtValorPendente_TextChanged(object sender, EventArgs e)
		{
			// DuasDecimais formats the box through ref. Text that does not parse sets
			// ValorPagamento to 0.
			TextBox v = (TextBox)sender;
			Help.Util.DuasDecimais(ref v);

			decimal vp;
			decimal.TryParse(txtValorPendente.Text, out vp);

			ValorPagamento = vp;
		}

		private void dgvLista_KeyDown(object sender, KeyEventArgs e)
		{
			// A row is removed only when RemoverPagamento returns true, and then the list and
			// totals are reloaded. Focus returns to the amount box once the list is empty.
			if (e.KeyCode == Keys.Delete) {
				if (RemoverPagamento()) {
					CarregarPagamentos();
					Calcular();
					if (dgvLista.Rows.Count == 0)
						txtValorPendente.Focus();
				}
				e.SuppressKeyPress = true;
			} else if (e.KeyCode == Keys.Escape) {
				if (txtValorPendente.Enabled) {
					if (dgvLista.CurrentRow != null && dgvLista.CurrentRow.Selected) {
						dgvLista.CurrentRow.Selected = false;
					}
					txtValorPendente.Focus();
				} else {
					this.Close();
				}

				e.SuppressKeyPress = true;
			}
		}

		/// <summary>
		/// Shortcuts trigger the button clicks, so the same handlers run as with the mouse.
		/// </summary>
		private void frmFinalizacao_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F1) {
				btnFinalizar.PerformClick();
			} else if (e.KeyCode == Keys.F2) {
				btnSair.PerformClick();
			} else if (e.KeyCode == Keys.F3) {
				btnObs.PerformClick();
			}
		}

		/// <summary>
		/// Enter moves forward through discount, surcharge, amount and payment method; Escape here
		/// closes the form.
		/// </summary>
		private void txtDesconto_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape) {
				Close();
				e.SuppressKeyPress = true;
			} else if (e.KeyCode == Keys.Enter) {
				txtAcrescimo.Focus();
				e.SuppressKeyPress = true;
			}
		}

		/// <summary>
		/// Escape steps back to the discount box; Enter moves on to the amount box.
		/// </summary>
		private void txtAcrescimo_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape) {
				txtDesconto.Focus();
				e.SuppressKeyPress = true;
			} else if (e.KeyCode == Keys.Enter) {
				txtValorPendente.Focus();
				e.SuppressKeyPress = true;
			}
		}

		/// <summary>
		/// Escape steps back to the surcharge box, or closes the form when that box is disabled.
		/// </summary>
		private void txtValorPendente_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape) {
				if (txtAcrescimo.Enabled) {
					txtAcrescimo.Focus();
					e.SuppressKeyPress = true;
				} else {
					Close();
				}
			} else if (e.KeyCode == Keys.Enter) {
				cmbFormaPagamento.Focus();
				e.SuppressKeyPress = true;
			}
		}
	}
}
