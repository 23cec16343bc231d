using System;
using System.Collections.Generic;
using System.Linq;
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Data.Models;
using Belvabex.Data.Zallarel;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;

namespace Belvabex.Data.Servicos
{
    /// <summary>
    /// Regra do balanço de estoque (criar, buscar produto, contar, excluir item, finalizar),
    /// separada da tela pra ser testável e reaproveitável.
    ///
    /// Todos os tipos se contam do mesmo jeito (buscar produto, informar quantidade, gravar BalancoItem);
    /// o que muda é quando a contagem chega ao estoque:
    ///
    ///  - <b>Rapido</b>:      cada quantidade informada vira o saldo do estoque NA HORA;
    ///  - demais tipos:       ao finalizar, o saldo do(s) estoque(s) selecionado(s) passa a ser
    ///                        o contado e a diferença (delta) vira movimento.
    /// </summary>
    public static class BalancoEstoque
    {
        /// <summary>Localiza o produto por código de barras, código interno ou referência.</summary>
        public static Produto BuscarProduto(string texto)
        {
            // Throws on a null argument; only whitespace is tolerated and yields null.
            texto = texto.Trim();
            if (string.IsNullOrEmpty(texto)) return null;

            using var db = Banco.Conexao();
            // Lookup order matters: barcode first, then numeric internal code, then reference, and
            // the first match wins even if a later key would match another product.
            var produto = db.Produto.Include(x => x.Unidade)
                .FirstOrDefault(x => x.Barras == texto && !x.Excluido);
            // Only all-digit input is tried as internal code, e.g. "00123" matches Codigo 123.
            if (produto == null && int.TryParse(texto, out int codigo))
                produto = db.Produto.Include(x => x.Unidade)
                    .FirstOrDefault(x => x.Codigo == codigo && !x.Excluido);
            if (produto == null)
                produto = db.Produto.Include(x => x.Unidade)
                    .FirstOrDefault(x => x.Referencia == texto && !x.Excluido);
            return produto;
        }

        /// <summary>Saldo atual do produto no estoque (ProdutoEstoque), pra exibir na contagem.</summary>
        public static decimal SaldoAtual(int produtoId, int estoqueId)
        {
            using var db = Banco.Conexao();
            decimal? saldo = db.ProdutoEstoque
                .Where(x => x.ProdutoId == produtoId && x.EstoqueId == estoqueId)
                .Select(x => (decimal?)x.Saldo)
                .FirstOrDefault();
            // A product with no ProdutoEstoque row in that stock reports 0.
            return saldo ?? 0;
        }

        /// <summary>Cria o cabeçalho do balanço. Retorna (ok, balanco, mensagem).</summary>
        public static (bool ok, Balanco balanco, string mensagem) Novo(TipoBalanco tipo,
                                                                       int? estoqueId,
                                                                       string descricao,
                                                                       int empresaId,
                                                                       int usuarioId,
                                                                       bool mobile)
        {
            // A quick count posts each quantity immediately, so it needs its target stock up
            // front; other types pick stocks at finalization and store none here.
            if (tipo == TipoBalanco.Rapido && (estoqueId == null || estoqueId == 0))
                return (false, null, "Escolha o estoque em que o balanço rápido vai lançar o saldo.");
            try
            {
                using var db = Banco.Conexao();
                var balanco = new Balanco
                {
                    Guid = Guid.NewGuid(),
                    Data = DateTime.Now,
                    Tipo = tipo,
                    Descricao = descricao.Trim(),
                    EstoqueId = tipo == TipoBalanco.Rapido ? estoqueId : null,
                    EmpresaId = empresaId,
                    UsuarioId = usuarioId,
                    Mobile = mobile
                };
                db.Balanco.Add(balanco);
                return db.SaveChanges() > 0 ? (true, balanco, null) : (false, null, "Falha ao criar o balanço.");
            }
            catch (Exception ex) { return (false, null, ex.Message); }
        }

