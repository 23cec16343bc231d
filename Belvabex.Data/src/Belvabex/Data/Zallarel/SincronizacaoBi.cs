/*
 * Sends the company's catalog records, stock balances and sales and financial movement from the
 * local database to the Zallarel BI HTTP API, one POST per batch or period. Sincronizar drives
 * each run in order: it reads the license key, asks bi/status whether the client is enabled and
 * picks up the server's date and timing hints, then sends catalogs, products and balances, and
 * finally either the one-time initial load or a resend of the last few days. Pending work is kept
 * in the Sinc* flags of the newest ConfigSincronizador row through Marcar: a step sets its flag
 * before sending and clears it when the send fails, so a cleared flag forces that step on the next
 * run. Static fields shared by all instances remember the day of the last full catalog send and
 * the time of each movement send, which limits how often data is re-sent within one process. A
 * fatal response sets Abortar, so the remaining steps are skipped and the run reports failure.
 */
using System.Collections.Concurrent;
using G = Belvabex.Data.Models;
using Microsoft.EntityFrameworkCore;

namespace Belvabex.Data.Zallarel
{
    /// <summary>
    /// Envia ao Zallarel BI os dados da empresa (cadastros, estoque e movimento).
    /// O que ficar pendente é reenviado na sincronização seguinte.
    /// </summary>
    public class SincronizacaoBi
    {
        /// <summary>Meses enviados na carga inicial.</summary>
        const int MesesCargaInicial = 12;

        /// <summary>Dias por bloco de movimento (evita um lote grande demais).</summary>
        const int DiasBloco = 31;

        /// <summary>Dias futuros dos títulos financeiros enviados.</summary>
        const int DiasFinanceiroFuturo = 60;

        /// <summary>Horas até o movimento ser reenviado.</summary>
        const int HorasReenvio = 1;

        /// <summary>
        /// Batch sizes passed to EnviarLotes, one per endpoint: bi/cadastros, bi/produtos and
        /// bi/saldos.
        /// </summary>
        const int LoteCadastros = 1000;
        const int LoteProdutos = 500;
        const int LoteSaldos = 2000;
        /// <summary>
        /// Row counts above which Vendas splits its period in half before sending, checked against
        /// the hourly rows and the dimension rows.
        /// </summary>
        const int LimiteHoras = 10000;
        const int LimiteDimensoes = 20000;

        /// <summary>
        /// Static, so it is shared by every instance and is null after the process starts; the
        /// first run in a process therefore always sends all catalogs.
        /// </summary>
        static DateTime? UltimoEnvioCompleto;
        /// <summary>
        /// Time of the last accepted send per movement type, read by Vencido; it lives only in
        /// memory, so after a restart every movement type counts as due.
        /// </summary>
        static readonly Dictionary<TipoSincronizacao, DateTime> UltimoEnvio = new();

        /// <summary>
        /// Log receives short progress and failure messages, Erro receives failure descriptions
        /// plus the full exception text, and Tarefa receives the current step name, then an empty
        /// string when the run ends.
        /// </summary>
        public Action<string>? Log { get; set; }
        public Action<string>? Erro { get; set; }
        public Action<string>? Tarefa { get; set; }

        /// <summary>Preenchido na verificação de status com a recomendação do servidor.</summary>
        public int IntervaloMinutos { get; private set; } = 10;
        /// <summary>
        /// Set only by Falha on a fatal response; after that, most steps return without sending.
        /// </summary>
        bool Abortar { get; set; }

        string Licenca { get; set; } = string.Empty;
        /// <summary>
        /// Starts as the local date when the instance is created and is replaced by the server's
        /// date in Status, so every period below follows the server calendar.
        /// </summary>
        DateTime Hoje { get; set; } = DateTime.Today;
        /// <summary>
        /// Number of days, today included, that the rolling resend covers; the server can change it
        /// in Status.
        /// </summary>
        int DiasReenvio { get; set; } = 3;

