/*
 * Static, process-wide settings: Versao and Loja start with defaults, Terminal starts empty, and
 * Sistema and Empresa stay null until assigned.
 */
using Belvabex.Lite.Help;

namespace Belvabex.Lite.TEF.Elgin.Models;

public static class Config
{
    public static string Versao { get; set; } = "V2.26";
    public static string Terminal { get; set; } = "";
    public static string Loja { get; set; } = "01";

    public static string Sistema
    {
        get; set;
       
    }
    public static string Empresa
    {
        get; set;
    }
}