        /// <summary>
        /// Grava a contagem de um produto no balanço. Se o produto já foi contado, soma (ou substitui).
        /// No balanço rápido, já lança o saldo no estoque. Retorna o item ou a mensagem de erro.
        /// </summary>
        public static (bool ok, BalancoItem item, string mensagem) Contar(int balancoId, int produtoId,
                                                                          decimal quantidade, int usuarioId,
                                                                          bool substituir = false)
        {
            try
            {
                using var db = Banco.Conexao();
                // Soft-deleted counts are treated as not found.
                var balanco = db.Balanco.FirstOrDefault(x => x.Id == balancoId && !x.Excluido);
                if (balanco == null) return (false, null, "Balanço não encontrado.");
                if (balanco.Finalizado) return (false, null, "Este balanço já foi finalizado.");

                // Deleted products are not filtered here, unlike BuscarProduto.
                var produto = db.Produto.Include(x => x.Unidade).FirstOrDefault(x => x.Id == produtoId);
                if (produto == null) return (false, null, "Produto não encontrado.");

                // At most one item per product per count: repeated counts update that item instead
                // of adding a line.
                var item = db.BalancoItem.FirstOrDefault(x => x.BalancoId == balancoId && x.ProdutoId == produtoId);
                bool novo = item == null;
                if (item == null)
                {
                    // Sequence is the count's current highest plus one, starting at 1 when the
                    // count is empty.
                    item = new BalancoItem
                    {
                        Guid = Guid.NewGuid(),
                        Sequencia = db.BalancoItem.Where(x => x.BalancoId == balancoId).Max(x => (int?)x.Sequencia).GetValueOrDefault() + 1,
                        BalancoId = balancoId,
                        ProdutoId = produto.Id,
                        Saldo = 0
                    };
                }

                // Accumulating by default; with substituir the new quantity replaces the total. A
                // running total below zero is rejected before anything is saved.
                decimal novoSaldo = substituir ? quantidade : item.Saldo + quantidade;
                if (novoSaldo < 0) return (false, null, "A quantidade contada não pode ficar negativa.");

                // Product data is copied onto the item on every count, so the item reflects the
                // product as of the latest count.
                item.Codigo = produto.Codigo;
                item.Barras = produto.Barras;
                item.Descricao = produto.Descricao;
                item.Unidade = produto.Unidade != null ? produto.Unidade.Descricao : "";
                item.CustoUnitario = produto.Custo;
                item.Preco = produto.Preco1;
                item.Saldo = novoSaldo;
                item.CustoTotal = item.CustoUnitario * item.Saldo;
                item.Data = DateTime.Now;
                item.UsuarioId = usuarioId;
                if (novo) db.BalancoItem.Add(item);

                using IDbContextTransaction transacao = db.Database.BeginTransaction();
                // The item must have its Id before LancarSaldo, which stores it as BalancoItemId
                // on the movement.
                db.SaveChanges(); // gera o Id do item
                if (balanco.Tipo.GetValueOrDefault() == TipoBalanco.Rapido && balanco.EstoqueId != null)
                {
                    // Sets the stock balance to the item's total so far, recording only the
                    // difference since the last posting.
                    LancarSaldo(db, balanco, item, balanco.EstoqueId.Value, usuarioId, null);
                    db.SaveChanges();
                }
                transacao.Commit();
                // The sync mark runs after commit so a failed posting never flags stock for sync.
                if (balanco.Tipo.GetValueOrDefault() == TipoBalanco.Rapido)
                    MarcarSincronizacao();

                return (true, item, null);
            }
            catch (Exception ex) { return (false, null, ex.Message); }
        }

        /// <summary>Remove um item do balanço (só enquanto ele não for lançado no estoque).</summary>
        public static (bool ok, string mensagem) RemoverItem(int balancoItemId)
        {
            try
            {
                using var db = Banco.Conexao();
                var item = db.BalancoItem.FirstOrDefault(x => x.Id == balancoItemId);
                if (item == null) return (false, "Item não encontrado.");
                // Throws if the header row is missing; the catch turns that into the returned
                // message.
                var balanco = db.Balanco.First(x => x.Id == item.BalancoId);
                if (balanco.Finalizado) return (false, "Este balanço já foi finalizado.");
                // Quick count items have already moved stock; removing one would leave its
                // movements without an item to reverse by.
                if (balanco.Tipo.GetValueOrDefault() == TipoBalanco.Rapido)
                    return (false, "No balanço rápido o saldo já foi lançado no estoque.\r\n\r\n" +
                                   "Para corrigir, altere a quantidade contada.");
                db.BalancoItem.Remove(item);
                return db.SaveChanges() > 0 ? (true, null) : (false, "Falha ao remover o item.");
            }
            catch (Exception ex) { return (false, ex.Message); }
        }

