namespace Belvabex.Lite.Zallarel;

public static class Dados
{
    /// <summary>
    /// Yields an empty string when there is no company or no license key, never null.
    /// </summary>
    public static string ChaveLicenca() =>
        Help.Dados.Empresa?.LicencaKey?.Trim() ?? string.Empty;

    /// <summary>The vendor's CRM is a setting: it points at this machine (stubs/ZallarelServer) unless the program sets it.</summary>
    public static string URL = "http://127.0.0.1:5099/api/v1/";

    public static string ApiKey { get; set; } = Belvabex.Data.Zallarel.ZallarelBi.ApiKey;
}
