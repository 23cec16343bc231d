/*
 * Defines the data-access contract: one DbSet per entity model plus SaveChanges, ChangeTracker and
 * Database, which match EF Core's DbContext members. A DbContext subclass that declares these set
 * properties therefore meets the contract with no extra code. Callers query and add or remove
 * through the sets, and the pending changes are written only when SaveChanges runs. Because the
 * contract is IDisposable, each instance should be disposed when its unit of work ends, which
 * releases its tracked entities and connection.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Belvabex.Data.Models;
using Microsoft.EntityFrameworkCore.Diagnostics;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using static Belvabex.Data.Enuns.Pais;

namespace Belvabex.Data
{
	public interface IDbContext : IDisposable
	{
		/// <summary>
		/// Each set is both a query root and the place to Add or Remove entities, and each property
		/// name matches its entity type. Entities loaded through any set are tracked by this one
		/// context until it is disposed or they are detached.
		/// </summary>
		DbSet<Acompanhante> Acompanhante { get; set; }
		DbSet<AuxIBPT> AuxIBPT { get; set; }
		DbSet<Balanco> Balanco { get; set; }
		DbSet<BalancoItem> BalancoItem { get; set; }
		DbSet<Biometria> Biometria { get; set; }
		DbSet<Caixa> Caixa { get; set; }
		DbSet<CaixaMovimentacao> CaixaMovimentacao { get; set; }
		DbSet<Comanda> Comanda { get; set; }
		DbSet<ComandaItem> ComandaItem { get; set; }
		DbSet<Cliente> Cliente { get; set; }
		DbSet<Colaborador> Colaborador { get; set; }
		DbSet<ColaboradorPonto> ColaboradorPonto { get; set; }
		DbSet<Config> Config { get; set; }
		DbSet<ConfigBackup> ConfigBackup { get; set; }
		DbSet<ConfigBalanca> ConfigBalanca { get; set; }
		DbSet<ConfigRalberex> ConfigRalberex { get; set; }
		DbSet<ConfigCobranca> ConfigCobranca { get; set; }
		DbSet<ConfigFaixa> ConfigFaixa { get; set; }
		DbSet<ConfigFinanceiro> ConfigFinanceiro { get; set; }
		DbSet<ConfigPonto> ConfigPonto { get; set; }
		DbSet<ConfigRemessa> ConfigRemessa { get; set; }
		DbSet<ConfigSincronizador> ConfigSincronizador { get; set; }
		DbSet<ConfigTEF> ConfigTEF { get; set; }
		DbSet<ConfigWhatsapp> ConfigWhatsapp { get; set; }
		DbSet<Conta> Conta { get; set; }
		DbSet<Contato> Contato { get; set; }
		DbSet<Convenio> Convenio { get; set; }
		DbSet<Credito> Credito { get; set; }
		DbSet<Empresa> Empresa { get; set; }
		DbSet<Endereco> Endereco { get; set; }
		DbSet<Entrada> Entrada { get; set; }
		DbSet<EntradaTemp> EntradaTemp { get; set; }
		DbSet<EntradaItem> EntradaItem { get; set; }
		DbSet<EntradaTempItem> EntradaTempItem { get; set; }
		DbSet<Estoque> Estoque { get; set; }
		DbSet<Perda> Perda { get; set; }
		/// <summary>
		/// This Etiqueta is the model type from Belvabex.Data.Models, not the enum holder class of
		/// the same name.
		/// </summary>
		DbSet<Etiqueta> Etiqueta { get; set; }
		DbSet<Grupo> Grupo { get; set; }
		DbSet<Inutilizacao> Inutilizacao { get; set; }
		DbSet<Local> Local { get; set; }
		DbSet<LoteValidade> LoteValidade { get; set; }
		DbSet<Marca> Marca { get; set; }
		DbSet<MonitorXml> MonitorXml { get; set; }
		DbSet<Opcional> Opcional { get; set; }
		DbSet<Pagamento> Pagamento { get; set; }
		DbSet<Plano> Plano { get; set; }
		DbSet<Producao> Producao { get; set; }
		DbSet<ProducaoItem> ProducaoItem { get; set; }
		DbSet<Produto> Produto { get; set; }
		DbSet<ProdutoComposicao> ProdutoComposicao { get; set; }
		DbSet<ProdutoCusto> ProdutoCusto { get; set; }
		DbSet<ProdutoEstoque> ProdutoEstoque { get; set; }
		DbSet<ProdutoHistorico> ProdutoHistorico { get; set; }
		DbSet<ProdutoImagem> ProdutoImagem { get; set; }
		DbSet<Promocao> Promocao { get; set; }
		DbSet<Quarto> Quarto { get; set; }
		DbSet<QuartoHistorico> QuartoHistorico { get; set; }
		DbSet<Relacionamento> Relacionamento { get; set; }
		DbSet<Feriado> Feriado { get; set; }
		DbSet<Financeiro> Financeiro { get; set; }
		DbSet<Fornecedor> Fornecedor { get; set; }
		DbSet<Reserva> Reserva { get; set; }
		DbSet<ReservaItem> ReservaItem { get; set; }
		DbSet<Saida> Saida { get; set; }
		DbSet<SaidaEvento> SaidaEvento { get; set; }
		DbSet<SaidaItem> SaidaItem { get; set; }
		DbSet<SaidaReferencia> SaidaReferencia { get; set; }
		DbSet<SaidaVolume> SaidaVolume { get; set; }
		DbSet<SaidaXml> SaidaXml { get; set; }
		DbSet<Subgrupo> Subgrupo { get; set; }
		DbSet<TipoPagamento> TipoPagamento { get; set; }
		DbSet<TipoPagamentoTaxa> TipoPagamentoTaxa { get; set; }
		DbSet<Transferencia> Transferencia { get; set; }
		DbSet<TransferenciaItem> TransferenciaItem { get; set; }
		DbSet<Tributacao> Tributacao { get; set; }
		DbSet<Unidade> Unidade { get; set; }
		DbSet<Usuario> Usuario { get; set; }
		DbSet<Veiculo> Veiculo { get; set; }

		/// <summary>
		/// Writes every pending change the ChangeTracker holds in one call and returns the number
		/// of rows EF Core reports as affected. On a failure such as a concurrency or constraint
		/// error it throws DbUpdateException, and the tracked changes stay pending.
		/// </summary>
		int SaveChanges();
		/// <summary>
		/// Exposes entity states, e.g. for checking HasChanges or detaching entries before the
		/// context is reused.
		/// </summary>
		ChangeTracker ChangeTracker { get; }
		/// <summary>
		/// Gives access to transactions, migrations and raw SQL; raw commands bypass the
		/// ChangeTracker.
		/// </summary>
		DatabaseFacade Database { get; }
	}
}