        /// <summary>
        /// Finaliza o balanço lançando as contagens no(s) estoque(s) selecionado(s): o saldo do
        /// ProdutoEstoque passa a ser o contado e a diferença para o saldo anterior vira movimento.
        /// O balanço rápido não lança aqui — já lançou item a item ao contar.
        /// </summary>
        public static (bool ok, string mensagem) Finalizar(int balancoId, List<int> estoques, int usuarioId)
        {
            try
            {
                using var db = Banco.Conexao();
                var balanco = db.Balanco.FirstOrDefault(x => x.Id == balancoId && !x.Excluido);
                if (balanco == null) return (false, "Balanço não encontrado.");
                if (balanco.Finalizado) return (false, "Este balanço já foi finalizado.");

                using IDbContextTransaction transacao = db.Database.BeginTransaction();
                // Quick counts skip posting here and are only marked finalized, since each count
                // was already posted.
                if (balanco.Tipo.GetValueOrDefault() != TipoBalanco.Rapido)
                {
                    // These early returns dispose the transaction uncommitted; nothing has been
                    // changed yet.
                    if (estoques.Count == 0)
                        return (false, "Selecione ao menos um estoque para lançar o balanço.");
                    List<BalancoItem> itens = db.BalancoItem.Where(x => x.BalancoId == balancoId).ToList();
                    if (itens.Count == 0) return (false, "O balanço não tem produtos contados.");

                    // carrega os saldos dos produtos do balanço de uma vez por estoque (e usa o cache durante o lançamento)
                    List<int> produtos = itens.Select(x => x.ProdutoId).Distinct().ToList();

                    // Duplicates are removed so a stock listed twice is not posted twice; each
                    // stock is set to the counted quantities independently.
                    foreach (int estoqueId in estoques.Distinct())
                    {
                        // Loads existing balances for the counted products in this stock once;
                        // LancarSaldo adds new rows to this list so a product appearing again
                        // reuses them.
                        List<ProdutoEstoque> saldos = db.ProdutoEstoque
                            .Where(x => x.EstoqueId == estoqueId && produtos.Contains(x.ProdutoId)).ToList();
                        foreach (BalancoItem item in itens)
                            LancarSaldo(db, balanco, item, estoqueId, usuarioId, saldos);
                    }
                    // Records the stock only when exactly one was chosen.
                    balanco.EstoqueId = estoques.Distinct().Count() == 1 ? estoques[0] : (int?)null;
                }
                balanco.Finalizado = true;
                balanco.DataFinalizacao = DateTime.Now;
                db.SaveChanges();
                transacao.Commit();
                MarcarSincronizacao();
                return (true, null);
            }
            catch (Exception ex) { return (false, ex.Message); }
        }

        /// <summary>
        /// Exclui o balanço. Os lançamentos que ele gerou no estoque são desfeitos
        /// (movimento contrário registrado em ProdutoHistorico).
        /// </summary>
        public static (bool ok, string mensagem) Excluir(int balancoId, int usuarioId)
        {
            try
            {
                using var db = Banco.Conexao();
                var balanco = db.Balanco.FirstOrDefault(x => x.Id == balancoId && !x.Excluido);
                if (balanco == null) return (false, "Balanço não encontrado.");

                // desfaz os lançamentos que o balanço fez no estoque
                List<int> itens = db.BalancoItem.Where(x => x.BalancoId == balancoId).Select(x => x.Id).ToList();
                // Only movements of kind Balanco are reversed; earlier reversals are of kind
                // Estorno and are not picked up.
                List<ProdutoHistorico> historicos = db.ProdutoHistorico
                    .Where(x => x.BalancoItemId != null && itens.Contains(x.BalancoItemId.Value)
                                && x.DescricaoMovimento == DescricaoMovimento.Balanco).ToList();
                using (IDbContextTransaction transacao = db.Database.BeginTransaction())
                {
                    // um item pode ter gerado vários lançamentos (contagens repetidas no balanço rápido):
                    // desfaz o agregado UMA vez por (produto, estoque, item)
                    foreach (var grupo in historicos.GroupBy(x => new { x.ProdutoId, x.EstoqueId, x.BalancoItemId }))
                    {
                        // saldo líquido agregado desse grupo — o sinal vem do TipoMovimento
                        decimal delta = grupo.Sum(x => x.TipoMovimento == TipoMovimento.Entrada ? x.Quantidade : -x.Quantidade);
                        // A group whose movements cancel out needs no reversal.
                        if (delta == 0) continue;
                        ProdutoEstoque saldo = db.ProdutoEstoque
                            .FirstOrDefault(x => x.ProdutoId == grupo.Key.ProdutoId && x.EstoqueId == grupo.Key.EstoqueId);
                        // Without a balance row there is nothing to undo, so the group is skipped
                        // without a reversal movement.
                        if (saldo == null) continue;
                        // Example: entries of 5 and a 2 exit give delta 3; the balance drops by 3
                        // and one exit of 3 is recorded.
                        saldo.Saldo -= delta; // desfaz no saldo o que o balanço lançou
                        // grava um movimento agregado de estorno por (produto, estoque, item)
                        ProdutoHistorico referencia = grupo.Last(); // qualquer linha do grupo serve de referência (valor, empresa, data...)
                        db.ProdutoHistorico.Add(new ProdutoHistorico
                        {
                            Guid = Guid.NewGuid(),
                            Codigo = referencia.Codigo,
                            Quantidade = Math.Abs(delta),
                            Valor = referencia.Valor,
                            Data = DateTime.Now,
                            DataMovimento = DateTime.Now,
                            TipoMovimento = delta > 0 ? TipoMovimento.Saida : TipoMovimento.Entrada,
                            DescricaoMovimento = DescricaoMovimento.Estorno,
                            ProdutoId = grupo.Key.ProdutoId,
                            EmpresaId = referencia.EmpresaId,
                            EstoqueId = grupo.Key.EstoqueId,
                            BalancoItemId = grupo.Key.BalancoItemId,
                            UsuarioId = usuarioId
                        });
                    }
                    // Soft delete: the count and its items stay in the database for the movement
                    // history.
                    balanco.Excluido = true;
                    db.SaveChanges();
                    transacao.Commit();
                }
                // The sync mark is set only when stock actually changed.
                if (historicos.Count > 0)
                    MarcarSincronizacao();
                return (true, null);
            }
            catch (Exception ex) { return (false, ex.Message); }
        }

