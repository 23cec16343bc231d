/*
 * Holds the current license in one static property, starting as an empty license.
 */
using Belvabex.Lite.Help.Licenca.Models;

namespace Belvabex.Lite.Help
{
    public static class DadosLicenca
    {
        public static Licenca.Models.Licenca Dados { get; set; } = new Licenca.Models.Licenca();
    }
    
}