        /// <summary>
        /// Executa a sincronização: cadastros, saldos e movimento de vendas e financeiro.
        /// </summary>
        /// <param name="forcarTudo">Reenvia tudo, ignorando o que já foi enviado.</param>
        public bool Sincronizar(bool forcarTudo = false)
        {
            // Cleared on every call so that a fatal failure in an earlier run does not block this
            // one.
            Abortar = false;

            try
            {
                // Without a key no request is made, since every call to ZallarelBi.Enviar carries
                // it.
                if (!CarregarLicenca())
                    return false;

                // Must run before cadastros and inicio are computed, because it can replace Hoje
                // and DiasReenvio.
                if (!Status())
                    return false;

                G.ConfigSincronizador? config;
                using (var con = Banco.Conexao())
                {
                    // Takes the row with the highest Id, the same row that Marcar and
                    // RefazerCargaInicial select.
                    config = con.ConfigSincronizador.OrderBy(x => x.Id).LastOrDefault();
                }

                if (config == null)
                {
                    Registrar("Sincronização não configurada.");
                    return false;
                }

                // True when forced, when no full catalog send happened in this process, or when
                // the last one was on a day other than Hoje; catalogs are thus sent in full once a
                // day, and in between only those whose flag is false.
                var cadastros = forcarTudo || UltimoEnvioCompleto is not { } ultimo || ultimo.Date != Hoje;

                // The &= operator always evaluates its right side, so a failed step does not stop
                // the later ones; ok only records that some step failed. Skipped and aborted steps
                // return true, which is why Abortar is checked separately at the end.
                var ok = true;

                ok &= Cadastros(TipoSincronizacao.Grupos, "grupo", "Grupos", cadastros || !config.SincGrupos,
                    con => con.Grupo.ToList().Select(x => ItemCadastro(x.Guid, x.Descricao, x.Ativo, x.Excluido, x.Obs)));
                ok &= Cadastros(TipoSincronizacao.Subgrupos, "subgrupo", "Subgrupos", cadastros || !config.SincSubgrupos,
                    con => con.Subgrupo.ToList().Select(x => ItemCadastro(x.Guid, x.Descricao, x.Ativo, x.Excluido, x.Obs)));
                ok &= Cadastros(TipoSincronizacao.Marcas, "marca", "Marcas", cadastros || !config.SincMarcas,
                    con => con.Marca.ToList().Select(x => ItemCadastro(x.Guid, x.Descricao, x.Ativo, x.Excluido, x.Obs)));
                ok &= Cadastros(TipoSincronizacao.Unidades, "unidade", "Unidades", cadastros || !config.SincUnidades,
                    con => con.Unidade.ToList().Select(x => ItemCadastro(x.Guid, x.Descricao, x.Ativo, x.Excluido, x.Obs)));
                ok &= Cadastros(TipoSincronizacao.Pagamentos, "forma_pagamento", "Formas de pagamento", cadastros || !config.SincPagamentos,
                    con => con.TipoPagamento.ToList().Select(x => ItemCadastro(x.Guid, x.Descricao, x.Ativo, x.Excluido, x.Obs)));
                ok &= Cadastros(TipoSincronizacao.Estoque, "estoque", "Estoques", cadastros || !config.SincEstoque,
                    con => con.Estoque.ToList().Select(x => ItemCadastro(x.Guid, x.Nome, x.Ativo, false, x.Obs)));
                if (cadastros || !config.SincProdutos)
                    ok &= Produtos();
                if (cadastros || !config.SincProdutoEstoque)
                    ok &= Saldos();

                // Without an initial-load date, twelve months are sent in blocks instead of the
                // rolling window.
                if (config.CargaInicial == null)
                {
                    ok &= CargaInicial(config.Id);
                }
                else
                {
                    // With DiasReenvio = 3, inicio is Hoje minus 2, so the window is the day
                    // before yesterday, yesterday and today.
                    var inicio = Hoje.AddDays(-(DiasReenvio - 1));

                    // Reenvia os últimos dias do movimento quando pendente ou vencido.
                    if (forcarTudo || !config.SincVendas || Vencido(TipoSincronizacao.Vendas))
                        ok &= Movimento(TipoSincronizacao.Vendas, () => Vendedores() && Vendas(inicio, Hoje));
                    // Financial windows end 60 days after today, so titles falling due soon are
                    // included.
                    if (forcarTudo || !config.SincFinRecebimentos || Vencido(TipoSincronizacao.FinRecebimentos))
                        ok &= Movimento(TipoSincronizacao.FinRecebimentos, () => Financeiro("receber", inicio, Hoje.AddDays(DiasFinanceiroFuturo)));
                    if (forcarTudo || !config.SincFinPagamentos || Vencido(TipoSincronizacao.FinPagamentos))
                        ok &= Movimento(TipoSincronizacao.FinPagamentos, () => Financeiro("pagar", inicio, Hoje.AddDays(DiasFinanceiroFuturo)));
                }

                // Recorded only when the catalogs were actually part of this run and nothing
                // failed or aborted; otherwise the next run repeats the full catalog send.
                if (ok && cadastros && !Abortar)
                    UltimoEnvioCompleto = Hoje;

                return ok && !Abortar;
            }
            catch (Exception ex)
            {
                // Log receives only the message; Erro receives the whole exception with its stack
                // trace.
                Registrar($"Falha na sincronização: {ex.Message}");
                Erro?.Invoke($"Falha na sincronização: {ex}");
                return false;
            }
            finally
            {
                // Runs on every exit, early returns included, so the Tarefa listener always learns
                // that nothing is running.
                Informar(string.Empty);
            }
        }