        /// <summary>
        /// Grava a contagem do item como saldo do produto no estoque e registra o movimento de
        /// ajuste (ProdutoHistorico) com o delta (contado - saldo anterior).
        /// Quando <paramref name="saldos"/> vem (finalização em massa), usa a lista em cache
        /// pra não consultar o banco item a item.
        /// </summary>
        private static void LancarSaldo(IDbContext con, Balanco balanco, BalancoItem item, int estoqueId,
                                        int usuarioId, List<ProdutoEstoque> saldos)
        {
            // The cached list was loaded for this stock only, so matching by product alone is
            // enough there.
            ProdutoEstoque produtoEstoque = saldos != null
                ? saldos.FirstOrDefault(x => x.ProdutoId == item.ProdutoId)
                : con.ProdutoEstoque.FirstOrDefault(x => x.ProdutoId == item.ProdutoId && x.EstoqueId == estoqueId);
            if (produtoEstoque == null)
            {
                produtoEstoque = new ProdutoEstoque
                {
                    Guid = Guid.NewGuid(),
                    Data = DateTime.Now,
                    Codigo = item.Codigo,
                    ProdutoId = item.ProdutoId,
                    EmpresaId = balanco.EmpresaId,
                    EstoqueId = estoqueId,
                    Saldo = 0
                };
                con.ProdutoEstoque.Add(produtoEstoque);
                // Kept in the cache so the same product later in the same stock finds this new row
                // instead of creating a duplicate.
                saldos?.Add(produtoEstoque);
            }

            // Example: counted 8 over a balance of 10 gives delta -2, an exit of 2; the balance is
            // set to 8 either way.
            decimal delta = item.Saldo - produtoEstoque.Saldo;
            produtoEstoque.Saldo = item.Saldo;
            if (delta == 0) return; // contagem igual ao saldo: não precisa de movimento
            con.ProdutoHistorico.Add(new ProdutoHistorico
            {
                Guid = Guid.NewGuid(),
                Codigo = item.Codigo,
                Quantidade = Math.Abs(delta),
                Valor = item.CustoUnitario,
                Data = DateTime.Now,
                DataMovimento = DateTime.Now,
                TipoMovimento = delta > 0 ? TipoMovimento.Entrada : TipoMovimento.Saida,
                DescricaoMovimento = DescricaoMovimento.Balanco,
                ProdutoId = item.ProdutoId,
                EmpresaId = balanco.EmpresaId,
                EstoqueId = estoqueId,
                BalancoItemId = item.Id,
                UsuarioId = usuarioId
            });
        }

        private static void MarcarSincronizacao()
        {
            // A failure to mark never undoes or fails the already committed posting.
            try { SincronizacaoBi.Marcar(SincronizacaoBi.TipoSincronizacao.ProdutoEstoque, false); }
            catch { /* marca é best-effort — sem efeito no lançamento do saldo */ }
        }
    }
}
