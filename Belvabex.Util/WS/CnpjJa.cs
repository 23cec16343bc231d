using System.Configuration;
using System.Net;
using System.Net.Http;
using System.Runtime.Serialization.Json;

namespace Belvabex.Util.WS
{
    /// <summary>
    /// Company data by CNPJ from the CNPJá web service. Set in the program's app.config appSettings: cnpjJaUrl (the
    /// address the digits are appended to, default https://api.cnpja.com.br/companies/) and cnpjJaToken (sent as
    /// Authorization when set).
    /// </summary>
    public static class CnpjJa
    {
        // Field names as the service writes them in its JSON.
        public class Consulta
        {
            /// <summary>Empty when the lookup worked, else the message to show.</summary>
            public string Retorno { get; set; } = "";
            public string alias { get; set; }
            public string name { get; set; }
            public string phone { get; set; }
            public string phone_alt { get; set; }
            public string email { get; set; }
            public Endereco address { get; set; } = new();
        }

        public class Endereco
        {
            public string street { get; set; }
            public string number { get; set; }
            public string neighborhood { get; set; }
            public string city { get; set; }
            public string city_ibge { get; set; }
            public string state { get; set; }
            public string zip { get; set; }
        }

        public static Consulta Consultar(string cnpj)
        {
            using var http = new HttpClient();
            var token = ConfigurationManager.AppSettings["cnpjJaToken"];
            if (!string.IsNullOrEmpty(token))
                http.DefaultRequestHeaders.TryAddWithoutValidation("Authorization", token);
            var url = ConfigurationManager.AppSettings["cnpjJaUrl"] ?? "https://api.cnpja.com.br/companies/";
            using var resposta = http.GetAsync(url + Util.LimparMascara(cnpj)).GetAwaiter().GetResult();
            if (resposta.StatusCode == HttpStatusCode.NotFound)
                return new Consulta { Retorno = "CNPJ não encontrado." };
            if (!resposta.IsSuccessStatusCode)
                return new Consulta { Retorno = $"Falha na consulta do CNPJ: {(int)resposta.StatusCode} {resposta.ReasonPhrase}" };
            using var json = resposta.Content.ReadAsStreamAsync().GetAwaiter().GetResult();
            var consulta = (Consulta)new DataContractJsonSerializer(typeof(Consulta)).ReadObject(json);
            consulta.Retorno = "";
            consulta.address ??= new Endereco();
            return consulta;
        }
    }
}
