/*
 * Looks up a Brazilian postal code on the public ViaCEP service and maps the JSON reply onto
 * DadosCep. The code is cleaned with Util.LimparMascara before it goes into the request path. The
 * call is awaited, and a new HttpClient is created and disposed on each lookup.
 */
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace Belvabex.Lite.Help.WS
{
    //https://viacep.com.br/ws/25530290/json/
    public static class ViaCep
    {
        public class DadosCep
        {
            /// <summary>
            /// The properties are nullable because any field missing from the reply stays null
            /// after deserialization.
            /// </summary>
            public string? Logradouro { get; set; }
            public string? Bairro { get; set; }
            public string? Localidade { get; set; }
            public string? Ibge { get; set; }
            public string? Uf { get; set; }
            public string? Complemento { get; set; }
        }

        public static async Task<DadosCep> Consultar(string _cep)
		{
            //limpar cep
            _cep = Util.LimparMascara(_cep);
            try
            {
                string US = $"https://viacep.com.br/ws/{_cep}/json/";
                using (var client = new HttpClient())
                {
                    using (HttpResponseMessage response = await client.GetAsync(US))
                    {
                        using (HttpContent content = response.Content)
                        {
                            var resposta = await content.ReadAsStringAsync();
                            // Newtonsoft matches JSON names to these properties case-insensitively
                            // and ignores JSON fields that have no matching property.
                            return JsonConvert.DeserializeObject<DadosCep>(resposta);
                        }
                    }
                }
            }
            catch
            {
                // A bare throw rethrows the original exception with its stack trace intact.
                throw;
            }
        }
    }
}
