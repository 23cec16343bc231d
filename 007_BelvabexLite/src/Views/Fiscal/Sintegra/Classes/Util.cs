namespace Belvabex.Lite.Views.Fiscal.Sintegra.Classes;

public static class Util
{
    public static string RemoverDiacriticos(string text)
    {
        var s1 = "ÄÅÁÂÀÃäáâàãÉÊËÈéêëèÍÎÏÌíîïìÖÓÔÒÕöóôòõÜÚÛüúûùÇç";
        // Paired by index with s1, so both strings must keep equal length; null text stays null.
        var s2 = "AAAAAAaaaaaEEEEeeeeIIIIiiiiOOOOOoooooUUUuuuuCc";

        for (var i = 0; i < s1.Length; i++)
            text = text?.Replace(s1[i].ToString(), s2[i].ToString());

        return (text);
    }
}
