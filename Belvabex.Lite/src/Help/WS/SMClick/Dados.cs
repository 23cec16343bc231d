/*
 * Data transfer base class carrying the instance identifier for messages.
 */
namespace Belvabex.Lite.Help.WS.SMClick
{
    public class Dados
    {
        public string instance { get; set; }
    }
}
