/*
 * Builds paths to the Banco.Sistema folder, one under roaming application data and one under
 * Program Files (x86)\Belvabex.
 */
using System;

namespace Belvabex.Data;

public static class PastasBanco
{
    public static string LocalAppData()
    {
        var pasta = System.IO.Path.Combine(Environment.GetFolderPath(
            Environment.SpecialFolder.ApplicationData),Banco.Sistema);

        if (!System.IO.Directory.Exists(pasta))
        {
            System.IO.Directory.CreateDirectory(pasta);
        }
        return pasta;
    }
    /// <summary>
    /// Unlike LocalAppData, this path is neither checked nor created.
    /// </summary>
    public static string RaizSistema()
    {
        return System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86), "Belvabex",Banco.Sistema);
    }
}
