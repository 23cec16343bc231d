namespace Belvabex.Lite.Views.Fiscal.Sintegra.Classes;

public static class Util
{
    public static string RemoverDiacriticos(string text)
    {
        var comAcento = "ÄÅÁÂÀÃäáâàãÉÊËÈéêëèÍÎÏÌíîïìÖÓÔÒÕöóôòõÜÚÛüúûùÇç";
        // Paired by index with comAcento, so both strings must keep equal length; null text stays null.
        var semAcento = "AAAAAAaaaaaEEEEeeeeIIIIiiiiOOOOOoooooUUUuuuuCc";

        for (var i = 0; i < comAcento.Length; i++)
            text = text?.Replace(comAcento[i].ToString(), semAcento[i].ToString());

        return (text);
    }
}
