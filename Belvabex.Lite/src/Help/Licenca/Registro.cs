using Belvabex.Adm.Data.Banco.Models;
using Serilog;

namespace Belvabex.Lite.Help
{
    public static partial class LicencaOld
    {
        /// <summary>This machine's registration in the vendor's Adm base: the machine, its customer and the plan.</summary>
        public class Registro
        {
            public Guid Guid { get; set; }
            public Guid LicencaGuid { get; set; }
            public string ClienteFantasia { get; set; }
            public string ClienteEmail { get; set; }
            public string ClientePhone { get; set; }
            public string Plano { get; set; }
            public string Descricao { get; set; }
            public DateTime DataVencimento { get; set; }
        }

        /// <summary>The Maquina row of this MAC and Sistema; null when the machine is not registered or the base can't be read.</summary>
        public static Registro CarregarRegistro()
        {
            try
            {
                using var db = new Adm.Data.MyContext();
                var mac = Windows.CapturarMAC();
                var maquina = db.Maquina.FirstOrDefault(x => x.Mac == mac && x.Sistema == Dados.Sistema);
                if (maquina == null)
                    return null;
                Plano plano = db.Cliente.Where(x => x.Guid == maquina.GuidCliente).Select(x => x.Plano).FirstOrDefault();
                return new Registro
                {
                    Guid = maquina.GuidCliente,
                    LicencaGuid = maquina.Guid,
                    ClienteFantasia = maquina.Fantasia,
                    ClienteEmail = maquina.Email,
                    ClientePhone = maquina.Telefone,
                    Plano = plano?.Nome,
                    Descricao = plano?.Descricao,
                    DataVencimento = maquina.Vencimento
                };
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                return null;
            }
        }
    }
}
