/*
 * Builds a correction-letter (CCe) event from a stored SaidaEvento and returns its text, copying
 * the note key, CNPJ, organ, timestamp and sequence number unchanged.
 */
using ACBrLib.NFe;
using Belvabex.Data.Enuns;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using Belvabex.Util;

namespace Belvabex.Lite.Views.Fiscal.NFe;

public static class Carta
{
    public static string Criar(SaidaEvento saidaEvento)
    {
        var evento = new EventoCCe();
        evento.tpEvento = TipoEventoNFe.teCCe;
        evento.chNFe = saidaEvento.chNFe;
        evento.CNPJ = saidaEvento.CNPJ;
        // Line breaks in the correction text become "|" before it is assigned.
        evento.xCorrecao = saidaEvento.xCorrecao.Replace("\r\n", "|");
        evento.cOrgao = saidaEvento.cOrgao;
        evento.dhEvento = saidaEvento.dhEvento;
        evento.nSeqEvento = saidaEvento.nSeqEvento;

        return evento.ToString();
    }
}
