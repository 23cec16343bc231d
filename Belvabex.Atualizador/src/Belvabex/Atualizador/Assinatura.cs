using System.Security.Cryptography;
using System.Text;
using Belvabex.Atualizador.Models;
using Serilog;

namespace Belvabex.Atualizador;

/// <summary>
/// Verifica a assinatura RSA do pacote (o .zip e o json) usando a chave pública embutida.
/// Grave aqui a chave pública gerada por gerar-chaves.ps1
/// </summary>
public static class Assinatura
{
    private const string ChavePublica = "<RSAKeyValue><Modulus>mElE7leQq/R40N/7bBy1YzWngva83MOa5O0ttAUHDCni4m3K50rlt3VlQl8edXW32f6XfIUGDaJ6bcwiw9iDTiIyHYu36iDFFxGeAydm+14m1713xa2jyJ33uL6/EIuADkBESrx5xLdiC054vewYmd5DTHvN+eXX6CWO3iYFGvvI9pDH1cn9WGgpLneDTd3k2uMXXnKBbGSJ1SG7+TCAg30J7U0/xefjnfs3MK6RweiKw/Cx+H1cNc0dYo+niYjlFrZL8lNrTy56TLc7g2bRzK1RGqRkI+ZRTVps8r37gu2WxUo5Nh9P39ZkAfCsNzTAQ3e7p6uiSE1Lf3zlKNG6DNZDWzt/uMZgZ+k7/UjIwR0/aoWTg2xuNkyGh30SLxEO0VsDERZ23p6a1wA+XStJ3FyEsV5oOZ2CYv95aP8v5C+dmpCvcsxIygZKQp8X9ZaF5QU5oZmSHpE7O8qFAX+/IrTeTdzFzSR//pnFL+2IFr3cdSHNRmKHedCpumjS4PRB</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";

    /// <summary>
    /// A variável de ambiente BELVABEX_CHAVE_PACOTES indica um arquivo com outra chave pública (o mesmo XML),
    /// a do par com que os pacotes foram assinados.
    /// </summary>
    private static string? ChaveConfigurada() =>
        Environment.GetEnvironmentVariable("BELVABEX_CHAVE_PACOTES") is { Length: > 0 } arquivo ? File.ReadAllText(arquivo) : null;

    public static bool Verificar(Pacote pacote)
    {
        try
        {
            // A missing or blank signature counts as unverified; any parse or crypto failure below
            // also returns false, so callers only see true for a good signature.
            if (String.IsNullOrWhiteSpace(pacote.Assinatura)) return false;
            using var rsa = RSA.Create();
            rsa.FromXmlString(ChaveConfigurada() ?? ChavePublica);
            // The signed text is hashed as UTF-8; the signer must sign exactly the same bytes, or
            // every package fails verification.
            byte[] bytes = Encoding.UTF8.GetBytes(pacote.TextoAssinado);
            // Checks an RSA PKCS#1 v1.5 signature over SHA-256.
            return rsa.VerifyData(bytes, Convert.FromBase64String(pacote.Assinatura), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        }
        catch (Exception ex)
        {
            Log.Error(ex, ex.Message);
            return false;
        }
    }
}
