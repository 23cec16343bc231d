namespace Belvabex.Lite.Zallarel;

public static class Dados
{
    /// <summary>
    /// Yields an empty string when there is no company or no license key, never null.
    /// </summary>
    public static string ChaveLicenca() =>
        Help.Dados.Empresa?.LicencaKey?.Trim() ?? string.Empty;

    /// <summary>The vendor's CRM: Program sets it from BELVABEX_ZALLAREL_URL at the start.</summary>
    public static string URL = "https://crm.example/api/v1/";

    public static string ApiKey { get; set; } = Belvabex.Data.Zallarel.ZallarelBi.ApiKey;
}
