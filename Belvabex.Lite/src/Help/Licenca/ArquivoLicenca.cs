using Belvabex.Adm.Data.Banco.Models;
using Serilog;

namespace Belvabex.Lite.Help
{
    /// <summary>This machine in the vendor's Adm base (Maquina, found by MAC and Sistema), kept up to date with the company's data.</summary>
    public static class ArquivoLicenca
    {
        /// <summary>
        /// Registers the machine or updates it: name, version, last access and the company's contacts, linked to the
        /// customer of the licence's CNPJ. The callers don't wait; a base that can't be reached is only logged.
        /// </summary>
        public static Task AtualizarMaquinaOnlineAsync() => Task.Run(() =>
        {
            try
            {
                using var db = new Adm.Data.MyContext();
                var mac = Windows.CapturarMAC();
                var maquina = db.Maquina.FirstOrDefault(x => x.Mac == mac && x.Sistema == Dados.Sistema);
                if (maquina == null)
                {
                    maquina = new Maquina { Guid = Guid.NewGuid(), Mac = mac, Sistema = Dados.Sistema, Data = DateTime.Now, Vencimento = DateTime.Today };
                    db.Maquina.Add(maquina);
                }
                var cnpj = Licenca.Metodos.ChaveCliente();
                var cliente = db.Cliente.FirstOrDefault(x => x.CpfCnpj == cnpj);
                if (cliente != null)
                    maquina.GuidCliente = cliente.Guid;
                maquina.Nome = Windows.CapturarNome();
                maquina.Versao = Util.Versao().Replace("v", "");
                maquina.DataAcesso = DateTime.Now;
                maquina.Fantasia = Dados.Empresa?.Fantasia;
                maquina.CNPJ = cnpj;
                maquina.Telefone = Dados.Empresa?.Contato?.Phone1;
                maquina.Email = Dados.Empresa?.Contato?.Email;
                db.SaveChanges();
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
            }
        });
    }
}
