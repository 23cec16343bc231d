namespace Belvabex.Lite.Help
{
    public static class Percentual
    {
        /// <summary>How many percent parte is of total: (100, 150) gives 150. A zero total gives 0.</summary>
        public static decimal CalcularPercentual(decimal total, decimal parte) => total == 0 ? 0 : parte / total * 100;
    }
}
