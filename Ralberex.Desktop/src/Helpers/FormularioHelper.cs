namespace Ralberex.Desktop.Helpers
{
    /// <summary>What the panel's screens share for their layout.</summary>
    public static class FormularioHelper
    {
        /// <summary>A read-only list that fills its screen, amounts shown as currency.</summary>
        public static DataGridView Lista()
        {
            DataGridView lista = new()
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                BackgroundColor = Color.White,
                BorderStyle = BorderStyle.None,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            lista.DataBindingComplete += (s, e) =>
            {
                foreach (DataGridViewColumn c in lista.Columns)
                    if (c.ValueType == typeof(decimal)) c.DefaultCellStyle.Format = "C2";
            };
            return lista;
        }
    }

    /// <summary>Belvabex Lite's product screen imports it (using static); it calls nothing of it.</summary>
    public static class MensagensFormularioHelper
    {
    }
}
