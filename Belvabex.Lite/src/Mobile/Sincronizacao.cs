using Belvabex.Data;
using Serilog;

namespace Belvabex.Lite.Mobile
{
    /// <summary>
    /// Flags for the mobile app's sync: a change to a kind of record marks it pending (ConfigSincronizador.Sinc + kind),
    /// so the next sync sends that kind again.
    /// </summary>
    public static class Sincronizacao
    {
        public enum TipoSincronizacao { Produtos, ProdutoEstoque, Grupos, Subgrupos, Marcas, Unidades, Pagamentos, Vendas, FinRecebimentos, FinPagamentos }

        public static void NaoSincronizado(TipoSincronizacao tipo)
        {
            try
            {
                using var db = Banco.Conexao();
                var conf = db.ConfigSincronizador.FirstOrDefault();
                if (conf == null) return;
                conf.GetType().GetProperty("Sinc" + tipo).SetValue(conf, true);
                db.SaveChanges();
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
            }
        }
    }
}
