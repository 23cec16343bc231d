using Microsoft.EntityFrameworkCore;
using Ralberex.Data;

namespace Ralberex.Desktop
{
    /// <summary>
    /// Main must keep STAThread, because Windows Forms controls need a single-threaded apartment.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        ///  The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // To customize application configuration such as set high DPI settings or default font,
            // see https://aka.ms/applicationconfiguration.
            ApplicationConfiguration.Initialize();
            Properties.Settings.Default.Aplicar();
            // The Ralberex database gets the schema of its migrations before the panel reads it.
            using (MyContext db = new())
            {
                db.Database.Migrate();
            }
            Application.Run(new frmPrincipal());
        }
    }
}
