using Ralberex.Data;

namespace Ralberex.Desktop.Properties
{
    internal sealed partial class Settings
    {
        /// <summary>Points the Ralberex database (Ralberex.Data.MyContext) at the server these settings name.</summary>
        public void Aplicar()
        {
            MyContext.bancoHost = bancoHost;
            MyContext.bancoPort = bancoPort;
            MyContext.bancoUser = bancoUser;
            MyContext.bancoPass = bancoPass;
            MyContext.bancoSchema = bancoSchema;
        }
    }
}
