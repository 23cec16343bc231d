using Belvabex.Lite.Properties;

namespace Belvabex.Lite.Impressao
{
    /// <summary>Prints a DAV as the settings say: A4 with its promissory notes, or the thermal DAV and the short promissory note.</summary>
    public static class Imprimir
    {
        /// <summary>
        /// With imprimir false only the promissory note of the credit payments is printed (it needs the client's
        /// signature whatever the operator answered). True when something was sent to the printer.
        /// </summary>
        public static bool DAV(int saidaId, bool imprimir)
        {
            if (Settings.Default.davImpTipo == 2)
            {
                if (!imprimir)
                    return false;
                new A4.DavPromissoria().Imprimir(saidaId);
                return true;
            }

            if (imprimir)
                new Termica.ImpressaoDav().ImprimirDav(saidaId);
            new Termica.Promissoria().ViaResumida(saidaId);
            return true;
        }
    }
}