        /// <summary>
        /// Lê a chave da licença cadastrada na empresa.
        /// </summary>
        bool CarregarLicenca()
        {
            using var con = Banco.Conexao();
            var empresa = con.Empresa.FirstOrDefault();

            // A missing company row or a key that is null or blank ends up as an empty string and
            // stops the run below.
            Licenca = empresa?.LicencaKey?.Trim() ?? string.Empty;

            if (string.IsNullOrEmpty(Licenca))
            {
                Registrar("Licença não configurada. Informe a chave da licença em Assinatura › Licença.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks with the server that this license may send data and applies the server's date and
        /// recommended settings; returns false when the call fails or the client is not enabled.
        /// </summary>
        bool Status()
        {
            Informar("Status");

            var ret = ZallarelBi.Enviar(HttpMethod.Get, "bi/status", Licenca, null);

            // Both a successful status and a parsed body are required, because the checks below
            // read the body.
            if (!ret.Ok || !ret.Corpo.HasValue)
            {
                Falha("Status", ret);
                return false;
            }

            var corpo = ret.Corpo.Value;

            // Only a JSON boolean true enables sending; false, a missing property or a string such
            // as "true" all refuse, using the server's message when it sends one.
            if (!(corpo.TryGetProperty("liberado", out var liberado) && liberado.ValueKind == System.Text.Json.JsonValueKind.True))
            {
                var mensagem = ZallarelBi.Texto(corpo, "mensagem");

                Registrar(string.IsNullOrEmpty(mensagem) ? "Este cliente não está liberado no Zallarel BI." : mensagem);

                return false;
            }

            // If the server date is missing or not in yyyy-MM-dd form, Hoje keeps the local date.
            if (corpo.TryGetProperty("servidor", out var servidor) && DateTime.TryParseExact(ZallarelBi.Texto(servidor, "data"), "yyyy-MM-dd",
                System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var hoje))
            {
                Hoje = hoje.Date;
            }

            // Each hint is applied only when greater than zero; otherwise the current setting (10
            // minutes, 3 days) stays.
            if (corpo.TryGetProperty("recomendacao", out var recomendacao))
            {
                var intervalo = ZallarelBi.Inteiro(recomendacao, "intervalo_minutos");
                if (intervalo > 0)
                    IntervaloMinutos = intervalo;

                var dias = ZallarelBi.Inteiro(recomendacao, "dias_reenvio");
                if (dias > 0)
                    DiasReenvio = dias;
            }

            return true;
        }

        /// <summary>
        /// Sends one catalog kind when enviar is true. A null sincronizacao means the catalog has
        /// no config flag, as with vendors, so nothing is marked. Returns true when skipped or
        /// aborted.
        /// </summary>
        bool Cadastros(TipoSincronizacao? sincronizacao, string tipo, string nome, bool enviar, Func<IDbContext, IEnumerable<object?>> montar)
        {
            if (!enviar || Abortar)
                return true;

            Informar(nome);

            // The flag is set before sending and cleared below only for retryable failures; after
            // a 400 or 422 it stays true, and the data waits for the next daily full send.
            if (sincronizacao != null)
                Marcar(sincronizacao.Value, true);

            List<object> itens;

            using (var con = Banco.Conexao())
            {
                // montar yields null for records without a Guid (see ItemCadastro); these are
                // dropped, and the list is built before the connection closes.
                itens = montar(con).Where(x => x != null).Select(x => x!).ToList();
            }

            // Each request body carries the catalog kind and up to 1000 records.
            var (ok, marcador) = EnviarLotes("bi/cadastros", nome, itens, LoteCadastros, lote => new { tipo, lote });

            if (!ok && sincronizacao != null && marcador)
                Marcar(sincronizacao.Value, false);

            return ok;
        }

        /// <summary>
        /// Envia os usuários como vendedores, referenciados nas vendas.
        /// </summary>
        bool Vendedores()
        {
            // Always sent, without a config flag; in Sincronizar's movement step Vendas runs only
            // if this succeeds, so vendors exist before the sales that reference them. The login
            // is used as the description and there is no note.
            return Cadastros(null, "vendedor", "Vendedores", true,
                con => con.Usuario.ToList().Select(x => ItemCadastro(x.Guid, x.Login, x.Ativo, x.Excluido, string.Empty)));
        }

        bool Produtos()
        {
            // An aborted run counts as success here; Sincronizar reports the abort through
            // Abortar.
            if (Abortar)
                return true;

            Informar("Produtos");
            Marcar(TipoSincronizacao.Produtos, true);

            List<object> itens;

            // Loads the whole product table with its four related records into memory. Duplicate
            // Guids keep the first row in query order, which has no ORDER BY. Texts are trimmed
            // and truncated, blank optional texts become null, a missing related record gives a
            // null key, and a blank description falls back to the product code.
            using (var con = Banco.Conexao())
            {
                // Produtos sem Guid são ignorados; quando um mesmo Guid se repete, vale o primeiro.
                itens = con.Produto.Include(x => x.Grupo).Include(x => x.Subgrupo).Include(x => x.Marca).Include(x => x.Unidade).ToList()
                    .Where(x => x.Guid != Guid.Empty)
                    .GroupBy(x => x.Guid)
                    .Select(x => x.First())
                    .Select(x => new
                    {
                        guid = x.Guid.ToString(),
                        codigo = x.Codigo.ToString(),
                        codigo_barras = Nulo(x.Barras, 40),
                        codigo_referencia = Nulo(x.Referencia, 60),
                        descricao = string.IsNullOrWhiteSpace(x.Descricao) ? x.Codigo.ToString() : Cortar(x.Descricao, 300),
                        preco_venda = Valor(x.Preco1),
                        preco_custo = Valor(x.Custo),
                        precos_adicionais = PrecosAdicionais(x),
                        estoque_minimo = Quantidade(x.EstoqueMinimo),
                        estoque_maximo = Quantidade(x.EstoqueMaximo),
                        grupo_guid = Chave(x.Grupo?.Guid),
                        subgrupo_guid = Chave(x.Subgrupo?.Guid),
                        marca_guid = Chave(x.Marca?.Guid),
                        unidade_guid = Chave(x.Unidade?.Guid),
                        pesagem_unidade = x.Fracionado,
                        ativo = x.Ativo,
                        excluido = x.Excluido,
                        obs = Nulo(x.Obs, 2000),
                        @checked = new { balanca = x.Balanca, uso_consumo = x.UsoConsumo ?? false },
                    })
                    .ToList<object>();
            }

            // Products are sent in batches of 500, each as a body holding only the batch.
            var (ok, marcador) = EnviarLotes("bi/produtos", "Produtos", itens, LoteProdutos, lote => new { lote });

            if (!ok && marcador)
                Marcar(TipoSincronizacao.Produtos, false);

            return ok;
        }

        /// <summary>
        /// Envia o saldo de cada produto por estoque.
        /// </summary>
        bool Saldos()
        {
            if (Abortar)
                return true;

            Informar("Saldos");
            Marcar(TipoSincronizacao.ProdutoEstoque, true);

            List<object> itens;

            using (var con = Banco.Conexao())
            {
                // The Guids are read in the query itself. Rows missing a product or stock Guid are
                // dropped, and for a repeated product–stock pair only the first row's balance is
                // sent, rounded to 3 decimals.
                itens = con.ProdutoEstoque
                    .Select(x => new { produtoGuid = x.Produto.Guid, estoqueGuid = x.Estoque.Guid, x.Saldo })
                    .ToList()
                    .Where(x => x.produtoGuid != Guid.Empty && x.estoqueGuid != Guid.Empty)
                    .GroupBy(x => new { x.produtoGuid, x.estoqueGuid })
                    .Select(x => new { produto_guid = x.Key.produtoGuid.ToString(), estoque_guid = x.Key.estoqueGuid.ToString(), saldo = Quantidade(x.First().Saldo) })
                    .ToList<object>();
            }

            // Balances are sent in batches of 2000.
            var (ok, marcador) = EnviarLotes("bi/saldos", "Saldos", itens, LoteSaldos, lote => new { lote });

            if (!ok && marcador)
                Marcar(TipoSincronizacao.ProdutoEstoque, false);

            return ok;
        }

        /// <summary>
        /// Envia os últimos meses de vendas, recebimentos e pagamentos, bloco a bloco.
        /// Ao final grava a data da carga, e as sincronizações seguintes reenviam
        /// apenas os últimos dias.
        /// </summary>
        bool CargaInicial(int configId)
        {
            if (Abortar)
                return true;

            Registrar($"Carga inicial: enviando os últimos {MesesCargaInicial} meses.");

            // All three movement flags are set first and cleared together if the load fails.
            Marcar(TipoSincronizacao.Vendas, true);
            Marcar(TipoSincronizacao.FinRecebimentos, true);
            Marcar(TipoSincronizacao.FinPagamentos, true);

            // If vendors fail, ok is false and the loop below never runs.
            var vendedores = Vendedores();
            // fim is twelve months before Hoje; the first block starts the day after it.
            var fim = Hoje.AddMonths(-MesesCargaInicial);
            var ok = vendedores;

            // If the twelve months span 365 days, blocks start at fim+1, fim+32, … fim+342, giving
            // 12 blocks; the first 11 cover 31 days each and the last one covers 24 days ending on
            // Hoje. The loop stops at the first failed block or on abort.
            for (var inicio = fim.AddDays(1); inicio <= Hoje && ok && !Abortar; inicio = inicio.AddDays(DiasBloco))
            {
                // An end date past Hoje is cut back to Hoje, which happens only in the last block.
                var termino = inicio.AddDays(DiasBloco - 1);

                if (termino > Hoje)
                    termino = Hoje;

                // Títulos futuros (até 60 dias) vão só no último bloco, em que o
                // término do período é hoje.
                var vencimento = termino == Hoje ? (fim = Hoje).AddDays(DiasFinanceiroFuturo) : termino;

                // The && chain stops at the first failure, so a failed sales send skips both
                // financial sends for that block and ends the loop. Earlier blocks use the block's
                // own end as the due-date limit; the last one reaches 60 days ahead.
                ok = Vendas(inicio, termino)
                     && Financeiro("receber", inicio, vencimento)
                     && Financeiro("pagar", inicio, vencimento);
            }

            // On success the date is written with the local clock to the config row read at the
            // start, and the movement send times are set, so the rolling resend waits at least an
            // hour.
            if (ok && !Abortar)
            {
                using (var con = Banco.Conexao())
                {
                    var config = con.ConfigSincronizador.FirstOrDefault(x => x.Id == configId);

                    if (config != null)
                    {
                        config.CargaInicial = DateTime.Now;
                        con.SaveChanges();
                    }
                }

                var agora = DateTime.Now;

                UltimoEnvio[TipoSincronizacao.Vendas] = agora;
                UltimoEnvio[TipoSincronizacao.FinRecebimentos] = agora;
                UltimoEnvio[TipoSincronizacao.FinPagamentos] = agora;

                Registrar("Carga inicial concluída.");
            }
            else
            {
                // On failure or abort CargaInicial stays null, so the next run starts the twelve
                // months again from the first block.
                Marcar(TipoSincronizacao.Vendas, false);
                Marcar(TipoSincronizacao.FinRecebimentos, false);
                Marcar(TipoSincronizacao.FinPagamentos, false);
            }

            return ok;
        }

        /// <summary>
        /// Envia uma parte do movimento e, se aceita, guarda a hora do envio,
        /// usada para saber quando reenviar.
        /// </summary>
        bool Movimento(TipoSincronizacao tipo, Func<bool> enviar)
        {
            if (Abortar)
                return true;

            // Marked before the send; a failure clears the flag, which makes the next run resend
            // this movement regardless of time.
            Marcar(tipo, true);

            // The send time is kept only when the server accepted it, so Vencido keeps returning
            // true after a failure.
            var ok = enviar();

            if (ok)
                UltimoEnvio[tipo] = DateTime.Now;
            else
                Marcar(tipo, false);

            return ok;
        }

        /// <summary>
        /// Sends hourly sales totals and per-day totals per group, subgroup, brand, unit, vendor
        /// and payment method for the days from inicio to fim inclusive, splitting the period when
        /// the payload is too large.
        /// </summary>
        bool Vendas(DateTime inicio, DateTime fim)
        {
            // Returns false rather than true when aborted, so the && chains in CargaInicial and
            // Sincronizar stop.
            if (Abortar)
                return false;

            var descricao = $"Vendas {inicio:dd/MM} a {fim:dd/MM}";

            Informar(descricao);

            // Exclusive upper bound one day after fim, so sales closed at any time on fim are
            // included.
            var limite = fim.AddDays(1);
            List<object> dimensoes;
            List<object> horas;

            using (var con = Banco.Conexao())
            {
                // A sale counts when it is closed, finalized, not cancelled, not deleted and not
                // of model Orc; items and payments below use the same filter on their sale.
                var saidas = con.Saida
                    .Where(x => x.DataEncerramento != null && x.Cancelado == false && x.Excluido == false
                                && x.Modelo != Enuns.TipoNota.Orc && x.Finalizado && x.DataEncerramento >= inicio && x.DataEncerramento < limite)
                    .Select(x => new { data = x.DataEncerramento!.Value, x.ValorTotal, x.Desconto, x.Acrescimo })
                    .ToList();

                var itens = con.SaidaItem
                    .Where(x => x.Cancelado == false && x.Saida.DataEncerramento != null && x.Saida.Cancelado == false && x.Saida.Excluido == false
                                && x.Saida.Modelo != Enuns.TipoNota.Orc && x.Saida.Finalizado
                                && x.Saida.DataEncerramento >= inicio && x.Saida.DataEncerramento < limite)
                    .Select(x => new
                    {
                        data = x.Saida.DataEncerramento!.Value,
                        x.Quantidade,
                        x.ValorTotal,
                        grupoGuid = x.Produto.Grupo.Guid, grupo = x.Produto.Grupo.Descricao,
                        subgrupoGuid = x.Produto.Subgrupo.Guid, subgrupo = x.Produto.Subgrupo.Descricao,
                        marcaGuid = x.Produto.Marca.Guid, marca = x.Produto.Marca.Descricao,
                        unidadeGuid = x.Produto.Unidade.Guid, unidade = x.Produto.Unidade.Descricao,
                        usuarioGuid = x.Saida.Usuario.Guid, usuario = x.Saida.Usuario.Login,
                    })
                    .ToList();

                // Only payments linked to a sale are read; orphan payments are excluded by SaidaId
                // != null.
                var recebimentos = con.Pagamento
                    .Where(x => x.Cancelado == false && x.SaidaId != null && x.Saida.DataEncerramento != null && x.Saida.Cancelado == false && x.Saida.Excluido == false
                                && x.Saida.Modelo != Enuns.TipoNota.Orc && x.Saida.Finalizado
                                && x.Saida.DataEncerramento >= inicio && x.Saida.DataEncerramento < limite)
                    .Select(x => new { data = x.Saida.DataEncerramento!.Value, x.Total, tipoGuid = x.TipoPagamento.Guid, tipo = x.TipoPagamento.Descricao, descricao = x.Descricao })
                    .ToList();

                // One row per calendar day and hour of closing, ordered by date then hour, with
                // the count of sales and rounded sums.
                horas = saidas.GroupBy(x => new { x.data.Date, x.data.Hour }).OrderBy(x => x.Key.Date).ThenBy(x => x.Key.Hour)
                    .Select(x => (object)new { data = Data(x.Key.Date), hora = x.Key.Hour, quantidade = x.Count(), valor_total = Valor(x.Sum(y => y.ValorTotal)), desconto = Valor(x.Sum(y => y.Desconto)), acrescimo = Valor(x.Sum(y => y.Acrescimo)) })
                    .ToList();

                dimensoes = new List<object>();
                dimensoes.AddRange(Dimensao("grupo", itens.Select(x => (x.grupoGuid, x.grupo, x.data, x.Quantidade, x.ValorTotal))));
                dimensoes.AddRange(Dimensao("subgrupo", itens.Select(x => (x.subgrupoGuid, x.subgrupo, x.data, x.Quantidade, x.ValorTotal))));
                dimensoes.AddRange(Dimensao("marca", itens.Select(x => (x.marcaGuid, x.marca, x.data, x.Quantidade, x.ValorTotal))));
                dimensoes.AddRange(Dimensao("unidade", itens.Select(x => (x.unidadeGuid, x.unidade, x.data, x.Quantidade, x.ValorTotal))));
                dimensoes.AddRange(Dimensao("vendedor", itens.Select(x => (x.usuarioGuid, x.usuario, x.data, x.Quantidade, x.ValorTotal))));
                // Each payment counts as quantity 1; the payment-type description is the name, or
                // the payment's own description when the type's is blank.
                dimensoes.AddRange(Dimensao("forma_pagamento", recebimentos.Select(x => (x.tipoGuid, string.IsNullOrWhiteSpace(x.tipo) ? x.descricao : x.tipo, x.data, 1m, x.Total))));
            }

            // Acima do limite, divide o período e envia cada metade.
            if ((horas.Count > LimiteHoras || dimensoes.Count > LimiteDimensoes) && fim > inicio)
                return Vendas(inicio, inicio.AddDays((fim - inicio).Days / 2)) && Vendas(inicio.AddDays((fim - inicio).Days / 2).AddDays(1), fim);

            // Reached when both counts are within limits or when the period is a single day, which
            // is sent whatever its size. Above the limits the period is split by whole days and
            // re-queried: inicio = day 0 and fim = day 30 gives day 0 to day 15 and day 16 to day
            // 30, and each half can split again.
            var ret = ZallarelBi.Enviar(HttpMethod.Post, "bi/vendas", Licenca, new { inicio = Data(inicio), fim = Data(fim), horas, dimensoes });

            if (!ret.Ok)
            {
                Falha(descricao, ret);
                return false;
            }

            // The counts come from the server's reply and are 0 when the reply has no body.
            Registrar($"{descricao}: {Inteiro(ret, "horas")} horas, {Inteiro(ret, "dimensoes")} linhas");

            return true;
        }

        /// <summary>
        /// Envia os totais diários de um lado financeiro por emissão, vencimento e pagamento.
        /// </summary>
        bool Financeiro(string tipo, DateTime inicio, DateTime fim)
        {
            // Returns false when aborted, so the && chain in CargaInicial stops.
            if (Abortar)
                return false;

            // Any tipo other than "receber" is treated as payables, both in this label and in the
            // filter below.
            var lado = tipo == "receber" ? "Contas a receber" : "Contas a pagar";
            var descricao = $"{lado} {inicio:dd/MM} a {fim:dd/MM}";

            Informar(descricao);

            var tipoFinanceiro = tipo == "receber" ? Enuns.TipoFinanceiro.Receber : Enuns.TipoFinanceiro.Pagar;
            // Exclusive upper bound one day after fim, so the whole of fim is included.
            var limite = fim.AddDays(1);
            List<object> lancamentos = new();

            using (var con = Banco.Conexao())
            {
                // Shared filter for the three queries below: the chosen side, neither cancelled
                // nor deleted.
                var base_ = con.Financeiro.Where(x => x.Tipo == tipoFinanceiro && x.Cancelado == false && x.Excluido == false);

                // Daily count and total by issue date.
                var emissao = base_.Where(x => x.DataEmissao >= inicio && x.DataEmissao < limite)
                    .Select(x => new { x.DataEmissao, x.Valor }).ToList();

                lancamentos.AddRange(emissao.GroupBy(x => x.DataEmissao.Date)
                    .Select(x => (object)new { lado = "emissao", data = Data(x.Key), quantidade = x.Count(), valor = Valor(x.Sum(y => y.Valor)) }));

                // Daily count and total by due date; in the rolling and final initial-load windows
                // this reaches up to 60 days ahead.
                var vencimento = base_.Where(x => x.DataVencimento >= inicio && x.DataVencimento < limite)
                    .Select(x => new { x.DataVencimento, x.Valor }).ToList();

                lancamentos.AddRange(vencimento.GroupBy(x => x.DataVencimento.Date)
                    .Select(x => (object)new { lado = "vencimento", data = Data(x.Key), quantidade = x.Count(), valor = Valor(x.Sum(y => y.Valor)) }));

                // Only settled titles with a payment date count here, summing ValorPagamento
                // instead of Valor. One title can therefore appear under issue, due and payment.
                var pago = base_.Where(x => x.Baixado && x.DataPagamento != null && x.DataPagamento >= inicio && x.DataPagamento < limite)
                    .Select(x => new { data = x.DataPagamento!.Value, valor = x.ValorPagamento }).ToList();

                lancamentos.AddRange(pago.GroupBy(x => x.data.Date)
                    .Select(x => (object)new { lado = "pagamento", data = Data(x.Key), quantidade = x.Count(), valor = Valor(x.Sum(y => y.valor)) }));
            }

            // No splitting here: the whole period goes in one request.
            var ret = ZallarelBi.Enviar(HttpMethod.Post, "bi/financeiro", Licenca, new { tipo, inicio = Data(inicio), fim = Data(fim), lancamentos });

            if (!ret.Ok)
            {
                Falha(descricao, ret);
                return false;
            }

            Registrar($"{descricao}: {Inteiro(ret, "lancamentos")} lançamentos");

            return true;
        }

        /// <summary>
        /// Agrupa as linhas por chave e dia, somando quantidade e valor.
        /// </summary>
        static IEnumerable<object> Dimensao(string dimensao, IEnumerable<(Guid guid, string nome, DateTime data, decimal quantidade, decimal total)> linhas)
        {
            // Rows without a Guid are dropped. Two sales of the same group on one day, 2 units for
            // 10.00 and 1 unit for 5.50, become one row with quantity 3 and valor_total 15.50; the
            // name comes from the first row and is truncated to 200 characters.
            return linhas.Where(x => x.guid != Guid.Empty).GroupBy(x => new { x.guid, data = x.data.Date })
                .Select(x => (object)new
                {
                    dimensao,
                    chave = x.Key.guid.ToString(),
                    data = Data(x.Key.data),
                    nome = Cortar(x.First().nome, 200),
                    quantidade = Quantidade(x.Sum(y => y.quantidade)),
                    valor_total = Valor(x.Sum(y => y.total)),
                });
        }

        /// <summary>
        /// Envia os registros em lotes. Em caso de falha, indica também se a pendência
        /// deve ser marcada para reenvio: erros de validação (400/422) não são reenviados.
        /// </summary>
        (bool Ok, bool Marcador) EnviarLotes(string caminho, string nome, List<object> itens, int tamanho, Func<object[]?, object> corpo)
        {
            // Sum of the server's "gravados" counts, used only for the log line.
            var gravados = 0;

            // Splits by position: 2500 items with size 1000 give batches of 1000, 1000 and 500. An
            // empty list makes no request, logs "0 enviados" and returns success.
            foreach (var lote in itens.Select((x, i) => (x, i)).GroupBy(p => p.i / tamanho, p => p.x).Select(g => g.ToArray()))
            {
                // Batches already sent stay on the server; the second value asks the caller to
                // mark the data for resending.
                if (Abortar)
                    return (false, true);

                var ret = ZallarelBi.Enviar(HttpMethod.Post, caminho, Licenca, corpo(lote));

                if (!ret.Ok)
                {
                    Falha(nome, ret);
                    // A 400 or 422 returns false as the second value, so the caller leaves its
                    // flag set and the same data is not resent on every run.
                    return (false, ret.Status != 400 && ret.Status != 422);
                }

                // A reply without a body adds 0.
                gravados += Inteiro(ret, "gravados");
            }

            Registrar($"{nome}: {gravados} enviados");

            return (true, false);
        }

        bool Vencido(TipoSincronizacao tipo)
        {
            // Due when this process has never recorded a send for the type, or when at least
            // HorasReenvio hours have passed since the last one.
            return !UltimoEnvio.TryGetValue(tipo, out var ultimo) || DateTime.Now.Subtract(ultimo).TotalHours >= HorasReenvio;
        }

        void Falha(string nome, ZallarelBi.Resultado ret)
        {
            // ret.Descricao supplies the server-side detail that follows the step name.
            var descricao = $"{nome}: falha no envio. " + ret.Descricao();

            Registrar(descricao);
            Erro?.Invoke(descricao);

            // A fatal result stops the rest of this run; Sincronizar clears Abortar when the next
            // run starts.
            if (ret.Fatal)
                Abortar = true;
        }

        void Registrar(string mensagem)
        {
            Log?.Invoke(mensagem);
        }

        void Informar(string tarefa)
        {
            Tarefa?.Invoke(tarefa);
        }

        static int Inteiro(ZallarelBi.Resultado ret, string propriedade)
        {
            // Reads an integer property from the reply body, or 0 when there is no body.
            return ret.Corpo.HasValue ? ZallarelBi.Inteiro(ret.Corpo.Value, propriedade) : 0;
        }

        /// <summary>
        /// Projeta um registro de cadastro no formato da API; sem Guid, devolve nulo.
        /// </summary>
        static object? ItemCadastro(Guid guid, string descricao, bool ativo, bool excluido, string obs)
        {
            if (guid == Guid.Empty)
                return null;

            // The description is trimmed and truncated to 200 characters; a blank note becomes
            // null.
            return new { guid = guid.ToString(), descricao = Cortar(descricao, 200), ativo, excluido, obs = Nulo(obs) };
        }

        /// <summary>
        /// Preços de 2 a 6, quando informados.
        /// </summary>
        static List<object> PrecosAdicionais(G.Produto produto)
        {
            var lista = new List<object>();

            void Adicionar(int numero, decimal preco, decimal quantidade)
            {
                // Prices of zero or less are left out, so a product without extra prices sends an
                // empty list.
                if (preco <= 0)
                    return;

                lista.Add(new { descricao = $"Preço {numero}", preco = Valor(preco), quantidade = Quantidade(quantidade) });
            }

            Adicionar(2, produto.Preco2, produto.Preco2Quantidade);
            Adicionar(3, produto.Preco3, produto.Preco3Quantidade);
            Adicionar(4, produto.Preco4, produto.Preco4Quantidade);
            Adicionar(5, produto.Preco5, produto.Preco5Quantidade);
            Adicionar(6, produto.Preco6, produto.Preco6Quantidade);

            return lista;
        }

        static string Data(DateTime data)
        {
            // The invariant culture keeps the date in yyyy-MM-dd form whatever the machine's
            // regional settings.
            return data.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
        }

        static decimal Valor(decimal valor)
        {
            // Math.Round defaults to round-half-to-even: 2.345 becomes 2.34 and 2.355 becomes
            // 2.36.
            return Math.Round(valor, 2);
        }

        static decimal Quantidade(decimal quantidade)
        {
            // Same rounding rule as Valor, with 3 decimals for quantities and balances.
            return Math.Round(quantidade, 3);
        }

        static string? Chave(Guid? guid)
        {
            // Both a null and an empty Guid become null, so the API receives no key for a missing
            // related record.
            return guid is null || guid == Guid.Empty ? null : guid.ToString();
        }

        static string Cortar(string texto, int tamanho)
        {
            // Null becomes empty, then the text is trimmed before truncating, so the length limit
            // applies to the trimmed text.
            texto = (texto ?? string.Empty).Trim();

            return texto.Length <= tamanho ? texto : texto.Substring(0, tamanho);
        }

        static string? Nulo(string texto, int tamanho = 2000)
        {
            var valor = Cortar(texto, tamanho);

            // Text that is null or blank after trimming is sent as null instead of an empty
            // string.
            return valor.Length == 0 ? null : valor;
        }

        /// <summary>
        /// Marca na configuração do sincronizador se um tipo de dado está sincronizado.
        /// </summary>
        public static void Marcar(TipoSincronizacao tipo, bool sincronizado)
        {
            using var con = Banco.Conexao();
            // Opens its own connection and picks the same newest-by-Id row as Sincronizar; without
            // a row nothing is marked.
            var config = con.ConfigSincronizador.OrderBy(x => x.Id).LastOrDefault();

            if (config == null)
                return;

            // Each type maps to exactly one flag.
            switch (tipo)
            {
                case TipoSincronizacao.Grupos: config.SincGrupos = sincronizado; break;
                case TipoSincronizacao.Subgrupos: config.SincSubgrupos = sincronizado; break;
                case TipoSincronizacao.Marcas: config.SincMarcas = sincronizado; break;
                case TipoSincronizacao.Pagamentos: config.SincPagamentos = sincronizado; break;
                case TipoSincronizacao.Unidades: config.SincUnidades = sincronizado; break;
                case TipoSincronizacao.Estoque: config.SincEstoque = sincronizado; break;
                case TipoSincronizacao.Produtos: config.SincProdutos = sincronizado; break;
                case TipoSincronizacao.ProdutoEstoque: config.SincProdutoEstoque = sincronizado; break;
                case TipoSincronizacao.Vendas: config.SincVendas = sincronizado; break;
                case TipoSincronizacao.FinRecebimentos: config.SincFinRecebimentos = sincronizado; break;
                case TipoSincronizacao.FinPagamentos: config.SincFinPagamentos = sincronizado; break;
            }

            // Saves only when tracking sees a change, so writing a flag's current value again
            // causes no database write.
            if (con.ChangeTracker.HasChanges())
                con.SaveChanges();
        }

        /// <summary>
        /// Clears the initial-load date on the newest config row, so the next Sincronizar sends the
        /// twelve months again instead of the rolling window.
        /// </summary>
        public static void RefazerCargaInicial()
        {
            using var con = Banco.Conexao();
            var config = con.ConfigSincronizador.OrderBy(x => x.Id).LastOrDefault();

            if (config != null)
            {
                config.CargaInicial = null;
                con.SaveChanges();
            }
        }

        /// <summary>
        /// Names the data kinds whose pending state Marcar stores; Vendas, FinRecebimentos and
        /// FinPagamentos also key the in-memory send times.
        /// </summary>
        public enum TipoSincronizacao
        {
            Grupos,
            Subgrupos,
            Marcas,
            Pagamentos,
            Unidades,
            Estoque,
            Produtos,
            ProdutoEstoque,
            Vendas,
            FinRecebimentos,
            FinPagamentos,
        }
    }
}
