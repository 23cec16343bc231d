/*
 * Date helpers for the UI: timestamp formatting, describing a filter period from two optional
 * pickers, and presetting pickers to a whole month.
 */
namespace Belvabex.Lite.Help
{
    public static class Datas
    {
        public static string DataFormatada(DateTime? data = null)
        {
            if (data == null)
                data = DateTime.Now;
            // Sortable 24-hour format; with no argument the current local time is used.
            return data.Value.ToString("yyyy-MM-dd HH:mm:ss");
        }

        public static string Periodo(DateTimePicker dataInicial, DateTimePicker dataFinal)
        {
            string periodo = "Sem restrição de data";
            // A picker counts only when checked; with neither checked the default text is
            // returned.
            if (dataInicial.Checked && dataFinal.Checked)
            {
                periodo = "De " + dataInicial.Value.Date.ToString("dd/MM/yyyy") + " a " + dataFinal.Value.Date.ToString("dd/MM/yyyy");
            }
            else if (dataInicial.Checked && !dataFinal.Checked)
            {
                periodo = "A partir de " + dataInicial.Value.Date.ToString("dd/MM/yyyy");
            }
            else if (dataFinal.Checked && !dataInicial.Checked)
            {
                periodo = "Até " + dataFinal.Value.Date.ToString("dd/MM/yyyy");
            }

            return periodo;
        }

        public static DateTime DataServidor()
        {
            // Returns the local machine clock.
            return DateTime.Now;
        }

        public static void DefinirData(DateTimePicker inicial, DateTimePicker final, bool mesAnterior = false)
        {
            DateTime iniciome = DateTime.Now;
            DateTime finalme = DateTime.Now;
            // First day of this month, and the day before the first of next month, so any day in
            // February yields the 1st to the 28th or 29th.
            iniciome = DateTime.Parse($"{DateTime.Now.Year}-{DateTime.Now.Month}-01");
            finalme = DateTime.Parse($"{DateTime.Now.AddMonths(1).Year}-{DateTime.Now.AddMonths(1).Month}-01").AddDays(-1);

            if (mesAnterior)
            {
                iniciome = iniciome.AddMonths(-1);
                // The previous month's end is derived from its own start, so its length is right
                // even when it differs from the current month's.
                finalme = iniciome.AddMonths(1).AddDays(-1);
            }

            inicial.Value = iniciome;
            final.Value = finalme;
        }
    }
}
