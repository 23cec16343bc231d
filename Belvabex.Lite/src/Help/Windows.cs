using System.Net.NetworkInformation;

namespace Belvabex.Lite.Help
{
    /// <summary>What identifies this machine to the vendor's server and the updater.</summary>
    public static class Windows
    {
        public static string CapturarNome() => Environment.MachineName;

        /// <summary>The address of the first working network card that is not the loopback; empty if none.</summary>
        public static string CapturarMAC()
        {
            return NetworkInterface.GetAllNetworkInterfaces()
                .Where(x => x.OperationalStatus == OperationalStatus.Up && x.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .Select(x => x.GetPhysicalAddress().ToString())
                .FirstOrDefault(x => !string.IsNullOrEmpty(x)) ?? string.Empty;
        }
    }
}
