/*
 * Records and removes per-product cost entries in ProdutoCusto for stock entries (Entrada) and
 * production outputs (Saida), and derives a product's average and latest cost from them. Each
 * method opens its own context through Banco.Conexao, stages its changes and saves once. It
 * returns false only when changes were staged but SaveChanges wrote no rows. Composite products
 * are priced through CarregarCustos, which reads only cost entries already saved.
 */
using Belvabex.Data;
using Belvabex.Data.Models;
using Microsoft.EntityFrameworkCore;

namespace Belvabex.Lite.Help
{
    public static class Custos
    {
        public static bool LancarCustosEntradas(Entrada entrada)
        {
            using (var db = Banco.Conexao())
            {
                // Only items neither cancelled nor deleted get an entry; with none, nothing is
                // saved and the method returns true.
                var itens = db.EntradaItem.Where(x => x.EntradaId == entrada.Id && x.Cancelado == false && x.Excluido == false).ToList();
                foreach (var item in itens)
                {
                    // Stores the unit cost, the item total over its quantity: vTotal 50 with
                    // quantity 4 gives 12.5. A null EstoqueId on the entrada is stored as 0.
                    db.ProdutoCusto.Add(new ProdutoCusto
                    {
                        Guid = Guid.NewGuid(),
                        Codigo = item.Codigo,
                        Quantidade = item.Quantidade,
                        Valor = item.vTotal / item.Quantidade,
                        Data = DateTime.Now,
                        ProdutoId = item.ProdutoId,
                        EmpresaId = entrada.EmpresaId,
                        EstoqueId = entrada.EstoqueId ?? 0,
                        EntradaId = entrada.Id,
                        UsuarioId = Dados.Usuario.Id
                    });
                }
                if (db.ChangeTracker.HasChanges() && db.SaveChanges() == 0)
                    return false;
            }
            return true;
        }

        public static bool LancarCustosProducaoSaida(Saida saida, int estoqueId = 0)
        {
            // An explicit estoqueId wins, otherwise the saida's own stock is used;
            // CancelarCustosProducao resolves it the same way, so it removes exactly these
            // entries.
            if (estoqueId == 0 && saida.EstoqueId != null)
                estoqueId = saida.EstoqueId.Value;

            using (var db = Banco.Conexao())
            {
                var itens = db.SaidaItem.Where(x => x.SaidaId == saida.Id && x.Cancelado == false).ToList();
                foreach (var item in itens)
                {
                    // Items without an active composition are skipped, so only composite products
                    // get a production cost.
                    var composicoes = db.ProdutoComposicao.Where(x => x.CodigoComposto == item.Codigo && !x.Excluido).ToList();
                    if (composicoes.Count > 0)
                    {
                        decimal totalCompostos = 0;
                        foreach (var composicao in composicoes)
                        {
                            // The composite's unit cost is the sum of each component's latest cost
                            // in this stock times the quantity used: 1.50 × 2 plus 4.00 × 1 gives
                            // 7.00.
                            totalCompostos = totalCompostos + (CarregarCustos(composicao.Codigo, estoqueId).custoEstoque * composicao.Quantidade);
                        }

                        db.ProdutoCusto.Add(new ProdutoCusto
                        {
                            Guid = Guid.NewGuid(),
                            Codigo = item.Codigo,
                            Quantidade = item.Quantidade,
                            Valor = totalCompostos,
                            Data = DateTime.Now,
                            ProdutoId = item.ProdutoId,
                            EmpresaId = saida.EmpresaId,
                            EstoqueId = estoqueId,
                            SaidaId = saida.Id,
                            UsuarioId = Dados.Usuario.Id
                        });
                    }
                }
                if (db.ChangeTracker.HasChanges() && db.SaveChanges() == 0)
                    return false;
            }
            return true;
        }

        public static bool CancelarCustosProducao(Saida saida, int estoqueId = 0)
        {
            if (estoqueId == 0 && saida.EstoqueId != null)
                estoqueId = saida.EstoqueId.Value;

            using (var db = Banco.Conexao())
            {
                var custos = db.ProdutoCusto.Where(x => x.SaidaId == saida.Id && x.EstoqueId == estoqueId).ToList();
                db.ProdutoCusto.RemoveRange(custos);
                if (db.ChangeTracker.HasChanges() && db.SaveChanges() == 0)
                    return false;
            }
            return true;
        }

        public static bool CancelarCustos(int entradaId)
        {
            using (var db = Banco.Conexao())
            {
                // Removes all of the entrada's entries, whatever their stock.
                var custos = db.ProdutoCusto.Where(x => x.EntradaId == entradaId).ToList();
                db.ProdutoCusto.RemoveRange(custos);
                if (db.ChangeTracker.HasChanges() && db.SaveChanges() == 0)
                    return false;
            }
            return true;
        }

        public static (decimal custoMedio, decimal custoEstoque) CarregarCustos(int codigo, int estoqueId)
        {
            decimal custoMedio = 0;
            decimal custoEstoque = 0;

            using (var db = Banco.Conexao())
            {
                Produto? produto = db.Produto.Where(x => x.Codigo == codigo).FirstOrDefault();
                if (produto != null)
                {
                    // A fixed cost on the product overrides the history and is returned as both
                    // values.
                    if (produto.Custo > 0)
                    {
                        return (produto.Custo, produto.Custo);
                    }

                    // Ordered by date so the last element is the most recent; the stock filter
                    // runs in memory after loading.
                    var custos = db.ProdutoCusto.Include(x => x.Produto).Where(x => x.Codigo == codigo).OrderBy(x => x.Data).ToList();
                    if (estoqueId > 0)
                    {
                        custos = custos.Where(x => x.EstoqueId == estoqueId).ToList();
                    }
                    if (custos.Count > 0)
                    {
                        // The average is weighted by quantity: 10 at 2.00 and 5 at 3.00 give 35 /
                        // 15 = 2.333, rounded to 2.33, while the stock cost is the latest value,
                        // 3.00.
                        var qtd = custos.Sum(x => x.Quantidade);
                        custoMedio = custos.Sum(x => x.Valor * x.Quantidade) / qtd;
                        custoEstoque = custos.ElementAt(custos.Count - 1).Valor;
                        custoMedio = Math.Round(custoMedio, 2);
                        custoEstoque = Math.Round(custoEstoque, 2);
                    }
                }
            }
            // A missing product, or one with no entries, yields (0, 0).
            return (custoMedio, custoEstoque);
        }
    }
}
