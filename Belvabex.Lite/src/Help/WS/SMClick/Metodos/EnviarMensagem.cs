/*
 * Serializes a text message to JSON and posts it to the endpoint stored in application settings,
 * turning the outcome into a boolean for the caller.
 */
using Belvabex.Lite.Help.WS.SMClick.Model;
using Serilog;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;


namespace Belvabex.Lite.Help.WS.SMClick.Metodos
{
    public class EnviarMensagem
    {
        /// <summary>
        /// Returns true only on a 2xx response. Network errors are logged and reported as false,
        /// never thrown.
        /// </summary>
        public async Task<bool> EnviarTexto(Texto mensagem) 
        {
            // The URL is read from settings on every call, so a changed value applies to the next
            // send.
            string US = Properties.Settings.Default.smclickUrl;
            // System.Text.Json default options keep the C# property casing in the JSON names.
            var content = new StringContent(JsonSerializer.Serialize(mensagem), Encoding.UTF8, "application/json");
            using HttpClient client = new HttpClient();

            try
            {
                var result = await client.PostAsync(US, content);
                // Non-2xx responses return false without any log entry, unlike exceptions.
                if (!result.IsSuccessStatusCode) 
                {
                    return false;
                }
                else return true;
            }
            catch (System.Exception e)
            {
                Log.Error(e, e.Message);
                return false;
            }
        }
    }
}
