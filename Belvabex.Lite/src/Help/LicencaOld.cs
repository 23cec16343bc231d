namespace Belvabex.Lite.Help
{
    /// <summary>The gate of the Pro jobs, read from the licence loaded at start (DadosLicenca.Dados).</summary>
    public static partial class LicencaOld
    {
        /// <summary>
        /// True only for a Pro licence that is not blocked, and with fiscal also holding the fiscal add-on.
        /// Refused, it tells the user when mensagem is set; blnRetornar says the caller leaves the screen after
        /// the refusal.
        /// </summary>
        public static bool LicencaPro(bool mensagem = true, bool fiscal = false, bool blnRetornar = false)
        {
            var licenca = DadosLicenca.Dados;
            var liberado = licenca.LicencaPro && !licenca.Bloqueado && (!fiscal || licenca.Fiscal);
            if (!liberado && mensagem)
            {
                var texto = licenca.Bloqueado
                    ? "Sua licença está bloqueada. Fale com o suporte."
                    : (fiscal ? "Este recurso faz parte do módulo Fiscal da versão Pro." : "Este recurso está disponível somente na versão Pro.");
                if (blnRetornar)
                    texto += "\r\n\r\nEsta tela será fechada.";
                MessageBox.Show(texto, "Versão Pro", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return liberado;
        }
    }
}
