/*
 * Text message payload adding the destination telephone and message body.
 */
namespace Belvabex.Lite.Help.WS.SMClick.Model
{
    public class Texto:Dados
    {
        public string telephone { get; set; }
        public string message {  get; set; }
    }
}
